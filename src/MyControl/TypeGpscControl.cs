/*
 * Wraps a drop-down list of type_gpsc rows, bound on Load in type_id order. It has a getter for
 * the selected type_id and a setter that takes both the id and the name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using finance_project.MyClass;

namespace finance_project.MyControl
{
    public partial class TypeGpscControl : UserControl
    {
        manageData mData = new manageData();

        public TypeGpscControl()
        {
            InitializeComponent();
        }

        private void TypeGpscControl_Load(object sender, EventArgs e)
        {
            string sql = "SELECT type_id, type_name FROM type_gpsc ORDER BY type_id ASC";
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sql);
            // Until Load sets this binding the list is empty, so GetTypeValue throws.
            cboTypeGpsc.ValueMember = "type_id";
            cboTypeGpsc.DisplayMember = "type_name";
            cboTypeGpsc.DataSource = dt;
        }

        public string GetTypeValue
        {
            get
            {
                // Throws when nothing is selected, for example when type_gpsc has no rows.
                return cboTypeGpsc.SelectedValue.ToString();
            }
        }

        public void SetTypeValue(string TypeId, string TypeName)
        {
            // The id picks the row, and the name set afterwards can only show as one of the listed
            // type_name entries.
            cboTypeGpsc.SelectedValue = TypeId;
            cboTypeGpsc.Text = TypeName;
        }
    }
}
