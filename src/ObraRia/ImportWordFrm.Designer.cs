namespace ObraRia
{
    partial class ImportWordFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportWordFrm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbKemu = new System.Windows.Forms.ComboBox();
            this.lab_kemu = new System.Windows.Forms.Label();
            this.lab_zhangjie = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.cmb_tixing = new System.Windows.Forms.ComboBox();
            this.lab_zhishidian = new System.Windows.Forms.Label();
            this.lab_level = new System.Windows.Forms.Label();
            this.lab_tixing = new System.Windows.Forms.Label();
            this.cmbNode = new System.Windows.Forms.ComboBox();
            this.cmbLevel = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btn_edit = new Paway.Windows.Forms.QQButton();
            this.btn_jiance = new Paway.Windows.Forms.QQButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolbtn_add = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_updata = new System.Windows.Forms.ToolStripButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.题目类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.题目 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.答案 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.webhtml = new System.Windows.Forms.WebBrowser();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button1 = new Paway.Windows.Forms.QQButton();
            this.btn_keep = new Paway.Windows.Forms.QQButton();
            this.btn_del = new Paway.Windows.Forms.QQButton();
            this.btn_updata = new Paway.Windows.Forms.QQButton();
            this.btn_reset = new Paway.Windows.Forms.QQButton();
            this.btn_Import = new Paway.Windows.Forms.QQButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnFile = new Paway.Windows.Forms.QQButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.lbTips = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(201, 299);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "1.请选择要导入题目基本信息";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(40, 41);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(120, 16);
            this.checkBox1.TabIndex = 61;
            this.checkBox1.Text = "自动识别题目类型";
            this.checkBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.cmbKemu, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lab_kemu, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lab_zhangjie, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbGroup, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmb_tixing, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lab_zhishidian, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lab_level, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lab_tixing, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbNode, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbLevel, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 166);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(195, 130);
            this.tableLayoutPanel1.TabIndex = 89;
            // 
            // cmbKemu
            // 
            this.cmbKemu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbKemu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKemu.FormattingEnabled = true;
            this.cmbKemu.Location = new System.Drawing.Point(83, 3);
            this.cmbKemu.Name = "cmbKemu";
            this.cmbKemu.Size = new System.Drawing.Size(109, 20);
            this.cmbKemu.TabIndex = 45;
            this.cmbKemu.TextChanged += new System.EventHandler(this.cmbKemu_TextChanged);
            // 
            // lab_kemu
            // 
            this.lab_kemu.AutoSize = true;
            this.lab_kemu.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_kemu.Location = new System.Drawing.Point(36, 0);
            this.lab_kemu.Name = "lab_kemu";
            this.lab_kemu.Size = new System.Drawing.Size(41, 25);
            this.lab_kemu.TabIndex = 44;
            this.lab_kemu.Text = "科目：";
            this.lab_kemu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_zhangjie
            // 
            this.lab_zhangjie.AutoSize = true;
            this.lab_zhangjie.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_zhangjie.Location = new System.Drawing.Point(36, 25);
            this.lab_zhangjie.Name = "lab_zhangjie";
            this.lab_zhangjie.Size = new System.Drawing.Size(41, 25);
            this.lab_zhangjie.TabIndex = 50;
            this.lab_zhangjie.Text = "章节：";
            this.lab_zhangjie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbGroup
            // 
            this.cmbGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(83, 28);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(109, 20);
            this.cmbGroup.TabIndex = 51;
            this.cmbGroup.TextChanged += new System.EventHandler(this.cmbGroup_TextChanged);
            // 
            // cmb_tixing
            // 
            this.cmb_tixing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_tixing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_tixing.FormattingEnabled = true;
            this.cmb_tixing.Location = new System.Drawing.Point(83, 78);
            this.cmb_tixing.Name = "cmb_tixing";
            this.cmb_tixing.Size = new System.Drawing.Size(109, 20);
            this.cmb_tixing.TabIndex = 55;
            // 
            // lab_zhishidian
            // 
            this.lab_zhishidian.AutoSize = true;
            this.lab_zhishidian.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_zhishidian.Location = new System.Drawing.Point(24, 50);
            this.lab_zhishidian.Name = "lab_zhishidian";
            this.lab_zhishidian.Size = new System.Drawing.Size(53, 25);
            this.lab_zhishidian.TabIndex = 46;
            this.lab_zhishidian.Text = "知识点：";
            this.lab_zhishidian.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_level
            // 
            this.lab_level.AutoSize = true;
            this.lab_level.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_level.Location = new System.Drawing.Point(24, 100);
            this.lab_level.Name = "lab_level";
            this.lab_level.Size = new System.Drawing.Size(53, 30);
            this.lab_level.TabIndex = 48;
            this.lab_level.Text = "难易度：";
            this.lab_level.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_tixing
            // 
            this.lab_tixing.AutoSize = true;
            this.lab_tixing.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_tixing.Location = new System.Drawing.Point(12, 75);
            this.lab_tixing.Name = "lab_tixing";
            this.lab_tixing.Size = new System.Drawing.Size(65, 25);
            this.lab_tixing.TabIndex = 52;
            this.lab_tixing.Text = "题目类型：";
            this.lab_tixing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbNode
            // 
            this.cmbNode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbNode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNode.FormattingEnabled = true;
            this.cmbNode.Location = new System.Drawing.Point(83, 53);
            this.cmbNode.Name = "cmbNode";
            this.cmbNode.Size = new System.Drawing.Size(109, 20);
            this.cmbNode.TabIndex = 47;
            // 
            // cmbLevel
            // 
            this.cmbLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel.FormattingEnabled = true;
            this.cmbLevel.Location = new System.Drawing.Point(83, 103);
            this.cmbLevel.Name = "cmbLevel";
            this.cmbLevel.Size = new System.Drawing.Size(109, 20);
            this.cmbLevel.TabIndex = 49;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 299);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox2.Size = new System.Drawing.Size(201, 221);
            this.groupBox2.TabIndex = 49;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "2.word格式";
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Sienna;
            this.label6.Location = new System.Drawing.Point(5, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(191, 170);
            this.label6.TabIndex = 7;
            this.label6.Text = "在题库文档中 每一段落（段落是以回车符来划分的）为一个单元，每一个段落有以下几种形式：\r\n\r\n1、如果以阿拉伯数字开始，则表明这一段是题干;\r\n\r\n2、如果以“正确答案：”、“答案：”或者“答：”字开始，则表明这一段是答案";
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(5, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(191, 27);
            this.label5.TabIndex = 6;
            this.label5.Text = "注意： 文档内题目格式必须为以下格式";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.splitContainer2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1209, 520);
            this.panel1.TabIndex = 51;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer2.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer2.Size = new System.Drawing.Size(1209, 520);
            this.splitContainer2.SplitterDistance = 201;
            this.splitContainer2.SplitterWidth = 8;
            this.splitContainer2.TabIndex = 89;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(120, 30);
            this.tabControl1.Location = new System.Drawing.Point(0, 57);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1000, 463);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 56;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.webBrowser1);
            this.tabPage1.Controls.Add(this.richTextBox1);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.toolStrip1);
            this.tabPage1.Location = new System.Drawing.Point(4, 34);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(992, 425);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "";
            this.tabPage1.Text = "题库";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(3, 30);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(986, 335);
            this.webBrowser1.TabIndex = 57;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(3, 30);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(986, 335);
            this.richTextBox1.TabIndex = 87;
            this.richTextBox1.Text = "";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btn_edit);
            this.groupBox5.Controls.Add(this.btn_jiance);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox5.Location = new System.Drawing.Point(3, 365);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(986, 57);
            this.groupBox5.TabIndex = 88;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "操作按钮";
            // 
            // btn_edit
            // 
            this.btn_edit.BackColor = System.Drawing.Color.Transparent;
            this.btn_edit.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_edit.DownImage")));
            this.btn_edit.Enabled = false;
            this.btn_edit.Image = null;
            this.btn_edit.IsShowBorder = true;
            this.btn_edit.Location = new System.Drawing.Point(470, 18);
            this.btn_edit.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_edit.MoveImage")));
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_edit.NormalImage")));
            this.btn_edit.Size = new System.Drawing.Size(90, 31);
            this.btn_edit.TabIndex = 56;
            this.btn_edit.Text = "编辑题目";
            this.btn_edit.UseVisualStyleBackColor = true;
            this.btn_edit.Click += new System.EventHandler(this.button3_Click);
            // 
            // btn_jiance
            // 
            this.btn_jiance.BackColor = System.Drawing.Color.Transparent;
            this.btn_jiance.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_jiance.DownImage")));
            this.btn_jiance.Enabled = false;
            this.btn_jiance.Image = null;
            this.btn_jiance.IsShowBorder = true;
            this.btn_jiance.Location = new System.Drawing.Point(567, 18);
            this.btn_jiance.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_jiance.MoveImage")));
            this.btn_jiance.Name = "btn_jiance";
            this.btn_jiance.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_jiance.NormalImage")));
            this.btn_jiance.Size = new System.Drawing.Size(90, 31);
            this.btn_jiance.TabIndex = 61;
            this.btn_jiance.Text = "检测题目";
            this.btn_jiance.UseVisualStyleBackColor = true;
            this.btn_jiance.Click += new System.EventHandler(this.btn_jiance_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtn_add,
            this.toolbtn_updata});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(986, 27);
            this.toolStrip1.TabIndex = 86;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolbtn_add
            // 
            this.toolbtn_add.Enabled = false;
            this.toolbtn_add.Image = global::ObraRia.Properties.Resources.网页链接;
            this.toolbtn_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_add.Name = "toolbtn_add";
            this.toolbtn_add.Size = new System.Drawing.Size(56, 24);
            this.toolbtn_add.Text = "网页";
            this.toolbtn_add.Click += new System.EventHandler(this.toolbtn_add_Click);
            // 
            // toolbtn_updata
            // 
            this.toolbtn_updata.Enabled = false;
            this.toolbtn_updata.Image = global::ObraRia.Properties.Resources.符号代码;
            this.toolbtn_updata.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_updata.Name = "toolbtn_updata";
            this.toolbtn_updata.Size = new System.Drawing.Size(56, 24);
            this.toolbtn_updata.Text = "源码";
            this.toolbtn_updata.Click += new System.EventHandler(this.toolbtn_updata_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer1);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Location = new System.Drawing.Point(4, 34);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(992, 425);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Size = new System.Drawing.Size(992, 368);
            this.splitContainer1.SplitterDistance = 350;
            this.splitContainer1.TabIndex = 61;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.题目类型,
            this.题目,
            this.答案});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(350, 368);
            this.dataGridView1.TabIndex = 56;
            this.dataGridView1.VirtualMode = true;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            this.序号.FillWeight = 10F;
            this.序号.HeaderText = "序号";
            this.序号.MinimumWidth = 6;
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 题目类型
            // 
            this.题目类型.DataPropertyName = "题目类型";
            this.题目类型.FillWeight = 20F;
            this.题目类型.HeaderText = "题目类型";
            this.题目类型.MinimumWidth = 6;
            this.题目类型.Name = "题目类型";
            this.题目类型.ReadOnly = true;
            this.题目类型.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 题目
            // 
            this.题目.DataPropertyName = "题目";
            this.题目.FillWeight = 40F;
            this.题目.HeaderText = "题目";
            this.题目.MinimumWidth = 6;
            this.题目.Name = "题目";
            this.题目.ReadOnly = true;
            this.题目.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 答案
            // 
            this.答案.DataPropertyName = "答案";
            this.答案.FillWeight = 30F;
            this.答案.HeaderText = "答案";
            this.答案.MinimumWidth = 6;
            this.答案.Name = "答案";
            this.答案.ReadOnly = true;
            this.答案.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.webhtml);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(638, 368);
            this.panel3.TabIndex = 60;
            // 
            // webhtml
            // 
            this.webhtml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webhtml.Location = new System.Drawing.Point(0, 0);
            this.webhtml.MinimumSize = new System.Drawing.Size(20, 20);
            this.webhtml.Name = "webhtml";
            this.webhtml.ScrollBarsEnabled = false;
            this.webhtml.Size = new System.Drawing.Size(638, 368);
            this.webhtml.TabIndex = 49;
            this.webhtml.WebBrowserShortcutsEnabled = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.btn_keep);
            this.groupBox3.Controls.Add(this.btn_del);
            this.groupBox3.Controls.Add(this.btn_updata);
            this.groupBox3.Controls.Add(this.btn_reset);
            this.groupBox3.Controls.Add(this.btn_Import);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(0, 368);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(992, 57);
            this.groupBox3.TabIndex = 53;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "操作按钮";
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.DownImage = ((System.Drawing.Image)(resources.GetObject("button1.DownImage")));
            this.button1.Image = null;
            this.button1.IsShowBorder = true;
            this.button1.Location = new System.Drawing.Point(699, 20);
            this.button1.MoveImage = ((System.Drawing.Image)(resources.GetObject("button1.MoveImage")));
            this.button1.Name = "button1";
            this.button1.NormalImage = ((System.Drawing.Image)(resources.GetObject("button1.NormalImage")));
            this.button1.Size = new System.Drawing.Size(90, 30);
            this.button1.TabIndex = 60;
            this.button1.Text = "导出excel";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // btn_keep
            // 
            this.btn_keep.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_keep.BackColor = System.Drawing.Color.Transparent;
            this.btn_keep.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_keep.DownImage")));
            this.btn_keep.Enabled = false;
            this.btn_keep.Image = null;
            this.btn_keep.IsShowBorder = true;
            this.btn_keep.Location = new System.Drawing.Point(402, 20);
            this.btn_keep.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_keep.MoveImage")));
            this.btn_keep.Name = "btn_keep";
            this.btn_keep.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_keep.NormalImage")));
            this.btn_keep.Size = new System.Drawing.Size(90, 30);
            this.btn_keep.TabIndex = 59;
            this.btn_keep.Text = "保存数据";
            this.btn_keep.UseVisualStyleBackColor = true;
            this.btn_keep.Click += new System.EventHandler(this.btn_keep_Click);
            // 
            // btn_del
            // 
            this.btn_del.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_del.BackColor = System.Drawing.Color.Transparent;
            this.btn_del.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_del.DownImage")));
            this.btn_del.Image = null;
            this.btn_del.IsShowBorder = true;
            this.btn_del.Location = new System.Drawing.Point(303, 20);
            this.btn_del.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_del.MoveImage")));
            this.btn_del.Name = "btn_del";
            this.btn_del.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_del.NormalImage")));
            this.btn_del.Size = new System.Drawing.Size(90, 30);
            this.btn_del.TabIndex = 58;
            this.btn_del.Text = "删除数据";
            this.btn_del.UseVisualStyleBackColor = true;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_updata
            // 
            this.btn_updata.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_updata.BackColor = System.Drawing.Color.Transparent;
            this.btn_updata.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_updata.DownImage")));
            this.btn_updata.Image = null;
            this.btn_updata.IsShowBorder = true;
            this.btn_updata.Location = new System.Drawing.Point(204, 20);
            this.btn_updata.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_updata.MoveImage")));
            this.btn_updata.Name = "btn_updata";
            this.btn_updata.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_updata.NormalImage")));
            this.btn_updata.Size = new System.Drawing.Size(90, 30);
            this.btn_updata.TabIndex = 57;
            this.btn_updata.Text = "修改数据";
            this.btn_updata.UseVisualStyleBackColor = true;
            this.btn_updata.Click += new System.EventHandler(this.btn_updata_Click);
            // 
            // btn_reset
            // 
            this.btn_reset.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_reset.BackColor = System.Drawing.Color.Transparent;
            this.btn_reset.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_reset.DownImage")));
            this.btn_reset.Image = null;
            this.btn_reset.IsShowBorder = true;
            this.btn_reset.Location = new System.Drawing.Point(600, 20);
            this.btn_reset.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_reset.MoveImage")));
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_reset.NormalImage")));
            this.btn_reset.Size = new System.Drawing.Size(90, 30);
            this.btn_reset.TabIndex = 56;
            this.btn_reset.Text = "重   置";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // btn_Import
            // 
            this.btn_Import.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_Import.BackColor = System.Drawing.Color.Transparent;
            this.btn_Import.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Import.DownImage")));
            this.btn_Import.Image = null;
            this.btn_Import.IsShowBorder = true;
            this.btn_Import.Location = new System.Drawing.Point(501, 20);
            this.btn_Import.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_Import.MoveImage")));
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Import.NormalImage")));
            this.btn_Import.Size = new System.Drawing.Size(90, 30);
            this.btn_Import.TabIndex = 52;
            this.btn_Import.Text = "导入数据";
            this.btn_Import.UseVisualStyleBackColor = true;
            this.btn_Import.Click += new System.EventHandler(this.btnImportWord_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.txtFilePath);
            this.groupBox4.Controls.Add(this.btnFile);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1000, 57);
            this.groupBox4.TabIndex = 54;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "选择word文档";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(91, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 12);
            this.label7.TabIndex = 55;
            this.label7.Text = "请选择您要导入的文档";
            this.label7.Visible = false;
            // 
            // txtFilePath
            // 
            this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilePath.Enabled = false;
            this.txtFilePath.Location = new System.Drawing.Point(222, 24);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(539, 21);
            this.txtFilePath.TabIndex = 54;
            // 
            // btnFile
            // 
            this.btnFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFile.BackColor = System.Drawing.Color.Transparent;
            this.btnFile.DownImage = ((System.Drawing.Image)(resources.GetObject("btnFile.DownImage")));
            this.btnFile.Image = null;
            this.btnFile.IsShowBorder = true;
            this.btnFile.Location = new System.Drawing.Point(768, 22);
            this.btnFile.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnFile.MoveImage")));
            this.btnFile.Name = "btnFile";
            this.btnFile.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnFile.NormalImage")));
            this.btnFile.Size = new System.Drawing.Size(75, 23);
            this.btnFile.TabIndex = 53;
            this.btnFile.Text = "选择文件";
            this.btnFile.UseVisualStyleBackColor = true;
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1,
            this.lbTips});
            this.statusStrip1.Location = new System.Drawing.Point(3, 546);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1209, 26);
            this.statusStrip1.TabIndex = 53;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(59, 21);
            this.toolStripStatusLabel1.Text = "导入进度:";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(150, 20);
            // 
            // lbTips
            // 
            this.lbTips.AutoSize = false;
            this.lbTips.Name = "lbTips";
            this.lbTips.Size = new System.Drawing.Size(150, 21);
            // 
            // ImportWordFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1215, 575);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ImportWordFrm";
            this.Padding = new System.Windows.Forms.Padding(3, 26, 3, 3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "word文档导入";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ImportWordFrm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label lab_zhangjie;
        private System.Windows.Forms.ComboBox cmbLevel;
        private System.Windows.Forms.Label lab_level;
        private System.Windows.Forms.ComboBox cmbNode;
        private System.Windows.Forms.Label lab_zhishidian;
        private System.Windows.Forms.ComboBox cmbKemu;
        private System.Windows.Forms.Label lab_kemu;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lab_tixing;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtFilePath;
        private Paway.Windows.Forms.QQButton btnFile;
        private System.Windows.Forms.GroupBox groupBox3;
        private Paway.Windows.Forms.QQButton btn_Import;
        private System.Windows.Forms.DataGridView dataGridView1;
        private Paway.Windows.Forms.QQButton btn_reset;
        private System.Windows.Forms.ComboBox cmb_tixing;
        private System.Windows.Forms.Panel panel3;
        private Paway.Windows.Forms.QQButton btn_keep;
        private Paway.Windows.Forms.QQButton btn_del;
        private Paway.Windows.Forms.QQButton btn_updata;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel lbTips;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 题目类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 题目;
        private System.Windows.Forms.DataGridViewTextBoxColumn 答案;
        private System.Windows.Forms.CheckBox checkBox1;
        private Paway.Windows.Forms.QQButton button1;
        private System.Windows.Forms.WebBrowser webhtml;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private Paway.Windows.Forms.QQButton btn_edit;
        private Paway.Windows.Forms.QQButton btn_jiance;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolbtn_add;
        private System.Windows.Forms.ToolStripButton toolbtn_updata;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.SplitContainer splitContainer2;
    }
}
