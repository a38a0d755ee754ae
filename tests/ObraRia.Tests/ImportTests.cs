/*
 * Drives ImportWordFrm end to end: Open prepares the subject, shows the form and loads one file,
 * and each test then fires the form's handlers in the order a user would: preview, detection,
 * import, then export or delete. Detection fills the form's tblDatas table. The tests read and
 * edit that same table before importing, so the import and the page work from whatever the table
 * holds. Docx builds the Word input with NPOI, while the HTML test writes its page and picture
 * straight to the temp folder.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.XWPF.UserModel;
using Xunit;

namespace ObraRia.Tests
{
    /// <summary>编辑题目's 导入题目: a Word or HTML file through ImportWordFrm's own handlers.</summary>
    public class ImportTests : ProgramTest
    {
        private ImportWordFrm Open(string file)
        {
            Subject();
            var form = new ImportWordFrm();
            form.Show();
            // DoEvents handles the messages queued by Show, so the form's load work is done before
            // a file is chosen.
            Application.DoEvents();
            // FileName is set before btnFile_Click, the handler that takes the file in.
            FileName = file;
            Click(form, "btnFile_Click");
            return form;
        }

        /// <summary>
        /// Writes a two-question sample. The first is a single-choice question whose answer sits in
        /// full-width brackets, with its options on the next line. The second has a picture and an
        /// 答案 line in separate paragraphs after it. The path is fixed, so each call overwrites the
        /// same temp file.
        /// </summary>
        private static string Docx()
        {
            var doc = new XWPFDocument();
            foreach (string text in new[] { "1．下列哪个数是偶数？（B）", "A．1    B．2", "2．求下图中三角形的面积。" })
            {
                doc.CreateParagraph().CreateRun().SetText(text);
            }
            var picture = new MemoryStream();
            // A blank 20 by 10 PNG is enough, since only the data URI is looked for, not its
            // pixels.
            new Bitmap(20, 10).Save(picture, ImageFormat.Png);
            picture.Position = 0;
            // Sizes are in EMU, 9525 to a pixel at 96 dpi, so 20 * 9525 = 190500 by 95250 keeps
            // the picture at 20 by 10 pixels.
            doc.CreateParagraph().CreateRun().AddPicture(picture, (int)PictureType.PNG, "a.png", 20 * 9525, 10 * 9525);
            doc.CreateParagraph().CreateRun().SetText("答案：6");
            string file = Path.Combine(Path.GetTempPath(), "题目.docx");
            using (var stream = File.Create(file))
            {
                doc.Write(stream);
            }
            return file;
        }

        [Fact]
        public void WordQuestionsAreDetectedImportedAndExported()
        {
            ImportWordFrm form = Open(Docx());
            // 源码 shows the page the file was turned into.
            Click(form, "toolbtn_updata_Click");
            Assert.Contains("下列哪个数是偶数", Get<RichTextBox>(form, "richTextBox1").Text);
            Click(form, "btn_jiance_Click");
            DataTable rows = Get<DataTable>(form, "tblDatas");
            // Five paragraphs are expected to form two questions, split at the numbers 1． and 2．.
            Assert.Equal(2, rows.Rows.Count);
            Assert.Contains("偶数", rows.Rows[0]["题目"].ToString());
            Assert.Equal("B", rows.Rows[0]["答案"]);
            // Only the bracketed answer is emptied: the option "B．2" keeps its letter.
            Assert.Contains("（）", rows.Rows[0]["题目"].ToString());
            Assert.Contains("B．2", rows.Rows[0]["题目"].ToString());
            Assert.Contains("三角形", rows.Rows[1]["题目"].ToString());
            // The picture paragraph after question 2 is folded into its text as an embedded data
            // URI.
            Assert.Contains("src=\"data:image/", rows.Rows[1]["题目"].ToString());
            // The separate 答案：6 paragraph becomes the answer of the question before it.
            Assert.Equal("6", rows.Rows[1]["答案"]);

            Click(form, "btnImportWord_Click");
            Assert.Equal("导入成功！", Messages.Last());
            DataTable bank = Query("select 科目,题目类型,章节,答案 from 题库 order by id");
            // Both bank rows carry the same subject, type and chapter, even the second one, which
            // has no options.
            Assert.Equal(new[] { "数学,单选题,函数,B", "数学,单选题,函数,6" },
                bank.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));

            // 导出excel writes a timestamped .xls beside the program, then asks the system to open it.
            Exception open = Record.Exception(() => Click(form, "button1_Click_1"));
            // Taking the last name in sort order relies on the timestamped names sorting by time.
            string xls = Directory.GetFiles(Dir, "*.xls").OrderBy(f => f).Last();
            DataTable sheet = DataClass.DealAspose.DealAsposeExcel.ReadExcelSheetData(xls, "Sheet1");
            Assert.Equal(new[] { "序号", "题目类型", "题目", "答案" }, sheet.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Sheet row 1 is the second question: 序号 comes back as the text "2", and 题目 must match
            // the detected text, picture markup included.
            Assert.Equal(new object[] { "2", "单选题", rows.Rows[1]["题目"], "6" }, sheet.Rows[1].ItemArray);
            File.Delete(xls);
        }

        [Fact]
        public void HtmlQuestionsTakeTheirTypesAndAnswersFromTheMarks()
        {
            string file = Path.Combine(Path.GetTempPath(), "题目.html");
            // The headings 一、判断题 and 二、简答题 give the types of the questions under them, （√） marks
            // the first answer, and the 答： paragraph marks the second.
            File.WriteAllText(file, "<html><body><div><p>一、判断题</p><p>1、地球是圆的。（√）</p><p>二、简答题</p>"
                + "<p>2、简述勾股定理。</p><p>直角三角形中。<img src=\"勾股.png\"></p><p>答：两直角边的平方和等于斜边的平方。</p></div></body></html>");
            // The picture is written beside the HTML file under the name its img tag uses, so the
            // relative src can be resolved.
            new Bitmap(20, 10).Save(Path.Combine(Path.GetTempPath(), "勾股.png"), ImageFormat.Png);
            ImportWordFrm form = Open(file);
            // The preview finds the picture beside the HTML file.
            Click(form, "toolbtn_updata_Click");
            Assert.Contains(Path.GetDirectoryName(file) + "\\勾股.png", Get<RichTextBox>(form, "richTextBox1").Text);
            Get<CheckBox>(form, "checkBox1").Checked = true;
            Click(form, "btn_jiance_Click");
            DataTable rows = Get<DataTable>(form, "tblDatas");
            Assert.Equal(new[] { "判断题", "简答题" }, rows.Rows.Cast<DataRow>().Select(r => r["题目类型"].ToString()));
            Assert.Equal("√", rows.Rows[0]["答案"]);
            Assert.StartsWith("简述勾股定理。", rows.Rows[1]["题目"].ToString());
            // The picture paragraph after question 2 joins that question's text instead of
            // starting a new row.
            Assert.Contains("直角三角形中。", rows.Rows[1]["题目"].ToString());
            Assert.Equal("两直角边的平方和等于斜边的平方。", rows.Rows[1]["答案"]);

            // A question left without its text is refused, and nothing is imported.
            rows.Rows[0]["题目"] = "";
            Click(form, "btnImportWord_Click");
            // The message counts from 1, so row 0 is reported as 第1题. The zero count shows that
            // the whole import stops, not just that row.
            Assert.Equal("第1题没有题目，不能导入！", Messages.Last());
            Assert.Equal(0, Count("select count(*) from 题库"));

            // The first row is shown and deleted: the page then shows the row after it, and an
            // edit saved from the page goes to that row.
            var webhtml = Get<Control>(form, "webhtml");
            // webhtml is fetched as a plain Control, so DocumentText is read by reflection.
            Func<string> shown = () => (string)webhtml.GetType().GetProperty("DocumentText").GetValue(webhtml);
            Assert.Contains("地球是圆的", shown());
            Click(form, "btn_del_Click");
            Assert.Equal("删除成功!", Messages.Last());
            Assert.Contains("简述勾股定理", shown());
            // SaveSet takes the page's JSON, QuesContent for 题目 and Answer for 答案, and writes it
            // to the row now shown.
            form.SaveSet("{\"QuesContent\":\"简述勾股定理的内容。\",\"Answer\":\"a²+b²=c²\"}");
            // Skip(1) drops the first column, so only type, question and answer of the single
            // remaining row are compared.
            Assert.Equal(new object[] { "简答题", "简述勾股定理的内容。", "a²+b²=c²" }, rows.Rows.Cast<DataRow>().Select(r => r.ItemArray.Skip(1)).Single());
        }
    }
}
