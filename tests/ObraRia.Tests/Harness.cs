using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObraRia.Tests
{
    /// <summary>
    /// Each test starts on a fresh question bank and settings beside the program, and answers the
    /// dialogs the program opens: message boxes get Reply (their texts go to Messages), file
    /// dialogs get FileName, and any other dialog goes to Answer.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        private static string config;
        protected static string Dir { get { return Application.StartupPath; } }
        protected readonly List<string> Messages = new List<string>();
        protected DialogResult Reply = DialogResult.OK;
        protected string FileName;
        protected Func<Form, bool> Answer;
        private readonly Timer timer = new Timer { Interval = 100 };
        private readonly List<Form> hosts = new List<Form>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly HashSet<Form> pending = new HashSet<Form>();

        protected ProgramTest()
        {
            config = config ?? File.ReadAllText(Path.Combine(Dir, "config.ini"));
            File.WriteAllText(Path.Combine(Dir, "config.ini"), config);
            foreach (string file in new[] { "info.exe", "reg.ini", "server/DbNetExamSytem_new.db", "server/DbZujuansystem.db" })
            {
                File.Delete(Path.Combine(Dir, file));
            }
            Run(Path.Combine(Dir, "info.exe"), File.ReadAllText(Path.Combine(Dir, "info.sql")));
            MyProject.MyProjectPublicVar.dtable = null;
            MyProject.MyProjectPublicVar.kemu = "";
            MyProject.MyProjectPublicVar.selectindex = 0;
            MyProject.MyProjectPublicVar.userid = "0";
            MyProject.MyProjectPublicVar.Names = "";
            RegClass.PublicRegVar.boolreg = false;
            timer.Tick += Tick;
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            foreach (Form host in hosts)
            {
                host.Dispose();
            }
        }

        // A dialog is answered from the message loop, not inside the timer's tick, so that the
        // timer goes on and answers a dialog the answer opens; a message box or file dialog is
        // answered once.
        private void Tick(object sender, EventArgs e)
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => !hosts.Contains(f) && f.Visible && !answered.Contains(f));
            if (form == null || pending.Contains(form))
            {
                return;
            }
            pending.Add(form);
            form.BeginInvoke((Action)(() =>
            {
                try
                {
                    Handle(form);
                }
                finally
                {
                    pending.Remove(form);
                }
            }));
        }

        private void Handle(Form form)
        {
            if (form.GetType().Name == "MessageBoxForm")
            {
                answered.Add(form);
                Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                form.DialogResult = Reply;
            }
            else if (form.GetType().Name == "DialogForm")
            {
                answered.Add(form);
                form.Controls.OfType<ListControl>().Where(c => c.GetType().FullName == "System.Windows.Forms.ComboBox").ElementAt(1).Text = FileName;
                form.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            }
            else if (Answer == null || !Answer(form))
            {
                answered.Add(form);
                Messages.Add("unexpected dialog " + form.GetType().Name);
                form.Close();
            }
        }

        /// <summary>Runs SQL on a SQLite file, making the file if there is none.</summary>
        protected static void Run(string file, string sql, params object[] values)
        {
            using (var con = new SqliteConnection("Data Source=" + file + ";Version=3;"))
            {
                con.Open();
                var cmd = new SqliteCommand(sql, con);
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.Add(new SqliteParameter("@" + i, values[i]));
                }
                cmd.ExecuteNonQuery();
            }
        }

        protected static void Sql(string sql, params object[] values)
        {
            Run(Path.Combine(Dir, "info.exe"), sql, values);
        }

        protected static DataTable Query(string sql, string file = "info.exe")
        {
            using (var con = new SqliteConnection("Data Source=" + Path.Combine(Dir, file) + ";Version=3;"))
            {
                con.Open();
                var table = new DataTable();
                new SqliteDataAdapter(sql, con).Fill(table);
                return table;
            }
        }

        protected static long Count(string sql)
        {
            return Convert.ToInt64(Query(sql).Rows[0][0]);
        }

        /// <summary>Shows a page in a window of its own, so that its Load runs.</summary>
        protected T Host<T>(T page) where T : Control
        {
            var host = new Form { Width = 1100, Height = 700 };
            hosts.Add(host);
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            Application.DoEvents();
            return page;
        }

        private const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>The member of target's class, or of the nearest base class that declares it.</summary>
        private static T Member<T>(object target, string name, Func<Type, T> lookup) where T : MemberInfo
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                T member = lookup(type);
                if (member != null)
                {
                    return member;
                }
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        /// <summary>Calls a member of the program's own, private ones included.</summary>
        protected static object Call(object target, string method, params object[] args)
        {
            try
            {
                return Member(target, method, t => t.GetMethod(method, Declared)).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        protected static void Click(object target, string handler)
        {
            Call(target, handler, target, EventArgs.Empty);
        }

        protected static T Get<T>(object target, string field)
        {
            return (T)Member(target, field, t => t.GetField(field, Declared)).GetValue(target);
        }

        protected static void Set(object target, string field, object value)
        {
            Member(target, field, t => t.GetField(field, Declared)).SetValue(target, value);
        }

        /// <summary>The items of a combo box (the program's ComboBox shares the framework's name).</summary>
        protected static System.Collections.IList Items(Control box)
        {
            return (System.Collections.IList)box.GetType().GetProperty("Items").GetValue(box);
        }

        /// <summary>Chooses an item of a list, as a user does.</summary>
        protected static void Choose(object page, string box, string item)
        {
            var list = Get<ListControl>(page, box);
            list.SelectedIndex = Items(list).IndexOf(item);
        }

        /// <summary>A subject 数学 (01) with a chapter, a knowledge point, two types and a level.</summary>
        protected static void Subject()
        {
            Sql("insert into 系统设置 (标识,内容) values ('01','数学'),('0101','函数'),('010101','定义域')");
            Sql("insert into 题型设置 (科目,题型,描述,空行) values ('01','单选题','每题只有一个正确答案',0),('01','简答题','',2)");
            Sql("insert into 难易度设置 (难易度) values ('容易'),('困难')");
            // The people tables, as the main window makes them at its first start.
            Sql("create table 用户管理 (ID integer primary key autoincrement, 姓名 varchar(255), 学号 varchar(255), 身份证号 varchar(255))");
            Sql("create table 错题汇总 (ID integer primary key autoincrement, 用户ID int, 题目ID int)");
        }

        /// <summary>The vendor server's two databases, its bank holding the subject 数学 with 单选题.</summary>
        protected static void SystemBank()
        {
            Directory.CreateDirectory(Path.Combine(Dir, "server"));
            Run(Path.Combine(Dir, "server/DbNetExamSytem_new.db"), File.ReadAllText(Path.Combine(Dir, "server/DbNetExamSytem_new.sql")));
            string bank = Path.Combine(Dir, "server/DbZujuansystem.db");
            Run(bank, File.ReadAllText(Path.Combine(Dir, "server/DbZujuansystem.sql")));
            Run(bank, "insert into 系统设置 (标识,内容) values ('01','数学'),('0101','函数'),('010101','定义域')");
            Run(bank, "insert into 题型设置 (科目,题型,描述,空行) values ('01','单选题','',0)");
            Run(bank, "insert into 难易度设置 (难易度) values ('容易')");
        }

        /// <summary>Adds questions of a type to 题库 and returns their ids.</summary>
        protected static List<long> Questions(string type, int count, string file = "info.exe")
        {
            var ids = new List<long>();
            for (int i = 0; i < count; i++)
            {
                Run(Path.Combine(Dir, file), "insert into 题库 (序号,科目,题目类型,章节,难易程度,知识点,题目,答案) values (@0,'数学',@1,'函数','容易','定义域',@2,@3)",
                    i + 1, type, "<p>" + type + "题干" + (i + 1) + "</p>", type + "答案" + (i + 1));
                ids.Add(Convert.ToInt64(Query("select max(ID) from 题库", file).Rows[0][0]));
            }
            return ids;
        }

        /// <summary>The paragraphs of a written paper.</summary>
        protected static List<string> Paper(string file)
        {
            using (var stream = File.OpenRead(file))
            {
                return new NPOI.XWPF.UserModel.XWPFDocument(stream).Paragraphs.Select(p => p.Text).ToList();
            }
        }

        /// <summary>Logs in with the default account when the login dialog opens.</summary>
        protected bool DefaultLogin(Form form)
        {
            if (!(form is Login))
            {
                return false;
            }
            Get<TextBox>(form, "txt_name").Text = "admin";
            Get<TextBox>(form, "txt_pwd").Text = "123456";
            Click(form, "bt_login_Click");
            return true;
        }

        /// <summary>Answers the trial prompt before a paper is written with one of its buttons.</summary>
        protected Func<Form, bool> TrialPrompt(string button)
        {
            return form =>
            {
                if (!(form is Paway.Windows.Forms.Frm_msg))
                {
                    return false;
                }
                form.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
                return true;
            };
        }

        protected static string Temp(string name)
        {
            string file = Path.Combine(Path.GetTempPath(), name);
            File.Delete(file);
            return file;
        }

        protected Main NewMain()
        {
            Answer = DefaultLogin;
            var main = new Main();
            hosts.Add(main);
            main.Show();
            Application.DoEvents();
            return main;
        }
    }
}
