/*
 * Adds a contact to a group, or edits an existing contact in the MessageList table, depending on
 * the first letter of the id passed to the constructor. When editing, the constructor fills the
 * two text boxes from the stored row. button1_Click writes them back and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace 售后系统
{
    public partial class MessageAdd : Form
    {
        SqlServer obj = new SqlServer();
        string id;
        /// <summary>
        /// id 为 "G"+分组id 时添加该组的通讯人，为 "M"+通讯人id 时修改该通讯人。
        /// </summary>
        public MessageAdd(string id)
        {
            InitializeComponent();
            this.id = id;
            // Only the edit form preloads its fields; with a "G" id both boxes start empty.
            if (id.StartsWith("M"))
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("@id", id.Substring(1));
                DataSet ds = obj.Select("select Name, Telephone from MessageList where id=@id", parameters);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    textBox1.Text = dr["Name"].ToString();
                    textBox2.Text = dr["Telephone"].ToString();
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@name", textBox1.Text);
            parameters.Add("@telephone", textBox2.Text);
            // Substring(1) drops the prefix, so "G2" gives group 2 for the insert and "M7" gives
            // contact 7 for the update.
            parameters.Add("@id", id.Substring(1));
            // Any id that does not start with "G" takes the update path.
            if (id.StartsWith("G"))
            {
                parameters.Add("@userid", Variable.userid);
                obj.Insert("insert into MessageList(userid, Name, Telephone, GroupID) values(@userid, @name, @telephone, @id)", parameters);
            }
            else
                obj.Insert("update MessageList set Name=@name, Telephone=@telephone where id=@id", parameters);
            this.DialogResult = DialogResult.OK;
        }
    }
}
