/*
 * Gets a QR code image. It reads an access token from the AccessToken table, posts a request to
 * the WeChat qrcode/create API, and exchanges the returned ticket for the picture. The picture is
 * saved under the application folder and read back as an Image. The two-argument overload passes
 * an empty phone, which selects the message built with type prefix "5". A phone selects the
 * message with prefix "1". Any exception on the way returns the embedded resource image instead.
 */
using DataClass.Utils;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Web.Script.Serialization;

namespace DataClass
{
	public class MakeQRClass
    {

        public static Image MakeQr(string softname,string orderid)
        {
            return MakeQr(softname,orderid,"");
        }

        public static Image MakeQr(string softname, string strname,string strtel)
        {
            try
            {
                JavaScriptSerializer js1 = new JavaScriptSerializer();
                Myclass mc = new Myclass();
                string sql = "select AccessToken from AccessToken";
                string acctoken = mc.getsqldata(sql);
                string txt = "";
                //用户获取订单ID和客户端获取当前电脑ID两个使用
                string savename = "" + softname + "temp";
                if (string.IsNullOrEmpty(strtel))
                {
                    txt = ReplyType.Message_Mould_MakeQRLIMIT("5|"+softname+"|"+ strname);
                }
                else
                {
                    //用户个人扫码登录使用
                    savename = "temp";
                    txt = ReplyType.Message_Mould_MakeQR("1|" + softname + "|" + strname + "|" + strtel+ "|系统自动生成");
                }
             
                string url = "https://api.weixin.qq.com/cgi-bin/qrcode/create?access_token=" + acctoken;
                string s = HttpService.Post(txt, url, 10);//post请求
                // The create call answers with JSON whose ticket field is read here. A failure
                // anywhere on this path ends in the catch below.
                ticketdata jsonhelper = (ticketdata)js1.Deserialize(s,typeof(ticketdata));
                //提取信息中的ticket
                url = "https://mp.weixin.qq.com/cgi-bin/showqrcode?ticket=" + jsonhelper.ticket;
                HttpWebResponse response1 = (HttpWebResponse)WebRequest.Create(url).GetResponse();
                response1.GetResponseStream();
                //识别码保存路径
                byte[] bu = new byte[1024];
                using Stream sw = CreateFile(Application.StartupPath + "\\" + savename + ".jpg");
                Stream sr = response1.GetResponseStream();
                int num = 0;
                // Copies the response body to the file in 1024-byte chunks until Read returns 0 at
                // the end of the stream.
                do
                {
                    num = sr.Read(bu, 0, bu.Length);
                    if (num > 0)
                    {
                        sw.Write(bu, 0, num);
                    }
                } while (num > 0);
                sw.Close();
                sr.Close();
                sw.Dispose();
                sr.Dispose();
                // Read from the file's bytes, not with Image.FromFile, which would keep the file
                // locked until the image is disposed, so that the next call can write it again.
                return CheckString.CheckString.HexByteToImg(File.ReadAllBytes(Application.StartupPath + "\\" + savename + ".jpg"));
            }
            catch (Exception)
            {
                return Resource1.公众号二维码;
            }
        }

        /// <summary>
        /// Creates the folder when it is missing, then creates or truncates the file, so a previous
        /// picture is overwritten.
        /// </summary>
        private static FileStream CreateFile(string fileName)
        {
            string directoryName = Path.GetDirectoryName(fileName);
            if (!Directory.Exists(directoryName))
            {
                Directory.CreateDirectory(directoryName);
            }
            return System.IO.File.Create(fileName);
        }
    }
}
