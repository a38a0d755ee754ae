/*
 * Lists the rows of the 用户管理 table in the inherited grid and edits one person's 姓名, 学号 and 身份证号
 * through three disabled text boxes. On Load, ini fills dt from the query and hides the ID column.
 * Selecting a row runs cellenter, which copies the row into the boxes, keeps its ID in id and
 * MyProjectPublicVar.userid, and then raises BtnCellClicked. The insert, update and delete
 * statements are built from the boxes and the stored id, and update and delete also change dtTemp
 * at rowIndex so the grid matches the database without reloading.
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
    public partial class ControlUser : Dgv
    {
        public ControlUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so that a value can sit inside a quoted SQL literal, for
        /// example a'b becomes a''b; null is returned unchanged.
        /// </summary>
        private static string SqlText(string text)
        {
            return text == null ? text : text.Replace("'", "''");
        }

        public override void ini()
        {
            base.ini();
            ini("select * from 用户管理 order by id");
        }
        public override void ini(string strsql)
        {
            base.ini();
            // Any query passed here must return an ID column, or the lookup by name on the next
            // lines fails.
            dt = MyMc.getDataTable(strsql);
            InitData();
            GridView_UserInfo.Columns["ID"].Visible = false;

        }


        public event BtnCellClickHandle BtnCellClicked;

        public override void cellenter()
        {
            base.cellenter();
            id = int.Parse(GridView_UserInfo["ID", rowIndex].Value.ToString());
            // ControlWQ.ini and ControlWQ.CheckFormat read this value to limit wrong-question rows
            // to the selected user.
            MyProjectPublicVar.userid = id.ToString();
            txt_name.Text = GridView_UserInfo["姓名", rowIndex].Value.ToString();
            txt_xuehao.Text = GridView_UserInfo["学号", rowIndex].Value.ToString();
            txt_sfzh.Text = GridView_UserInfo["身份证号", rowIndex].Value.ToString();

            // Raised only after the boxes and userid are updated, so handlers see the newly
            // selected row.
            if (BtnCellClicked != null)
            {
                BtnCellClicked(this, new EventArgs());
            }
        }
        /// <summary>
        /// 添加检查输入模块代码
        /// </summary>
        /// <returns></returns>
        public override bool CheckFormat()
        {
            if (String.IsNullOrEmpty(txt_name.Text))
            {
                DialogUtil.Tip("请输入姓名");
                return false;
            }
            // Only when biaoshi equals 2 is the name checked against the table; any other value
            // skips the duplicate check.
            if (biaoshi == 2)
            {
                int intcount=0;
                // If the count cannot be parsed, TryParse leaves intcount at 0 and the name counts
                // as unused.
                int.TryParse(MyMc.getnumsql("select count(*) from 用户管理 where 姓名='" + SqlText(txt_name.Text) + "'").ToString(),out intcount);
                if (intcount > 0)
                {
                    DialogUtil.Tip("已存在相同姓名的人员信息，请重新输入！");
                    return false;
                }
            }
            if (String.IsNullOrEmpty(txt_xuehao.Text))
            {
                DialogUtil.Tip("请输入学号");
                return false;
            }
            if (String.IsNullOrEmpty(txt_sfzh.Text))
            {
                DialogUtil.Tip("请输入身份证号");
                return false;
            }
            return true;
        }

        public override string addsqlstr()
        {
            return string.Format(" insert into 用户管理 (姓名,学号,身份证号) values ('{0}','{1}','{2}')",
                SqlText(txt_name.Text), SqlText(txt_xuehao.Text), SqlText(txt_sfzh.Text));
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
                string sql = "delete from 用户管理  where ID =" + id.ToString();



                MyMc.getsqlcom(sql);

                // Removing the row and accepting changes keeps the grid in step with the deleted
                // record and leaves no pending delete in dtTemp.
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
                string sql = " update 用户管理 set " +
                    " 姓名='" + SqlText(txt_name.Text) +
                     "', 学号='" + SqlText(txt_xuehao.Text) +
                    "', 身份证号='" + SqlText(txt_sfzh.Text) + "'";

                sql += " where ID =" + id.ToString();

                // The database is written first, and dtTemp is changed only if that call does not
                // throw.
                MyMc.getsqlcom(sql);

                dtTemp.Rows[rowIndex]["姓名"] = txt_name.Text;
                dtTemp.Rows[rowIndex]["学号"] = txt_xuehao.Text;
                dtTemp.Rows[rowIndex]["身份证号"] = txt_sfzh.Text;
             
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

        private void ControlUser_Load(object sender, EventArgs e)
        {
            LogHelper.AppendLog("组卷系统-人员管理");
            // Skips the database load when the control is shown in the designer.
            if (!this.DesignMode)
            {
                ini();
            }

        }

        public delegate void BtnCellClickHandle(object sender, EventArgs e);

    }
}
