/*
 * File helpers: a timestamp-named temporary copy in the startup folder, a recursive folder copy,
 * an HTTP download to disk, and a probe that tries to open a file exclusively. CopyDirectory
 * consults the probe to decide which files to copy, and DownLoadFile goes through CreateFile so
 * that missing folders are made first.
 */
using System;
using DataClass.EncryptStr;
using System.IO;
using System.Windows.Forms;
using System.Net;
using Aspose.Words;
using DataClass.Utils;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

namespace DataClass.DealFile
{
    public class DealFile
    {
        /// <summary>
        /// 创建一个临时文件
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public static string Copyfile(string filepath)
        {
            // The name is the current time in file-time ticks plus the source extension; any copy
            // failure, including a name clash, gives "".
            string filename = DateTime.Now.ToFileTime().ToString();
            string fileext = Path.GetExtension(filepath);
            string newfilepath = Application.StartupPath + "\\" + filename + fileext;
            try
            {
                File.Copy(filepath, newfilepath);
                return newfilepath;
            }
            catch
            {

                return "";
            }
        }
        /// <summary>
        /// 复制文件夹及文件
        /// </summary>
        /// <param name="srcdir">源文件夹</param>
        /// <param name="desdir">目标文件夹</param>
        public static void CopyDirectory(string srcdir, string desdir)
        {
            //获取文件夹名
            string folderName = srcdir.Substring(srcdir.LastIndexOf("\\") + 1);

            // srcdir's last path segment becomes a folder under desdir, e.g. "C:\a\img" into
            // "D:\out" gives "D:\out\img"; a trailing backslash on desdir avoids a doubled
            // separator.
            string desfolderdir = desdir + "\\" + folderName;

            if (desdir.LastIndexOf("\\") == (desdir.Length - 1))
            {
                desfolderdir = desdir + folderName;
            }
            string[] filenames = Directory.GetFileSystemEntries(srcdir);

            foreach (string file in filenames)// 遍历所有的文件和目录
            {
                if (Directory.Exists(file))// 先当作目录处理如果存在这个目录就递归Copy该目录下面的文件
                {


                    string currentdir = desfolderdir + "\\" + file.Substring(file.LastIndexOf("\\") + 1);
                    if (!Directory.Exists(currentdir))
                    {
                        Directory.CreateDirectory(currentdir);
                    }

                    // Recursing with desfolderdir as the target nests the subfolder inside the
                    // folder being built, which is the folder just created above.
                    CopyDirectory(file, desfolderdir);
                }

                else // 否则直接copy文件
                {
                    string srcfileName = file.Substring(file.LastIndexOf("\\") + 1);

                    srcfileName = desfolderdir + "\\" + srcfileName;
                    if (!Directory.Exists(desfolderdir))
                    {
                        Directory.CreateDirectory(desfolderdir);
                    }


                    // A file is copied, overwriting any existing target, only when IsFileInUse
                    // returns true, i.e. when it could be opened exclusively.
                    if (IsFileInUse(file))
                    {
                        File.Copy(file, srcfileName, true);
                    }
                }
            }
        }

        /// <summary>
        /// Streams the response to fileName in 1024-byte chunks. Any failure in the request, the
        /// folder creation or the writing gives false, and a partly written file can remain.
        /// </summary>
        public static bool DownLoadFile(string url, string fileName)
        {
            try
            {
                HttpWebRequest myReq = (HttpWebRequest)WebRequest.Create(url);
                HttpWebResponse myRsp = (HttpWebResponse)myReq.GetResponse();
                Stream stream1 = myRsp.GetResponseStream();
                byte[] bytes = new byte[1024];
                using Stream stream2 = CreateFile(fileName);
                Stream stream3 = myRsp.GetResponseStream();
                while (true)
                {
                    int k = stream3.Read(bytes, 0, bytes.Length);
                    if (k <= 0)
                    {
                        break;
                    }
                    stream2.Write(bytes, 0, k);
                }

                stream2.Close();
                stream3.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 创建文件流
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private static FileStream CreateFile(string fileName)
        {
            // Missing folders on the path are created first, and File.Create then overwrites any
            // existing file.
            string dir = Path.GetDirectoryName(fileName);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            return File.Create(fileName);
        }

        /// <summary>
        /// 判断文件能否被独占打开
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool IsFileInUse(string fileName)
        {
            // Returns true when the file opened with no sharing and false when that open threw for
            // any reason, such as a lock, a missing file or denied access.
            bool inUse = true;
            FileStream fs = null;
            try
            {
                // 链接 文件流
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
                fs.Close();
            }
            catch (Exception ex)
            {
                inUse = false;
            }

            return inUse;
        }

       
    }
}
