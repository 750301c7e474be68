/*
 * Shows up to three bank account entries from the BankInfo table. The constructor reads every row
 * through SqlServer.Select and copies the name and Context columns into the label pair whose
 * number matches the row's id (1, 2 or 3). Rows with other ids are ignored, and a pair with no
 * matching row keeps its designer text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace 售后系统
{
    public partial class BankInfo_Show : Form
    {
        SqlServer obj = new SqlServer();
        string[] clientid = null;
        public BankInfo_Show()
        {
            // Must run first so the labels exist before the query fills them.
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
           
            string sql = "select * from          BankInfo";
            DataSet ds = obj.Select(sql, null);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The id is compared as text, so only values whose string form is exactly "1", "2"
                // or "3" match.
                if (dr["id"].ToString()=="1")
                {
               Context1.Text = dr["Context"].ToString();   
                    name1.Text = dr["name"].ToString();
                }
                if (dr["id"].ToString() == "2")
                {
                    Context2.Text = dr["Context"].ToString();
                    name2.Text = dr["name"].ToString();
                }
                if (dr["id"].ToString() == "3")
                {
                    Context3.Text = dr["Context"].ToString();
                    name3.Text = dr["name"].ToString();
                }
            }

        }
    
        private void Mas_Set_Load(object sender, EventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void dbConGroup_Enter(object sender, EventArgs e)
        {

        }

        private void Context3_Click(object sender, EventArgs e)
        {

        }
    }
}
