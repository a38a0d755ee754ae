using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DataClass.EncryptStr;
using DataClass.Utils;
using Paway.Windows.Forms;

namespace RegClass
{
    public class ProInfo
    {
        //标题前的品牌
        public string brand = "";
        //状态栏中的联系信息
        public string worker = "";
    }

    /// <summary>
    /// The registration state the program reads.
    /// </summary>
    public static class PublicRegVar
    {
        public static ProInfo proinfo = new ProInfo();
        public static string SoftName { get; set; } = "";
        public static bool boolreg { get; set; }
        //订单号，注册后由授权服务器给出
        public static string orderid = "";
        //系统自带题库是否可用
        public static bool BoolNet { get; set; }
    }

    public class SoftReg
    {
        //本机的注册码和试用次数保存在程序目录下
        internal static string RegFile { get { return Application.StartupPath + "/reg.ini"; } }

        /// <summary>
        /// This machine's code: the first 16 characters of the MD5 of its name and the user's.
        /// </summary>
        public static string MachineCode()
        {
            return MD5Helper.EncryptString(Environment.MachineName + Environment.UserName).Substring(0, 16).ToUpper();
        }

        /// <summary>
        /// Asks the licence server whether the code saved for this machine is valid.
        /// </summary>
        public bool CheckReg()
        {
            string code = new Ini(RegFile).ReadValue("注册", "code");
            if (string.IsNullOrEmpty(code))
            {
                return false;
            }
            return LicenceServer.Verify(MachineCode(), code);
        }

        /// <summary>
        /// Counts this start as one trial and returns how many trials have been used.
        /// </summary>
        public int tishi()
        {
            int used = Used() + 1;
            new Ini(RegFile).WriteValue("试用", "count", used.ToString());
            return used;
        }

        /// <summary>How many trials have been used, without counting one.</summary>
        public static int Used()
        {
            int used;
            int.TryParse(new Ini(RegFile).ReadValue("试用", "count"), out used);
            return used;
        }
    }

    /// <summary>
    /// 软件注册: shows this machine's code and asks the licence server about the code entered.
    /// </summary>
    public class Form4 : Form
    {
        private TextBox txt_machine;
        private TextBox txt_code;
        private QQButton bt_reg;

        public Form4()
        {
            InitializeComponent();
            txt_machine.Text = SoftReg.MachineCode();
        }

        private void bt_reg_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("软件注册-提交");
            if (string.IsNullOrEmpty(txt_code.Text.Trim()))
            {
                DialogUtil.Tip("请输入注册码！");
                return;
            }
            if (LicenceServer.Verify(txt_machine.Text, txt_code.Text.Trim()))
            {
                new Ini(SoftReg.RegFile).WriteValue("注册", "code", txt_code.Text.Trim());
                PublicRegVar.boolreg = true;
                DialogUtil.Tip("注册成功，请重新启动软件！");
                Close();
                return;
            }
            DialogUtil.Tip("注册失败，注册码无效或无法连接授权服务器！");
        }

        private void InitializeComponent()
        {
            var label1 = new Label { Text = "机器码:", Location = new Point(20, 24), Size = new Size(70, 20) };
            var label2 = new Label { Text = "注册码:", Location = new Point(20, 64), Size = new Size(70, 20) };
            this.txt_machine = new TextBox { Name = "txt_machine", ReadOnly = true, Location = new Point(95, 20), Size = new Size(250, 25) };
            this.txt_code = new TextBox { Name = "txt_code", Location = new Point(95, 60), Size = new Size(250, 25) };
            this.bt_reg = new QQButton { Name = "bt_reg", Text = "注  册", Location = new Point(145, 105), Size = new Size(100, 32) };
            this.bt_reg.Click += new EventHandler(this.bt_reg_Click);
            this.Controls.AddRange(new Control[] { label1, label2, this.txt_machine, this.txt_code, this.bt_reg });
            this.ClientSize = new Size(380, 160);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form4";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "软件注册";
        }
    }
}
