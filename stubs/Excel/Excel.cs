// Stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel): only the types, members
// and enum values that finance_project calls, so its exports build and run where Excel can't.
// Cells keep the values written to them (a dictionary per sheet); formatting (colours, borders,
// widths, heights, page setup) is accepted and does nothing; nothing is saved. Setting
// Application.Visible = true shows the first sheet of the newest workbook in a read-only
// window. Application.LastCreated lets a test read back what an export wrote, as
// Application.LastCreated.Workbooks[1].Worksheets[1].get_Range("A1").Value2.
// Real interop declares Application and the others as COM interfaces; here they are classes.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private readonly Workbooks workbooks;
        private bool visible;

        public Application()
        {
            workbooks = new Workbooks(this);
            SheetsInNewWorkbook = 1;
            LastCreated = this;
        }

        /// <summary>The application constructed last (test hook; the forms keep theirs in locals).</summary>
        public static Application LastCreated { get; private set; }

        public int SheetsInNewWorkbook { get; set; }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        /// <summary>Setting true shows the newest workbook's first sheet; false is only kept.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (visible)
                {
                    workbooks.ShowNewest();
                }
            }
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly Application application;
        private readonly List<Workbook> items = new List<Workbook>();

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        /// <summary>Template is ignored: the new workbook has SheetsInNewWorkbook empty sheets.</summary>
        public Workbook Add([Optional] object Template)
        {
            Workbook book = new Workbook(application.SheetsInNewWorkbook);
            items.Add(book);
            if (application.Visible)
            {
                ShowNewest();
            }
            return book;
        }

        /// <summary>1-based, as in Excel.</summary>
        public Workbook this[object Index]
        {
            get { return items[Convert.ToInt32(Index) - 1]; }
        }

        internal void ShowNewest()
        {
            if (items.Count > 0)
            {
                items[items.Count - 1].Worksheets[1].Show();
            }
        }
    }

    public class _Workbook
    {
        private readonly Sheets worksheets;

        internal _Workbook(int sheetCount)
        {
            worksheets = new Sheets(sheetCount);
        }

        public Sheets Worksheets
        {
            get { return worksheets; }
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(int sheetCount) : base(sheetCount)
        {
        }
    }

    public class Sheets
    {
        private readonly List<Worksheet> items = new List<Worksheet>();

        internal Sheets(int count)
        {
            for (int i = 0; i < Math.Max(count, 1); i++)
            {
                items.Add(new Worksheet());
            }
        }

        /// <summary>1-based sheet number.</summary>
        [IndexerName("_Default")]
        public Worksheet this[object Index]
        {
            get { return get_Item(Index); }
        }

        public Worksheet get_Item(object Index)
        {
            return items[Convert.ToInt32(Index) - 1];
        }
    }

    public class _Worksheet
    {
        private const int MaxRows = 1048576;
        private const int MaxColumns = 16384;

        // Keyed by (row, column), both 1-based; only cells that were written are here.
        private readonly Dictionary<Tuple<int, int>, object> cells = new Dictionary<Tuple<int, int>, object>();
        private readonly PageSetup pageSetup = new PageSetup();
        private SheetWindow window;

        internal _Worksheet()
        {
        }

        /// <summary>Cell1 is an address such as "A1" or "A1:D3"; Cell2, if given, is the other corner.</summary>
        public Range get_Range(object Cell1, [Optional] object Cell2)
        {
            int r1, c1, r2, c2;
            string[] parts = Convert.ToString(Cell1).Split(':');
            ParseCell(parts[0], out r1, out c1);
            ParseCell(parts[parts.Length - 1], out r2, out c2);
            if (Cell2 != null && !(Cell2 is Missing))
            {
                ParseCell(Convert.ToString(Cell2), out r2, out c2);
            }
            return new Range(this, Math.Min(r1, r2), Math.Min(c1, c2), Math.Max(r1, r2), Math.Max(c1, c2));
        }

        public PageSetup PageSetup
        {
            get { return pageSetup; }
        }

        /// <summary>All rows of the sheet.</summary>
        public Range Rows
        {
            get { return new Range(this, 1, 1, MaxRows, MaxColumns); }
        }

        internal object GetCell(int row, int column)
        {
            object value;
            cells.TryGetValue(Tuple.Create(row, column), out value);
            return value;
        }

        internal void SetCell(int row, int column, object value)
        {
            Tuple<int, int> key = Tuple.Create(row, column);
            if (value == null)
            {
                cells.Remove(key);
            }
            else
            {
                cells[key] = value;
            }
            if (window != null)
            {
                window.RefreshLater();
            }
        }

        /// <summary>A copy of the written cells, for the window.</summary>
        internal Dictionary<Tuple<int, int>, object> CopyCells()
        {
            return new Dictionary<Tuple<int, int>, object>(cells);
        }

        internal void Show()
        {
            if (window == null || window.IsDisposed)
            {
                window = new SheetWindow(this);
                window.Show();
            }
            else
            {
                window.Activate();
            }
        }

        // "A1" or "$A$1" -> row 1, column 1.
        private static void ParseCell(string address, out int row, out int column)
        {
            string text = address.Replace("$", "").Trim().ToUpperInvariant();
            int i = 0;
            column = 0;
            while (i < text.Length && text[i] >= 'A' && text[i] <= 'Z')
            {
                column = column * 26 + (text[i] - 'A' + 1);
                i++;
            }
            if (column == 0 || i == text.Length || !int.TryParse(text.Substring(i), out row) || row < 1)
            {
                throw new ArgumentException("Not a cell address: " + address);
            }
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet()
        {
        }
    }

    public class Range
    {
        private readonly _Worksheet sheet;
        private readonly int row1, column1, row2, column2;

        internal Range(_Worksheet sheet, int row1, int column1, int row2, int column2)
        {
            this.sheet = sheet;
            this.row1 = row1;
            this.column1 = column1;
            this.row2 = row2;
            this.column2 = column2;
        }

        /// <summary>The same cells.</summary>
        public Range Cells
        {
            get { return this; }
        }

        /// <summary>
        /// One cell: its value (null if empty). A block: reading gives a 1-based object[,];
        /// writing an object[,] fills the block from it, any other value goes into every cell.
        /// </summary>
        public object Value2
        {
            get
            {
                if (row1 == row2 && column1 == column2)
                {
                    return sheet.GetCell(row1, column1);
                }
                object[,] values = (object[,])Array.CreateInstance(typeof(object),
                    new int[] { row2 - row1 + 1, column2 - column1 + 1 }, new int[] { 1, 1 });
                for (int r = row1; r <= row2; r++)
                {
                    for (int c = column1; c <= column2; c++)
                    {
                        values[r - row1 + 1, c - column1 + 1] = sheet.GetCell(r, c);
                    }
                }
                return values;
            }
            set
            {
                Array values = value as Array;
                for (int r = row1; r <= row2; r++)
                {
                    for (int c = column1; c <= column2; c++)
                    {
                        if (values != null && values.Rank == 2)
                        {
                            int i = values.GetLowerBound(0) + r - row1;
                            int j = values.GetLowerBound(1) + c - column1;
                            if (i <= values.GetUpperBound(0) && j <= values.GetUpperBound(1))
                            {
                                sheet.SetCell(r, c, values.GetValue(i, j));
                            }
                        }
                        else
                        {
                            sheet.SetCell(r, c, value);
                        }
                    }
                }
            }
        }

        public object ColumnWidth
        {
            set { }
        }

        public object RowHeight
        {
            set { }
        }

        public Interior Interior
        {
            get { return new Interior(); }
        }

        public object BorderAround(object LineStyle, XlBorderWeight Weight = XlBorderWeight.xlThin,
            XlColorIndex ColorIndex = XlColorIndex.xlColorIndexAutomatic, object Color = null)
        {
            return null;
        }
    }

    public class Interior
    {
        internal Interior()
        {
        }

        public object Color
        {
            set { }
        }
    }

    public class PageSetup
    {
        internal PageSetup()
        {
        }

        public XlPaperSize PaperSize
        {
            set { }
        }

        public XlPageOrientation Orientation
        {
            set { }
        }

        public double TopMargin
        {
            set { }
        }

        public double BottomMargin
        {
            set { }
        }

        public double LeftMargin
        {
            set { }
        }

        public double RightMargin
        {
            set { }
        }
    }

    public enum XlLineStyle
    {
        xlContinuous = 1
    }

    public enum XlBorderWeight
    {
        xlMedium = -4138,
        xlThin = 2
    }

    public enum XlColorIndex
    {
        xlColorIndexAutomatic = -4105
    }

    public enum XlPaperSize
    {
        xlPaperA4 = 9
    }

    public enum XlPageOrientation
    {
        xlPortrait = 1,
        xlLandscape = 2
    }

    public enum XlRgbColor
    {
        rgbLemonChiffon = 13499135,
        rgbPaleGoldenrod = 11200750,
        rgbPaleGreen = 10025880,
        rgbTan = 9221330
    }
}
