/*
 * Tests start-up and registration. Answer handles the Login form while the Main constructor runs:
 * the first try uses a wrong password and the second a right one. Two Main windows in turn show
 * the trial count going down. The registration test writes reg.ini and checks that the code is
 * still refused.
 */
using System.IO;
using System.Windows.Forms;
using Paway.Windows.Forms;
using RegClass;
using Xunit;

namespace ObraRia.Tests
{
    public class StartTests : ProgramTest
    {
        [Fact]
        public void StartRefusesAWrongPasswordThenOpensTheTrialMainWindow()
        {
            int tries = 0;
            Answer = form =>
            {
                if (!(form is Login))
                {
                    return false;
                }
                Get<TextBox>(form, "txt_name").Text = "admin";
                // Post-increment sends "654321" on the first try and "123456" after it.
                Get<TextBox>(form, "txt_pwd").Text = tries++ == 0 ? "654321" : "123456";
                Click(form, "bt_login_Click");
                return true;
            };
            var main = new Main();
            Assert.Equal(new[] { "用户名或密码错误！" }, Messages);
            Assert.Equal("admin", MyProject.MyProjectPublicVar.Names);
            Assert.Contains("【试用版】   您还有9次试用机会!", main.Text);
            main.Show();
            Application.DoEvents();
            Assert.True(Get<QQButton>(main, "bt_zhuce").Visible);
            // Main_Load made the people tables the bank lacked.
            Assert.Equal(0, Count("select count(*) from 用户管理"));
            main.Dispose();
            // A second Main shows 8 left, so each Main construction uses one trial.
            Assert.Contains("还有8次", NewMain().Text);
        }

        [Fact]
        public void RegistrationIsRefusedAndTheTrialStays()
        {
            // A code in reg.ini does not make CheckReg succeed.
            File.WriteAllText(Path.Combine(Dir, "reg.ini"), "[注册]\ncode=ANY-CODE\n");
            Assert.False(new SoftReg().CheckReg());
            var form4 = new Form4();
            Get<TextBox>(form4, "txt_code").Text = "1234-5678";
            Click(form4, "bt_reg_Click");
            Assert.Equal(new[] { "注册失败，注册码无效或无法连接授权服务器！" }, Messages);
            // The failed registration leaves boolreg false, so the trial stays.
            Assert.False(PublicRegVar.boolreg);
        }
    }
}
