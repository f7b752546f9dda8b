/*
 * Shows one fund item's cover-sheet record in a Crystal Reports viewer. The constructor keeps the
 * three keys, and Load reopens the form's own connection and calls ShowReport when a project id is
 * set. ShowReport runs one parameterized query that joins the record to its PO and owner. It
 * copies each row into a DataTable laid out for rptInstantDoc, with dates as Thai long text, and
 * binds that table to the viewer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project.Fundpo
{
    /// <summary>
    /// Prints the voucher cover sheet / receipt that frmPrintBookCer_fund keeps in
    /// tb_cerbook_fund for one fund item. It uses the cover-sheet report rptInstantDoc: its five
    /// columns first (money_po is the certified amount), then the certificate's own text.
    /// </summary>
    public partial class frmReportBookCer_fund : Form
    {
        /// <summary>
        /// The three keys that pick the record, fixed for the form's life; ShowReport sends a null
        /// key to the query as empty text.
        /// </summary>
        String id_detail_fund, ProjectID, PoIdDept;
        /// <summary>
        /// Connection wrapper whose dbcon is opened in Load and read through in ShowReport, so the
        /// order Load then ShowReport is required.
        /// </summary>
        db_connect conn = new db_connect();

        public frmReportBookCer_fund(String sid_detail_fund, String gproject_id, String gpo_id_dept)
        {
            InitializeComponent();

            this.id_detail_fund = sid_detail_fund;
            this.ProjectID = gproject_id;
            this.PoIdDept = gpo_id_dept;
        }

        /// <summary>
        /// Closing first means Open never meets an already open connection, which
        /// SqlConnection.Open rejects. An empty ProjectID leaves the viewer blank; a null one
        /// passes the check and queries with empty text.
        /// </summary>
        private void frmReportBookCer_fund_Load(object sender, EventArgs e)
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
            sb.Append(" SELECT tb_cerbook_fund.project_id, tb_cerbook_fund.po_id_dept, po_main.po_date, tb_cerbook_fund.money_bookcer,");
            // With no owner or prefix row the LEFT JOINs give NULLs, the concatenation yields NULL
            // under SQL Server's default setting, and ToString below turns that DBNull into empty
            // text.
            sb.Append(" tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS OwnName,");
            sb.Append(" tb_cerbook_fund.detail_bookcer, tb_cerbook_fund.location, tb_cerbook_fund.date_start, tb_cerbook_fund.date_stop,");
            sb.Append(" tb_cerbook_fund.num_bookcer, tb_cerbook_fund.note");
            // The INNER JOIN drops a certificate whose PO has no po_main row with the same project
            // and PO ids, and the report then shows nothing.
            sb.Append(" FROM tb_cerbook_fund INNER JOIN po_main ON tb_cerbook_fund.po_id_dept = po_main.po_id_dept AND tb_cerbook_fund.project_id = po_main.project_id");
            sb.Append(" LEFT OUTER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID");
            sb.Append(" LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE (tb_cerbook_fund.project_id = @project_id) AND (tb_cerbook_fund.po_id_dept = @po_id_dept)");
            sb.Append(" AND (tb_cerbook_fund.id_detail_fund = @id_detail_fund)");

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("po_date", typeof(string)));
            dt.Columns.Add(new DataColumn("money_po", typeof(double)));
            dt.Columns.Add(new DataColumn("OwnName", typeof(string)));
            dt.Columns.Add(new DataColumn("detail_bookcer", typeof(string)));
            dt.Columns.Add(new DataColumn("location", typeof(string)));
            dt.Columns.Add(new DataColumn("date_start", typeof(string)));
            dt.Columns.Add(new DataColumn("date_stop", typeof(string)));
            dt.Columns.Add(new DataColumn("num_bookcer", typeof(string)));
            dt.Columns.Add(new DataColumn("note", typeof(string)));

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@project_id", ProjectID ?? "");
            cmd.Parameters.AddWithValue("@po_id_dept", PoIdDept ?? "");
            cmd.Parameters.AddWithValue("@id_detail_fund", id_detail_fund ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            // Cells are written by position, so index n must stay in step with the nth column
            // added above; index 3 (money_po) receives money_bookcer.
            while (dr.Read())
            {
                DataRow drD = dt.NewRow();
                drD[0] = dr["project_id"].ToString();
                drD[1] = dr["po_id_dept"].ToString();
                // SelectLongTextDate turns "15/03/2567" into "15 มีนาคม 2567"; a NULL date gives
                // empty text, and other text passes through trimmed.
                drD[2] = sDate.SelectLongTextDate(dr["po_date"].ToString());
                drD[3] = Convert.ToDouble(dr["money_bookcer"]);
                drD[4] = dr["OwnName"].ToString();
                drD[5] = dr["detail_bookcer"].ToString();
                drD[6] = dr["location"].ToString();
                drD[7] = sDate.SelectLongTextDate(dr["date_start"].ToString());
                drD[8] = sDate.SelectLongTextDate(dr["date_stop"].ToString());
                drD[9] = dr["num_bookcer"].ToString();
                drD[10] = dr["note"].ToString();
                dt.Rows.Add(drD);
            }
            // Closing the reader frees the connection for any later command on it.
            dr.Close();

            finance_project.MyReport.rptInstantDoc rpt = new finance_project.MyReport.rptInstantDoc();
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
