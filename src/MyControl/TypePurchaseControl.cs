/*
 * Offers a pick list of purchase types. The load handler fills the combo box from type_purchase,
 * using type_p_id as each item's value and type_p_name as its text. GetTypeValue reads the chosen
 * id back and SetTypeValue preselects an entry, so both depend on the load handler having bound
 * the list first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using finance_project.MyClass;

namespace finance_project.MyControl
{
    public partial class TypePurchaseControl : UserControl
    {
        manageData mData = new manageData();

        public TypePurchaseControl()
        {
            InitializeComponent();
        }

        private void TypePurchaseControl_Load(object sender, EventArgs e)
        {
            // po_main.type_purchase holds type_purchase.type_p_id; this is not the type_purchasing list
            // of TypePurchasingControl (tb_plan_purchase).
            string sql = "SELECT type_p_id, type_p_name FROM type_purchase ORDER BY type_p_id ASC";
            DataTable dt = new DataTable();
            // The empty table made above is replaced by the query result. Both member names are
            // set before DataSource so that the bound items use those columns.
            dt = mData.SelectByDataTable(sql);
            cboTypePurchase.ValueMember = "type_p_id";
            cboTypePurchase.DisplayMember = "type_p_name";
            cboTypePurchase.DataSource = dt;
        }

        public string GetTypeValue
        {
            get
            {
                // Throws when nothing is selected, for example when type_purchase has no rows.
                return cboTypePurchase.SelectedValue.ToString();
            }
        }

        public void SetTypeValue(string TypeId, string TypeName)
        {
            cboTypePurchase.SelectedValue = TypeId;
            cboTypePurchase.Text = TypeName;
        }
    }
}
