// Stand-in for Excel's window: shows the cells written to one sheet in a plain read-only grid,
// with columns A, B, C, ... and numbered rows. Writes made while it is open show up once the
// code that made them returns to the message loop.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Excel
{
    internal partial class SheetWindow : Form
    {
        private readonly _Worksheet sheet;
        private bool refreshPending;

        public SheetWindow(_Worksheet sheet)
        {
            InitializeComponent();
            this.sheet = sheet;
        }

        private void SheetWindow_Load(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>Refills the grid once the current event handler has finished.</summary>
        public void RefreshLater()
        {
            if (!refreshPending && IsHandleCreated && !IsDisposed)
            {
                refreshPending = true;
                BeginInvoke(new MethodInvoker(FillGrid));
            }
        }

        private void FillGrid()
        {
            refreshPending = false;
            Dictionary<Tuple<int, int>, object> cells = sheet.CopyCells();
            int rows = 0;
            int columns = 0;
            foreach (Tuple<int, int> key in cells.Keys)
            {
                rows = Math.Max(rows, key.Item1);
                columns = Math.Max(columns, key.Item2);
            }

            grid.Rows.Clear();
            grid.ColumnCount = columns;
            for (int c = 0; c < columns; c++)
            {
                grid.Columns[c].HeaderText = ColumnName(c + 1);
                grid.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            if (columns > 0)
            {
                grid.RowCount = rows;
            }
            for (int r = 0; r < grid.RowCount; r++)
            {
                grid.Rows[r].HeaderCell.Value = (r + 1).ToString();
            }
            foreach (KeyValuePair<Tuple<int, int>, object> cell in cells)
            {
                grid.Rows[cell.Key.Item1 - 1].Cells[cell.Key.Item2 - 1].Value = Convert.ToString(cell.Value);
            }
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        // 1 -> "A", 27 -> "AA".
        private static string ColumnName(int column)
        {
            string name = "";
            while (column > 0)
            {
                column--;
                name = (char)('A' + column % 26) + name;
                column /= 26;
            }
            return name;
        }
    }
}
