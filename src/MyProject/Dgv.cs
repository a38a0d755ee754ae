using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;

namespace MyProject
{
    /// <summary>
    /// The grid page that ControlUser and ControlWQ fill in: a paged grid of dt, the edit fields in
    /// group_userinfo, and 添加 修改 保存 删除 in panel7. 添加 sets biaoshi 2 and 修改 sets 1; 保存
    /// checks the fields, then runs addsqlstr() and reloads, or updatasqlstr(). Entering a row calls
    /// cellenter().
    /// </summary>
    public partial class Dgv : UserControl
    {
        protected DataTable dt;
        protected DataTable dtTemp;
        protected MyModule MyMc = new MyModule();
        protected int id;
        protected int rowIndex = -1;
        //0 浏览，1 修改，2 添加
        protected int biaoshi;
        protected int pageSize = 100;
        protected int pageCurrent = 1;
        protected int pageCount = 1;

        public Dgv()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the current page of dt in the grid, numbered in Column_xuhao.
        /// </summary>
        public void InitData()
        {
            if (dt == null)
            {
                return;
            }
            // Ceiling division with at least one page: 0 rows give 1 page, and 250 rows at 100 a
            // page give 3.
            pageCount = Math.Max(1, (dt.Rows.Count + pageSize - 1) / pageSize);
            // Keeps pageCurrent in 1..pageCount, for example after a reload with fewer rows or a
            // step past either end.
            pageCurrent = Math.Min(Math.Max(1, pageCurrent), pageCount);
            // Clone copies only the schema. The page's rows are imported below, so dtTemp holds at
            // most pageSize rows.
            dtTemp = dt.Clone();
            // Page 3 of 250 rows copies rows 200 to 249.
            for (int i = (pageCurrent - 1) * pageSize; i < Math.Min(dt.Rows.Count, pageCurrent * pageSize); i++)
            {
                dtTemp.ImportRow(dt.Rows[i]);
            }
            GridView_UserInfo.DataSource = dtTemp;
            for (int i = 0; i < GridView_UserInfo.Rows.Count; i++)
            {
                // Column_xuhao is not in dtTemp, so it is filled row by row after binding. The
                // numbers run on across pages: page 2 starts at 101.
                GridView_UserInfo.Rows[i].Cells["Column_xuhao"].Value = (pageCurrent - 1) * pageSize + i + 1;
            }
            txtCurrentPage.Text = pageCurrent.ToString();
            lblPageCount.Text = "/" + pageCount + "页";
        }

        /// <summary>
        /// Back to browsing: no row chosen and the edit fields locked.
        /// </summary>
        public virtual void ini()
        {
            biaoshi = 0;
            rowIndex = -1;
            SetEditing(false);
        }

        public virtual void ini(string sql)
        {
            // ini() is virtual. An override of ini() that calls this overload would recurse.
            ini();
            dt = MyMc.getDataTable(sql);
            InitData();
        }

        public virtual void cellenter()
        {
            biaoshi = 0;
            SetEditing(false);
        }

        public virtual bool CheckFormat()
        {
            return true;
        }

        public virtual string addsqlstr()
        {
            return "";
        }

        /// <summary>The values of addsqlstr()'s parameters @0, @1, …</summary>
        public virtual object[] addpram()
        {
            return null;
        }

        public virtual bool updatasqlstr()
        {
            return true;
        }

        public virtual void bt_delete_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the chosen row of table by its id, after asking, and reloads.
        /// </summary>
        protected void DeleteRow(string table)
        {
            if (rowIndex < 0)
            {
                DialogUtil.Tip("请选择一条记录！");
                return;
            }
            if (DialogUtil.Confim("您确定要删除吗？"))
            {
                // table is joined into the SQL text, so it must be a fixed table name. Only the id
                // goes in as a parameter.
                MyMc.getsqlcom("delete from " + table + " where id=@0", id);
                ini();
            }
        }

        protected void SetEditing(bool editing)
        {
            foreach (Control control in group_userinfo.Controls)
            {
                // Labels stay enabled so they do not grey out.
                if (!(control is Label))
                {
                    control.Enabled = editing;
                }
            }
            // bt_save sits in panel7, not group_userinfo, so the loop above misses it.
            bt_save.Enabled = editing;
        }

        private void GridView_UserInfo_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // CellEnter also fires for the header row (-1), and it can fire before dtTemp is bound
            // or after dtTemp shrinks.
            if (e.RowIndex < 0 || dtTemp == null || e.RowIndex >= dtTemp.Rows.Count)
            {
                return;
            }
            rowIndex = e.RowIndex;
            cellenter();
        }

        private void bt_add_Click(object sender, EventArgs e)
        {
            biaoshi = 2;
            DataClass.DealControl.DealControl.Clear_Control(group_userinfo.Controls);
            SetEditing(true);
        }

        private void bt_edit_Click(object sender, EventArgs e)
        {
            if (rowIndex < 0)
            {
                DialogUtil.Tip("请选择一条记录！");
                return;
            }
            biaoshi = 1;
            SetEditing(true);
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            // biaoshi 0 means browsing, and save does nothing then.
            if (biaoshi == 0 || !CheckFormat())
            {
                return;
            }
            if (biaoshi == 2)
            {
                // Only a positive row count counts as success. Otherwise the fields stay open with
                // the entered values.
                if (MyMc.getsqlcom(addsqlstr(), addpram()) > 0)
                {
                    ini();
                    DialogUtil.Tip("添加成功！");
                }
                return;
            }
            if (updatasqlstr())
            {
                biaoshi = 0;
                SetEditing(false);
            }
        }

