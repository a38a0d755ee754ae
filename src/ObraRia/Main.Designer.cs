using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;
using ObraRia.Properties;
using MyProject;
using Paway.Windows.Forms;
using RegClass;

namespace ObraRia
{
	public partial class Main : _360Form
	{
		private IContainer components;

		private ImageList imageList1;

		public OpenFileDialog openFileDialog1;

		private Paway.Windows.Forms.ToolBar toolBar1;

		private TabControl tabControl1;

		private TabPage tab_home;

		private QQButton bt_zhuce;

		private TabPage tab_tixing;

		private Panel panel1;

		private TabPage tab_timu;

		private TabPage tab_suiji;

		private Panel panel4;

		private TabPage tab_shougong;

		private TabPage tab_shijuan;

		private Frm_kuangjia frm_kuangjia1;

		private timu timu1;

		private RanFrm ranFrm1;

		private guanli guanli1;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem 难易度设置ToolStripMenuItem;

		private ToolStripMenuItem 题库备份ToolStripMenuItem;

		private ToolStripMenuItem 题库还原ToolStripMenuItem;

		private ToolStripMenuItem 设置标题ToolStripMenuItem;

		private ToolStripMenuItem 用户设置ToolStripMenuItem;

		private ToolStripMenuItem 退出系统ToolStripMenuItem;

		private ToolStripMenuItem 软件注册ToolStripMenuItem;

		private Panel panel2;

		private ComboBox cmb_kemu;

		private Label label5;

		private ToolStripMenuItem 科目管理ToolStripMenuItem;

		private Frm_Sg1 frm_Sg1;

		private StatusStrip statusStrip1;

		private ToolStripStatusLabel toolStripStatusLabel5;

		private ToolStripStatusLabel lb_time;

		private ToolStripStatusLabel toolStripStatusLabel7;

		private ToolStripStatusLabel toolStripStatusLabel8;

		private ToolStripStatusLabel toolStripStatusLabel9;

		private ToolStripMenuItem 设置卷头ToolStripMenuItem;

		private ToolStripMenuItem 设置A4卷头ToolStripMenuItem;

		private ToolStripMenuItem 设置A3卷头ToolStripMenuItem;

		private ToolStripMenuItem 设置B5卷头ToolStripMenuItem;

		private ToolStripMenuItem 查看教程ToolStripMenuItem;

		private TabPage tab_manage;

		private ControlUser controlUser1;

		private ControlWQ controlWQ1;

