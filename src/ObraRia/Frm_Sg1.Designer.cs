using System.Windows.Forms;
using Paway.Windows.Forms;

namespace ObraRia {
    partial class Frm_Sg1 {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Sg1));
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Col_xuhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_leixing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_timu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_daan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_jiaru = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmb_tixing = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button9 = new Paway.Windows.Forms.QQButton();
            this.cmbLevel = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btn_confirm = new Paway.Windows.Forms.QQButton();
            this.txtCurrentPage = new System.Windows.Forms.TextBox();
            this.lblPageCount = new System.Windows.Forms.Label();
            this.btn_last = new Paway.Windows.Forms.QQButton();
            this.btn_down = new Paway.Windows.Forms.QQButton();
            this.btn_up = new Paway.Windows.Forms.QQButton();
            this.btn_first = new Paway.Windows.Forms.QQButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lab_name = new System.Windows.Forms.Label();
            this.cmb_name = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.题型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.难易程度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.章节 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.知识点 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.题目 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.答案 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.ti = new System.Windows.Forms.WebBrowser();
            this.label3 = new System.Windows.Forms.Label();
            this.daan = new System.Windows.Forms.WebBrowser();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.group_score = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_No = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_biaoti = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_reset = new Paway.Windows.Forms.QQButton();
            this.btn_no = new Paway.Windows.Forms.QQRadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.btn_yes = new Paway.Windows.Forms.QQRadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_style = new System.Windows.Forms.ComboBox();
            this.cmb_banshi = new System.Windows.Forms.ComboBox();
            this.ts = new System.Windows.Forms.Label();
            this.btn_Born = new Paway.Windows.Forms.QQButton();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.panel6);
            this.tabPage1.Controls.Add(this.panel5);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 44);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(619, 457);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "";
            this.tabPage1.Text = "题库";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_xuhao,
            this.Col_leixing,
            this.Col_timu,
            this.Col_daan,
            this.Col_jiaru});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(230, 43);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(386, 371);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.VirtualMode = true;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            // 
            // Col_xuhao
            // 
            this.Col_xuhao.DataPropertyName = "序号";
            this.Col_xuhao.FillWeight = 15F;
            this.Col_xuhao.HeaderText = "序号";
            this.Col_xuhao.MinimumWidth = 6;
            this.Col_xuhao.Name = "Col_xuhao";
            this.Col_xuhao.ReadOnly = true;
            this.Col_xuhao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_leixing
            // 
            this.Col_leixing.DataPropertyName = "题目类型";
            this.Col_leixing.FillWeight = 20F;
            this.Col_leixing.HeaderText = "题型";
            this.Col_leixing.MinimumWidth = 6;
            this.Col_leixing.Name = "Col_leixing";
            this.Col_leixing.ReadOnly = true;
            // 
            // Col_timu
            // 
            this.Col_timu.DataPropertyName = "题目";
            this.Col_timu.FillWeight = 50F;
            this.Col_timu.HeaderText = "题目";
            this.Col_timu.MinimumWidth = 6;
            this.Col_timu.Name = "Col_timu";
            this.Col_timu.ReadOnly = true;
            this.Col_timu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_daan
            // 
            this.Col_daan.DataPropertyName = "答案";
            this.Col_daan.FillWeight = 30F;
            this.Col_daan.HeaderText = "答案";
            this.Col_daan.MinimumWidth = 6;
            this.Col_daan.Name = "Col_daan";
            this.Col_daan.ReadOnly = true;
            this.Col_daan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_jiaru
            // 
            this.Col_jiaru.DataPropertyName = "状态";
            this.Col_jiaru.FillWeight = 25F;
            this.Col_jiaru.HeaderText = "操    作";
            this.Col_jiaru.MinimumWidth = 6;
            this.Col_jiaru.Name = "Col_jiaru";
            this.Col_jiaru.ReadOnly = true;
            this.Col_jiaru.Text = "加入试卷";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cmb_tixing);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.button9);
            this.panel6.Controls.Add(this.cmbLevel);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(230, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(386, 40);
            this.panel6.TabIndex = 69;
            // 
            // cmb_tixing
            // 
            this.cmb_tixing.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmb_tixing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_tixing.FormattingEnabled = true;
            this.cmb_tixing.Location = new System.Drawing.Point(63, 10);
            this.cmb_tixing.Name = "cmb_tixing";
            this.cmb_tixing.Size = new System.Drawing.Size(98, 20);
            this.cmb_tixing.TabIndex = 67;
            this.cmb_tixing.SelectedIndexChanged += new System.EventHandler(this.cmb_tixing_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 68;
            this.label1.Tag = "  ";
            this.label1.Text = "题型:";
            // 
            // button9
            // 
            this.button9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button9.BackColor = System.Drawing.Color.Transparent;
            this.button9.DownImage = ((System.Drawing.Image)(resources.GetObject("button9.DownImage")));
            this.button9.Font = new System.Drawing.Font("宋体", 9F);
            this.button9.Image = null;
            this.button9.IsShowBorder = true;
            this.button9.Location = new System.Drawing.Point(288, 7);
            this.button9.MoveImage = ((System.Drawing.Image)(resources.GetObject("button9.MoveImage")));
            this.button9.Name = "button9";
            this.button9.NormalImage = ((System.Drawing.Image)(resources.GetObject("button9.NormalImage")));
            this.button9.Size = new System.Drawing.Size(75, 25);
            this.button9.TabIndex = 66;
            this.button9.Text = "显示全部";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // cmbLevel
            // 
            this.cmbLevel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel.FormattingEnabled = true;
            this.cmbLevel.Location = new System.Drawing.Point(218, 11);
            this.cmbLevel.Name = "cmbLevel";
            this.cmbLevel.Size = new System.Drawing.Size(64, 20);
            this.cmbLevel.TabIndex = 62;
            this.cmbLevel.SelectedIndexChanged += new System.EventHandler(this.cmbLevel_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(167, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 12);
            this.label7.TabIndex = 63;
            this.label7.Tag = "  ";
            this.label7.Text = "难易度:";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btn_confirm);
            this.panel5.Controls.Add(this.txtCurrentPage);
            this.panel5.Controls.Add(this.lblPageCount);
            this.panel5.Controls.Add(this.btn_last);
            this.panel5.Controls.Add(this.btn_down);
            this.panel5.Controls.Add(this.btn_up);
            this.panel5.Controls.Add(this.btn_first);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(230, 414);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(386, 40);
            this.panel5.TabIndex = 56;
            // 
            // btn_confirm
            // 
            this.btn_confirm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_confirm.BackColor = System.Drawing.Color.Transparent;
            this.btn_confirm.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_confirm.DownImage")));
            this.btn_confirm.Image = null;
            this.btn_confirm.IsShowBorder = true;
            this.btn_confirm.Location = new System.Drawing.Point(325, 9);
            this.btn_confirm.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_confirm.MoveImage")));
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_confirm.NormalImage")));
            this.btn_confirm.Size = new System.Drawing.Size(59, 25);
            this.btn_confirm.TabIndex = 60;
            this.btn_confirm.Text = "跳转";
            this.btn_confirm.UseVisualStyleBackColor = true;
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // txtCurrentPage
            // 
            this.txtCurrentPage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCurrentPage.Location = new System.Drawing.Point(240, 11);
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.Size = new System.Drawing.Size(48, 21);
            this.txtCurrentPage.TabIndex = 59;
            // 
            // lblPageCount
            // 
            this.lblPageCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPageCount.AutoSize = true;
            this.lblPageCount.Location = new System.Drawing.Point(295, 15);
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new System.Drawing.Size(23, 12);
            this.lblPageCount.TabIndex = 58;
            this.lblPageCount.Text = "/45";
            // 
            // btn_last
            // 
            this.btn_last.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_last.BackColor = System.Drawing.Color.Transparent;
            this.btn_last.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_last.DownImage")));
            this.btn_last.Image = null;
            this.btn_last.IsShowBorder = true;
            this.btn_last.Location = new System.Drawing.Point(182, 9);
            this.btn_last.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_last.MoveImage")));
            this.btn_last.Name = "btn_last";
            this.btn_last.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_last.NormalImage")));
            this.btn_last.Size = new System.Drawing.Size(58, 25);
            this.btn_last.TabIndex = 33;
            this.btn_last.Text = "末页";
            this.btn_last.UseVisualStyleBackColor = true;
            this.btn_last.Click += new System.EventHandler(this.btn_last_Click);
            // 
            // btn_down
            // 
            this.btn_down.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_down.BackColor = System.Drawing.Color.Transparent;
            this.btn_down.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_down.DownImage")));
            this.btn_down.Image = null;
            this.btn_down.IsShowBorder = true;
            this.btn_down.Location = new System.Drawing.Point(123, 9);
            this.btn_down.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_down.MoveImage")));
            this.btn_down.Name = "btn_down";
            this.btn_down.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_down.NormalImage")));
            this.btn_down.Size = new System.Drawing.Size(58, 25);
            this.btn_down.TabIndex = 32;
            this.btn_down.Text = "下一页";
            this.btn_down.UseVisualStyleBackColor = true;
            this.btn_down.Click += new System.EventHandler(this.btn_down_Click);
            // 
            // btn_up
            // 
            this.btn_up.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_up.BackColor = System.Drawing.Color.Transparent;
            this.btn_up.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_up.DownImage")));
            this.btn_up.Image = null;
            this.btn_up.IsShowBorder = true;
            this.btn_up.Location = new System.Drawing.Point(63, 9);
            this.btn_up.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_up.MoveImage")));
            this.btn_up.Name = "btn_up";
            this.btn_up.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_up.NormalImage")));
            this.btn_up.Size = new System.Drawing.Size(58, 25);
            this.btn_up.TabIndex = 31;
            this.btn_up.Text = "上一页";
            this.btn_up.UseVisualStyleBackColor = true;
            this.btn_up.Click += new System.EventHandler(this.btn_up_Click);
            // 
            // btn_first
            // 
            this.btn_first.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_first.BackColor = System.Drawing.Color.Transparent;
            this.btn_first.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_first.DownImage")));
            this.btn_first.Image = null;
            this.btn_first.IsShowBorder = true;
            this.btn_first.Location = new System.Drawing.Point(3, 9);
            this.btn_first.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_first.MoveImage")));
            this.btn_first.Name = "btn_first";
            this.btn_first.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_first.NormalImage")));
            this.btn_first.Size = new System.Drawing.Size(58, 25);
            this.btn_first.TabIndex = 29;
            this.btn_first.Text = "首  页";
            this.btn_first.UseVisualStyleBackColor = true;
            this.btn_first.Click += new System.EventHandler(this.btn_first_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.treeView1);
            this.groupBox3.Controls.Add(this.panel3);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Font = new System.Drawing.Font("宋体", 9F);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(227, 451);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "题目选择";
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.ForeColor = System.Drawing.Color.Black;
            this.treeView1.HideSelection = false;
            this.treeView1.ItemHeight = 25;
            this.treeView1.Location = new System.Drawing.Point(3, 108);
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowPlusMinus = false;
            this.treeView1.Size = new System.Drawing.Size(221, 340);
            this.treeView1.TabIndex = 71;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lab_name);
            this.panel3.Controls.Add(this.cmb_name);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.comboBox4);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.comboBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(221, 91);
            this.panel3.TabIndex = 70;
            // 
            // lab_name
            // 
            this.lab_name.AutoSize = true;
            this.lab_name.Location = new System.Drawing.Point(13, 41);
            this.lab_name.Name = "lab_name";
            this.lab_name.Size = new System.Drawing.Size(59, 12);
            this.lab_name.TabIndex = 76;
            this.lab_name.Tag = "  ";
            this.lab_name.Text = "姓    名:";
            this.lab_name.Visible = false;
            // 
            // cmb_name
            // 
            this.cmb_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_name.FormattingEnabled = true;
            this.cmb_name.Location = new System.Drawing.Point(75, 38);
            this.cmb_name.Name = "cmb_name";
            this.cmb_name.Size = new System.Drawing.Size(133, 20);
            this.cmb_name.TabIndex = 75;
            this.cmb_name.Visible = false;
            this.cmb_name.SelectedIndexChanged += new System.EventHandler(this.cmb_name_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 69;
            this.label6.Tag = "  ";
            this.label6.Text = "科    目:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(75, 62);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(133, 20);
            this.comboBox4.TabIndex = 68;
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 67;
            this.label4.Tag = "  ";
            this.label4.Text = "题库类型:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "自建题库",
            "系统自带题库",
            "错题库"});
            this.comboBox1.Location = new System.Drawing.Point(75, 14);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(133, 20);
            this.comboBox1.TabIndex = 66;
            this.comboBox1.TextChanged += new System.EventHandler(this.comboBox1_TextChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(120, 40);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(627, 505);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridView2);
            this.tabPage2.Location = new System.Drawing.Point(4, 44);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(619, 457);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "试题篮(0题)";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.题型,
            this.难易程度,
            this.章节,
            this.知识点,
            this.题目,
            this.答案});
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowHeadersWidth = 51;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(619, 457);
            this.dataGridView2.TabIndex = 1;
            this.dataGridView2.VirtualMode = true;
            this.dataGridView2.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellEnter);
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            this.序号.FillWeight = 15F;
            this.序号.HeaderText = "序号";
            this.序号.MinimumWidth = 6;
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 题型
            // 
            this.题型.DataPropertyName = "题型";
            this.题型.FillWeight = 20F;
            this.题型.HeaderText = "题型";
            this.题型.MinimumWidth = 6;
            this.题型.Name = "题型";
            this.题型.ReadOnly = true;
            this.题型.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 难易程度
            // 
            this.难易程度.DataPropertyName = "难易程度";
            this.难易程度.FillWeight = 20F;
            this.难易程度.HeaderText = "难易度";
            this.难易程度.MinimumWidth = 6;
            this.难易程度.Name = "难易程度";
            this.难易程度.ReadOnly = true;
            this.难易程度.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 章节
            // 
            this.章节.DataPropertyName = "章节";
            this.章节.FillWeight = 20F;
            this.章节.HeaderText = "章节";
            this.章节.MinimumWidth = 6;
            this.章节.Name = "章节";
            this.章节.ReadOnly = true;
            this.章节.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 知识点
            // 
            this.知识点.DataPropertyName = "知识点";
            this.知识点.FillWeight = 20F;
            this.知识点.HeaderText = "知识点";
            this.知识点.MinimumWidth = 6;
            this.知识点.Name = "知识点";
            this.知识点.ReadOnly = true;
            this.知识点.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.答案.FillWeight = 20F;
            this.答案.HeaderText = "答案";
            this.答案.MinimumWidth = 6;
            this.答案.Name = "答案";
            this.答案.ReadOnly = true;
            this.答案.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1102, 505);
            this.panel1.TabIndex = 28;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(879, 505);
            this.splitContainer1.SplitterDistance = 627;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.ti);
            this.splitContainer2.Panel1.Controls.Add(this.label3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.daan);
            this.splitContainer2.Panel2.Controls.Add(this.label2);
            this.splitContainer2.Size = new System.Drawing.Size(244, 505);
            this.splitContainer2.SplitterDistance = 214;
            this.splitContainer2.SplitterWidth = 6;
            this.splitContainer2.TabIndex = 65;
            // 
            // ti
            // 
            this.ti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ti.Location = new System.Drawing.Point(0, 26);
            this.ti.MinimumSize = new System.Drawing.Size(20, 20);
            this.ti.Name = "ti";
            this.ti.Size = new System.Drawing.Size(244, 188);
            this.ti.TabIndex = 63;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(244, 26);
            this.label3.TabIndex = 60;
            this.label3.Text = "题目:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // daan
            // 
            this.daan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daan.Location = new System.Drawing.Point(0, 23);
            this.daan.MinimumSize = new System.Drawing.Size(20, 20);
            this.daan.Name = "daan";
            this.daan.Size = new System.Drawing.Size(244, 262);
            this.daan.TabIndex = 64;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(244, 23);
            this.label2.TabIndex = 59;
            this.label2.Text = "答案:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.group_score);
            this.groupBox5.Controls.Add(this.tableLayoutPanel1);
            this.groupBox5.Controls.Add(this.panel2);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox5.Location = new System.Drawing.Point(879, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(223, 505);
            this.groupBox5.TabIndex = 69;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "试卷信息";
            // 
            // group_score
            // 
            this.group_score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group_score.Location = new System.Drawing.Point(3, 93);
            this.group_score.Name = "group_score";
            this.group_score.Size = new System.Drawing.Size(217, 259);
            this.group_score.TabIndex = 71;
            this.group_score.TabStop = false;
            this.group_score.Text = "分值设置";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.48387F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.51613F));
            this.tableLayoutPanel1.Controls.Add(this.txt_No, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_biaoti, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(217, 76);
            this.tableLayoutPanel1.TabIndex = 75;
            // 
            // txt_No
            // 
            this.txt_No.Enabled = false;
            this.txt_No.Location = new System.Drawing.Point(80, 3);
            this.txt_No.Name = "txt_No";
            this.txt_No.Size = new System.Drawing.Size(134, 21);
            this.txt_No.TabIndex = 52;
            this.txt_No.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 25);
            this.label5.TabIndex = 51;
            this.label5.Tag = "  ";
            this.label5.Text = "试卷编号:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_biaoti
            // 
            this.txt_biaoti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_biaoti.Location = new System.Drawing.Point(80, 28);
            this.txt_biaoti.Multiline = true;
            this.txt_biaoti.Name = "txt_biaoti";
            this.txt_biaoti.Size = new System.Drawing.Size(134, 45);
            this.txt_biaoti.TabIndex = 70;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(3, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 51);
            this.label10.TabIndex = 69;
            this.label10.Tag = "  ";
            this.label10.Text = "试卷标题:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_reset);
            this.panel2.Controls.Add(this.btn_no);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.btn_yes);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.cmb_style);
            this.panel2.Controls.Add(this.cmb_banshi);
            this.panel2.Controls.Add(this.ts);
            this.panel2.Controls.Add(this.btn_Born);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 352);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(217, 150);
            this.panel2.TabIndex = 74;
            // 
            // btn_reset
            // 
            this.btn_reset.BackColor = System.Drawing.Color.Transparent;
            this.btn_reset.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_reset.DownImage")));
            this.btn_reset.Image = null;
            this.btn_reset.IsShowBorder = true;
            this.btn_reset.Location = new System.Drawing.Point(118, 114);
            this.btn_reset.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_reset.MoveImage")));
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_reset.NormalImage")));
            this.btn_reset.Size = new System.Drawing.Size(86, 33);
            this.btn_reset.TabIndex = 78;
            this.btn_reset.Text = "重  置";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // btn_no
            // 
            this.btn_no.AutoSize = true;
            this.btn_no.BackColor = System.Drawing.Color.Transparent;
            this.btn_no.Location = new System.Drawing.Point(164, 18);
            this.btn_no.Name = "btn_no";
            this.btn_no.Size = new System.Drawing.Size(35, 16);
            this.btn_no.TabIndex = 77;
            this.btn_no.Text = "否";
            this.btn_no.UseVisualStyleBackColor = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 12);
            this.label11.TabIndex = 76;
            this.label11.Tag = "  ";
            this.label11.Text = "是否显示题目ID:";
            // 
            // btn_yes
            // 
            this.btn_yes.AutoSize = true;
            this.btn_yes.BackColor = System.Drawing.Color.Transparent;
            this.btn_yes.Checked = true;
            this.btn_yes.Location = new System.Drawing.Point(107, 18);
            this.btn_yes.Name = "btn_yes";
            this.btn_yes.Size = new System.Drawing.Size(35, 16);
            this.btn_yes.TabIndex = 73;
            this.btn_yes.TabStop = true;
            this.btn_yes.Text = "是";
            this.btn_yes.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 75;
            this.label8.Tag = "  ";
            this.label8.Text = "样     式:";
            // 
            // cmb_style
            // 
            this.cmb_style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_style.FormattingEnabled = true;
            this.cmb_style.Items.AddRange(new object[] {
            "题目",
            "答案",
            "一个题目一个答案",
            "所有题目所有答案"});
            this.cmb_style.Location = new System.Drawing.Point(74, 70);
            this.cmb_style.Name = "cmb_style";
            this.cmb_style.Size = new System.Drawing.Size(134, 20);
            this.cmb_style.TabIndex = 74;
            // 
            // cmb_banshi
            // 
            this.cmb_banshi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_banshi.FormattingEnabled = true;
            this.cmb_banshi.Items.AddRange(new object[] {
            "A3横版",
            "A4竖版",
            "B5竖版"});
            this.cmb_banshi.Location = new System.Drawing.Point(75, 45);
            this.cmb_banshi.Name = "cmb_banshi";
            this.cmb_banshi.Size = new System.Drawing.Size(134, 20);
            this.cmb_banshi.TabIndex = 67;
            // 
            // ts
            // 
            this.ts.AutoSize = true;
            this.ts.Location = new System.Drawing.Point(81, 97);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(0, 12);
            this.ts.TabIndex = 72;
            this.ts.Tag = "  ";
            // 
            // btn_Born
            // 
            this.btn_Born.BackColor = System.Drawing.Color.Transparent;
            this.btn_Born.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Born.DownImage")));
            this.btn_Born.Image = null;
            this.btn_Born.IsShowBorder = true;
            this.btn_Born.Location = new System.Drawing.Point(13, 114);
            this.btn_Born.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_Born.MoveImage")));
            this.btn_Born.Name = "btn_Born";
            this.btn_Born.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Born.NormalImage")));
            this.btn_Born.Size = new System.Drawing.Size(86, 33);
            this.btn_Born.TabIndex = 41;
            this.btn_Born.Text = "生 成";
            this.btn_Born.UseVisualStyleBackColor = true;
            this.btn_Born.Click += new System.EventHandler(this.btn_Born_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(0, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 27);
            this.label9.TabIndex = 68;
            this.label9.Tag = "  ";
            this.label9.Text = "版     式:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Frm_Sg1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "Frm_Sg1";
            this.Size = new System.Drawing.Size(1102, 505);
            this.Load += new System.EventHandler(this.Frm_Sg_Load);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TabPage tabPage1;
        private DataGridView dataGridView1;
        private TabControl tabControl1;
        private Panel panel1;
        private GroupBox groupBox3;
        private Label label7;
        private ComboBox cmbLevel;
        private QQButton button9;
        private Panel panel5;
        private QQButton btn_last;
        private QQButton btn_down;
        private QQButton btn_up;
        private QQButton btn_first;
        private QQButton btn_confirm;
        private TextBox txtCurrentPage;
        private Label lblPageCount;
        private Panel panel6;
        private ComboBox cmb_tixing;
        private Label label1;
        private TabPage tabPage2;
        private DataGridView dataGridView2;
        private GroupBox groupBox5;
        private GroupBox group_score;
        private TextBox txt_biaoti;
        private Label label10;
        private Label label9;
        private ComboBox cmb_banshi;
        private TextBox txt_No;
        private Label label5;
        private QQButton btn_Born;
        private Label ts;
        private SplitContainer splitContainer1;
        private Label label3;
        private Label label2;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label4;
        public ComboBox comboBox1;
        private WebBrowser ti;
        private WebBrowser daan;
        private SplitContainer splitContainer2;
        private Panel panel3;
        private TreeView treeView1;
        private Label label6;
        private ComboBox comboBox4;
        private DataGridViewTextBoxColumn Col_xuhao;
        private DataGridViewTextBoxColumn Col_leixing;
        private DataGridViewTextBoxColumn Col_timu;
        private DataGridViewTextBoxColumn Col_daan;
        private DataGridViewButtonColumn Col_jiaru;
        private Label lab_name;
        private ComboBox cmb_name;
        private DataGridViewTextBoxColumn 序号;
        private DataGridViewTextBoxColumn 题型;
        private DataGridViewTextBoxColumn 难易程度;
        private DataGridViewTextBoxColumn 章节;
        private DataGridViewTextBoxColumn 知识点;
        private DataGridViewTextBoxColumn 题目;
        private DataGridViewTextBoxColumn 答案;
        private QQRadioButton btn_no;
        private Label label11;
        private QQRadioButton btn_yes;
        private Label label8;
        private ComboBox cmb_style;
        private QQButton btn_reset;
    }
}
