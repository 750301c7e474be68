/*
 * Shows an address book as a tree and lets the user change it through right-click menus, keeping
 * groups in the [Group] table and contacts in MessageList through one SqlServer object. The tree
 * has three depths: roots, groups tagged with their group id, and contacts under each group tagged
 * with their contact id. Each menu handler reads the id from the selected node's Tag. The
 * right-click handler must run first, so that SelectedNode is the clicked node and the menu
 * matches its depth. After a change most handlers rebuild the whole tree, so new rows get their
 * Tags from the database.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;

namespace 售后系统
{
    public partial class Message : Form
    {
        /// <summary>
        /// Shared by every handler. Select runs queries that return a DataSet, and Insert is used
        /// for every insert, update and delete statement alike.
        /// </summary>
        SqlServer obj = new SqlServer();
        public Message()
        {
            InitializeComponent();
            // This tree-wide menu only offers adding a group. The MouseDown handler replaces it
            // per node, chosen by the node's depth.
            treeView1.ContextMenuStrip = this.contextMenuStrip1;
            treeView1.MouseDown += new MouseEventHandler(treeView1_MouseDown);
            treeView1.AfterLabelEdit += new NodeLabelEditEventHandler(treeView1_AfterLabelEdit);
        }

        private void Message_Load(object sender, EventArgs e)
        {
            // Powers 0 and 1 get one root per user account, with deleted rows listed and marked.
            // Any other value gets the single-root view of live data. Other handlers call this
            // method, passing their own sender and args, just to refresh the tree.
            if (Variable.User_Power == 0 || Variable.User_Power == 1)
                admin_messagelist();
            else
                messagelist();
        }

        /// <summary>
        /// Builds one root with no Tag. It lists groups that are not deleted and whose owner is a
        /// live user who is either the current user or was created by the current user. Each group
        /// shows only its live contacts, as Telephone(name); for example, an imported contact shows
        /// as 13800000000().
        /// </summary>
        public void messagelist()
        {
            treeView1.Nodes.Clear();

            TreeNode root = new TreeNode();
            root.Text = "通讯录";
            string strSql = "select * from   [Group] where deleteif=0 and userid in(select id from users where deleteif=0 and (creatuserid='" + Variable.userid + "' or id='" + Variable.userid + "'))";
            DataSet ds = obj.Select(strSql, null);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                TreeNode node = new TreeNode();
                node.Text = dr["groupname"].ToString();
                node.Tag = dr["id"].ToString();
                // Runs one query per group, so building the tree costs one query plus one more for
                // each group.
                strSql = "select * from   MessageList where GroupID='" + dr["id"].ToString() + "' and deleteif=0";
                DataSet ds1 = obj.Select(strSql, null);
                foreach (DataRow dr1 in ds1.Tables[0].Rows)
                {
                    TreeNode node1 = new TreeNode();
                    node1.Tag = dr1["id"].ToString();
                    node1.Text = dr1["Telephone"].ToString() + "(" + dr1["name"].ToString() + ")";
                    node.Nodes.Add(node1);
                }
                root.Nodes.Add(node);
            }
            treeView1.Nodes.Add(root);
            treeView1.ExpandAll();
        }
        /// <summary>
        /// Builds one root per user row. Power 0 reads every user, deleted ones included, while
        /// power 1 reads only live users that are the current user or were created by the current
        /// user. Groups and contacts here are read whatever their deleteif value, and deleted ones
        /// get "(已删除)" appended to their text.
        /// </summary>
        public void admin_messagelist()
        {
            treeView1.Nodes.Clear();

            string strSql = "select * from   Users ";
            if (Variable.User_Power == 1)
                strSql = "select * from   Users  where id in(select id from users where deleteif=0 and (creatuserid='" + Variable.userid + "' or id='" + Variable.userid + "'))";
            DataSet ds = obj.Select(strSql, null);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                TreeNode root = new TreeNode();
                root.Text = "通讯录---" + dr["UserName"].ToString() + "(用户名)";
                if (dr["deleteif"].ToString() == "1") root.Text += "(此用户已被删除)";
                strSql = "select * from   [Group] where userid='" + dr["id"].ToString() + "'";
                DataSet ds1 = obj.Select(strSql, null);
                foreach (DataRow dr1 in ds1.Tables[0].Rows)
                {
                    TreeNode node = new TreeNode();
                    string delete = dr1["deleteif"].ToString() == "0" ? "" : "(已删除)";
                    node.Text = dr1["groupname"].ToString() + delete;
                    node.Tag = dr1["id"].ToString();
                    strSql = "select * from   MessageList where GroupID='" + dr1["id"].ToString() + "'";
                    DataSet ds2 = obj.Select(strSql, null);
                    foreach (DataRow dr2 in ds2.Tables[0].Rows)
                    {
                        TreeNode node1 = new TreeNode();
                        node1.Tag = dr2["id"].ToString();
                        delete = dr2["deleteif"].ToString() == "0" ? "" : "(已删除)";
                        node1.Text = dr2["Telephone"].ToString() + "(" + dr2["name"].ToString() + ")" + delete;
                        node.Nodes.Add(node1);
                    }
                    root.Nodes.Add(node);
                }
                treeView1.Nodes.Add(root);
            }
            treeView1.ExpandAll();
        }
        /// <summary>
        /// A node with no parent gets contextMenuStrip1 (add group). A node whose parent is a root
        /// gets contextMenuStrip2 (group actions), and anything deeper gets contextMenuStrip3
        /// (contact actions). A right-click on empty space finds no node, so the tree's default
        /// menu opens and SelectedNode stays unchanged.
        /// </summary>
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point ClickPoint = new Point(e.X, e.Y);
                TreeNode CurrentNode = treeView1.GetNodeAt(ClickPoint);
                if (CurrentNode != null)
                {
                    switch (CurrentNode.Name)
                    {
                        case "通讯录":
                            CurrentNode.ContextMenuStrip = contextMenuStrip1;
                            break;
                    }
                    if (CurrentNode.Parent == null)
                    {
                        CurrentNode.ContextMenuStrip = contextMenuStrip1;
                    }
                    else
                    {
                        if (CurrentNode.Parent != null && CurrentNode.Parent.Parent == null)
                            CurrentNode.ContextMenuStrip = contextMenuStrip2;
                        else
                            CurrentNode.ContextMenuStrip = contextMenuStrip3;
                    }
                    // The menu handlers act on SelectedNode; without this line, a command would
                    // hit whichever node was selected before the right-click.
                    treeView1.SelectedNode = CurrentNode; //选定点击的节点
                }
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The new node has no Tag, and that is how AfterLabelEdit tells an add from a rename.
            TreeNode tn = new TreeNode();
            tn.Text = "未命名";
            // The node always goes under Nodes[0], the first root, even when the admin view shows
            // several roots.
            treeView1.Nodes[0].Nodes.Add(tn);
            // Counts only direct children, so i - 1 is the node just added. For example, three
            // groups plus the new one give i = 4, which selects index 3.
            int i = treeView1.Nodes[0].GetNodeCount(false);
            // LabelEdit must be on before BeginEdit works; AfterLabelEdit turns it off again.
            treeView1.LabelEdit = true;
            treeView1.SelectedNode = treeView1.Nodes[0].Nodes[i - 1];//为新建的节点打开编辑的状态
            treeView1.Nodes[0].Nodes[i - 1].BeginEdit();
        }
        //节点文本编辑后（添加新节点/重命名节点）
        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // A cancelled edit gives a null Label, so nothing is stored. A new "未命名" node
            // cancelled this way stays in the tree, unsaved, until the next reload.
            if (e.Label != null)
            {
                // Only group nodes, one level below a root, are written to the database.
                if (treeView1.SelectedNode.Parent != null && treeView1.SelectedNode.Parent.Parent == null)//添加小组
                {
                    // Doubling single quotes keeps a name that contains ' from ending the SQL
                    // string literal early.
                    string label = e.Label.Replace("'", "''");
                    if (treeView1.SelectedNode.Tag == null)
                    {
                        // The group is owned by Variable.userid, whichever root it was typed
                        // under. The reload then gives the node its database id as Tag.
                        string strCmd1 = "insert into [group](userid, GroupName) values ('" + Variable.userid + "','" + label + "')";
                        obj.Insert(strCmd1, null);
                        Message_Load(sender, e);//刷新树
                    }
                    else//重命名分组
                    {
                        // Only the row is updated. The node already shows the new text, so no
                        // reload follows.
                        string id = treeView1.SelectedNode.Tag.ToString();
                        string strCmd1 = "update [group] set GroupName='" + label + "' where id='" + id + "'";
                        obj.Insert(strCmd1, null);
                    }

                }
            }
            // Switched off after every edit, so labels cannot be edited by clicking outside the
            // add and rename commands.
            treeView1.LabelEdit = false;
        }
        //修改树的节点名称
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // This command is reached only from the group menu, and the node already has a Tag, so
            // the edit ends in the rename branch of AfterLabelEdit.
            treeView1.LabelEdit = true;
            treeView1.SelectedNode.BeginEdit();
        }
        //删除这个分组及这个小组的下级成员和当前小组
        private void 删除该组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Power 0 removes the contact rows and the group row outright. Other users only set
            // deleteif=1, which hides the rows from the single-root view while the admin view
            // still lists them marked deleted. Contacts are handled before the group; both
            // statements are keyed by the group id taken from the Tag.
            if (MessageBox.Show("此操作将删除该组及该组下所有人通讯信息，请确认?", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string strSql = "update  MessageList set deleteif=1 where GroupID ='" + treeView1.SelectedNode.Tag.ToString() + "'";
                if (Variable.User_Power == 0) strSql = "delete from  MessageList where GroupID ='" + treeView1.SelectedNode.Tag.ToString() + "'";
                obj.Insert(strSql, null);
                strSql = "update  [group] set deleteif=1  where id ='" + treeView1.SelectedNode.Tag.ToString() + "'";
                if (Variable.User_Power == 0) strSql = "delete from  [group]  where id ='" + treeView1.SelectedNode.Tag.ToString() + "'";
                obj.Insert(strSql, null);
                if (Variable.User_Power == 0 || Variable.User_Power == 1)
                    admin_messagelist();
                else
                    messagelist();
            }
        }
        //添加分组人员
        private void 添加通讯人ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog gets the group id prefixed with "G", while the edit handler passes a
            // contact id prefixed with "M", so one dialog receives both kinds of id. The tree
            // reloads only when the dialog returns OK.
            MessageAdd add = new MessageAdd("G" + treeView1.SelectedNode.Tag.ToString());
            if (add.ShowDialog(this) == DialogResult.OK)
            {
                Message_Load(sender, e);
            }
        }
        //修改分组人员
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageAdd add = new MessageAdd("M" + treeView1.SelectedNode.Tag.ToString());
            if (add.ShowDialog(this) == DialogResult.OK)
            {
                Message_Load(sender, e);
            }
        }
        //删除分组人员
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("此操作将删除此人通讯信息，请确认?", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string strSql = "update  MessageList set deleteif=1 where id='" + treeView1.SelectedNode.Tag.ToString() + "'";
                // Follows the same power rule as group deletion: power 0 deletes the row, and
                // other users set deleteif=1.
                if (Variable.User_Power == 0) strSql = "delete from  MessageList where id='" + treeView1.SelectedNode.Tag.ToString() + "'";
                obj.Insert(strSql, null);
                if (Variable.User_Power == 0 || Variable.User_Power == 1)
                    admin_messagelist();
                else
                    messagelist();
            }
        }

        private void txt导入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.openFileDialog1.Filter = "文本文件(.txt)|*.txt";
                if (this.openFileDialog1.ShowDialog() != DialogResult.OK) return;
                System.IO.FileInfo myInfo = new System.IO.FileInfo(openFileDialog1.FileName);
                // Rebuilds the same path as FileName. For C:\data\list.txt, Name is list.txt, so
                // the substring is C:\data\ and SafeFileName appends list.txt.
                string path = openFileDialog1.FileName.Substring(0, openFileDialog1.FileName.Length - myInfo.Name.Length) + openFileDialog1.SafeFileName; //获取文件的完整路径(包含文件名或者文件夹名)
                //创建一个读取该文本文件的对象
                System.IO.StreamReader sr = new System.IO.StreamReader(path);
                string line = "";
                ArrayList array = new ArrayList();
                // Reads to the end of the file and keeps every non-empty line; a line holding only
                // spaces is kept.
                while (line != null)
                {
                    line = sr.ReadLine();
                    if (line != null && !line.Equals(""))
                        array.Add(line);
                }
                sr.Close();
                for (int i = 0; i < array.Count; i++)
                {
                    // Each kept line becomes one contact. Its Telephone is the raw line, its Name
                    // is empty, it is owned by the current user, and it is placed in the selected
                    // group.
                    string t = array[i].ToString().Replace("'", "''");
                    string strSql = "insert into MessageList( userid, Name, Telephone, GroupID) values('" + Variable.userid + "','','" + t + "','" + treeView1.SelectedNode.Tag.ToString() + "')";
                    obj.Insert(strSql, null);
                }
                // If an insert throws, the rows already inserted stay, and the catch shows the
                // error.
                Message_Load(sender, e);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "提示"); }
        }

        private void txt导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "文本文件(.txt)|*.txt";
                saveFileDialog.FilterIndex = 1;
                if (saveFileDialog.ShowDialog() == DialogResult.OK &&
                    saveFileDialog.FileName.Length > 0)
                {
                    // Passing false overwrites an existing file instead of appending to it.
                    StreamWriter streamWriter = new StreamWriter(saveFileDialog.FileName,false);
                    try
                    {
                        // Exports only live contacts of the selected group, one telephone per
                        // line.
                        string strSql = "select telephone from MessageList where groupid='" + treeView1.SelectedNode.Tag.ToString() + "' and deleteif=0";
                        DataSet ds= obj.Select(strSql, null);
                        foreach (DataRow dr1 in ds.Tables[0].Rows)
                        {
                            streamWriter.WriteLine(dr1["telephone"].ToString());
                        }
                    }
                    catch
                    {
                        // Rethrows so the outer catch shows the message. The finally block still
                        // closes the file, keeping whatever lines were already written.
                        throw;
                    }
                    finally
                    {
                        streamWriter.Close();
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "提示"); }
        }

        private void excel导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "EXCEL文件(.xls)|*.xls";
                saveFileDialog.FilterIndex = 1;
                if (saveFileDialog.ShowDialog() == DialogResult.OK &&
                    saveFileDialog.FileName.Length > 0)
                {
                    // Uses the same query as the text export; the one-column table goes to
                    // Export_Excel to be written to the chosen file.
                    string strSql = "select telephone from MessageList where groupid='" + treeView1.SelectedNode.Tag.ToString() + "' and deleteif=0";
                    DataSet ds = obj.Select(strSql, null);
                    Export_Excel excelHelper = new Export_Excel();
                    excelHelper.DataTabletoExcel(ds.Tables[0], saveFileDialog.FileName);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "提示"); }
        }

        private void excel导入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.openFileDialog1.Filter = "EXCEL文件(.xls)|*.xls";
                if (this.openFileDialog1.ShowDialog() != DialogResult.OK) return;
                System.IO.FileInfo myInfo = new System.IO.FileInfo(openFileDialog1.FileName);
                string path = openFileDialog1.FileName.Substring(0, openFileDialog1.FileName.Length - myInfo.Name.Length) + openFileDialog1.SafeFileName; //获取文件的完整路径(包含文件名或者文件夹名)
                Microsoft.Office.Interop.Excel.Application ApplicationClass = new Microsoft.Office.Interop.Excel.Application();
                // The Excel window is shown while the import runs.
                ApplicationClass.Visible=true;
                object missing = System.Reflection.Missing.Value;
                Excel.Workbook xBk1 = ApplicationClass.Workbooks._Open(path,missing, missing, missing, missing, missing,
                    missing, missing, missing, missing, missing, missing, missing);
                foreach (Excel.Worksheet xSt in xBk1.Sheets)
                {
                    // Reads column A from row 2 down. The condition i > 1 stays true as i grows,
                    // so only the breaks end the loop. For example, with A2=13800000000,
                    // A3=13900000000 and A4 empty, the loop inserts two contacts and stops at A4.
                    for (int i = 2; i > 1; ++i)
                    {
                        Excel.Range a1 = xSt["A" + i, Type.Missing];
                        try
                        {
                            // An empty cell converts to 0 and ends the sheet. A value that cannot
                            // convert throws, and the catch also ends the sheet.
                            long l = Convert.ToInt64(a1.get_Value(Type.Missing));
                            if (l == 0) break;
                            string t = l.ToString();
                            string strSql = "insert into MessageList( userid, Name, Telephone, GroupID) values('" + Variable.userid + "','','" + t + "','" + treeView1.SelectedNode.Tag.ToString() + "')";
                            obj.Insert(strSql, null);
                        }
                        catch { break; }
                    }
                }
                // Excel quits once, after every sheet is read, and then the tree reloads.
                ApplicationClass.Quit();
                Message_Load(sender, e);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "提示"); }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }
    }
}
