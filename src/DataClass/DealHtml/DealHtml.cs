/*
 * Rewrites img sources in question HTML with HtmlAgilityPack, moving between three forms: names
 * relative to the startup images folder, absolute paths, and inline base64 data. updatapath stores
 * pictures in that folder and keeps only bare names, while addpath and ChangeImgPath prefix
 * folders onto them. updatahtml and DownImage inline pictures as base64, and DownImage first
 * fetches missing ones from the image server. outinnertext and nodetext flatten a node tree to
 * text, keeping pictures and sub- and superscripts.
 */
using System;
using HtmlAgilityPack;
using System.Windows.Forms;
using System.IO;
using DataClass.Utils;
using System.Drawing;
using System.Drawing.Imaging;
using DataClass;


namespace DataClass.DealHtml
{
    public class DealHtml
    {
        /// <summary>
        /// question添加图片地址
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        public static string addpath(string html)
        {
            // This default folder ends with a backslash, which the two-argument form needs because
            // it adds no separator.
            return addpath(html, Application.StartupPath + "\\" + "images" + "\\");
        }

        /// <summary>
        /// question添加图片地址
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        public static string addpath(string html,string imgpath)
        {
            if (string.IsNullOrEmpty(html))
            {
                return "";
            }
            var document = new HtmlAgilityPack.HtmlDocument();
            document.LoadHtml(html);
            HtmlNodeCollection picNodes = document.DocumentNode.SelectNodes("//img[@src]");
            if (picNodes == null)
            {
                // With no img the input comes back as given; otherwise the reserialised document
                // is returned.
                return html;
            }
            for (int j = 0; j < picNodes.Count; j++)
            {
                // imgpath is prefixed as it stands, onto every src, even one that is already
                // absolute.
                picNodes[j].Attributes["src"].Value = imgpath + picNodes[j].Attributes["src"].Value;
            }

            return document.DocumentNode.OuterHtml;
        }
        public static string GetSuffix(string fileUpload)
        {
            // A name without a dot has no suffix.
            if (fileUpload.LastIndexOf('.') < 0)
            {
                return "";
            }
            // The dot is kept: "x.png" gives ".png".
            return fileUpload.Substring(fileUpload.LastIndexOf('.'), fileUpload.Length - fileUpload.LastIndexOf('.'));
        }

        /// <summary>
        /// 更新图片变成相对路径
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        public static string updatapath(string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return "";
            }
            var document = new HtmlAgilityPack.HtmlDocument();
            document.LoadHtml(html);
            HtmlNodeCollection picNodes = document.DocumentNode.SelectNodes("//img[@src]");
            string path = Application.StartupPath + "\\images\\";
            if (picNodes != null)
            {
                for (int j = 0; j < picNodes.Count; j++)
                {
                    var strsouce = picNodes[j].Attributes["src"].Value;

                    // Inline pictures are decoded and saved as PNG files; only the four listed
                    // headers are removed before base64 decoding.
                    if (strsouce.StartsWith("data:"))
                    {
                        strsouce = strsouce.Replace("data:image/png;base64,", "")
                            .Replace("data:;base64,", "")
                            .Replace("data:image/jpg;base64,", "")
                            .Replace("data:image/jpeg;base64,", "");
                        MemoryStream MStream = new MemoryStream(Convert.FromBase64String(strsouce));
                        Bitmap bmp = new Bitmap(MStream);
                        // The picture's index keeps two pictures saved within one clock tick apart.
                        string strfilename = string.Format("{0:yyyyMMddHHmmssffff}", DateTime.Now) + j + ".png";
                        bmp.Save(path + strfilename, ImageFormat.Png);
                        bmp.Dispose();
                        MStream.Close();
                        MStream.Dispose();
                        picNodes[j].Attributes["src"].Value = strfilename;
                    }
                    else
                    {
                        // A src whose file name already exists in the images folder just drops its
                        // directory. Otherwise an existing file at src is copied in under a new
                        // timestamped name, and a src that is neither stays unchanged.
                        if (File.Exists(path + System.IO.Path.GetFileName(strsouce)))
                        {
                            picNodes[j].Attributes["src"].Value = System.IO.Path.GetFileName(strsouce);
                        }
                        else
                        {
                            string strfilename = string.Format("{0:yyyyMMddHHmmssffff}", DateTime.Now) + j + GetSuffix(picNodes[j].Attributes["src"].Value);
                            if (File.Exists(strsouce))
                            {
                                File.Copy(strsouce, path + strfilename, true);
                                picNodes[j].Attributes["src"].Value = strfilename;
                            }
                        }
                    }
                }
            }
            // When the HTML has p elements, only their inner HTML is kept, joined by <br />. The
            // test is on the text built so far, so after the first non-empty paragraph every later
            // one adds a break, even an empty one: "a", "", "b" gives "a<br /><br />b<br />".
            HtmlNodeCollection pNodes = document.DocumentNode.SelectNodes("//p");
            if (pNodes != null)
            {
                string innerhtml = "";
                for (int m = 0; m < pNodes.Count; m++)
                {
                    innerhtml += pNodes[m].InnerHtml;
                    if (!string.IsNullOrEmpty(innerhtml))
                    {
                        innerhtml += "<br />";
                    }
                }
                return innerhtml;

            }
            else
            {
                // Without p elements the whole reserialised content is returned.
                return document.DocumentNode.InnerHtml;
            }
        }

