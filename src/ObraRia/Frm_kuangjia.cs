/*
 * Lists and edits the 题型设置 rows of the subject picked in the main window, on the Dgv grid base.
 * ini reads the subject code once into kemuCode and loads that subject's rows into dt. cellenter
 * copies the current row of dtTemp into the three editors. CheckFormat, addsqlstr/addpram and
 * updatasqlstr supply the checks and statements for adding and changing rows, keyed by kemuCode
 * and id. The page reloads each time it becomes visible, so it picks up a change of subject.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;
using MyProject;

namespace ObraRia
{
    /// <summary>
    /// 题型设置: the question types of the subject chosen in the main window, each with its
    /// description and the blank lines left after each question.
    /// </summary>
    public class Frm_kuangjia : Dgv
    {
        private ComboBox cmb_tixing;
        private TextBox txt_miaoshu;
        private NumericUpDown num_konghang;
        /// <summary>
        /// Subject code captured by ini. New rows are stored under it, and it stays "" while no
        /// subject is selected.
        /// </summary>
        private string kemuCode = "";

        public Frm_kuangjia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The 标识 of the subject chosen in the main window, or "" when there is none.
        /// </summary>
        public static string SubjectCode()
        {
            var table = MyProjectPublicVar.dtable;
            int index = MyProjectPublicVar.selectindex;
            // An index outside the rows, such as -1 when nothing is selected, gives "" instead of
            // throwing.
            return table == null || index < 0 || index >= table.Rows.Count ? "" : table.Rows[index]["标识"].ToString();
        }

        public override void ini()
        {
            base.ini();
            kemuCode = SubjectCode();
            dt = MyMc.getDataTable("select id,题型,描述,空行 from 题型设置 where 科目=@0 order by id", kemuCode);
            InitData();
            GridView_UserInfo.Columns["id"].Visible = false;
        }

        public override void cellenter()
        {
            base.cellenter();
            id = int.Parse(dtTemp.Rows[rowIndex]["id"].ToString());
            cmb_tixing.Text = dtTemp.Rows[rowIndex]["题型"].ToString();
            txt_miaoshu.Text = dtTemp.Rows[rowIndex]["描述"].ToString();
            int konghang;
            // A blank or non-numeric 空行 leaves konghang at 0. The stored count must lie within the
            // control's range of 0 to 50, or the assignment throws.
            int.TryParse(dtTemp.Rows[rowIndex]["空行"].ToString(), out konghang);
            num_konghang.Value = konghang;
        }

        public override bool CheckFormat()
        {
            if (string.IsNullOrEmpty(kemuCode))
            {
                DialogUtil.Tip("请先在科目管理中添加科目！");
                return false;
            }
            if (string.IsNullOrEmpty(cmb_tixing.Text.Trim()))
            {
                DialogUtil.Tip("请输入题型");
                return false;
            }
            return true;
        }

        public override string addsqlstr()
        {
            return "insert into 题型设置 (科目,题型,描述,空行) values (@0,@1,@2,@3)";
        }

        public override object[] addpram()
        {
            // The values are in the order of @0 to @3 in addsqlstr.
            return new object[] { kemuCode, cmb_tixing.Text.Trim(), txt_miaoshu.Text.Trim(), (int)num_konghang.Value };
        }

        public override bool updatasqlstr()
        {
            if (MyMc.getsqlcom("update 题型设置 set 题型=@0,描述=@1,空行=@2 where id=@3",
                cmb_tixing.Text.Trim(), txt_miaoshu.Text.Trim(), (int)num_konghang.Value, id) <= 0)
            {
                return false;
            }
            // This runs only after at least one row changed. The edited values are copied into
            // dtTemp, so the grid shows them without another query.
            dtTemp.Rows[rowIndex]["题型"] = cmb_tixing.Text.Trim();
            dtTemp.Rows[rowIndex]["描述"] = txt_miaoshu.Text.Trim();
            dtTemp.Rows[rowIndex]["空行"] = (int)num_konghang.Value;
            DialogUtil.Tip("更新成功！");
            return true;
        }

        public override void bt_delete_Click(object sender, EventArgs e)
        {
            DeleteRow("题型设置");
        }

        private void InitializeComponent()
        {
            this.cmb_tixing = new ComboBox { Name = "cmb_tixing", Location = new Point(80, 24), Size = new Size(160, 25) };
            this.cmb_tixing.Items.AddRange(new MyModule().TxList.ToArray());
            this.txt_miaoshu = new TextBox { Name = "txt_miaoshu", Location = new Point(330, 24), Size = new Size(360, 25) };
            this.num_konghang = new NumericUpDown { Name = "num_konghang", Location = new Point(790, 24), Size = new Size(80, 25), Maximum = 50 };
            this.group_userinfo.Controls.Add(new Label { Text = "题型:", Location = new Point(20, 28), Size = new Size(60, 20) });
            this.group_userinfo.Controls.Add(this.cmb_tixing);
            this.group_userinfo.Controls.Add(new Label { Text = "描述:", Location = new Point(270, 28), Size = new Size(60, 20) });
            this.group_userinfo.Controls.Add(this.txt_miaoshu);
            this.group_userinfo.Controls.Add(new Label { Text = "空行:", Location = new Point(730, 28), Size = new Size(60, 20) });
            this.group_userinfo.Controls.Add(this.num_konghang);
            this.group_userinfo.Height = 66;
            this.Name = "Frm_kuangjia";
            // The page is not reloaded when its tab is chosen, so it reloads whenever it is shown.
            this.VisibleChanged += (s, e) =>
            {
                if (this.Visible && !this.DesignMode)
                {
                    ini();
                }
            };
        }
    }
}
