/*
 * Wraps a drop-down list of public-utility types from tb_type_publicutility, bound on Load in id
 * order, with a getter for the selected id and a setter by id. QueryPublicUtility reads the same
 * table to turn an id back into its name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using finance_project.MyClass;

namespace finance_project.MyControl
{
    public partial class PublicUtilityControl : UserControl
    {
        manageData mData = new manageData();

        public PublicUtilityControl()
        {
            InitializeComponent();
        }

        private void PublicUtilityControl_Load(object sender, EventArgs e)
        {
            string sql = "SELECT id_type_publicutility, name_type_publicutility FROM tb_type_publicutility ORDER BY id_type_publicutility ASC";
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sql);
            // GetPublicUtilityID returns id_type_publicutility, and name_type_publicutility is the
            // text shown.
            cboPublicUtility.ValueMember = "id_type_publicutility";
            cboPublicUtility.DisplayMember = "name_type_publicutility";
            cboPublicUtility.DataSource = dt;
        }

        public string GetPublicUtilityID
        {
            get
            {
                // Throws when nothing is selected, for example when tb_type_publicutility has no rows.
                return cboPublicUtility.SelectedValue.ToString();
            }
        }

        public void SetPublicUtility(string PublicUtilityId)
        {
            // Selection is by id only, and the name shown follows from the selected row.
            cboPublicUtility.SelectedValue = PublicUtilityId;
        }
    }
}
