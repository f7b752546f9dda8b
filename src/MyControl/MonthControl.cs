/*
 * Wraps a drop-down list of months from tb_month, ordered by id and bound on Load. It exposes the
 * chosen id, its full month name, and a setter that takes the id alone.
 */
using System;
using System.Data;
using System.Windows.Forms;
using finance_project.MyClass;

namespace finance_project
{
    public partial class MonthControl : UserControl
    {
        manageData mData = new manageData();

        public MonthControl()
        {
            InitializeComponent();
        }

        private void MonthControl_Load(object sender, EventArgs e)
        {
            string sql = "SELECT id, month_fname FROM tb_month ORDER BY id ASC";
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sql);
            cboMonth.ValueMember = "id";
            cboMonth.DisplayMember = "month_fname";
            cboMonth.DataSource = dt;
        }

        public string GetMonthValue
        {
            get
            {
                // Throws when nothing is selected, for example when tb_month has no rows.
                return cboMonth.SelectedValue.ToString();
            }
        }

        public string GetMonthText
        {
            get
            {
                // Unlike GetMonthValue, this does not throw when nothing is selected. It returns
                // the combo's text, which is empty in that case.
                return cboMonth.Text;
            }
        }

        public void SetMonthType(string MonthId)
        {
            // Only the id is set, and the name shown follows from the row it selects.
            cboMonth.SelectedValue = MonthId;
        }
    }
}
