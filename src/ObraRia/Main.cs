/*
 * Main window that holds the question-bank and exam-paper pages, after the generated layout has
 * been built. The constructor reads registration, title and version, runs the login dialog, and
 * then shows the toolbar that drives the hidden tab pages. The subject combo box writes the chosen
 * subject into MyProject.MyProjectPublicVar, which the page controls read when their ini methods
 * run. The context menu handles backup, restore, paper headers, settings and the tutorial picture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DataClass;
using DataClass.DealHtml;
using DataClass.Utils;
using ObraRia.Properties;
using Paway.Windows.Forms;
using RegClass;
namespace ObraRia
{
	public partial class Main : _360Form
	{
		public string Times;
		/// <summary>
		/// Shared helper for all queries and table creation in this form; MyMenu is not used in
		/// this part of the class.
		/// </summary>
		private MyModule MyMenu = new MyModule();
		private MyModule MyMc = new MyModule();
		public Main()
		{
			try
			{
				// Must run first, because every line below touches a control it creates.
				this.InitializeComponent();
				base.Text = PublicRegVar.proinfo.brand + "试卷管理与组卷系统";
				this.lb_time.Text = PublicRegVar.proinfo.worker;
				LogHelper.softname = (PublicRegVar.SoftName = "顶伯试卷管理与组卷系统");
				MyModule.softversion = Resources.Version;
				this.toolStripStatusLabel8.Text = MyModule.softversion;
				SoftReg softReg = new SoftReg();
				// The registration result is stored globally and decides the title text, the
				// activation button and the tutorial picture.
				PublicRegVar.boolreg = softReg.CheckReg();
				LogHelper.orderid = PublicRegVar.orderid;
				MyModule.name_rj = Class_Function.ReadIniStr("标题", "biaoti").Trim();
				// An empty title setting falls back to the brand plus SoftName with its first two
				// characters dropped.
				if (string.IsNullOrEmpty(MyModule.name_rj))
				{
					base.Text = PublicRegVar.proinfo.brand + PublicRegVar.SoftName.Substring(2);
				}
				else
				{
					base.Text = MyModule.name_rj;
				}
				if (!PublicRegVar.boolreg)
				{
					// The trial title shows 10 minus the value from tishi; if tishi returns 3, it
					// reads "7" remaining tries.
					int i = softReg.tishi();
					base.Text = string.Concat(new string[]
					{
						PublicRegVar.proinfo.brand,
						PublicRegVar.SoftName.Substring(2),
						"【试用版】   您还有",
						(10 - i).ToString(),
						"次试用机会!"
					});
				}
				this.bt_zhuce.Visible = !PublicRegVar.boolreg;
				Login login = new Login();
				login.ShowDialog();
				// A one-pixel item size hides the tab headers, so pages can only be changed
				// through the toolbar.
				this.tabControl1.ItemSize = new Size(0, 1);
				// Toolbar items start hidden and become visible only after the login dialog has
				// closed.
				for (int j = 0; j < this.toolBar1.Items.Count; j++)
				{
					this.toolBar1.Items[j].Visible = true;
				}
			}
			catch (Exception value)
			{
				// Any startup failure is only logged, and the window still opens.
				LogHelper.AppendLog(value);
			}
		}
		private void Main_Load(object sender, EventArgs e)
		{
			LogHelper.AppendLog("组卷系统主页");
			try
			{
				this.resetcmb_kemu();
				// A null result from the count query is taken to mean the user tables do not exist
				// yet, so both are created once.
				if (this.MyMc.getnumsql("select count(*) from 用户管理") == null)
				{
					string name = "用户管理";
					Dictionary<string, string> dictionary = new Dictionary<string, string>();
					dictionary.Add("姓名", "varchar(255)");
					dictionary.Add("学号", "varchar(255)");
					dictionary.Add("身份证号", "varchar(255)");
					this.MyMc.CreateTable(name, dictionary);
					name = "错题汇总";
					dictionary = new Dictionary<string, string>();
					dictionary.Add("用户ID", "int");
					dictionary.Add("题目ID", "int");
					this.MyMc.CreateTable(name, dictionary);
				}
			}
			catch (Exception value)
			{
				DialogUtil.Tip(value);
				LogHelper.AppendLog(value);
			}
		}
		public void resetcmb_kemu()
		{
			this.cmb_kemu.Items.Clear();
			// Only rows whose 标识 is exactly two characters long count as subjects, in 标识 order.
			// The table is kept in a shared variable for the other pages.
			MyProject.MyProjectPublicVar.dtable = this.MyMc.getDataTable("select * from 系统设置 where len(标识)=2 order by 标识");
			for (int i = 0; i < MyProject.MyProjectPublicVar.dtable.Rows.Count; i++)
			{
				this.cmb_kemu.Items.Add(MyProject.MyProjectPublicVar.dtable.Rows[i]["内容"]);
			}
			if (this.cmb_kemu.Items.Count > 0)
			{
				// With a drop-down list, setting Text to an existing item selects it, which raises
				// cmb_kemu_SelectedIndexChanged.
				this.cmb_kemu.Text = this.cmb_kemu.Items[0].ToString();
			}
		}
		private void cmb_kemu_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Saves the subject name and index globally, then reloads only the page on screen; the
			// other pages pick up the change when they run ini later.
			MyProject.MyProjectPublicVar.kemu = this.cmb_kemu.SelectedItem.ToString();
			MyProject.MyProjectPublicVar.selectindex = this.cmb_kemu.SelectedIndex;
			if (this.tabControl1.SelectedTab == this.tab_tixing)
			{
				this.frm_kuangjia1.ini();
			}
			if (this.tabControl1.SelectedTab == this.tab_timu)
			{
				this.timu1.ini();
			}
			if (this.tabControl1.SelectedTab == this.tab_suiji)
			{
				this.ranFrm1.ini();
			}
			if (this.tabControl1.SelectedTab == this.tab_shijuan)
			{
				this.guanli1.ini();
			}
		}
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The subject bar is shown on the home, type, question and paper-management pages and
			// hidden on the two paper-building pages. The type page turns off the right-click
			// menu.
			if (this.tabControl1.SelectedTab == this.tab_home)
			{
				this.panel2.Visible = true;
				base.ContextMenuStrip = this.contextMenuStrip1;
			}
			if (this.tabControl1.SelectedTab == this.tab_tixing)
			{
				this.panel2.Visible = true;
				base.ContextMenuStrip = null;
			}
			if (this.tabControl1.SelectedTab == this.tab_timu)
			{
				this.panel2.Visible = true;
				base.ContextMenuStrip = this.contextMenuStrip1;
				this.timu1.ini();
			}
			if (this.tabControl1.SelectedTab == this.tab_suiji)
			{
				this.panel2.Visible = false;
				base.ContextMenuStrip = this.contextMenuStrip1;
			}
			if (this.tabControl1.SelectedTab == this.tab_shougong)
			{
				this.panel2.Visible = false;
				// Each visit to the manual paper page resets its first combo box to its first
				// entry.
				this.frm_Sg1.comboBox1.SelectedIndex = 0;
				base.ContextMenuStrip = this.contextMenuStrip1;
			}
			if (this.tabControl1.SelectedTab == this.tab_shijuan)
			{
				this.panel2.Visible = true;
				this.guanli1.ini();
				base.ContextMenuStrip = this.contextMenuStrip1;
			}
		}
		private void 退出系统ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LogHelper.AppendLog("退出系统");
			base.Close();
		}
		private void 用户设置ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			F_user f_user = new F_user();
			LogHelper.AppendLog("用户设置");
			f_user.ShowDialog();
		}
		private void 难易度设置ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MyProject.MyProjectPublicVar.Mean_SQL = "select * from 难易度设置";
			MyProject.MyProjectPublicVar.Mean_Table = "难易度设置";
			MyProject.MyProjectPublicVar.Mean_Field = "难易度";
			project project = new project();
			project.Text = "难易度设置";
			project.ShowDialog();
		}
		private void Main_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Closing the main window ends the whole application, including any other open forms.
			Application.Exit();
		}
		private void 设置标题ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LogHelper.AppendLog("设置标题");
			biaoti biaoti = new biaoti();
			biaoti.ShowDialog();
			// After the dialog, the title is read back from config.ini in the startup folder and
			// applied at once.
			MyModule.name_rj = new Ini(Application.StartupPath + "/config.ini").ReadValue("标题", "biaoti").Trim();
			base.Text = MyModule.name_rj;
		}
		private void 数据库备份ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LogHelper.AppendLog("组卷系统-数据库备份");
			if (DialogUtil.Confim("您确定要进行数据库备份吗？"))
			{
				try
				{
					// The default file name starts with the current year, month, day, hour and
					// minute written as digits.
					string text = string.Format("{0:yyyyMMddHHmm}", DateTime.Now);
					SaveFileDialog saveFileDialog = new SaveFileDialog();
					saveFileDialog.RestoreDirectory = true;
					saveFileDialog.Title = "请选择备份目录";
					saveFileDialog.Filter = "顶伯组卷系统数据库文件(*.LQ)|*.LQ";
					saveFileDialog.FileName = text + "（题库备份）.LQ";
					if (saveFileDialog.ShowDialog() == DialogResult.OK)
					{
						FileInfo fileInfo = new FileInfo(Application.StartupPath + "/info.exe");
						// The backup is a straight copy of info.exe from the startup folder, and
						// it replaces any file already at the chosen path.
						fileInfo.CopyTo(saveFileDialog.FileName, true);
						DialogUtil.Tip("数据库备份成功！");
						LogHelper.AppendLog("数据库备份成功");
					}
				}
				catch (Exception value)
				{
					DialogUtil.Tip(value);
					LogHelper.AppendLog(value);
				}
			}
		}
		private void 数据库还原ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LogHelper.AppendLog("组卷系统-数据库还原");
			if (DialogUtil.Confim("您确定要进行题库还原吗？"))
			{
				this.openFileDialog1.Filter = "顶伯组卷系统数据库文件(*.LQ)|*.LQ";
				this.openFileDialog1.FileName = "*.LQ";
				if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					try
					{
						FileInfo fileInfo = new FileInfo(this.openFileDialog1.FileName);
						if (fileInfo.Exists)
						{
							// Restore writes over info.exe, then reloads the subject list and the
							// user, random and manual paper pages so they read the restored data.
							fileInfo.CopyTo(Application.StartupPath + "/info.exe", true);
							DialogUtil.Tip("题库还原成功!");
							LogHelper.AppendLog("题库还原成功");
							this.resetcmb_kemu();
							this.controlUser1.ini();
							this.ranFrm1.ini();
							this.frm_Sg1.ini();
						}
					}
					catch (Exception value)
					{
						DialogUtil.Tip(value);
						LogHelper.AppendLog(value);
					}
				}
			}
		}
		private void 设置A4卷头_Click(object sender, EventArgs e)
		{
			LogHelper.AppendLog("组卷系统-设置A4卷头");
			// Each header item opens its .doc file with the shell's default program; if the file
			// is missing, nothing happens.
			string text = Application.StartupPath + "\\卷头\\竖版A4.doc";
			if (File.Exists(text))
			{
				Process.Start(text);
			}
		}
		private void 设置A3卷头ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LogHelper.AppendLog("组卷系统-设置A3卷头");
			string text = Application.StartupPath + "\\卷头\\横板A3.doc";
			if (File.Exists(text))
			{
				Process.Start(text);
			}
		}
		private void 设置B5卷头ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LogHelper.AppendLog("组卷系统-设置B5卷头");
			string text = Application.StartupPath + "\\卷头\\竖版B5.doc";
			if (File.Exists(text))
			{
				Process.Start(text);
			}
		}
		private void Main_FormClosing(object sender, FormClosingEventArgs e)
		{
			LogHelper.AppendLog("关闭系统");
			// When the global exit flag is set, the window closes without asking.
			if (!MyProject.MyProjectPublicVar.exit && !DialogUtil.Confim("确定关闭吗？"))
			{
				e.Cancel = true;
			}
		}
		private void bt_zhuce_Click(object sender, EventArgs e)
		{
			LogHelper.AppendLog("软件激活");
			Form4 form = new Form4();
			form.ShowDialog();
		}
		private void 软件注册ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LogHelper.AppendLog("软件注册");
			Form4 form = new Form4();
			form.ShowDialog();
		}
		private void 科目管理ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Frm_kemu frm_kemu = new Frm_kemu();
			frm_kemu.ShowDialog();
			// The subject list is rebuilt after the dialog closes so that added or renamed
			// subjects appear.
			this.resetcmb_kemu();
			LogHelper.AppendLog("科目管理");
		}
		private void toolBar1_SelectedIndexChanged_1(object sender, EventArgs e)
		{
			if (this.tabControl1.SelectedIndex == 7)
			{
				this.查看教程ToolStripMenuItem_Click(sender, e);
				return;
			}
			// Toolbar items 0 to 6 match the seven tab pages one for one, so the toolbar index is
			// used as the tab index.
			this.tabControl1.SelectedIndex = this.toolBar1.SelectedIndex;
		}
		private void toolStripStatusLabel9_Click(object sender, EventArgs e)
		{
			// The version window opens only if both network checks pass.
			if (this.MyMc.boolnet() && Myclass.boolConnect())
			{
				FormVersion formVersion = new FormVersion();
				formVersion.ShowDialog();
				return;
			}
			DialogUtil.Tip("网络连接不正常，请联网后再试！");
		}
		private void toolBar1_Click(object sender, EventArgs e)
		{
			// The eighth toolbar item (index 7) has no tab page; clicking it opens the tutorial
			// picture instead.
			if (this.toolBar1.SelectedIndex == 7)
			{
				this.查看教程ToolStripMenuItem_Click(sender, e);
			}
		}
		private void 查看教程ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Image image = null;
			// A cached picture in the startup folder comes first. Otherwise a QR code is built
			// from the soft name and order id, but only when the copy is registered, online and
			// has an order id; failing that, the built-in picture is used.
			string text = Application.StartupPath + "\\" + PublicRegVar.SoftName + "temp.jpg";
			if (File.Exists(text))
			{
				image = Image.FromFile(text);
			}
			else
			{
				if (PublicRegVar.boolreg && this.MyMc.boolnet() && Myclass.boolConnect() && !string.IsNullOrEmpty(PublicRegVar.orderid))
				{
					image = MakeQRClass.MakeQr(PublicRegVar.SoftName, PublicRegVar.orderid);
				}
				else
				{
					image = Resources.顶伯组卷系统;
				}
			}
			List<Image> list = new List<Image>
			{
				image
			};
			Frm_tishi frm_tishi = new Frm_tishi(base.Location, base.Size, list, "微信扫描二维码，查看软件相关教程");
			frm_tishi.pic.BackgroundImageLayout = ImageLayout.Zoom;
			frm_tishi.ShowDialog();
			// The picture is released once shown, so its file is not kept open.
			image.Dispose();
			LogHelper.AppendLog("查看教程");
		}
		private void controlUser1_BtnCellClicked(object sender, EventArgs e)
		{
			int userId;
			// If the user id does not parse, userId stays 0.
			int.TryParse(Convert.ToString(MyProject.MyProjectPublicVar.userid), out userId);
			// Lists the questions this user got wrong, joined with the question bank and ordered
			// by record id.
			this.controlWQ1.ini("select a.id,a.题目ID,b.科目,b.题目类型,b.题目,b.答案 from 错题汇总 a inner join 题库 b on (a.题目id=b.id and a.用户ID=" + userId + ") order by a.id");
		}
		private void 图片路径更新ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Passes every question and answer through DealHtml.updatahtml and writes them back in
			// a single batch; an empty bank does nothing and logs nothing.
			DataTable dataTable = this.MyMc.getDataTable("select id,题目,答案 from 题库");
			if (dataTable != null && dataTable.Rows.Count > 0)
			{
				List<SqlStrParameter> list = new List<SqlStrParameter>();
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					// The placeholders @0, @1 and @2 take the pram entries in order: new question,
					// new answer, record id.
					string strsql = " update 题库 set 题目=@0,答案=@1 where id=@2";
					string text = DealHtml.updatahtml(dataTable.Rows[i]["题目"].ToString());
					string text2 = DealHtml.updatahtml(dataTable.Rows[i]["答案"].ToString());
					list.Add(new SqlStrParameter
					{
						strsql = strsql,
						pram = new string[]
						{
							text,
							text2,
							dataTable.Rows[i]["ID"].ToString()
						}
					});
				}
				if (list?.Count > 0)
				{
					this.MyMc.getsqlcom(list);
				}
				LogHelper.AppendLog("图片路径更新");
			}
		}
	}
}
