/*
 * Hashes a string's UTF-8 bytes with MD5 and returns the digest as 32 lowercase hex characters.
 */
using System.Text;
using System.Security.Cryptography;

namespace DataClass.EncryptStr
{
    public class MD5Helper
    {

        /// <summary>
        /// 对字符串进行加密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string EncryptString(string str)
        {
            MD5 md5 = MD5.Create();
            byte[] source = Encoding.UTF8.GetBytes(str);
            byte[] result = md5.ComputeHash(source);
            StringBuilder sb = new StringBuilder();
            foreach (byte item in result)
            {
                // x2 pads each byte to two digits, e.g. 10 becomes "0a".
                sb.Append(item.ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
