// Stand-in for Crystal Reports (CrystalDecisions.Windows.Forms.CrystalReportViewer): a UserControl
// that shows the rows of its ReportSource's data (the DataTable, or the first table of the DataSet,
// given to SetDataSource) in a plain read-only DataGridView. No layout, no printing, no export.
// ActiveViewIndex, DisplayGroupTree, SelectionFormula and ViewTimeSelectionFormula are only kept
// for the Designer code that sets them.
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly DataGridView grid;
        private object reportSource;

        public CrystalReportViewer()
        {
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            grid.ColumnAdded += new DataGridViewColumnEventHandler(grid_ColumnAdded);
            Controls.Add(grid);
        }

        /// <summary>The grid that shows the report's rows.</summary>
        public DataGridView Grid
        {
            get { return grid; }
        }

        /// <summary>A ReportDocument; setting it shows the data the report was given.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ShowData();
            }
        }

        public int ActiveViewIndex { get; set; }

        public bool DisplayGroupTree { get; set; }

        public string SelectionFormula { get; set; }

        public string ViewTimeSelectionFormula { get; set; }

        private void ShowData()
        {
            ReportDocument report = reportSource as ReportDocument;
            object data = report == null ? null : report.DataSource;
            DataSet ds = data as DataSet;
            if (ds != null)
            {
                data = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            grid.DataSource = null;
            grid.DataSource = data;
        }

        private void grid_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            // The forms often put pre-formatted text into double columns, which DataTable turns
            // back into numbers, so numbers are formatted here.
            Type t = e.Column.ValueType;
            if (t == typeof(double) || t == typeof(decimal) || t == typeof(float))
            {
                e.Column.DefaultCellStyle.Format = "#,##0.00";
                e.Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }
    }
}