        private void Page_Click(object sender, EventArgs e)
        {
            int page;
            // Up from page 1 gives 0 and down from the last page gives pageCount+1; InitData
            // clamps both back. Only a typed page is checked here.
            if (sender == btn_first) page = 1;
            else if (sender == btn_up) page = pageCurrent - 1;
            else if (sender == btn_down) page = pageCurrent + 1;
            else if (sender == btn_last) page = pageCount;
            else if (!int.TryParse(txtCurrentPage.Text.Trim(), out page) || page < 1 || page > pageCount)
            {
                DialogUtil.Tip("页码填写错误!");
                return;
            }
            pageCurrent = page;
            // The new page holds other rows, so the old choice no longer applies.
            rowIndex = -1;
            InitData();
        }

        protected DataGridView GridView_UserInfo;
        protected DataGridViewTextBoxColumn Column_xuhao;
        protected GroupBox group_userinfo;
        protected Panel panel7;
        protected Panel panel8;
        protected TextBox txtCurrentPage;
        protected Label lblPageCount;
        protected Button bt_add, bt_edit, bt_save, bt_delete;
        protected Button btn_first, btn_up, btn_down, btn_last, btn_confirm;

        private void InitializeComponent()
        {
            this.dt = new DataTable();
            this.GridView_UserInfo = new DataGridView();
            this.Column_xuhao = new DataGridViewTextBoxColumn();
            this.group_userinfo = new GroupBox();
            this.panel7 = new Panel();
            this.panel8 = new Panel();
            this.txtCurrentPage = new TextBox();
            this.lblPageCount = new Label();
            ((ISupportInitialize)this.dt).BeginInit();
            ((ISupportInitialize)this.GridView_UserInfo).BeginInit();
            this.SuspendLayout();
            // 
            // GridView_UserInfo
            // 
            this.GridView_UserInfo.AllowUserToAddRows = false;
            this.GridView_UserInfo.AllowUserToDeleteRows = false;
            this.GridView_UserInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView_UserInfo.BackgroundColor = Color.White;
            this.GridView_UserInfo.Columns.Add(this.Column_xuhao);
            this.GridView_UserInfo.Dock = DockStyle.Fill;
            this.GridView_UserInfo.MultiSelect = false;
            this.GridView_UserInfo.Name = "GridView_UserInfo";
            this.GridView_UserInfo.ReadOnly = true;
            this.GridView_UserInfo.RowHeadersVisible = false;
            this.GridView_UserInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GridView_UserInfo.CellEnter += new DataGridViewCellEventHandler(this.GridView_UserInfo_CellEnter);
            // 
            // Column_xuhao
            // 
            this.Column_xuhao.HeaderText = "序号";
            this.Column_xuhao.Name = "Column_xuhao";
            this.Column_xuhao.FillWeight = 10;
            // 
            // group_userinfo
            // 
            this.group_userinfo.Dock = DockStyle.Bottom;
            this.group_userinfo.Name = "group_userinfo";
            this.group_userinfo.Text = "详细信息";
            // 
            // panel8: the pager
            // 
            this.panel8.Dock = DockStyle.Bottom;
            this.panel8.Height = 36;
            this.panel8.Name = "panel8";
            this.btn_first = PanelButton(this.panel8, "首页", 6, this.Page_Click);
            this.btn_up = PanelButton(this.panel8, "上一页", 72, this.Page_Click);
            this.btn_down = PanelButton(this.panel8, "下一页", 138, this.Page_Click);
            this.btn_last = PanelButton(this.panel8, "末页", 204, this.Page_Click);
            this.txtCurrentPage.Location = new Point(274, 7);
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.Size = new Size(40, 25);
            this.panel8.Controls.Add(this.txtCurrentPage);
            this.lblPageCount.Location = new Point(316, 10);
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new Size(60, 20);
            this.panel8.Controls.Add(this.lblPageCount);
            this.btn_confirm = PanelButton(this.panel8, "跳转", 380, this.Page_Click);
            // 
            // panel7: the edit buttons
            // 
            this.panel7.Dock = DockStyle.Bottom;
            this.panel7.Height = 44;
            this.panel7.Name = "panel7";
            this.bt_add = PanelButton(this.panel7, "添加", 6, this.bt_add_Click);
            this.bt_edit = PanelButton(this.panel7, "修改", 72, this.bt_edit_Click);
            this.bt_save = PanelButton(this.panel7, "保存", 138, this.bt_save_Click);
            this.bt_delete = PanelButton(this.panel7, "删除", 204, (s, e) => this.bt_delete_Click(s, e));
            this.bt_save.Enabled = false;
            // 
            // Dgv
            // 
            this.Controls.Add(this.GridView_UserInfo);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.group_userinfo);
            this.Controls.Add(this.panel7);
            this.Name = "Dgv";
            this.Size = new Size(520, 480);
            ((ISupportInitialize)this.dt).EndInit();
            ((ISupportInitialize)this.GridView_UserInfo).EndInit();
            this.ResumeLayout(false);
        }

        private static Button PanelButton(Panel panel, string text, int x, EventHandler click)
        {
            var button = new Button { Text = text, Location = new Point(x, 6), Size = new Size(62, 26), Name = "bt_" + text };
            button.Click += click;
            panel.Controls.Add(button);
            return button;
        }
    }
}
