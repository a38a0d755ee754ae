/*
 * Data-access helper over OleDb, plus app-wide static state: main form, server addresses read from
 * config.ini with defaults, and current user and paper ids. Each instance picks its connection
 * string in the constructor, but a non-empty static m_str_sqlcon overrides it for every instance.
 * Each query method calls getcon to open a new connection into the static My_con, runs its
 * command, and calls con_close in a finally. Because My_con is a single static field, calls on
 * different instances share it and must not overlap. Most failures are logged, some also shown,
 * and turned into null, 0, false, "" or a partial list instead of being thrown.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using DataClass.Utils;
using Microsoft.Win32;
using DataClass;
using System.Collections.Generic;

namespace DataClass
{
    ///<summary>
    ///公共模块
    ///</summary>
    public class MyModule
    {
        //主窗体
        public static Form MainForm;
		//软件当前版本
        public static string softversion;

        public static string UpdateUrl;

        public static DataTable datatable;

        //声明数据连接变量
        public static OleDbConnection My_con;


        //发布题目名称
        public static string name_rj;
        //发布题目题干
        public static string timuneirong;
        //发布题目答案
        public static string daanneirong;
        //发布题目题型
        public static string tixing;

        public static string DownLoadUrl = "";

        //服务器地址，取自config.ini，未设置时为原地址
        public static string ServerIp = IniOr("服务器", "ip", "203.0.113.10");
        public static string ImageServerIp = IniOr("图片服务器", "ip", "203.0.113.54");

        /// <summary>
        /// Only an empty string triggers the default; a value holding spaces is returned as it is.
        /// </summary>
        private static string IniOr(string section, string key, string value)
        {
            string set = Class_Function.ReadIniStr(section, key);
            return set == "" ? value : set;
        }

        //本实例的连接字符串
        internal string ConnectionString { get { return M_str_sqlcon; } }

        //在Sql数据库中,连接字符串
        private string M_str_sqlcon;
        /// <summary>
        /// When non-empty, getcon uses this instead of the instance's own string. It is written
        /// only through m_str_sqlcon and cannot be read back.
        /// </summary>
        private static string str_sqlcon;
        public static string m_str_sqlcon
        {
            set
            {
                // Assigning null or "" does not clear the override. It installs the SQL Server
                // string for DbNetExamSytem_new on ServerIp, port 1433.
                if (string.IsNullOrEmpty(value))
                {
                    str_sqlcon = "Provider=sqloledb;Data Source=" + ServerIp + ",1433;Database=DbNetExamSytem_new;User id=sa;PWD=YOUR_DB_PASSWORD";
                }
                else
                    str_sqlcon = value;
            }
        }
        /// <summary>
        /// Per-instance counter mixed into GenerateCheckCode's seed, so two calls in the same clock
        /// tick still get different seeds.
        /// </summary>
        private int rep;
        //公用方法的构造函数
        public MyModule()
        {
            // A new instance starts with no string, so this sets the Jet 4.0 provider on the file
            // info.exe in the startup folder, with its database password.
            if (string.IsNullOrEmpty(M_str_sqlcon))
            {
                //采用 Access 的方式，微软是推荐使用，这个转换方法
                M_str_sqlcon = "provider=microsoft.jet.oledb.4.0; Data Source=" + Application.StartupPath + "/info.exe;Persist Security Info=False;Jet OLEDB:Database Password=YOUR_ACCESS_PASSWORD;";
            }
        }
        public List<string> TxList = new List<string> { "单选题", "多选题", "判断题", "填空题", "简答题", "分析题" };

        /// <summary>
        /// An empty argument selects DbNetExamSytem_new on ServerIp, and the literal "组卷" selects
        /// DbZujuansystem on the same server. Any other text is used as the full connection string.
        /// ServerIp is read at construction time.
        /// </summary>
        public MyModule(string str_sqlcon)
        {
            if (string.IsNullOrEmpty(str_sqlcon))
            {
                M_str_sqlcon = "Provider=sqloledb;Data Source=" + ServerIp + ",1433;Database=DbNetExamSytem_new;User id=sa;PWD=YOUR_DB_PASSWORD";
            }
            else
                if (str_sqlcon == "组卷")
                {
                    M_str_sqlcon = "Provider=sqloledb;Data Source=" + ServerIp + ",1433;Database=DbZujuansystem;User id=sa;PWD=YOUR_DB_PASSWORD";
                }
                else
                {
                    M_str_sqlcon = str_sqlcon;
                }
        }
        /// <summary>
        /// Returns codeCount characters; zero or a negative count gives "". An even random number
        /// gives the digit num % 10, and an odd one gives 'A' + num % 26. For example, 12 gives '2'
        /// and 7 gives 'H'. Because 10 and 26 are even, the remainder keeps num's parity, so only
        /// the digits 0, 2, 4, 6, 8 and the letters B, D, F … Z appear.
        /// </summary>
        public string GenerateCheckCode(int codeCount)
        {
            var Str = String.Empty;
            var num2 = DateTime.Now.Ticks + this.rep;
            this.rep++;
            // The seed ORs the low 32 bits of ticks + rep with the value shifted right by rep. rep
            // has just been incremented, so the shift is at least 1.
            Random rad = new Random((int)(num2 & 0xffffffffL) | ((int)(num2 >> this.rep)));
            for (int i = 0; i < codeCount; i++)
            {
                char ch;
                int num = rad.Next();
                if ((num % 2) == 0)
                {
                    ch = (char)(0x30 + ((ushort)(num % 10)));
                }
                else
                {
                    ch = (char)(0x41 + ((ushort)(num % 0x1a)));
                }
                Str += ch.ToString();
            }
            return Str;
        }

        //con打开数据库方法
        public OleDbConnection getcon()
        {
            // The static override wins over this instance's string whenever it is non-empty.
            var conn = string.IsNullOrEmpty(str_sqlcon) ? M_str_sqlcon : str_sqlcon; 
            try
            {
                // Each call replaces the static My_con with a new connection. On failure it shows
                // and logs the error and returns null, but My_con keeps the unopened connection.
                // The callers ignore the return value, so their command then throws, and their own
                // handlers catch it.
                My_con = new OleDbConnection(conn);
                My_con.Open();
                return My_con;
            }
            catch (Exception ex) {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex, conn);
                return null;

            }//尝试打开，出现异常报错
        }

        //经常用到释放非托管资源很重要，否则会导致连接错误
        public void con_close()
        {
            // Acts only on an open connection, so the repeated calls made by some methods after an
            // early close do nothing.
            if ((My_con.State == ConnectionState.Open))
            {
                My_con.Close();
                My_con.Dispose();
            }
        }

        ////返回查询结果out为数值
        public object getnumsql(string Sqlstr)
        {
            try
            {
                this.getcon();
                var dm = new OleDbCommand(Sqlstr, My_con);
                object count = dm.ExecuteScalar();//返回的是第一个验证结果，第一个值 
                dm.Dispose();
                return count;
            }
            catch (Exception ex)
            {
                LogHelper.AppendLog(ex, Sqlstr);
                return null;
            }
            finally
            {
                this.con_close();
            }
        }

        /////<summary>   
        ///判断某表内是否存在某字段
        ///</summary>   
        ///<param   name="sTblName">要检查的表名</param>   
        ///<param   name="sFldName">要检查的表字段名</param>   
        ///<returns>   存在返回true，不存在返回false；  
        ///   分析器错误返回false  </returns>   
        public bool checkField(string sTblName, string sFldName)
        {
            bool bResult = false;
            try
            {
                this.getcon();
                Object[] restr = new Object[] { null, null, sTblName, sFldName };
                bResult = My_con.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, restr).Rows.Count == 0 ? false : true;
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex, "表名" + sTblName + "字段名:" + sFldName);
            }
            finally
            {
                this.con_close();
            }
            return bResult;
        }

        ////返回查询结果out为int类型
        public int getintsql(string Sqlstr)
        {
            try
            {
                int count = 0;
                getcon();
                OleDbCommand dm = new OleDbCommand(Sqlstr, My_con);
                object count1 = dm.ExecuteScalar();//返回的是第一个验证结果，第一个值
                dm.Dispose();
                if (count1 != null)
                {
                    int.TryParse(count1.ToString(), out count);
                }
                return count;
            }
            catch (Exception ex)
            {
                LogHelper.AppendLog(ex, Sqlstr); return 0;
            }
            finally
            {
                con_close();
            }

        }

        ////返回查询结果out为int类型
        public void getnumsql(string Sqlstr, out int shuzhi)
        {
            shuzhi = getintsql(Sqlstr);
        }

        ////返回查询结果out为bool类型
        public void getnumsql(string Sqlstr, out bool tureoffalse)
        {
            try
            {
                tureoffalse = false;
                getcon();
                OleDbCommand dm = new OleDbCommand(Sqlstr, My_con);
                object count = dm.ExecuteScalar();//返回的是第一个验证结果，第一个值
                dm.Dispose();
                this.con_close();
                if (count != null)
                {
                    bool.TryParse(count.ToString(), out tureoffalse);
                }
            }
            catch (Exception ex)
            {
                LogHelper.AppendLog(ex, Sqlstr); tureoffalse = false;
            }
            finally
            {
                this.con_close();
            }
        }


        ////返回查询结果out为double类型
        public void getnumsql(string Sqlstr, out double dounum)
        {
            try
            {
                dounum = 0;
                getcon();
                OleDbCommand dm = new OleDbCommand(Sqlstr, My_con);
                object count = dm.ExecuteScalar();//返回的是第一个验证结果，第一个值
                dm.Dispose();
                if (count != null)
                {
                    double.TryParse(count.ToString(), out dounum);
                }
            }
            catch (Exception ex)
            {
                LogHelper.AppendLog(ex, Sqlstr); dounum = 0;
            }
            finally
            {
                con_close();
            }

        }

        ////返回查询结果out为string类型
        public void getnumsql(string Sqlstr, out string str)
        {
            try
            {
                str = "";
                getcon();
                OleDbCommand dm = new OleDbCommand(Sqlstr, My_con);
                object count = dm.ExecuteScalar();//返回的是第一个验证结果，第一个值
                dm.Dispose();
                this.con_close();
                if (count != null)
                {
                    str = count.ToString();
                }
            }
            catch (Exception ex)
            {
                LogHelper.AppendLog(ex, Sqlstr); str = "";
            }
            finally
            {
                con_close();
            }

        }

        //返回插入数据的自动编号
        public int GetInsertId(string SQLstr, params object[] pram)
        {
            try
            {
                getcon();
                OleDbCommand cmd = new OleDbCommand(SQLstr, My_con);
                if (pram != null && pram.Length > 0)
                {
                    for (int i = 0; i < pram.Length; i++)
                    {
                        var parm = new OleDbParameter("@" + i.ToString(), pram[i]);
                        cmd.Parameters.Add(parm);
                    }
                }
                cmd.ExecuteNonQuery();
                // @@IDENTITY is read on the same still-open connection right after the insert, so
                // it reports the identity produced by that insert. The earlier parameters stay
                // attached but are not needed by this text.
                cmd.CommandText = " SELECT @@IDENTITY as newid";
                int newid = 0;
                int.TryParse(cmd.ExecuteScalar().ToString(), out newid);
                cmd.Dispose();

                return newid;
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex, SQLstr);
                return 0;
            }
            finally
            {
                con_close();
            }
        }

        ///<summary>
        ///返回数据库某表某字段下一个id
        ///</summary>
        public long GetID(string TableName, string ID)
        {
            return GetID(TableName, ID, 0);

        }

        /// <summary>
        /// Returns MAX(ID) + 1: a maximum of 41 gives 42. An empty table, a NULL maximum, a
        /// non-integer maximum, or a failed query returns nullnum, which is 0 in the two-argument
        /// overload.
        /// </summary>
        public long GetID(string TableName, string ID, long nullnum)
        {
            object maxID = getnumsql("select max(" + ID + ") from " + TableName);
            if (maxID == null)
            {
                return nullnum;
            }
            long nid;
            if (long.TryParse(maxID.ToString(), out nid))
            {
                return ++nid;
            }
            else
            {
                return nullnum;
            }
        }

        //执行Sqlstr这条SQL语句
        public int getsqlcom(string SQLstr, params object[] pram)
        {
            int count = 0;
            try
            {
                getcon();
                var dm = new OleDbCommand(SQLstr, My_con);
                if (pram != null && pram.Length > 0)
                {
                    for (int i = 0; i < pram.Length; i++)
                    {
                        var parm = new OleDbParameter("@" + i.ToString(), pram[i]);
                        dm.Parameters.Add(parm);
                    }
                }

                count = dm.ExecuteNonQuery();
                dm.Dispose();
                return count;
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex, SQLstr);
                return 0;
            }
            finally
            {
                con_close();
            }
        }
        /// <summary>
        /// Each item runs in its own transaction. A failing item is rolled back and logged, while
        /// the items before and after it still commit. Only successful items add a value, so result
        /// positions shift past a failure. Null parameters are sent as "".
        /// </summary>
        public List<object> getobjectsqlcom(List<SqlStrParameter> list)
        {
            List<object> objlist = new List<object>();
            try
            {
                this.getcon();
                if (list != null && list.Count > 0)
                {

                    foreach (var item in list)
                    {
                        var tran = My_con.BeginTransaction();
                        var dm = new OleDbCommand(item.strsql, My_con, tran);
                        try
                        {
                            if (item.pram != null && item.pram.Length > 0)
                            {
                                for (int i = 0; i < item.pram.Length; i++)
                                {
                                    object pram;
                                    if (item.pram[i] != null)
                                    {
                                        pram = item.pram[i];
                                    }
                                    else
                                    {
                                        pram = "";
                                    }
                                    var parm = new OleDbParameter("@" + i.ToString(), pram);
                                    dm.Parameters.Add(parm);
                                }
                            }
                            object value = dm.ExecuteScalar();
                            tran.Commit();
                            objlist.Add(value);
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            LogHelper.AppendLog(ex, item.strsql);

                        }
                        finally
                        {
                            tran.Dispose();
                            dm.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex) { LogHelper.AppendLog(ex); }
            finally
            {
                con_close();

            }

            return objlist;

        }

        //多SQL语句添加重载
        public List<int> getsqlcom(List<SqlStrParameter> list)
        {

            List<int> rows = new List<int>();
            try
            {
                this.getcon();
                if (list != null && list.Count > 0)
                {

                    foreach (var item in list)
                    {
                        var tran = My_con.BeginTransaction();
                        var dm = new OleDbCommand(item.strsql, My_con, tran);
                        try
                        {
                            if (item.pram != null && item.pram.Length > 0)
                            {
                                for (int i = 0; i < item.pram.Length; i++)
                                {
                                    object pram;
                                    if (item.pram[i] != null)
                                    {
                                        pram = item.pram[i];
                                    }
                                    else
                                    {
                                        pram = "";
                                    }
                                    var parm = new OleDbParameter("@" + i.ToString(), pram);
                                    dm.Parameters.Add(parm);
                                }
                            }
                            dm.ExecuteNonQuery();
                            dm.CommandText = " SELECT @@IDENTITY as newid";
                            int newid = 0;
                            int.TryParse(dm.ExecuteScalar()?.ToString(), out newid);
                            tran.Commit();
                            rows.Add(newid);
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            LogHelper.AppendLog(ex, item.strsql);

                        }
                        finally
                        {
                            tran.Dispose();
                            dm.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex) { LogHelper.AppendLog(ex); }
            finally
            {
                con_close();
            }
            return rows;

        }

        //多SQL语句添加重载
        public void getsqlcom(List<SqlObject> list)
        {
            this.getcon();
            if (list != null && list.Count > 0)
            {
                foreach (var sqlobj in list)
                {
                    var tran = My_con.BeginTransaction();
                    try
                    {
                        foreach (var item in sqlobj.sqlstrparameterlist)
                        {
                            var dm = new OleDbCommand(item.strsql, My_con, tran);
                            if (item.pram != null && item.pram.Length > 0)
                            {
                                for (int i = 0; i < item.pram.Length; i++)
                                {
                                    var parm = new OleDbParameter("@" + i.ToString(), item.pram[i]);
                                    dm.Parameters.Add(parm);
                                }
                            }
                            dm.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();
                        LogHelper.AppendLog(ex);
                    }
                    finally
                    {
                        tran.Dispose();
                    }
                }
            }
            this.con_close();
        }
        //多SQL语句添加重载
        public void getsqlcom(List<string> list)
        {
            this.getcon();
            if (list != null && list.Count > 0)
            {
                var tran = My_con.BeginTransaction();
                try
                {
                    foreach (var item in list)
                    {
                        var dm = new OleDbCommand(item, My_con, tran);
                        dm.ExecuteNonQuery();

                    }
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    LogHelper.AppendLog(ex);
                }
                finally
                {
                    con_close();
                    tran.Dispose();
                }

            }
            this.con_close();
        }

        //返回某条SQL语句单列结果
        public List<string> getListString(string SQLstr, string filedName)
        {
            try
            {
                this.getcon();

                OleDbDataAdapter OleDBadapter = new OleDbDataAdapter(SQLstr, My_con);
                DataSet dataset = new DataSet();
                OleDBadapter.Fill(dataset);
                return GetColumnValues<string>(dataset.Tables[0], filedName);
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex, SQLstr + Environment.NewLine + filedName);
                return null;
            }
            finally
            {
                this.con_close();

            }
        }

        /// <summary>
        /// Field&lt;T&gt; turns DBNull into null for reference and nullable types. A column missing
        /// from dtSource throws ArgumentException.
        /// </summary>
        public List<T> GetColumnValues<T>(DataTable dtSource, string filedName)
        {
            return dtSource.AsEnumerable().Select(r => r.Field<T>(filedName)).ToList();
        }

        //返回某条SQL语句全部数据
        public System.Data.DataTable getDataTable(string SQLstr, params object[] pram)
        {
            try
            {
                this.getcon();
                OleDbDataAdapter OleDBadapter = new OleDbDataAdapter(SQLstr, My_con);
                for (int i = 0; pram != null && i < pram.Length; i++)
                {
                    OleDBadapter.SelectCommand.Parameters.Add(new OleDbParameter("@" + i.ToString(), pram[i]));
                }
                DataSet dataset = new DataSet();
                OleDBadapter.Fill(dataset);
                return dataset.Tables[0];
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex, SQLstr);
                return null;
            }
            finally
            {
                con_close();
            }
        }

        /// <summary>
        /// Runs every query inside one transaction. On a failure the returned list still holds the
        /// tables read before the failing query, and the error is only logged.
        /// </summary>
        public List<DataTable> getDataTable(List<string> list)
        {
            this.getcon();
            List<DataTable> dataToble = new List<DataTable>();
            if (list != null && list.Count > 0)
            {
                var tran = My_con.BeginTransaction();

                try
                {
                    foreach (var item in list)
                    {
                        OleDbDataAdapter OleDBadapter = new OleDbDataAdapter(item, My_con);
                        OleDBadapter.SelectCommand.Transaction = tran;
                        DataSet dataset = new DataSet();

                        OleDBadapter.Fill(dataset);
                        dataToble.Add(dataset.Tables[0]);
                    }

                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    LogHelper.AppendLog(ex);
                }
                finally
                {
                    con_close();
                    tran.Dispose();
                }
            }
            this.con_close();
            return dataToble;


        }

        //创建数据库表
        public void CreateTable(string dt, Dictionary<string, string> dic)
        {
            string cSql = "ID int identity(1,1) primary key ";
            List<string> keys = new List<string>(dic.Keys);
            for (int i = 0; i < dic.Count; i++)
            {
                cSql += "," + keys[i] + " " + dic[keys[i]];
            }
            string SQL = "create table " + dt + "(" + cSql + ")";//创建这个表
            getsqlcom(SQL);//执行这条命令
        }

        //返回某条SQL语句第一行数据
        public System.Data.DataRow getDataRow(string SQLstr)
        {
            try
            {
                this.getcon();

                OleDbDataAdapter OleDBadapter = new OleDbDataAdapter(SQLstr, My_con);
                DataSet dataset = new DataSet();
                OleDBadapter.Fill(dataset);
                if (dataset.Tables[0].Rows.Count > 0)
                {
                    return dataset.Tables[0]?.Rows[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex) { LogHelper.AppendLog(ex, SQLstr); return null; }
            finally
            {
                con_close();
            }
        }

        //科目设置
        public void KemuInfo(ComboBox cobox, string SQLstr, string filedName)
        {
            try
            {
                cobox.Items.Clear();
                List<string> mydatalist = getListString(SQLstr, filedName);
                if (mydatalist != null && mydatalist.Count > 0)
                {
                    for (int i = 0; i < mydatalist.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(mydatalist[i]))
                        {
                            cobox.Items.Add(mydatalist[i]);
                        }
                    }
                    cobox.Text = mydatalist[0];
                }

            }
            catch (Exception ex) { DialogUtil.Tip(ex); LogHelper.AppendLog(ex, cobox.Name + Environment.NewLine + SQLstr + Environment.NewLine + filedName); }
            finally
            {
                this.con_close();
            }
        }

        //压缩access数据库
        public void CompactAccessDB(string strMdbName)
        {
            //临时数据库名称
            string strtempFile = Application.StartupPath + @"\Temp.mdb";
            //创建Engine实例，获取JetEngine的类型
            System.Type objClassType;
            objClassType = System.Type.GetTypeFromProgID("JRO.JetEngine");
            //调用压缩的方法
            // The source is the given file, opened with this instance's provider and password.
            object[] objParam = new object[2] { System.Text.RegularExpressions.Regex.Replace(M_str_sqlcon, "Data Source=[^;]*", m => "Data Source=" + strMdbName), "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strtempFile + ";Jet OLEDB:Engine Type=5" };

            //获得类型实例
            object instance = Activator.CreateInstance(objClassType);
            objClassType.InvokeMember("CompactDatabase", System.Reflection.BindingFlags.InvokeMethod, null, instance, objParam);
            System.IO.File.Delete(strMdbName);
            System.IO.File.Move(strtempFile, strMdbName);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(instance);
            instance = null;
        }

        // 用于生成编码
        public string GetAutocoding(string TableName, string field)
        {
            //编码 基数00001
            string strid = "00001";
            int shuzhi;
            getnumsql("select max(" + field + ") from " + TableName, out shuzhi);//返回一个数
            if (shuzhi != 0)
            {
                strid = string.Format("{0:00000}", ++shuzhi);
            }
            return strid;
        }

        //PING测试网络
        public bool boolnet()
        {
            //声明一个Ping类对象
            try
            {
                var ping = new System.Net.NetworkInformation.Ping();
                var rep = ping.Send(ServerIp); //Ping网址
                return rep.Status == System.Net.NetworkInformation.IPStatus.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }

        //检查是否有办公软件
        public bool panduan()
        {
            bool bl = true;
            try
            {
                Microsoft.Office.Interop.Word.Application app = (Microsoft.Office.Interop.Word.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("000209FF-0000-0000-C000-000000000046")));
                // Only the check needs it: Word is quit and released, so no process is left.
                object missing = System.Reflection.Missing.Value;
                app.Quit(ref missing, ref missing, ref missing);
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(app);
            }
            catch (Exception)
            {
                bl = false;
            }
            if (bl == false)
            {
                if (MessageBox.Show("您的电脑没有安装office办公软件!安装后可正常使用,是否下载安装?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    if (System.Environment.Is64BitOperatingSystem)
                    {
                        System.Diagnostics.Process.Start("http://download.example/office/x64");
                    }
                    else
                    {
                        System.Diagnostics.Process.Start("http://download.example/office/x86");
                    }
                }
            }
            return bl;
        }

        public static string Mean_SQL = "";
        public static string Mean_Table = "";
        public static string Mean_Field = "";
        public static string User_ID = "";
        public static string ShiJuan_id = "";
        public static string User_Name = "";

    }
}
