/*
 * Shows purchasing types from type_purchasing in a drop-down list, loaded when the control's Load
 * event fires. The query runs through manageData.SelectByDataTable, and the result table is bound
 * with type_id as each item's value and type_name as its shown text. Callers read the current
 * choice through GetTypeID and GetTypeName, or preset it with SetTypePurchase.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using finance_project.MyClass;

namespace finance_project.MyControl
{
    public partial class TypePurchasingControl : UserControl
    {
        manageData mData = new manageData();
        StringBuilder sb = new StringBuilder();
        public TypePurchasingControl()
        {
            InitializeComponent();

        }

        private void TypePurchasingControl_Load(object sender, EventArgs e)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT type_id, type_name FROM type_purchasing");
            sb.Append(" ORDER BY type_id ASC");
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());
            // ValueMember and DisplayMember are set before DataSource, so the items show type_name
            // as soon as they are bound.
            cboPurchasing.ValueMember = "type_id";
            cboPurchasing.DisplayMember = "type_name";
            cboPurchasing.DataSource = dt;
        }

        public string GetTypeID
        {
            get
            {
                // Needs a selected item: SelectedValue is null before Load binds the list or when
                // the table has no rows.
                return cboPurchasing.SelectedValue.ToString();
            }
        }

        public string GetTypeName
        {
            get
            {
                return cboPurchasing.Text;
            }
        }

        public void SetTypePurchase(string type_id, string type_name)
        {
            cboPurchasing.SelectedValue = type_id;
            cboPurchasing.Text = type_name;
        }
    }
}
