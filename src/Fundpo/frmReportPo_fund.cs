/*
 * Shows a fund PO's memo in a Crystal Reports viewer. The constructor keeps the login and the two
 * PO keys, and Load reopens the form's connection and calls ShowReport when a project id is set.
 * ShowReport runs one query that repeats the PO header on every detail line. It copies each row
 * into a DataTable whose columns the report reads, with dates as Thai text and the amount as
 * grouped text, then binds the table to the viewer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project.Fundpo
{
    /// <summary>
    /// Prints the memo of a fund PO (frmDetailPo_fund's print button): the header written by
    /// frmpo_fundPerform (tb_po_fund, po_main) with one row per detail line of tb_detail_fund and
    /// its legal rule (tb_rule_fund), on the fund memo report rptReportPublic_fund.
    /// </summary>
    public partial class frmReportPo_fund : Form
    {
        /// <summary>
        /// ProjectID and PoIdDept select the PO; ShowReport sends a null key to the query as empty
        /// text.
        /// </summary>
        String id_login, ProjectID, PoIdDept;
        db_connect conn = new db_connect();

        public frmReportPo_fund(String sid_log, String gproject_id, String gpo_id_dept)
        {
            InitializeComponent();

            this.id_login = sid_log;
            this.ProjectID = gproject_id;
            this.PoIdDept = gpo_id_dept;
        }

        /// <summary>
        /// Closing first keeps Open from failing on a connection left open; an empty ProjectID
        /// skips the report and leaves the viewer blank.
        /// </summary>
        private void frmReportPo_fund_Load(object sender, EventArgs e)
        {
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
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
            sb.Append(" SELECT tb_po_fund.project_id, tb_po_fund.po_id_dept, tb_po_fund.project_activities_id, po_main.own_sub_dept, po_main.own_dept,");
            sb.Append(" tb_po_fund.subject, tb_po_fund.fund_book_num, tb_po_fund.fund_date_book, tb_po_fund.source, tb_po_fund.consider,");
            sb.Append(" tb_detail_fund.detail AS fact, tb_detail_fund.ref_num_rule, tb_rule_fund.detail, tb_rule_fund.num_rule, po_main.money_po,");
            sb.Append(" tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS OwnName");
            // po_main must match on all three keys or the PO prints nothing; tb_detail_fund is
            // joined on project and PO only.
            sb.Append(" FROM tb_po_fund INNER JOIN po_main ON tb_po_fund.po_id_dept = po_main.po_id_dept AND tb_po_fund.project_id = po_main.project_id");
            sb.Append(" AND tb_po_fund.project_activities_id = po_main.project_activities_id");
            // The LEFT JOIN gives one row per detail line, each repeating the header, or a single
            // row with NULL line fields when the PO has no lines.
            sb.Append(" LEFT OUTER JOIN tb_detail_fund ON tb_po_fund.po_id_dept = tb_detail_fund.po_id_dept AND tb_po_fund.project_id = tb_detail_fund.project_id");
            sb.Append(" LEFT OUTER JOIN tb_rule_fund ON tb_detail_fund.ref_num_rule = tb_rule_fund.id");
            sb.Append(" LEFT OUTER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID");
            sb.Append(" LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE (tb_po_fund.project_id = @project_id) AND (tb_po_fund.po_id_dept = @po_id_dept)");
            // Sorting by id_detail_fund prints the lines in ascending id order.
            sb.Append(" ORDER BY tb_detail_fund.id_detail_fund ASC");

            // The column names are those of the fund memo report (as in frmReportPublic_fund).
            DataTable dt = new DataTable();
            // Cells are filled by position below, in this order rather than the SELECT's; subject,
            // fund_book_num and fund_date_book go in as subject_fund, book_id and book_date.
            dt.Columns.Add(new DataColumn("project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("project_activities_id", typeof(string)));
            dt.Columns.Add(new DataColumn("own_sub_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("own_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("subject_fund", typeof(string)));
            dt.Columns.Add(new DataColumn("book_id", typeof(string)));
            dt.Columns.Add(new DataColumn("book_date", typeof(string)));
            dt.Columns.Add(new DataColumn("source", typeof(string)));
            dt.Columns.Add(new DataColumn("fact", typeof(string)));
            dt.Columns.Add(new DataColumn("ref_num_rule", typeof(double)));
            dt.Columns.Add(new DataColumn("detail", typeof(string)));
            dt.Columns.Add(new DataColumn("num_rule", typeof(string)));
            dt.Columns.Add(new DataColumn("consider", typeof(string)));
            dt.Columns.Add(new DataColumn("ownName", typeof(string)));
            dt.Columns.Add(new DataColumn("money_po", typeof(string)));

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@project_id", ProjectID ?? "");
            cmd.Parameters.AddWithValue("@po_id_dept", PoIdDept ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow drD = dt.NewRow();
                drD[0] = dr["project_id"].ToString();
                drD[1] = dr["po_id_dept"].ToString();
                drD[2] = dr["project_activities_id"].ToString();
                drD[3] = dr["own_sub_dept"].ToString();
                drD[4] = dr["own_dept"].ToString();
                drD[5] = dr["subject"].ToString();
                drD[6] = dr["fund_book_num"].ToString();
                // A stored "15/03/2567" becomes "15 มีนาคม 2567"; a NULL date gives empty text.
                drD[7] = sDate.SelectLongTextDate(dr["fund_date_book"].ToString());
                drD[8] = dr["source"].ToString();
                drD[9] = dr["fact"].ToString();
                // A PO without detail lines has no rule; the cell then stays empty.
                double rule;
                // DBNull reads as empty text and fails TryParse; a numeric id such as 7 is stored
                // as 7.0.
                if (Double.TryParse(dr["ref_num_rule"].ToString(), out rule))
                {
                    drD[10] = rule;
                }
                // This "detail" is tb_rule_fund.detail, because the detail line's own detail
                // column was renamed fact in the SELECT.
                drD[11] = dr["detail"].ToString();
                drD[12] = dr["num_rule"].ToString();
                drD[13] = dr["consider"].ToString();
                // OwnName is empty when the owner or prefix row is missing, as the LEFT JOINs and
                // string + then give NULL.
                drD[14] = dr["OwnName"].ToString();
                double money = Convert.ToDouble(dr["money_po"]);
                drD[15] = money.ToString("#,##0.00");
                dt.Rows.Add(drD);
            }
            dr.Close();

            finance_project.MyReport.rptReportPublic_fund rpt = new finance_project.MyReport.rptReportPublic_fund();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;

            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
