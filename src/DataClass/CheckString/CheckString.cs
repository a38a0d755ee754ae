using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DataClass.CheckString
{
    /// <summary>
    /// Static checks for e-mail, phone, mobile and QQ formats, plus hex/byte conversion, images
    /// from hex text and order numbers. IsChinese is the one instance method.
    /// </summary>
    public class CheckString
    {
        /// <summary>
        /// 读取对应格式的INI文件
        /// </summary>
        /// <param name="section">获取的部分</param>
        /// <param name="key"></param>
        /// <param name="def"></param>
        /// <param name="retVal"></param>
        /// <param name="size"></param>
        /// <param name="filePath">要获取的文件路径</param>
        /// <returns></returns>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);




        /// <summary>
        /// 新闻分段  文本框代码
        /// </summary>
        /// <param name="strcontent"></param>
        public static List<string> WordParagraphs(string strcontent)
        {
            try
            {
                List<string> strlist = new List<string>();//这个数据用来存储拼接数据用的
                // A CRLF or a lone LF ends a paragraph: "a\r\nb" gives "a", "b".
                string[] strarray = strcontent.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);//截取所有换行的数据
                int count = strarray.Length;
                // Split always returns at least one element, so any non-null input returns the
                // list. A null input throws inside the try, shows the message and returns null.
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        strlist.Add(strarray[i]);
                    }

                    return strlist;
                }
                else
                {
                    return null;
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
        }









        /// <summary>
        /// 效验是否为邮箱
        /// </summary>
        /// <param name="strIn"></param>
        /// <returns></returns>
        public static bool IsValidEmail(string strIn)
        {
            //  匹配邮箱正则表达式
            string expression = @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";

            // Anchored at both ends. The domain is either dotted labels or a bracketed IP prefix,
            // and must end in 2–4 letters or 1–3 digits. A null argument throws
            // ArgumentNullException.
            return Regex.IsMatch(strIn, expression);
        }
        /// <summary>
        /// 效验电话
        /// </summary>
        /// <param name="strPhone"></param>
        /// <returns></returns>
        public static bool validatePhone(string strPhone)
        {
            // The whole text must be the number: a 3–4 digit area code, an optional dash, then 7–8
            // digits, as in "010-12345678".
            string expression = @"^\d{3,4}-{0,1}\d{7,8}$";
            return Regex.IsMatch(strPhone, expression);
        }


        /// <summary>
        /// 验证是否为手机
        /// </summary>
        /// <param name="str_handset"></param>
        /// <returns></returns>
        public static bool IsHandset(string str_handset)
        {
            // Anchored at both ends, so no characters may follow the number.
            return Regex.IsMatch(str_handset, @"^[1]+[3,4,5,6,7,8,9]+\d{9}$");
        }
        /// <summary>
        /// 验证是否为QQ号码
        /// </summary>
        /// <param name="str_handset"></param>
        /// <returns></returns>
        public static bool  IsQQ(string str_handset)
        {
            // The whole string must be 5 to 12 digits: "12345" passes, while "1234" and "12345a"
            // do not.
            return Regex.IsMatch(str_handset, @"^\d{5,12}$");
        }

        /// <summary>
        /// 效验 判断输入的字符是否为汉字
        /// </summary>
        /// <param name="str_handset"></param>
        /// <returns></returns>
        public bool IsChinese(string str_handset)
        {
            // Only the first character decides. The result is true when it lies in 0x4E00–0x9FBB
            // and false otherwise; an empty string returns true.
            char[] nanjing = str_handset.ToCharArray();

            for (int i = 0; i < nanjing.Length; i++)
            {
                if (Convert.ToInt32(nanjing[i]) >= Convert.ToInt32(Convert.ToChar(0x4e00)) && Convert.ToInt32(nanjing[i]) <= Convert.ToInt32(Convert.ToChar(0x9fbb)))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }



        /// <summary>
        /// bin转hex   byte到十六进制字符串
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static String byteToHexStr(byte[] bytes)
        {
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    // Writes two uppercase digits per byte: {0x0A, 0xFF} gives "0AFF". Null gives
                    // an empty string.
                    returnStr += bytes[i].ToString("X2");
                }
            }
            return returnStr;
        }
        /// <summary>
        /// hex转bin 十六进制字符串到bytes转换
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static byte[] strToToHexByte(string hexString)
        {
            // Spaces are removed first, so "0A FF" and "0AFF" give the same bytes.
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
            {
                // Pads an odd length so the last pair has two characters and Length / 2 counts it.
                hexString += " ";
            }
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                // Pair i is characters 2i and 2i+1, parsed as base 16. A non-hex character throws
                // FormatException.
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }
            return returnBytes;
        }

        /// <summary>
        /// 读取十六进制编码的字符串转图片
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static System.Drawing.Image StrToImg(string section,string key)
        {
            try
            {
                // The API copies at most size-1 characters, so the hex text must fit in 64,999
                // characters, which is under 32,500 image bytes.
                StringBuilder str = new StringBuilder(65000);
                // A missing file or key yields the "" default, so the method returns null.
                string strfile = Application.StartupPath + "/config.ini";
                GetPrivateProfileString(section, key, "", str, 65000, strfile);
                // Spaces are dropped before decoding, as in strToToHexByte.
                string strbase64 = str.Replace(" ", "").ToString();
                if (string.IsNullOrEmpty(strbase64))
                {
                    return null;
                }

                // HexByteToImg leaves the stream open with the image, as GDI+ needs it when the
                // image is drawn or saved.
                return HexByteToImg(strToToHexByte(strbase64));
            }
            catch (Exception)
            {
                // Any failure, including bad hex or non-image bytes, returns null without a
                // message.
                return null;
            }
        }

        /// <summary>
        /// 十六进制编码的文本 转为图片
        /// </summary>
        /// <param name="Base64str">十六进制编码文本</param>
        /// <returns></returns>
        public static System.Drawing.Image StrToImg(string Base64str)
        {
            try
            {
                // Spaces are not removed here. Any failure, including null input, shows the
                // exception text and returns null.
                if ((Base64str.Length % 2) != 0)
                {
                    Base64str += " ";
                }
                byte[] returnBytes = new byte[Base64str.Length / 2];
                for (int i = 0; i < returnBytes.Length; i++)
                {
                    returnBytes[i] = Convert.ToByte(Base64str.Substring(i * 2, 2), 16);
                }
                // Through HexByteToImg, as in the overload above.
                return HexByteToImg(returnBytes);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
        }


        /// <summary>  
        /// 将二进制字节转换为图片 图片流转图片
        /// </summary>  
        /// <param name="bytes">二进制图片字节</param>  
        /// <returns>图片</returns>  
        public static Image HexByteToImg(byte[] bytes)
        {
            // There is no catch, so null or non-image bytes throw to the caller.
            MemoryStream ms = new MemoryStream(bytes);
            return Image.FromStream(ms);
        }

        /// <summary>
        /// 生成订单号
        /// </summary>
        /// <returns></returns>
        public static string GenerateOrderNumber()
        {
            string num = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            // One random byte is 0–255. Mod 1000 leaves it unchanged and +1 gives 1–256, appended
            // without padding, so the suffix is 1 to 3 digits.
            string num1 = NextRandom(1000, 1).ToString();
            return num + num1;
        }

        /// <summary>
        /// 生成不重复随机数
        /// </summary>
        /// <param name="numSeeds"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        private static int NextRandom(int numSeeds, int length)
        {
            // Create a byte array to hold the random value.
            byte[] buffer = new byte[length];
            // Create a new instance of the RNGCryptoServiceProvider.
            RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
            // Fill the array with a random value.
            rng.GetBytes(buffer);
            // Convert the byte to a uint.
            uint randomResult = 0x0;
            for (int i = 0; i < length; i++)
            {
                // buffer[0] becomes the most significant byte: {0x01, 0x02} with length 2 gives
                // 0x0102 = 258.
                randomResult |= ((uint)buffer[i] << ((length - 1 - i) * 8));
            }
            // The remainder stays below numSeeds, so the cast fits in int and the result lies in
            // 1..numSeeds.
            return (int)(randomResult % numSeeds) + 1;
        }

    }
}
