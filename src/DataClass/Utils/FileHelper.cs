/*
 * Reads a whole text file in the system default encoding and returns "" on any failure, so a
 * caller can't tell a missing file from an empty one.
 */
using System;
using System.Text;
using System.IO;

namespace DataClass.Utils
{
    public class FileHelper
    {
        static Encoding DefalutEncodeing = Encoding.Default;

        public static string ReadFile(string realPath)
        {
            try
            {
                return File.ReadAllText(realPath,DefalutEncodeing);
            }
            catch (Exception ex)
            {
                return "";
            }
        }

    }
}
