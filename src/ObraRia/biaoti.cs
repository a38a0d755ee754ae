/*
 * Edits the shared MyModule.name_rj value in a small dialog: on load the text box shows the
 * current value and takes focus, and the confirm button saves it. Blank or whitespace-only input
 * shows a tip and keeps the dialog open; otherwise the trimmed text goes into MyModule.name_rj and
 * to Class_Function.WriteIni, and the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using ObraRia;
using DataClass;
using DataClass.Utils;
using ObraRia.Properties;
using RegClass;

namespace ObraRia
{
    public class biaoti : Paway.Windows.Forms._360Form
    {
        private IContainer components;

        private TextBox textBox1;

        private Paway.Windows.Forms.QQButton button1;

        public biaoti()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("组卷系统-系统标题");
            // Text is trimmed at each use, so surrounding spaces never reach the stored value or
            // the ini call, and input of only spaces counts as empty.
            if (textBox1.Text.Trim() != "")
            {
                MyModule.name_rj = textBox1.Text.Trim();
                Class_Function.WriteIni("标题", "biaoti", textBox1.Text.Trim());
                LogHelper.AppendLog("修改标题");
                Close();
            }
            else
            {
                DialogUtil.Tip("请输入标题！");
            }
        }

        private void biaoti_Load(object sender, EventArgs e)
        {
            textBox1.Text = MyModule.name_rj;
            textBox1.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.button1 = new Paway.Windows.Forms.QQButton();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(15, 43);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(184, 21);
            this.textBox1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new Point(205, 39);
            this.button1.Name = "button1";
            this.button1.Size = new Size(73, 26);
            this.button1.TabIndex = 1;
            this.button1.Text = "确   认";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // biaoti
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(294, 92);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.MaximizeBox = false;
            this.Name = "biaoti";
            this.Padding = new Padding(3, 26, 3, 3);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.SysButton = Paway.Windows.Forms.ESysButton.Close;
            this.Text = "请输入软件名称！";
            this.Load += new EventHandler(this.biaoti_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
