/*
 * Shows the 试卷管理 rows of the subject named in MyProjectPublicVar.kemu and acts on the selected
 * row. Deleting removes the paper's questions from 试卷 and then its record, and reloads the list.
 * 重新生成 checks registration and asks for a file, then passes the row to Make. Make rebuilds the
 * type settings from 备注 with ParseSettings and hands them to DealAsposeWord.Make, along with the
 * style index from cmb_style.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataClass;
using DataClass.DealAsposeWord;
using DataClass.Utils;
using MyProject;
using Paway.Windows.Forms;
using RegClass;

namespace ObraRia
{
    /// <summary>
    /// 试卷管理: the papers recorded for the subject chosen in the main window. A paper can be
    /// deleted with its questions, or written again from its record.
    /// </summary>
    public class guanli : UserControl
    {
        private MyModule MyMc = new MyModule();
        private DataGridView dataGridView1;
        private ComboBox cmb_style;
        private QQButton bt_make, bt_delete;

        public guanli()
        {
            InitializeComponent();
        }

        public void ini()
        {
            // A null kemu is passed as "", so the query still runs.
            dataGridView1.DataSource = MyMc.getDataTable("select * from 试卷管理 where 科目=@0 order by 试卷编号", MyProjectPublicVar.kemu ?? "");
        }

        /// <summary>
        /// The type settings kept in a paper's 备注, "题型,分值:题型,分值", with the description and
        /// blank lines of each type from rows of 题型设置.
        /// </summary>
        public static List<TxSetting> ParseSettings(string beizhu, DataTable types)
        {
            var list = new List<TxSetting>();
            foreach (string part in (beizhu ?? "").Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // LastIndexOf keeps commas inside a type name: "a,b,5" gives type "a,b" and score
                // 5. "单选题,2:填空题,3" gives two settings, with scores 2 and 3.
                int comma = part.LastIndexOf(',');
                var setting = new TxSetting { Tx = comma < 0 ? part : part.Substring(0, comma) };
                double score;
                // A part with no comma, or a score that does not parse, gets a score of 0.
                double.TryParse(comma < 0 ? "" : part.Substring(comma + 1), out score);
                setting.Score = score;
                // Quotes are doubled so the type name stays a literal in the DataTable.Select
                // filter. A type with no matching row keeps TxSetting's defaults for description
                // and blank lines.
                DataRow[] rows = types == null ? new DataRow[0] : types.Select("题型='" + setting.Tx.Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    setting.MiaoShu = rows[0]["描述"].ToString();
                    int konghang;
                    int.TryParse(rows[0]["空行"].ToString(), out konghang);
                    setting.konghang = konghang;
                }
                list.Add(setting);
            }
            return list;
        }

        private DataRow Selected()
        {
            if (dataGridView1.CurrentRow == null)
            {
                DialogUtil.Tip("请选择一份试卷！");
                return null;
            }
            // The grid is bound to a DataTable, so each row's bound item is a DataRowView.
            return ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
        }

        private void bt_delete_Click(object sender, EventArgs e)
        {
            DataRow row = Selected();
            if (row == null || !DialogUtil.Confim("您确定要删除该试卷吗？"))
            {
                return;
            }
            string bianhao = row["试卷编号"].ToString();
            // Both deletes key on 试卷编号. Their results are not checked before the log entry and the
            // reload.
            MyMc.getsqlcom("delete from 试卷 where 试卷编号=@0", bianhao);
            MyMc.getsqlcom("delete from 试卷管理 where 试卷编号=@0", bianhao);
            LogHelper.AppendLog("试卷管理-删除试卷");
            ini();
        }

        private void bt_make_Click(object sender, EventArgs e)
        {
            DataRow row = Selected();
            if (row == null)
            {
                return;
            }
            // When the program is not registered, Frm_msg decides: choice 1 opens Form4 and stops,
            // choice 3 stops, and any other choice goes on to generate the paper.
            if (!PublicRegVar.boolreg)
            {
                int choice = Frm_msg.show();
                if (choice == 1)
                {
                    new Form4().ShowDialog();
                    return;
                }
                if (choice == 3)
                {
                    return;
                }
            }
            var save = new SaveFileDialog
            {
                Filter = "文档(*.doc;*.docx)|*.doc;*.docx;",
                Title = "请选择" + cmb_style.Text + "保存路径",
                RestoreDirectory = true,
                FileName = row["科目"] + cmb_style.Text + ".doc"
            };
            if (save.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                // The style is passed as the index text, "0" to "3", in the order 题目, 答案,
                // 一个题目一个答案, 所有题目所有答案.
                Make(row, cmb_style.SelectedIndex.ToString(), save.FileName);
                DialogUtil.Tip("试卷生成成功！");
            }
            catch (Exception ex)
            {
                // Any failure in Make is shown and logged instead of being thrown.
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        /// <summary>
        /// Writes the paper of a 试卷管理 row again, in the given style.
        /// </summary>
        public void Make(DataRow row, string style, string fileName)
        {
            // 试卷管理 keeps the subject's name, while 题型设置 keeps its code. The join therefore finds
            // the code as the two-character 标识 of 系统设置 whose 内容 is that name.
            DataTable types = MyMc.getDataTable("select a.题型,a.描述,a.空行 from 题型设置 a inner join 系统设置 b on a.科目=b.标识 where b.内容=@0 and len(b.标识)=2",
                row["科目"].ToString());
            DealAsposeWord.Make(PublicRegVar.boolreg, ParseSettings(row["备注"].ToString(), types), style, row["试卷编号"].ToString(),
                row["版式"].ToString(), row["标题"].ToString(), row["科目"].ToString(), fileName, false);
            LogHelper.AppendLog("试卷管理-重新生成");
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView
            {
                Name = "dataGridView1", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White
            };
            var panel = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            this.cmb_style = new ComboBox { Name = "cmb_style", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(8, 10), Size = new Size(160, 25) };
            this.cmb_style.Items.AddRange(new object[] { "题目", "答案", "一个题目一个答案", "所有题目所有答案" });
            this.cmb_style.SelectedIndex = 0;
            this.bt_make = new QQButton { Name = "bt_make", Text = "重新生成", Location = new Point(180, 7), Size = new Size(90, 30) };
            this.bt_delete = new QQButton { Name = "bt_delete", Text = "删除试卷", Location = new Point(280, 7), Size = new Size(90, 30) };
            this.bt_make.Click += new EventHandler(this.bt_make_Click);
            this.bt_delete.Click += new EventHandler(this.bt_delete_Click);
            panel.Controls.AddRange(new Control[] { this.cmb_style, this.bt_make, this.bt_delete });
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(panel);
            this.Name = "guanli";
        }
    }
}
