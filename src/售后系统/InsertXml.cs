/*
 * Builds a Server.xml file that holds connection settings: server address, user, password and
 * database name. Callers fill the six properties first and then call NewXml, which creates the
 * file and adds one child node per setting under the Server root.
 */
using Xml;

namespace 售后系统
{
    internal class InsertXml
    {
        private string path = "";
        private string pathname = "";
        private string serverIP = "";
        private string username = "";
        private string pwd = "";
        private string dataName = "";

        public string Path
        {
            get => this.path;
            set => this.path = value;
        }

        public string Pathname
        {
            get => this.pathname;
            set => this.pathname = value;
        }

        public string ServerIP
        {
            get => this.serverIP;
            set => this.serverIP = value;
        }

        public string Username
        {
            get => this.username;
            set => this.username = value;
        }

        public string Pwd
        {
            get => this.pwd;
            set => this.pwd = value;
        }

        public string DataName
        {
            get => this.dataName;
            set => this.dataName = value;
        }

        /// <summary>
        /// The file is created under Path, but the four inserts target Pathname, so Pathname has to
        /// name that same Server.xml for the nodes to land in it.
        /// </summary>
        public void NewXml()
        {
            // A null Path becomes an empty string; any unset property inserts its empty default as
            // the node value.
            XmlHelper.Create(this.path ?? "", "Server.xml", "Server");
            XmlHelper.Insert(pathname, "/Server", "rightip", "", serverIP);
            XmlHelper.Insert(pathname, "/Server", "rightuser", "", username);
            XmlHelper.Insert(pathname, "/Server", "rightpwd", "", pwd);
            XmlHelper.Insert(pathname, "/Server", "rightdata", "", dataName);
        }
    }
}
