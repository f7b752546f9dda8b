using System.Drawing;
using System.Windows.Forms;

namespace finance_project.MyClass
{
    /// <summary>
    /// The common look of the program's list grids. It is applied after DataSource is set; the
    /// callers then set their own column widths and alignments.
    /// </summary>
    class MyStyle
    {
        public void SetDataGridView(DataGridView dg)
        {
            // The grids only show query results and are picked from by double-click or Enter,
            // so nothing is edited, added or deleted in them.
            dg.ReadOnly = true;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.AlternatingRowsDefaultCellStyle.BackColor = Color.AliceBlue;
        }
    }
}
