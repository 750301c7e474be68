namespace 售后系统
{
    partial class BankInfo_Show
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.name1 = new System.Windows.Forms.Label();
            this.Context1 = new System.Windows.Forms.Label();
            this.Context2 = new System.Windows.Forms.Label();
            this.name2 = new System.Windows.Forms.Label();
            this.Context3 = new System.Windows.Forms.Label();
            this.name3 = new System.Windows.Forms.Label();
      
            this.SuspendLayout();
            // 
            // name1
            // 
            this.name1.AutoSize = true;
            this.name1.Location = new System.Drawing.Point(17, 23);
            this.name1.Name = "name1";
            this.name1.Size = new System.Drawing.Size(59, 12);
            this.name1.TabIndex = 32;
            this.name1.Text = "充值账户1";
            // 
            // Context1
            // 
            this.Context1.AutoSize = true;
            this.Context1.Location = new System.Drawing.Point(72, 44);
            this.Context1.Name = "Context1";
            this.Context1.Size = new System.Drawing.Size(41, 12);
            this.Context1.TabIndex = 33;
            this.Context1.Text = "label2";
            // 
            // Context2
            // 
            this.Context2.AutoSize = true;
            this.Context2.Location = new System.Drawing.Point(72, 191);
            this.Context2.Name = "Context2";
            this.Context2.Size = new System.Drawing.Size(41, 12);
            this.Context2.TabIndex = 35;
            this.Context2.Text = "label2";
            // 
            // name2
            // 
            this.name2.AutoSize = true;
            this.name2.Location = new System.Drawing.Point(17, 171);
            this.name2.Name = "name2";
            this.name2.Size = new System.Drawing.Size(59, 12);
            this.name2.TabIndex = 34;
            this.name2.Text = "充值账户1";
            // 
            // Context3
            // 
            this.Context3.AutoSize = true;
            this.Context3.Location = new System.Drawing.Point(72, 347);
            this.Context3.Name = "Context3";
            this.Context3.Size = new System.Drawing.Size(41, 12);
            this.Context3.TabIndex = 37;
            this.Context3.Text = "label2";
            this.Context3.Click += new System.EventHandler(this.Context3_Click);
            // 
            // name3
            // 
            this.name3.AutoSize = true;
            this.name3.Location = new System.Drawing.Point(17, 326);
            this.name3.Name = "name3";
            this.name3.Size = new System.Drawing.Size(59, 12);
            this.name3.TabIndex = 36;
            this.name3.Text = "充值账户1";
         
            // 
            // BankInfo_Show
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 540);
            this.Controls.Add(this.Context3);
            this.Controls.Add(this.name3);
            this.Controls.Add( this.Context2);
            this.Controls.Add(this.name2);
            this.Controls.Add(this.Context1);
            this.Controls.Add(this.name1);
       
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BankInfo_Show";
            this.Text = "客户自动发送短信设置";
            this.Load += new System.EventHandler(this.Mas_Set_Load);
           
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label name1;
        private System.Windows.Forms.Label Context1;
        private System.Windows.Forms.Label Context2;
        private System.Windows.Forms.Label name2;
        private System.Windows.Forms.Label Context3;
        private System.Windows.Forms.Label name3;
    }
}
