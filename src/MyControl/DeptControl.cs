/*
 * Wraps a drop-down list of departments from ref_dept, bound on the control's Load in dept_id
 * order, and exposes the selected dept_id. It has no setter, unlike BudgetControl.
 */
using System;
using System.Data;
using System.Windows.Forms;
using finance_project.MyClass;

namespace finance_project
{
    public partial class DeptControl : UserControl
    {
        manageData mData = new manageData();

        public DeptControl()
        {
            InitializeComponent();
        }

        private void DeptControl_Load(object sender, EventArgs e)
        {
            string sql = "SELECT dept_id, department FROM ref_dept ORDER BY dept_id ASC";
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sql);
            // GetDept reads back dept_id, and department is the text shown in the list.
            cboDept.ValueMember = "dept_id";
            cboDept.DisplayMember = "department";
            cboDept.DataSource = dt;
        }

        public string GetDept
        {
            get
            {
                // Throws when nothing is selected, for example when ref_dept has no rows.
                return cboDept.SelectedValue.ToString();
            }
        }
    }
}
