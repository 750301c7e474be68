// Stand-in for Microsoft Excel, which can't run here (no Excel, no COM under Mono). `new Excel.Application()`
// makes this ApplicationClass through the CoClass attribute. The members that the program calls read and
// write real .xls files through NPOI; the others do nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public class ApplicationClass : Application
    {
        private WorkbooksClass workbooks = new WorkbooksClass();

        public Application Application { get { return this; } }

        /// <summary>The cells of the first sheet of the workbook opened or added last.</summary>
        public Range Cells { get { return new RangeClass(workbooks.Last.GetSheetAt(0), 0, 0); } }

        public Workbooks Workbooks { get { return workbooks; } }

        public bool AlertBeforeOverwriting { get; set; }

        public string DefaultFilePath { get; set; }

        public bool DisplayAlerts { get; set; }

        public void Quit() { }

        public void Save(object Filename) { }

        public int SheetsInNewWorkbook { get; set; }

        public bool Visible { get; set; }
    }

    public class WorkbooksClass : Workbooks
    {
        private List<WorkbookClass> books = new List<WorkbookClass>();

        internal IWorkbook Last { get { return books[books.Count - 1].Book; } }

        public Workbook Add(object Template)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            book.CreateSheet("Sheet1");
            books.Add(new WorkbookClass(book));
            return books[books.Count - 1];
        }

        public Workbook _Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru)
        {
            using (FileStream file = File.OpenRead(Filename))
                books.Add(new WorkbookClass(new HSSFWorkbook(file)));
            return books[books.Count - 1];
        }

        public IEnumerator GetEnumerator() { return books.GetEnumerator(); }
    }

    public class WorkbookClass : Workbook, Sheets
    {
        internal readonly IWorkbook Book;

        internal WorkbookClass(IWorkbook book) { Book = book; }

        public void SaveCopyAs(object Filename)
        {
            using (FileStream file = File.Create((string)Filename))
                Book.Write(file);
        }

        public Sheets Sheets { get { return this; } }

        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < Book.NumberOfSheets; i++)
                yield return new WorksheetClass(Book.GetSheetAt(i));
        }
    }

    public class WorksheetClass : Worksheet
    {
        private ISheet sheet;

        internal WorksheetClass(ISheet sheet) { this.sheet = sheet; }

        /// <summary>A single cell by its address, such as "A2".</summary>
        public Range this[object Cell1, object Cell2]
        {
            get
            {
                CellReference cell = new CellReference((string)Cell1);
                return new RangeClass(sheet, cell.Row, cell.Col);
            }
        }
    }

    /// <summary>A range whose top left cell is at (row, col), both from 0.</summary>
    public class RangeClass : Range
    {
        private ISheet sheet;
        private int row, col;

        internal RangeClass(ISheet sheet, int row, int col)
        {
            this.sheet = sheet;
            this.row = row;
            this.col = col;
        }

        /// <summary>Writes the cell at RowIndex, ColumnIndex (from 1) of this range: text as text, any other value as a number.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return null; }
            set
            {
                int r = row + Convert.ToInt32(RowIndex) - 1;
                ICell cell = (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(col + Convert.ToInt32(ColumnIndex) - 1);
                if (value is string)
                    cell.SetCellValue((string)value);
                else
                    cell.SetCellValue(Convert.ToDouble(value));
            }
        }

        /// <summary>A number as a double, text as a string, an empty cell as null.</summary>
        public object get_Value(object RangeValueDataType)
        {
            IRow r = sheet.GetRow(row);
            ICell cell = r == null ? null : r.GetCell(col);
            if (cell == null || cell.CellType == CellType.Blank)
                return null;
            if (cell.CellType == CellType.Numeric)
                return cell.NumericCellValue;
            return cell.ToString();
        }

        public void set_Value(object RangeValueDataType, object value) { }
    }
}
