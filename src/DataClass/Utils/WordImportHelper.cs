/*
 * Turns an HTML export of a question document into a DataTable of questions. GetQuesFromWordTohtml
 * calls CommonRegByRule, which reads the HTML, selects nodes by xpath, tags each node with every
 * rule it matches and inlines the images as base64. The ordered tagged list is then walked to
 * build T objects: one per "题目" entry, with answers and other properties filled in. SaveWordAsHtml
 * uses Word automation to save a Word file as filtered HTML in the tmpFile folder and returns that
 * path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;
using System.Text.RegularExpressions;
using System.IO;
using HtmlAgilityPack;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using System.Runtime.InteropServices;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;

namespace DataClass.Utils
{
    public class WordImportHelper
    {
        /// <summary>
        /// The trailing backslash lets a file name be appended directly.
        /// </summary>
        public static string RootTmpFilepath = Application.StartupPath + "\\tmpFile\\";

        /// <summary>
        /// T must implement InterfaceTitle, whose 序号, 题目, 答案 and 题目类型 members are set here. Any
        /// exception is logged through LogHelper, and the method returns null.
        /// </summary>
        public static DataTable GetQuesFromWordTohtml<T>(string filePath,List<RegRuleSet> regRuleSets ,string xpath,string tixing) where T:class, InterfaceTitle,new()
        {
            try
            {
                List<RegModal> regModals = CommonRegByRule(filePath, regRuleSets, xpath);
                if (regModals == null || regModals.Count == 0)
                {
                    return null;
                }
                List<T> data = new List<T>();
                T item = null;
                var type = typeof(T);
                int i = 0;
                foreach (var itemRegModal in regModals)
                {

                    // A "题目类型" entry replaces tixing for every later question until the next such
                    // entry; questions before it get the caller's value.
                    if (itemRegModal.Name == "题目类型")
                    {
                        tixing = itemRegModal.RegValue;
                        continue;
                    }
                    else
                    {
                        // The first and last characters of the answer are dropped, so "(A)"
                        // becomes "A", and the bracketed answer in the question is emptied to "()";
                        // the same letter elsewhere in the question stays. A value under 2
                        // characters throws, and the whole import returns null. Answers before the
                        // first question are ignored.
                        if (itemRegModal.Name== "单选题答案"&&item!=null)
                        {
                            item.答案 = itemRegModal.RegValue.Substring(1,itemRegModal.RegValue.Length-2);
                            item.题目 = item.题目.Replace(itemRegModal.RegValue, itemRegModal.RegValue.Remove(1, item.答案.Length));
                            continue;
                        }
                        // This branch and the next do the same thing as the single-choice branch,
                        // for other answer names.
                        if (itemRegModal.Name == "判断题答案" && item != null)
                        {
                            item.答案 = itemRegModal.RegValue.Substring(1, itemRegModal.RegValue.Length - 2);
                            item.题目 = item.题目.Replace(itemRegModal.RegValue, itemRegModal.RegValue.Remove(1, item.答案.Length));
                            continue;
                        }
                        if (itemRegModal.Name == "多选题答案" && item != null)
                        {
                            item.答案 = itemRegModal.RegValue.Substring(1, itemRegModal.RegValue.Length - 2);
                            item.题目 = item.题目.Replace(itemRegModal.RegValue, itemRegModal.RegValue.Remove(1, item.答案.Length));
                            continue;
                        }
                        // Other entries go to the property of T with the same name. A "题目" entry
                        // first starts a new item, numbered 1, 2, 3 and so on, and adds it to
                        // data, so the entries that follow fill the newest question. Entries with
                        // no matching property, or that come before the first question, are
                        // dropped.
                        foreach (var p in type.GetProperties())
                        {
                            if (itemRegModal.Name==p.Name) {
                                if (p.Name=="题目")
                                {
                                    item =new T();
                                    item.序号 = ++i;
                                    item.题目类型 = tixing;
                                    data.Add(item);
                                }
                                if (item!=null)
                                {
                                   // The value is always a string, so a property of another type
                                   // makes SetValue throw, and the import returns null.
                                   p.SetValue(item,itemRegModal.RegValue,null);
                                }
                                break;
                            }
                         
                        }
                    }


                }
                // If no question was ever started, data is empty and the conversion returns null.
                return  ConverterUtil.ConvertListToDataTable(data);


            }
            catch (Exception ex)
            {
                LogHelper.AppendLog(ex);
                return null;
            }
        }
       
        /// <summary>
        /// Image paths in the entries are resolved against the folder that holds filePath.
        /// </summary>
        private static List<RegModal> CommonRegByRule(string filePath, List<RegRuleSet> regRuleSets,string xpath)
        {
            List<RegModal> regModals = GetRegModals(filePath, regRuleSets, xpath);
            if (regModals == null || regModals.Count == 0)
            {
                return null;
            }
            string TmpFilePath = Path.GetDirectoryName(filePath);
            regModals = CtrlPathAndMoveFile(regModals, regRuleSets, TmpFilePath);//控制路径
            return regModals;

        }

        /// <summary>
        /// Word runs hidden and opens the file read-only. The HTML file is named by a millisecond
        /// timestamp so that each conversion gets its own file.
        /// </summary>
        private static string SaveWordAsHtml(string filePath)
        {
            string savePath = "";
            Word.Application word = new Word.Application();

            try
            {
                if (!Directory.Exists(RootTmpFilepath))
                {
                    //不存在此路径文件则创建
                    Directory.CreateDirectory(RootTmpFilepath);
                }

                object objFileName = filePath; //(文件路径)
                string htmlFileName = DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".html";
                savePath = RootTmpFilepath + htmlFileName;
                object objHtmlFile = savePath;
                //可选参数用System.Reflection.Missing.Value代替  
                object readOnly = true;
                object missing = System.Reflection.Missing.Value;
                word.Visible = false;
                Word.Document doc = word.Documents.Open(ref objFileName, ref missing, ref readOnly, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);//打开文档  
                word.ActiveWindow.View.Type = Word.WdViewType.wdPrintPreview;

                //以下三句处理word里面的图片进行显示  
                if (doc.InlineShapes.Count > 0)
                {
                    object linkToFile = false;
                    object saveWithDocument = true;
                    // Each linked picture is selected and an embedded copy of its source is
                    // inserted there, so the HTML export holds image files rather than links. A
                    // picture whose source can't be loaded is skipped.
                    foreach (Word.InlineShape InlineShape in doc.InlineShapes)
                    {
                        if (InlineShape.Type == Word.WdInlineShapeType.wdInlineShapeLinkedPicture)
                        {
                            string ss = InlineShape.LinkFormat.SourceFullName;
                            try
                            {
                                InlineShape.Select();
                                doc.ActiveWindow.Selection.InlineShapes.AddPicture(ss, ref linkToFile, ref saveWithDocument);
                            }
                            catch { }
                        }
                    }
                }

                object format = Word.WdSaveFormat.wdFormatFilteredHTML;
                object htmlEncoding = missing;
                doc.SaveAs(ref objHtmlFile, ref format, ref readOnly, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref htmlEncoding, ref missing,
                ref missing, ref missing, ref missing);
                


                // The document is closed and Word quit before the COM objects are released, so the
                // Word process ends.
                doc.Close(ref missing, ref missing, ref missing);
                word.Quit(ref missing, ref missing, ref missing);
                Marshal.ReleaseComObject(doc);
                Marshal.FinalReleaseComObject(word);
                word = null;

            }
            catch (Exception e)
            {
                // Word is quit without saving and the COM object released, so no Word process is
                // left running, and the real error logged. The caller gets only a generic message.
                object noSave = false, none = System.Reflection.Missing.Value;
                word.Quit(ref noSave, ref none, ref none);
                Marshal.FinalReleaseComObject(word);
                LogHelper.AppendLog(e);
               
                throw new Exception("转换word文档错误，请联系管理员解决！");
            }
            word = null;
            return savePath;
        }

        /// <summary>
        /// A node can produce several entries, one for each rule it matches, in rule order. A node
        /// that matches no rule is treated as a continuation of the latest question or answer. If
        /// the file can't be read, ReadFile gives "", SelectNodes finds nothing, and the method
        /// returns null.
        /// </summary>
        private static List<RegModal> GetRegModals(string htmlPath, List<RegRuleSet> regDict,string xpath)
        {
            string htmlContent = FileHelper.ReadFile(htmlPath);
            HtmlDocument doc = new HtmlDocument();  
            doc.LoadHtml(htmlContent);
           
            HtmlNodeCollection Tables = doc.DocumentNode.SelectNodes(xpath);
            if (Tables==null||Tables.Count<1)
            {
                return null;
            }
            List<RegModal> regModals = new List<RegModal>();
            RegModal regModal = null;
            int i = 0;
            foreach (var itemTable in Tables)
            {
                if (string.IsNullOrEmpty(itemTable.InnerHtml)) continue;
                // A node is skipped when its text is empty or only "&nbsp;" and its HTML has no
                // "img", so picture-only paragraphs still go through.
                if ((string.IsNullOrEmpty(itemTable.InnerText) || itemTable.InnerText.Replace("&nbsp;","")=="") && (itemTable.InnerHtml.IndexOf("img") == -1))
                {
                    continue;
                }
                bool isReg = false;
                foreach (var itemRegDic in regDict)
                {
                    Match regMach = Regex.Match(itemTable.InnerText, itemRegDic.RegRule);
                    if (regMach.Success)
                    {
                        string regValue = "";
                        if (!itemRegDic.RetureMachData)
                        {


                            // Replace removes every occurrence of the matched text, not only the
                            // first. With IsOnlyGetText, text "3. What is x" and the match "3."
                            // give "What is x".
                            regValue = itemRegDic.IsOnlyGetText ? itemTable.InnerText.Replace(regMach.Value, "") : itemTable.OuterHtml.Replace(regMach.Value, "");
                        }
                        else
                        {
                            regValue = regMach.Value;
                        }
                        if (itemRegDic.IsOnlyGetText)
                        {
                            regValue = regValue.Replace("\r\n", "");
                            regValue = regValue.Replace("&nbsp;", "");
                            regValue = regValue.Trim();
                        }
                        // xuhao counts entries across all nodes; below, it decides whether the
                        // latest "题目" or the latest "答案" came later.
                        regModal = new RegModal() { xuhao = i++, Name = itemRegDic.Name, RegValue = regValue };
                        regModals.Add(regModal);
                        isReg = true;
                    }

                }
                RegModal regModallast = new RegModal();
                // If the last "题目" has xuhao 4 and the last "答案" has xuhao 2, an unmatched node's
                // HTML is added to the 题目 entry after a line break.
                RegModal lastTitle =regModals.FindLast((s) => { return s.Name == "题目"; });
                RegModal lastDaan = regModals.FindLast((s) => { return s.Name == "答案"; });
                if (lastTitle!=null||lastDaan!=null)
                {
                    if (lastTitle!=null&&lastDaan==null)
                    {
                        regModallast = lastTitle;
                    }
                    if (lastTitle == null && lastDaan != null)
                    {
                        regModallast = lastDaan;
                    }
                    if (lastTitle != null && lastDaan != null)
                    {
                        if (lastTitle.xuhao>lastDaan.xuhao)
                        {
                            regModallast = lastTitle;
                        }
                        else
                        {
                            regModallast = lastDaan;
                        }
                    }

                    if (!isReg&&regModallast!=null)
                    {
                        regModallast.RegValue = regModallast.RegValue + Environment.NewLine + itemTable.OuterHtml;
                    }
                }

            }
            return regModals;

        }


        /// <summary>
        /// 将所有图片转为base64内嵌图片
        /// </summary>
        /// <param name="regModals"></param>
        /// <param name="ruleSets"></param>
        /// <param name="tmpFilePath"></param>
        /// <returns></returns>
        private static List<RegModal> CtrlPathAndMoveFile(List<RegModal> regModals,List<RegRuleSet> ruleSets, string tmpFilePath)
        {
            

            // One HtmlDocument is reloaded for each entry, and each entry's RegValue is replaced
            // by the re-serialized HTML.
            HtmlDocument tmphtmlDocument = new HtmlDocument();
            List<string> unUsedImgPath = new List<string>();

            foreach (var item in regModals)
            {
                if (!string.IsNullOrEmpty(item.RegValue))
                {
                    RegRuleSet regRule= ruleSets.Find((a) => { return a.Name == item.Name;  });
                    tmphtmlDocument.LoadHtml(item.RegValue);
                   
                    HtmlNodeCollection imgs = tmphtmlDocument.DocumentNode.SelectNodes("//img");
                    if (imgs != null && imgs.Count > 0)
                    {
                        foreach (var itemImg in imgs)
                        {
                            // A src that does not contain tmpFilePath is made relative to it. For
                            // example, "a.files/image001.png" under "C:\q" becomes
                            // "C:\q\a.files/image001.png". The src is replaced only when that file
                            // exists; otherwise the original path stays.
                            string tmpFilePathName = itemImg.Attributes["src"].Value;
                            string currfile = tmpFilePathName;
                            if (!tmpFilePathName.Contains(tmpFilePath))
                            {
                                currfile = tmpFilePath + "\\" + tmpFilePathName;
                            }
                            string base64 = ConverterUtil.PathImageToBase64(currfile);
                            if (File.Exists(currfile))
                            {

                                itemImg.Attributes["src"].Value = base64;
                            }

                        }
                    }

                    item.RegValue = tmphtmlDocument.DocumentNode.OuterHtml;
                }
            }

            var lst= unUsedImgPath.Distinct();
            foreach (string item in unUsedImgPath)
            {
                if (Directory.GetFiles(item).Length == 0)
                {
                    Directory.Delete(item);
                }
            }
            
            // The same list is returned, with its entries changed in place.
            return regModals;
        }
    }
}
