using System;
using System.Drawing;
using System.Windows.Forms;
using DataClass;
using DataClass.EncryptStr;
using DataClass.Utils;
using MyProject;
using Paway.Windows.Forms;

namespace ObraRia
{
    /// <summary>
    /// 用户设置: changes the user name and password of the account logged in.
    /// </summary>
    public class F_user : Form
    {
        private MyModule MyMc = new MyModule();
        private TextBox txt_name;
        private TextBox txt_pwd;
        private TextBox txt_pwd2;
        private QQButton bt_save;

        public F_user()
        {
            InitializeComponent();
            txt_name.Text = MyProjectPublicVar.Names;
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            // The name is trimmed but the password is not, so spaces in the password count.
            if (string.IsNullOrEmpty(txt_name.Text.Trim()) || string.IsNullOrEmpty(txt_pwd.Text))
            {
                DialogUtil.Tip("请输入用户名和密码！");
                return;
            }
            if (txt_pwd.Text != txt_pwd2.Text)
            {
                DialogUtil.Tip("两次输入的密码不一致！");
                return;
            }
            // The row is found by the old name. If none matches, zero rows change and the form
            // stays open without a message.
            if (MyMc.getsqlcom("update 用户设置 set 用户名=@0,密码=@1 where 用户名=@2",
                txt_name.Text.Trim(), MD5Helper.EncryptString(txt_pwd.Text), MyProjectPublicVar.Names) > 0)
            {
                // Names follows the change only after it succeeds, so the next update still finds
                // the row.
                MyProjectPublicVar.Names = txt_name.Text.Trim();
                LogHelper.AppendLog("修改用户");
                DialogUtil.Tip("修改成功！");
                Close();
            }
        }

        private void InitializeComponent()
        {
            var label1 = new Label { Text = "用户名:", Location = new Point(20, 24), Size = new Size(80, 20) };
            var label2 = new Label { Text = "新密码:", Location = new Point(20, 60), Size = new Size(80, 20) };
            var label3 = new Label { Text = "确认密码:", Location = new Point(20, 96), Size = new Size(80, 20) };
            this.txt_name = new TextBox { Name = "txt_name", Location = new Point(105, 20), Size = new Size(180, 25) };
            this.txt_pwd = new TextBox { Name = "txt_pwd", Location = new Point(105, 56), Size = new Size(180, 25), PasswordChar = '*' };
            this.txt_pwd2 = new TextBox { Name = "txt_pwd2", Location = new Point(105, 92), Size = new Size(180, 25), PasswordChar = '*' };
            this.bt_save = new QQButton { Name = "bt_save", Text = "保  存", Location = new Point(115, 132), Size = new Size(80, 30) };
            this.bt_save.Click += new EventHandler(this.bt_save_Click);
            this.Controls.AddRange(new Control[] { label1, label2, label3, this.txt_name, this.txt_pwd, this.txt_pwd2, this.bt_save });
            this.ClientSize = new Size(320, 180);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_user";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "用户设置";
        }
    }
}
