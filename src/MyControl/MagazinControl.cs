/*
 * Wraps a drop-down list of magazine types from the magazine_type table, loaded on the control's
 * Load. It offers a getter for the chosen id and a setter that takes both the id and the name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using finance_project.MyClass;

namespace finance_project.MyControl
{
    public partial class MagazinControl : UserControl
    {
        manageData mData = new manageData();

        public MagazinControl()
        {
            InitializeComponent();
        }

        private void MagazinControl_Load(object sender, EventArgs e)
        {
            string sql = "SELECT magazine_type_id, magazine_type_name FROM magazine_type ORDER BY magazine_type_id ASC";
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sql);
            // Before Load binds this table the list is empty, so GetMagazineTypeID throws on its
            // null SelectedValue.
            cboMagazineType.ValueMember = "magazine_type_id";
            cboMagazineType.DisplayMember = "magazine_type_name";
            cboMagazineType.DataSource = dt;
        }

        public string GetMagazineTypeID
        {
            get
            {
                // Throws when nothing is selected, for example when magazine_type has no rows.
                return cboMagazineType.SelectedValue.ToString();
            }
        }

        public void SetMagazineType(string MagazineTypeId, string MagazineTypeName)
        {
            // The id selects the row, and the name assigned next can only show as one of the
            // listed magazine_type_name entries.
            cboMagazineType.SelectedValue = MagazineTypeId;
            cboMagazineType.Text = MagazineTypeName;
        }
    }
}