        /// <summary>
        /// 更新图片变成base64格式
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        public static string updatahtml(string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return "";
            }
            // One outer p wrapper is removed: "<p>x</p>" has length 8, and Substring(3, 1) gives
            // "x".
            if (html.StartsWith("<p>") && html.EndsWith("</p>"))
            {
                html = html.Substring(3, html.Length - 7);
            }
            var document = new HtmlAgilityPack.HtmlDocument();
            document.LoadHtml(html);
            HtmlNodeCollection picNodes = document.DocumentNode.SelectNodes("//img[@src]");
            string path = Application.StartupPath + "\\" + "images" + "\\";
            if (picNodes != null)
            {
                for (int j = 0; j < picNodes.Count; j++)
                {
                    // Sources that are already inline are skipped, and a relative name whose file
                    // is missing from the images folder stays as it is.
                    if (!picNodes[j].Attributes["src"].Value.StartsWith("data:"))
                    {
                        string filename = path + picNodes[j].Attributes["src"].Value;
                        if (File.Exists(filename))
                        {
                            var strimg = ConverterUtil.PathImageToBase64(filename);
                            picNodes[j].Attributes["src"].Value = strimg;
                        }
                    }

                }
            }

            return document.DocumentNode.InnerHtml;
        }

        /// <summary>
        /// 获取 node 文本
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public static string outinnertext(HtmlNode node)
        {
            // Works depth-first: a node with children yields the concatenation of its children's
            // results and a leaf goes to nodetext, so the tags of elements above the leaves are
            // dropped.
            string nodetxt = "";
            if (node.HasChildNodes)
            {
                HtmlNodeCollection httn = node.ChildNodes;
                for (int i = 0; i < httn.Count; i++)
                {
                    nodetxt += outinnertext(httn[i]);

                }
                return nodetxt;
            }
            else
            {
                return nodetext(node);
            }
        }


        public  static string nodetext(HtmlNode node)
        {
            string nodetxt = "";
            // The leaf's parent's style decides sub- or superscript, because a text leaf carries
            // no attributes of its own.
            if (node.ParentNode != null)
            {

                if (node.ParentNode.Attributes["style"] != null)
                {
                    nodetxt = node.ParentNode.Attributes["style"].Value;
                }
            }
            if (node.Name == "img")
            {
                string imgname = "";
                // The new picture name is a timestamp plus the part after the last '/', so a src
                // without '/' gets just the timestamp.
                string[] s = node.Attributes["src"].Value.Split('/');
                if (s != null && s.Length > 1)
                {
                    imgname = s[s.Length - 1];
                }
                string strfilename = string.Format("{0:yyyyMMddHHmmssffff}", DateTime.Now) + imgname;
                string oldpath = node.Attributes["src"].Value;
                // src is tried as given, then relative to the startup folder; if neither exists,
                // the tag comes back unchanged.
                if (File.Exists(oldpath))
                {
                    File.Copy(oldpath, Application.StartupPath + "\\" + "images" + "\\" + strfilename, true);

                    node.Attributes["src"].Value = strfilename;
                }
                else
                {
                    if (File.Exists(Application.StartupPath + "\\" + oldpath))
                    {
                        File.Copy(Application.StartupPath + "\\" + oldpath, Application.StartupPath + "\\" + "images" + "\\" + strfilename, true);
                        node.Attributes["src"].Value = strfilename;
                    }
                }
                return node.OuterHtml;
            }
            else
            {
                if (!string.IsNullOrEmpty(nodetxt))
                {
                    // The match is literal, so "vertical-align: super" written with a space is not
                    // recognised; the wrapped text loses any other markup.
                    if (nodetxt.Contains("vertical-align:super") || nodetxt.Contains("vertical-align:sub"))
                    {
                        if (nodetxt.Contains("vertical-align:super"))
                        {
                            return "<sup>" + node.InnerText + "</sup>";
                        }
                        else if (nodetxt.Contains("vertical-align:sub"))
                        {
                            return "<sub>" + node.InnerText + "</sub>";
                        }
                        else
                        {
                            return dealstring(node.OuterHtml);
                        }
                    }
                }
                // Empty text yields nothing, and other leaves pass through dealstring.
                if (string.IsNullOrEmpty(node.InnerText))
                {
                    return "";
                }
                else
                {
                    return dealstring(node.OuterHtml);
                }
            }
           
        }

        static string dealstring(string str)
        {
            // Each whitespace character, line breaks included, becomes one space, and the
            // no-break-space entity is dropped.
            str = System.Text.RegularExpressions.Regex.Replace(str, "\\s", " ");
            str = str.Replace("&#xa0;", "");
            return str;
        }

        public static string DownImage(string content,string strkemu)
        {
            if (string.IsNullOrEmpty(content))
            {
                return "";
            }
            var document = new HtmlAgilityPack.HtmlDocument();
            document.LoadHtml(content);
            HtmlNodeCollection nodes = document.DocumentNode.SelectNodes("//img[@src]");
            string imgpath = Application.StartupPath + "\\images\\";
            
            if (nodes != null)
            {
                for (int i = 0; i < nodes.Count; i++)
                {
                  
                    string strsouce = nodes[i].Attributes["src"].Value;
                    // A src that resolves outside the images folder, such as one climbing out with
                    // "..", is left as it is and never downloaded.
                    if (!IsInsideFolder(imgpath, imgpath + strsouce))
                    {
                        continue;
                    }
                    if (!File.Exists(imgpath + strsouce))
                    {
                        // A missing picture is fetched from the image server under the subject's
                        // folder and stored in the images folder under the same name.
                        DealFile.DealFile.DownLoadFile("http://" + MyModule.ImageServerIp + "/imagestore/" + strkemu+"//" + strsouce, imgpath + strsouce);
                    }
                    // Every src inside the folder ends as base64 data, whether the picture was
                    // already present or just downloaded.
                    string strimg = ConverterUtil.PathImageToBase64(imgpath + strsouce);
                    nodes[i].Attributes["src"].Value = strimg;

                }
            }

            return document.DocumentNode.InnerHtml;
        }

        private static bool IsInsideFolder(string folder, string path)
        {
            try
            {
                // The trailing separator keeps a sibling such as "images2" from passing as inside
                // "images". The comparison ignores case, "C:\app\images\..\x.png" resolves to
                // "C:\app\x.png" and fails, and a path GetFullPath rejects gives false.
                string root = Path.GetFullPath(folder);
                if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    root += Path.DirectorySeparatorChar;
                }
                return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 改变图片路径
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="booldocfile"></param>
        /// <returns></returns>
        public static string ChangeImgPath(string filepath,bool booldocfile,string wordfilepath)
        {
            // Despite its name, filepath holds the HTML. With booldocfile each src is prefixed by
            // wordfilepath itself as a folder, otherwise by the folder that contains wordfilepath.
            var document = new HtmlAgilityPack.HtmlDocument();
            document.LoadHtml(filepath);
            HtmlNodeCollection nodes = document.DocumentNode.SelectNodes("//img[@src]");
            if (nodes != null)
            {
                for (int i = 0; i < nodes.Count; i++)
                {
                    if (booldocfile)
                    {
                        nodes[i].Attributes["src"].Value =wordfilepath+"\\"+ nodes[i].Attributes["src"].Value;
                    }
                    else
                    {
                        nodes[i].Attributes["src"].Value = Path.GetDirectoryName(wordfilepath) +"\\"+ nodes[i].Attributes["src"].Value;
                    }

                }
            }
           
            return document.DocumentNode.OuterHtml;

        }
    }
}
