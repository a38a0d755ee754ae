/*
 * Asks for a user name and password at start-up and checks them against 用户设置. On success it stores
 * the name in MyProjectPublicVar.Names and closes. Any other close, including 取消, ends the process
 * through Login_FormClosed.
 */
using System;
using System.Data;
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
    /// The login at start-up, against 用户设置 (the password kept as its MD5). Cancelling ends the
    /// program.
    /// </summary>
    public class Login : Form
    {
        private MyModule MyMc = new MyModule();
        private TextBox txt_name;
        private TextBox txt_pwd;
        private QQButton bt_login;
        private QQButton bt_cancel;
        private bool loggedIn;

        public Login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Whether the user name and password match an account of 用户设置.
        /// </summary>
        public bool Check(string name, string password)
        {
            // The typed password is hashed and compared with the stored 密码 inside the query. A
            // null table and an empty one both mean no match.
            DataTable table = MyMc.getDataTable("select 用户名 from 用户设置 where 用户名=@0 and 密码=@1", name, MD5Helper.EncryptString(password));
            return table != null && table.Rows.Count > 0;
        }

        private void bt_login_Click(object sender, EventArgs e)
        {
            // The name is trimmed, but the password is checked exactly as typed.
            if (string.IsNullOrEmpty(txt_name.Text.Trim()) || string.IsNullOrEmpty(txt_pwd.Text))
            {
                DialogUtil.Tip("请输入用户名和密码！");
                return;
            }
            if (!Check(txt_name.Text.Trim(), txt_pwd.Text))
            {
                DialogUtil.Tip("用户名或密码错误！");
                // Only the password is cleared, so the user can retry with the same name.
                txt_pwd.Clear();
                return;
            }
            MyProjectPublicVar.Names = txt_name.Text.Trim();
            LogHelper.AppendLog("登录:" + MyProjectPublicVar.Names);
            // Set before Close, so that Login_FormClosed lets the program go on.
            loggedIn = true;
            Close();
        }

        private void Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!loggedIn)
            {
                // The main window is not shown yet, so the program ends here, unasked.
                MyProjectPublicVar.exit = true;
                Environment.Exit(0);
            }
        }

        private void InitializeComponent()
        {
            var label1 = new Label { Text = "用户名:", Location = new Point(30, 28), Size = new Size(60, 20) };
            var label2 = new Label { Text = "密  码:", Location = new Point(30, 68), Size = new Size(60, 20) };
            this.txt_name = new TextBox { Name = "txt_name", Location = new Point(95, 24), Size = new Size(180, 25) };
            this.txt_pwd = new TextBox { Name = "txt_pwd", Location = new Point(95, 64), Size = new Size(180, 25), PasswordChar = '*' };
            this.bt_login = new QQButton { Name = "bt_login", Text = "登  录", Location = new Point(70, 110), Size = new Size(80, 30) };
            this.bt_cancel = new QQButton { Name = "bt_cancel", Text = "取  消", Location = new Point(180, 110), Size = new Size(80, 30) };
            this.bt_login.Click += new EventHandler(this.bt_login_Click);
            this.bt_cancel.Click += (s, e) => Close();
            this.Controls.AddRange(new Control[] { label1, label2, this.txt_name, this.txt_pwd, this.bt_login, this.bt_cancel });
            this.AcceptButton = this.bt_login;
            this.ClientSize = new Size(320, 160);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.FormClosed += new FormClosedEventHandler(this.Login_FormClosed);
        }
    }
}
