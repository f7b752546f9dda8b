/*
 * Looks up one loan contract by the number in txtNo2 and shows it in the Crystal Reports viewer,
 * but only among activities the login is linked to in tb_account_project. ShowReport builds a
 * parameterized query in the shared sb builder and fills a table from it. It then copies the first
 * row into an eleven-column table, with dates turned into long text through CurrentDate, and binds
 * that table to a new ReportDocument. Load calls ShowReport when the caller passed a number;
 * otherwise the Show button does.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace finance_project.Borrow
{
    /// <summary>
    /// Prints a loan contract recorded by frmBorrow (tb_borrow, due date in tb_borrowconfirm),
    /// looked up by its number (no2) among the login's project activities, as frmCheckBorrow
    /// lists them. No report class in MyReport is laid out for a loan contract, so the data goes
    /// to the viewer in a plain ReportDocument.
    /// </summary>
    public partial class frmPrintBorrow : Form
    {
        /// <summary>
        /// conn and sb live as long as the form and are reused on every ShowReport call; the
        /// adapter opens and closes conn itself during Fill.
        /// </summary>
        private db_connect conn = new db_connect();
        private StringBuilder sb = new StringBuilder();
        private string id_login;
        private string borrow_no;

        /// <summary>
        /// id_log is the citizen ID that scopes which contracts can be found; sBorrowNo may be null
        /// or empty.
        /// </summary>
        public frmPrintBorrow(string id_log, string sBorrowNo)
        {
            InitializeComponent();
            this.id_login = id_log;
            this.borrow_no = sBorrowNo;
        }

        private void frmPrintBorrow_Load(object sender, EventArgs e)
        {
            // The menu opens it with no number; the user then types one.
            if (borrow_no != null && borrow_no != "")
            {
                // The number goes into the box first because ShowReport reads txtNo2, not
                // borrow_no.
                txtNo2.Text = borrow_no;
                ShowReport();
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void ShowReport()
        {
            // The wait cursor is reset on both exits: before the not-found message and at the end.
            this.Cursor = Cursors.WaitCursor;
            MyClass.CurrentDate sDate = new MyClass.CurrentDate();

            // sb is a field, so it is emptied before each build; otherwise a second click would
            // append a second SELECT to the first.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT tb_borrow.no1, tb_borrow.no2, tb_borrow.borrow_id");
            sb.Append(", tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS BorrowName, ref_admin_position.ADMIN_NAME");
            sb.Append(", tb_borrow.project_id, project_main.project_name, tb_borrow.project_activities_id, tb_project_activities.project_activities_name");
            sb.Append(", tb_borrow.total, tb_borrow.date_borrow, tb_borrowconfirm.date_expire");
            sb.Append(" FROM tb_borrow INNER JOIN project_main ON tb_borrow.project_id = project_main.project_id");
            // This inner join keeps only activities linked to the login; if several account rows
            // match, the contract repeats, and DISTINCT collapses the identical rows.
            sb.Append(" INNER JOIN tb_account_project ON tb_borrow.project_id = tb_account_project.project_id");
            sb.Append(" AND tb_borrow.project_activities_id = tb_account_project.project_activities_id");
            sb.Append(" LEFT OUTER JOIN tb_project_activities ON tb_borrow.project_activities_id = tb_project_activities.project_activities_id");
            sb.Append(" AND tb_borrow.project_id = tb_project_activities.ref_project_id");
            sb.Append(" LEFT OUTER JOIN tb_person ON tb_borrow.borrow_id = tb_person.CITIZEN_ID");
            sb.Append(" LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" LEFT OUTER JOIN ref_admin_position ON tb_person.ADMIN_POSITION_ID = ref_admin_position.ADMIN_ID");
            // The confirmation row is optional; without one, date_expire comes back NULL and the
            // due date stays blank.
            sb.Append(" LEFT OUTER JOIN tb_borrowconfirm ON tb_borrow.no1 = tb_borrowconfirm.no1 AND tb_borrow.no2 = tb_borrowconfirm.no2");
            sb.Append(" WHERE tb_borrow.no2 = @no2 AND tb_account_project.citizen_id = @citizen_id");

            DataTable dtBorrow = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@no2", txtNo2.Text);
            da.SelectCommand.Parameters.AddWithValue("@citizen_id", id_login ?? "");
            da.Fill(dtBorrow);

            // An unknown number, or one outside the login's activities, ends here with a message
            // and leaves the viewer unchanged.
            if (dtBorrow.Rows.Count == 0)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("ไม่พบข้อมูลสัญญาเลขที่ " + txtNo2.Text, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Columns are filled by position below, so their order here must match the indices 0
            // to 10 used when copying the row.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("no2", typeof(string)));
            dt.Columns.Add(new DataColumn("no1", typeof(string)));
            dt.Columns.Add(new DataColumn("BorrowName", typeof(string)));
            dt.Columns.Add(new DataColumn("ตำแหน่ง", typeof(string)));
            dt.Columns.Add(new DataColumn("project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("project_name", typeof(string)));
            dt.Columns.Add(new DataColumn("project_activities_id", typeof(string)));
            dt.Columns.Add(new DataColumn("project_activities_name", typeof(string)));
            dt.Columns.Add(new DataColumn("total", typeof(double)));
            dt.Columns.Add(new DataColumn("date_borrow", typeof(string)));
            dt.Columns.Add(new DataColumn("date_expire", typeof(string)));

            // Only the first row is printed; if the same no2 exists under several no1 values, the
            // others are ignored.
            DataRow r = dtBorrow.Rows[0];
            DataRow row = dt.NewRow();
            row[0] = r["no2"].ToString();
            row[1] = r["no1"].ToString();
            row[2] = r["BorrowName"].ToString();
            row[3] = r["ADMIN_NAME"].ToString();
            row[4] = r["project_id"].ToString();
            row[5] = r["project_name"].ToString();
            row[6] = r["project_activities_id"].ToString();
            row[7] = r["project_activities_name"].ToString();
            if (r["total"].ToString() != "")
            {
                row[8] = Convert.ToDouble(r["total"].ToString());
            }
            // date_borrow goes to SelectLongTextDate as the column's text, unchanged, unlike
            // date_expire below.
            row[9] = sDate.SelectLongTextDate(r["date_borrow"].ToString());
            if (r["date_expire"] != DBNull.Value)
            {
                // date_expire is rebuilt as day/month plus the Thai Buddhist year (Gregorian +
                // 543); for example, 15 March 2024 becomes "15/03/2567". InvariantCulture keeps
                // "/" as the separator whatever the machine culture.
                DateTime d = Convert.ToDateTime(r["date_expire"]);
                row[10] = sDate.SelectLongTextDate(d.ToString("dd/MM/", CultureInfo.InvariantCulture) + (d.Year + 543));
            }
            dt.Rows.Add(row);

            // Each call builds a new document and replaces the viewer's previous source.
            ReportDocument rpt = new ReportDocument();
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
