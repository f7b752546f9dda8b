/*
 * Loads the check and receipt rows for one detail fund item of a project and department into an
 * in-memory table and shows them in the Crystal report viewer. The constructor stores the three
 * key values in fields. ShowReport reads those fields, and the Load handler calls it unless the
 * project id is empty. ShowReport builds one SQL query and reads it row by row through manageData.
 * It reformats the dates and the amount, then hands the table to rptReportCheck_sup_fund as its
 * data source.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;


using finance_project.MyReport;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;


namespace finance_project.Fundpo
{
    public partial class frmReportCheck_sup_fund : Form
    {
        /// <summary>
        /// These three key values filter the query in ShowReport and are set only in the
        /// constructor.
        /// </summary>
        private string id_detail_fund;
        private string ProjectID;
        private string PoIdDept;

        public frmReportCheck_sup_fund(string sid_detail_fund, string gproject_id, string gpo_id_dept)
        {
            InitializeComponent();

            this.id_detail_fund = sid_detail_fund;
            this.ProjectID = gproject_id;
            this.PoIdDept = gpo_id_dept;
         }

        private void frmReportCheck_sup_fund_Load(object sender, EventArgs e)
        {
            // An empty project id leaves the viewer with no report. A null id is not equal to "",
            // so it still runs the query.
            if (ProjectID != "")
            {
                ShowReport();
            }
          
        }
        private void ShowReport()
        {
            this.Cursor = Cursors.WaitCursor;
            MyClass.CurrentDate cDate = new MyClass.CurrentDate();


            // In the nested INNER JOIN ... ON ... ON form, each ON belongs to the join opened
            // before it. Every join is inner, so a check row with no matching person, check type
            // or party is dropped.
            StringBuilder Formu = new StringBuilder();
            Formu.Append(" SELECT tb_detail_fund.detail, tb_detail_fund.money_fact, tb_detail_fund.po_fund_id, tb_detail_fund.id_detail_fund,");
            Formu.Append(" tb_detail_check_fund.parties_id, tb_parties.parties_name,tb_detail_check_fund.bill_id, tb_detail_check_fund.bill_num,");
            Formu.Append(" tb_detail_check_fund.bill_date, tb_detail_check_fund.date_receive, tb_detail_check_fund.id_detail_check, ");
            Formu.Append(" tb_prefix.PREFIX_NAME + tb_person.T_NAME + '  ' + tb_person.T_SURNAME AS CheckName, tb_detail_check_fund.po_id_dept,");
            Formu.Append(" tb_detail_check_fund.project_id,type_check.type_check_name, tb_check_sup_fund.type_check_id, po_parties.ref_project_id,");
            Formu.Append(" po_parties.ref_parties_id");

            Formu.Append(" FROM po_parties INNER JOIN tb_prefix INNER JOIN tb_person ON tb_prefix.PREFIX_ID = tb_person.PREFIX_ID INNER JOIN");
            Formu.Append(" tb_check_sup_fund INNER JOIN type_check ON tb_check_sup_fund.type_check_id = type_check.type_check_id INNER JOIN");
            Formu.Append(" tb_detail_fund INNER JOIN tb_detail_check_fund ON tb_detail_fund.id_detail_fund = tb_detail_check_fund.id_detail_fund ");
            Formu.Append(" AND tb_detail_fund.po_id_dept = tb_detail_check_fund.po_id_dept AND tb_detail_fund.project_id = tb_detail_check_fund.project_id");
            Formu.Append(" ON tb_check_sup_fund.po_id_dept = tb_detail_fund.po_id_dept AND tb_check_sup_fund.project_id = tb_detail_fund.project_id ");
            Formu.Append(" AND tb_check_sup_fund.id_detail_fund = tb_detail_fund.id_detail_fund ON tb_person.CITIZEN_ID = tb_check_sup_fund.citizen_id ");
            Formu.Append(" ON po_parties.po_id_dept = tb_check_sup_fund.po_id_dept AND po_parties.ref_project_id = tb_check_sup_fund.project_id ");
            // The party is the one stored on the check row, so each check row appears once.
            Formu.Append(" AND po_parties.ref_parties_id = tb_detail_check_fund.parties_id ");
            Formu.Append(" INNER JOIN tb_parties ON po_parties.ref_parties_id = tb_parties.parties_id");

            // Each key is put in quotes after SqlText doubles its single quotes, and a null key
            // becomes an empty literal. Rows come back ordered by type_check_id, and they are
            // added to the table in that order.
            Formu.Append(" WHERE (tb_detail_check_fund.project_id = '" + SqlText(ProjectID) + "') AND (tb_detail_check_fund.po_id_dept = '" + SqlText(PoIdDept) + "')");
            Formu.Append(" AND (tb_detail_fund.id_detail_fund = '" + SqlText(id_detail_fund) + "')");
            Formu.Append(" ORDER BY tb_check_sup_fund.type_check_id ASC");

            // The loop below writes columns by position, so this order must match the nrow indexes
            // 0 to 12. Only these thirteen query columns reach the report.
            DataTable Table = new DataTable();
            Table.Columns.Add(new DataColumn("project_id", typeof(string)));
            Table.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            Table.Columns.Add(new DataColumn("parties_name", typeof(string)));

            Table.Columns.Add(new DataColumn("bill_id", typeof(string)));
            Table.Columns.Add(new DataColumn("bill_num", typeof(string)));
            Table.Columns.Add(new DataColumn("bill_date", typeof(string)));
            Table.Columns.Add(new DataColumn("date_receive", typeof(string)));


            Table.Columns.Add(new DataColumn("detail", typeof(string)));
            Table.Columns.Add(new DataColumn("money_fact", typeof(double)));

            Table.Columns.Add(new DataColumn("checkName", typeof(string)));
            Table.Columns.Add(new DataColumn("type_check_id", typeof(string)));
            Table.Columns.Add(new DataColumn("type_check_name", typeof(string)));
            Table.Columns.Add(new DataColumn("id_detail_fund", typeof(string)));
                                                
            MyClass.manageData mData = new MyClass.manageData();
            // The reader is read to the end and closed before the report is built. The alias
            // CheckName is read as checkName; SqlDataReader resolves it through its
            // case-insensitive fallback.
            System.Data.SqlClient.SqlDataReader dr = mData.SelectByDataReader(Formu.ToString());
            while (dr.Read())
            {
                DataRow nrow = Table.NewRow();
                nrow[0] = dr["project_id"].ToString();
                nrow[1] = dr["po_id_dept"].ToString();
                nrow[2] = dr["parties_name"].ToString();

                nrow[3] = dr["bill_id"].ToString();
                nrow[4] = dr["bill_num"].ToString();
                // Both dates go to CurrentDate.SelectLongTextDate in their ToString form, so a
                // null date reaches it as an empty string.
                nrow[5] = cDate.SelectLongTextDate(dr["bill_date"].ToString());
                nrow[6] = cDate.SelectLongTextDate(dr["date_receive"].ToString());
            

                nrow[7] = dr["detail"].ToString();
                double sum = Convert.ToDouble ( dr["money_fact"].ToString() );
                nrow[8] = sum.ToString ("#,##0.00");

                nrow[9] = dr["checkName"].ToString();
                nrow[10] = dr["type_check_id"].ToString();
                nrow[11] = dr["type_check_name"].ToString();
                nrow[12] = dr["id_detail_fund"].ToString();

                Table.Rows.Add(nrow);
            }
            dr.Close();




            // The filled table becomes the report's data source, the viewer displays it, and the
            // wait cursor set at the start is cleared.
            rptReportCheck_sup_fund rptCheck = new rptReportCheck_sup_fund();
            rptCheck.SetDataSource(Table);
            crystalReportViewer1.ReportSource = rptCheck;
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Doubles each single quote, so it's becomes it''s inside the quoted literal; null is
        /// returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
