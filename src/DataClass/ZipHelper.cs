/*
 * Builds and extracts zip archives with SharpZipLib, with an optional password. Zip checks whether
 * the path is a folder or a file. For a folder, it opens the output and hands the stream to the
 * overload that writes the folder entry and its matching files. For a file, the whole file is read
 * into memory and written as a single entry. UnZip streams each entry into the target folder and
 * skips any entry whose resolved path falls outside it. Each method forces garbage collection in
 * its finally block.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksum;

namespace DataClass
{
    public class ZipHelper
    {
        public ZipHelper()
        {
        }
        /// <summary>
        /// 压缩文件夹
        /// </summary>
        /// <param name="FolderToZip">要压缩的文件夹路径 </param>
        /// <param name="s">压缩输出流 </param>
        /// <param name="ParentFolderName">此文件的上级文件夹名,用于压缩文件夹名的合成 </param>
        /// <returns>是否成功</returns>
        public static bool ZipFileDictory(string FolderToZip, ZipOutputStream s, string ParentFolderName)
        {
            // Returns true when it completes; a failure leaves as a new Exception that carries
            // only the original message.
            bool res = true;
            ZipEntry entry = null;
            FileStream fs = null;
            Crc32 crc = new Crc32();

            try
            {
                //创建当前文件夹
                entry = new ZipEntry(Path.Combine(ParentFolderName, Path.GetFileName(FolderToZip) + "/"));//加上 “/” 才会当成是文件夹创建
                s.PutNextEntry(entry);
                s.Flush();
                // Only the folder's top-level files are seen, with no recursion. A name must end
                // in "config.ini" or "info.exe", so "myconfig.ini" is included too.
                foreach (string file in Directory.GetFiles(FolderToZip))
                {

                    if (file.EndsWith("config.ini") || file.EndsWith("info.exe"))
                    {
                        // When DealFile.IsFileInUse returns false, MyModule.con_close is called
                        // before the file is read.
                        if (!DataClass.DealFile.DealFile.IsFileInUse(file))
                        {
                            MyModule myModule = new MyModule();
                            myModule.con_close();
                        }
                        fs = File.OpenRead(file);

                        // The file is read whole into memory so its size and CRC can be set on the
                        // entry before PutNextEntry.
                        byte[] buffer = new byte[fs.Length];
                        fs.Read(buffer, 0, buffer.Length);
                        // With an empty parent and the folder "C:\data\cfg", a file becomes the
                        // entry "cfg/config.ini".
                        entry = new ZipEntry(Path.Combine(ParentFolderName, Path.GetFileName(FolderToZip) + "/" + Path.GetFileName(file)));

                        entry.DateTime = DateTime.Now;
                        entry.Size = fs.Length;

                        fs.Close();

                        crc.Reset();
                        crc.Update(buffer);

                        entry.Crc = crc.Value;
                        s.PutNextEntry(entry);

                        s.Write(buffer, 0, buffer.Length);
                    }

                }


            }
            catch (Exception ex)
            {
                res = false;
                throw new Exception(ex.Message);
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                    fs = null;
                }
                if (entry != null)
                {
                    entry = null;
                }
                GC.Collect();
                GC.Collect(1);
            }

            return res;
        }

        /// <summary>
        /// 压缩文件夹
        /// </summary>
        /// <param name="FolderToZip"></param>
        /// <param name="ZipedFile"></param>
        /// <param name="Password"></param>
        /// <returns></returns>
        public static bool ZipFileDictory(string FolderToZip, string ZipedFile, string Password)
        {
            // A missing folder returns false before any output file is created.
            if (!Directory.Exists(FolderToZip))
                return false;

            ZipOutputStream zipStream = new ZipOutputStream(File.Create(ZipedFile));
            zipStream.SetLevel(6);
            zipStream.Password = Password;
            // An empty parent name places the folder at the root of the archive. The archive is
            // finished and closed even when the folder's files can't be read.
            bool res;
            try
            {
                res = ZipFileDictory(FolderToZip, zipStream, "");
            }
            finally
            {
                zipStream.Finish();
                zipStream.Close();
            }

            return res;
        }
        /// <summary>
        /// 2016-08-22:增加压缩文件功能
        /// </summary>
        /// <param name="FileToZip"></param>
        /// <param name="ZipedFile"></param>
        /// <param name="Password"></param>
        /// <returns></returns>
        public static bool ZipFile(string FileToZip, string ZipedFile, string Password)
        {
            // Unlike Zip, which checks first and returns false, a direct call with a missing file
            // throws here.
            if (!File.Exists(FileToZip))
            {
                throw new FileNotFoundException("指定要压缩的文件: " + FileToZip + " 不存在!");
            }
            FileStream ZipFile = null;
            ZipOutputStream ZipStream = null;
            ZipEntry ZipEntry = null;
            bool res = true;
            try
            {
                // The source is read fully and closed before the same variable is reused for the
                // output file. Any failure after this point returns false instead of throwing.
                ZipFile = File.OpenRead(FileToZip);
                byte[] buffer = new byte[ZipFile.Length];
                ZipFile.Read(buffer, 0, buffer.Length);
                ZipFile.Close();

                ZipFile = File.Create(ZipedFile);
                ZipStream = new ZipOutputStream(ZipFile);
                ZipStream.Password = Password;
                // The entry carries only the file name, so "C:\a\b.txt" is stored as "b.txt" with
                // no folders.
                ZipEntry = new ZipEntry(Path.GetFileName(FileToZip));
                ZipStream.PutNextEntry(ZipEntry);
                ZipStream.SetLevel(6);

                ZipStream.Write(buffer, 0, buffer.Length);

            }
            catch
            {
                res = false;
            }
            finally
            {
                if (ZipEntry != null)
                {
                    ZipEntry = null;
                }
                if (ZipStream != null)
                {
                    ZipStream.Finish();
                    ZipStream.Close();
                }
                if (ZipFile != null)
                {
                    ZipFile.Close();
                    ZipFile = null;
                }
                GC.Collect();
                GC.Collect(1);
            }
            return res;
        }

        /// <summary>
        /// 加压(可带密码)
        /// </summary>
        /// <param name="FileToZip">要压缩的文件路径</param>
        /// <param name="ZipedFile">压缩的文件名路径</param>
        /// <param name="Password">密码</param>
        /// <returns></returns>
        public static bool Zip(string FileToZip, string ZipedFile, string Password)
        {
            // A folder is checked first; a path that is neither a folder nor a file returns false.
            if (Directory.Exists(FileToZip))
                return ZipFileDictory(FileToZip, ZipedFile, Password);
            else if (File.Exists(FileToZip))
                return ZipFile(FileToZip, ZipedFile, Password);
            else
                return false;
        }

        /// <summary>
        /// 加压
        /// </summary>
        /// <param name="FileToZip">要压缩的文件路径</param>
        /// <param name="ZipedFile">压缩的文件名路径</param>
        /// <returns></returns>
        public static bool Zip(string FileToZip, string ZipedFile)
        {
            return ZipHelper.Zip(FileToZip, ZipedFile, "");
        }

        /// <summary>
        /// 解压
        /// </summary>
        /// <param name="FileToUpZip">要解压的文件</param>
        /// <param name="ZipedFolder">解压的目录</param>
        /// <param name="Password">密码</param>
        public static void UnZip(string FileToUpZip, string ZipedFolder, string Password)
        {
            // A missing archive returns without doing anything; the target folder is created when
            // needed.
            if (!File.Exists(FileToUpZip)) return;

            if (!Directory.Exists(ZipedFolder)) Directory.CreateDirectory(ZipedFolder);

            // The trailing separator stops a sibling such as "C:\out2" from passing the prefix
            // test for "C:\out".
            string baseFolder = Path.GetFullPath(ZipedFolder);
            if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseFolder += Path.DirectorySeparatorChar;

            ZipInputStream s = null;
            ZipEntry theEntry = null;
            string strDirectory;
            FileStream streamWriter = null;
            try
            {
                s = new ZipInputStream(File.OpenRead(FileToUpZip));
                s.Password = Password;

                while ((theEntry = s.GetNextEntry()) != null)
                {
                    if (theEntry.Name != string.Empty)
                    {
                        string zipedName = theEntry.Name;

                        // The leading slash is removed so that Path.Combine does not treat the
                        // name as rooted and drop ZipedFolder.
                        if (zipedName.StartsWith("/") || zipedName.StartsWith("\\"))
                            zipedName = zipedName.Substring(1, zipedName.Length - 1);

                        strDirectory = Path.Combine(ZipedFolder, zipedName);
                        strDirectory = strDirectory.Replace("/", "\\");

                        // An entry such as "..\x.txt" resolves outside baseFolder and is skipped
                        // silently; the comparison ignores case.
                        string fullTarget = Path.GetFullPath(strDirectory);
                        if (!fullTarget.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                            continue;

                        // A name ending in a separator is a folder entry, so only the folder is
                        // created.
                        if (strDirectory.EndsWith("/") || strDirectory.EndsWith("\\"))
                        {
                            Directory.CreateDirectory(strDirectory);
                            continue;
                        }
                        // File.Create overwrites any existing file with the same name. Its folder is
                        // made first, as an archive need not hold an entry for each folder.
                        Directory.CreateDirectory(Path.GetDirectoryName(strDirectory));
                        streamWriter = File.Create(strDirectory);

                        // Copies in 2048-byte chunks until Read returns 0, which marks the end of
                        // the current entry.
                        int size = 2048;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            size = s.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                streamWriter.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                        streamWriter.Close();
                        streamWriter = null;
                    }
                }
            }
            finally
            {
                // Closes a half-written output file if an exception stops the copy; the exception
                // itself still reaches the caller.
                if (streamWriter != null)
                {
                    streamWriter.Close();
                    streamWriter = null;
                }
                if (theEntry != null)
                {
                    theEntry = null;
                }
                if (s != null)
                {
                    s.Close();
                    s = null;
                }
                GC.Collect();
                GC.Collect(1);
            }
        }
        /// <summary>
        /// 解压
        /// </summary>
        /// <param name="FileToUpZip">要解压的文件</param>
        /// <param name="ZipedFolder">解压的目录</param>
        public static void UnZip(string FileToUpZip, string ZipedFolder)
        {
            ZipHelper.UnZip(FileToUpZip, ZipedFolder, "");
        }
    }
}
