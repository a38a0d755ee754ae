/*
 * DES-encrypts strings to base64 and back. Text and key are both taken as UTF-16 bytes, and the
 * same key bytes serve as key and IV. Decrypt always uses encryptKey, so it reverses only Encrypt
 * calls made with that key.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace DataClass.EncryptStr
{
    public class EncryptStr
    {
        /// <summary>
        /// Key used by the one-argument Encrypt and by Decrypt.
        /// </summary>
        private static string encryptKey = "XXXX";  		

        /// <summary>
        /// 给一个字符串进行DES加密
        /// </summary>
        /// <param name="str">待加密字符串</param>
        /// <param name="keyword">加密密钥</param>
        /// <returns>加密后的字符串</returns>
        /// 
        public static string Encrypt(string str)
        {
            return Encrypt(str,encryptKey);
        }
        public static string Encrypt(string str, string keyword)
        {

            DESCryptoServiceProvider des = new DESCryptoServiceProvider();

            // DES needs an 8-byte key, so keyword must be four UTF-16 characters; other lengths
            // make CreateEncryptor throw.
            byte[] key = ASCIIEncoding.Unicode.GetBytes(keyword);
            byte[] inputData = ASCIIEncoding.Unicode.GetBytes(str);    //转换成Unicode码

            MemoryStream ms = new MemoryStream();
            CryptoStream encStream = new CryptoStream(ms, des.CreateEncryptor(key, key), CryptoStreamMode.Write);  //将加密后的数据写入内存中
            encStream.Write(inputData, 0, inputData.Length);
            encStream.FlushFinalBlock();    //清空缓冲区

            // With a fixed key and IV, equal input always gives the same base64 string.
            return Convert.ToBase64String(ms.ToArray());
        }
        /// <summary>
        /// 解密一个DES加密后的字符串
        /// </summary>
        /// <param name="str">待解密字符串</param>
       
        /// <returns>解密后的字符串</returns>
        public static string Decrypt(string str )
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] key = ASCIIEncoding.Unicode.GetBytes(encryptKey);
            byte[] inputData = Convert.FromBase64String(str);

            MemoryStream ms = new MemoryStream();
            CryptoStream decStream = new CryptoStream(ms, des.CreateDecryptor(key, key), CryptoStreamMode.Write);  //写入时解密 
            decStream.Write(inputData, 0, inputData.Length);
            decStream.FlushFinalBlock();    //清空缓冲区
            // Input that is not base64 throws in FromBase64String, and a wrong key or damaged data
            // can throw at FlushFinalBlock when the padding doesn't check out.
            return ASCIIEncoding.Unicode.GetString(ms.ToArray());
        }
    }
}
