/*
 * Writes log entries either to three text files beside the executable or, when
 * Myclass.boolConnect() returns true, to a database table and to remote HTTP posts. The static
 * constructor sets the three file paths and creates the files. The overloads funnel into two kinds
 * of call: a file writer that takes an explicit path, and database or exception handlers that fall
 * back to that file writer when boolConnect is false. The public static softname and orderid
 * fields are shared by every caller and fill the entries made by the short overloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Web;

namespace DataClass.Utils
{
    /// <summary>
    /// Log文件并显示其内容
    /// </summary>
    public class LogHelper
    {
        static string path;//输出地址
        static string infopath;//输出地址
        static string debugpath;//输出地址
        public static string softname = "";
       public static string orderid = "";
        /// <summary>
        /// Runs once, before the first use of the class. Calling Close right after File.Create
        /// releases the handle, so later File.AppendText calls can open the file.
        /// </summary>
        static LogHelper()
        {
            path = System.Windows.Forms.Application.StartupPath + "\\log.txt";
            infopath = System.Windows.Forms.Application.StartupPath + "\\info.txt";
             debugpath = System.Windows.Forms.Application.StartupPath + "\\debug.txt";
            if (!File.Exists(path))
            {
                File.Create(path).Close();
            }

            if (!File.Exists(debugpath))
            {
                File.Create(debugpath).Close();
            }
            if (!File.Exists(infopath))
            {
                File.Create(infopath).Close();
            }
        }


        /// <summary>
        /// 将异常记入日志
        /// </summary>
        /// <param name="ex"></param>
        public static void AppendLog(Exception ex,string sqlstr)
        {
            AppendLog(orderid, softname, ex, sqlstr);

         }
        /// <summary>
        /// 将异常记入日志
        /// </summary>
        /// <param name="ex"></param>
        public static void AppendLog(Exception ex)
        {
            AppendLog(orderid, softname, ex,"");
        }

        /// <summary>
        /// Uses the shared orderid and softname; the entry goes to the LogFile table or, without a
        /// connection, to info.txt.
        /// </summary>
        public static void Append(string info)
        {
            AppendLog(orderid, softname, info);

        }
        /// <summary>
        /// Always writes to log.txt, and the empty order and software arguments leave those lines
        /// out of the entry.
        /// </summary>
        public static void AppendLog(string info)
        {
            AppendLog("", "", info, path);

        }

        /// <summary>
        /// An entry is a time line, then order, software and message lines, each left out when
        /// empty, then a dashed separator. The writer is flushed and closed on every call.
        /// </summary>
        public static void AppendLog(string orderid,string softname, string info,string filepath)
        {
            StreamWriter sw = File.AppendText(filepath);
            sw.WriteLine("时间:" + DateTime.Now.ToString());
            if (!string.IsNullOrEmpty(orderid)) {
                sw.WriteLine("订单ID:" + orderid);
            }
            if (!string.IsNullOrEmpty(softname))
            {
                sw.WriteLine("软件名称:" + softname);
            }
            if (!string.IsNullOrEmpty(info))
            {
                sw.WriteLine("消息:" + info);
            }
            sw.WriteLine("------------------------------------");
            sw.Flush();
            sw.Close();

        }
        /// <summary>
        /// The row's time column gets minute-precision text in yyyy-MM-dd HH:mm form.
        /// </summary>
        public static void AppendLog(string orderid, string softname, string detail)
        {
            if (Myclass.boolConnect())
            {
               

                Myclass myclass = new Myclass();
                myclass.getsqlcom(" Insert into LogFile (orderid,softname,detail,time) values (@0,@1,@2,@3)",
                  orderid,
                  softname,
                  detail,
                  DateTime.Now.ToString("yyyy-MM-dd HH:mm"));

            }
            else
            {
                AppendLog(orderid, softname, detail, infopath);
            }
           
        }

        /// <summary>
        /// 上传到云记录
        /// </summary>
        /// <param name="info"></param>
        public static void AppendLog(string orderid, string softname, Exception ex,string sqlstr)
        {
            // The report has these lines in order: the current version from MyModule.softversion,
            // the latest version from the query, the order ID, the software name, the error
            // message and, if given, the SQL text.
            Myclass myclass = new Myclass();
            // Single quotes in softname are doubled so the name fits inside the SQL string
            // literal; a null name becomes empty.
            string soft_version = myclass.getsqldata("select 版本号 from 软件版本管理 where 软件名称='" + (softname ?? "").Replace("'", "''") + "'");
            string info = "当前版本:"+MyModule.softversion+Environment.NewLine+"最新版本:"+soft_version + Environment.NewLine + "订单ID:" + orderid + Environment.NewLine + "软件名称:" + softname + Environment.NewLine + "错误信息:" + ex.Message + Environment.NewLine;
            if (!string.IsNullOrEmpty(sqlstr))
            {
                info =info+ "sql语句:" + sqlstr + Environment.NewLine ;
            }

               


            if (Myclass.boolConnect())
            {

                // The cut to 1024 characters is made only on the connected path, and before the
                // stack trace is added to the upload; debug.txt gets the full report without the
                // stack trace.
                if (info.Length>1024) {
                    info = info.Substring(0, 1024);
                }
                List<string> openids = myclass.getListString(" select openid from info_management where 组别='管理员' or 组别='软件工程师'","openid");

                // The upload name is a timestamp down to ten-thousandths of a second, then "_" and
                // the order ID. The same name forms the link that each message points to.
                string url = (DateTime.Now.ToString("yyyyMMddHHmmssffff")) + "_" + orderid;
               HttpService.Post(info+"错误定位:"+ ex.StackTrace, "http://www.renrifen.com/UploadErrorLog.aspx?site=" + url, 10);

               string access_token = myclass.getsqldata("select AccessToken from AccessToken");

                // One message is sent for each openid returned by the group query. It holds the
                // report and the link, and the token read from the AccessToken table is passed in
                // the query string.
                foreach (string openid in openids) {
                    HttpService.Post(ReplyType.Message_SendText(openid, info + "错误地址:http://www.renrifen.com/" + url + ".txt"), 
                        "https://api.weixin.qq.com/cgi-bin/message/custom/send?access_token=" + access_token, 10);
                }


            }
            else
            {
                AppendLog(orderid, softname, info, debugpath);
            }

           

        }

        /// <summary>
        /// Creates the folder sTitle under the application base directory if needed, then writes
        /// "[yyyy-MM-dd HH:mm:ss]" plus sInfo and two line breaks into fileName.txt. For example,
        /// sTitle "err" and fileName "a" write base\err\a.txt. bAppend set to true adds to the
        /// file, and false replaces it.
        /// </summary>
        public static void WriteLog(string sTitle, string fileName, string sInfo, bool bAppend)
        {
            string StartPath = AppDomain.CurrentDomain.BaseDirectory;
            StartPath = Path.Combine(StartPath, sTitle);
            if (!Directory.Exists(StartPath))
            {
                //不存在此路径文件则创建
                Directory.CreateDirectory(StartPath);
            }
            StartPath = Path.Combine(StartPath, fileName + ".txt");
            try
            {
                FileMode fm;
                if (bAppend)//每次写入文件都是续加在后面
                {
                    fm = FileMode.Append;
                }
                else
                {
                    fm = FileMode.Create;
                }//每次写入文件都重新写新的文件
                FileStream fs = new FileStream(StartPath, fm, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs);
                string sDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                sw.Write("[" + sDateTime + "]" + sInfo + "\r\n\r\n");
                sw.Close();
                fs.Close();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       
    }
}
