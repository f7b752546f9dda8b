/*
 * Shows one fund item's certificate rows in a Crystal Reports viewer. The constructor keeps the
 * three keys, and Load reopens the form's connection and calls ShowReport when a project id is
 * set. ShowReport reads tb_certific_fund by those keys into a DataTable laid out for
 * rptBillCertificJourney, then binds it to the viewer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project.Fundpo
{
    /// <summary>
    /// Prints the certificate in lieu of a receipt that frmPrintCertific_fund keeps in
    /// tb_certific_fund for one fund item. It is the same document as the travel one, so it uses
    /// that report, rptBillCertificJourney, with its columns.
    /// </summary>
    public partial class frmReportCertific_fund : Form
    {
        /// <summary>
        /// Keys of the certificate; ShowReport sends a null key to the query as empty text.
        /// </summary>
        String id_detail_fund, ProjectID, PoIdDept;
        db_connect conn = new db_connect();

        public frmReportCertific_fund(String sid_detail_fund, String gproject_id, String gpo_id_dept)
        {
            InitializeComponent();

            this.id_detail_fund = sid_detail_fund;
            this.ProjectID = gproject_id;
            this.PoIdDept = gpo_id_dept;
        }

        /// <summary>
        /// Closing before Open keeps Open from failing on an already open connection; an empty
        /// ProjectID skips the report and leaves the viewer blank.
        /// </summary>
        private void frmReportCertific_fund_Load(object sender, EventArgs e)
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
            sb.Append(" SELECT po_id_dept, project_id, cer_date, cer_detail, money_bill, name_pay, position");
            sb.Append(" FROM tb_certific_fund");
            // All three keys must match, so each fund item's certificates print on their own; no
            // match gives an empty report.
            sb.Append(" WHERE (project_id = @project_id) AND (po_id_dept = @po_id_dept) AND (id_detail_fund = @id_detail_fund)");

            // Several columns take the report's names instead of the table's: project_id goes in
            // as ref_project_id, cer_date as date_bill, cer_detail as detail_bill, and name_pay
            // and position fill the last two.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("ref_project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("date_bill", typeof(string)));
            dt.Columns.Add(new DataColumn("detail_bill", typeof(string)));
            dt.Columns.Add(new DataColumn("money_bill", typeof(double)));
            dt.Columns.Add(new DataColumn("ผู้ขอเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("ตำแหน่ง", typeof(string)));

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@project_id", ProjectID ?? "");
            cmd.Parameters.AddWithValue("@po_id_dept", PoIdDept ?? "");
            cmd.Parameters.AddWithValue("@id_detail_fund", id_detail_fund ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow drD = dt.NewRow();
                drD[0] = dr["po_id_dept"].ToString();
                drD[1] = dr["project_id"].ToString();
                // A stored "15/03/2567" prints as "15 มีนาคม 2567"; a NULL date gives empty text.
                drD[2] = sDate.SelectLongTextDate(dr["cer_date"].ToString());
                drD[3] = dr["cer_detail"].ToString();
                drD[4] = Convert.ToDouble(dr["money_bill"]);
                drD[5] = dr["name_pay"].ToString();
                drD[6] = dr["position"].ToString();
                dt.Rows.Add(drD);
            }
            dr.Close();

            finance_project.MyReport.rptBillCertificJourney rpt = new finance_project.MyReport.rptBillCertificJourney();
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