		private ToolStripMenuItem 图片路径更新ToolStripMenuItem;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Main));
			this.imageList1 = new ImageList(this.components);
			this.openFileDialog1 = new OpenFileDialog();
			this.toolBar1 = new Paway.Windows.Forms.ToolBar();
			this.tabControl1 = new TabControl();
			this.tab_home = new TabPage();
			this.bt_zhuce = new QQButton();
			this.tab_tixing = new TabPage();
			this.panel1 = new Panel();
			this.frm_kuangjia1 = new Frm_kuangjia();
			this.tab_timu = new TabPage();
			this.timu1 = new timu();
			this.tab_suiji = new TabPage();
			this.panel4 = new Panel();
			this.ranFrm1 = new RanFrm();
			this.tab_shougong = new TabPage();
			this.frm_Sg1 = new Frm_Sg1();
			this.tab_shijuan = new TabPage();
			this.guanli1 = new guanli();
			this.tab_manage = new TabPage();
			this.controlWQ1 = new ControlWQ();
			this.controlUser1 = new ControlUser();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.查看教程ToolStripMenuItem = new ToolStripMenuItem();
			this.设置卷头ToolStripMenuItem = new ToolStripMenuItem();
			this.设置A4卷头ToolStripMenuItem = new ToolStripMenuItem();
			this.设置A3卷头ToolStripMenuItem = new ToolStripMenuItem();
			this.设置B5卷头ToolStripMenuItem = new ToolStripMenuItem();
			this.科目管理ToolStripMenuItem = new ToolStripMenuItem();
			this.难易度设置ToolStripMenuItem = new ToolStripMenuItem();
			this.题库备份ToolStripMenuItem = new ToolStripMenuItem();
			this.题库还原ToolStripMenuItem = new ToolStripMenuItem();
			this.设置标题ToolStripMenuItem = new ToolStripMenuItem();
			this.用户设置ToolStripMenuItem = new ToolStripMenuItem();
			this.图片路径更新ToolStripMenuItem = new ToolStripMenuItem();
			this.软件注册ToolStripMenuItem = new ToolStripMenuItem();
			this.退出系统ToolStripMenuItem = new ToolStripMenuItem();
			this.panel2 = new Panel();
			this.cmb_kemu = new ComboBox();
			this.label5 = new Label();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatusLabel5 = new ToolStripStatusLabel();
			this.lb_time = new ToolStripStatusLabel();
			this.toolStripStatusLabel7 = new ToolStripStatusLabel();
			this.toolStripStatusLabel8 = new ToolStripStatusLabel();
			this.toolStripStatusLabel9 = new ToolStripStatusLabel();
			this.tabControl1.SuspendLayout();
			this.tab_home.SuspendLayout();
			this.tab_tixing.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tab_timu.SuspendLayout();
			this.tab_suiji.SuspendLayout();
			this.panel4.SuspendLayout();
			this.tab_shougong.SuspendLayout();
			this.tab_shijuan.SuspendLayout();
			this.tab_manage.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			base.SuspendLayout();
			this.imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList1.ImageStream");
			this.imageList1.TransparentColor = Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "MYSL.ICO");
			this.imageList1.Images.SetKeyName(1, "LOGGER.ICO");
			this.openFileDialog1.FileName = "openFileDialog1";
			this.toolBar1.BackColor = Color.Transparent;
			this.toolBar1.Dock = DockStyle.Top;
			this.toolBar1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.toolBar1.Items.Add(new ToolItem
			{
				Image = Resources.onebit_01,
				Tag = null,
				Text = "首  页",
				Visible = false
			});
			this.toolBar1.Items.Add(new ToolItem
			{
				Image = Resources._1,
				Tag = null,
				Text = "题型设置",
				Visible = false
			});
			this.toolBar1.Items.Add(new ToolItem
			{
				Image = Resources.onebit_09,
				Tag = null,
				Text = "编辑题目",
				Visible = false
			});
			this.toolBar1.Items.Add(new ToolItem
			{
				Image = Resources.历史练习,
				Tag = null,
				Text = "随机组卷",
				Visible = false
			});
			this.toolBar1.Items.Add(new ToolItem
			{
				Image = Resources.每日一练,
				Tag = null,
				Text = "手工组卷",
				Visible = false
			});
			this.toolBar1.Items.Add(new ToolItem
			{
				Image = Resources.onebit_20,
				Tag = null,
				Text = "试卷管理",
				Visible = false
			});
			this.toolBar1.Items.Add(new ToolItem
			{
				Image = Resources.管理,
				Tag = null,
				Text = "人员管理",
				Visible = false
			});
			this.toolBar1.Items.Add(new ToolItem
			{
				Image = Resources.LOGO,
				Tag = null,
				Text = "查看教程",
				Visible = false
			});
			this.toolBar1.ItemSpace = 9;
			this.toolBar1.Location = new Point(3, 26);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.SelectedIndex = 0;
			this.toolBar1.Size = new Size(1084, 82);
			this.toolBar1.TabIndex = 43;
			this.toolBar1.Text = "toolBar1";
			this.toolBar1.SelectedIndexChanged += new EventHandler(this.toolBar1_SelectedIndexChanged_1);
			this.toolBar1.Click += new EventHandler(this.toolBar1_Click);
			this.tabControl1.Appearance = TabAppearance.FlatButtons;
			this.tabControl1.Controls.Add(this.tab_home);
			this.tabControl1.Controls.Add(this.tab_tixing);
			this.tabControl1.Controls.Add(this.tab_timu);
			this.tabControl1.Controls.Add(this.tab_suiji);
			this.tabControl1.Controls.Add(this.tab_shougong);
			this.tabControl1.Controls.Add(this.tab_shijuan);
			this.tabControl1.Controls.Add(this.tab_manage);
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.Font = new Font("宋体", 9f);
			this.tabControl1.ItemSize = new Size(60, 20);
			this.tabControl1.Location = new Point(3, 146);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(1084, 422);
			this.tabControl1.SizeMode = TabSizeMode.Fixed;
			this.tabControl1.TabIndex = 44;
			this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
			this.tab_home.BackgroundImage = Resources.BackImage;
			this.tab_home.BackgroundImageLayout = ImageLayout.Stretch;
			this.tab_home.Controls.Add(this.bt_zhuce);
			this.tab_home.ForeColor = Color.Black;
			this.tab_home.Location = new Point(4, 24);
			this.tab_home.Name = "tab_home";
			this.tab_home.Size = new Size(1076, 394);
			this.tab_home.TabIndex = 5;
			this.tab_home.Text = "首页";
			this.tab_home.UseVisualStyleBackColor = true;
			this.bt_zhuce.Anchor = AnchorStyles.None;
			this.bt_zhuce.BackColor = Color.Transparent;
			this.bt_zhuce.DownImage = (Image)componentResourceManager.GetObject("bt_zhuce.DownImage");
			this.bt_zhuce.Font = new Font("微软雅黑", 17.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.bt_zhuce.ForeColor = Color.ForestGreen;
			this.bt_zhuce.Image = null;
			this.bt_zhuce.IsShowBorder = true;
			this.bt_zhuce.Location = new Point(418, 137);
			this.bt_zhuce.MoveImage = (Image)componentResourceManager.GetObject("bt_zhuce.MoveImage");
			this.bt_zhuce.Name = "bt_zhuce";
			this.bt_zhuce.NormalImage = (Image)componentResourceManager.GetObject("bt_zhuce.NormalImage");
			this.bt_zhuce.Size = new Size(230, 85);
			this.bt_zhuce.TabIndex = 0;
			this.bt_zhuce.Text = "激   活";
			this.bt_zhuce.UseVisualStyleBackColor = false;
			this.bt_zhuce.Click += new EventHandler(this.bt_zhuce_Click);
			this.tab_tixing.BackgroundImageLayout = ImageLayout.Stretch;
			this.tab_tixing.Controls.Add(this.panel1);
			this.tab_tixing.Location = new Point(4, 24);
			this.tab_tixing.Name = "tab_tixing";
			this.tab_tixing.Padding = new Padding(3);
			this.tab_tixing.Size = new Size(1032, 355);
			this.tab_tixing.TabIndex = 1;
			this.tab_tixing.Text = "题目类型";
			this.tab_tixing.UseVisualStyleBackColor = true;
			this.panel1.Controls.Add(this.frm_kuangjia1);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(1026, 349);
			this.panel1.TabIndex = 73;
			this.frm_kuangjia1.Dock = DockStyle.Fill;
			this.frm_kuangjia1.Location = new Point(0, 0);
			this.frm_kuangjia1.Margin = new Padding(4, 4, 4, 4);
			this.frm_kuangjia1.Name = "frm_kuangjia1";
			this.frm_kuangjia1.Size = new Size(1026, 349);
			this.frm_kuangjia1.TabIndex = 0;
			this.tab_timu.BackgroundImageLayout = ImageLayout.Stretch;
			this.tab_timu.Controls.Add(this.timu1);
			this.tab_timu.Location = new Point(4, 24);
			this.tab_timu.Name = "tab_timu";
			this.tab_timu.Padding = new Padding(3);
			this.tab_timu.Size = new Size(1032, 355);
			this.tab_timu.TabIndex = 0;
			this.tab_timu.Text = "编辑题库";
			this.tab_timu.UseVisualStyleBackColor = true;
			this.timu1.Dock = DockStyle.Fill;
			this.timu1.Location = new Point(3, 3);
			this.timu1.Margin = new Padding(4, 4, 4, 4);
			this.timu1.Name = "timu1";
			this.timu1.Size = new Size(1026, 349);
			this.timu1.TabIndex = 0;
			this.tab_suiji.BackgroundImageLayout = ImageLayout.Stretch;
			this.tab_suiji.Controls.Add(this.panel4);
			this.tab_suiji.Location = new Point(4, 24);
			this.tab_suiji.Name = "tab_suiji";
			this.tab_suiji.Size = new Size(1032, 355);
			this.tab_suiji.TabIndex = 2;
			this.tab_suiji.Text = "随机组卷";
			this.tab_suiji.UseVisualStyleBackColor = true;
			this.panel4.Controls.Add(this.ranFrm1);
			this.panel4.Dock = DockStyle.Fill;
			this.panel4.Location = new Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(1032, 355);
			this.panel4.TabIndex = 1;
			this.ranFrm1.Dock = DockStyle.Fill;
			this.ranFrm1.Location = new Point(0, 0);
			this.ranFrm1.Margin = new Padding(4, 4, 4, 4);
			this.ranFrm1.Name = "ranFrm1";
			this.ranFrm1.Size = new Size(1032, 355);
			this.ranFrm1.TabIndex = 0;
			this.tab_shougong.Controls.Add(this.frm_Sg1);
			this.tab_shougong.Location = new Point(4, 24);
			this.tab_shougong.Name = "tab_shougong";
			this.tab_shougong.Size = new Size(1032, 355);
			this.tab_shougong.TabIndex = 3;
			this.tab_shougong.Text = "手工组卷";
			this.tab_shougong.UseVisualStyleBackColor = true;
			this.frm_Sg1.Dock = DockStyle.Fill;
			this.frm_Sg1.Location = new Point(0, 0);
			this.frm_Sg1.Margin = new Padding(4, 4, 4, 4);
			this.frm_Sg1.Name = "frm_Sg1";
			this.frm_Sg1.Size = new Size(1032, 355);
			this.frm_Sg1.TabIndex = 0;
			this.tab_shijuan.Controls.Add(this.guanli1);
			this.tab_shijuan.Location = new Point(4, 24);
			this.tab_shijuan.Name = "tab_shijuan";
			this.tab_shijuan.Size = new Size(1032, 355);
			this.tab_shijuan.TabIndex = 4;
			this.tab_shijuan.Text = "试卷管理";
			this.tab_shijuan.UseVisualStyleBackColor = true;
			this.guanli1.Dock = DockStyle.Fill;
			this.guanli1.Location = new Point(0, 0);
			this.guanli1.Margin = new Padding(4, 4, 4, 4);
			this.guanli1.Name = "guanli1";
			this.guanli1.Size = new Size(1032, 355);
			this.guanli1.TabIndex = 0;
			this.tab_manage.Controls.Add(this.controlWQ1);
			this.tab_manage.Controls.Add(this.controlUser1);
			this.tab_manage.Location = new Point(4, 24);
			this.tab_manage.Name = "tab_manage";
			this.tab_manage.Size = new Size(1032, 355);
			this.tab_manage.TabIndex = 6;
			this.tab_manage.Text = "人员管理";
			this.tab_manage.UseVisualStyleBackColor = true;
			this.controlWQ1.Dock = DockStyle.Fill;
			this.controlWQ1.Location = new Point(387, 0);
			this.controlWQ1.Margin = new Padding(4, 4, 4, 4);
			this.controlWQ1.Name = "controlWQ1";
			this.controlWQ1.Size = new Size(645, 355);
			this.controlWQ1.TabIndex = 1;
			this.controlUser1.Dock = DockStyle.Left;
			this.controlUser1.Location = new Point(0, 0);
			this.controlUser1.Margin = new Padding(5, 5, 5, 5);
			this.controlUser1.Name = "controlUser1";
			this.controlUser1.Size = new Size(387, 355);
			this.controlUser1.TabIndex = 0;
			this.controlUser1.BtnCellClicked += new ControlUser.BtnCellClickHandle(this.controlUser1_BtnCellClicked);
			this.contextMenuStrip1.ImageScalingSize = new Size(20, 20);
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.查看教程ToolStripMenuItem,
				this.设置卷头ToolStripMenuItem,
				this.科目管理ToolStripMenuItem,
				this.难易度设置ToolStripMenuItem,
				this.题库备份ToolStripMenuItem,
				this.题库还原ToolStripMenuItem,
				this.设置标题ToolStripMenuItem,
				this.用户设置ToolStripMenuItem,
				this.图片路径更新ToolStripMenuItem,
				this.软件注册ToolStripMenuItem,
				this.退出系统ToolStripMenuItem
			});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new Size(149, 246);
			this.查看教程ToolStripMenuItem.ForeColor = Color.Black;
			this.查看教程ToolStripMenuItem.Name = "查看教程ToolStripMenuItem";
			this.查看教程ToolStripMenuItem.Size = new Size(148, 22);
			this.查看教程ToolStripMenuItem.Text = "查看教程";
			this.查看教程ToolStripMenuItem.Click += new EventHandler(this.查看教程ToolStripMenuItem_Click);
			this.设置卷头ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.设置A4卷头ToolStripMenuItem,
				this.设置A3卷头ToolStripMenuItem,
				this.设置B5卷头ToolStripMenuItem
			});
			this.设置卷头ToolStripMenuItem.ForeColor = Color.Black;
			this.设置卷头ToolStripMenuItem.Name = "设置卷头ToolStripMenuItem";
			this.设置卷头ToolStripMenuItem.Size = new Size(148, 22);
			this.设置卷头ToolStripMenuItem.Text = "设置卷头";
			this.设置A4卷头ToolStripMenuItem.ForeColor = Color.Black;
			this.设置A4卷头ToolStripMenuItem.Name = "设置A4卷头ToolStripMenuItem";
			this.设置A4卷头ToolStripMenuItem.Size = new Size(139, 22);
			this.设置A4卷头ToolStripMenuItem.Text = "设置A4卷头";
			this.设置A4卷头ToolStripMenuItem.Click += new EventHandler(this.设置A4卷头_Click);
			this.设置A3卷头ToolStripMenuItem.ForeColor = Color.Black;
			this.设置A3卷头ToolStripMenuItem.Name = "设置A3卷头ToolStripMenuItem";
			this.设置A3卷头ToolStripMenuItem.Size = new Size(139, 22);
			this.设置A3卷头ToolStripMenuItem.Text = "设置A3卷头";
			this.设置A3卷头ToolStripMenuItem.Click += new EventHandler(this.设置A3卷头ToolStripMenuItem_Click);
			this.设置B5卷头ToolStripMenuItem.ForeColor = Color.Black;
			this.设置B5卷头ToolStripMenuItem.Name = "设置B5卷头ToolStripMenuItem";
			this.设置B5卷头ToolStripMenuItem.Size = new Size(139, 22);
			this.设置B5卷头ToolStripMenuItem.Text = "设置B5卷头";
			this.设置B5卷头ToolStripMenuItem.Click += new EventHandler(this.设置B5卷头ToolStripMenuItem_Click);
			this.科目管理ToolStripMenuItem.ForeColor = Color.Black;
			this.科目管理ToolStripMenuItem.Name = "科目管理ToolStripMenuItem";
			this.科目管理ToolStripMenuItem.Size = new Size(148, 22);
			this.科目管理ToolStripMenuItem.Text = "科目管理";
			this.科目管理ToolStripMenuItem.Click += new EventHandler(this.科目管理ToolStripMenuItem_Click);
			this.难易度设置ToolStripMenuItem.ForeColor = Color.Black;
			this.难易度设置ToolStripMenuItem.Name = "难易度设置ToolStripMenuItem";
			this.难易度设置ToolStripMenuItem.Size = new Size(148, 22);
			this.难易度设置ToolStripMenuItem.Text = "难易度设置";
			this.难易度设置ToolStripMenuItem.Click += new EventHandler(this.难易度设置ToolStripMenuItem_Click);
			this.题库备份ToolStripMenuItem.ForeColor = Color.Black;
			this.题库备份ToolStripMenuItem.Name = "题库备份ToolStripMenuItem";
			this.题库备份ToolStripMenuItem.Size = new Size(148, 22);
			this.题库备份ToolStripMenuItem.Text = "题库备份";
			this.题库备份ToolStripMenuItem.Click += new EventHandler(this.数据库备份ToolStripMenuItem_Click);
			this.题库还原ToolStripMenuItem.ForeColor = Color.Black;
			this.题库还原ToolStripMenuItem.Name = "题库还原ToolStripMenuItem";
			this.题库还原ToolStripMenuItem.Size = new Size(148, 22);
			this.题库还原ToolStripMenuItem.Text = "题库还原";
			this.题库还原ToolStripMenuItem.Click += new EventHandler(this.数据库还原ToolStripMenuItem_Click);
			this.设置标题ToolStripMenuItem.ForeColor = Color.Black;
			this.设置标题ToolStripMenuItem.Name = "设置标题ToolStripMenuItem";
			this.设置标题ToolStripMenuItem.Size = new Size(148, 22);
			this.设置标题ToolStripMenuItem.Text = "设置标题";
			this.设置标题ToolStripMenuItem.Click += new EventHandler(this.设置标题ToolStripMenuItem_Click);
			this.用户设置ToolStripMenuItem.ForeColor = Color.Black;
			this.用户设置ToolStripMenuItem.Name = "用户设置ToolStripMenuItem";
			this.用户设置ToolStripMenuItem.Size = new Size(148, 22);
			this.用户设置ToolStripMenuItem.Text = "用户设置";
			this.用户设置ToolStripMenuItem.Click += new EventHandler(this.用户设置ToolStripMenuItem_Click);
			this.图片路径更新ToolStripMenuItem.ForeColor = Color.Black;
			this.图片路径更新ToolStripMenuItem.Name = "图片路径更新ToolStripMenuItem";
			this.图片路径更新ToolStripMenuItem.Size = new Size(148, 22);
			this.图片路径更新ToolStripMenuItem.Text = "图片路径更新";
			this.图片路径更新ToolStripMenuItem.Click += new EventHandler(this.图片路径更新ToolStripMenuItem_Click);
			this.软件注册ToolStripMenuItem.ForeColor = Color.Black;
			this.软件注册ToolStripMenuItem.Name = "软件注册ToolStripMenuItem";
			this.软件注册ToolStripMenuItem.Size = new Size(148, 22);
			this.软件注册ToolStripMenuItem.Text = "软件注册";
			this.软件注册ToolStripMenuItem.Click += new EventHandler(this.软件注册ToolStripMenuItem_Click);
			this.退出系统ToolStripMenuItem.ForeColor = Color.Black;
			this.退出系统ToolStripMenuItem.Name = "退出系统ToolStripMenuItem";
			this.退出系统ToolStripMenuItem.Size = new Size(148, 22);
			this.退出系统ToolStripMenuItem.Text = "退出系统";
			this.退出系统ToolStripMenuItem.Click += new EventHandler(this.退出系统ToolStripMenuItem_Click);
			this.panel2.Controls.Add(this.cmb_kemu);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Dock = DockStyle.Top;
			this.panel2.Location = new Point(3, 108);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(1084, 38);
			this.panel2.TabIndex = 48;
			this.cmb_kemu.Anchor = AnchorStyles.None;
			this.cmb_kemu.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_kemu.Font = new Font("宋体", 13f);
			this.cmb_kemu.FormattingEnabled = true;
			this.cmb_kemu.Location = new Point(463, 8);
			this.cmb_kemu.Name = "cmb_kemu";
			this.cmb_kemu.Size = new Size(285, 25);
			this.cmb_kemu.TabIndex = 71;
			this.cmb_kemu.SelectedIndexChanged += new EventHandler(this.cmb_kemu_SelectedIndexChanged);
			this.label5.Anchor = AnchorStyles.None;
			this.label5.AutoSize = true;
			this.label5.Font = new Font("宋体", 13f, FontStyle.Bold);
			this.label5.ForeColor = Color.White;
			this.label5.Location = new Point(337, 11);
			this.label5.Name = "label5";
			this.label5.Size = new Size(113, 18);
			this.label5.TabIndex = 70;
			this.label5.Tag = "  ";
			this.label5.Text = "请选择科目:";
			this.statusStrip1.BackColor = SystemColors.ControlLight;
			this.statusStrip1.ImageScalingSize = new Size(20, 20);
			this.statusStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripStatusLabel5,
				this.lb_time,
				this.toolStripStatusLabel7,
				this.toolStripStatusLabel8,
				this.toolStripStatusLabel9
			});
			this.statusStrip1.Location = new Point(3, 568);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(1084, 22);
			this.statusStrip1.TabIndex = 49;
			this.statusStrip1.Text = "statusStrip1";
			this.toolStripStatusLabel5.ForeColor = Color.Black;
			this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
			this.toolStripStatusLabel5.Size = new Size(68, 17);
			this.toolStripStatusLabel5.Text = "软件作者：";
			this.lb_time.ForeColor = Color.Black;
			this.lb_time.Name = "lb_time";
			this.lb_time.Size = new Size(152, 17);
			this.lb_time.Text = "上海顶伯软件科技有限公司";
			this.toolStripStatusLabel7.ForeColor = Color.Black;
			this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
			this.toolStripStatusLabel7.Size = new Size(748, 17);
			this.toolStripStatusLabel7.Spring = true;
			this.toolStripStatusLabel7.Text = "软件版本：";
			this.toolStripStatusLabel7.TextAlign = ContentAlignment.MiddleRight;
			this.toolStripStatusLabel8.ForeColor = Color.Black;
			this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
			this.toolStripStatusLabel8.Size = new Size(45, 17);
			this.toolStripStatusLabel8.Text = "0.0.0.0";
			this.toolStripStatusLabel9.ActiveLinkColor = SystemColors.Highlight;
			this.toolStripStatusLabel9.ForeColor = Color.Black;
			this.toolStripStatusLabel9.IsLink = true;
			this.toolStripStatusLabel9.LinkColor = Color.Black;
			this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
			this.toolStripStatusLabel9.Size = new Size(56, 17);
			this.toolStripStatusLabel9.Text = "版本检测";
			this.toolStripStatusLabel9.VisitedLinkColor = Color.Black;
			this.toolStripStatusLabel9.Click += new EventHandler(this.toolStripStatusLabel9_Click);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Highlight;
			this.BackgroundImageLayout = ImageLayout.Stretch;
			base.ClientSize = new Size(1090, 593);
			base.ContextMenuStrip = this.contextMenuStrip1;
			base.Controls.Add(this.tabControl1);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.toolBar1);
			base.Controls.Add(this.statusStrip1);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "Main";
			base.Padding = new Padding(3, 26, 3, 3);
			base.StartPosition = FormStartPosition.CenterScreen;
			base.SysMenus = this.contextMenuStrip1;
			base.FormClosing += new FormClosingEventHandler(this.Main_FormClosing);
			base.FormClosed += new FormClosedEventHandler(this.Main_FormClosed);
			base.Load += new EventHandler(this.Main_Load);
			this.tabControl1.ResumeLayout(false);
			this.tab_home.ResumeLayout(false);
			this.tab_tixing.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tab_timu.ResumeLayout(false);
			this.tab_suiji.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.tab_shougong.ResumeLayout(false);
			this.tab_shijuan.ResumeLayout(false);
			this.tab_manage.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
