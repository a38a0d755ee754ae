/*
 * Moves data between Excel workbooks and DataTables or a database table through Aspose.Cells.
 * Reading opens a workbook from a path and either lists its sheet names or exports a sheet's used
 * range as strings, taking the first row as column names. ImportExcel reuses that export on the
 * first sheet, builds one parameterised insert per row and passes the batch to MyModule.getsqlcom.
 * The export methods build a new workbook, write a header row at row 0 and data from row 1, then
 * save it and may open it. Some methods log and swallow errors, one shows them, and the rest
 * rethrow or let them propagate.
 */
using Aspose.Cells;
using DataClass.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DataClass.DealAspose
{
    public class DealAsposeExcel
    {
        /// <summary>
        /// 读取Exce文件。
        /// </summary>
        /// <param name="filename"></param>
        public static List<string> ReadExcelFileSheetNames(string filename)
        {
            // The list is created before the try, so a failed open still returns it, empty or
            // holding the names read so far.
            List<string> sheetname = new List<string>();
            try
            {
                Workbook workbook = new Workbook(filename);

                int count = workbook.Worksheets.Count;
                for (int i = 0; i < count; ++i)
                {
                    // Names are added in sheet-index order, starting at index 0.
                    sheetname.Add(workbook.Worksheets[i].Name);
                }
            }
            catch (Exception ex)
            {
                LogHelper.AppendLog(ex);
            }
            return sheetname;
        }
        /// <summary>
        /// Returns the named sheet's used range as a string table; there is no catch here, so an
        /// unreadable file throws to the caller.
        /// </summary>
        public static DataTable ReadExcelSheetData(string filename, string sheetname)
        {
            Workbook workbook = new Workbook(filename);
            Cells cells = workbook.Worksheets[sheetname].Cells;
            // MaxDataRow and MaxColumn are zero-based indexes, so +1 turns them into counts: data
            // in rows 0–10 gives 11 rows, and because the last argument makes row 0 the column
            // names, the table holds 10 data rows.
            DataTable dt = cells.ExportDataTableAsString(0, 0, cells.MaxDataRow + 1, cells.MaxColumn + 1, true);
            return dt;
        }


        public static void ImportExcel<T>(string filepath)
        {
            try
            {
                List<string> lstpparameter = new List<string>(); //定义一个集合用来存放Mysql的值
                Type types = typeof(T); //获取当前的类型
                string ModelNames = "";
                string str = "";
                int i = 0;
                foreach (PropertyInfo property in types.GetProperties())
                {
                    lstpparameter.Add(property.Name);
                    // Example: properties A and B give "A , B" here and " @0 , @1" in str.
                    ModelNames += (i > 0 ? " , " : "") + property.Name;
                    str += (i > 0 ? " ," : "") + " @" + i;
                    i++;
                }

                Workbook workbook = new Workbook(filepath);
                Cells cells = workbook.Worksheets[0].Cells;
                // This is the same used-range export as ReadExcelSheetData, on the first sheet, so
                // that sheet's first row must hold the 题目 and 答案 headings the loop reads by name.
                DataTable dt = cells.ExportDataTableAsString(0, 0, cells.MaxDataRow + 1, cells.MaxColumn + 1, true);
                if (dt.Rows.Count > 0)
                {
                    List<SqlStrParameter> myslist = new List<SqlStrParameter>();
                    for (int i2 = 0; i2 < dt.Rows.Count; i2++)
                    {

                        // Each row gets its own SqlStrParameter with the same SQL text; a missing
                        // 题目 or 答案 column throws here and ends in the log below.
                        myslist.Add(new SqlStrParameter()
                        {
                            strsql = " insert into 题库 (" + ModelNames + ") values (" + str + ")",
                            pram = new string[] { dt.Rows[i2]["题目"].ToString(), dt.Rows[i2]["答案"].ToString() }
                        });
                    }
                    // getsqlcom is called only when at least one statement was built.
                    if (myslist?.Count > 0)
                    {
                        MyModule m = new MyModule();
                        m.getsqlcom(myslist);
                    }
                }
                else
                {
                    // An empty sheet, or one with only a heading row, ends here with a notice and
                    // nothing written.
                    MessageBox.Show("请检查你的Excel中是否存在数据!", "提示！");
                }
            }
            catch (Exception ex)
            {
                LogHelper.AppendLog(ex);
            }
        }


        /// <summary>  
        /// 导出到Excel 不掉模板的话   
        /// </summary>  
        /// <param name="dt">数据表</param>  
        /// <param name="header">标题行</param>  
        /// <param name="filepath">保存位置</param>  
        public static void ExportExcel(DataTable dt, string[] header, string filepath)
        {
            // Writes header[i] across row 0, then the three columns 序号, 题目 and 奖项 of dt from row
            // 1; other columns of dt are not written.
            Workbook workbook = new Workbook(FileFormatType.Xlsx);
            try
            {
                Aspose.Cells.Worksheet dataSheet = workbook.Worksheets[0];
                dataSheet.Name = "数据";
                Style style = workbook.CreateStyle();
                style.HorizontalAlignment = TextAlignmentType.Center;
                style.Font.Size = 12;
                style.Font.IsBold = true;
                style.HorizontalAlignment = TextAlignmentType.Center;
                int rowIndex = 0;
                for (int i = 0; i < header.Length; ++i)
                {
                    // Each heading cell gets the bold centred style, and its column a width of 20.
                    dataSheet.Cells[rowIndex, i].PutValue(header[i]);
                    dataSheet.Cells[rowIndex, i].SetStyle(style);
                    Cells cells = dataSheet.Cells;
                    cells.SetColumnWidth(i, 20);
                }

                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // Row j of dt lands on sheet row j + 1, below the headings; a dt without 序号,
                    // 题目 or 奖项 throws and is reported by the catch.
                    dataSheet.Cells[j + 1, 0].PutValue(dt.Rows[j]["序号"].ToString());
                    dataSheet.Cells[j + 1, 1].PutValue(dt.Rows[j]["题目"].ToString());
                    dataSheet.Cells[j + 1, 2].PutValue(dt.Rows[j]["奖项"].ToString());
                }
                workbook.Save(filepath);
                // The file is saved before the prompt, so answering No still leaves it on disk;
                // Yes starts it with Process.Start.
                DialogResult result = MessageBox.Show("数据导出成功，是否打开？", "提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(filepath);//打开文件  
                }

            }
            catch (Exception ex)
            {
                // Failures, including a failed save, are shown to the user and logged, not
                // rethrown.
                MessageBox.Show(ex.Message, "提示");
                LogHelper.AppendLog(ex);
            }
        }

        /// <summary>
        /// 将DataTable导出到Excel文件中
        /// </summary>
        /// <param name="dt">DataTable</param>
        public static void ExportExcel(DataTable dt)
        {
            // An empty path selects the save-to-startup-folder branch of the overload below.
            ExportExcel(dt, "");
        }

        /// <summary>
        /// 将DataTable导出到Excel文件中
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="path">Excel文件名</param>
        public static void ExportExcel(DataTable dt, string path)
        {
            // A null table does nothing and reports nothing.
            if (dt != null)
            {
                try
                {
                    Workbook workbook = new Workbook();
                    Aspose.Cells.Worksheet sheet = workbook.Worksheets[0];
                    //第一行的样式  
                    Style tStyle = workbook.Styles[workbook.Styles.Add()];//新增样式  
                    tStyle.HorizontalAlignment = TextAlignmentType.Center;//文字居中  
                    tStyle.ForegroundColor = Color.FromArgb(215, 236, 241);//背景颜色  
                    tStyle.Pattern = BackgroundType.Solid;

                    tStyle.Font.Size = 12;//文字大小  
                    tStyle.Font.Name = "宋体";//文字字体
                    tStyle.Font.IsBold = true;

                    // Added like tStyle: Styles.Add returns an index, and the indexer returns the
                    // style at that index.
                    Style cellStyle = workbook.Styles[workbook.Styles.Add()];//新增样式  
                    cellStyle.HorizontalAlignment = TextAlignmentType.Center;//文字居中  
                    cellStyle.Pattern = BackgroundType.Solid;//真实实心的图案类型枚举  
                    cellStyle.Font.Size = 12;//文字大小  
                    cellStyle.Font.Name = "宋体";//文字字体  

                    // Column indexes are zero-based, so index 1 is the second column.
                    sheet.Cells.SetColumnWidth(1, 43d);  //列宽
                    sheet.Cells.SetColumnWidth(5, 12);  //列宽
                    sheet.Cells.SetColumnWidth(7, 10);  //列宽
                    sheet.Cells.SetColumnWidth(8, 14);  //列宽
                    sheet.Cells.SetColumnWidth(9, 14);  //列宽

                    int rowIndex = 0;
                    int cellIndex = 0;
                    int colCount = dt.Columns.Count;//列数  
                    int rowCount = dt.Rows.Count;//记录条数  

                    #region //生成标题  
                    //生成标题  
                    for (int i = 0; i < colCount; i++)
                    {
                        // Row 0 holds dt's column names, one per column, in dt's column order.
                        sheet.Cells[rowIndex, cellIndex].PutValue(dt.Columns[i].ColumnName); //生成单元格内容  
                        sheet.Cells[rowIndex, cellIndex].SetStyle(tStyle);//设置标题样式  
                        cellIndex++;
                    }
                    // Data starts at row 1, so dt row i goes to sheet row i + 1.
                    rowIndex++;
                    #endregion

                    #region//生成内容  
                    for (int i = 0; i < rowCount; i++)
                    {
                        // cellIndex restarts at column 0 for each data row.
                        cellIndex = 0;
                        for (int j = 0; j < colCount; j++)
                        {
                            // Each value is written as its ToString text, so numbers and dates
                            // become text cells and DBNull becomes empty text.
                            sheet.Cells[rowIndex, cellIndex].PutValue(dt.Rows[i][j].ToString());
                            sheet.Cells[rowIndex, cellIndex].SetStyle(cellStyle);
                            cellIndex++;
                        }
                        rowIndex++;
                    }

                    #endregion

                    sheet.AutoFitColumns();

                    if (string.IsNullOrEmpty(path))
                    {
                        // ToFileTime gives the current time as a count of 100-nanosecond
                        // intervals, used as the file name so successive exports get different
                        // names in the startup folder.
                        string tmstr = DateTime.Now.ToFileTime().ToString();
                        // This branch saves in the Excel 97–2003 format to match the .xls
                        // extension, then opens the saved file with Process.Start.
                        workbook.Save(System.Windows.Forms.Application.StartupPath + "/" + tmstr + ".xls", SaveFormat.Excel97To2003);
                        System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + "/" + tmstr + ".xls");
                    }
                    else
                        workbook.Save(path);
                }
                catch (Exception ex)
                {
                    // Any Aspose or file error comes back as a new Exception whose message is
                    // 导出Excel失败 followed by the original message.
                    throw new Exception("导出Excel失败" + ex.Message);
                }
            }
        }
    }

}
