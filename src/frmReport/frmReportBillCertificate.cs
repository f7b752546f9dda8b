/*
 * Shows a report for one disbursement set, identified by a po_id_dept and project id pair, in the
 * report viewer, and lets the user pick a set from a search panel. The constructor stores the
 * login id and the starting pair. Load renders the report right away when both ids are non-empty.
 * The show button, the search button and Enter in the keyword box all fill dgPo from
 * QueryPoForJourney. A double-click on a row writes that row's pair back into the fields and calls
 * ShowReport, which queries the bill rows and binds them to rptBillCertificJourney.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace finance_project.frmReport
{
    public partial class frmReportBillCertificate : Form
    {

        // หน้าพิมพ์รายงาน ใบเบิก-รับรองแทนใบเสร็จรับเงิน
        MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Passed to QueryPoForJourney so the search only lists sets returned for this login.
        /// </summary>
        string id_login;
        /// <summary>
        /// Current selection together with po_id_dept; dgPo_CellDoubleClick overwrites both before
        /// it re-renders.
        /// </summary>
        string project_id;
        string po_id_dept;

        public frmReportBillCertificate(string sid_log, string sproject_id, string spo_id_dept)
        {
            InitializeComponent();
            id_login = sid_log;
            project_id = sproject_id;
            po_id_dept = spo_id_dept;
        }

        private void frmReportBillCertificate_Load(object sender, EventArgs e)
        {
            // A null id also passes this test, since null != "" is true; ShowReport then turns it
            // into an empty string. Otherwise the viewer stays empty until a row is picked.
            if (project_id != "" && po_id_dept != "")
            {
                txtPoIdDept.Text = po_id_dept;
                ShowReport(po_id_dept, project_id);
            }
        }
        /// <summary>
        /// The parameters shadow the fields of the same names, so the method uses only what the
        /// caller passes in.
        /// </summary>
        private void ShowReport(string po_id_dept, string project_id)
        {
            this.Cursor = Cursors.WaitCursor;
            MyClass.CurrentDate aCurrentDate = new MyClass.CurrentDate();
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("ref_project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("date_bill", typeof(string)));
            dt.Columns.Add(new DataColumn("detail_bill", typeof(string)));
            dt.Columns.Add(new DataColumn("money_bill", typeof(Double)));
            dt.Columns.Add(new DataColumn("ผู้ขอเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("ตำแหน่ง", typeof(string)));

            // Doubling each single quote lets the value sit inside the quoted literals of the
            // WHERE clause, so O'Neil becomes O''Neil. Null is turned into an empty string first.
            string safeProjectId = (project_id ?? "").Replace("'", "''");
            string safePoIdDept = (po_id_dept ?? "").Replace("'", "''");

            StringBuilder aSQL1 = new StringBuilder();
            aSQL1.Remove(0, aSQL1.Length);
            aSQL1.Append("SELECT tb_bill_certific.po_id_dept,tb_bill_certific.ref_project_id,tb_bill_certific.date_bill, tb_bill_certific.detail_bill,");
            aSQL1.Append(" tb_bill_certific.money_bill,po_main.own_po");
            // The prefix and first name are joined with no space between them, and a space goes
            // before the surname.
            aSQL1.Append(" ,tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,tb_detail_journey.position");
            aSQL1.Append(" FROM tb_person LEFT OUTER JOIN");
            // The RIGHT OUTER JOIN keeps every po_main row even when no person matches own_po. In
            // that case own_name comes back NULL and is read as an empty string.
            aSQL1.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID RIGHT OUTER JOIN");
            aSQL1.Append(" po_main ON tb_person.CITIZEN_ID = po_main.own_po LEFT OUTER JOIN");
            aSQL1.Append(" tb_detail_journey ON po_main.po_id_dept = tb_detail_journey.po_id_dept AND po_main.project_id = tb_detail_journey.ref_project_id LEFT OUTER JOIN");
            aSQL1.Append(" tb_bill_certific ON po_main.po_id_dept = tb_bill_certific.po_id_dept AND po_main.project_id = tb_bill_certific.ref_project_id ");
            // Filtering on tb_bill_certific columns drops po_main rows that have no bill
            // certificate. If several tb_detail_journey rows match, each bill row appears once per
            // match.
            aSQL1.Append(" WHERE (tb_bill_certific.ref_project_id = '" + safeProjectId + "') AND (tb_bill_certific.po_id_dept = '" + safePoIdDept + "')");
            
            SqlDataReader dr1 = mData.SelectByDataReader(aSQL1.ToString());
            while (dr1.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = dr1["po_id_dept"].ToString();
                row[1] = dr1["ref_project_id"].ToString();
                row[2] = dr1["date_bill"].ToString();
                row[3] = dr1["detail_bill"].ToString();
                Double doub = Convert.ToDouble(dr1["money_bill"]);
                // The amount is formatted with thousands separators and two decimals, so 1234.5
                // becomes "1,234.50".
                row[4] = doub.ToString("#,##0.00");
                row[5] = dr1["own_name"].ToString();
                row[6] = dr1["position"].ToString();
                dt.Rows.Add(row);
            }
            dr1.Close();

            MyReport.rptBillCertificJourney report = new MyReport.rptBillCertificJourney();
            report.SetDataSource(dt);
            crystalReportViewer1.ReportSource = report;
            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            pnPo.Visible = false;
        }

        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 0 holds po_id_dept and column 8 holds the hidden project id, following
                // the column order built in btnShowPnPo_Click. If CurrentRow is null, the
                // exception lands in the catch below.
                po_id_dept = dgPo.CurrentRow.Cells[0].Value.ToString();
                project_id = dgPo.CurrentRow.Cells[8].Value.ToString();
                txtPoIdDept.Text = po_id_dept;
                pnPo.Visible = false;

                ShowReport(po_id_dept, project_id);
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same search as the show button, using the current year and
                // keyword.
                btnShowPnPo_Click(null, null);
            }

        }
        // แสดงหน้าจอค้นหารหัสชุดเบิกจ่าย//
        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            // Each call rebuilds the grid from scratch. The panel is shown and focused before the
            // query runs.
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก(หน่วยงาน)", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));

            pnPo.Location = new Point(188, 40);
            pnPo.Visible = true;
            txtKeyword.Focus();

            MyClass.QueryPo aQuery = new MyClass.QueryPo();
            // The results are filtered by the login id, the selected year and the keyword text.
            SqlDataReader dr = aQuery.QueryPoForJourney(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = dr["po_id_dept"].ToString();
                row[1] = dr["type_po_detail"].ToString();
                row[2] = dr["budget_sname"].ToString();
                row[3] = dr["project_name"].ToString();
                row[4] = dr["expenditure_name"].ToString();
                if (dr["money_po"].ToString() != "")
                {
                    Double doub = Convert.ToDouble(dr["money_po"].ToString());
                    row[5] = doub.ToString("#,##0.00");
                }
                row[6] = dr["po_date"].ToString();
                row[7] = dr["ref_budget"].ToString();
                row[8] = dr["project_id"].ToString();
                dt.Rows.Add(row);
            }
            dr.Close();

            dgPo.DataSource = dt;
            MyClass.MyStyle aStyle = new MyClass.MyStyle();
            aStyle.SetDataGridView(dgPo);

            // Column indexes follow the order of the table columns added above.
            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Columns 7 and 8 are hidden from view but keep their values, so the double-click
            // handler can still read the project id from column 8.
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;

            dgPo.Columns[0].Frozen = true;
            dgPo.Columns[0].Width = 150;
            dgPo.Columns[1].Width = 100;
            dgPo.Columns[2].Width = 100;
            dgPo.Columns[3].Width = 200;
            dgPo.Columns[4].Width = 100;
            dgPo.Columns[5].Width = 80;
            dgPo.Columns[6].Width = 120;
            dgPo.Columns[8].Width = 120;
            this.Cursor = Cursors.Default;
        }

        private void btnSearch_po1_Click(object sender, EventArgs e)
        {
            // Runs exactly what the show button does.
            btnShowPnPo_Click(sender, e);
            
        }
    }
}
