/*
 * Drives the forms without showing them. Database tests rebuild the data from schema.sql plus a
 * seed, set the user in Variable, call private handlers by reflection, and compare the tree text
 * or table rows. Tree flattens a TreeView into one string. Answer arms a timer that fills in or
 * cancels the file dialog a handler opens.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using NPOI.HSSF.UserModel;
using Xunit;

namespace 售后系统
{
    /// <summary>
    /// The tests share the database and the static Variable fields; xUnit runs one class's tests
    /// one at a time, so a Reset cannot wipe another test's rows midway.
    /// </summary>
    public class Tests
    {
        // Users: 1 admin (from the schema), 2 li and 4 zhao (deleted) made by 1, 3 wang made by another.
        const string Seed = @"
    insert into Users(UserName, creatuserid) values('li', 1), ('wang', 9), ('zhao', 1);
    update Users set deleteif=1 where id=4;
    insert into [Group](userid, GroupName, deleteif) values(1, '客户', 0), (2, '同事', 0), (3, '朋友', 0), (1, '旧组', 1);
    insert into MessageList(userid, Name, Telephone, GroupID, deleteif) values(1, '张三', '13800000001', 1, 0), (1, '赵六', '13800000004', 1, 1), (2, '李四', '13800000002', 2, 0), (3, '王五', '13800000003', 3, 0);";

        static void Reset(string seed)
        {
            File.Delete("test.db");
            // The schema and the seed run as a single batch; an empty seed leaves only what the
            // schema creates, such as the admin user 1.
            new SqlServer().Insert(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")) + seed, null);
        }

        static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        static DataRowCollection Rows(string sql)
        {
            return new SqlServer().Select(sql, null).Tables[0].Rows;
        }

        static TreeView Open(Message form, string userid, int power)
        {
            Variable.userid = userid;
            Variable.User_Power = power;
            // The form is never shown, so its load handler is called directly, after the user and
            // power are set.
            Call(form, "Message_Load", form, EventArgs.Empty);
            return (TreeView)form.Controls["treeView1"];
        }

        /// <summary>
        /// Renders each node as its text, then its children in brackets when it has any, then ";".
        /// For example, a root with one group holding one contact gives "root[group[contact;];];".
        /// </summary>
        static string Tree(TreeNodeCollection nodes)
        {
            string text = "";
            foreach (TreeNode node in nodes)
                text += node.Text + (node.Nodes.Count > 0 ? "[" + Tree(node.Nodes) + "]" : "") + ";";
            return text;
        }

        // Answers the next file dialog with the file, or cancels it when the file is null.
        static void Answer(string file)
        {
            // Call blocks inside the dialog's own message loop, so this UI-thread timer fires 100
            // ms later while the dialog is open.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                // The most recently opened form is taken as the dialog, and the file name goes
                // into its focused control before Accept is clicked.
                Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
                if (file != null) dialog.ActiveControl.Text = file;
                ((Button)(file == null ? dialog.CancelButton : dialog.AcceptButton)).PerformClick();
            };
            timer.Start();
        }

        /// <summary>
        /// Power 0 lists every user, with deleted ones marked. Power 1 shows only user 1 and the
        /// live users it created. Power 2 merges the live groups of user 1 and of li under one root
        /// and hides deleted groups and contacts.
        /// </summary>
        [Fact]
        public void ContactBookTreeFollowsPower()
        {
            Reset(Seed);
            Assert.Equal("通讯录---admin(用户名)[客户[13800000001(张三);13800000004(赵六)(已删除);];旧组(已删除);];"
                + "通讯录---li(用户名)[同事[13800000002(李四);];];通讯录---wang(用户名)[朋友[13800000003(王五);];];"
                + "通讯录---zhao(用户名)(此用户已被删除);", Tree(Open(new Message(), "1", 0).Nodes));
            Assert.Equal("通讯录---admin(用户名)[客户[13800000001(张三);13800000004(赵六)(已删除);];旧组(已删除);];"
                + "通讯录---li(用户名)[同事[13800000002(李四);];];", Tree(Open(new Message(), "1", 1).Nodes));
            Assert.Equal("通讯录[客户[13800000001(张三);];同事[13800000002(李四);];];", Tree(Open(new Message(), "1", 2).Nodes));
        }

        [Fact]
        public void GroupIsAddedThenRenamed()
        {
            Reset("");
            Message form = new Message();
            TreeView tree = Open(form, "1", 2);
            // Adds a group node and leaves it selected; the label edit then stores its name, and
            // "O'Neil" checks that a quote is kept as data.
            Call(form, "toolStripMenuItem2_Click", form, EventArgs.Empty);
            Call(form, "treeView1_AfterLabelEdit", tree, new NodeLabelEditEventArgs(tree.SelectedNode, "O'Neil"));
            Assert.Equal("通讯录[O'Neil;];", Tree(tree.Nodes));

            // Renaming the same node updates its stored row: the first [Group] row ends up named
            // 客户 and owned by user 1.
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Call(form, "treeView1_AfterLabelEdit", tree, new NodeLabelEditEventArgs(tree.SelectedNode, "客户"));
            DataRow group = Rows("select * from [Group]")[0];
            Assert.Equal("客户", group["GroupName"]);
            Assert.Equal("1", group["userid"].ToString());
        }

        [Fact]
        public void ContactIsAddedThenEdited()
        {
            Reset(Seed);
            Variable.userid = "2";
            // "G2" adds the contact to group 2; user 2 becomes its owner through Variable.userid.
            MessageAdd add = new MessageAdd("G2");
            add.Controls["textBox1"].Text = "O'Neil";
            add.Controls["textBox2"].Text = "13911112222";
            Call(add, "button1_Click", add, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, add.DialogResult);
            // Indexing [0] fails the test when no row matches, so this checks the new row's owner,
            // its group and a deleteif of 0.
            DataRow row = Rows("select * from MessageList where Name='O''Neil' and GroupID=2 and userid=2 and deleteif=0")[0];

            MessageAdd edit = new MessageAdd("M" + row["id"]);
            Assert.Equal("13911112222", edit.Controls["textBox2"].Text);
            edit.Controls["textBox2"].Text = "13933334444";
            Call(edit, "button1_Click", edit, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, edit.DialogResult);
            Assert.Equal("O'Neil", Rows("select * from MessageList where Telephone='13933334444'")[0]["Name"]);
            // Four seed rows plus the one added make 5, so the edit updated the row rather than
            // inserting a new one.
            Assert.Equal(5, Rows("select * from MessageList").Count);
        }

        [Fact]
        public void BankInfoShowsRowsOneToThree()
        {
            // Ids are inserted out of order and id 2 is absent. Slot 1 shows id 1, slot 2 shows
            // 充值账户1 and slot 3 shows id 3.
            Reset("insert into BankInfo(id, name, Context) values(3, '支付宝', 'pay@example.com'), (1, '工商银行', '6222 1111'), (4, '其他', 'x');");
            BankInfo_Show form = new BankInfo_Show();
            Assert.Equal("工商银行", form.Controls["name1"].Text);
            Assert.Equal("6222 1111", form.Controls["Context1"].Text);
            Assert.Equal("充值账户1", form.Controls["name2"].Text);
            Assert.Equal("支付宝", form.Controls["name3"].Text);
            Assert.Equal("pay@example.com", form.Controls["Context3"].Text);
        }

        [Fact]
        public void NewXmlWritesServerSettings()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            InsertXml xml = new InsertXml { Path = dir, Pathname = Path.Combine(dir, "Server.xml"), ServerIP = "127.0.0.1", Username = "sa", Pwd = "pw", DataName = "售后" };
            xml.NewXml();
            XmlDocument doc = new XmlDocument();
            doc.Load(xml.Pathname);
            Assert.Equal("127.0.0.1|sa|pw|售后", string.Join("|", new[] { "rightip", "rightuser", "rightpwd", "rightdata" }.Select(n => doc.SelectSingleNode("/Server/" + n).InnerText)));
        }

        [Fact]
        public void TableIsExportedBelowItsColumnNames()
        {
            DataTable table = new DataTable();
            table.Columns.Add("telephone");
            table.Rows.Add("13800000001");
            table.Rows.Add("13800000002");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            new Export_Excel().DataTabletoExcel(table, file);
            using (FileStream stream = File.OpenRead(file))
            {
                NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                Assert.Equal("telephone", sheet.GetRow(0).GetCell(0).ToString());
                Assert.Equal("13800000002", sheet.GetRow(2).GetCell(0).ToString());
                // LastRowNum counts from 0, so 2 means the header plus exactly two data rows.
                Assert.Equal(2, sheet.LastRowNum);
            }
        }

        [Fact]
        public void FilesCarryLiveContactsAndCancelImportsNothing()
        {
            Reset(Seed);
            Message form = new Message();
            TreeView tree = Open(form, "1", 2);
            string txt = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt"), xls = Path.ChangeExtension(txt, ".xls");
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Answer(txt);
            Call(form, "txt导出ToolStripMenuItem_Click", form, EventArgs.Empty);
            // Group 1 holds 张三 and the deleted 赵六, and only the live contact's number is exported.
            Assert.Equal(new[] { "13800000001" }, File.ReadAllLines(txt));
            Answer(xls);
            Call(form, "excel导出ToolStripMenuItem_Click", form, EventArgs.Empty);

            // Each file is imported twice into li's group 2, the second group node in the power-2
            // tree: once with the dialog answered and once with it cancelled.
            foreach (string[] import in new[] { new[] { txt, "txt导入ToolStripMenuItem_Click" }, new[] { xls, "excel导入ToolStripMenuItem_Click" } })
                foreach (string answer in new[] { import[0], null })
                {
                    tree.SelectedNode = tree.Nodes[0].Nodes[1];
                    Answer(answer);
                    Call(form, import[1], form, EventArgs.Empty);
                }
            // Group 2 starts with 13800000002; each answered import adds one 13800000001, and the
            // two cancels add nothing.
            Assert.Equal("13800000002;13800000001;13800000001;", string.Concat(Rows("select Telephone from MessageList where GroupID=2 order by id").Cast<DataRow>().Select(row => row[0] + ";")));
        }
    }
}
