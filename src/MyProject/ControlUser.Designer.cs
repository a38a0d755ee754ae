namespace MyProject
{
    partial class ControlUser
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_xuehao = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_sfzh = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
            this.group_userinfo.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_userinfo
            // 
            this.group_userinfo.Controls.Add(this.label3);
            this.group_userinfo.Controls.Add(this.txt_sfzh);
            this.group_userinfo.Controls.Add(this.label2);
            this.group_userinfo.Controls.Add(this.txt_xuehao);
            this.group_userinfo.Controls.Add(this.label1);
            this.group_userinfo.Controls.Add(this.txt_name);
            this.group_userinfo.Location = new System.Drawing.Point(0, 262);
            this.group_userinfo.Size = new System.Drawing.Size(410, 92);
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(0, 354);
            this.panel7.Size = new System.Drawing.Size(410, 49);
            // 
            // panel8
            // 
            this.panel8.Location = new System.Drawing.Point(0, 216);
            this.panel8.Size = new System.Drawing.Size(410, 46);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 9F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(23, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 12);
            this.label1.TabIndex = 171;
            this.label1.Tag = "  ";
            this.label1.Text = "姓名:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_name
            // 
            this.txt_name.Enabled = false;
            this.txt_name.Location = new System.Drawing.Point(62, 9);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(167, 21);
            this.txt_name.TabIndex = 170;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 9F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(23, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 12);
            this.label2.TabIndex = 173;
            this.label2.Tag = "  ";
            this.label2.Text = "学号:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_xuehao
            // 
            this.txt_xuehao.Enabled = false;
            this.txt_xuehao.Location = new System.Drawing.Point(62, 36);
            this.txt_xuehao.Name = "txt_xuehao";
            this.txt_xuehao.Size = new System.Drawing.Size(167, 21);
            this.txt_xuehao.TabIndex = 172;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("宋体", 9F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(2, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 17);
            this.label3.TabIndex = 175;
            this.label3.Tag = "  ";
            this.label3.Text = "身份证号:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_sfzh
            // 
            this.txt_sfzh.Enabled = false;
            this.txt_sfzh.Location = new System.Drawing.Point(62, 63);
            this.txt_sfzh.Name = "txt_sfzh";
            this.txt_sfzh.Size = new System.Drawing.Size(167, 21);
            this.txt_sfzh.TabIndex = 174;
            // 
            // ControlUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ControlUser";
            this.Size = new System.Drawing.Size(410, 403);
            this.Load += new System.EventHandler(this.ControlUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
            this.group_userinfo.ResumeLayout(false);
            this.group_userinfo.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_sfzh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_xuehao;
    }
}
