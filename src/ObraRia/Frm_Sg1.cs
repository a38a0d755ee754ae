/*
 * Lets a user assemble an exam paper by hand from one of three question sources, then write it out
 * as a Word document. Choosing the source in comboBox1 runs ini, which loads the subjects, the
 * chapter tree, the filters and the first page of questions. InitDataGrid turns the filters into
 * the shared WHERE fragment `str` and counts the matching rows; LoadData then fetches one page of
 * them into dtTemp. Clicking a row's button copies that question into `datatable`, the basket
 * shown in dataGridView2. MakePaer checks the inputs, saves the paper rows once (isBornTest),
 * builds per-type score settings, calls DealAsposeWord.Make and records the paper once (isRecord);
 * btn_reset clears both flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DataClass;
using DataClass.DealAsposeWord;
using DataClass.DealControl;
using DataClass.DealHtml;
using DataClass.Utils;
using MyProject;
using Paway.Windows.Forms;
using RegClass;
namespace ObraRia
{
    public partial class Frm_Sg1 : UserControl
    {
        /// <summary>
        /// Module used for every question-bank read. comboBox1_TextChanged points it at My for 自建题库
        /// and 错题库, or at Mc (built with "组卷") for 系统自带题库, so all later queries go to that source.
        /// </summary>
        MyModule MyMC = new MyModule();

        /// <summary>
        /// The basket: one row per chosen question, keyed by ID and bound to dataGridView2.
        /// LoadData reads it to label each row's button, and Born reads it to save the paper.
        /// </summary>
        public DataTable datatable;
        /// <summary>
        /// ID of the question last entered or clicked in dataGridView1.
        /// </summary>
        private int id_timu;
        private readonly MyModule My = new MyModule();
        /// <summary>
        /// Set to dataGridView1 in ini; LoadData binds pages through it, so ini has to run before
        /// any page load.
        /// </summary>
        DataGridView dg;
        public int biaoshi;
        /// <summary>
        /// When true, dataGridView1_CellEnter skips the preview.
        /// </summary>
        public bool bj;
        readonly MyModule Mc = new MyModule("组卷");
        /// <summary>
        /// Paper number from GetAutocoding, renewed by ini and by reset; Born, Make and the 试卷管理
        /// insert all use it as 试卷编号.
        /// </summary>
        private string bianhao;
        /// <summary>
        /// Kept false while ini fills the combos and the tree, so their change events do not each
        /// fire a query; set true only at the end of ini.
        /// </summary>
        private bool isjiazai;
        readonly List<int> initList = new List<int>();
        /// <summary>
        /// Rows of 系统设置 whose 标识 has two characters, read with the same query and order as
        /// comboBox4's items, so comboBox4.SelectedIndex indexes straight into it to find the
        /// subject's 标识.
        /// </summary>
        private DataTable dtable;
        /// <summary>
        /// 标识 of the current subject; comboBox4_TextChanged uses it to build the tree and to match
        /// 题型设置.科目.
        /// </summary>
        private string str_flag;
        //生成试卷条件
        private int pageSize;
        /// <summary>
        /// Total rows matching the filters, from the count query; stays 0 if that result does not
        /// parse.
        /// </summary>
        private int nMax;
        /// <summary>
        /// Number of pages, rounded up from nMax / pageSize; 0 when nothing matches.
        /// </summary>
        private int pageCount;
        /// <summary>
        /// 1-based page shown now.
        /// </summary>
        private int pageCurrent;
        private int nCurrent;
        /// <summary>
        /// The page on display; because dataGridView1 is bound to it, a grid row index is also a
        /// row index here.
        /// </summary>
        private DataTable dtTemp;
        /// <summary>
        /// Filter values set by InitDataGrid; an empty string means no filter. str_zhangjie and
        /// str_zhishidian are also copied onto each basket row when it is added.
        /// </summary>
        private string str_kemu;
        private string str_tixing;
        private string str_zhangjie;
        private string str_level;
        private string str_zhishidian;
        private int rowIndex;
        private Control_Score controlscore;
        private List<TxSetting> settingList;
        /// <summary>
        /// User ID spliced into the 错题库 joins; it stays "0" until a name is picked in cmb_name.
        /// </summary>
        private string userid = "0";
        OpenFileDialog fileDlg = new OpenFileDialog();
        public static DataTable dt = new DataTable();
        public Frm_Sg1()
        {
            InitializeComponent();
        }
        //树节点点击后加载题目
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (!isjiazai)//如果加载未完成跳出函数
                return;

            if (treeView1.SelectedNode == null)
                return;
            TreeNode selectnode = e.Node;
            treeView1.SelectedNode = selectnode;
            InitDataGrid();

        }
        //选中树节点时加载题目
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!isjiazai)//如果加载未完成跳出函数
                return;
            InitDataGrid();
        }
        //加载
        private void Frm_Sg_Load(object sender, EventArgs e)
        {
            // Skips the data setup in the designer, where no database is reached.
            if (DesignMode == false)
            {
                //生成试卷用的datatable初始化 ============
                datatable = new DataTable();
                // ID is the key every basket lookup uses; 序号 below auto-increments from 1 in steps
                // of 1 and may not be null.
                datatable.Columns.Add("ID", typeof(int));
                var column = datatable.Columns.Add("序号", typeof(int));
                column.AutoIncrement = true;
                column.AutoIncrementSeed = 1;
                column.AutoIncrementStep = 1;
                column.AllowDBNull = false;
                datatable.Columns.Add("题型", typeof(string));
                datatable.Columns.Add("科目", typeof(string));
                datatable.Columns.Add("章节", typeof(string));
                datatable.Columns.Add("知识点", typeof(string));
                datatable.Columns.Add("难易程度", typeof(string));
                datatable.Columns.Add("题目", typeof(string));
                datatable.Columns.Add("答案", typeof(string));
                // Binding auto-generates columns for the table's fields that no designer column
                // covers, which is why ID and 科目 are hidden next.
                dataGridView2.DataSource = datatable;

                dataGridView2.Columns["id"].Visible = false;
                dataGridView2.Columns["科目"].Visible = false;
                //=================================

                //判断是否有网络，如果有网络可以显示系统自带题库，如果无网络则只能显示用户自建题库
                PublicRegVar.BoolNet = new MyModule().boolnet() && Myclass.boolConnect();

                new MyModule().KemuInfo(cmb_name, "select 姓名 from 用户管理 order by ID", "姓名");
                // Replaces the designer's three items. Setting Text below raises TextChanged,
                // which runs comboBox1_TextChanged and so ini; that is where the first data load
                // happens.
                comboBox1.Items.Clear();
                if (PublicRegVar.BoolNet)
                {
                    comboBox1.Items.Add("自建题库");
                    comboBox1.Items.Add("系统自带题库");
                    comboBox1.Items.Add("错题库");
                    comboBox1.Text = "系统自带题库";
                }
                else
                {
                    comboBox1.Items.Add("自建题库");
                    comboBox1.Items.Add("错题库");
                    comboBox1.Text = "自建题库";
                }
            }
        }
        /// <summary>
        /// Rebuilds the view for the current source: new paper number, subject list, levels,
        /// chapter tree, type list and page 1 of the grid.
        /// </summary>
        public void ini()
        {
            isjiazai = false;
            dataGridView1.Enabled = true;
            //试卷编号
            bianhao = My.GetAutocoding("试卷管理", "试卷编号");
            txt_No.Text = bianhao;
            dg = dataGridView1;
            // dtable and comboBox4 come from the same query, which keeps their indices aligned for
            // the lookup below.
            dtable = MyMC.getDataTable("select * from 系统设置 where len(标识)=2 order by 标识");
            MyMC.KemuInfo(comboBox4, "select 内容,id from 系统设置 where len(标识)=2 order by 标识", "内容");
            MyMC.KemuInfo(cmbLevel, "select distinct 难易度,id from 难易度设置 order by id", "难易度");
            cmbLevel.Items.Add("全部");
            if (cmbLevel.Items.Count == 1)
            {
                cmbLevel.SelectedIndex = 0;
            }
            // With no subject, ini returns with isjiazai still false, so the filter events stay
            // inert until the next ini.
            if (string.IsNullOrEmpty(comboBox4.Text))
            {
                return;
            }
            // Two-character 标识 prefix of the subject; the LIKE below pulls every 系统设置 row under
            // it, e.g. prefix "01" matches "0101" and "010102".
            string falg = dtable.Rows[comboBox4.SelectedIndex]["标识"].ToString();
            DataClass.DealControl.DealControl.CreateTree(MyMC.getDataTable("select * from 系统设置 where 标识 like '" + falg + "%' order by 标识"), treeView1);
            //题型类型
            cmb_tixing.Items.Clear();
            List<string> li = MyMC.getListString("select 题型 from 题型设置 where 科目 like '" + falg + "%' order by id", "题型");
            for (int i = 0; i < li.Count; i++)
            {
                cmb_tixing.Items.Add(li[i]);
            }

            // The first real type is selected before 全部 is appended, so 全部 is always the last
            // item.
            if (cmb_tixing.Items.Count > 0)
            {
                cmb_tixing.SelectedIndex = 0;
            }
            cmb_tixing.Items.Add("全部");
            //临时数据表
            dtTemp = new DataTable("Datas");
            dtTemp.Columns.Add("序号", typeof(int));
            dtTemp.Columns.Add("题目", typeof(string));
            dtTemp.Columns.Add("答案", typeof(string));

            if (treeView1.Nodes.Count > 0)
            {
                treeView1.SelectedNode = treeView1.Nodes[0];
            }

            MyMC.KemuInfo(cmbLevel, "select distinct 难易度,id from 难易度设置 order by id", "难易度");
            cmbLevel.Items.Add("全部");
            // First page load, done while isjiazai is still false so nothing reloads twice.
            InitDataGrid();
            isjiazai = true;
            dataGridView1.CellEnter += dataGridView1_CellEnter;
        }
        //显示全部
        private void button9_Click(object sender, EventArgs e)
        {
            // Each combo whose text really changes raises SelectedIndexChanged and reloads the
            // grid; if both already read 全部, nothing reloads.
            LogHelper.AppendLog("手工组卷-显示全部信息");
            cmb_tixing.Text = "全部";
            cmbLevel.Text = "全部";
        }
        //加载数据表格
        private void InitDataGrid()
        {
            // Without a subject nothing is queried and the grid keeps its old rows.
            if (!string.IsNullOrEmpty(comboBox4.Text))
            {
                str_kemu = comboBox4.Text;
            }
            else
            {
                return;
            }
            // 全部 becomes an empty string, which the fragment builder below skips.
            if (cmb_tixing.Text != "全部")
            {
                str_tixing = cmb_tixing.Text;
            }
            else
            {
                str_tixing = "";
            }

            if (cmbLevel.Text != "全部")
            {
                str_level = cmbLevel.Text;
            }
            else
            {
                str_level = "";
            }
            if (treeView1.Nodes.Count > 0 && treeView1.SelectedNode != null)
            {
                TreeNode node = treeView1.SelectedNode;
                // Tag length gives the node depth: 4 is a chapter, 6 is a knowledge point under a
                // chapter node. Any other length leaves both values as the previous call set them.
                int biaoji = node.Tag.ToString().Length;
                if (biaoji == 4)
                {
                    str_zhangjie = node.Text;
                    str_zhishidian = "";
                }
                if (biaoji == 6)
                {
                    str_zhangjie = node.Parent.Text;
                    str_zhishidian = node.Text;

                }
            }
            else
            {
                str_zhangjie = "";
                str_zhishidian = "";
            }
            // Opens a parenthesis that the count call closes with " )". For 错题库 that parenthesis
            // is the join's ON clause, so the filters become join conditions.
            string str_sqlcount = "select count(*) from 题库 where (科目='" + comboBox4.Text + "'  ";
            if (comboBox1.Text == "错题库")
            {
                str_sqlcount = "select count(*) from 题库 a inner join 错题汇总 b on (a.id=b.题目id and  b.用户ID=" + userid + " and a.科目='" + comboBox4.Text + "'  ";
            }
            // Field shared with LoadData; each filter is added with a leading " and ", e.g. " and
            // 章节='x' and  难易程度='y'".
            str = "";
            if (!string.IsNullOrEmpty(str_zhangjie))
            {
                str += " and  章节='" + str_zhangjie + "'";
            }
            if (!string.IsNullOrEmpty(str_zhishidian))
            {
                str += " and  知识点='" + str_zhishidian + "'";
            }
            if (!string.IsNullOrEmpty(str_level))
            {
                str += " and  难易程度='" + str_level + "'";
            }
            if (!string.IsNullOrEmpty(str_tixing))
            {
                str += " and  题目类型='" + str_tixing + "'";
            }
            // Paging with 100 rows a page: nMax 250 gives 250/100 = 2 plus 1 for the remainder of
            // 50, so 3 pages; nMax 200 gives 2; nMax 0 gives 0.
            pageSize = 100;
            int.TryParse(MyMC.getnumsql(str_sqlcount + str + " )")?.ToString(), out nMax);
            //=========分页条件==========
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }
            // The pager bar appears only when there is more than one page.
            panel5.Visible = pageCount > 1;
            // Any filter change starts again from page 1.
            pageCurrent = 1;
            nCurrent = 0;
            LoadData();
        }
        private void LoadData()
        {
            int pageSize1;
            // Rows that come before the current page, e.g. page 3 gives 100 × 2 = 200.
            pageSize1 = pageSize * (pageCurrent - 1);
            lblPageCount.Text = pageCount.ToString();
            txtCurrentPage.Text = Convert.ToString(pageCurrent);
            string str1 = "";
            if (comboBox1.Text == "错题库")
            {
                // A single page of 错题库 is fetched whole, with no TOP.
                if (pageCount <= 1)
                {
                    str1 = "SELECT  a.id,序号,题目类型,题目,答案 FROM  题库 a inner join 错题汇总 b on ( a.id=b.题目ID and b.用户ID=" + userid +
                           " and 科目='" + comboBox4.Text + "'  " + str + ")";
                }
                else
                {
                    // Keyset paging: take the largest ID among the first pageSize1 rows in ID
                    // order, then fetch the next pageSize rows above it. On page 1 pageSize1 is 0,
                    // and a result that does not parse leaves maxid at 0, so the query starts from
                    // the lowest ID.
                    int maxid = 0;
                    string sql0 = "SELECT MAX(ID) FROM(SELECT TOP " + pageSize1 + " a.ID FROM 题库 a inner join 错题汇总 b on (a.id=b.题目id and b.用户id=" + userid + " and a.科目='" + comboBox4.Text + "' " + str + ") ORDER BY a.ID) AS TEMP1";
                    int.TryParse(MyMC.getnumsql(sql0)?.ToString(), out maxid);
                    str1 = "SELECT TOP " + pageSize + " a.id,序号,题目类型,题目,答案 FROM  题库 a inner join 错题汇总 b on (a.id=b.题目id and b.用户id=" + userid + " and a.科目='" + comboBox4.Text + "' " + str + " and a.ID> " + maxid + ") ORDER BY a.ID";
                }
            }
            else
            {
                // Page 1 of the other sources is simply the first 100 rows in ID order.
                if (pageCount <= 1 || pageCurrent == 1)
                {
                    str1 = "SELECT  TOP " + pageSize + "   id,序号,题目类型,题目,答案 FROM  题库  where 科目='" +
                           comboBox4.Text + "'  " + str + " ORDER BY ID";
                }
                else
                {
                    // Same keyset idea done in one statement: the subquery finds the largest ID
                    // among the first pageSize1 matches, and `str` is applied both inside it and
                    // to the outer rows.
                    str1 =
                        "SELECT TOP " +
                        pageSize +
                        " id,序号,题目类型,题目,答案 FROM  题库 WHERE 科目='" + comboBox4.Text + "' and ID> (SELECT max(ID) FROM(SELECT TOP " +
                        pageSize1 + " ID FROM 题库 where 科目='" + comboBox4.Text + "' " + str +
                        "ORDER BY ID) AS TEMP1) " + str + " ORDER BY ID";
                }
            }
            dtTemp = MyMC.getDataTable(str1);
            // 状态 feeds the Col_jiaru button column through its DataPropertyName.
            dtTemp.Columns.Add("状态", typeof(string));
            for (int ii = 0; ii < dtTemp.Rows.Count; ii++)
            {
                // 序号 is renumbered 1..n within each page, replacing the stored value.
                dtTemp.Rows[ii]["序号"] = ii + 1;
                // The label comes from the basket, so a question added earlier still reads 移出试卷
                // after paging away and back.
                if (datatable.Select("id= " + dtTemp.Rows[ii]["id"]).Length != 0)
                {
                    dtTemp.Rows[ii]["状态"] = "移出试卷";
                }
                else
                {
                    dtTemp.Rows[ii]["状态"] = "加入试卷";
                }
                nCurrent++;
            }
            dg.DataSource = dtTemp;
            dg.Columns["ID"].Visible = false;
            if (dg.Rows.Count > 0)
            {
                // Selects the first row so the page opens with a current row.
                dg.Rows[0].Selected = true;
            }
        }
        /// <summary>
        /// Returns to page 1 under the current filters without recounting.
        /// </summary>
        private void InitData()
        {
            pageCurrent = 1;
            nCurrent = 0;
            LoadData();
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!bj)
                xuanzhong(dg);
        }
        /// <summary>
        /// WHERE fragment built by InitDataGrid and spliced into each page query by LoadData.
        /// </summary>
        string str = "";
        private void dataGridView2_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // An empty basket has nothing to preview.
                if (datatable.Rows.Count < 1)
                {
                    return;
                }
                // dataGridView2 is bound to `datatable`, so the current row index is a row index
                // in the basket.
                int rowindex = dataGridView2.CurrentCell.RowIndex;
                if (rowindex < 0) return;
                if (datatable.Rows[rowindex].RowState == DataRowState.Deleted ||
                    datatable.Rows[rowindex].RowState == DataRowState.Detached)
                    return;
                var id_timu = int.Parse(datatable.Rows[rowindex]["ID"].ToString());
                // The preview is read again from 题库 through the current module rather than from
                // the basket row.
                var dr = MyMC.getDataRow("select * from 题库 where  id= " + id_timu);
                //加载题目试题
                ti.DocumentText = comboBox1.Text == "系统自带题库" ? DealHtml.addpath(dr["题目"].ToString(), MyProjectPublicVar.imagepath) : dr["题目"].ToString();
                daan.DocumentText = comboBox1.Text == "系统自带题库" ? DealHtml.addpath(dr["答案"].ToString(), MyProjectPublicVar.imagepath) : dr["答案"].ToString();
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }
        //题目选中响应
        private void xuanzhong(DataGridView nn)
        {
            try
            {
                // The current cell's row indexes dtTemp directly, since the grid is bound to it.
                rowIndex = nn.CurrentCell.RowIndex;
                if (rowIndex < 0) return;
                if (dtTemp.Rows[rowIndex].RowState == DataRowState.Deleted)
                    return;
                id_timu = int.Parse(dtTemp.Rows[rowIndex]["ID"].ToString());
                //加载题目试题
                ti.DocumentText = comboBox1.Text == "系统自带题库" ? 
                    DealHtml.addpath(dtTemp.Rows[rowIndex]["题目"].ToString(), MyProjectPublicVar.imagepath) : 
                    dtTemp.Rows[rowIndex]["题目"].ToString();
                daan.DocumentText = comboBox1.Text == "系统自带题库" ? 
                    DealHtml.addpath(dtTemp.Rows[rowIndex]["答案"].ToString(), MyProjectPublicVar.imagepath) : 
                    dtTemp.Rows[rowIndex]["答案"].ToString();
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }
        private void comboBox4_Click(object sender, EventArgs e)
        {
            if (datatable.Rows.Count > 0)
            {
                DialogUtil.Tip("切换科目会导致试题栏中的题目全部消失!");
            }
        }
        private void comboBox4_TextChanged(object sender, EventArgs e)
        {
            // Wired to SelectedIndexChanged; -1 means the list was cleared or nothing is selected.
            if (comboBox4.SelectedIndex < 0) return;
            // dtable is still null before the first ini, and the SelectedIndex lookup below needs
            // it.
            if (dtable == null || dtable.Rows.Count <= 0) return;
            if (comboBox1.Text == "系统自带题库")
            {
                // For the system bank, question images are fetched from a per-subject folder on
                // the server.
                MyProjectPublicVar.imagepath = "http://" + MyModule.ServerIp + "/papersystem/" + comboBox4.Text + "//";
            }
            // The basket holds one subject's questions, so a subject change empties it and resets
            // the tab caption count.
            if (datatable.Rows.Count > 0)
            {
                datatable.Rows.Clear();
                tabPage2.Text = "试题篮(" + datatable.Rows.Count + "题)";
            }
            str_kemu = comboBox4.Text.Trim();
            str_flag = dtable.Rows[comboBox4.SelectedIndex]["标识"].ToString();
            DataClass.DealControl.DealControl.CreateTree(
                MyMC.getDataTable("select * from 系统设置 where 标识 like '" + str_flag + "%' order by 标识"),
                treeView1);
            //显示章节标签
            if (treeView1.Nodes.Count > 0)
            {
                treeView1.SelectedNode = treeView1.Nodes[0];
            }
            //题型类型
            string sqltixin = "select * from 题型设置 where 科目='" + str_flag + "' order by id ";
            cmb_tixing.Items.Clear();

            // The old score controls are disposed, which also takes them out of the group.
            while (group_score.Controls.Count > 0) group_score.Controls[0].Dispose();
            DataTable dt_tixing = MyMC.getDataTable(sqltixin);
            // If the query returns null, the lifted comparison is false and the loop is skipped.
            for (int i = 0; i < dt_tixing?.Rows.Count; i++)
            {
                string tixin_name = dt_tixing.Rows[i]["题型"].ToString();
                cmb_tixing.Items.Add(tixin_name);
                // One score control per question type. Tag keeps the type name, which MakePaer
                // reads back as TxSetting.Tx, and the controls stack by docking to the bottom.
                controlscore = new Control_Score();
                controlscore.Name = "control" + tixin_name;
                controlscore.Tag = tixin_name;
                controlscore.lab_tixing.Text = tixin_name + "分值:";
                controlscore.Dock = DockStyle.Bottom;
                group_score.BringToFront();
                controlscore.BringToFront();
                controlscore.str_miaoshu = dt_tixing.Rows[i]["描述"].ToString();
                int num;
                // A blank or non-numeric 空行 value becomes 0.
                int.TryParse(dt_tixing.Rows[i]["空行"].ToString(), out num);
                controlscore.int_nullnum = num;
                group_score.Controls.Add(controlscore);
            }

            if (cmb_tixing.Items.Count > 0)
            {
                cmb_tixing.Text = cmb_tixing.Items[0].ToString();
            }
            cmb_tixing.Items.Add("全部");
            // When only 全部 exists, it is selected. Once isjiazai is true, that selection reloads
            // the grid.
            if (cmb_tixing.Items.Count == 1)
            {
                cmb_tixing.SelectedIndex = 0;
            }
        }
        private void cmbLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Filter changes reload from page 1, but only after ini has finished.
            if (isjiazai)
            {
                InitDataGrid();
            }
        }
        private void cmb_tixing_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isjiazai)
            {
                InitDataGrid();
            }
        }
        //上一页
        private void btn_up_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("手工组卷-上一页");
            // Decrement first, then clamp: on page 1 this gives 0, which is put back to 1 with a
            // tip and no reload.
            pageCurrent--;
            if (pageCurrent <= 0)
            {
                pageCurrent = 1;
                DialogUtil.Tip("已经是第一页，请点击“下一页”查看！");
                return;
            }
            nCurrent = pageSize * (pageCurrent - 1);
            LoadData();
        }
        //下一页
        private void btn_down_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("手工组卷-下一页");
            pageCurrent++;
            // Going past the last page clamps to pageCount and still reloads that page.
            if (pageCurrent > pageCount)
            {
                pageCurrent = pageCount;
                DialogUtil.Tip("已经是最后一页，请点击“上一页”查看！");
            }
            else
            {
                nCurrent = pageSize * (pageCurrent - 1);
            }
            LoadData();
        }
        //首页
        private void btn_first_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("手工组卷-首页");
            // Reloads only when not already on page 1.
            if (pageCurrent != 1)
            {
                InitData();
            }
        }
        //末页
        private void btn_last_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("手工组卷-末页");
            // Jumps to the last page; on e.g. 3 pages it loads rows after the first 200.
            if (pageCurrent != pageCount)
            {
                pageCurrent = pageCount;
                nCurrent = pageSize * (pageCurrent - 1);
                LoadData();
            }
        }
        //页面跳转
        private void btn_confirm_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("手工组卷-跳转");
            int page;
            // Rejects text that is not a number, 0 or less, and pages past the end, e.g. "4" when
            // pageCount is 3.
            if (!int.TryParse(txtCurrentPage.Text.Trim(), out page) || page > pageCount || page <= 0)
            {
                DialogUtil.Tip("页码填写错误!");
                return;
            }
            pageCurrent = page;
            nCurrent = pageSize * (pageCurrent - 1);
            LoadData();
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // -1 is the header row.
                if (e.RowIndex < 0)
                    return;
                rowIndex = e.RowIndex;
                id_timu = int.Parse(dtTemp.Rows[rowIndex]["ID"].ToString());
                // Only the 状态 button column holds these two labels, so clicks on other cells
                // normally match neither branch.
                string cellString = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                string temp = "";
                if (cellString == "加入试卷")
                {
                    if (datatable == null)
                    {
                        datatable = new DataTable();
                    }
                    // The basket is keyed by question ID, so a second add of the same question is
                    // refused.
                    if (datatable.Select("id= " + id_timu).Length != 0)
                    {
                        DialogUtil.Tip("试卷中已存在该题目，不能重复添加！");
                    }
                    else
                    {
                        DataRow dr = datatable.NewRow();
                        dr["id"] = id_timu;
                        // 序号 is set from the current row count instead of being left to the
                        // auto-increment.
                        dr["序号"] = datatable.Rows.Count + 1;
                        temp = dtTemp.Select("id=" + id_timu)[0]["题目类型"].ToString();
                        dr["题型"] = temp;
                        dr["题目"] = dtTemp.Rows[rowIndex]["题目"].ToString();
                        dr["答案"] = dtTemp.Rows[rowIndex]["答案"].ToString();
                        // The question's own level, which the 全部 filter does not tell.
                        dr["难易程度"] = MyMC.getDataTable("select 难易程度 from 题库 where id=@0", id_timu).Rows[0]["难易程度"].ToString();
                        // Chapter and knowledge point come from the tree selection at the moment
                        // of adding, not from the question row.
                        dr["章节"] = str_zhangjie;
                        dr["知识点"] = str_zhishidian;
                        dr["科目"] = comboBox4.Text;
                        datatable.Rows.Add(dr);
                        // Only the cell's label changes here; LoadData works the label out again
                        // from the basket on the next page load.
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "移出试卷";
                        tabPage2.Text = "试题篮(" + datatable.Rows.Count + "题)";
                    }
                }
                if (cellString == "移出试卷")
                {
                    if (datatable == null)
                    {
                        datatable = new DataTable();
                    }
                    DataRow[] Drs = null;
                    Drs = datatable.Select("id= " + id_timu);
                    if (Drs.Length != 0)
                    {
                        datatable.Rows.Remove(Drs[0]);
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "加入试卷";
                        tabPage2.Text = "试题篮(" + datatable.Rows.Count + "题)";
                    }
                    else
                    {
                        DialogUtil.Tip("试卷中已不存在该题目！");
                    }
                }
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }
        private void MakePaer()
        {
            // For an unregistered copy, a dialog result of 1 opens Form4 and stops, 3 stops, and
            // any other result goes on with boolreg false passed to Make.
            if (!PublicRegVar.boolreg)
            {
                int prop = Paway.Windows.Forms.Frm_msg.show();
                if (prop == 1)
                {
                    Form4 dock = new Form4();
                    dock.ShowDialog();
                    return;
                }
                if (prop == 3)
                {
                    return;
                }
            }
            if (!CheckFormat())
            {
                return;
            }
            string str = "";
            // Output style picks the word used in the dialog title and default file name; indexes
            // 2 and 3 both give 试卷.
            if (cmb_style.SelectedIndex == 0)
                str = "题目";
            if (cmb_style.SelectedIndex == 1)
                str = "答案";
            if (cmb_style.SelectedIndex == 2)
                str = "试卷";
            if (cmb_style.SelectedIndex == 3)
                str = "试卷";
            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.Filter = "文档(*.doc;*.docx)|*.doc;*.docx;";
            saveDlg.Title = "请选择" + str + "保存路径";
            saveDlg.RestoreDirectory = true;
            if (!string.IsNullOrEmpty(comboBox4.Text))
            {
                // e.g. subject 数学 with style 0 gives "数学题目.doc".
                saveDlg.FileName = comboBox4.Text.Trim() + str + ".doc";
            }
            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Locks the subject so a subject change cannot empty the basket during or
                    // after generation; btn_reset unlocks it.
                    comboBox4.Enabled = false;
                    ts.Text = "正在从题库中抽取题目!";
                    // The paper rows are saved only once per paper number, so generating a second
                    // style for the same basket does not save them again.
                    if (!isBornTest)
                    {
                        Born();    //将试题数据保存到数据库
                    }
                    dataGridView1.Enabled = false;
                    groupBox3.Enabled = false;
                    panel6.Enabled = false;
                    ts.Text = "正在生成试卷!";
                    //试卷生成方法
                    settingList = new List<TxSetting>();
                    string biaoji = "";
                    // One setting per score control, in group_score order. biaoji joins them as
                    // "type,score" pairs separated by ":", e.g. 单选 at 2 and 判断 at 1 give
                    // "单选,2:判断,1".
                    foreach (Control_Score control in group_score.Controls)
                    {
                        settingList.Add(new TxSetting
                        {
                            Tx = control.Tag.ToString(),
                            Score = (double)control.Numeric.Value,
                            MiaoShu = control.str_miaoshu,
                            konghang = control.int_nullnum
                        });
                        if (string.IsNullOrEmpty(biaoji))
                        {
                            biaoji = control.Tag + "," + control.Numeric.Value;
                        }
                        else
                        {
                            biaoji = biaoji + ":" + control.Tag + "," + control.Numeric.Value;
                        }
                    }
                    // Style is passed as its index in string form ("0" to "3"), together with the
                    // registration state and the paper number.
                    DealAsposeWord.Make(PublicRegVar.boolreg, settingList, cmb_style.SelectedIndex.ToString(), bianhao, cmb_banshi.Text,
                        txt_biaoti.Text, comboBox4.Text, saveDlg.FileName, btn_yes.Checked);
                    // The 试卷管理 record is written once per paper number; later styles reuse it
                    // until reset.
                    if (!isRecord)
                    {
                        string insertsql =
                            " insert into 试卷管理(试卷编号,科目,生成时间,操作员,生成方式,备注,版式,标题,题库类型) values ('" + SqlText(bianhao) + "','" + SqlText(comboBox4.Text.Trim()) + "','" +
                            DateTime.Now.ToShortDateString() + "','" + SqlText(MyProjectPublicVar.Names) +
                            "','手工生成','" + SqlText(biaoji) + "','" + SqlText(cmb_banshi.Text) + "','" + SqlText(txt_biaoti.Text.Trim()) + "','" + SqlText(comboBox1.Text.Trim()) + "')";
                        My.getsqlcom(insertsql);
                        isRecord = true;
                    }
                    ts.Text = "正在保存" + str + "!";
                }
                catch (Exception ex)
                {
                    DialogUtil.Tip(ex);
                    LogHelper.AppendLog(ex);
                }
                finally
                {
                    // Runs on success and on failure alike, so the status label always ends empty.
                    ts.Text = "";
                }
            }
        }

        private bool isBornTest;
        private bool isRecord;

        /// <summary>
        /// Doubles single quotes for SQL string literals, e.g. O'Neil becomes O''Neil; null gives
        /// an empty string through Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void Born()
        {
            ts.Text = "正在将试卷更新到数据库……";
            // Own-bank and 错题库 papers store the basket's question IDs directly under the paper
            // number.
            if (comboBox1.Text == "自建题库" || comboBox1.Text == "错题库")
            {
                List<string> classlist = new List<string>();
                foreach (DataRow dr in datatable.Rows)
                {
                    classlist.Add(dr["id"].ToString());
                }
                My.getsqlcom(BornTiltle.BornInsertstr("insert into 试卷 (试卷编号, 备注)  values (@0,@1)", bianhao, classlist));
            }
            if (comboBox1.Text == "系统自带题库")
            {
                // An empty basket returns before isBornTest is set.
                if (datatable?.Rows.Count <= 0)
                    return;
                // The value returned by running BornByo's statement for the basket is what gets
                // stored as the ID list.
                var listid = My.getsqlcom(BornTiltle.BornByo(datatable));
                My.getsqlcom(BornTiltle.BornInsertstr("insert into 试卷 (试卷编号, 备注)  values (@0,@1)", bianhao,
                    listid));
            }
            isBornTest = true;
        }

        //检查是否可以生成试卷
        private bool CheckFormat()
        {
            // Checks run in this order and stop at the first failure with its tip: subject, title,
            // layout, style, then at least one basket question.
            if (string.IsNullOrEmpty(comboBox4.Text))
            {
                DialogUtil.Tip("请选择科目");
                return false;
            }
            if (string.IsNullOrEmpty(txt_biaoti.Text))
            {
                DialogUtil.Tip("请填写试卷大标题");
                return false;
            }
            if (string.IsNullOrEmpty(cmb_banshi.Text))
            {
                DialogUtil.Tip("请选择页面版式");
                return false;
            }
            if (string.IsNullOrEmpty(cmb_style.Text))
            {
                DialogUtil.Tip("请选择试卷的输出样式");
                return false;
            }
            if (datatable.Rows.Count == 0)
            {
                DialogUtil.Tip("请选择题目");
                return false;
            }
            return true;
        }

        //生成试卷按钮
        private void btn_Born_Click(object sender, EventArgs e)
        {
            MakePaer();
            // Logged after MakePaer whatever its outcome, including a cancelled save dialog.
            LogHelper.Append("随机组卷-" + comboBox1.Text);
        }
        /// <summary>
        /// 重置按钮
        ///显示试卷编号
        ///清空试卷篮
        ///重新加载题目
        /// </summary>
        private void btn_reset_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("手工组卷-重置信息");
            comboBox4.Enabled = true;
            groupBox3.Enabled = true;
            panel6.Enabled = true;
            // Clearing both flags makes the next generation save and record a new paper under the
            // new number.
            isBornTest = false;
            isRecord = false;
            //试卷编号
            bianhao = My.GetAutocoding("试卷管理", "试卷编号");
            txt_No.Text = bianhao;
            datatable.Rows.Clear();
            tabPage2.Text = "试题篮(" + datatable.Rows.Count + "题)";
            // Reloads page 1 so every button shows 加入试卷 again, matching the now empty basket.
            InitDataGrid();
            dataGridView1.Enabled = true;
            cmb_tixing.Enabled = true;
        }
        private void cmb_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the user ID by the chosen name; ini then reloads with 错题库 joined on that
            // user.
            userid = MyMC.getnumsql("select id from 用户管理 where 姓名='" + cmb_name.Items[cmb_name.SelectedIndex] +
                                 "'").ToString();
            ini();
        }
        //题库首选类型选择
        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            // Each source sets the image base, the module that queries use and whether the name
            // picker shows; only 错题库 needs a user.
            if (comboBox1.Text == "自建题库")
            {
                MyProjectPublicVar.imagepath = Application.StartupPath + "\\images\\";
                MyMC = My;
                cmb_name.Visible = false;
                lab_name.Visible = false;
            }
            if (comboBox1.Text == "系统自带题库")
            {
                MyProjectPublicVar.imagepath = "http://" + MyModule.ServerIp + "/papersystem/";
                MyMC = Mc;
                cmb_name.Visible = false;
                lab_name.Visible = false;
            }
            if (comboBox1.Text == "错题库")
            {
                MyProjectPublicVar.imagepath = Application.StartupPath + "\\images\\";
                MyMC = My;
                cmb_name.Visible = true;
                lab_name.Visible = true;
            }
            // Every source change rebuilds the whole view through ini.
            ini();
        }
    }
}
