using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace DataClass
{
    /// <summary>
    /// The vendor's own database (MyModule's default server connection). Unlike MyModule it never
    /// shows a dialog and never logs, because LogHelper itself calls it: offline every query gives
    /// an empty result.
    /// </summary>
    public class Myclass
    {
        private readonly string constr = new MyModule("").ConnectionString;

        /// <summary>
        /// True when the vendor database opens.
        /// </summary>
        public static bool boolConnect()
        {
            try
            {
                using (var con = new OleDbConnection(new MyModule("").ConnectionString))
                {
                    con.Open();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static OleDbCommand Command(string sql, OleDbConnection con, object[] pram)
        {
            var cmd = new OleDbCommand(sql, con);
            for (int i = 0; pram != null && i < pram.Length; i++)
            {
                cmd.Parameters.Add(new OleDbParameter("@" + i, pram[i]));
            }
            return cmd;
        }

        //执行SQL语句，返回受影响的行数，失败时为0
        public int getsqlcom(string sql, params object[] pram)
        {
            try
            {
                using (var con = new OleDbConnection(constr))
                {
                    con.Open();
                    return Command(sql, con, pram).ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        //返回第一行第一列的文本，失败时为空
        public string getsqldata(string sql, params object[] pram)
        {
            try
            {
                using (var con = new OleDbConnection(constr))
                {
                    con.Open();
                    return Convert.ToString(Command(sql, con, pram).ExecuteScalar());
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        //返回某列的全部值，失败时为空列表
        public List<string> getListString(string sql, string field)
        {
            var list = new List<string>();
            try
            {
                using (var con = new OleDbConnection(constr))
                {
                    con.Open();
                    var dataset = new System.Data.DataSet();
                    new OleDbDataAdapter(sql, con).Fill(dataset);
                    foreach (System.Data.DataRow row in dataset.Tables[0].Rows)
                    {
                        list.Add(Convert.ToString(row[field]));
                    }
                }
            }
            catch (Exception)
            {
            }
            return list;
        }
    }
}
