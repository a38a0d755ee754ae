/*
 * Assembles exam papers by random draw: the user picks a bank type, a subject and optional
 * filters, and each Add checks the bank with a count query and merges the request into setList,
 * which the grid shows. Generate validates the form, asks for a save path, draws question IDs into
 * 试卷 under bianhao through Born, gathers per-type scores from group_score and passes everything to
 * DealAsposeWord.Make, then records the paper in 试卷管理. isBornTest and isRecord keep the draw and
 * the record to once per paper number until 全部移除. Changing the bank calls ini for a new paper, and
 * changing the subject or chapter rebuilds the lists that depend on it.
 */
using DataClass;
using DataClass.DealAsposeWord;
using DataClass.Utils;
using MyProject;
using Paway.Windows.Forms;
using RegClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ObraRia
{
    public class RanFrm : UserControl
    {

        /// <summary>
        /// Id of the user chosen in cmb_name, spliced into the 错题库 queries; it stays empty until a
        /// name is picked.
        /// </summary>
        private string userid = "";
        DataSet dt = new DataSet();
        /// <summary>
        /// Reassigned to My or Mc by comboBox1_TextChanged_1, so ini, the count query and the
        /// filter handlers send their calls to whichever instance the chosen bank uses.
        /// </summary>
        MyModule MyMC = new MyModule();
        MyModule My = new MyModule();
        MyModule Mc = new MyModule("组卷");
        /// <summary>
        /// Paper number from GetAutocoding; Born tags every drawn question row in 试卷 with it and
        /// MakePaer passes it to Make, so it must stay fixed from the first draw until a reset.
        /// </summary>
        string bianhao;
        /// <summary>
        /// Subject rows (two-character 标识) loaded with the same filter and order as cmb_kemu's
        /// items, so cmb_kemu.SelectedIndex indexes straight into it.
        /// </summary>
        DataTable dtable;
        string str_flag;
        /// <summary>
        /// Chapter rows for the current subject, aligned with cmb_zhangjie's items in the same way;
        /// the appended 任意章节 item has no row.
        /// </summary>
        DataTable dt_group;
        /// <summary>
        /// Requested question groups bound to the grid; Born and CheckFormat read it, and it is
        /// null after 全部移除 until the next Add recreates it.
        /// </summary>
        List<试卷题型设置> setList;
        private int rowIndex = -1;
        /// <summary>
        /// Set once Born has inserted questions for bianhao; later Generate clicks reuse them, so
        /// printing another output style gives the same questions.
        /// </summary>
        bool isBornTest = false;
        /// <summary>
        /// Set once the 试卷管理 row for bianhao is inserted, so repeated Generate clicks write it only
        /// once.
        /// </summary>
        bool isRecord = false;
        List<TxSetting> settingList = new List<TxSetting>();
        string tixing = "";
        string zhangjie = "";
        string nanyidu = "";
        string zhishidian = "";
        /// <summary>
        /// Replaced for each score control the subject handler builds, so it ends up pointing at
        /// the last one.
        /// </summary>
        public Control_Score controlscore = new Control_Score();
        public RanFrm()
        {
            InitializeComponent();
        }

        private void RanFrm_Load(object sender, EventArgs e)
        {
            LogHelper.AppendLog("组卷系统-随机组卷");
            if (!DesignMode)
            {
                //设置列标题不排序
                for (int c = 0; c < dataGridView1.ColumnCount; c++)
                {
                    dataGridView1.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                // BoolNet needs both checks to pass; it decides below whether the bundled bank is
                // offered.
                PublicRegVar.BoolNet = new MyModule().boolnet() && Myclass.boolConnect();
                comboBox1.Items.Clear();
                // Fills the user picker, which only the 错题库 bank uses.
                new MyModule().KemuInfo(cmb_name, "select 姓名 from 用户管理 order by ID", "姓名");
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

                // Setting comboBox1.Text above already raised comboBox1_TextChanged_1, which set
                // MyMC and ran ini; this call runs ini again with that bank selected.
                ini();

            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("随机组卷-添加题型");
            AddTxSet();
            // The subject is locked while setList has rows, so every row shares one subject;
            // button2_Click relies on that when it matches rows without the subject.
            cmb_kemu.Enabled = setList == null || setList.Count == 0;
        }

        private void btnBorn_Click(object sender, EventArgs e)
        {
            MakePaer();
            LogHelper.Append("随机组卷-" + comboBox1.Text);
        }

        private void MakePaer()
        {
            if (!RegClass.PublicRegVar.boolreg)
            {
                // Unregistered copies ask first: a result of 1 opens registration and stops, 3
                // stops, and any other result goes on to generate.
                int d = Paway.Windows.Forms.Frm_msg.show();
                if (d == 1)
                {
                    new RegClass.Form4().ShowDialog();
                    return;
                }
                else if (d == 3)
                {
                    return;
                }
            }
            if (!CheckFormat())
            {
                return;
            }
            string strName = "";
            // The style index picks the word used in the dialog title and the default file name;
            // indexes 2 and 3 both mean a full paper. CheckFormat has already made sure a style is
            // chosen.
            if (cmb_style.SelectedIndex == 0)
                strName = "题目";
            if (cmb_style.SelectedIndex == 1)
                strName = "答案";
            if (cmb_style.SelectedIndex == 2)
                strName = "试卷";
            if (cmb_style.SelectedIndex == 3)
                strName = "试卷";
            SaveFileDialog saveFileDialog1c = new SaveFileDialog();	//实例化SaveFileDialog类，创建此类的实例	
            saveFileDialog1c.Filter = "文档(*.doc;*.docx)|*.doc;*.docx;";	//设置文件类型
            saveFileDialog1c.Title = "请选择" + strName + "保存路径";	//设置标题
            saveFileDialog1c.RestoreDirectory = true;
            if (!string.IsNullOrEmpty(cmb_kemu.Text))
                saveFileDialog1c.FileName = cmb_kemu.Text.Trim() + strName + ".doc";
            if (saveFileDialog1c.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Add and Remove are disabled before drawing so that setList cannot change
                    // under questions already tied to bianhao; only 全部移除 turns them back on.
                    btn_Add.Enabled = false;
                    but_del.Enabled = false;
                    // Questions are drawn only on the first successful Generate for this paper
                    // number.
                    if (!isBornTest)
                    {
                        Born();
                    }
                    settingList = new List<TxSetting>();
                    string str = "";
                    // Each score control's Tag holds its type name; the score, description and
                    // blank-line count reach Make through settingList.
                    foreach (Control_Score scorecom in group_score.Controls)
                    {
                        settingList.Add(new TxSetting()
                        {
                            Tx = scorecom.Tag.ToString(),
                            Score = (double)scorecom.Numeric.Value,
                            MiaoShu = scorecom.str_miaoshu,
                            konghang = scorecom.int_nullnum
                        });


                        // str becomes the 备注 text for 试卷管理: type,score pairs joined by colons, so
                        // controls T1 at 2 and T2 at 5 give T1,2:T2,5.
                        if (string.IsNullOrEmpty(str))
                            str = scorecom.Tag.ToString() + "," + scorecom.Numeric.Value.ToString();
                        else
                            str += ":" + scorecom.Tag.ToString() + "," + scorecom.Numeric.Value.ToString();
                    }
                    // Make receives the style as its index text and btn_yes.Checked for the
                    // question-ID option.
                    DealAsposeWord.Make(PublicRegVar.boolreg, settingList, cmb_style.SelectedIndex.ToString(),
                        bianhao,
                        cmb_banshi.Text,
                        txt_biaoti.Text,
                        cmb_kemu.Text,
                        saveFileDialog1c.FileName, btn_yes.Checked
                        );
                    if (!isRecord)
                    {
                        string strcom = " insert into 试卷管理(试卷编号,科目,生成时间,操作员,生成方式,备注,版式,标题,题库类型)"
              + " values (@0,@1,@2,@3,'随机生成',@4,@5,@6,@7)";
                        // The parameters fill @0..@7 in order: number, subject, short date,
                        // operator name, score text, layout, title and bank type.
                        My.getsqlcom(strcom, bianhao, cmb_kemu.Text.Trim(), DateTime.Now.ToShortDateString(), MyProject.MyProjectPublicVar.Names, str, cmb_banshi.Text, txt_biaoti.Text.Trim(), comboBox1.Text.Trim());
                        isRecord = true;
                    }

                }
                catch (Exception ex)
                {
                    // Failures are shown and logged; Add and Remove stay disabled, and isBornTest
                    // stays false if Born did not finish.
                    DialogUtil.Tip(ex);
                    LogHelper.AppendLog(ex);
                }
            }

        }
        /// <summary>
        /// Starts a new paper: it takes the next paper number, reloads subjects and difficulties
        /// through MyMC and empties setList. It is called on load and on every bank change.
        /// </summary>
        public void ini()
        {
            dataGridView1.AutoGenerateColumns = false;
            bianhao = My.GetAutocoding("试卷管理", "试卷编号");
            txt_No.Text = bianhao;
            dtable = MyMC.getDataTable("select * from 系统设置 where len(标识)=2 order by 标识");
            if (dtable.Rows.Count > 0)
            {
                // The subject code defaults to the first subject until the subject handler sets it
                // from the selection.
                str_flag = dtable.Rows[0]["标识"].ToString();
            }
            MyMC.KemuInfo(cmb_kemu, "select 内容,id from 系统设置 where len(标识)=2 order by 标识", "内容");
            MyMC.KemuInfo(cmb_Level, "select distinct 难易度,id from 难易度设置 order by id", "难易度");
            // 任意难度 is appended after the loaded levels and is selected only when no level was
            // loaded.
            cmb_Level.Items.Add("任意难度");
            if (cmb_Level.Items.Count == 1)
            {
                cmb_Level.SelectedIndex = 0;
            }
            setList = new List<试卷题型设置>();
            // The rows of the bank before are gone, and so is the subject's lock.
            dataGridView1.DataSource = null;
            cmb_kemu.Enabled = true;
        }

        ///<summary>
        ///*功能：题型设置保存
        ///*参数：
        ///*返回值：
        ///</summary>
        private void AddTxSet()
        {

            if (string.IsNullOrEmpty(cmb_kemu.Text))
            {
                DialogUtil.Tip("请选择科目");
                return;
            }
            if (setList == null)
            {
                setList = new List<试卷题型设置>();
            }

            // The count query opens a parenthesis that the filters extend and that is closed when
            // the query runs. In 错题库 mode the filters land inside the join condition instead,
            // limited to the chosen user's wrong answers.
            string sql = "select count(*) from 题库 where (科目='" + SqlText(cmb_kemu.Text) + "'";
            if (comboBox1.Text == "错题库")
            {
                sql = "select count(*) from 题库 a  inner join 错题汇总 b on (a.id=b.题目id  and b.用户ID=" + userid + " and 科目='" + SqlText(cmb_kemu.Text) + "'";
            }
            // Each filter is added only when its combo has text other than its 任意 item, so a 任意
            // item means no condition on that column.
            if (!string.IsNullOrEmpty(cmbType.Text.Trim()) && cmbType.Text != "任意类型")
            {
                sql += "  and 题目类型='" + SqlText(cmbType.Text) + "'";
            }
            if (!string.IsNullOrEmpty(cmb_zhangjie.Text.Trim()) && cmb_zhangjie.Text != "任意章节")
            {
                sql += " and  章节='" + SqlText(cmb_zhangjie.Text) + "'";
            }
            if (!string.IsNullOrEmpty(cmb_zhishidian.Text.Trim()) && cmb_zhishidian.Text != "任意知识点")
            {
                sql += " and  知识点= '" + SqlText(cmb_zhishidian.Text) + "'";
            }
            if (!string.IsNullOrEmpty(cmb_Level.Text.Trim()) && cmb_Level.Text != "任意难度")
            {
                sql += " and  难易程度='" + SqlText(cmb_Level.Text) + "'";
            }

            int sumnum = 0;
            // A null or non-numeric result fails to parse, which leaves sumnum at 0 and takes the
            // not-found branch.
            int.TryParse(MyMC.getnumsql(sql + ")")+"", out sumnum);
            if (sumnum <= 0)
            {
                DialogUtil.Tip("您选中的题目不存在！请重新选择！");
                return;
            }
            else if (sumnum < num_geshu.Value)
            {
                // When too few questions match, the user may accept fewer and the spinner drops to
                // the count found; asking for 10 where 6 exist adds 6.
                if (!DialogUtil.Confim("您选中的题目类型数量不足，题库中满足条件的题目只有" + sumnum+ "条，是否继续？"))
                {
                    return;
                }
                num_geshu.Value = sumnum;
            }

            // A row with the same subject, knowledge point, chapter, difficulty and type is reused
            // rather than duplicated.
            试卷题型设置 model = setList.Find(s => s.科目.Equals(cmb_kemu.Text.Trim())
                    && s.知识点.Equals(cmb_zhishidian.Text.Trim())
                    && s.章节.Equals(cmb_zhangjie.Text.Trim())
                    && s.难易程度.Equals(cmb_Level.Text.Trim()) && s.题型.Equals(cmbType.Text.Trim()));
            if (model == null)
            {
                // New rows are numbered by the list size, so the grid's 序号 column shows 1, 2, 3 as
                // rows are added.
                model = new 试卷题型设置()
                {
                    ID = setList.Count + 1,
                    科目 = cmb_kemu.Text.Trim(),
                    知识点 = cmb_zhishidian.Text.Trim(),
                    难易程度 = cmb_Level.Text.Trim(),
                    题型 = cmbType.Text.Trim(),
                    章节 = cmb_zhangjie.Text.Trim()
                };
                setList.Add(model);
            }
            // Counts add up on a repeated row: asking for 5 and then 4 where 7 match gives 9,
            // capped to 7 below.
            model.个数 += (int)num_geshu.Value;
            // A repeated row asks for no more than the bank holds for it.
            model.个数 = Math.Min(model.个数, sumnum);

            // Rebinding through null makes the grid pick up the changed list.
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = setList;
            dataGridView1.Refresh();
            // The filters are cleared after each add, so the next row starts from an empty
            // selection.
            cmbType.Text = "";
            cmb_Level.Text = "";
            cmb_zhishidian.Text = "";
            cmb_zhangjie.Text = "";
        }

        ///<summary>
        ///*功能：随机生成试卷
        ///*参数：
        ///*返回值：
        ///</summary>
        private void Born()
        {

            if (comboBox1.Text == "自建题库")
            {
                // The template keeps {0} for the count after top, {1} for the subject and {2} for
                // further conditions, and BornSqlstr fills them from setList. Ordering by
                // Rnd(ID-timer()) shuffles the rows so that top takes a random set, and the insert
                // tags each one with bianhao.
                List<string> list_str = BornTiltle.BornSqlstr(" INSERT INTO 试卷 ( 试卷编号, 备注) select top {0} '" + bianhao + "',ID from 题库  where 科目='{1}'  {2}  ORDER BY Rnd(ID-timer()) ",
                     setList);
                MyMC.getsqlcom(list_str);
            }
            if (comboBox1.Text == "系统自带题库")
            {
                // Here the random pick (ORDER BY NEWID()) is read through Mc. BornByo then turns
                // setList and the fetched tables into statements run through My, and the int
                // results are inserted into 试卷 under bianhao.
                List<string> list_str = BornTiltle.BornSqlstr("select top {0} '" + bianhao + "',ID,题目类型,章节,知识点,难易程度, 题目, 答案 from 题库  where 科目='{1}'  {2}  ORDER BY NEWID() ",
                        setList);
                List<DataTable> tableList = Mc.getDataTable(list_str);
                List<int> result = My.getsqlcom(BornTiltle.BornByo(setList, tableList));
                My.getsqlcom(BornTiltle.BornInsertstr<int>("insert into 试卷 (试卷编号, 备注)  values (@0,@1)", bianhao, result));
            }
            if (comboBox1.Text == "错题库")
            {
                // Works like the self-built case but is joined to 错题汇总 for the chosen user, with
                // the subject and filters inside the join condition.
                List<string> list_str = BornTiltle.BornSqlstr("INSERT INTO 试卷 ( 试卷编号,备注) select top {0} '" + bianhao + "',a.ID from 题库 a inner join 错题汇总 b on(a.id=b.题目id and 用户id=" + userid + " and 科目='{1}'  {2} )  ORDER BY Rnd(a.ID-timer())",
                       setList);

                MyMC.getsqlcom(list_str);
            }
            // Reached only when no statement threw, so a failed draw is tried again on the next
            // Generate.
            isBornTest = true;
        }


        ///<summary>
        ///*功能：检查是否填写了必须填写的项
        ///*参数：
        ///*返回值：
        ///</summary>
        private bool CheckFormat()
        {
            // The checks run in order, and only the first missing item's tip is shown.
            if (string.IsNullOrEmpty(cmb_kemu.Text))
            {
                DialogUtil.Tip("请选择科目");
                return false;
            }
            // A null setList, as after 全部移除, counts as no types set.
            if (setList == null || setList.Count == 0)
            {
                DialogUtil.Tip("请设置题型");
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
            return true;
        }

        /// <summary>
        /// Clears the whole paper: both flags, the buttons, the subject lock and the rows. It takes
        /// a fresh paper number so the next draw does not mix with questions stored under the old
        /// one. The score controls stay, since the subject has not changed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("随机组卷-全部移除");
            isBornTest = false;
            isRecord = false;
            cmb_kemu.Enabled = true;
            btn_Add.Enabled = true;
            but_del.Enabled = true;
            setList = null;
            settingList = null;
            dataGridView1.DataSource = null;
            bianhao = My.GetAutocoding("试卷管理", "试卷编号");
            txt_No.Text = bianhao;
            cmbType.Text = "";
            cmb_Level.Text = "";
            cmb_zhishidian.Text = "";
            cmb_zhangjie.Text = "";

        }

        private void button2_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("随机组卷-移除");
            rowIndex = -1;
            try
            {
                // CurrentCell is null when the grid has no rows; the exception is swallowed and
                // rowIndex stays -1, which leads to the nothing-selected tip.
                rowIndex = dataGridView1.CurrentCell.RowIndex;
            }
            catch (Exception) { }
            if (rowIndex != -1)
            {
                try
                {
                    zhishidian = dataGridView1["知识点", rowIndex].Value.ToString();
                    nanyidu = dataGridView1["难易程度", rowIndex].Value.ToString();
                    tixing = dataGridView1["题型", rowIndex].Value.ToString();
                    zhangjie = dataGridView1["章节", rowIndex].Value.ToString();
                    // The subject is left out of the match because all rows share the locked
                    // subject; the whole row is removed, whatever its count.
                    试卷题型设置 model = setList.Find(s => s.知识点.Equals(zhishidian) && s.章节.Equals(zhangjie) && s.难易程度.Equals(nanyidu) && s.题型.Equals(tixing));
                    if (model != null)
                    {
                        setList.Remove(model);
                        dataGridView1.DataSource = null;
                        dataGridView1.DataSource = setList;
                        dataGridView1.Refresh();
                        // Emptying the list unlocks the subject again.
                        if (setList.Count <= 0)
                        {
                            cmb_kemu.Enabled = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DialogUtil.Tip(ex);
                    LogHelper.AppendLog(ex);
                }
            }
            else
            {
                DialogUtil.Tip("您没有选中任何数据!");
            }
        }

        /// <summary>
        /// Rebuilds the knowledge-point list for the chosen chapter; it needs dt_group, which the
        /// subject handler loads.
        /// </summary>
        private void cmbGroup_TextChanged(object sender, EventArgs e)
        {
            if (cmb_zhangjie.SelectedIndex < 0)
                return;
            if (dt_group == null || dt_group.Rows.Count <= 0)
                return;
            cmb_zhishidian.Items.Clear();
            if (!string.IsNullOrEmpty(cmb_zhangjie.Text.Trim()) && cmb_zhangjie.Text.Trim() != "任意章节")
            {
                // The chapter index is applied to dt_group only after 任意章节 is ruled out, since
                // that appended item has no row. Knowledge points are the six-character 标识 rows
                // that start with the chapter's 标识, e.g. chapter 0102 covers 010201 and 010202.
                MyMC.KemuInfo(cmb_zhishidian, "select 内容,id from 系统设置 where len(标识)=6 and 标识 like '" + SqlText(dt_group.Rows[cmb_zhangjie.SelectedIndex]["标识"].ToString()) + "%' order by 标识", "内容");
                cmb_zhishidian.Items.Add("任意知识点");
                if (cmb_zhishidian.Items.Count == 1)
                {
                    cmb_zhishidian.SelectedIndex = 0;
                    return;
                }
            }
            else
            {
                cmb_zhishidian.Items.Add("任意知识点");
                if (cmb_zhishidian.Items.Count == 1)
                {
                    cmb_zhishidian.SelectedIndex = 0;
                }
            }

        }

        /// <summary>
        /// Runs when the subject changes, since it is wired to cmb_kemu and not to comboBox1, and
        /// reloads everything keyed by the subject code.
        /// </summary>
        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            if (cmb_kemu.SelectedIndex < 0)
                return;
            if (dtable == null)
                return;
            if (dtable.Rows.Count <= 0)
                return;

            cmb_zhangjie.Items.Clear();
            cmb_zhishidian.Items.Clear();
            // dtable rows line up with cmb_kemu items, so the selected index gives the subject's
            // 标识.
            str_flag = dtable.Rows[cmb_kemu.SelectedIndex]["标识"].ToString();
            if (!string.IsNullOrEmpty(cmb_kemu.Text.Trim()))
            {
                // Chapters are the four-character 标识 rows that start with the subject code; the
                // same query fills dt_group and cmb_zhangjie, so their indexes match.
                dt_group = MyMC.getDataTable("select  * from 系统设置 where len(标识)=4 and 标识 like '" + SqlText(str_flag) + "%' order by 标识");
                MyMC.KemuInfo(cmb_zhangjie, "select  内容,id from 系统设置 where len(标识)=4 and 标识 like '" + SqlText(str_flag) + "%' order by 标识", "内容");
                cmb_zhangjie.Items.Add("任意章节");
                if (cmb_zhangjie.Items.Count == 1)
                {
                    cmb_zhangjie.SelectedIndex = 0;
                }
            }

            // Score controls are rebuilt for each subject, one per type row. Each Tag holds the
            // type name that MakePaer reads back. Bottom docking stacks them.
            // The old score controls are disposed, which also takes them out of the group.
            while (group_score.Controls.Count > 0) group_score.Controls[0].Dispose();
            cmbType.Items.Clear();
            // 题型设置 is keyed by the subject code, not the subject name.
            DataTable dt_num = MyMC.getDataTable("select * from 题型设置 where 科目='" + SqlText(str_flag) + "' order by id");

            if (dt_num != null && dt_num.Rows.Count > 0)
            {
                for (int i = 0; i < dt_num.Rows.Count; i++)
                {
                    DataRow dr = dt_num.Rows[i];
                    // A row with an empty type still gets a score control but no entry in cmbType.
                    if (!string.IsNullOrEmpty(dr["题型"].ToString()))
                    {
                        cmbType.Items.Add(dr["题型"].ToString());
                    }
                    controlscore = new Control_Score();
                    controlscore.Name = "control" + dr["题型"].ToString();
                    controlscore.Tag = dr["题型"].ToString();
                    controlscore.lab_tixing.Text = dr["题型"].ToString() + "分值:";
                    controlscore.str_miaoshu = dr["描述"].ToString();
                    int num;
                    int.TryParse(dr["空行"].ToString(),out num);
                    controlscore.int_nullnum =num ;
                    controlscore.Dock = DockStyle.Bottom;
                    group_score.Controls.Add(controlscore);
                    group_score.BringToFront();
                }
                // The first type becomes the default choice before 任意类型 is appended at the end.
                cmbType.Text = cmbType.Items[0].ToString();
                cmbType.Items.Add("任意类型");
                if (cmbType.Items.Count == 1)
                {
                    cmbType.SelectedIndex = 0;
                }
            }
        }

        private void cmb_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            // userid becomes the id found for the chosen name, as text.
            userid = MyMC.getnumsql( "select id from 用户管理 where 姓名='"+SqlText(cmb_name.Items[cmb_name.SelectedIndex].ToString())+"'").ToString();
        }

        /// <summary>
        /// Doubles single quotes so that a value stays one literal inside the quoted SQL built
        /// here: a'b becomes a''b, and null becomes empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Switches the bank: the self-built and wrong-answer banks take images from the local
        /// images folder and use My, and the bundled bank takes them over HTTP from
        /// MyModule.ServerIp and uses Mc. The name picker shows only for the wrong-answer bank, and
        /// ini then starts a fresh paper.
        /// </summary>
        private void comboBox1_TextChanged_1(object sender, EventArgs e)
        {
            if (comboBox1.Text == "自建题库")
            {
                MyProjectPublicVar.imagepath = Application.StartupPath + "\\images\\";
                MyMC = My;
                cmb_name.Visible = false;
                lab_name.Visible = false;
            }

            if (comboBox1.Text == "系统自带题库")
            {
                MyProjectPublicVar.imagepath = "http://" + MyModule.ServerIp + "/questionbank/";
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
            ini();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; base.Dispose takes care of the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lays out three areas: filters and buttons docked on top, paper settings on the right,
        /// and the grid filling the rest, with its columns bound by DataPropertyName to 试卷题型设置
        /// properties. The buttons raise btnAdd_Click, button2_Click, button1_Click and
        /// btnBorn_Click. comboBox1 raises comboBox1_TextChanged_1, cmb_kemu raises
        /// comboBox1_TextChanged and cmb_zhangjie raises cmbGroup_TextChanged. num_geshu allows 1
        /// to 10000.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RanFrm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_Add = new Paway.Windows.Forms.QQButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.group_score = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_no = new Paway.Windows.Forms.QQRadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.btn_yes = new Paway.Windows.Forms.QQRadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_style = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb_banshi = new System.Windows.Forms.ComboBox();
            this.btn_Born = new Paway.Windows.Forms.QQButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_No = new System.Windows.Forms.TextBox();
            this.txt_biaoti = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.but_alldel = new Paway.Windows.Forms.QQButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Col_xuhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.科目 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.题型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.章节 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.知识点 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.难易程度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.个数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lab_name = new System.Windows.Forms.Label();
            this.cmb_name = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_kemu = new System.Windows.Forms.ComboBox();
            this.but_del = new Paway.Windows.Forms.QQButton();
            this.num_geshu = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_zhangjie = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_Level = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmb_zhishidian = new System.Windows.Forms.ComboBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_geshu)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Add
            // 
            this.btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.btn_Add.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Add.DownImage")));
            this.btn_Add.Image = null;
            this.btn_Add.IsShowBorder = true;
            this.btn_Add.Location = new System.Drawing.Point(533, 16);
            this.btn_Add.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_Add.MoveImage")));
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Add.NormalImage")));
            this.btn_Add.Size = new System.Drawing.Size(82, 26);
            this.btn_Add.TabIndex = 43;
            this.btn_Add.Text = "添    加";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.group_score);
            this.groupBox5.Controls.Add(this.panel2);
            this.groupBox5.Controls.Add(this.panel1);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox5.Location = new System.Drawing.Point(655, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(223, 463);
            this.groupBox5.TabIndex = 40;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "试卷信息";
            // 
            // group_score
            // 
            this.group_score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group_score.Location = new System.Drawing.Point(3, 96);
            this.group_score.Name = "group_score";
            this.group_score.Size = new System.Drawing.Size(217, 229);
            this.group_score.TabIndex = 71;
            this.group_score.TabStop = false;
            this.group_score.Text = "分值设置";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_no);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.btn_yes);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.cmb_style);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.cmb_banshi);
            this.panel2.Controls.Add(this.btn_Born);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 325);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(217, 135);
            this.panel2.TabIndex = 73;
            // 
            // btn_no
            // 
            this.btn_no.AutoSize = true;
            this.btn_no.BackColor = System.Drawing.Color.Transparent;
            this.btn_no.Location = new System.Drawing.Point(174, 12);
            this.btn_no.Name = "btn_no";
            this.btn_no.Size = new System.Drawing.Size(35, 16);
            this.btn_no.TabIndex = 72;
            this.btn_no.Text = "否";
            this.btn_no.UseVisualStyleBackColor = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 12);
            this.label11.TabIndex = 71;
            this.label11.Tag = "  ";
            this.label11.Text = "是否显示题目ID:";
            // 
            // btn_yes
            // 
            this.btn_yes.AutoSize = true;
            this.btn_yes.BackColor = System.Drawing.Color.Transparent;
            this.btn_yes.Checked = true;
            this.btn_yes.Location = new System.Drawing.Point(120, 12);
            this.btn_yes.Name = "btn_yes";
            this.btn_yes.Size = new System.Drawing.Size(35, 16);
            this.btn_yes.TabIndex = 0;
            this.btn_yes.TabStop = true;
            this.btn_yes.Text = "是";
            this.btn_yes.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 70;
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
            this.cmb_style.Location = new System.Drawing.Point(80, 66);
            this.cmb_style.Name = "cmb_style";
            this.cmb_style.Size = new System.Drawing.Size(129, 20);
            this.cmb_style.TabIndex = 69;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 68;
            this.label9.Tag = "  ";
            this.label9.Text = "版     式:";
            // 
            // cmb_banshi
            // 
            this.cmb_banshi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_banshi.FormattingEnabled = true;
            this.cmb_banshi.Items.AddRange(new object[] {
            "A3横版",
            "A4竖版",
            "B5竖版"});
            this.cmb_banshi.Location = new System.Drawing.Point(80, 39);
            this.cmb_banshi.Name = "cmb_banshi";
            this.cmb_banshi.Size = new System.Drawing.Size(129, 20);
            this.cmb_banshi.TabIndex = 67;
            // 
            // btn_Born
            // 
            this.btn_Born.BackColor = System.Drawing.Color.Transparent;
            this.btn_Born.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Born.DownImage")));
            this.btn_Born.Image = null;
            this.btn_Born.IsShowBorder = true;
            this.btn_Born.Location = new System.Drawing.Point(37, 90);
            this.btn_Born.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_Born.MoveImage")));
            this.btn_Born.Name = "btn_Born";
            this.btn_Born.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Born.NormalImage")));
            this.btn_Born.Size = new System.Drawing.Size(152, 35);
            this.btn_Born.TabIndex = 41;
            this.btn_Born.Text = "生   成";
            this.btn_Born.UseVisualStyleBackColor = true;
            this.btn_Born.Click += new System.EventHandler(this.btnBorn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txt_No);
            this.panel1.Controls.Add(this.txt_biaoti);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(217, 79);
            this.panel1.TabIndex = 72;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 51;
            this.label5.Tag = "  ";
            this.label5.Text = "试卷编号:";
            // 
            // txt_No
            // 
            this.txt_No.Enabled = false;
            this.txt_No.Location = new System.Drawing.Point(72, 12);
            this.txt_No.Name = "txt_No";
            this.txt_No.Size = new System.Drawing.Size(138, 21);
            this.txt_No.TabIndex = 52;
            this.txt_No.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_biaoti
            // 
            this.txt_biaoti.Location = new System.Drawing.Point(72, 43);
            this.txt_biaoti.Multiline = true;
            this.txt_biaoti.Name = "txt_biaoti";
            this.txt_biaoti.Size = new System.Drawing.Size(138, 31);
            this.txt_biaoti.TabIndex = 70;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 69;
            this.label10.Tag = "  ";
            this.label10.Text = "试卷标题:";
            // 
            // but_alldel
            // 
            this.but_alldel.BackColor = System.Drawing.Color.Transparent;
            this.but_alldel.DownImage = ((System.Drawing.Image)(resources.GetObject("but_alldel.DownImage")));
            this.but_alldel.Image = null;
            this.but_alldel.IsShowBorder = true;
            this.but_alldel.Location = new System.Drawing.Point(533, 72);
            this.but_alldel.MoveImage = ((System.Drawing.Image)(resources.GetObject("but_alldel.MoveImage")));
            this.but_alldel.Name = "but_alldel";
            this.but_alldel.NormalImage = ((System.Drawing.Image)(resources.GetObject("but_alldel.NormalImage")));
            this.but_alldel.Size = new System.Drawing.Size(82, 26);
            this.but_alldel.TabIndex = 64;
            this.but_alldel.Text = "全部移除";
            this.but_alldel.UseVisualStyleBackColor = true;
            this.but_alldel.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.InfoText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeight = 35;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_xuhao,
            this.科目,
            this.题型,
            this.章节,
            this.知识点,
            this.难易程度,
            this.个数});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(0, 105);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 48;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.RowTemplate.Height = 32;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(655, 358);
            this.dataGridView1.TabIndex = 49;
            // 
            // Col_xuhao
            // 
            this.Col_xuhao.DataPropertyName = "ID";
            this.Col_xuhao.HeaderText = "序号";
            this.Col_xuhao.Name = "Col_xuhao";
            this.Col_xuhao.ReadOnly = true;
            // 
            // 科目
            // 
            this.科目.DataPropertyName = "科目";
            this.科目.HeaderText = "科目";
            this.科目.Name = "科目";
            this.科目.ReadOnly = true;
            // 
            // 题型
            // 
            this.题型.DataPropertyName = "题型";
            this.题型.HeaderText = "题型";
            this.题型.Name = "题型";
            this.题型.ReadOnly = true;
            // 
            // 章节
            // 
            this.章节.DataPropertyName = "章节";
            this.章节.HeaderText = "章节";
            this.章节.Name = "章节";
            this.章节.ReadOnly = true;
            // 
            // 知识点
            // 
            this.知识点.DataPropertyName = "知识点";
            this.知识点.HeaderText = "知识点";
            this.知识点.Name = "知识点";
            this.知识点.ReadOnly = true;
            // 
            // 难易程度
            // 
            this.难易程度.DataPropertyName = "难易程度";
            this.难易程度.HeaderText = "难易程度";
            this.难易程度.Name = "难易程度";
            this.难易程度.ReadOnly = true;
            // 
            // 个数
            // 
            this.个数.DataPropertyName = "个数";
            this.个数.HeaderText = "个数";
            this.个数.Name = "个数";
            this.个数.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lab_name);
            this.groupBox2.Controls.Add(this.cmb_name);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Controls.Add(this.cmbType);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cmb_kemu);
            this.groupBox2.Controls.Add(this.but_del);
            this.groupBox2.Controls.Add(this.num_geshu);
            this.groupBox2.Controls.Add(this.btn_Add);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.but_alldel);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.cmb_zhangjie);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cmb_Level);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.cmb_zhishidian);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(655, 105);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "题型选择";
            // 
            // lab_name
            // 
            this.lab_name.AutoSize = true;
            this.lab_name.Location = new System.Drawing.Point(34, 51);
            this.lab_name.Name = "lab_name";
            this.lab_name.Size = new System.Drawing.Size(59, 12);
            this.lab_name.TabIndex = 74;
            this.lab_name.Tag = "  ";
            this.lab_name.Text = "姓    名:";
            this.lab_name.Visible = false;
            // 
            // cmb_name
            // 
            this.cmb_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_name.FormattingEnabled = true;
            this.cmb_name.Location = new System.Drawing.Point(96, 48);
            this.cmb_name.Name = "cmb_name";
            this.cmb_name.Size = new System.Drawing.Size(112, 20);
            this.cmb_name.TabIndex = 73;
            this.cmb_name.Visible = false;
            this.cmb_name.SelectedIndexChanged += new System.EventHandler(this.cmb_name_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 72;
            this.label6.Tag = "  ";
            this.label6.Text = "题库类型:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(96, 20);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(112, 20);
            this.comboBox1.TabIndex = 71;
            this.comboBox1.TextChanged += new System.EventHandler(this.comboBox1_TextChanged_1);
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(424, 19);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(92, 20);
            this.cmbType.TabIndex = 70;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(377, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 12);
            this.label7.TabIndex = 69;
            this.label7.Tag = "  ";
            this.label7.Text = "题  型:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(214, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 66;
            this.label1.Tag = "  ";
            this.label1.Text = "科  目:";
            // 
            // cmb_kemu
            // 
            this.cmb_kemu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_kemu.FormattingEnabled = true;
            this.cmb_kemu.Location = new System.Drawing.Point(262, 19);
            this.cmb_kemu.Name = "cmb_kemu";
            this.cmb_kemu.Size = new System.Drawing.Size(92, 20);
            this.cmb_kemu.TabIndex = 65;
            this.cmb_kemu.TextChanged += new System.EventHandler(this.comboBox1_TextChanged);
            // 
            // but_del
            // 
            this.but_del.BackColor = System.Drawing.Color.Transparent;
            this.but_del.DownImage = ((System.Drawing.Image)(resources.GetObject("but_del.DownImage")));
            this.but_del.Image = null;
            this.but_del.IsShowBorder = true;
            this.but_del.Location = new System.Drawing.Point(533, 45);
            this.but_del.MoveImage = ((System.Drawing.Image)(resources.GetObject("but_del.MoveImage")));
            this.but_del.Name = "but_del";
            this.but_del.NormalImage = ((System.Drawing.Image)(resources.GetObject("but_del.NormalImage")));
            this.but_del.Size = new System.Drawing.Size(82, 26);
            this.but_del.TabIndex = 58;
            this.but_del.Text = "移    除";
            this.but_del.UseVisualStyleBackColor = true;
            this.but_del.Click += new System.EventHandler(this.button2_Click);
            // 
            // num_geshu
            // 
            this.num_geshu.Location = new System.Drawing.Point(424, 75);
            this.num_geshu.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_geshu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_geshu.Name = "num_geshu";
            this.num_geshu.Size = new System.Drawing.Size(92, 21);
            this.num_geshu.TabIndex = 57;
            this.num_geshu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_geshu.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(379, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 56;
            this.label4.Tag = "  ";
            this.label4.Text = "个  数:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(214, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 54;
            this.label2.Tag = "  ";
            this.label2.Text = "章  节:";
            // 
            // cmb_zhangjie
            // 
            this.cmb_zhangjie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_zhangjie.FormattingEnabled = true;
            this.cmb_zhangjie.Location = new System.Drawing.Point(262, 48);
            this.cmb_zhangjie.Name = "cmb_zhangjie";
            this.cmb_zhangjie.Size = new System.Drawing.Size(92, 20);
            this.cmb_zhangjie.TabIndex = 53;
            this.cmb_zhangjie.TextChanged += new System.EventHandler(this.cmbGroup_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(377, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 52;
            this.label3.Tag = "  ";
            this.label3.Text = "难易度:";
            // 
            // cmb_Level
            // 
            this.cmb_Level.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Level.FormattingEnabled = true;
            this.cmb_Level.Location = new System.Drawing.Point(424, 48);
            this.cmb_Level.Name = "cmb_Level";
            this.cmb_Level.Size = new System.Drawing.Size(92, 20);
            this.cmb_Level.TabIndex = 51;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(214, 79);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 12);
            this.label22.TabIndex = 50;
            this.label22.Tag = "  ";
            this.label22.Text = "知识点:";
            // 
            // cmb_zhishidian
            // 
            this.cmb_zhishidian.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_zhishidian.FormattingEnabled = true;
            this.cmb_zhishidian.Location = new System.Drawing.Point(262, 75);
            this.cmb_zhishidian.Name = "cmb_zhishidian";
            this.cmb_zhishidian.Size = new System.Drawing.Size(92, 20);
            this.cmb_zhishidian.TabIndex = 49;
            // 
            // RanFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.DoubleBuffered = true;
            this.Name = "RanFrm";
            this.Size = new System.Drawing.Size(878, 463);
            this.Load += new System.EventHandler(this.RanFrm_Load);
            this.groupBox5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_geshu)).EndInit();
            this.ResumeLayout(false);

        }

        private Paway.Windows.Forms.QQButton btn_Add;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.DataGridView dataGridView1;
        private Paway.Windows.Forms.QQButton btn_Born;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_Level;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmb_zhishidian;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_zhangjie;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_geshu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_No;
        private Paway.Windows.Forms.QQButton but_alldel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmb_banshi;
        private System.Windows.Forms.TextBox txt_biaoti;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Paway.Windows.Forms.QQButton but_del;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_kemu;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Holds one score control per type of the current subject; MakePaer reads every child as a
        /// Control_Score.
        /// </summary>
        private System.Windows.Forms.GroupBox group_score;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Public bank-type picker; its text chooses Born's branch, goes into MakePaer's log line
        /// and is stored as 题库类型 with the paper.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label lab_name;
        private System.Windows.Forms.ComboBox cmb_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_xuhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn 科目;
        private System.Windows.Forms.DataGridViewTextBoxColumn 题型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 章节;
        private System.Windows.Forms.DataGridViewTextBoxColumn 知识点;
        private System.Windows.Forms.DataGridViewTextBoxColumn 难易程度;
        private System.Windows.Forms.DataGridViewTextBoxColumn 个数;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Items 0 to 3 map to the words MakePaer uses, and Make receives the index.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_style;
        private Paway.Windows.Forms.QQRadioButton btn_no;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Checked is passed to Make as the question-ID option that label11 names; it starts
        /// checked.
        /// </summary>
        private Paway.Windows.Forms.QQRadioButton btn_yes;
    }
}
