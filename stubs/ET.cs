/*
 * Stand-in for the WPS spreadsheet automation package ET (no registry here serves it, and these
 * machines have no WPS). The members the program calls do the real file work through NPOI, with
 * the helpers of the Excel stand-in: a new workbook is saved as a real .xls file whose cells hold
 * the values given, and Open reads a real .xls or .xlsx file, whose cells give their shown text.
 */
using System;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using SheetFile = Microsoft.Office.Interop.Excel.SheetFile;

namespace ET
{
    public enum XlFileFormat
    {
        xlWorkbookNormal = -4143
    }

    public enum ETSaveAsAccessMode
    {
        xlShared = 2
    }

    /// <summary>
    /// WPS表格程序
    /// </summary>
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public bool Visible { get; set; }

        /// <summary>
        /// Quit does nothing in this stub, whereas the real application closes itself.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    /// <summary>
    /// 工作簿集合，返回的工作簿是object
    /// </summary>
    public class Workbooks
    {
        /// <summary>
        /// 新建只有一个工作表的工作簿
        /// </summary>
        public object Add(object Template)
        {
            return new workbook(SheetFile.New());
        }

        /// <summary>
        /// Only Filename is read in this stub; Password, ReadOnly and the other arguments are
        /// ignored, unlike the real Open, which applies them.
        /// </summary>
        public object Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null, object Editable = null, object Notify = null, object Converter = null, object AddToMru = null)
        {
            return new workbook(SheetFile.Open(Filename));
        }

        public void Close(object SaveChanges)
        {
        }
    }

    /// <summary>
    /// 工作簿
    /// </summary>
    public class workbook
    {
        private readonly IWorkbook book;

        internal workbook(IWorkbook book)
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
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, ETSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout)
        {
            // Only Filename is used here; FileFormat, Password and AccessMode are ignored, while
            // the real SaveAs applies them.
            SheetFile.Save(book, (string)Filename);
        }

        /// <summary>
        /// SaveChanges is ignored in this stub, whereas the real Close can save the workbook before
        /// closing it.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            book.Close();
        }
    }

    /// <summary>
    /// 未打开文件的工作簿
    /// </summary>
    public class workbookClass : workbook
    {
        public workbookClass()
            : base(null)
        {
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

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public object this[object Index]
        {
            get { return get_Item(Index); }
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
            get { return new Range(sheet, null, true); }
        }

        /// <summary>
        /// 用到的区域，序号相对于其左上角
        /// </summary>
        public Range UsedRange
        {
            get { return new Range(sheet, SheetFile.UsedArea(sheet), false); }
        }

        public Range get_Range(object Cell1, object Cell2)
        {
            return new Range(sheet, SheetFile.Area((string)Cell1, (string)Cell2), false);
        }
    }

    /// <summary>
    /// 单元格区域；area为null时表示整个工作表的列，columns决定Count数的是列还是行
    /// </summary>
    public class Range
    {
        private readonly ISheet sheet;
        private readonly CellRangeAddress area;
        private readonly bool columns;

        internal Range(ISheet sheet, CellRangeAddress area, bool columns)
        {
            this.sheet = sheet;
            this.area = area;
            this.columns = columns;
        }

        public Range EntireColumn
        {
            get { return new Range(sheet, null, true); }
        }

        public Range Rows
        {
            get { return new Range(sheet, area, false); }
        }

        public Range Columns
        {
            get { return new Range(sheet, area, true); }
        }

        public int Count
        {
            get { return columns ? area.LastColumn - area.FirstColumn + 1 : area.LastRow - area.FirstRow + 1; }
        }

        /// <summary>
        /// 区域内第RowIndex行第ColumnIndex列（从1开始）的单元格
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = area.FirstRow + Convert.ToInt32(RowIndex) - 1;
                int column = area.FirstColumn + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, new CellRangeAddress(row, row, column, column), false);
            }
        }

        /// <summary>
        /// 左上角单元格显示的文本
        /// </summary>
        public string Text
        {
            get { return SheetFile.Text(sheet, area.FirstRow, area.FirstColumn); }
        }

        /// <summary>
        /// 写入二维数组（从区域左上角开始）
        /// </summary>
        public object Value2
        {
            set { SheetFile.Write(sheet, area, (Array)value); }
        }

        public object AutoFit()
        {
            SheetFile.AutoFit(sheet);
            return true;
        }
    }
}
