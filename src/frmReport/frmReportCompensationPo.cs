/*
 * Shows one compensation claim memo in a Crystal Reports viewer, built from the compensation_po
 * row of a set and its po_main, project, budget, plan, owner, approver and activity data. On load
 * the department and activity lists are filled, and when the form was opened with a year, that
 * set's report is shown at once. Otherwise the user picks a year, department and activity and
 * types a set number, then searches with the button or Enter. Every search runs ShowReport, which
 * queries the joined rows, copies them into a fixed-column table with formatted dates and hands it
 * to rptDetailCompensation.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using finance_project.MyClass;
using finance_project.MyReport;

namespace finance_project.frmReport
{
    /// <summary>
    /// Compensation claim memo (แบบบันทึกขอเบิกค่าตอบแทน) of a compensation set: po_main with its
    /// compensation_po row, found by year, activity and set number (the filter of
    /// SelectCompensationPo.QueryPoCompenId), and printed through rptDetailCompensation.
    /// </summary>
    public partial class frmReportCompensationPo : Form
    {
        /// <summary>
        /// Used only to fill the department list.
        /// </summary>
        private manageData mData = new manageData();
        /// <summary>
        /// Supplies the connection that ShowReport's data adapter fills from.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Values passed in by the caller, used once on load; later searches read the on-screen
        /// controls.
        /// </summary>
        private string yr_id, subdept_id, po_id_dept;

        /// <summary>
        /// The parameters are the year, activity and set number used for the report shown on
        /// load; an empty year opens the form without a report.
        /// </summary>
        public frmReportCompensationPo(string syr_id, string ssubdept_id, string spo_id_dept)
        {
            InitializeComponent();
            yr_id = syr_id;
            subdept_id = ssubdept_id;
            po_id_dept = spo_id_dept;
        }

        private void frmReportCompensationPo_Load(object sender, EventArgs e)
        {
            // Departments must be bound first, because ShowActivity reads the selected department
            // to pick the activities.
            ShowDept();
            ShowActivity();
            // An empty year means the form was opened for browsing, so nothing is queried until
            // the user searches.
            if (yr_id != "")
            {
                txtPoIdDept.Text = po_id_dept;
                ShowReport(yr_id, subdept_id, po_id_dept);
            }
        }

        private void ShowDept()
        {
            DataTable dt = mData.SelectByDataTable("SELECT dept_id, department FROM ref_dept ORDER BY dept_id");
            // ValueMember is set before DataSource so that SelectedValue is already a dept_id when
            // the binding selects the first row.
            cboDept.ValueMember = "dept_id";
            cboDept.DisplayMember = "department";
            cboDept.DataSource = dt;
        }

        private void ShowActivity()
        {
            // With no department selected (for example an empty ref_dept), the activity list is
            // left as it was.
            if (cboDept.SelectedValue == null)
                return;
            QuerySubDept qActivity = new QuerySubDept();
            DataTable dtActivity = qActivity.QuerySubDeptByDept(cboDept.SelectedValue.ToString());
            cboActivity.ValueMember = "activity_id";
            cboActivity.DisplayMember = "activity_name";
            cboActivity.DataSource = dtActivity;
        }

        /// <summary>
        /// Keeps the activity list in step with the chosen department.
        /// </summary>
        private void cboDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowActivity();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // With no activity selected the empty string is sent, and the LIKE filter then matches
            // every project.
            string activity_id = cboActivity.SelectedValue == null ? "" : cboActivity.SelectedValue.ToString();
            ShowReport(cboYear.GetYearValue, activity_id, txtPoIdDept.Text);
        }

        private void txtPoIdDept_KeyDown(object sender, KeyEventArgs e)
        {
            // The sender and event arguments are not used by btnSearch_Click, so nulls can be
            // passed.
            if (e.KeyCode == Keys.Return)
                btnSearch_Click(null, null);
        }

        /// <summary>
        /// Runs the query for one set number and shows the result; zero matches still produce a
        /// report, just with no rows. The parameters shadow the fields of the same name.
        /// </summary>
        private void ShowReport(string yr_id, string subdept_id, string po_id_dept)
        {
            this.Cursor = Cursors.WaitCursor;
            CurrentDate cDate = new CurrentDate();

            // The column order here must match the dr[0] to dr[21] indexes used in the copy loop
            // below, since cells are set by position.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("ref_project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("project_name", typeof(string)));
            dt.Columns.Add(new DataColumn("budget_sname", typeof(string)));
            dt.Columns.Add(new DataColumn("plan_name", typeof(string)));
            dt.Columns.Add(new DataColumn("po_date", typeof(string)));
            dt.Columns.Add(new DataColumn("own_name", typeof(string)));
            dt.Columns.Add(new DataColumn("position", typeof(string)));
            dt.Columns.Add(new DataColumn("po_object", typeof(string)));
            // The two money columns are typed as double so the report receives numbers rather than
            // text.
            dt.Columns.Add(new DataColumn("money_po", typeof(double)));
            dt.Columns.Add(new DataColumn("money", typeof(double)));
            dt.Columns.Add(new DataColumn("book_id", typeof(string)));
            dt.Columns.Add(new DataColumn("date_book", typeof(string)));
            dt.Columns.Add(new DataColumn("date_start", typeof(string)));
            dt.Columns.Add(new DataColumn("date_end", typeof(string)));
            dt.Columns.Add(new DataColumn("total_date", typeof(string)));
            dt.Columns.Add(new DataColumn("paid_to", typeof(string)));
            dt.Columns.Add(new DataColumn("type_po_id", typeof(string)));
            dt.Columns.Add(new DataColumn("approveName", typeof(string)));
            dt.Columns.Add(new DataColumn("approvePosition", typeof(string)));
            dt.Columns.Add(new DataColumn("project_activities_id", typeof(string)));
            dt.Columns.Add(new DataColumn("project_activities_name", typeof(string)));

            // The set number must match exactly; the year is a prefix of project_id and the
            // activity may sit anywhere in it, so an empty activity matches every project.
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT compensation_po.po_id_dept, compensation_po.ref_project_id, project_main.project_name, ref_budget.budget_sname");
            sb.Append(", ref_plan.plan_name, po_main.po_date");
            // Owner and approver names are built from the prefix, first name and surname of two
            // separate tb_person joins.
            sb.Append(", tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name, compensation_po.position");
            sb.Append(", po_main.po_object, po_main.money_po, project_main.money, po_main.book_id, compensation_po.date_book");
            sb.Append(", compensation_po.date_start, compensation_po.date_end, compensation_po.total_date, compensation_po.paid_to, compensation_po.type_po_id");
            sb.Append(", tb_prefix_1.PREFIX_NAME + '' + tb_person_1.T_NAME + ' ' + tb_person_1.T_SURNAME AS approveName");
            sb.Append(", ref_admin_position.ADMIN_NAME AS approvePosition, po_main.project_activities_id, tb_project_activities.project_activities_name");
            // The join needs both the set number and the project, so a set number reused in
            // another project is not mixed in.
            sb.Append(" FROM compensation_po INNER JOIN po_main ON compensation_po.po_id_dept = po_main.po_id_dept AND compensation_po.ref_project_id = po_main.project_id");
            sb.Append(" INNER JOIN project_main ON po_main.project_id = project_main.project_id");
            sb.Append(" LEFT OUTER JOIN ref_budget ON project_main.budget_id = ref_budget.budget_id");
            sb.Append(" LEFT OUTER JOIN ref_plan ON project_main.plan_id = ref_plan.plan_id AND project_main.yr_id = ref_plan.yr_id");
            sb.Append(" LEFT OUTER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID");
            sb.Append(" LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" LEFT OUTER JOIN tb_person AS tb_person_1 ON po_main.approve_pc = tb_person_1.CITIZEN_ID");
            sb.Append(" LEFT OUTER JOIN tb_prefix AS tb_prefix_1 ON tb_person_1.PREFIX_ID = tb_prefix_1.PREFIX_ID");
            sb.Append(" LEFT OUTER JOIN ref_admin_position ON tb_person_1.ADMIN_POSITION_ID = ref_admin_position.ADMIN_ID");
            sb.Append(" LEFT OUTER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id");
            // The activity name is matched within the same project, as activity ids are paired
            // with ref_project_id.
            sb.Append(" AND po_main.project_id = tb_project_activities.ref_project_id");
            sb.Append(" WHERE (po_main.project_id LIKE @yr_id + '%') AND (po_main.project_id LIKE '%' + @subdept_id + '%')");
            sb.Append(" AND (po_main.po_id_dept = @po_id_dept)");

            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            // Nulls become empty strings, and an empty year or activity turns its LIKE into a
            // match-all, e.g. @yr_id '' gives LIKE '%'.
            da.SelectCommand.Parameters.AddWithValue("@yr_id", yr_id ?? "");
            da.SelectCommand.Parameters.AddWithValue("@subdept_id", subdept_id ?? "");
            da.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
            DataTable dtPo = new DataTable();
            // Fill opens and closes the connection itself when it is closed.
            da.Fill(dtPo);

            // Fields from LEFT OUTER JOINs that found no row come back as DBNull, and ToString
            // turns them into empty strings.
            foreach (DataRow dataPo in dtPo.Rows)
            {
                DataRow dr = dt.NewRow();
                dr[0] = dataPo["po_id_dept"].ToString();
                dr[1] = dataPo["ref_project_id"].ToString();
                dr[2] = dataPo["project_name"].ToString();
                dr[3] = dataPo["budget_sname"].ToString();
                dr[4] = dataPo["plan_name"].ToString();
                // Empty dates are not converted and the cell stays null.
                if (dataPo["po_date"].ToString() != "")
                    dr[5] = cDate.SelectLongTextDate(dataPo["po_date"].ToString());
                dr[6] = dataPo["own_name"].ToString();
                dr[7] = dataPo["position"].ToString();
                dr[8] = dataPo["po_object"].ToString();
                // money_po is copied without an empty check, unlike money just below.
                dr[9] = Convert.ToDouble(dataPo["money_po"].ToString());
                // A missing project amount leaves the cell null rather than zero.
                if (dataPo["money"].ToString() != "")
                    dr[10] = Convert.ToDouble(dataPo["money"].ToString());
                dr[11] = dataPo["book_id"].ToString();
                if (dataPo["date_book"].ToString() != "")
                    dr[12] = cDate.SelectLongTextDate(dataPo["date_book"].ToString());
                if (dataPo["date_start"].ToString() != "")
                    dr[13] = cDate.SelectLongTextDate(dataPo["date_start"].ToString());
                if (dataPo["date_end"].ToString() != "")
                    dr[14] = cDate.SelectLongTextDate(dataPo["date_end"].ToString());
                dr[15] = dataPo["total_date"].ToString();
                dr[16] = dataPo["paid_to"].ToString();
                dr[17] = dataPo["type_po_id"].ToString();
                dr[18] = dataPo["approveName"].ToString();
                dr[19] = dataPo["approvePosition"].ToString();
                dr[20] = dataPo["project_activities_id"].ToString();
                dr[21] = dataPo["project_activities_name"].ToString();
                dt.Rows.Add(dr);
            }

            // The report is given the freshly built table, so its fields read these column names.
            rptDetailCompensation rpt = new rptDetailCompensation();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            // Restores the cursor set at the start of the method.
            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
