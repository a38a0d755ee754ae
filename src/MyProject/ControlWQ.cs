/*
 * Shows the 错题汇总 entries of the user whose ID is in MyProjectPublicVar.userid, joined to 题库 for
 * each question's subject, type, text and answer. It lets a single entry's 题目ID be added, changed
 * or deleted. ini builds the join query, ini(strsql) loads it into dt and sets the column widths,
 * and cellenter copies the selected row's ID into id and its 题目ID into txt_id. CheckFormat
 * validates txt_id against both tables, while the update and delete methods write by id and then
 * mirror the change in dtTemp at rowIndex.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;
using System.Data.SqlClient;
using Paway.Windows;
using Paway.Windows.Forms;


namespace MyProject
{
    public partial class ControlWQ : Dgv
    {
        public ControlWQ()
        {
            InitializeComponent();
        }

        private static string SqlText(string text)
        {
            return text == null ? text : text.Replace("'", "''");
        }

        public override void ini()
        {
            base.ini();
            // The user filter sits in the join condition, so only questions listed for the current
            // user appear; userid is set by ControlUser.cellenter.
            string sql = "select a.id,a.题目ID,b.科目,b.题目类型,b.题目,b.答案 from 错题汇总 a inner join 题库 b on (a.题目id=b.id and a.用户ID=" + MyProjectPublicVar.userid + ") order by a.id";
            ini(sql);
        }
        public override void ini(string strsql)
        {
            base.ini();
            dt = MyMc.getDataTable(strsql);
            InitData();
            GridView_UserInfo.Columns["ID"].Visible = false;
            // FillWeight values are relative: among these six columns 题目 gets 50 of the 120 total
            // weight, five times that of 题目ID.
            GridView_UserInfo.Columns["题目ID"].FillWeight = 10;
            GridView_UserInfo.Columns["科目"].FillWeight = 15;
            GridView_UserInfo.Columns["题目类型"].FillWeight = 15;
            GridView_UserInfo.Columns["题目"].FillWeight = 50;
            GridView_UserInfo.Columns["答案"].FillWeight = 20;
            GridView_UserInfo.Columns["Column_xuhao"].FillWeight = 10;
        }

        public override void cellenter()
        {
            base.cellenter();
            id = int.Parse(GridView_UserInfo["ID", rowIndex].Value.ToString());
            txt_id.Text = GridView_UserInfo["题目ID", rowIndex].Value.ToString();
          
        }
        /// <summary>
        /// 添加检查输入模块代码
        /// </summary>
        /// <returns></returns>
        public override bool CheckFormat()
        {
            if (String.IsNullOrEmpty(txt_id.Text))
            {
                DialogUtil.Tip("请填入题目ID");
                return false;
            }
            // Accepts digits only, so 007 passes while 12a or -3 fail; this is what lets the next
            // two queries append txt_id without quotes.
            if (!System.Text.RegularExpressions.Regex.IsMatch(txt_id.Text, @"^[0-9]+$"))
            {
                DialogUtil.Tip("请输入题目ID");
                return false;
            }
            int intcount=0;
            // A count of zero, or an unparsable result that leaves intcount at 0, means the
            // question is not in 题库.
            int.TryParse(MyMc.getnumsql("select count(*) from 题库 where id=" + txt_id.Text).ToString(),out intcount);
            if (intcount <= 0)
            {
                DialogUtil.Tip("题库中不存在该ID的题目！");
                return false;
            }
            intcount = 0;
            // The check is per user: the same question may appear in 错题汇总 for other users, but not
            // twice for this one.
            int.TryParse(MyMc.getnumsql("select count(*) from 错题汇总 where 题目id=" + txt_id.Text + " and 用户id=" + MyProjectPublicVar.userid).ToString(),out intcount);
            if (intcount > 0)
            {
                DialogUtil.Tip("错题库中已存在该题目！");
                return false;
            }
            return true;
        }


        public override string addsqlstr()
        {
            // The user comes from MyProjectPublicVar.userid, not from a field of this control, and
            // both values are written as quoted literals.
            return string.Format(" insert into 错题汇总  (用户ID,题目ID) values ('{0}','{1}')",
                MyProjectPublicVar.userid,SqlText(txt_id.Text));
        }
        public override void bt_delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (!DialogUtil.Confim("您确定要删除吗？"))
                {
                    return;
                }
                if (rowIndex < 0)
                {
                    Frm_msg.show("提示", "请选择一条记录！", 1, new Size(280, 160));
                    return;
                }
                string sql = "delete from 错题汇总  where ID =" + id.ToString();



                MyMc.getsqlcom(sql);

                // Keeps the grid matching the database after the delete, and AcceptChanges leaves
                // no pending row state in dtTemp.
                dtTemp.Rows.RemoveAt(rowIndex);
                dtTemp.AcceptChanges();
                Frm_msg.show("提示", "删除成功！", 1, new Size(280, 160));
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }
        public override bool updatasqlstr()
        {
            try
            {
                string sql = " update 错题汇总 set " +
                    " 题目ID='" + SqlText(txt_id.Text) +"'";

                sql += " where ID =" + id.ToString();

                MyMc.getsqlcom(sql);

                // Only 题目ID changes here, so the joined 题库 columns in this row keep their old
                // values until ini runs again.
                dtTemp.Rows[rowIndex]["题目ID"] = txt_id.Text;
                
                DialogUtil.Tip("更新成功！");
                return true;
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
                return false;
            }
        }

        private void ControlWQ_Load(object sender, EventArgs e)
        {
            // Only writes a log entry and, unlike ControlUser_Load, does not call ini.
            LogHelper.AppendLog("组卷系统-题目管理");
        }

    }
}
