/*
 * Exercises the main window made by NewMain: toolbar clicks switching tabs, backup and restore of
 * the question bank, the title and login dialogs, the picture-path update, the tutorial, the
 * version check and the close prompt. A dialog opened by a handler goes to the Answer callback,
 * which fills it in or closes it and returns true. Prompts are recorded in Messages, and Reply
 * sets the answer to a confirm prompt, as the close test shows.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataClass.Utils;
using Xunit;

namespace ObraRia.Tests
{
    /// <summary>The main window's toolbar, menus and status bar.</summary>
    public class MenuTests : ProgramTest
    {
        [Fact]
        public void ToolbarItemsSwitchThePages()
        {
            Main main = NewMain();
            var toolbar = Get<Paway.Windows.Forms.ToolBar>(main, "toolBar1");
            var tabs = Get<TabControl>(main, "tabControl1");
            foreach (int item in new[] { 2, 5, 0 })
            {
                // Item n is taken to start after the first ItemSpace gap plus n steps of 80 and
                // ItemSpace, and adding 40 lands in its middle. A mouse-down there must select tab
                // n, which is checked for items 2, 5 and 0.
                int x = toolbar.ItemSpace + item * (80 + toolbar.ItemSpace) + 40;
                Call(toolbar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, 30, 0));
                Assert.Equal(item, tabs.SelectedIndex);
            }
        }

        [Fact]
        public void BackupThenRestoreBringsBackADeletedQuestion()
        {
            Subject();
            Questions("单选题", 1);
            Main main = NewMain();
            FileName = Temp("题库备份.LQ");
            // The backup goes to the FileName path, and the restore reads it back after every
            // question has been deleted.
            Click(main, "数据库备份ToolStripMenuItem_Click");
            Sql("delete from 题库");
            Click(main, "数据库还原ToolStripMenuItem_Click");
            // Each step asks first and then reports, which gives the first four messages in this
            // order.
            Assert.Equal(new[] { "您确定要进行数据库备份吗？", "数据库备份成功！", "您确定要进行题库还原吗？", "题库还原成功!" }, Messages.Take(4));
            Assert.Equal(1, Count("select count(*) from 题库"));
        }

        [Fact]
        public void TitleAndLoginAreKeptInTheirSettings()
        {
            Main main = NewMain();
            // One callback answers whichever dialog opens: biaoti gets the new title, and F_user
            // gets the new password typed twice.
            Answer = form =>
            {
                if (form is biaoti)
                {
                    Get<TextBox>(form, "textBox1").Text = "高一数学组卷";
                    Click(form, "button1_Click");
                }
                else if (form is F_user)
                {
                    Get<TextBox>(form, "txt_pwd").Text = "654321";
                    Get<TextBox>(form, "txt_pwd2").Text = "654321";
                    Click(form, "bt_save_Click");
                }
                return true;
            };
            Click(main, "设置标题ToolStripMenuItem_Click");
            Assert.Equal("高一数学组卷", main.Text);
            // The title is also written to the ini file under 标题/biaoti, not only to the window.
            Assert.Equal("高一数学组卷", Class_Function.ReadIniStr("标题", "biaoti"));
            Click(main, "用户设置ToolStripMenuItem_Click");
            Assert.True(new Login().Check("admin", "654321"));
            // After saving, the new password works for admin and 123456 no longer does.
            Assert.False(new Login().Check("admin", "123456"));
        }

        [Fact]
        public void ImagePathUpdateEmbedsTheQuestionsPictures()
        {
            Directory.CreateDirectory(Path.Combine(Dir, "images"));
            new Bitmap(4, 4).Save(Path.Combine(Dir, "images/图1.png"));
            // The stored src names only the file, which lies in the images folder under Dir.
            Sql("insert into 题库 (科目,题目,答案) values ('数学','<p>看图<img src=\"图1.png\" /></p>','略')");
            Main main = NewMain();
            Click(main, "图片路径更新ToolStripMenuItem_Click");
            // The update replaces the src with a base64 PNG data URI, and the <p> wrapper no
            // longer starts the text.
            Assert.StartsWith("看图<img src=\"data:image/png;base64,", Query("select 题目 from 题库").Rows[0][0].ToString());
        }

        [Fact]
        public void TutorialVersionCheckAndClosingAskFirst()
        {
            Main main = NewMain();
            Form shown = null;
            Answer = form =>
            {
                // The callback keeps the form it was given and closes it, so the click returns and
                // the form's type can be checked.
                shown = form;
                form.Close();
                return true;
            };
            Click(main, "查看教程ToolStripMenuItem_Click");
            Assert.IsType<Frm_tishi>(shown);
            // Offline the version check says so; online it shows the latest version.
            Click(main, "toolStripStatusLabel9_Click");
            // Before SystemBank, the check ends with the offline message.
            Assert.Equal("网络连接不正常，请联网后再试！", Messages.Last());
            SystemBank();
            // The version row is keyed by RegClass.PublicRegVar.SoftName, so the check finds it
            // under this program's name.
            Run(Path.Combine(Dir, "server/DbNetExamSytem_new.db"), "insert into 软件版本管理 (软件名称,版本号) values (@0,'1.1.0')", RegClass.PublicRegVar.SoftName);
            string latest = null;
            Answer = form =>
            {
                latest = Get<Label>(form, "lab_new").Text;
                form.Close();
                return true;
            };
            Click(main, "toolStripStatusLabel9_Click");
            Assert.Equal("最新版本: 1.1.0", latest);

            // Cancel on the close prompt must leave the window open and visible.
            Reply = DialogResult.Cancel;
            main.Close();
            Assert.Equal("确定关闭吗？", Messages.Last());
            Assert.True(main.Visible);
        }
    }
}
