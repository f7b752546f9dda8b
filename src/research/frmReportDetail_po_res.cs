/*
 * Lists every research-grant instalment of one budget year in a report viewer on demand. Load
 * opens the form's connection and leaves it open. Each click of the search button runs ShowReport,
 * which queries by the year from cboYear and copies the rows into a DataTable with a running
 * number and formatted dates. It then either binds that table to a new rptReportDetailPo_res or
 * clears the viewer and warns when nothing matched. The query and table follow
 * frmReportDetailPo_Research except for the po_main join, the filter and the sort order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project.research
{
    /// <summary>
    /// Research-grant disbursement report (frmMain, munuReport_detail_po_res): every grant
    /// instalment paid through a research PO (tb_detail_po_res) in the chosen budget year, with
    /// its PO date (po_main) and grant (ref_own_research), on rptReportDetailPo_res with the same
    /// columns as frmReportDetailPo_Research.
    /// </summary>
    public partial class frmReportDetail_po_res : Form
    {
        /// <summary>
        /// One connection per form, opened in Load and reused by every search.
        /// </summary>
        db_connect conn = new db_connect();

        public frmReportDetail_po_res()
        {
            InitializeComponent();
        }

        private void frmReportDetail_po_res_Load(object sender, EventArgs e)
        {
            // Closing first means Open below never runs on an already open connection, which
            // SqlConnection rejects with an InvalidOperationException.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
        }

        /// <summary>
        /// Searches run only from this button, which the user can reach only after Load has opened
        /// the connection.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        void ShowReport()
        {
            this.Cursor = Cursors.WaitCursor;

            finance_project.MyClass.CurrentDate sDate = new MyClass.CurrentDate();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT tb_detail_po_res.ref_po_id_dept, tb_detail_po_res.ref_project_id, po_main.po_date, tb_detail_po_res.ref_res_id,");
            sb.Append(" tb_detail_po_res.res_name, ref_own_research.res_name AS res_title, type_research_budget.res_budget_name,");
            sb.Append(" tb_detail_po_res.period_num, tb_detail_po_res.period_money, tb_detail_po_res.money_less, tb_detail_po_res.money_get,");
            sb.Append(" tb_detail_po_res.date_sent");
            // INNER JOIN here, unlike the single-PO form's LEFT JOIN, drops any line whose PO id
            // and project id match no po_main row.
            sb.Append(" FROM tb_detail_po_res INNER JOIN po_main ON tb_detail_po_res.ref_po_id_dept = po_main.po_id_dept");
            sb.Append(" AND tb_detail_po_res.ref_project_id = po_main.project_id");
            sb.Append(" LEFT OUTER JOIN ref_own_research ON tb_detail_po_res.ref_res_id = ref_own_research.res_id");
            sb.Append(" LEFT OUTER JOIN type_research_budget ON ref_own_research.res_type_budget = type_research_budget.res_budget_id");
            // The first two characters of a project id are its budget year.
            sb.Append(" WHERE tb_detail_po_res.ref_project_id LIKE @year + '%'");
            // Sorting by grant id first keeps each grant's instalments together, and id orders
            // them within the grant: grant ids B, A, B with ids 1, 2, 3 come out as A-2, B-1, B-3.
            sb.Append(" ORDER BY tb_detail_po_res.ref_res_id ASC, tb_detail_po_res.id ASC");

            // Cells are filled by index below, so this column order has to match drD[0] to
            // drD[12]; column 0 holds the running number.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ลำดับ", typeof(string)));
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("po_date", typeof(string)));
            dt.Columns.Add(new DataColumn("res_id", typeof(string)));
            dt.Columns.Add(new DataColumn("res_name", typeof(string)));
            dt.Columns.Add(new DataColumn("res_title", typeof(string)));
            dt.Columns.Add(new DataColumn("res_budget_name", typeof(string)));
            dt.Columns.Add(new DataColumn("period_num", typeof(string)));
            dt.Columns.Add(new DataColumn("period_money", typeof(double)));
            dt.Columns.Add(new DataColumn("money_less", typeof(double)));
            dt.Columns.Add(new DataColumn("money_get", typeof(double)));
            dt.Columns.Add(new DataColumn("date_sent", typeof(string)));

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            // The value is joined to '%' in the SQL, so it works as a prefix: "ab" matches "ab123"
            // but not "xab1", and any % or _ inside it also acts as a wildcard.
            cmd.Parameters.AddWithValue("@year", cboYear.GetYearValue);
            SqlDataReader dr = cmd.ExecuteReader();
            // The running number spans the whole year and does not restart for each grant.
            int i = 1;
            while (dr.Read())
            {
                DataRow drD = dt.NewRow();
                drD[0] = i.ToString();
                drD[1] = dr["ref_po_id_dept"].ToString();
                drD[2] = dr["ref_project_id"].ToString();
                drD[3] = sDate.SelectLongTextDate(dr["po_date"].ToString());
                drD[4] = dr["ref_res_id"].ToString();
                drD[5] = dr["res_name"].ToString();
                drD[6] = dr["res_title"].ToString();
                drD[7] = dr["res_budget_name"].ToString();
                drD[8] = dr["period_num"].ToString();
                drD[9] = Convert.ToDouble(dr["period_money"]);
                drD[10] = Convert.ToDouble(dr["money_less"]);
                drD[11] = Convert.ToDouble(dr["money_get"]);
                drD[12] = sDate.SelectLongTextDate(dr["date_sent"].ToString());
                dt.Rows.Add(drD);
                i++;
            }
            // The reader must be closed before the next search runs a command on the same
            // connection, since by default one SqlConnection serves one open reader at a time.
            dr.Close();
            // The cursor is reset before the empty-result check so the warning dialog does not
            // appear under the wait cursor.
            this.Cursor = Cursors.Default;

            if (dt.Rows.Count > 0)
            {
                finance_project.MyReport.rptReportDetailPo_res rpt = new finance_project.MyReport.rptReportDetailPo_res();
                rpt.SetDataSource(dt);
                crystalReportViewer1.ReportSource = rpt;
            }
            else
            {
                // Clearing ReportSource removes the previous search's report, so a year with no
                // rows does not leave another year's data on screen.
                crystalReportViewer1.ReportSource = null;
                MessageBox.Show("ไม่พบข้อมูลที่ค้นหา", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
