/*
 * Builds and shows a Crystal report of the receipt checks recorded for one fund detail line. The
 * constructor keeps three keys, and the form's Load handler calls ShowReport when the project key
 * is not empty. ShowReport queries the detail, check, inspector, party and check-type data for
 * those keys. It copies each reader row into a DataTable, turning dates into long text and
 * formatting money, and hands that table to rptReportCheck_fund in the viewer.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace finance_project.Fundpo
{
    public partial class frmReportCheck_fund : Form
    {
        /// <summary>
        /// Keys captured once by the constructor and read only by ShowReport when it builds the
        /// query.
        /// </summary>
        String id_detail_fund, ProjectID, PoIdDept;

        public frmReportCheck_fund(String sid_detail_fund,String gproject_id, String gpo_id_dept)
        {
            InitializeComponent();

            this.id_detail_fund = sid_detail_fund;
            this.ProjectID = gproject_id;
            this.PoIdDept = gpo_id_dept;
        }

        /// <summary>
        /// Only an empty project key skips the report; a null key still reaches ShowReport, where
        /// the ?? operator turns it into an empty string in the query.
        /// </summary>
        private void frmReportCheck_fund_Load(object sender, EventArgs e)
        {
            if (ProjectID != "")
            {
                this.ShowReport();
            }
        }

        void ShowReport()
        {
            this.Cursor = Cursors.WaitCursor;

            finance_project.MyClass.CurrentDate sDate = new MyClass.CurrentDate();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append(" SELECT tb_detail_fund.detail, tb_detail_fund.money_fact, tb_detail_fund.po_fund_id, tb_detail_fund.id_detail_fund,");
            sb.Append(" tb_parties.parties_name, tb_detail_check_fund.bill_id,tb_detail_check_fund.bill_num, tb_detail_check_fund.bill_date,");
            sb.Append(" tb_detail_check_fund.date_receive, tb_detail_check_fund.id_detail_check, tb_check_fund.citizen_id,");
            sb.Append(" tb_prefix.PREFIX_NAME + tb_person.T_NAME + '  ' + tb_person.T_SURNAME AS CheckName, tb_detail_check_fund.po_id_dept,");
            sb.Append(" tb_detail_check_fund.project_id,tb_check_fund.type_check_id, type_check.type_check_name, po_parties.ref_parties_id");
            // The joins nest: tb_person joins a bracketed group of detail, check-detail and check
            // rows on the inspector's citizen id, tb_prefix is joined to that, and the whole group
            // is then joined to the party tables by the ON clause that follows.
            sb.Append(" FROM tb_parties INNER JOIN po_parties ON tb_parties.parties_id = po_parties.ref_parties_id INNER JOIN ");
            sb.Append(" tb_person INNER JOIN tb_detail_fund INNER JOIN tb_detail_check_fund ON tb_detail_fund.id_detail_fund = tb_detail_check_fund.id_detail_fund");
            sb.Append(" AND tb_detail_fund.po_id_dept = tb_detail_check_fund.po_id_dept AND tb_detail_fund.project_id = tb_detail_check_fund.project_id");
            sb.Append(" INNER JOIN tb_check_fund ON tb_detail_fund.po_id_dept = tb_check_fund.po_id_dept ");
            sb.Append(" AND tb_detail_fund.project_id = tb_check_fund.project_id AND tb_detail_fund.id_detail_fund = tb_check_fund.id_detail_fund");
            sb.Append(" ON tb_person.CITIZEN_ID = tb_check_fund.citizen_id INNER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID ");
            // The party is the one stored on the check row, so each check row appears once.
            sb.Append(" ON po_parties.po_id_dept = tb_detail_check_fund.po_id_dept AND po_parties.ref_project_id = tb_detail_check_fund.project_id ");
            sb.Append(" AND po_parties.ref_parties_id = tb_detail_check_fund.parties_id ");
            // A LEFT join keeps check rows whose type_check_id has no match; their type_check_name
            // comes back as DBNull, which ToString turns into an empty string in the loop.
            sb.Append(" LEFT OUTER JOIN type_check ON tb_check_fund.type_check_id = type_check.type_check_id ");
            // Each key has its single quotes doubled, so a value such as a'b is written as 'a''b'
            // and stays inside one SQL string literal; a null key becomes an empty string.
            sb.Append(" WHERE (tb_detail_check_fund.project_id = '" + (ProjectID ?? "").Replace("'", "''") + "') AND (tb_detail_check_fund.po_id_dept = '" + (PoIdDept ?? "").Replace("'", "''") + "')");
            sb.Append(" AND (tb_detail_fund.id_detail_fund = '" + (id_detail_fund ?? "").Replace("'", "''") + "')");
            // Sorting by type_check_id groups the rows by check type in the order the report
            // receives them.
            sb.Append(" ORDER BY tb_check_fund.type_check_id ASC");

            //Table Detail
            DataTable dtDetail = new DataTable();
            // The loop below fills these columns by position 0 to 12, so this order must stay in
            // step with those indexes.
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
            
            finance_project.MyClass.manageData manageData = new MyClass.manageData();
            SqlDataReader dr = manageData.SelectByDataReader(sb.ToString());
            while (dr.Read())
            {
                DataRow drD = dtDetail.NewRow();
                drD[0] = dr["project_id"].ToString();
                drD[1] = dr["po_id_dept"].ToString();
                drD[2] = dr["parties_name"].ToString();
                drD[3] = dr["bill_id"].ToString();
                drD[4] = dr["bill_num"].ToString();
                // Both dates are read as text and passed through SelectLongTextDate, so the report
                // columns hold that method's text rather than DateTime values.
                drD[5] = sDate.SelectLongTextDate(dr["bill_date"].ToString());
                drD[6] = sDate.SelectLongTextDate(dr["date_receive"].ToString());
                drD[7] = dr["detail"].ToString();
                Double money = Convert.ToDouble(dr["money_fact"].ToString());
                drD[8] = money.ToString("#,##0.00");
                // The query's alias is CheckName; SqlDataReader's name lookup falls back to a
                // case-insensitive match, so checkName still finds it.
                drD[9] = dr["checkName"].ToString();
                drD[10] = dr["type_check_id"].ToString();
                drD[11] = dr["type_check_name"].ToString();
                drD[12] = dr["id_detail_fund"].ToString();
                dtDetail.Rows.Add(drD);
            }
            dr.Close();
            
            finance_project.MyReport.rptReportCheck_fund rpt = new finance_project.MyReport.rptReportCheck_fund();
            // The report's only data is dtDetail, so it sees just the columns defined above; a
            // query that returns no rows gives it an empty table.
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
