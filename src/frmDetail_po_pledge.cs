/*
 * Lets a user fill one guarantee withdrawal PO with cut contract guarantees and take them out
 * again, purely by setting or clearing the PO reference columns on tb_detail_pledge rows. Load
 * opens the shared connection, then ShowMoneyPo, ShowDetail and ShowContract fill in the PO
 * amount, the rows already in the PO and the free rows. Each successful save or removal reruns
 * ShowDetail and ShowContract, so both grids and the running total stay in step. A click in either
 * grid copies one row into the edit boxes and records its id in IdContract or IdDel, which the
 * save and delete buttons then act on. Every query uses the same connection and the same
 * StringBuilder, which is cleared before each use.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project
{
    /// <summary>
    /// Details of a guarantee withdrawal PO (frmPo_pledge's detail button): the contract
    /// guarantees it pays back. A cut guarantee of tb_detail_pledge (frmCut_contract_pledge) that
    /// is in no PO yet is put into this PO with its period and period amount; removing it frees it
    /// again. The print button opens the attachment, frmReport.frmReportDetailPo_pledge.
    /// </summary>
    public partial class frmDetail_po_pledge : Form
    {
        /// <summary>
        /// The single connection for every query in this form. Load opens it, and none of the other
        /// methods open it themselves.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Shared SQL buffer. Each method empties it with Remove(0, Length) before building its
        /// query, so two queries must never be built at the same time.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        private string po_id_dept;
        private string id_login;
        private string project_act_id;
        private string project_id;
        /// <summary>
        /// Id of the free guarantee picked in dgContract, which btnSave_Click reads. ClearText sets
        /// it to an empty string, and the save check treats that as nothing picked.
        /// </summary>
        private string IdContract;
        /// <summary>
        /// Id of the row picked in dgMain, which btnDel_Click reads. ClearText empties it the same
        /// way as IdContract.
        /// </summary>
        private string IdDel;
        /// <summary>
        /// Withdrawal amount of the PO, read from po_main. It stays 0 when no matching row is
        /// found.
        /// </summary>
        private double MoneyPo = 0;
        /// <summary>
        /// Sum of money_pledge over the rows already in this PO. ShowDetail rebuilds it from zero
        /// each time, and btnSave_Click checks it against MoneyPo.
        /// </summary>
        private double MoneyDetail = 0;

        /// <summary>
        /// Only stores the four values. Nothing reads them until Load runs.
        /// </summary>
        public frmDetail_po_pledge(string sPoIdDept, string sIdLogin, string sProjectActId, string sProjectId)
        {
            InitializeComponent();
            po_id_dept = sPoIdDept;
            id_login = sIdLogin;
            project_act_id = sProjectActId;
            project_id = sProjectId;
        }

        private void frmDetail_po_pledge_Load(object sender, EventArgs e)
        {
            // Closing an already open connection first lets the Open call below run without
            // throwing.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            txtPoIdDept.Text = po_id_dept;
            txtProjectId.Text = project_id;
            // Besides clearing the boxes, ClearText gives IdContract and IdDel their empty start
            // values, which the save and delete checks compare against.
            ClearText();
            // Every query needs both ids. Returning here leaves both grids empty and the money
            // boxes blank.
            if (po_id_dept == "" || project_id == "")
            {
                // frmPo_pledge passes an empty PO id when no PO was picked in its list.
                btnSave.Enabled = false;
                btnDel.Enabled = false;
                btnPrint.Enabled = false;
                MessageBox.Show("กรุณาเลือกชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // ShowDetail must run before any save is checked, because it is what sets MoneyDetail.
            ShowMoneyPo();
            ShowDetail();
            ShowContract();
        }

        private void ShowMoneyPo()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT money_po FROM po_main WHERE po_id_dept = @po_id_dept AND project_id = @project_id");
            sb.Append(" AND project_activities_id = @project_activities_id");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@po_id_dept", po_id_dept);
            cmd.Parameters.AddWithValue("@project_id", project_id);
            // A null activity id is sent as an empty string, so the parameter always carries a
            // value.
            cmd.Parameters.AddWithValue("@project_activities_id", project_act_id ?? "");
            object result = cmd.ExecuteScalar();
            // ExecuteScalar returns null when no row matches and DBNull when the column is NULL.
            // Both cases count as 0.
            MoneyPo = (result == null || result == DBNull.Value) ? 0 : Convert.ToDouble(result);
            // Shown with thousands separators and two decimals, for example 1234.5 becomes
            // "1,234.50".
            txtMoneyPo.Text = MoneyPo.ToString("#,##0.00");
        }

        /// <summary>The guarantees already in this PO.</summary>
        private void ShowDetail()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ลำดับ", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อคู่สัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("รายละเอียดสัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("เลขที่สัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงินหลักประกัน", typeof(string)));
            dt.Columns.Add(new DataColumn("งวดที่", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงินงวด", typeof(string)));
            dt.Columns.Add(new DataColumn("ID", typeof(string)));

            MoneyDetail = 0;
            sb.Remove(0, sb.Length);
            sb.Append("SELECT id, shop_name, detail_shop, contract_num, money_pledge, period_num, money_period FROM tb_detail_pledge");
            sb.Append(" WHERE ref_po_id_dept = @po_id_dept AND ref_project_id = @project_id");
            sb.Append(" ORDER BY id ASC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@po_id_dept", po_id_dept);
            cmd.Parameters.AddWithValue("@project_id", project_id);
            SqlDataReader dr = cmd.ExecuteReader();
            // Display sequence starting at 1. The table id goes into the hidden column 7.
            int i = 1;
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = i.ToString();
                row[1] = dr["shop_name"].ToString();
                row[2] = dr["detail_shop"].ToString();
                row[3] = dr["contract_num"].ToString();
                double money = Convert.ToDouble(dr["money_pledge"]);
                row[4] = money.ToString("#,##0.00");
                row[5] = dr["period_num"].ToString();
                row[6] = Convert.ToDouble(dr["money_period"]).ToString("#,##0.00");
                row[7] = dr["id"].ToString();
                dt.Rows.Add(row);
                // The total is built from the guarantee amount, not from money_period.
                MoneyDetail += money;
                i++;
            }
            dr.Close();
            txtMoneyDetail.Text = MoneyDetail.ToString("#,##0.00");

            // Binding rebuilds the grid columns from dt, so widths and hidden columns are set
            // again on every refresh. The indexes follow the order the columns were added above.
            dgMain.DataSource = dt;
            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(dgMain);
            dgMain.Columns[0].Width = 50;
            dgMain.Columns[1].Width = 180;
            dgMain.Columns[2].Width = 220;
            // This hidden id is what dgMain_CellClick reads into IdDel.
            dgMain.Columns[7].Visible = false;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>The cut guarantees that are in no PO yet.</summary>
        private void ShowContract()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ชื่อคู่สัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("รายละเอียดสัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("เลขที่สัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่ตัดสัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงินหลักประกัน", typeof(string)));
            dt.Columns.Add(new DataColumn("ID", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append("SELECT id, shop_name, detail_shop, contract_num, date_cut, money_pledge FROM tb_detail_pledge");
            // Only cut guarantees (status_cut '1') qualify. Both NULL and an empty ref_po_id_dept
            // count as free, and the empty form is what btnDel_Click writes back.
            sb.Append(" WHERE status_cut = '1' AND (ref_po_id_dept IS NULL OR ref_po_id_dept = '')");
            if (txtKeyword.Text != "")
            {
                // For example, the keyword "ABC" matches any row whose shop name or contract
                // number contains ABC.
                sb.Append(" AND (shop_name LIKE '%' + @keyword + '%' OR contract_num LIKE '%' + @keyword + '%')");
            }
            sb.Append(" ORDER BY id ASC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            // The parameter is added even when the LIKE clause is left out. The query then simply
            // does not use it.
            cmd.Parameters.AddWithValue("@keyword", txtKeyword.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = dr["shop_name"].ToString();
                row[1] = dr["detail_shop"].ToString();
                row[2] = dr["contract_num"].ToString();
                row[3] = dr["date_cut"].ToString();
                row[4] = Convert.ToDouble(dr["money_pledge"]).ToString("#,##0.00");
                row[5] = dr["id"].ToString();
                dt.Rows.Add(row);
            }
            dr.Close();

            dgContract.DataSource = dt;
            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(dgContract);
            dgContract.Columns[0].Width = 180;
            dgContract.Columns[1].Width = 220;
            // This hidden id is what dgContract_CellClick reads into IdContract.
            dgContract.Columns[5].Visible = false;
            dgContract.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowContract();
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the keyword box runs the same search as the button.
            if (e.KeyCode == Keys.Enter) ShowContract();
        }

        private void dgContract_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clearing first drops any IdDel left from an earlier dgMain click and turns the
                // save button back on.
                ClearText();
                // If there is no current row, the exception lands in the catch below, which shows
                // the message.
                IdContract = dgContract.CurrentRow.Cells[5].Value.ToString();
                txtShopName.Text = dgContract.CurrentRow.Cells[0].Value.ToString();
                txtMoneyPledge.Text = dgContract.CurrentRow.Cells[4].Value.ToString();
                txtPeriodNum.Focus();
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ClearText();
                IdDel = dgMain.CurrentRow.Cells[7].Value.ToString();
                txtShopName.Text = dgMain.CurrentRow.Cells[1].Value.ToString();
                txtMoneyPledge.Text = dgMain.CurrentRow.Cells[4].Value.ToString();
                txtPeriodNum.Text = dgMain.CurrentRow.Cells[5].Value.ToString();
                txtMoneyPeriod.Text = dgMain.CurrentRow.Cells[6].Value.ToString();
                // These run after ClearText, so a row that is already in the PO can only be
                // removed, not saved again.
                btnSave.Enabled = false;
                btnDel.Enabled = true;
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty IdContract means no row was clicked in dgContract since the last ClearText.
            if (IdContract == "")
            {
                MessageBox.Show("กรุณาคลิกเลือกหลักประกันสัญญา", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            double moneyPeriod = 0;
            // An empty box is allowed and saves 0. Any other text must parse as a number.
            if (txtMoneyPeriod.Text != "" && !Double.TryParse(txtMoneyPeriod.Text, out moneyPeriod))
            {
                MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMoneyPeriod.Focus();
                return;
            }
            // The cap uses guarantee amounts. For example, with MoneyPo 100,000.00, MoneyDetail
            // 80,000.00 and a picked guarantee of 25,000.00, the total is 105,000 > 100,000, so
            // the save is refused.
            if (MoneyDetail + Convert.ToDouble(txtMoneyPledge.Text) > MoneyPo)
            {
                MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            MyClass.CurrentDate cDate = new MyClass.CurrentDate();
            sb.Remove(0, sb.Length);
            sb.Append("UPDATE tb_detail_pledge SET ref_po_id_dept = @po_id_dept, ref_project_id = @project_id,");
            sb.Append(" period_num = @period_num, money_period = @money_period,");
            sb.Append(" last_date = @last_date, last_time = @last_time, user_update = @user_update");
            // The guard means the row is updated only while it is still in no PO. If another save
            // has already taken it, zero rows change and the failure message below is shown.
            sb.Append(" WHERE id = @id AND (ref_po_id_dept IS NULL OR ref_po_id_dept = '')");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@po_id_dept", po_id_dept);
            cmd.Parameters.AddWithValue("@project_id", project_id);
            // The period number is stored exactly as typed, without any check.
            cmd.Parameters.AddWithValue("@period_num", txtPeriodNum.Text);
            cmd.Parameters.AddWithValue("@money_period", moneyPeriod);
            cmd.Parameters.AddWithValue("@last_date", cDate.ShortDate);
            cmd.Parameters.AddWithValue("@last_time", cDate.ShortTime);
            cmd.Parameters.AddWithValue("@user_update", id_login ?? "");
            cmd.Parameters.AddWithValue("@id", IdContract);
            // The grids are refreshed only on success, which moves the row from dgContract to
            // dgMain.
            if (cmd.ExecuteNonQuery() > 0)
            {
                ClearText();
                ShowDetail();
                ShowContract();
                MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // An empty IdDel means no row was clicked in dgMain since the last ClearText.
            if (IdDel == "")
            {
                MessageBox.Show("กรุณาคลิกเลือกรายการที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // The guarantee itself stays; it only leaves this PO.
            MyClass.CurrentDate cDate = new MyClass.CurrentDate();
            sb.Remove(0, sb.Length);
            // It writes empty strings rather than NULL. ShowContract's free filter accepts both.
            sb.Append("UPDATE tb_detail_pledge SET ref_po_id_dept = '', ref_project_id = '', period_num = '', money_period = 0,");
            sb.Append(" last_date = @last_date, last_time = @last_time, user_update = @user_update");
            // Matching the PO and project as well means only a row that belongs to this PO can be
            // released.
            sb.Append(" WHERE id = @id AND ref_po_id_dept = @po_id_dept AND ref_project_id = @project_id");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@last_date", cDate.ShortDate);
            cmd.Parameters.AddWithValue("@last_time", cDate.ShortTime);
            cmd.Parameters.AddWithValue("@user_update", id_login ?? "");
            cmd.Parameters.AddWithValue("@id", IdDel);
            cmd.Parameters.AddWithValue("@po_id_dept", po_id_dept);
            cmd.Parameters.AddWithValue("@project_id", project_id);
            if (cmd.ExecuteNonQuery() > 0)
            {
                ClearText();
                ShowDetail();
                ShowContract();
                MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns the form to the "pick a new guarantee" state: no selection, blank edit boxes,
        /// save on and delete off. Both grid click handlers call this before filling the boxes.
        /// </summary>
        private void ClearText()
        {
            IdContract = "";
            IdDel = "";
            txtShopName.Clear();
            txtMoneyPledge.Clear();
            txtPeriodNum.Clear();
            txtMoneyPeriod.Clear();
            btnSave.Enabled = true;
            btnDel.Enabled = false;
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearText();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The report gets the user, project and PO ids, so it covers the same PO that this
            // form edits.
            frmReport.frmReportDetailPo_pledge report = new frmReport.frmReportDetailPo_pledge(id_login, project_id, po_id_dept);
            // Sharing this form's MDI parent opens the report inside the same container window.
            report.MdiParent = this.MdiParent;
            report.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
