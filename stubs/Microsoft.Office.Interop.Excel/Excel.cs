// Stand-in for the Excel interop assembly (Microsoft.Office.Interop.Excel), which cannot be had here: there is
// no Excel and no COM. It holds only the members src/BusinessForm/Excel2003.cs uses and hands the work on to the
// NuGet package NPOI, so a workbook is really opened, read, written and saved (.xls through HSSF). As in Excel,
// cells are 1-based and Value2 gives a number as double (a date too, as its serial number), text as string, a
// boolean as bool, an error as its CVErr code and an empty cell as null. A string written to a cell becomes a
// number when it reads as one; a leading apostrophe keeps it as text and is not stored.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
        xlShared = 2,
        xlExclusive = 3
    }

    public class Application
    {
        public bool Visible { get; set; }
        public string Caption { get; set; }
        public bool DisplayAlerts { get; set; } = true;
        public bool AlertBeforeOverwriting { get; set; } = true;
        public Workbooks Workbooks { get; }

        public Application() { Workbooks = new Workbooks(this); }

        public void Quit() { Workbooks.Close(); }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly List<Workbook> books = new List<Workbook>();
        internal Application App { get; }

        internal Workbooks(Application app) { App = app; }

        // A new workbook has one sheet, Sheet1, and no file until it is saved under a name.
        public Workbook Add(object Template)
        {
            IWorkbook wb = new HSSFWorkbook();
            wb.CreateSheet("Sheet1");
            return Keep(new Workbook(this, wb, null));
        }

        public Workbook _Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru)
        {
            using (FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return Keep(new Workbook(this, WorkbookFactory.Create(fs), Path.GetFullPath(Filename)));
            }
        }

        // Closes every workbook without saving.
        public void Close() { books.Clear(); }

        internal void Remove(Workbook wb) { books.Remove(wb); }

        private Workbook Keep(Workbook wb) { books.Add(wb); return wb; }
    }

    public class Workbook
    {
        private readonly Workbooks owner;
        internal IWorkbook Book { get; }
        public string FullName { get; private set; }
        public Sheets Worksheets { get; }

        internal Workbook(Workbooks owner, IWorkbook book, string fullName)
        {
            this.owner = owner;
            Book = book;
            FullName = fullName;
            Worksheets = new Sheets(this);
        }

        // A workbook that was never saved under a name stays in memory (it has no file to go to).
        public void Save()
        {
            if (FullName != null) SaveAs(FullName);
        }

        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null,
            object Local = null)
        {
            string path = Path.GetFullPath((string)Filename);
            using (MemoryStream ms = new MemoryStream())
            {
                Book.Write(ms);
                File.WriteAllBytes(path, ms.ToArray());
            }
            FullName = path;
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (SaveChanges is bool save && save)
            {
                if (Filename is string name) SaveAs(name); else Save();
            }
            owner.Remove(this);
        }
    }

    public class Sheets
    {
        private readonly Workbook wb;

        internal Sheets(Workbook wb) { this.wb = wb; }

        // Index is 1-based, as in Excel.
        public object get_Item(object Index)
        {
            return new Worksheet(wb.Book.GetSheetAt(Convert.ToInt32(Index) - 1));
        }

        [IndexerName("Sheet")]
        public object this[object Index] => get_Item(Index);
    }

    public class Worksheet
    {
        internal ISheet Sheet { get; }

        internal Worksheet(ISheet sheet) { Sheet = sheet; }

        public string Name => Sheet.SheetName;

        public Range Cells => new Range(Sheet, 1, 1);

        // Cell1 is one cell's address, such as "A10" or "AB3".
        public Range get_Range(object Cell1, object Cell2)
        {
            string address = ((string)Cell1).Trim().ToUpperInvariant();
            int i = 0, col = 0;
            while (i < address.Length && address[i] >= 'A' && address[i] <= 'Z') col = col * 26 + (address[i++] - 'A' + 1);
            if (col == 0 || i == address.Length) throw new ArgumentException("Bad cell address: " + Cell1);
            return new Range(Sheet, int.Parse(address.Substring(i), CultureInfo.InvariantCulture), col);
        }
    }

    public class Range
    {
        private readonly ISheet sheet;
        private readonly int row, col;

        internal Range(ISheet sheet, int row, int col)
        {
            this.sheet = sheet;
            this.row = row;
            this.col = col;
        }

        // The cell RowIndex rows down and ColumnIndex columns right of this one, counted from 1.
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(sheet, row + Convert.ToInt32(RowIndex) - 1, col + Convert.ToInt32(ColumnIndex) - 1); }
            set { ((Range)this[RowIndex, ColumnIndex]).Value2 = value; }
        }

        public object Value2
        {
            get
            {
                ICell cell = sheet.GetRow(row - 1)?.GetCell(col - 1);
                if (cell == null) return null;
                CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (type)
                {
                    case CellType.Numeric: return cell.NumericCellValue;
                    case CellType.String: return cell.StringCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    case CellType.Error: return unchecked((int)0x800A07D0) + cell.ErrorCellValue;
                    default: return null;
                }
            }
            set
            {
                IRow r = sheet.GetRow(row - 1) ?? sheet.CreateRow(row - 1);
                ICell cell = r.GetCell(col - 1) ?? r.CreateCell(col - 1);
                if (value == null) cell.SetCellType(CellType.Blank);
                else if (value is bool b) cell.SetCellValue(b);
                else if (value is DateTime d) cell.SetCellValue(d.ToOADate());
                else if (value is string s)
                {
                    if (s.StartsWith("'")) cell.SetCellValue(s.Substring(1));
                    else if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out double n)) cell.SetCellValue(n);
                    else cell.SetCellValue(s);
                }
                else cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            }
        }
    }
}
