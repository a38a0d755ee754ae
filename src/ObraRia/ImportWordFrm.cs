/*
 * Imports questions from a Word or HTML document into the 题库 table. A chosen .doc or .docx is
 * first converted to an HTML file, and the HTML is shown in webBrowser1 inside the template read
 * from system\index.html, where it can be edited or viewed as source. btn_jiance_Click splits the
 * HTML paragraphs into rows of tblDatas by regular-expression rules, binds them to the grid and
 * reveals the second tab. There a selected row is shown in webhtml and can be edited through page
 * script that hands the result back to SaveSet. btnImportWord_Click checks the rows and the
 * subject, chapter, node, level and type selections, then inserts every row in one batch.
 */
using DataClass;
using DataClass.DealAspose;
using DataClass.DealAsposeWord;
using DataClass.DealHtml;
using DataClass.Utils;
using ObraRia.Properties;
using MyProject.Model;
using Paway.Windows.Forms;
using RegClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;

namespace ObraRia
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust"), ComVisible(true)]
    public partial class ImportWordFrm : _360Form
    {
        /// <summary>
        /// Path of the template page under the program folder.
        /// </summary>
        private string url;
        /// <summary>
        /// Template HTML that is prepended to every page written into either browser.
        /// </summary>
        private string ViewHtml;
        private MyModule MyMC = new MyModule();
        /// <summary>
        /// Subject rows (two-character 标识), in the same order as the items of cmbKemu, so a combo
        /// index is also a row index here.
        /// </summary>
        private DataTable dtable;
        private string str_flag;
        /// <summary>
        /// Chapter rows for the current subject, in the same order as the items of cmbGroup.
        /// </summary>
        private DataTable dt_group;
        /// <summary>
        /// Edit-mode flag: while set, moving to another grid row is refused so that rowIndex stays
        /// on the row being edited.
        /// </summary>
        private bool bj;
        /// <summary>
        /// When non-null, kept in step with tblDatas by row index in SaveSet and btn_del_Click.
        /// </summary>
        private List<题库> list;
        private int xuhao;
        private OpenFileDialog fileDlg = new OpenFileDialog();  // 选择文件对话框
        private String filename = "";    // docu文件路径
        /// <summary>
        /// Row that SaveSet writes to; set by dataGridView1_CellClick.
        /// </summary>
        private int rowIndex = -1;
        private QuestionInfo _currentQues;
        /// <summary>
        /// Parsed questions with columns 序号, 题目类型, 题目 and 答案; replaced by each detection.
        /// </summary>
        private DataTable tblDatas;
        public ImportWordFrm()
        {
            // Both browsers expose this form to page script through ObjectForScripting, suppress
            // script errors and start with no page loaded.
            this.InitializeComponent();
            this.webhtml.AllowWebBrowserDrop = false;
            this.webhtml.IsWebBrowserContextMenuEnabled = false;
            this.webhtml.WebBrowserShortcutsEnabled = true;
            this.webhtml.ObjectForScripting = this;
            this.webhtml.ScrollBarsEnabled = true;
            this.webhtml.ScriptErrorsSuppressed = true;
            this.webhtml.Url = null;
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.WebBrowserShortcutsEnabled = true;
            this.webBrowser1.ObjectForScripting = this;
            this.webBrowser1.ScrollBarsEnabled = true;
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Url = null;
            this.url = Application.StartupPath + "\\system\\index.html";
            // Read once here and reused for every page written later.
            this.ViewHtml = FileHelper.ReadFile(this.url);
            // Detaching tabPage2 hides the result tab until btn_jiance_Click finds questions.
            this.tabPage2.Parent = null;
        }

        private void ImportWordFrm_Load(object sender, EventArgs e)
        {
            // The same query and order fill cmbKemu on the next line, which keeps combo indexes
            // aligned with dtable rows for cmbKemu_TextChanged.
            this.dtable = this.MyMC.getDataTable("select * from 系统设置 where len(标识)=2 order by 标识");
            this.MyMC.KemuInfo(this.cmbKemu, "select 内容,id from 系统设置 where len(标识)=2 order by 标识", "内容");
            this.MyMC.KemuInfo(this.cmbLevel, "select distinct 难易度,id from 难易度设置 order by id", "难易度");
            // str_flag starts as the first subject's 标识; with no subjects the user is only warned
            // and the form stays open.
            if (this.dtable.Rows.Count > 0)
            {
                this.str_flag = this.dtable.Rows[0]["标识"].ToString();
            }
            else
            {
                DialogUtil.Tip("请设置题库类型！没有设置科目章节的情况下不能导入题目！");
            }
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            this.fileDlg.Filter = "文档(*.doc;*.docx;*.html;*.htm)|*.doc;*.docx;*.html;*.htm";
            if (this.fileDlg.ShowDialog() == DialogResult.OK)
            {
                foreach (Control control in this.groupBox1.Controls)
                {
                    if (control.GetType().Name == "ComboBox")
                    {
                        control.Enabled = false;
                    }
                }
                if (!Directory.Exists(Application.StartupPath + @"\images"))
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\images");
                }
                this.txtFilePath.Text = this.fileDlg.FileName;
                this.filename = this.fileDlg.FileName;
                bool isDocx = false;
                // ToUpper makes the check case-insensitive, and both suffixes are tested because
                // ".DOCX" does not end with ".DOC".
                string extension = Path.GetExtension(this.fileDlg.FileName);
                if (extension.ToUpper().EndsWith(".DOC") || extension.ToUpper().EndsWith(".DOCX"))
                {
                    // The converted HTML is written to the program folder under a file-time name;
                    // from here on filename points at that HTML, which btn_jiance_Click parses.
                    this.filename = DealAsposeWord.SaveWordAsHtml(Application.StartupPath + @"\" + DateTime.Now.ToFileTime().ToString() + ".html", this.fileDlg.FileName);
                    isDocx = true;
                }
                // An empty path from the conversion stops here with a tip suggesting .doc or .html
                // instead.
                if (string.IsNullOrEmpty(filename))
                {
                    DialogUtil.Tip("文件加载失败，可能是您的文件版本太高，请转换为.doc格式或者.html格式再试！");
                    return;
                }
                // OpenNew(true) discards the previous page before the template and new content are
                // written.
                this.webBrowser1.Document.OpenNew(true);
                string html = FileHelper.ReadFile(filename);
                // An empty file leaves the browser blank and every button unchanged.
                if (string.IsNullOrEmpty(html))
                {
                    return;
                }
                // The content is wrapped in a quesContent div for the template's styling. isDocx
                // tells ChangeImgPath whether image paths come from the conversion (beside the
                // program) or from the HTML file itself (beside that file).
                html = string.Format("<div class='quesContent'>{0}</div>", DealHtml.ChangeImgPath(html, isDocx, isDocx ? Application.StartupPath : filename));
                this.webBrowser1.Document.Write(this.ViewHtml + html);
                this.webBrowser1.Refresh();

                // 启用编辑和检测按钮
                btn_edit.Enabled = true;
                btn_jiance.Enabled = true;
                toolbtn_add.Enabled = false;  // 网页按钮禁用
                toolbtn_updata.Enabled = true; // 源码按钮可用
            }
        }

        /// <summary>
        /// Only the subject and the file path are required; chapter, node, level and type may be
        /// empty.
        /// </summary>
        private bool CheckChoice()
        {
            if (this.cmbKemu.Text == "")
            {
                DialogUtil.Tip("请选择科目！");
                return false;
            }
            if (this.txtFilePath.Text == "")
            {
                DialogUtil.Tip("请选择需导入的题库文件！！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds one parameterized insert per row and passes the whole list to getsqlcom in a
        /// single call. The inserted 序号 is the row position plus one, not the 序号 column, so rows
        /// whose 序号 are 1, 3 and 4 after a deletion are stored as 1, 2 and 3.
        /// </summary>
        private bool ImportInfos()
        {
            try
            {
                string strsql = @"insert into 题库 (序号,科目,题目类型,章节,难易程度,知识点,题目,答案) values(@0,@1,@2,@3,@4,@5,@6,@7)";
                List<SqlStrParameter> sqlparams = new List<SqlStrParameter>();
                string tixingName = "";
                // With auto-detect off, every row gets the type chosen in cmb_tixing; with it on,
                // each row supplies its own 题目类型 inside the loop.
                if (!this.checkBox1.Checked)
                {
                    tixingName = this.cmb_tixing.Text;
                }
                for (int i = 0; i < this.tblDatas.Rows.Count; i++)
                {
                    if (this.checkBox1.Checked)
                    {
                        tixingName = this.tblDatas.Rows[i]["题目类型"].ToString();
                    }
                    // The order of pram matches the placeholders @0 to @7 in strsql.
                    sqlparams.Add(new SqlStrParameter
                    {
                        strsql = strsql,
                        pram = new string[]
                        {  (i+1).ToString(),
                           this.cmbKemu.Text,
                           tixingName,
                           this.cmbGroup.Text,
                           this.cmbLevel.Text,
                           this.cmbNode.Text,
                           this.tblDatas.Rows[i]["题目"].ToString(),
                           this.tblDatas.Rows[i]["答案"].ToString()
                        }
                    });
                }
                this.MyMC.getsqlcom(sqlparams);
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex.Message);
                LogHelper.AppendLog(ex);
                return false;
            }
            return true;
        }


        /// <summary>
        /// 检查数据是否完整。
        /// </summary>
        /// <returns>true完整，false失败。</returns>
        private bool CheckFormat()
        {
            try
            {
                // The first row missing a type or a question stops the check and is reported by
                // its 序号. A missing answer only asks for confirmation, and declining cancels the
                // whole import.
                for (int i = 0; i < this.tblDatas.Rows.Count; i++)
                {
                    DataRow row = this.tblDatas.Rows[i];
                    if (string.IsNullOrEmpty(row["题目类型"].ToString()))
                    {
                        DialogUtil.Tip("第" + row["序号"].ToString() + "题没有题目类型，不能导入！");
                        return false;
                    }
                    if (string.IsNullOrEmpty(row["题目"].ToString()))
                    {
                        DialogUtil.Tip("第" + row["序号"].ToString() + "题没有题目，不能导入！");
                        return false;
                    }
                    if (string.IsNullOrEmpty(row["答案"].ToString()) && !DialogUtil.Confim("第" + row["序号"].ToString() + "题没有答案,是否继续导入？"))
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
                return false;
            }
        }

        private void btnImportWord_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens until a detection has produced at least one row.
                if (this.tblDatas == null || this.tblDatas.Rows.Count <= 0)
                {
                    return;
                }
                // Row content is checked before the selections; any failed check returns without
                // writing anything.
                if (!this.CheckFormat())
                {
                    return;
                }
                if (!this.CheckChoice())
                {
                    return;
                }
                DialogUtil.Tip(this.ImportInfos() ? "导入成功！" : "导入失败!");
                // The import button is disabled after success and failure alike; btn_keep_Click
                // enables it again.
                this.btn_Import.Enabled = false;
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        private void cmbKemu_TextChanged(object sender, EventArgs e)
        {
            // A -1 index, as when no item is selected, returns before dtable is indexed.
            if (this.cmbKemu.SelectedIndex < 0)
            {
                return;
            }
            if (this.dtable == null || this.dtable.Rows.Count <= 0)
            {
                return;
            }

            // 清空下拉框，防止选择旧值
            this.cmbGroup.Items.Clear();
            this.cmbNode.Items.Clear();

            // Indexing dtable by SelectedIndex relies on cmbKemu having been filled from the same
            // query and order in ImportWordFrm_Load.
            this.str_flag = this.dtable.Rows[this.cmbKemu.SelectedIndex]["标识"].ToString();
            if (!string.IsNullOrEmpty(this.cmbKemu.Text.Trim()))
            {
                // Single quotes are doubled because the 标识 is spliced into the LIKE literals
                // below.
                string flag = this.str_flag.Replace("'", "''");
                // Chapters are four-character 标识 that begin with the subject's: for a subject 01
                // these are rows such as 0101 and 0102. dt_group keeps them in cmbGroup's order.
                this.dt_group = this.MyMC.getDataTable("select  * from 系统设置 where len(标识)=4 and 标识 like '" + flag + "%' order by 标识");
                this.MyMC.KemuInfo(this.cmbGroup, "select  内容,id from 系统设置 where len(标识)=4 and 标识 like '" + flag + "%' order by 标识", "内容");
                // Types come from 题型设置 rows whose 科目 starts with the subject 标识.
                this.MyMC.KemuInfo(this.cmb_tixing, "select  题型,id from 题型设置 where  科目 like '" + flag + "%' order by id", "题型");
            }
        }

        private void cmbGroup_TextChanged(object sender, EventArgs e)
        {
            if (this.cmbGroup.SelectedIndex < 0)
            {
                return;
            }
            if (this.dt_group == null || this.dt_group.Rows.Count <= 0)
            {
                return;
            }

            // 清空节点下拉框，防止选择旧值
            this.cmbNode.Items.Clear();

            if (!string.IsNullOrEmpty(this.cmbGroup.Text.Trim()))
            {
                // Nodes are six-character 标识 under the chosen chapter, found through the same
                // index alignment between cmbGroup and dt_group.
                this.MyMC.KemuInfo(this.cmbNode, "select 内容,id from 系统设置 where len(标识)=6 and 标识 like '" + this.dt_group.Rows[this.cmbGroup.SelectedIndex]["标识"].ToString().Replace("'", "''") + "%' order by 标识", "内容");
            }
        }

        private void btn_reset_Click(object sender, EventArgs e)
        {
            foreach (Control control in this.groupBox1.Controls)
            {
                if (control.GetType().Name == "ComboBox")
                {
                    control.Enabled = true;
                }
            }
            // Hides the result tab again until the next detection.
            this.tabPage2.Parent = null;
            // A fresh empty table replaces the parsed rows; 序号 auto-increments from 1 for rows
            // added to it.
            this.tblDatas = new DataTable("Datas");
            DataColumn column = this.tblDatas.Columns.Add("序号", typeof(int));
            column.AutoIncrement = true;
            column.AutoIncrementSeed = 1L;
            column.AutoIncrementStep = 1L;
            column.AllowDBNull = false;
            this.tblDatas.Columns.Add("题目类型", typeof(string));
            this.tblDatas.Columns.Add("题目", typeof(string));
            this.tblDatas.Columns.Add("答案", typeof(string));
            this.btnFile.Enabled = true;
            this.list = null;
            // Clearing bj leaves edit mode even if an edit was still open in the page.
            this.bj = false;
        }
        /// <summary>
        /// Wired to CellEnter and also called from btn_del_Click with a null e, so the row is taken
        /// from CurrentRow and not from e.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.bj)
            {
                DialogUtil.Tip("题目正在编辑中");
            }
            else
            {
                try
                {
                    // rowIndex is shared with SaveSet, which writes edits back to this row.
                    this.rowIndex = this.dataGridView1.CurrentRow.Index;
                    if (rowIndex >= 0)
                    {
                        // Values of deleted or detached rows cannot be read, so such rows are
                        // skipped.
                        if ((this.tblDatas.Rows[rowIndex].RowState == DataRowState.Deleted) || (this.tblDatas.Rows[rowIndex].RowState == DataRowState.Detached))
                        {
                            return;
                        }
                        this.xuhao = int.Parse(this.tblDatas.Rows[rowIndex]["序号"].ToString());

                        _currentQues = new QuestionInfo();
                        _currentQues.ID = xuhao;
                        _currentQues.QuesContent = this.tblDatas.Rows[rowIndex]["题目"].ToString();
                        _currentQues.Answer = this.tblDatas.Rows[rowIndex]["答案"].ToString();
                        // Shown read-only; edit mode is entered later through btn_updata_Click.
                        webBrowserShowQues(_currentQues, false);
                    }
                }
                catch (Exception ex)
                {
                    DialogUtil.Tip(ex);
                    LogHelper.AppendLog(ex);
                }
            }
        }


        private void webBrowserShowQues(QuestionInfo currentQues, bool isEdit)
        {
            string html = string.Format(@"<table class='table table-condensed'>
                                        <tr style='height:180px'><td style='width:80px'>题目：</td>
                                     <td><div class='quesContent'>{0}</div></td></tr>"
                                     , currentQues.QuesContent);
            html = html + string.Format(@" <tr style='height:180px'><td>答案：</td>
                                     <td><div class='quesAna'>{0}</div></td></tr>
                                   ", currentQues.Answer);
            html = html + @"</table>";
            // The answer is passed to the page's setAnswer as a single-quoted JavaScript literal,
            // so it goes through EncodeJsString. The second argument is always empty, and
            // editQues() is appended only when isEdit is true.
            string js = string.Format(@"<script>setAnswer('{0}','{1}');{2}</script>", EncodeJsString(currentQues.Answer), "", isEdit ? "editQues();" : "");
            html = html + js;
            html = ViewHtml + html;
            // The whole page, template included, is rewritten for each row shown.
            webhtml.Document.OpenNew(true);
            webhtml.Document.Write(html);
            webhtml.Refresh();
            webhtml.BringToFront();
        }

        private static string EncodeJsString(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value ?? "";
            }
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    sb.Append("\\\\");
                }
                else if (c < 0x20 || c == '\'' || c == '"' || c == '<' || c == '>' || c == '&' || c == '\u2028' || c == '\u2029')
                {
                    sb.AppendFormat("\\u{0:x4}", (int)c);
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        private void btn_updata_Click(object sender, EventArgs e)
        {
            if (this.tblDatas.Rows.Count <= 0)
            {
                return;
            }
            // While editing only btn_keep stays enabled, so the row cannot be deleted, imported or
            // reset mid-edit; bj also blocks moving to another row.
            this.btn_keep.Enabled = true;
            this.btn_updata.Enabled = false;
            this.btn_del.Enabled = false;
            this.btn_Import.Enabled = false;
            this.btn_reset.Enabled = false;
            this.bj = true;
            // editQues runs in the page currently in webhtml, which shows the row last selected.
            this.webhtml.Document.InvokeScript("editQues");
        }

        /// <summary>
        /// Public on a ComVisible form that is ObjectForScripting for both browsers, so script in
        /// the page can call it with the edited question as JSON. Content and answer pass through
        /// DealHtml.updatahtml and are written to the row at rowIndex. Exceptions are shown and
        /// logged rather than passed back to the script.
        /// </summary>
        public void SaveSet(string json)
        {
            try
            {
                QuestionInfo editQues = JsonHelper.FromJson<QuestionInfo>(json);
                string quescontent = DealHtml.updatahtml(editQues.QuesContent);
                string ana = DealHtml.updatahtml(editQues.Answer);
                if (this.list != null)
                {
                    this.list[this.rowIndex].题目 = quescontent;
                    this.list[this.rowIndex].答案 = ana;
                }
                this.tblDatas.Rows[this.rowIndex]["题目"] = quescontent;
                this.tblDatas.Rows[this.rowIndex]["答案"] = ana;
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        private void btn_keep_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentCell.RowIndex < 0)
            {
                return;
            }
            // submitEdit runs while the page is still in edit mode; setDisabled afterwards makes
            // the page read-only again.
            this.webhtml.Document.InvokeScript("submitEdit");
            this.btn_updata.Enabled = true;
            this.btn_del.Enabled = true;
            this.btn_Import.Enabled = true;
            this.btn_reset.Enabled = true;
            this.btn_keep.Enabled = false;
            this.webhtml.Document.InvokeScript("setDisabled");
            this.bj = false;
            DialogUtil.Tip("保存成功！");
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            if (this.tblDatas.Rows.Count <= 0)
            {
                return;
            }
            // list and tblDatas are indexed alike, so the same index is removed from both.
            // Rows.RemoveAt drops the row outright instead of marking it Deleted, so every later
            // row shifts down by one.
            int rowIndex = this.dataGridView1.CurrentRow.Index;
            this.list?.RemoveAt(rowIndex);
            this.tblDatas.Rows.RemoveAt(rowIndex);
            // The row the grid moves to is shown, and an edit saved from the page goes to it.
            if (this.tblDatas.Rows.Count > 0)
            {
                this.dataGridView1_CellClick(sender, null);
            }
            DialogUtil.Tip("删除成功!");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.btn_updata.Enabled = true;
            this.btn_del.Enabled = true;
            this.btn_Import.Enabled = true;
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Exports whatever table the grid is bound to, which after a detection is tblDatas.
            DealAsposeExcel.ExportExcel((DataTable)this.dataGridView1.DataSource);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The button's caption holds the mode: editQues1 starts editing in webBrowser1, and
            // setDisabled ends it. Detection stays disabled while editing.
            if (this.btn_edit.Text == "编辑题目")
            {
                this.webBrowser1.Document.InvokeScript("editQues1");
                this.btn_edit.Text = "保存题目";
                this.btn_jiance.Enabled = false;
            }
            else
            {
                this.webBrowser1.Document.InvokeScript("setDisabled");
                this.btn_edit.Text = "编辑题目";
                this.btn_jiance.Enabled = true;
            }
        }
        private void btn_jiance_Click(object sender, EventArgs e)
        {
            // Each rule pairs a name with a pattern tested against paragraph text.
            List<RegRuleSet> ruleSet = new List<RegRuleSet>();
            if (checkBox1.Checked)
            {
                // Only with auto-detect on is a rule added for headings that begin with a Chinese
                // numeral and an optional separator, as in 二、.
                ruleSet.Add(new RegRuleSet("题目类型", @"^\s*[一二三四五六七八九十][、,，.．]?", false, true));
            }
            // A question paragraph starts with digits and a separator, for example 12、 or 3．.
            ruleSet.Add(new RegRuleSet("题目", @"^[\s]*\d+[、,，.．]", false, true));    //过滤掉各种编号 
            ruleSet.Add(new RegRuleSet("答案", @"^\s*(答案|答|正确答案)[:：]?", false, true)); //类似过滤“答案：”、“答案”、“正确答案：”
            // Single choice is one bracketed letter such as (B) or 【Ａ】. That same text also
            // matches the multiple-choice pattern, which takes one or more letters and separators,
            // such as (A,C).
            ruleSet.Add(new RegRuleSet("单选题答案", @"[(（【]\s*[ABCDＡＢＣＤ]\s*[)）】]", true, true));   //过滤单选题答案  
            ruleSet.Add(new RegRuleSet("多选题答案", @"[(（【][ＡＢＣＤＥABCDEF,、,，.．]+[)）】]", true, true));   //过滤出多选题答案
            // True/false answers are a bracketed mark or word, such as (√) or （错误）.
            ruleSet.Add(new RegRuleSet("判断题答案", @"[(（【]\s*(√|×|X|正确|错误|对|错)\s*[)）】]", true, true));

            // Parses the HTML at filename, taking the p elements under the first div of body, and
            // also passes the text of cmb_tixing. The result replaces tblDatas, including the
            // empty table built by btn_reset.
            this.tblDatas = WordImportHelper.GetQuesFromWordTohtml<PaperTitle>(filename, ruleSet, "/html/body/div[1]/p", cmb_tixing.Text);
            if (tblDatas?.Rows.Count == 0)
            {
                DialogUtil.Tip("未检测到题目数据！！");
                return;
            }
            // Binding shows the new rows, and the first row entered fills webhtml through
            // CellEnter.
            this.dataGridView1.DataSource = this.tblDatas;
            tabPage2.Text = "共检测到" + tblDatas?.Rows.Count + "道题目";
            // Re-parenting tabPage2 shows the tab that the constructor and btn_reset detach, and
            // selecting index 1 switches to it.
            this.tabPage2.Parent = tabControl1;
            this.tabControl1.SelectedIndex = 1;
        }

        private void toolbtn_add_Click(object sender, EventArgs e)
        {
            this.toolbtn_add.Enabled = false;
            this.toolbtn_updata.Enabled = true;
            // Writes the edited source back as the body's outer HTML. The two toolbar buttons
            // toggle, so only the view not currently shown can be chosen.
            webBrowser1.Document.Body.OuterHtml = richTextBox1.Text;
            webBrowser1.BringToFront();
        }

        private void toolbtn_updata_Click(object sender, EventArgs e)
        {
            this.toolbtn_add.Enabled = true;
            this.toolbtn_updata.Enabled = false;
            // Copies the page's current body markup, edits included, into the text box for source
            // editing.
            this.richTextBox1.Text = webBrowser1.Document.Body.OuterHtml;
            this.richTextBox1.BringToFront();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Hiding the type combo matches ImportInfos, which ignores it while auto-detect is on.
            this.cmb_tixing.Visible = !this.checkBox1.Checked;
            this.lab_tixing.Visible = !this.checkBox1.Checked;
        }
    }
}
