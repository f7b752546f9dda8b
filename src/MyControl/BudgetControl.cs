/*
 * Wraps a drop-down list of budget types from ref_budget, bound when the control loads, and
 * exposes the selected budget_id, its short name and a setter for both.
 */
using System;
using System.Data;
using System.Windows.Forms;
using finance_project.MyClass;

namespace finance_project
{
    public partial class BudgetControl : UserControl
    {
        manageData mData = new manageData();

        public BudgetControl()
        {
            InitializeComponent();
        }

        private void BudgetControl_Load(object sender, EventArgs e)
        {
            string sql = "SELECT budget_id, budget_sname FROM ref_budget ORDER BY budget_id ASC";
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sql);
            // Until the first Load runs this binding, the list is empty, so GetBudgetType throws
            // and GetBudgetText returns an empty string.
            cboBudget.ValueMember = "budget_id";
            cboBudget.DisplayMember = "budget_sname";
            cboBudget.DataSource = dt;
        }

        public string GetBudgetType
        {
            get
            {
                // Throws when nothing is selected, for example when ref_budget has no rows.
                return cboBudget.SelectedValue.ToString();
            }
        }

        public string GetBudgetText
        {
            get
            {
                return cboBudget.Text;
            }
        }

        public void SetBudgetType(string BudgetId, string BudgetName)
        {
            // The id picks the row. The name then goes through Text, which in a drop-down list can
            // only show one of the listed budget_sname entries.
            cboBudget.SelectedValue = BudgetId;
            cboBudget.Text = BudgetName;
        }
    }
}
