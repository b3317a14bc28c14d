/*
 * Stand-in for the Excel automation package Microsoft.Office.Interop.Excel (no registry here
 * serves it, and these machines have no Excel). The members the program calls do the real file
 * work through NPOI: a new workbook is saved as a real .xls file whose cells hold the values
 * given, and Open reads a real .xls or .xlsx file. The internal SheetFile helpers at the end
 * are shared with the stand-in for WPS's ET package.
 */
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat
    {
        xlWorkbookNormal = -4143
    }

    public enum XlSaveAsAccessMode
    {
        xlShared = 2
    }

    /// <summary>
    /// Excel程序
    /// </summary>
    public interface Application
    {
        Workbooks Workbooks { get; }
    }

    public class ApplicationClass : Application
    {
        public Application Application
        {
            get { return this; }
        }

        public Workbooks Workbooks { get; } = new Workbooks();

        public bool Visible { get; set; }

        /// <summary>
        /// Does nothing, where Excel's Quit ends Excel; Visible likewise shows no window.
        /// </summary>
        public void Quit()
        {
        }
    }

    /// <summary>
    /// 工作簿集合
    /// </summary>
    public class Workbooks
    {
        /// <summary>
        /// 新建只有一个工作表的工作簿
        /// </summary>
        public Workbook Add(object Template)
        {
            // Template is ignored and the book always has the single sheet Sheet1, while Excel
            // adds as many sheets as its SheetsInNewWorkbook setting gives.
            return new Workbook(SheetFile.New());
        }

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            // Every argument but Filename is ignored, so passwords, read-only mode and the rest
            // have none of the effect they have in Excel.
            return new Workbook(SheetFile.Open(Filename));
        }

        public void Close()
        {
        }
    }

    /// <summary>
    /// 工作簿
    /// </summary>
    public class Workbook
    {
        private readonly IWorkbook book;

        internal Workbook(IWorkbook book)
        {
            this.book = book;
        }

        public Sheets Worksheets
        {
            get { return new Sheets(book); }
        }

        public object ActiveSheet
        {
            get { return new Worksheet(book.GetSheetAt(book.ActiveSheetIndex)); }
        }

        /// <summary>
        /// 保存为.xls文件
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            // Every argument but Filename is ignored: the file is always written as .xls whatever
            // FileFormat, password or AccessMode is passed, where Excel honours them.
            SheetFile.Save(book, (string)Filename);
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            book.Close();
        }
    }

    /// <summary>
    /// 工作表集合，序号从1开始
    /// </summary>
    public class Sheets
    {
        private readonly IWorkbook book;

        internal Sheets(IWorkbook book)
        {
            this.book = book;
        }

        public int Count
        {
            get { return book.NumberOfSheets; }
        }

        public object get_Item(object Index)
        {
            return new Worksheet(book.GetSheetAt(Convert.ToInt32(Index) - 1));
        }
    }

    /// <summary>
    /// 工作表
    /// </summary>
    public class Worksheet
    {
        private readonly ISheet sheet;

        internal Worksheet(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public string Name
        {
            get { return sheet.SheetName; }
            set { sheet.Workbook.SetSheetName(sheet.Workbook.GetSheetIndex(sheet), value); }
        }

        public Range Columns
        {
            get { return new Range(sheet, null); }
        }

        public Range get_Range(object Cell1, object Cell2)
        {
            return new Range(sheet, SheetFile.Area((string)Cell1, (string)Cell2));
        }
    }

    /// <summary>
    /// 单元格区域；area为null时表示整个工作表的列
    /// </summary>
    public class Range
    {
        private readonly ISheet sheet;
        private readonly CellRangeAddress area;

        internal Range(ISheet sheet, CellRangeAddress area)
        {
            this.sheet = sheet;
            this.area = area;
        }

        public Range EntireColumn
        {
            get { return new Range(sheet, null); }
        }

        /// <summary>
        /// 写入二维数组（从区域左上角开始）
        /// </summary>
        public object Value2
        {
            // Each value becomes a text cell, so numbers and dates arrive as strings, where Excel
            // keeps them as numbers.
            set { SheetFile.Write(sheet, area, (Array)value); }
        }

        public object AutoFit()
        {
            // Sizes every used column of the sheet whatever range it is called on, where Excel
            // fits only the range's own columns.
            SheetFile.AutoFit(sheet);
            return true;
        }
    }

    /// <summary>
    /// 用NPOI读写工作簿文件（Excel和WPS替身共用）
    /// </summary>
    internal static class SheetFile
    {
        internal static IWorkbook New()
        {
            HSSFWorkbook book = new HSSFWorkbook();
            book.CreateSheet("Sheet1");
            return book;
        }

        internal static IWorkbook Open(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return WorkbookFactory.Create(stream);
        }

        internal static void Save(IWorkbook book, string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                book.Write(stream, false);
        }

        /// <summary>
        /// "A1","C11"这样的两个角组成的区域
        /// </summary>
        internal static CellRangeAddress Area(string cell1, string cell2)
        {
            CellReference first = new CellReference(cell1);
            CellReference last = new CellReference(cell2);
            return new CellRangeAddress(first.Row, last.Row, first.Col, last.Col);
        }

        /// <summary>
        /// 按行列写入文本；null不写，开头的单引号是Excel的“按文本保存”标记，不写入单元格
        /// </summary>
        internal static void Write(ISheet sheet, CellRangeAddress area, Array values)
        {
            for (int r = 0; r < values.GetLength(0); r++)
            {
                IRow row = sheet.GetRow(area.FirstRow + r) ?? sheet.CreateRow(area.FirstRow + r);
                for (int c = 0; c < values.GetLength(1); c++)
                {
                    object value = values.GetValue(r, c);
                    if (value == null)
                        continue;
                    string text = value.ToString();
                    if (text.StartsWith("'"))
                        text = text.Substring(1);
                    row.CreateCell(area.FirstColumn + c).SetCellValue(text);
                }
            }
        }

        internal static void AutoFit(ISheet sheet)
        {
            int columns = 0;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row != null)
                    columns = Math.Max(columns, row.LastCellNum);
            }
            for (int c = 0; c < columns; c++)
                sheet.AutoSizeColumn(c);
        }

        /// <summary>
        /// 工作表用到的区域（行列从0开始）；空表为A1
        /// </summary>
        internal static CellRangeAddress UsedArea(ISheet sheet)
        {
            int firstColumn = int.MaxValue, lastColumn = 0;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null || row.FirstCellNum < 0)
                    continue;
                firstColumn = Math.Min(firstColumn, row.FirstCellNum);
                lastColumn = Math.Max(lastColumn, row.LastCellNum - 1);
            }
            if (firstColumn == int.MaxValue)
                return new CellRangeAddress(0, 0, 0, 0);
            return new CellRangeAddress(sheet.FirstRowNum, sheet.LastRowNum, firstColumn, lastColumn);
        }

        /// <summary>
        /// 单元格显示的文本
        /// </summary>
        internal static string Text(ISheet sheet, int row, int column)
        {
            ICell cell = sheet.GetRow(row)?.GetCell(column);
            if (cell == null)
                return "";
            IFormulaEvaluator evaluator = sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator();
            return new DataFormatter().FormatCellValue(cell, evaluator);
        }
    }
}
