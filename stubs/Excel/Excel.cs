// Stand-in for Microsoft.Office.Interop.Excel (Excel itself cannot run here): only the members the
// program uses, handing the work to ClosedXML, so that an export writes a real .xlsx workbook and
// a colouring is saved to the file.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Wraps ClosedXML workbooks behind the Excel interop names. Application owns one Workbooks
    /// list, and the last book added or opened is the active one that get_Range and Sheets use.
    /// Each Workbook, Sheets, Worksheet, Range and Interior object is a thin view over the same
    /// ClosedXML workbook, so writes through any of them reach the file saved later.
    /// </summary>
    public enum XlSaveAsAccessMode { xlExclusive = 3, xlNoChange = 1, xlShared = 2 }

    public interface _Application
    {
        Workbooks Workbooks { get; }
        Workbook ActiveWorkbook { get; }
        Sheets Sheets { get; }
        bool Visible { get; set; }
        bool DisplayAlerts { get; set; }
        Range get_Range(object Cell1, object Cell2 = null);
        void Quit();
    }

    public class Application : _Application
    {
        private readonly Workbooks workbooks;

        public Application()
        {
            workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get { return workbooks; } }
        public Workbook ActiveWorkbook { get { return workbooks.Active; } }
        public Sheets Sheets { get { return ActiveWorkbook == null ? null : ActiveWorkbook.Sheets; } }
        /// <summary>
        /// Visible and DisplayAlerts are only stored and change nothing here, unlike Excel, which
        /// shows its window or suppresses prompts.
        /// </summary>
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }

        /// <summary>A cell or range address (e.g. "C5") on the active sheet of the active workbook.</summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            IXLWorksheet sheet = ActiveWorkbook.ActiveXLSheet;
            string address = Convert.ToString(Cell1);
            if (Cell2 != null && Cell2 != Type.Missing)
                address += ":" + Convert.ToString(Cell2);
            return new Range(sheet.Range(address));
        }

        /// <summary>Closes the workbooks and ends this instance, as Excel does: it can't be used again.</summary>
        public void Quit()
        {
            workbooks.Close();
            workbooks.Quit = true;
        }
    }

    public class Workbooks
    {
        private readonly List<Workbook> items = new List<Workbook>();
        private readonly Application application;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        internal bool Quit;

        internal Workbook Active { get { return items.Count == 0 ? null : items[items.Count - 1]; } }

        public int Count { get { return items.Count; } }

        /// <summary>A new workbook with one empty sheet "Sheet1".</summary>
        public Workbook Add(object Template = null)
        {
            // Template is ignored here, unlike Excel, which bases the new workbook on it.
            XLWorkbook book = new XLWorkbook();
            book.Worksheets.Add("Sheet1");
            Workbook workbook = new Workbook(book, null);
            items.Add(workbook);
            return workbook;
        }

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            if (Quit)
                throw new System.Runtime.InteropServices.COMException("The object invoked has disconnected from its clients.");
            // ReadOnly, Password and the other options are ignored in this stub, unlike Excel,
            // which honours them.
            string path = Path.GetFullPath(Filename);
            // A <patternFill/> without patternType is valid (openpyxl writes one) and means no fill,
            // but ClosedXML 0.95.4 cannot save a workbook that holds one: it is given "none" here.
            MemoryStream stream = new MemoryStream();
            using (FileStream file = File.OpenRead(path))
                file.CopyTo(stream);
            using (SpreadsheetDocument document = SpreadsheetDocument.Open(stream, true))
            {
                WorkbookStylesPart styles = document.WorkbookPart.WorkbookStylesPart;
                if (styles != null)
                    foreach (PatternFill fill in styles.Stylesheet.Descendants<PatternFill>())
                        if (fill.PatternType == null) fill.PatternType = PatternValues.None;
            }
            Workbook workbook = new Workbook(new XLWorkbook(stream), path);
            items.Add(workbook);
            return workbook;
        }

        public void Close()
        {
            foreach (Workbook workbook in items)
                workbook.Dispose();
            items.Clear();
        }
    }

    public interface _Workbook
    {
        Sheets Worksheets { get; }
        Sheets Sheets { get; }
        object ActiveSheet { get; }
        void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null,
            XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null);
        void Save();
    }

    public class Workbook : _Workbook, IDisposable
    {
        private readonly XLWorkbook book;
        private readonly Sheets sheets;
        private string path;

        internal Workbook(XLWorkbook book, string path)
        {
            this.book = book;
            this.path = path;
            sheets = new Sheets(book);
        }

        internal IXLWorksheet ActiveXLSheet
        {
            get
            {
                foreach (IXLWorksheet sheet in book.Worksheets)
                    if (sheet.TabActive) return sheet;
                return book.Worksheet(1);
            }
        }

        public Sheets Worksheets { get { return sheets; } }
        public Sheets Sheets { get { return sheets; } }
        public object ActiveSheet { get { return new Worksheet(ActiveXLSheet); } }

        /// <summary>Saves as .xlsx; a name without extension gets ".xlsx", as Excel does.</summary>
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null,
            XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            // FileFormat, Password and the access options are ignored, unlike Excel, which writes
            // the format asked for.
            string file = Path.GetFullPath(Convert.ToString(Filename));
            if (Path.GetExtension(file) == string.Empty)
                file += ".xlsx";
            path = file;
            book.SaveAs(file);
        }

        public void Save()
        {
            if (path == null)
                throw new InvalidOperationException("The workbook has no file name; use SaveAs.");
            book.SaveAs(path);
        }

        public void Dispose()
        {
            book.Dispose();
        }
    }

    public class Sheets
    {
        private readonly XLWorkbook book;

        internal Sheets(XLWorkbook book)
        {
            this.book = book;
        }

        public int Count { get { return book.Worksheets.Count; } }

        /// <summary>A sheet by 1-based position or by name.</summary>
        public dynamic this[object Index]
        {
            get
            {
                if (Index is string)
                    return new Worksheet(book.Worksheet((string)Index));
                return new Worksheet(book.Worksheet(Convert.ToInt32(Index)));
            }
        }
    }

    public interface _Worksheet
    {
        string Name { get; set; }
        bool DisplayRightToLeft { get; set; }
        Range Cells { get; }
    }

    public class Worksheet : _Worksheet
    {
        private readonly IXLWorksheet sheet;

        internal Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public string Name { get { return sheet.Name; } set { sheet.Name = value; } }
        public bool DisplayRightToLeft { get { return sheet.RightToLeft; } set { sheet.RightToLeft = value; } }
        public Range Cells { get { return new Range(sheet.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber)); } }
    }

    public class Range
    {
        private readonly IXLRange range;

        internal Range(IXLRange range)
        {
            this.range = range;
        }

        /// <summary>The cell at 1-based row and column of this range; setting it sets the cell's value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(range.Cell(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)).AsRange()); }
            set { range.Cell(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)).Value = value; }
        }

        public Interior Interior { get { return new Interior(range); } }
    }

    public class Interior
    {
        private readonly IXLRange range;

        internal Interior(IXLRange range)
        {
            this.range = range;
        }

        /// <summary>The fill colour: a System.Drawing.Color, or an Excel colour number (0xBBGGRR).</summary>
        public object Color
        {
            get
            {
                // Unlike Excel, which gives a colour number, this getter gives a
                // System.Drawing.Color, or null when the fill is not a plain colour.
                XLColor color = range.Style.Fill.BackgroundColor;
                return color.ColorType == XLColorType.Color ? (object)color.Color : null;
            }
            set
            {
                System.Drawing.Color color;
                if (value is System.Drawing.Color)
                    color = (System.Drawing.Color)value;
                else
                {
                    int bgr = Convert.ToInt32(value);
                    color = System.Drawing.Color.FromArgb(bgr & 0xFF, (bgr >> 8) & 0xFF, (bgr >> 16) & 0xFF);
                }
                range.Style.Fill.BackgroundColor = XLColor.FromColor(color);
            }
        }
    }
}
