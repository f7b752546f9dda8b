/*
 * A user control whose drop-down list is filled from tb_quarter, ordered by quarter_id, when the
 * control loads. The query runs through manageData.SelectByDataTable. Once the control has loaded,
 * GetQuarterID and SetQuearName read the selected id and the shown name, and SetQuarter presets
 * both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using finance_project.MyClass;
using System.Data.SqlClient;

namespace finance_project.MyControl
{
    public partial class QuarterControl : UserControl
    {
        manageData mData = new manageData();
        StringBuilder sb = new StringBuilder();

        public QuarterControl()
        {
            InitializeComponent();
        }

        private void QuarterControl_Load(object sender, EventArgs e)
        {
            // Emptying the reused builder keeps a repeated Load from appending to the earlier
            // query text.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT quarter_id, quarter_name FROM tb_quarter");
            sb.Append(" ORDER BY quarter_id ASC");

            DataTable dtGet = new DataTable();
            dtGet = mData.SelectByDataTable(sb.ToString());

            cboQuarter.ValueMember = "quarter_id";
            cboQuarter.DisplayMember = "quarter_name";
            cboQuarter.DataSource = dtGet;
        }

        public string GetQuarterID
        {
            get
            {
                // Needs a selection, because SelectedValue is null before binding and ToString
                // would then throw.
                return (string)cboQuarter.SelectedValue.ToString();
            }
        }

        public string SetQuearName
        {
            get
            {
                return (string)cboQuarter.Text;
            }
        }

        public void SetQuarter(string quarter_id, string quarter_name)
        {
            cboQuarter.SelectedValue = quarter_id;
            cboQuarter.Text = quarter_name;
        }
    }
}
