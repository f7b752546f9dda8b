/*
 * Lets the user pick a travel-expense set, check its header, keep the set's certificate lines in
 * tb_bill_certific, and open the print form for it. A set comes either from the constructor,
 * loaded in frmPrintBookJourney_Load, or from a double-click on a row of the dgPo search panel.
 * Both paths end in ShowPo, which stores project_id and po_id_dept and relists the lines. The
 * connection conn.dbcon is opened once on load and reused by ShowDataCertific and SaveLine, so
 * those must not run before the form has loaded. id_bill links the dgMain2 selection to Edit and
 * Delete, and ClearText2 resets it after each change.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using finance_project.MyClass;

namespace finance_project
{
    /// <summary>
    /// Picks an official-travel set (type 03) and opens its certificate in lieu of receipt
    /// (ใบรับรองแทนใบเสร็จรับเงิน) in frmReport.frmReportBillCertificate, which prints the set's
    /// tb_bill_certific lines through rptBillCertificJourney. Once a set is picked, its lines
    /// (date, detail, amount) are added, edited and deleted here, as frmPrintCertific_fund does
    /// for tb_certific_fund.
    /// </summary>
    public partial class frmPrintBookJourney : Form
    {
        /// <summary>
        /// Values passed in by the caller. ShowPo overwrites project_id and po_id_dept whenever a
        /// set is chosen, and those two then key the line query and SaveLine. id_login also filters
        /// the set search and is passed to the print form.
        /// </summary>
        string id_login, project_id, po_id_dept, user_login, project_act_id;
        /// <summary>id_bill of the line clicked in dgMain2; empty while none is picked.</summary>
        string id_bill = "";
        /// <summary>
        /// Its dbcon is opened in the Load handler and left open, because ShowDataCertific and
        /// SaveLine run commands on it without opening it themselves.
        /// </summary>
        db_connect conn = new db_connect();

        /// <summary>
        /// If sproject_id or spo_id_dept is an empty string, the Load handler skips ShowPo, so the
        /// form opens blank and the set must be picked through the search panel.
        /// </summary>
        public frmPrintBookJourney(string sid_log, string sproject_id, string spo_id_dept, string suser_log, string sproject_act_id)
        {
            InitializeComponent();
            id_login = sid_log;
            project_id = sproject_id;
            po_id_dept = spo_id_dept;
            user_login = suser_log;
            project_act_id = sproject_act_id;
        }

        private void frmPrintBookJourney_Load(object sender, EventArgs e)
        {
            // Opened before ShowPo, because ShowPo calls ShowDataCertific, which runs its reader
            // on this connection.
            conn.dbcon.Open();
            if (project_id != "" && po_id_dept != "")
                ShowPo(project_id, po_id_dept);
        }

        /// <summary>
        /// Shows the header of the chosen set so the user can check it before printing.
        /// </summary>
        private void ShowPo(string sproject_id, string spo_id_dept)
        {
            SelectPoJourney po = new SelectPoJourney(sproject_id, spo_id_dept);
            // An empty ProjectID means the set was not found. The return comes before any
            // assignment, so the previous set and its fields stay as they were.
            if (po.ProjectID == "")
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The stored keys are taken from the lookup result rather than the arguments, and
            // every later line query and save uses these stored values.
            project_id = po.ProjectID;
            po_id_dept = po.PoIdDept;
            txtPoIdDept.Text = po.PoIdDept;
            txtProjectID.Text = po.ProjectID;
            lblProjectName.Text = po.ProjectName;
            lblOwnName.Text = po.OwnName;
            lblPoObject.Text = po.PoObject;
            // Thousands separators and two decimals, so 12345.5 shows as 12,345.50.
            lblMoneyPo.Text = po.MoneyPo.ToString("#,##0.00");
            lblPoDate.Text = po.PoDate;
            // The lines are listed before ClearText2 runs, so a line picked under the previous set
            // is dropped and only Save is enabled for the new set.
            ShowDataCertific();
            ClearText2();
        }

        /// <summary>
        /// Lists the set's certificate lines. Hidden cell 3 carries id_bill for dgMain2_CellClick.
        /// </summary>
        private void ShowDataCertific()
        {
            DataTable dtShow = new DataTable();
            dtShow.Columns.Add(new DataColumn("วันที่", typeof(string)));
            dtShow.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
            dtShow.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dtShow.Columns.Add(new DataColumn("id_bill", typeof(string)));

            // Both keys must match, so the same po_id_dept under another project lists no lines
            // here.
            SqlCommand cmd = new SqlCommand("SELECT id_bill, date_bill, detail_bill, money_bill FROM tb_bill_certific" +
                " WHERE (po_id_dept = @po_id_dept) AND (ref_project_id = @ref_project_id) ORDER BY id_bill", conn.dbcon);
            cmd.Parameters.AddWithValue("@po_id_dept", po_id_dept);
            cmd.Parameters.AddWithValue("@ref_project_id", project_id);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow Row1 = dtShow.NewRow();
                Row1[0] = dr["date_bill"].ToString();
                Row1[1] = dr["detail_bill"].ToString();
                Row1[2] = Convert.ToDouble(dr["money_bill"]).ToString("#,##0.00");
                Row1[3] = dr["id_bill"].ToString();
                dtShow.Rows.Add(Row1);
            }
            // The reader is closed here, before any other command such as SaveLine runs on the
            // same connection.
            dr.Close();
            dgMain2.DataSource = dtShow;
            MyStyle style1 = new MyStyle();
            style1.SetDataGridView(dgMain2);
            // The indexes follow the order of dtShow's columns. The shared style is applied first,
            // then the detail column is widened, the amount is right-aligned and id_bill is
            // hidden.
            dgMain2.Columns[1].Width = 380;
            dgMain2.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain2.Columns[3].Visible = false;
        }

        /// <summary>
        /// Clears the line fields; only adding is offered until a line is clicked.
        /// </summary>
        private void ClearText2()
        {
            id_bill = "";
            mskDate_bill.Text = "";
            txtNote.Text = "";
            txtMoneyBook.Text = "";
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancle.Enabled = false;
        }

        private void dgMain2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The boxes are filled from the displayed strings, so the amount box gets
                // formatted text such as 1,500.00 rather than the raw stored value.
                id_bill = dgMain2.CurrentRow.Cells[3].Value.ToString();
                mskDate_bill.Text = dgMain2.CurrentRow.Cells[0].Value.ToString();
                txtNote.Text = dgMain2.CurrentRow.Cells[1].Value.ToString();
                txtMoneyBook.Text = dgMain2.CurrentRow.Cells[2].Value.ToString();
                // A line is selected, so Save is turned off and Edit and Delete are turned on.
                btnSave.Enabled = false;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
                btnCancle.Enabled = true;
            }
            catch (Exception)
            {
                // If reading the current row fails, for example when the grid is empty and
                // CurrentRow is null, a message is shown instead of an exception.
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Date and amount are required, and the detail is optional.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only ShowPo fills txtProjectID, so an empty box means no set has been chosen yet.
            if (txtProjectID.Text == "" || mskDate_bill.Text == "" || txtMoneyBook.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // id_bill is not in the column list, so the table supplies it. The @id_bill
                // parameter that SaveLine adds is not used by this statement.
                SaveLine("INSERT INTO tb_bill_certific(po_id_dept,ref_project_id,date_bill,detail_bill,money_bill)" +
                    " VALUES(@po_id_dept,@ref_project_id,@date_bill,@detail_bill,@money_bill)", "บันทึกขัอมูลเรียบร้อยแล้ว", "ไม่สามารถบันทึกข้อมูลได้");
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // A line must be picked in dgMain2 first. The WHERE clause uses id_bill alone, so the
            // set keys are not checked again.
            if (id_bill == "" || mskDate_bill.Text == "" || txtMoneyBook.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveLine("UPDATE tb_bill_certific SET date_bill = @date_bill, detail_bill = @detail_bill, money_bill = @money_bill" +
                    " WHERE id_bill = @id_bill", "แก้ไขข้อมูลเรียบร้อยแล้ว", "ไม่สามารถบันทึกข้อมูลได้");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only id_bill is checked. If the boxes are cleared by hand, the line picked earlier
            // is still the one deleted.
            if (id_bill == "")
            {
                MessageBox.Show("กรุณาเลือกข้อมูลที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveLine("DELETE FROM tb_bill_certific WHERE id_bill = @id_bill", "ลบข้อมูลเรียบร้อยแล้ว", "ไม่สามารถลบข้อมูลได้");
            }
        }

        /// <summary>
        /// Runs one insert, update or delete of a line with the form's values, then lists the lines
        /// again. Date and amount are sent as the text of their boxes; SQL Server converts them.
        /// </summary>
        private void SaveLine(string sql, string sDone, string sFail)
        {
            try
            {
                // All six parameters are added for every statement, so the three callers can share
                // this method. A statement ignores any parameter it does not reference.
                SqlCommand cmd = new SqlCommand(sql, conn.dbcon);
                cmd.Parameters.AddWithValue("@po_id_dept", po_id_dept);
                cmd.Parameters.AddWithValue("@ref_project_id", project_id);
                cmd.Parameters.AddWithValue("@date_bill", mskDate_bill.Text);
                cmd.Parameters.AddWithValue("@detail_bill", txtNote.Text);
                cmd.Parameters.AddWithValue("@money_bill", txtMoneyBook.Text);
                cmd.Parameters.AddWithValue("@id_bill", id_bill);
                // If no rows are affected, for example when the id_bill row no longer exists,
                // sFail is shown and the fields and selection stay as they were.
                if (cmd.ExecuteNonQuery() > 0)
                {
                    MessageBox.Show(sDone, "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The list is rebuilt before ClearText2 runs, so the grid shows the change and
                    // id_bill no longer points at a line that may be gone.
                    ShowDataCertific();
                    ClearText2();
                }
                else
                {
                    MessageBox.Show(sFail, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Database errors, including a failure to convert the date or amount text, appear
                // here with the exception message appended.
                MessageBox.Show(sFail + " เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearText2();
        }

        /// <summary>
        /// Digits and a decimal point only; on failure the last character is dropped.
        /// </summary>
        private void txtMoneyBook_TextChanged(object sender, EventArgs e)
        {
            // Empty text is accepted, so the box can be cleared without a warning.
            if (txtMoneyBook.Text != "")
            {
                try
                {
                    double mNum = Double.Parse(txtMoneyBook.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Setting Text raises TextChanged again, so the shortened text is checked in
                    // turn. For example, pasting "ab" warns twice and ends empty. The character
                    // removed is always the last one, even if the caret was in the middle of the
                    // text.
                    txtMoneyBook.Text = txtMoneyBook.Text.Substring(0, txtMoneyBook.Text.Length - 1);
                }
            }
        }

        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            // The panel is reused as the search action: each call rebuilds the results from the
            // chosen year and the keyword text.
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

            // Resets the panel to its designed position over the header fields each time it is
            // opened.
            pnPo.Location = new Point(193, 33);
            pnPo.Visible = true;
            txtKeyword.Focus();

            QueryPo qPo = new QueryPo();
            // The returned reader is read to the end and closed after the loop.
            SqlDataReader dr = qPo.QueryPoForJourney(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = dr["po_id_dept"].ToString();
                row[1] = dr["type_po_detail"].ToString();
                row[2] = dr["budget_sname"].ToString();
                row[3] = dr["project_name"].ToString();
                row[4] = dr["expenditure_name"].ToString();
                double dMoney = Convert.ToDouble(dr["money_po"].ToString());
                // Formatted the same way as the line amounts, so 2500 shows as 2,500.00.
                row[5] = dMoney.ToString("#,##0.00");
                row[6] = dr["po_date"].ToString();
                row[7] = dr["ref_budget"].ToString();
                row[8] = dr["project_id"].ToString();
                dt.Rows.Add(row);
            }
            dr.Close();

            dgPo.DataSource = dt;
            MyStyle style = new MyStyle();
            style.SetDataGridView(dgPo);

            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Columns 7 and 8 stay in the table but are hidden. Column 0 is frozen, so the set
            // code stays visible when the grid scrolls sideways.
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;
            dgPo.Columns[0].Frozen = true;
            dgPo.Columns[0].Width = 150;
            dgPo.Columns[3].Width = 200;
            this.Cursor = Cursors.Default;
        }

        private void btnSearchPo_Click(object sender, EventArgs e)
        {
            // Runs the same search that opens the panel, using the current year and keyword.
            btnShowPnPo_Click(sender, e);
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the search. sender and e are passed as null, and btnShowPnPo_Click never
            // reads them.
            if (e.KeyCode == Keys.Return) btnShowPnPo_Click(null, null);
        }

        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cell 8 is the hidden project_id column built in btnShowPnPo_Click.
                string sPoIdDept = dgPo.CurrentRow.Cells[0].Value.ToString();
                string sProjectId = dgPo.CurrentRow.Cells[8].Value.ToString();
                // The panel is hidden before ShowPo runs, so a not-found message appears with the
                // panel already closed.
                pnPo.Visible = false;
                ShowPo(sProjectId, sPoIdDept);
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Checks txtProjectID rather than project_id, because project_id can still hold the
            // constructor value when ShowPo found nothing.
            if (txtProjectID.Text == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                frmReport.frmReportBillCertificate fPrint = new frmReport.frmReportBillCertificate(id_login, project_id, po_id_dept);
                // The report window gets this form's MDI parent and is shown modelessly, so this
                // form stays open.
                fPrint.MdiParent = this.MdiParent;
                fPrint.Show();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            // Only hides the panel. Its grid keeps the last results until the next search.
            pnPo.Visible = false;
        }
    }
}
