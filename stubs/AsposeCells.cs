// Stand-in for Aspose.Cells (a paid library that is not to be used here), with only the members
// DealAsposeExcel calls. Cells are kept in memory and handed on to NPOI when a workbook is read or
// saved: .xls and SaveFormat.Excel97To2003 as Excel 97-2003 (HSSF), anything else as OOXML (XSSF).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public enum FileFormatType { Excel97To2003, Xlsx }
    public enum SaveFormat { Excel97To2003, Xlsx }
    public enum TextAlignmentType { General, Left, Center, Right }
    public enum BackgroundType { None, Solid }

    public class Font
    {
        public double Size { get; set; } = 11;
        public bool IsBold { get; set; }
        public string Name { get; set; }
    }

    public class Style
    {
        public TextAlignmentType HorizontalAlignment { get; set; }
        public Font Font { get; } = new Font();
        public Color ForegroundColor { get; set; }
        public BackgroundType Pattern { get; set; }
    }

    public class StyleCollection
    {
        private readonly List<Style> styles = new List<Style>();

        public int Add()
        {
            styles.Add(new Style());
            return styles.Count - 1;
        }

        public Style this[int index] { get { return styles[index]; } }
    }

    public class Cell
    {
        internal object Value;
        internal Style Style;

        public void PutValue(object value) { Value = value; }

        public void SetStyle(Style style) { Style = style; }
    }

    public class Cells
    {
        internal readonly SortedDictionary<int, SortedDictionary<int, Cell>> Rows = new SortedDictionary<int, SortedDictionary<int, Cell>>();
        internal readonly Dictionary<int, double> Widths = new Dictionary<int, double>();

        public Cell this[int row, int column]
        {
            get
            {
                SortedDictionary<int, Cell> cells;
                if (!Rows.TryGetValue(row, out cells))
                {
                    Rows[row] = cells = new SortedDictionary<int, Cell>();
                }
                Cell cell;
                if (!cells.TryGetValue(column, out cell))
                {
                    cells[column] = cell = new Cell();
                }
                return cell;
            }
        }

        /// <summary>The index of the last row that holds a value, -1 when there is none.</summary>
        public int MaxDataRow
        {
            get { return Rows.Where(r => r.Value.Values.Any(c => c.Value != null)).Select(r => r.Key).DefaultIfEmpty(-1).Max(); }
        }

        /// <summary>The index of the last column that holds a cell, -1 when there is none.</summary>
        public int MaxColumn
        {
            get { return Rows.Values.SelectMany(r => r.Keys).DefaultIfEmpty(-1).Max(); }
        }

        public void SetColumnWidth(int column, double width) { Widths[column] = width; }

        public DataTable ExportDataTableAsString(int firstRow, int firstColumn, int totalRows, int totalColumns, bool exportColumnName)
        {
            var table = new DataTable();
            for (int c = 0; c < totalColumns; c++)
            {
                string name = exportColumnName ? Text(firstRow, firstColumn + c) : "";
                table.Columns.Add(string.IsNullOrEmpty(name) || table.Columns.Contains(name) ? "Column" + (c + 1) : name, typeof(string));
            }
            for (int r = exportColumnName ? 1 : 0; r < totalRows; r++)
            {
                DataRow row = table.NewRow();
                for (int c = 0; c < totalColumns; c++)
                {
                    row[c] = Text(firstRow + r, firstColumn + c);
                }
                table.Rows.Add(row);
            }
            return table;
        }

        private string Text(int row, int column)
        {
            SortedDictionary<int, Cell> cells;
            Cell cell;
            return Rows.TryGetValue(row, out cells) && cells.TryGetValue(column, out cell) ? Convert.ToString(cell.Value) : "";
        }
    }

    public class Worksheet
    {
        public string Name { get; set; }
        public Cells Cells { get; } = new Cells();
        internal bool AutoFit;

        public void AutoFitColumns() { AutoFit = true; }
    }

    public class WorksheetCollection
    {
        internal readonly List<Worksheet> Sheets = new List<Worksheet>();

        public int Count { get { return Sheets.Count; } }

        public Worksheet this[int index] { get { return Sheets[index]; } }

        public Worksheet this[string name] { get { return Sheets.FirstOrDefault(s => s.Name == name); } }
    }

    public class Workbook
    {
        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();
        public StyleCollection Styles { get; } = new StyleCollection();

        public Workbook()
        {
            Worksheets.Sheets.Add(new Worksheet { Name = "Sheet1" });
        }

        public Workbook(FileFormatType format) : this()
        {
        }

        /// <summary>Reads every sheet of an .xls or .xlsx file, each cell as its text.</summary>
        public Workbook(string fileName)
        {
            var formatter = new DataFormatter();
            using (var stream = File.OpenRead(fileName))
            {
                IWorkbook book = WorkbookFactory.Create(stream);
                for (int s = 0; s < book.NumberOfSheets; s++)
                {
                    ISheet sheet = book.GetSheetAt(s);
                    var worksheet = new Worksheet { Name = sheet.SheetName };
                    foreach (IRow row in sheet)
                    {
                        foreach (ICell cell in row)
                        {
                            worksheet.Cells[cell.RowIndex, cell.ColumnIndex].PutValue(formatter.FormatCellValue(cell));
                        }
                    }
                    Worksheets.Sheets.Add(worksheet);
                }
            }
        }

        public Style CreateStyle()
        {
            return new Style();
        }

        public void Save(string fileName)
        {
            Save(fileName, Path.GetExtension(fileName).Equals(".xls", StringComparison.OrdinalIgnoreCase) ? SaveFormat.Excel97To2003 : SaveFormat.Xlsx);
        }

        public void Save(string fileName, SaveFormat format)
        {
            IWorkbook book = format == SaveFormat.Excel97To2003 ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            var made = new Dictionary<Style, ICellStyle>();
            foreach (Worksheet worksheet in Worksheets.Sheets)
            {
                ISheet sheet = book.CreateSheet(worksheet.Name);
                var longest = new Dictionary<int, int>();
                foreach (var row in worksheet.Cells.Rows)
                {
                    IRow sheetRow = sheet.CreateRow(row.Key);
                    foreach (var cell in row.Value)
                    {
                        ICell sheetCell = sheetRow.CreateCell(cell.Key);
                        string text = Convert.ToString(cell.Value.Value);
                        sheetCell.SetCellValue(text);
                        if (cell.Value.Style != null)
                        {
                            sheetCell.CellStyle = CellStyle(book, cell.Value.Style, made);
                        }
                        int length;
                        longest.TryGetValue(cell.Key, out length);
                        longest[cell.Key] = Math.Max(length, text.Length);
                    }
                }
                foreach (var width in worksheet.Cells.Widths)
                {
                    sheet.SetColumnWidth(width.Key, (int)(width.Value * 256));
                }
                if (worksheet.AutoFit)
                {
                    // Two units a character leaves room for Chinese text; Excel caps a column at 255.
                    foreach (var length in longest)
                    {
                        sheet.SetColumnWidth(length.Key, Math.Min(255, length.Value * 2 + 2) * 256);
                    }
                }
            }
            using (var stream = File.Create(fileName))
            {
                book.Write(stream);
            }
        }

        private static ICellStyle CellStyle(IWorkbook book, Style style, Dictionary<Style, ICellStyle> made)
        {
            ICellStyle cellStyle;
            if (made.TryGetValue(style, out cellStyle))
            {
                return cellStyle;
            }
            cellStyle = book.CreateCellStyle();
            IFont font = book.CreateFont();
            font.FontHeightInPoints = style.Font.Size;
            font.IsBold = style.Font.IsBold;
            if (style.Font.Name != null)
            {
                font.FontName = style.Font.Name;
            }
            cellStyle.SetFont(font);
            if (style.HorizontalAlignment == TextAlignmentType.Center)
            {
                cellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            }
            if (style.Pattern == BackgroundType.Solid && !style.ForegroundColor.IsEmpty)
            {
                if (cellStyle is XSSFCellStyle xssf)
                {
                    xssf.SetFillForegroundColor(new XSSFColor(new byte[] { style.ForegroundColor.R, style.ForegroundColor.G, style.ForegroundColor.B }));
                }
                else
                {
                    cellStyle.FillForegroundColor = ((HSSFWorkbook)book).GetCustomPalette()
                        .FindSimilarColor(style.ForegroundColor.R, style.ForegroundColor.G, style.ForegroundColor.B).Indexed;
                }
                cellStyle.FillPattern = FillPattern.SolidForeground;
            }
            made[style] = cellStyle;
            return cellStyle;
        }
    }
}
