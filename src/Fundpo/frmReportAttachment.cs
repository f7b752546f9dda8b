/*
 * Reads the detail lines of one fund PO from SQL Server, reshapes them into a DataTable whose
 * columns match the report, and shows that report in the viewer. The constructor only stores the
 * keys. The Load handler opens the shared connection and then calls ShowReport, which queries,
 * copies each row column by column and binds the report in one pass.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project.Fundpo
{
    /// <summary>
    /// Prints the attachment of a fund PO (frmDetailPo_fund's attachment button): its detail lines
    /// (tb_detail_fund) with the vendor and bill recorded for each line at the goods check
    /// (tb_detail_check_fund, tb_parties). The rows go to the fund item-list report
    /// rptReportCheck_fund with the same columns as frmReportCheck_fund; the check columns stay
    /// empty here.
    /// </summary>
    public partial class frmReportAttachment : Form
    {
        /// <summary>
        /// ProjectID and PoIdDept together pick the PO whose lines are printed; they feed the two
        /// query parameters.
        /// </summary>
        String id_login, ProjectID, PoIdDept;
        db_connect conn = new db_connect();

        public frmReportAttachment(String sid_log, String gproject_id, String gpo_id_dept)
        {
            InitializeComponent();

            this.id_login = sid_log;
            this.ProjectID = gproject_id;
            this.PoIdDept = gpo_id_dept;
        }

        private void frmReportAttachment_Load(object sender, EventArgs e)
        {
            // SqlConnection.Open throws on a connection that is already open, so it is closed
            // first and Open always starts from a closed state.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            // An empty project key skips the query and leaves the viewer blank; a null key is not
            // equal to "" and still runs, with the parameters then sent as "".
            if (ProjectID != "")
            {
                this.ShowReport();
            }
        }

        void ShowReport()
        {
            this.Cursor = Cursors.WaitCursor;

            finance_project.MyClass.CurrentDate sDate = new MyClass.CurrentDate();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT tb_detail_fund.project_id, tb_detail_fund.po_id_dept, tb_detail_fund.detail, tb_detail_fund.money_fact,");
            sb.Append(" tb_detail_fund.id_detail_fund, tb_parties.parties_name, tb_detail_check_fund.bill_id, tb_detail_check_fund.bill_num,");
            sb.Append(" tb_detail_check_fund.bill_date, tb_detail_check_fund.date_receive");
            // The left joins keep lines that have no check record yet; for those the vendor and
            // bill fields come back as DBNull and ToString turns them into "". A line with two
            // check rows is listed twice.
            sb.Append(" FROM tb_detail_fund LEFT OUTER JOIN tb_detail_check_fund ON tb_detail_fund.id_detail_fund = tb_detail_check_fund.id_detail_fund");
            sb.Append(" LEFT OUTER JOIN tb_parties ON tb_detail_check_fund.parties_id = tb_parties.parties_id");
            sb.Append(" WHERE (tb_detail_fund.project_id = @project_id) AND (tb_detail_fund.po_id_dept = @po_id_dept)");
            sb.Append(" ORDER BY tb_detail_fund.id_detail_fund ASC");

            // The columns are filled by position below (drD[0] to drD[12]), so their order here
            // must match those indexes; inserting a column shifts every one after it.
            DataTable dtDetail = new DataTable();
            dtDetail.Columns.Add(new DataColumn("project_id", typeof(string)));
            dtDetail.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dtDetail.Columns.Add(new DataColumn("parties_name", typeof(string)));
            dtDetail.Columns.Add(new DataColumn("bill_id", typeof(string)));
            dtDetail.Columns.Add(new DataColumn("bill_num", typeof(string)));
            dtDetail.Columns.Add(new DataColumn("bill_date", typeof(string)));
            dtDetail.Columns.Add(new DataColumn("date_receive", typeof(string)));
            dtDetail.Columns.Add(new DataColumn("detail", typeof(string)));
            dtDetail.Columns.Add(new DataColumn("money_fact", typeof(double)));
            dtDetail.Columns.Add(new DataColumn("checkName", typeof(string)));
            dtDetail.Columns.Add(new DataColumn("type_check_id", typeof(string)));
            dtDetail.Columns.Add(new DataColumn("type_check_name", typeof(string)));
            dtDetail.Columns.Add(new DataColumn("id_detail_fund", typeof(string)));

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            // AddWithValue with a null value leaves the parameter unsupplied and the command
            // fails, so null is replaced by an empty string.
            cmd.Parameters.AddWithValue("@project_id", ProjectID ?? "");
            cmd.Parameters.AddWithValue("@po_id_dept", PoIdDept ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow drD = dtDetail.NewRow();
                drD[0] = dr["project_id"].ToString();
                drD[1] = dr["po_id_dept"].ToString();
                drD[2] = dr["parties_name"].ToString();
                drD[3] = dr["bill_id"].ToString();
                drD[4] = dr["bill_num"].ToString();
                drD[5] = sDate.SelectLongTextDate(dr["bill_date"].ToString());
                drD[6] = sDate.SelectLongTextDate(dr["date_receive"].ToString());
                drD[7] = dr["detail"].ToString();
                drD[8] = Convert.ToDouble(dr["money_fact"]);
                drD[9] = "";
                drD[10] = "";
                drD[11] = "";
                drD[12] = dr["id_detail_fund"].ToString();
                dtDetail.Rows.Add(drD);
            }
            // The reader holds the connection until closed, so it is released before the report is
            // built while the connection itself stays open.
            dr.Close();

            finance_project.MyReport.rptReportCheck_fund rpt = new finance_project.MyReport.rptReportCheck_fund();
            rpt.SetDataSource(dtDetail);
            crystalReportViewer1.ReportSource = rpt;

            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
