using System.Xml;

namespace Xml
{
    /// <summary>
    /// 创建 XML 文件并向其中添加节点。
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// 在 path 下写一个只含根元素 rootName 的新文件 fileName。
        /// </summary>
        public static void Create(string path, string fileName, string rootName)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            doc.AppendChild(doc.CreateElement(rootName));
            doc.Save(System.IO.Path.Combine(path, fileName));
        }

        /// <summary>
        /// 在 XPath node 选中的节点下添加元素 element：attribute 为空时 value 为其文本，否则为该属性的值。
        /// </summary>
        public static void Insert(string path, string node, string element, string attribute, string value)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlElement xe = doc.CreateElement(element);
            if (attribute == "")
                xe.InnerText = value;
            else
                xe.SetAttribute(attribute, value);
            doc.SelectSingleNode(node).AppendChild(xe);
            doc.Save(path);
        }
    }
}
