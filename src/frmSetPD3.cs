/*
 * Lets the user search the user's POs for a fiscal year and keyword, pick one by double-clicking
 * the grid, then record its inspection date and delivery-note details before printing. The
 * double-click is the only place that sets the two key fields, po_id_dept and project_id. ShowData
 * and the UPDATE in btnPrint both depend on those keys. The connection opened at Load stays open
 * for the UPDATE. The report form opens only after the UPDATE changes at least one row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using finance_project.MyClass;

namespace finance_project
{
    /// <summary>
    /// Chooses one procurement PO, takes the inspection date and the delivery-note book and number,
    /// saves them to po_main and opens the PD3 inspection form (frmReportPD3), as frmSetPO does for
    /// frmReportPO.
    /// </summary>
    public partial class frmSetPD3 : Form
    {
        /// <summary>
        /// Login id from the constructor; it filters the PO search and is passed on to
        /// frmReportPD3.
        /// </summary>
        private String id_login;
        /// <summary>
        /// Set together with po_id_dept from the chosen grid row; both form the WHERE key of the
        /// UPDATE.
        /// </summary>
        private String project_id;
        private String po_id_dept;
        /// <summary>
        /// One connection kept open from Load onward; the UPDATE command in btnPrint runs on it.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Shared builder for the UPDATE text; btnPrint empties it before each use.
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        public frmSetPD3(String id_log)
        {
            InitializeComponent();
            id_login = id_log;
        }

        /// <summary>
        /// The keys stay empty until a PO is picked. btnPrint relies on txtPoIdDept being empty in
        /// that state.
        /// </summary>
        private void frmSetPD3_Load(object sender, EventArgs e)
        {
            // SqlConnection.Open throws on a connection that is already open, so any open state is
            // closed first.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            project_id = "";
            po_id_dept = "";
        }

        #region Code ส่วนของการค้นหา

        /// <summary>
        /// Rebuilds the whole result table on each call, so a new search replaces the old rows. The
        /// search button and the Enter key in txtKeyword also call this.
        /// </summary>
        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            // The trailing numbers are column indexes; dgPo_CellDoubleClick reads index 0 and
            // index 8, so the order must stay as it is.
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก(หน่วยงาน)", typeof(String)));//0
            dt.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(String)));//1
            dt.Columns.Add(new DataColumn("งบประมาณ", typeof(String)));//2
            dt.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(String)));//3
            dt.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(String)));//4
            dt.Columns.Add(new DataColumn("จำนวนเงิน", typeof(String)));//5
            dt.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(String)));//6
            dt.Columns.Add(new DataColumn("รหัสงบ", typeof(String)));//7
            dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(String)));//8

            pnPo.Location = new Point(198, 35);
            pnPo.Visible = true;
            txtKeyword.Focus();
            QueryPo qdt = new QueryPo();
            SqlDataReader dr = qdt.QueryPoForPD(id_login, cboYear.GetYearValue, txtKeyword.Text);
            DataRow dr1;
            double mPo;
            while (dr.Read())
            {
                dr1 = dt.NewRow();
                dr1[0] = dr["po_id_dept"].ToString();
                dr1[1] = dr["type_po_detail"].ToString();
                dr1[2] = dr["budget_sname"].ToString();
                dr1[3] = dr["project_name"].ToString();
                dr1[4] = dr["expenditure_name"].ToString();
                // Parsed to a number only for formatting; for example 12500 is stored in the
                // string column as "12,500.00".
                mPo = Convert.ToDouble(dr["money_po"].ToString());
                dr1[5] = mPo.ToString("#,##0.00");
                dr1[6] = dr["po_date"].ToString();
                dr1[7] = dr["ref_budget"].ToString();
                dr1[8] = dr["project_id"].ToString();
                dt.Rows.Add(dr1);
            }
            dr.Close();
            dgPo.DataSource = dt;
            MyStyle style = new MyStyle();
            style.SetDataGridView(dgPo);
            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Hidden columns stay in each row, so the double-click can still read project_id from
            // index 8.
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;
            // Keeps the PO id in view when the wide grid is scrolled sideways.
            dgPo.Columns[0].Frozen = true;
            dgPo.Columns[0].Width = 150;
            dgPo.Columns[1].Width = 100;
            dgPo.Columns[2].Width = 100;
            dgPo.Columns[3].Width = 200;
            dgPo.Columns[4].Width = 100;
            dgPo.Columns[5].Width = 80;
            dgPo.Columns[6].Width = 120;
            this.Cursor = Cursors.Default;
        }

        private void btnSearch_po1_Click(object sender, EventArgs e)
        {
            btnShowPnPo_Click(sender, e);
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Null arguments are harmless here because btnShowPnPo_Click never reads sender or
                // e.
                btnShowPnPo_Click(null, null);
            }
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            pnPo.Visible = false;
        }

        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reads the grid's current row rather than e.RowIndex; any exception here is shown
                // as a warning instead of escaping.
                po_id_dept = dgPo.CurrentRow.Cells[0].Value.ToString();
                project_id = dgPo.CurrentRow.Cells[8].Value.ToString();
                // Filling this box is what lets btnPrint get past its first check.
                txtPoIdDept.Text = po_id_dept;
                pnPo.Visible = false;
                ShowData(po_id_dept, project_id);
            }
            catch (Exception em)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + em.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        /// <summary>
        /// The parameters hide the fields of the same name; the only call passes the fields
        /// themselves.
        /// </summary>
        private void ShowData(String po_id_dept, String project_id)
        {
            this.Cursor = Cursors.WaitCursor;
            SelectPoById sel = new SelectPoById(project_id, po_id_dept);
            txtProjectID.Text = sel.ProjectID;
            txtProjectName.Text = sel.ProjectName;
            txtBudetName.Text = sel.BudgetSname;
            txtExpenditureName.Text = sel.ExpenditureName;
            txtOrderDate.Text = sel.OrderDate;
            txtAmount.Text = sel.NumberProduct;
            txtMoney.Text = sel.MoneyPo.ToString("#,##0.00");
            txtPartiesName.Clear();
            SelectPartiesById selPar = new SelectPartiesById();
            DataTable dt = selPar.PartiesTable(project_id, po_id_dept);
            // Only the first parties row is shown; with no rows the box stays cleared.
            if (dt.Rows.Count > 0)
            {
                txtPartiesName.Text = dt.Rows[0]["parties_name"].ToString();
            }
            // Values saved before are shown again so they can be corrected and printed.
            mskDateRecieve.Text = sel.RecieveDate;
            txtSendBookNumber.Text = sel.CerID;
            txtSendNumber.Text = sel.CerNumber;
            mskDateRecieve.Focus();
            this.Cursor = Cursors.Default;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The checks run in order: a PO must be chosen, then a date typed, then the user
            // confirms.
            if (txtPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาเลือกใบสั่งซื้อ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnShowPnPo.Focus();
            }
            else if (mskDateRecieve.Text == "  /  /")
            {
                MessageBox.Show("กรุณากรอกวันที่ตรวจรับ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDateRecieve.Focus();
            }
            else if (MessageBox.Show("ต้องการพิมพ์ใบตรวจรับพัสดุ (พ.ด.3) ใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Clears the builder, because a cancelled or failed attempt can leave earlier SQL
                // in it.
                sb.Remove(0, sb.Length);
                sb.Append("UPDATE po_main SET recieve_date = @recieve_date, cer_id = @cer_id, cer_number = @cer_number");
                sb.Append(" WHERE project_id = @project_id AND po_id_dept = @po_id_dept");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                // The date is saved as the masked text exactly as typed, not as a parsed DateTime.
                cmd.Parameters.AddWithValue("@recieve_date", mskDateRecieve.Text);
                cmd.Parameters.AddWithValue("@cer_id", txtSendBookNumber.Text);
                cmd.Parameters.AddWithValue("@cer_number", txtSendNumber.Text);
                // The ?? "" only matters if a key is null; Load already sets both keys to "".
                cmd.Parameters.AddWithValue("@project_id", project_id ?? "");
                cmd.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
                int chk = cmd.ExecuteNonQuery();
                // A count of zero means no po_main row matched both keys; the form stays open and
                // no report is shown.
                if (chk <= 0)
                {
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The report uses the same keys that were just saved and joins this form's MDI
                // parent before this form closes.
                frmReport.frmReportPD3 f = new frmReport.frmReportPD3(id_login, project_id, po_id_dept);
                f.MdiParent = MdiParent;
                f.Show();
                Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
