/*
 * Shows supply types from type_supply in a drop-down list when the control loads. It binds
 * supply_id as each item's value and supply_name as its text. GetTypeValue and GetTypeText read
 * the current choice, and SetTypeValue selects an item by id and then by text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using finance_project.MyClass;

namespace finance_project.MyControl
{
    public partial class supplyControl : UserControl
    {
        manageData mData = new manageData();
        public supplyControl()
        {
            InitializeComponent();
        }

        private void supplyControl_Load(object sender, EventArgs e)
        {
            string sql = "SELECT supply_id, supply_name FROM type_supply ORDER BY supply_id ASC";
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sql);
            cboTypeSupply.DataSource = dt;
            cboTypeSupply.ValueMember = "supply_id";
            cboTypeSupply.DisplayMember = "supply_name";
        }

        public string GetTypeValue
        {
            get
            {
                // Needs a selected item, because SelectedValue is null before the list is bound or
                // when it is empty.
                return cboTypeSupply.SelectedValue.ToString();
            }
        }
         public string GetTypeText
        {
            get
            {
                return cboTypeSupply.Text;
            }
        }

        public void SetTypeValue(string TypeId, String TypeName)
        {
            // The id picks the matching row. Because the style is DropDownList, the text
            // assignment only selects an item whose shown text equals it.
            cboTypeSupply.SelectedValue = TypeId;
            cboTypeSupply.Text = TypeName;
        }

    }
}
