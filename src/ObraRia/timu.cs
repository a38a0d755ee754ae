/*
 * Lists and edits the 题库 questions of the subject, on the Dgv grid base. Questions are stored
 * under the subject name in MyProjectPublicVar.kemu. The type list and the chapter and
 * knowledge-point tree are read by the subject code from Frm_kuangjia.SubjectCode, so both values
 * must refer to the same subject. Choosing a chapter refills the knowledge points, and every
 * update and every import reloads the whole page through ini.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;
using MyProject;

namespace ObraRia
{
    /// <summary>
    /// 编辑题目: the questions (题库) of the subject chosen in the main window. 导入题目 opens the
    /// Word import and reloads when it closes.
    /// </summary>
    public class timu : Dgv
    {
        private ComboBox cmb_tixing, cmb_zhangjie, cmb_zhishidian, cmb_level;
        private TextBox txt_timu, txt_daan;
        private Button bt_import;
        private DataTable chapters;
        private string kemu = "";

        public timu()
        {
            InitializeComponent();
        }

        public override void ini()
        {
            base.ini();
            kemu = MyProjectPublicVar.kemu ?? "";
            string code = Frm_kuangjia.SubjectCode();
            dt = MyMc.getDataTable("select id,序号,题目类型,章节,知识点,难易程度,题目,答案 from 题库 where 科目=@0 order by id", kemu);
            InitData();
            GridView_UserInfo.Columns["id"].Visible = false;
            Fill(cmb_tixing, MyMc.getDataTable("select 题型 from 题型设置 where 科目=@0 order by id", code));
            // Chapters are the four-character 标识 values under the subject code, in 标识 order: code
            // "01" matches "0101", "0102" and so on.
            chapters = MyMc.getDataTable("select 标识,内容 from 系统设置 where len(标识)=4 and 标识 like @0 order by 标识", code + "%");
            Fill(cmb_zhangjie, chapters);
            Fill(cmb_level, MyMc.getDataTable("select 难易度 from 难易度设置 order by id"));
        }

        private static void Fill(ComboBox box, DataTable table)
        {
            box.Items.Clear();
            // A null table leaves the box empty.
            for (int i = 0; table != null && i < table.Rows.Count; i++)
            {
                // The last column is shown, so chapters show 内容, and one-column tables show their
                // only column.
                box.Items.Add(table.Rows[i][table.Columns.Count - 1].ToString());
            }
        }

        private void cmb_zhangjie_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_zhangjie.SelectedIndex >= 0)
            {
                // The items of cmb_zhangjie were added in the row order of chapters, so the index
                // finds the chapter's code. For example, "0102" lists six-character points such as
                // "010203".
                Fill(cmb_zhishidian, MyMc.getDataTable("select 内容 from 系统设置 where len(标识)=6 and 标识 like @0 order by 标识",
                    chapters.Rows[cmb_zhangjie.SelectedIndex]["标识"] + "%"));
            }
        }

        public override void cellenter()
        {
            base.cellenter();
            DataRow row = dtTemp.Rows[rowIndex];
            id = int.Parse(row["id"].ToString());
            cmb_tixing.Text = row["题目类型"].ToString();
            cmb_zhangjie.Text = row["章节"].ToString();
            cmb_zhishidian.Text = row["知识点"].ToString();
            cmb_level.Text = row["难易程度"].ToString();
            txt_timu.Text = row["题目"].ToString();
            txt_daan.Text = row["答案"].ToString();
        }

        public override bool CheckFormat()
        {
            if (string.IsNullOrEmpty(kemu))
            {
                DialogUtil.Tip("请先在科目管理中添加科目！");
                return false;
            }
            if (string.IsNullOrEmpty(cmb_tixing.Text.Trim()))
            {
                DialogUtil.Tip("请选择题目类型");
                return false;
            }
            if (string.IsNullOrEmpty(txt_timu.Text.Trim()))
            {
                DialogUtil.Tip("请输入题目");
                return false;
            }
            return true;
        }

        public override string addsqlstr()
        {
            return "insert into 题库 (序号,科目,题目类型,章节,难易程度,知识点,题目,答案) values(@0,@1,@2,@3,@4,@5,@6,@7)";
        }

        public override object[] addpram()
        {
            // 序号 is one past the rows loaded: with 12 questions shown, the new one gets 13. 章节,
            // 难易程度 and 知识点 follow the column order of addsqlstr, not the order on screen.
            return new object[] { dt.Rows.Count + 1, kemu, cmb_tixing.Text.Trim(), cmb_zhangjie.Text.Trim(), cmb_level.Text.Trim(),
                cmb_zhishidian.Text.Trim(), txt_timu.Text.Trim(), txt_daan.Text.Trim() };
        }

        public override bool updatasqlstr()
        {
            if (MyMc.getsqlcom("update 题库 set 题目类型=@0,章节=@1,难易程度=@2,知识点=@3,题目=@4,答案=@5 where id=@6",
                cmb_tixing.Text.Trim(), cmb_zhangjie.Text.Trim(), cmb_level.Text.Trim(), cmb_zhishidian.Text.Trim(),
                txt_timu.Text.Trim(), txt_daan.Text.Trim(), id) <= 0)
            {
                return false;
            }
            // The whole page is reloaded instead of patching dtTemp, which also refreshes the
            // lists.
            ini();
            DialogUtil.Tip("更新成功！");
            return true;
        }

        public override void bt_delete_Click(object sender, EventArgs e)
        {
            DeleteRow("题库");
        }

        private void bt_import_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("编辑题目-导入题目");
            new ImportWordFrm().ShowDialog();
            // ShowDialog blocks until the import window closes, so the reload picks up what it
            // added.
            ini();
        }

        private void InitializeComponent()
        {
            ComboBox Combo(string name, int x, int y)
            {
                var box = new ComboBox { Name = name, Location = new Point(x, y), Size = new Size(150, 25) };
                this.group_userinfo.Controls.Add(box);
                return box;
            }
            void Caption(string text, int x, int y)
            {
                this.group_userinfo.Controls.Add(new Label { Text = text, Location = new Point(x, y + 4), Size = new Size(70, 20) });
            }
            Caption("题目类型:", 10, 20);
            this.cmb_tixing = Combo("cmb_tixing", 80, 20);
            Caption("章节:", 240, 20);
            this.cmb_zhangjie = Combo("cmb_zhangjie", 310, 20);
            this.cmb_zhangjie.SelectedIndexChanged += new EventHandler(this.cmb_zhangjie_SelectedIndexChanged);
            Caption("知识点:", 470, 20);
            this.cmb_zhishidian = Combo("cmb_zhishidian", 540, 20);
            Caption("难易程度:", 700, 20);
            this.cmb_level = Combo("cmb_level", 770, 20);
            Caption("题目:", 10, 52);
            this.txt_timu = new TextBox { Name = "txt_timu", Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new Point(80, 52), Size = new Size(380, 56) };
            Caption("答案:", 470, 52);
            this.txt_daan = new TextBox { Name = "txt_daan", Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new Point(540, 52), Size = new Size(380, 56) };
            this.group_userinfo.Controls.Add(this.txt_timu);
            this.group_userinfo.Controls.Add(this.txt_daan);
            this.group_userinfo.Height = 116;
            this.bt_import = new Button { Name = "bt_import", Text = "导入题目", Location = new Point(290, 6), Size = new Size(80, 26) };
            this.bt_import.Click += new EventHandler(this.bt_import_Click);
            this.panel7.Controls.Add(this.bt_import);
            this.Name = "timu";
        }
    }
}
