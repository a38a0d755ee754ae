/*
 * Builds exam papers as Word documents with Aspose.Words and offers a few Word and file helpers.
 * Make loads a header template chosen by the layout and writes the title block. It then reads the
 * paper's question rows through MyMc, buckets them by TxSetting in the caller's order, and hands
 * the buckets to WriteGroups, which writes a GetTips heading per bucket followed by question and
 * answer HTML. The other static methods stand alone: a Word automation find-and-replace, a check
 * that Word starts over COM, an HTTP fetch, a Word-to-HTML conversion through a temporary copy, an
 * exclusive-open probe, suffix extraction and reading the first section's paragraphs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Fields;
using Aspose.Words.Lists;
using Aspose.Words.Rendering;
using Aspose.Words.Tables;
using System.Resources;
using HtmlAgilityPack;
using DataClass.Utils;
using Aspose.Words.Replacing;

namespace DataClass.DealAsposeWord
{
    public class DealAsposeWord
    {

        private static MyModule MyMc = new MyModule();

        /// <summary>
        /// Builds a section heading. A typenum from 0 to 12 picks the ordinal 一 to 十三, any other
        /// value leaves the ordinal empty, and the total is count times score: typenum 1, "选择题", 5
        /// questions at 2 points gives "二、选择题（共5题，每题2分，共10分）".
        /// </summary>
        private static string GetTips(int typenum, string str_content, int count, double score)
        {
            string pointno = "";
            switch (typenum)
            {
                case 0: pointno = "一"; break;
                case 1: pointno = "二"; break;
                case 2: pointno = "三"; break;
                case 3: pointno = "四"; break;
                case 4: pointno = "五"; break;
                case 5: pointno = "六"; break;
                case 6: pointno = "七"; break;
                case 7: pointno = "八"; break;
                case 8: pointno = "九"; break;
                case 9: pointno = "十"; break;
                case 10: pointno = "十一"; break;
                case 11: pointno = "十二"; break;
                case 12: pointno = "十三"; break;
                default: break;

            }
            return string.Format("{0}、{1}（共{2}题，每题{3}分，共{4}分）", pointno,str_content, count, score, count * score);
        }

        /// <summary>
        /// Replaces every occurrence of str_old with str_new in the active document of a running
        /// Word instance, through the Selection's Find object; formatting is cleared first so that
        /// earlier Find settings don't narrow the match.
        /// </summary>
        private static void Word_Replace(Microsoft.Office.Interop.Word.Application app, string str_old, string str_new)
        {
            object Nothing = System.Reflection.Missing.Value;
            object op = Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll;
            app.Selection.Find.ClearFormatting();//移除Find的搜索文字和替换文字设置   
            app.Selection.Find.Replacement.ClearFormatting();
            app.Selection.Find.Text = str_old;//查找文字   
            app.Selection.Find.Replacement.Text = str_new;//替换文字   
            app.Selection.Find.Forward = true;//向前搜索   
            // wdFindContinue wraps round to the start of the document, so matches before the
            // selection are replaced as well.
            app.Selection.Find.Wrap = Microsoft.Office.Interop.Word.WdFindWrap.wdFindContinue;
            app.Selection.Find.Format = false;//设置文字替换   
            app.Selection.Find.MatchCase = false;//忽略大小写   
            app.Selection.Find.MatchWholeWord = false;//搜索整个单词，而非部分    
            app.Selection.Find.MatchByte = true;//区分全/半角    
            app.Selection.Find.MatchWildcards = false;//支持通配符    
            app.Selection.Find.MatchSoundsLike = false;//同音(英文)   
            app.Selection.Find.MatchAllWordForms = false;  //查找单词的所有形式(英文)  
            // Passing op in the eleventh (Replace) slot makes this single Execute replace all
            // matches; every other argument stays Missing so the Find properties set above apply.
            app.Selection.Find.Execute(ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref op, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Writes the paper bianhao (its 试卷 rows, 备注 = 题库.ID) to fileName on the 卷头 template
        /// of banshi: the title and subject, then one group a setting, in the settings' order, of
        /// the questions of that type, headed by GetTips. style "0" writes the questions, "1" the
        /// answers, "2" each question followed by its answer, "3" all questions then all answers.
        /// An unregistered copy marks the paper as a trial.
        /// </summary>
        public static void Make(bool boolreg, List<TxSetting> settings, string style, string bianhao, string banshi, string biaoti, string kemu, string fileName, bool showId)
        {
            // banshi picks both template and page: "A3横版" gives landscape A3, "B5竖版" portrait B5,
            // and any other value portrait A4; the same three-way test is repeated for paper size
            // and orientation.
            string template = banshi == "A3横版" ? "横板A3.doc" : banshi == "B5竖版" ? "竖版B5.doc" : "竖版A4.doc";
            Document doc = new Document(Application.StartupPath + "\\卷头\\" + template);
            DocumentBuilder builder = new DocumentBuilder(doc);
            // Relative image paths in the question HTML inserted later resolve against the images
            // folder in the startup directory.
            builder.BaseFolder = Application.StartupPath + "\\images\\";
            builder.PageSetup.PaperSize = banshi == "A3横版" ? PaperSize.A3 : banshi == "B5竖版" ? PaperSize.B5 : PaperSize.A4;
            builder.PageSetup.Orientation = banshi == "A3横版" ? Aspose.Words.Orientation.Landscape : Aspose.Words.Orientation.Portrait;
            // New content goes after whatever the template already holds.
            builder.MoveToDocumentEnd();
            builder.ParagraphFormat.Alignment = ParagraphAlignment.Center;
            if (!boolreg)
            {
                builder.Writeln("【试用版】本试卷由试用版软件生成");
            }
            builder.Font.Size = 16;
            builder.Font.Bold = true;
            builder.Writeln(biaoti);
            builder.Font.Size = 12;
            builder.Font.Bold = false;
            builder.Writeln("科目：" + kemu);
            builder.ParagraphFormat.Alignment = ParagraphAlignment.Left;
            builder.Font.Size = 10.5;

            // Question rows come back in the order they were added to the paper (试卷.ID), and that
            // order is kept inside each group.
            DataTable questions = MyMc.getDataTable("select b.* from 试卷 a inner join 题库 b on a.备注=b.ID where a.试卷编号=@0 order by a.ID", bianhao);
            var groups = new List<KeyValuePair<TxSetting, List<DataRow>>>();
            // Groups follow the order of settings; a question whose 题目类型 matches no setting's Tx
            // is left out, and a type listed in two settings would appear twice.
            foreach (TxSetting setting in settings)
            {
                var rows = new List<DataRow>();
                foreach (DataRow row in questions.Rows)
                {
                    if (row["题目类型"].ToString() == setting.Tx)
                    {
                        rows.Add(row);
                    }
                }
                // Types with no questions get no group, so headings count only the types present;
                // TotalScore is written back onto the caller's setting, e.g. 5 rows at 2 points
                // gives 10.
                if (rows.Count > 0)
                {
                    setting.TotalScore = rows.Count * setting.Score;
                    groups.Add(new KeyValuePair<TxSetting, List<DataRow>>(setting, rows));
                }
            }
            // WriteGroups starts its counter anew on each call, so in style "3" the answers are
            // numbered from 1 again and line up with the questions.
            if (style == "3")
            {
                WriteGroups(builder, groups, "0", showId);
                builder.Font.Bold = true;
                builder.Writeln("参考答案");
                builder.Font.Bold = false;
                WriteGroups(builder, groups, "1", showId);
            }
            else
            {
                // Styles "0", "1" and "2" go straight through; any other value also writes
                // question and answer, exactly like "2".
                WriteGroups(builder, groups, style, showId);
            }
            // Aspose picks the output format from fileName's extension.
            doc.Save(fileName);
        }

        /// <summary>
        /// Writes each group under its heading, the questions numbered on from 1 across the groups.
        /// </summary>
        private static void WriteGroups(DocumentBuilder builder, List<KeyValuePair<TxSetting, List<DataRow>>> groups, string style, bool showId)
        {
            int number = 0;
            for (int i = 0; i < groups.Count; i++)
            {
                TxSetting setting = groups[i].Key;
                builder.Font.Bold = true;
                // The heading ordinal comes from the group's position, not the setting's index, so
                // after a skipped empty type the next present one still gets 二.
                builder.Writeln(GetTips(i, setting.Tx, groups[i].Value.Count, setting.Score));
                builder.Font.Bold = false;
                if (!string.IsNullOrEmpty(setting.MiaoShu))
                {
                    builder.Writeln(setting.MiaoShu);
                }
                foreach (DataRow row in groups[i].Value)
                {
                    // With showId the database ID follows the number, e.g. "3．（ID:42）".
                    builder.Write((++number) + "．" + (showId ? "（ID:" + row["ID"] + "）" : ""));
                    // Every style except "1" writes the question HTML followed by konghang empty
                    // lines of working space.
                    if (style != "1")
                    {
                        builder.InsertHtml(row["题目"].ToString());
                        builder.Writeln();
                        for (int k = 0; k < setting.konghang; k++)
                        {
                            builder.Writeln();
                        }
                    }
                    // Every style except "0" writes the answer; the combined style prefixes it
                    // with 答案：, while the answer-only style writes it bare after the number.
                    if (style != "0")
                    {
                        builder.Write(style == "1" ? "" : "答案：");
                        builder.InsertHtml(row["答案"].ToString());
                        builder.Writeln();
                    }
                }
            }
        }

        public static bool CheckOffice()
        {
            try
            {
                // Creating the Word application over COM throws when Word is not installed or
                // cannot start, and the catch turns that into false.
                Microsoft.Office.Interop.Word.Application appWord = (Microsoft.Office.Interop.Word.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(Guid.Parse("000209FF-0000-0000-C000-000000000046")));
                // The instance only shows that Word is there: it is quit and released at once, so
                // no Word process is left running.
                object missing = System.Reflection.Missing.Value;
                appWord.Quit(ref missing, ref missing, ref missing);
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(appWord);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public static string GetHtml(string url)
        {
            // The body is decoded with Encoding.Default whatever charset the server reports;
            // request errors propagate to the caller.
            System.Net.WebResponse context = System.Net.WebRequest.Create(url).GetResponse();
            System.IO.StreamReader sr = new System.IO.StreamReader(context.GetResponseStream(), System.Text.Encoding.Default);
            string html = sr.ReadToEnd();
            sr.Close();
            context.Close();
            return html;
        }
        /// <summary>
        /// 把word转为html
        /// </summary>
        /// <param name="filesource"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string SaveWordAsHtml(string filesource, string filePath)
        {
            // Defaults to plain HTML output.
            return SaveWordAsHtml(filesource, filePath, SaveFormat.Html);
        }

        /// <summary>
        /// Despite the names, filePath is the Word file that is read, and filesource is the output
        /// path that is written and returned.
        /// </summary>
        public static string SaveWordAsHtml(string filesource, string filePath, SaveFormat format)
        {
            string newfile = "";
            try
            {
                // Aspose opens a timestamped copy in the startup folder rather than filePath
                // itself; an empty name means the copy failed and nothing is converted.
                newfile = DealFile.DealFile.Copyfile(filePath);
                if (string.IsNullOrEmpty(newfile))
                {
                    return "";
                }
                Document doc = new Document(newfile);
                doc.Save(filesource, format);
                // The copy is deleted after saving, so a successful conversion leaves only the
                // output behind.
                File.Delete(newfile);
                return filesource;
            }
            catch (Exception ex)
            {
                // The cause is logged and the temporary copy removed; the caller gets "".
                LogHelper.AppendLog(ex);
                if (!string.IsNullOrEmpty(newfile))
                {
                    File.Delete(newfile);
                }
                return "";
            }
        }

        /// <summary>
        /// Returns true when opening the file for reading with no sharing fails for any reason,
        /// including a missing file, and logs that exception; returns false when the open succeeds.
        /// DealFile.IsFileInUse gives the opposite value for the same outcome.
        /// </summary>
        public static bool IsFileInUse(string fileName)
        {
            bool inUse = false;

            try
            {
                // 链接 文件流
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
                fs.Close();
            }
            catch (Exception ex)
            {
                DataClass.Utils.LogHelper.AppendLog(ex);
                inUse = true;
            }
            return inUse;
        }
        /// <summary>
        /// 获取后缀名
        /// </summary>
        /// <param name="fileUpload"></param>
        /// <returns></returns>
        public static string GetSuffix(string fileUpload)
        {
            // A name without a dot has no suffix.
            if (fileUpload.LastIndexOf('.') < 0)
            {
                return "";
            }
            // The dot is kept: "a.b.doc" gives ".doc".
            return fileUpload.Substring(fileUpload.LastIndexOf('.'), fileUpload.Length - fileUpload.LastIndexOf('.'));
        }
        /// <summary>
        /// 获取word中所有段落
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static List<string> WordParagraphs(string fileName)
        {
            try
            {
                List<string> contentlist = new List<string>();

                Document doc = new Document(fileName);

                string str_txt = "";


                // Only the first section's body is read, so later sections, headers and footers
                // are not returned.
                int updataxmlcount = doc.FirstSection.Body.Paragraphs.Count;

                if (updataxmlcount > 0)
                {
                    for (int strnum = 0; strnum < updataxmlcount; strnum++)
                    {
                        str_txt = doc.FirstSection.Body.Paragraphs[strnum].GetText();
                        // GetText ends each paragraph with its paragraph mark "\r", which is
                        // removed here so each entry holds just the text.
                        str_txt = str_txt.Replace("\r", "");
                        contentlist.Add(str_txt);
                    }
                    return contentlist;
                }
                else
                {
                    // An empty body gives null rather than an empty list; load errors also give
                    // null, after being shown to the user and logged.
                    return null;
                }
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
                return null;
            }
        }
    }


    /// <summary>
    /// Settings of one question type for Make: Tx must equal the rows' 题目类型 text, Score is per
    /// question, MiaoShu is written under the heading when not empty, konghang is the number of
    /// blank lines after each question, and Make fills in TotalScore.
    /// </summary>
    public class TxSetting
    {
        /// <summary>
        /// 题型
        /// </summary>
        public string Tx
        {
            get;
            set;
        }

        /// <summary>
        /// 每题分数
        /// </summary>
        public double Score
        {
            get;
            set;
        }

        /// <summary>
        /// 描述
        /// </summary>
        public string MiaoShu
        {
            get;
            set;
        }
        /// <summary>
        /// 空行 选择题不用空行，0
        /// </summary>
        public int konghang
        {
            get;
            set;
        }

        /// <summary>
        /// 总分
        /// </summary>
        public double TotalScore
        {
            get;
            set;
        }

        /// <summary>
        /// 分数控制
        /// </summary>
        public System.Windows.Forms.TextBox ScoreTxt
        {
            get;
            set;
        }
    }
}
