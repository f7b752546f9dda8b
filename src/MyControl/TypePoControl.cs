/*
 * Wraps a drop-down list of type_po rows, bound on Load. The rows come through QueryTypePo instead
 * of inline SQL. It has a getter for the selected id and a setter that takes the id and the detail
 * text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using finance_project.MyClass;

namespace finance_project
{
    public partial class TypePoControl : UserControl
    {
        QueryTypePo qTypePo = new QueryTypePo();

        public TypePoControl()
        {
            InitializeComponent();
        }

        private void TypePoControl_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = qTypePo.SelectAllTypePo();
            // Whatever SelectAllTypePo returns must have type_po_id and type_po_detail columns, or
            // this binding cannot find them.
            cboTypePo.ValueMember = "type_po_id";
            cboTypePo.DisplayMember = "type_po_detail";
            cboTypePo.DataSource = dt;
        }

        public string GetTypePoValue
        {
            get
            {
                // Throws when nothing is selected, for example when type_po has no rows.
                return cboTypePo.SelectedValue.ToString();
            }
        }

        public void SetTypePo(string TypePoId, string TypePoDetail)
        {
            cboTypePo.SelectedValue = TypePoId;
            cboTypePo.Text = TypePoDetail;
        }
    }
}
