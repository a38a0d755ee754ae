namespace MyProject
{
    partial class ControlWQ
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
            this.txt_id = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
            this.group_userinfo.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_userinfo
            // 
            this.group_userinfo.Controls.Add(this.label1);
            this.group_userinfo.Controls.Add(this.txt_id);
            this.group_userinfo.Location = new System.Drawing.Point(0, 358);
            this.group_userinfo.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.group_userinfo.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.group_userinfo.Size = new System.Drawing.Size(520, 76);
            // 
            // panel8
            // 
            this.panel8.Location = new System.Drawing.Point(0, 300);
            this.panel8.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            // 
            // txtCurrentPage
            // 
            this.txtCurrentPage.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            // 
            // txt_id
            // 
            this.txt_id.Enabled = false;
            this.txt_id.Location = new System.Drawing.Point(83, 29);
            this.txt_id.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_id.Name = "txt_id";
            this.txt_id.Size = new System.Drawing.Size(221, 25);
            this.txt_id.TabIndex = 170;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 9F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(-3, 31);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 21);
            this.label1.TabIndex = 172;
            this.label1.Tag = "  ";
            this.label1.Text = "题目ID:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ControlWQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "ControlWQ";
            this.Load += new System.EventHandler(this.ControlWQ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
            this.group_userinfo.ResumeLayout(false);
            this.group_userinfo.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox txt_id;
        private System.Windows.Forms.Label label1;
    }
}
