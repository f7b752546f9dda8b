/*
 * Edits the detail lines of one journal-subscription set and that set's discount and tax. On load
 * the form opens the shared connection and, if the constructor was given both a set id and a
 * project id, loads that set at once; otherwise the user opens a search panel and double-clicks a
 * set to load it. Loading fills the header labels, budget_id and the vendor list, then resets the
 * entry fields and reloads the lines and the discount. Clicking a line loads it into the entry
 * fields for editing or deleting. Adding, editing and deleting run one SQL command each and then
 * reload the grid. All commands share one open connection and one reused StringBuilder, and the
 * total label acts as the running sum that CheckData reads back.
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
    /// Detail lines of a journal-subscription set (type 09), kept in magazine_detail, plus the
    /// set's discount and tax in tb_discount. The lines of one set may not add up to more than
    /// the set's po_main.money_po, as in frmPublicUtilityDetail.
    /// </summary>
    public partial class frmMagazineDetail : Form
    {
        /// <summary>
        /// Its dbcon is opened in frmMagazineDetail_Load, and every command built by CreateCommand
        /// runs on it, so no query here works before the form has loaded.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// ShowData, btnSave_Click, btnEdit_Click and btnSaveDiscount_Click share this builder for
        /// SQL text, and each empties it with Remove(0, Length) before appending, so leftover text
        /// from a previous query never leaks into the next one.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        private string user_login;
        private string depart_id;
        /// <summary>
        /// Passed to QueryPoForMagazine to filter the searchable sets, and to the report form in
        /// btnPrint_Click.
        /// </summary>
        private string id_login;
        /// <summary>
        /// Together with gProjectId, this is a set given by the caller; Load opens it directly only
        /// when both are non-empty.
        /// </summary>
        private string gPoIdDept;
        private string gProjectId;
        private string gProjectActId;
        /// <summary>
        /// po_main.ref_budget of the loaded set; tb_discount rows are keyed on it.
        /// </summary>
        private string budget_id;

        /// <summary>
        /// Id of the line clicked in dgMain; "" means none is selected.
        /// </summary>
        private string id_del;
        /// <summary>
        /// Amount of the line loaded for editing, left out of the sum when the edit is checked.
        /// </summary>
        private double MoneyEdit;

        /// <summary>
        /// Only stores its arguments; no database work happens until Load opens the connection.
        /// </summary>
        public frmMagazineDetail(string user_log, string Depart_id, string sPoIdDept, string sProjectId, string IdLogin,
            string sProjectActId)
        {
            InitializeComponent();
            user_login = user_log;
            depart_id = Depart_id;
            id_login = IdLogin;
            gPoIdDept = sPoIdDept;
            gProjectId = sProjectId;
            gProjectActId = sProjectActId;
        }

        /// <summary>
        /// Binds each command to the shared connection without a transaction, so an insert or
        /// update commits on its own.
        /// </summary>
        private SqlCommand CreateCommand(string sql)
        {
            SqlCommand cmd = new SqlCommand(sql, conn.dbcon);
            cmd.CommandType = CommandType.Text;
            return cmd;
        }

        /// <summary>
        /// SqlDataAdapter.Fill leaves an already open connection open, so the shared connection
        /// stays usable after this call.
        /// </summary>
        private DataTable SelectTable(SqlCommand cmd)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// A SqlException counts as 0 rows affected, which the callers report as a failure.
        /// </summary>
        private int ExecuteCommand(SqlCommand cmd)
        {
            try
            {
                // ExecuteNonQuery returns the affected row count, so an UPDATE or DELETE whose id
                // matches no row also yields 0 and produces the same failure message as an
                // exception.
                return cmd.ExecuteNonQuery();
            }
            catch (SqlException)
            {
                return 0;
            }
        }

        private void frmMagazineDetail_Load(object sender, EventArgs e)
        {
            // Calling Open on a connection that is already open throws, so the connection is
            // closed first and then reopened.
            if (conn.dbcon.State == ConnectionState.Open)
                conn.dbcon.Close();
            conn.dbcon.Open();
            // Starts with no selected line, so delete is refused and edit has no id to change.
            id_del = "";
            budget_id = "";
            MoneyEdit = 0;
            lbltotal_money.Text = "0.00";
            // Preloads the caller's set only when both keys are present; otherwise the form waits
            // for the user to pick one from the panel.
            if (gPoIdDept != "" && gProjectId != "")
                CurrentDgPo(gProjectId, gPoIdDept);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //function สำหรับแสดงรายการชุดเบิกค่าสมาชิกวารสารของปีงบประมาณ
        private void ShowPanelPo()
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            // Column order matters: dgPo_CellDoubleClick reads index 0 (po_id_dept) and index 8
            // (project_id), and index 7 (ref_budget) is hidden further down.
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก (หน่วยงาน)", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));

            // The panel is shown and focused before the query runs, so it is visible even while
            // the search is still loading.
            pnPnPo.Location = new Point(20, 53);
            pnPnPo.Visible = true;
            txtKeyword.Focus();

            QueryPo query = new QueryPo();
            // Sets are filtered by login, the year picked in cboYear, and the keyword text, which
            // may be empty.
            SqlDataReader dr_po = query.QueryPoForMagazine(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr_po.Read())
            {
                DataRow newRow = dt.NewRow();
                newRow[0] = dr_po["po_id_dept"].ToString();
                newRow[1] = dr_po["type_po_detail"].ToString();
                newRow[2] = dr_po["budget_sname"].ToString();
                newRow[3] = dr_po["project_name"].ToString();
                newRow[4] = dr_po["expenditure_name"].ToString();
                double dMoney = Convert.ToDouble(dr_po["money_po"]);
                // Used for display only; for example, 1234.5 becomes "1,234.50".
                newRow[5] = dMoney.ToString("#,##0.00");
                newRow[6] = dr_po["po_date"].ToString();
                newRow[7] = dr_po["ref_budget"].ToString();
                newRow[8] = dr_po["project_id"].ToString();
                newRow[9] = dr_po["project_activities_id"].ToString();
                newRow[10] = dr_po["project_activities_name"].ToString();
                dt.Rows.Add(newRow);
            }
            dr_po.Close();

            dgPo.DataSource = dt;

            // Styling comes after binding, because the grid's columns exist only once DataSource
            // has generated them.
            MyStyle style = new MyStyle();
            style.SetDataGridView(dgPo);
            // Hides ref_budget; CurrentDgPo takes the budget from SelectPoById instead of reading
            // it from this column.
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[0].Frozen = true;
            dgPo.Columns[0].Width = 120;
            dgPo.Columns[3].Width = 200;
            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.Cursor = Cursors.Default;
        }

        private void btnPanel_po_Click(object sender, EventArgs e)
        {
            // Opening the panel and pressing search both re-run the whole query with the current
            // year and keyword.
            ShowPanelPo();
        }

        private void btnSearch_po_Click(object sender, EventArgs e)
        {
            ShowPanelPo();
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the keyword box runs the same search as the button.
            if (e.KeyCode == Keys.Return)
                ShowPanelPo();
        }

        private void btnClose_po_Click(object sender, EventArgs e)
        {
            // Only hides the panel; the last result stays bound to dgPo for the next time it is
            // opened.
            pnPnPo.Visible = false;
        }

        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any failure, such as having no current row, is turned into the "No Record" message
            // instead of an exception.
            try
            {
                // Cell 0 holds po_id_dept and cell 8 project_id, as laid out by ShowPanelPo.
                string sPoIdDept = dgPo.CurrentRow.Cells[0].Value.ToString();
                string sProjectId = dgPo.CurrentRow.Cells[8].Value.ToString();
                CurrentDgPo(sProjectId, sPoIdDept);
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Loads the header of one set with its journal type (magazine_type) and vendors
        /// (po_parties), then clears the entry fields and reloads its lines and discount.
        /// </summary>
        private void CurrentDgPo(string project_id, string po_id)
        {
            // An empty ProjectID means the set was not found; the method returns early, so the
            // fields of the previously loaded set stay on screen.
            SelectPoById po_by_id = new SelectPoById(project_id, po_id);
            if (po_by_id.ProjectID == "")
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            txtPoIdDept.Text = po_by_id.PoIdDept;
            txtProjectID.Text = po_by_id.ProjectID;
            lblProjectName.Text = po_by_id.ProjectName;
            lblExpenditureName.Text = po_by_id.ExpenditureName;
            lblTypePo.Text = po_by_id.TypePoDetail;
            lblMoneyPo.Text = po_by_id.MoneyPo.ToString("#,##0.00");
            lblPoDate.Text = po_by_id.PoDate;
            lblProject_act_id.Text = po_by_id.Project_ActID;
            lblProject_act_name.Text = po_by_id.Project_ActName;
            lblMagazineType.Text = po_by_id.MagazineTypeName;
            // Key for tb_discount; ShowDiscount and btnSaveDiscount_Click both filter on it along
            // with the set id and project id.
            budget_id = po_by_id.BudgetId;

            SelectPartiesById parties = new SelectPartiesById();
            // ValueMember is set before DataSource, so SelectedValue returns ref_parties_id, which
            // is the value later saved as parties_id.
            cboParties.ValueMember = "ref_parties_id";
            cboParties.DisplayMember = "parties_name";
            cboParties.DataSource = parties.PartiesTable(po_by_id.ProjectID, po_by_id.PoIdDept);

            // ClearData drops any line id and MoneyEdit left over from the previous set; ShowData
            // and ShowDiscount then query using the text boxes and budget_id that were just filled
            // in above.
            ClearData();
            ShowData();
            ShowDiscount();
            pnPnPo.Visible = false;
            txtDetail.Focus();
        }

        // function สำหรับแสดงรายละเอียดค่าสมาชิกวารสาร
        private void ShowData()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รายการ", typeof(string)));
            dt.Columns.Add(new DataColumn("หลักผู้ขาย", typeof(string)));
            dt.Columns.Add(new DataColumn("ใบเสร็จเล่มที่", typeof(string)));
            dt.Columns.Add(new DataColumn("ใบเสร็จเลขที่", typeof(string)));
            dt.Columns.Add(new DataColumn("เงินที่ขอเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("id", typeof(string)));

            double dTotalMoney = 0;

            // Empties the shared builder before building this query.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT magazine_detail.id, magazine_detail.po_id_dept, magazine_detail.detail, tb_parties.parties_name");
            sb.Append(", magazine_detail.book_id, magazine_detail.number_id, magazine_detail.money_pay");
            // LEFT JOIN keeps a line whose vendor has no tb_parties row; its name shows empty.
            sb.Append(" FROM magazine_detail LEFT OUTER JOIN tb_parties ON magazine_detail.parties_id = tb_parties.parties_id");
            // Both keys come from the text boxes that CurrentDgPo fills, so the header must be
            // loaded before this query runs.
            sb.Append(" WHERE (magazine_detail.po_id_dept = @po_id_dept) AND (magazine_detail.ref_project_id = @project_id)");
            sb.Append(" ORDER BY magazine_detail.id");

            SqlCommand cmd = CreateCommand(sb.ToString());
            cmd.Parameters.AddWithValue("@po_id_dept", txtPoIdDept.Text);
            cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);
            // The reader is closed before the grid is bound, freeing the shared connection for the
            // next command.
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow newRow = dt.NewRow();
                newRow[0] = dr["po_id_dept"].ToString();
                newRow[1] = dr["detail"].ToString();
                newRow[2] = dr["parties_name"].ToString();
                newRow[3] = dr["book_id"].ToString();
                newRow[4] = dr["number_id"].ToString();
                // Each amount is added to the running total; for example, lines of 1,200.00 and
                // 350.50 give a total label of "1,550.50".
                double dMoney = Convert.ToDouble(dr["money_pay"]);
                newRow[5] = dMoney.ToString("#,##0.00");
                newRow[6] = dr["id"].ToString();
                dt.Rows.Add(newRow);

                dTotalMoney = dTotalMoney + dMoney;
            }
            dr.Close();

            // The add and edit handlers parse this label back as the sum already entered.
            lbltotal_money.Text = dTotalMoney.ToString("#,##0.00");

            // The grid is rebound to a new table each time, which drops any earlier row selection.
            dgMain.DataSource = dt;

            MyStyle style = new MyStyle();
            style.SetDataGridView(dgMain);
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 300;
            dgMain.Columns[2].Width = 200;
            dgMain.Columns[3].Width = 100;
            dgMain.Columns[4].Width = 100;
            dgMain.Columns[5].Width = 100;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Hides the line id, which stays readable as column 6 for dgMain_CellClick.
            dgMain.Columns[6].Visible = false;
            dgMain.Columns[0].Frozen = true;
        }

        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 6 is the hidden id column from ShowData.
                id_del = dgMain.CurrentRow.Cells[6].Value.ToString();
                // The line is read again from the database because the grid shows only the vendor
                // name, while the combo box needs parties_id.
                SqlCommand cmd = CreateCommand("SELECT detail, parties_id, book_id, number_id, money_pay FROM magazine_detail WHERE id = @id");
                cmd.Parameters.AddWithValue("@id", id_del);
                DataTable dt = SelectTable(cmd);

                txtDetail.Text = dt.Rows[0]["detail"].ToString();
                // Selects the vendor whose ref_parties_id equals the stored parties_id, if that
                // vendor is in the list.
                cboParties.SelectedValue = dt.Rows[0]["parties_id"].ToString();
                txtBookId.Text = dt.Rows[0]["book_id"].ToString();
                txtNumberId.Text = dt.Rows[0]["number_id"].ToString();
                // Kept so that btnEdit_Click can pass it to CheckData, which takes the old amount
                // out of the sum.
                MoneyEdit = Convert.ToDouble(dt.Rows[0]["money_pay"]);
                txtMoneyPay.Text = MoneyEdit.ToString("0.00");

                // Switches to edit mode: adding is blocked until ClearData restores the buttons.
                btnSave.Enabled = false;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
                btnCancle.Enabled = true;
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the entry fields. False means a message has already been shown.
        /// </summary>
        private bool CheckData(double money_old)
        {
            // An empty txtPoIdDept means no set has been loaded yet, so every line action stops
            // here.
            if (txtPoIdDept.Text == "" || txtDetail.Text == "" || cboParties.SelectedValue == null || txtMoneyPay.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            double money_pay;
            if (!double.TryParse(txtMoneyPay.Text, out money_pay))
            {
                MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The lines of a set may not add up to more than the amount claimed in po_main.
            double total_money = Convert.ToDouble(lbltotal_money.Text) - money_old + money_pay;
            // Both sides are rounded to two places and only a strictly greater total fails; for
            // example, 1600.00 against a claim of 1,600.00 passes, while 1600.01 is refused.
            if (Math.Round(total_money, 2) > Math.Round(Convert.ToDouble(lblMoneyPo.Text), 2))
            {
                MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A new line replaces nothing, so no old amount is taken out of the sum.
            if (!CheckData(0))
                return;
            if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                sb.Remove(0, sb.Length);
                sb.Append("INSERT INTO magazine_detail(ref_project_id, po_id_dept, project_activities_id, detail, parties_id, book_id, number_id, money_pay)");
                sb.Append(" VALUES(@project_id, @po_id_dept, @project_activities_id, @detail, @parties_id, @book_id, @number_id, @money_pay)");

                SqlCommand cmd = CreateCommand(sb.ToString());
                cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);
                cmd.Parameters.AddWithValue("@po_id_dept", txtPoIdDept.Text);
                // The activity id comes from the set header shown in the label, not from
                // gProjectActId.
                cmd.Parameters.AddWithValue("@project_activities_id", lblProject_act_id.Text);
                cmd.Parameters.AddWithValue("@detail", txtDetail.Text);
                cmd.Parameters.AddWithValue("@parties_id", cboParties.SelectedValue.ToString());
                cmd.Parameters.AddWithValue("@book_id", txtBookId.Text);
                cmd.Parameters.AddWithValue("@number_id", txtNumberId.Text);
                // The amount is sent as the typed text, not as the value CheckData parsed, so the
                // server converts it to the column type.
                cmd.Parameters.AddWithValue("@money_pay", txtMoneyPay.Text);

                // ShowData refreshes the grid and the total label first, so the next CheckData
                // reads the new sum; ClearData then returns the form to add mode.
                if (ExecuteCommand(cmd) > 0)
                {
                    ShowData();
                    ClearData();
                    MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Passes the loaded amount so the edited line is not counted twice in the sum.
            if (!CheckData(MoneyEdit))
                return;
            if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                sb.Remove(0, sb.Length);
                // The set and project columns are not updated, so an edited line always stays in
                // the same set.
                sb.Append("UPDATE magazine_detail SET detail = @detail, parties_id = @parties_id");
                sb.Append(", book_id = @book_id, number_id = @number_id, money_pay = @money_pay");
                sb.Append(" WHERE id = @id");

                SqlCommand cmd = CreateCommand(sb.ToString());
                cmd.Parameters.AddWithValue("@detail", txtDetail.Text);
                cmd.Parameters.AddWithValue("@parties_id", cboParties.SelectedValue.ToString());
                cmd.Parameters.AddWithValue("@book_id", txtBookId.Text);
                cmd.Parameters.AddWithValue("@number_id", txtNumberId.Text);
                cmd.Parameters.AddWithValue("@money_pay", txtMoneyPay.Text);
                // id_del comes from the last clicked line; the edit button is only enabled after
                // such a click.
                cmd.Parameters.AddWithValue("@id", id_del);

                if (ExecuteCommand(cmd) > 0)
                {
                    ShowData();
                    ClearData();
                    MessageBox.Show("บันทึกการแก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Guards against a delete with no line selected, since ClearData and Load both set
            // id_del to "".
            if (id_del == "")
            {
                MessageBox.Show("กรุณาเลือกข้อมูลที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "ยืนยัน",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // No CheckData call is needed, because removing a line can only lower the total.
                SqlCommand cmd = CreateCommand("DELETE FROM magazine_detail WHERE id = @id");
                cmd.Parameters.AddWithValue("@id", id_del);
                if (ExecuteCommand(cmd) > 0)
                {
                    ShowData();
                    ClearData();
                    MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearData();
        }

        //ฟังกชันเคลียร์ฟอร์ม
        private void ClearData()
        {
            // Clearing the grid selection keeps it consistent with id_del being reset on the next
            // line.
            dgMain.ClearSelection();
            id_del = "";
            MoneyEdit = 0;
            // cboParties is not reset, so the last chosen vendor stays selected for the next new
            // line.
            txtDetail.Clear();
            txtBookId.Clear();
            txtNumberId.Clear();
            txtMoneyPay.Clear();
            // Back to add mode: edit, delete and cancel need a line clicked again.
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancle.Enabled = false;
        }

        /// <summary>
        /// Shows the discount and tax stored for the set; both boxes stay empty without a row.
        /// </summary>
        private void ShowDiscount()
        {
            // The boxes are emptied first so that a previous set's values do not remain when this
            // set has no row.
            txtDiscount.Clear();
            txtTax.Clear();
            SqlCommand cmd = CreateCommand("SELECT discount, tax FROM tb_discount WHERE ref_po_id_dept = @po_id_dept AND ref_budget_id = @budget_id AND ref_project_id = @project_id");
            cmd.Parameters.AddWithValue("@po_id_dept", txtPoIdDept.Text);
            cmd.Parameters.AddWithValue("@budget_id", budget_id);
            cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);
            DataTable dt = SelectTable(cmd);
            if (dt.Rows.Count > 0)
            {
                // Both values are shown with two decimals; for example, a stored 7 shows as
                // "7.00".
                txtDiscount.Text = Convert.ToDouble(dt.Rows[0]["discount"]).ToString("0.00");
                txtTax.Text = Convert.ToDouble(dt.Rows[0]["tax"]).ToString("0.00");
            }
        }

        /// <summary>
        /// Inserts the set's tb_discount row when none exists, otherwise updates it. An empty box
        /// is stored as 0.
        /// </summary>
        private void btnSaveDiscount_Click(object sender, EventArgs e)
        {
            // Without a loaded set there is no key to save the discount under.
            if (txtPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิกก่อน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            double discount = 0, tax = 0;
            // Only non-empty boxes are parsed; an empty box keeps its 0. For example, discount ""
            // and tax "7" save as 0 and 7.
            if ((txtDiscount.Text != "" && !double.TryParse(txtDiscount.Text, out discount))
                || (txtTax.Text != "" && !double.TryParse(txtTax.Text, out tax)))
            {
                MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlCommand cmdSelect = CreateCommand("SELECT COUNT(ref_po_id_dept) AS c1 FROM tb_discount WHERE ref_po_id_dept = @po_id_dept AND ref_budget_id = @budget_id AND ref_project_id = @project_id");
                cmdSelect.Parameters.AddWithValue("@po_id_dept", txtPoIdDept.Text);
                cmdSelect.Parameters.AddWithValue("@budget_id", budget_id);
                cmdSelect.Parameters.AddWithValue("@project_id", txtProjectID.Text);
                // COUNT always returns exactly one row, so Rows[0] exists even when no discount
                // has been saved yet.
                int count = Convert.ToInt32(SelectTable(cmdSelect).Rows[0][0].ToString());

                sb.Remove(0, sb.Length);
                // A zero count inserts the first row for this set; any other count updates the
                // matching rows.
                if (count == 0)
                {
                    sb.Append("INSERT INTO tb_discount(ref_project_id, ref_budget_id, discount, tax, ref_po_id_dept)");
                    sb.Append(" VALUES(@project_id, @budget_id, @discount, @tax, @po_id_dept)");
                }
                else
                {
                    sb.Append("UPDATE tb_discount SET discount = @discount, tax = @tax");
                    sb.Append(" WHERE ref_po_id_dept = @po_id_dept AND ref_budget_id = @budget_id AND ref_project_id = @project_id");
                }
                SqlCommand cmd = CreateCommand(sb.ToString());
                cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);
                cmd.Parameters.AddWithValue("@budget_id", budget_id);
                // Unlike the line amounts, the parsed doubles are sent here, not the raw text.
                cmd.Parameters.AddWithValue("@discount", discount);
                cmd.Parameters.AddWithValue("@tax", tax);
                cmd.Parameters.AddWithValue("@po_id_dept", txtPoIdDept.Text);

                if (ExecuteCommand(cmd) > 0)
                {
                    MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Reloading reformats the saved values, for example "5" shows as "5.00".
                    ShowDiscount();
                }
                else
                {
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Only the project id is checked; both ids are filled together by CurrentDgPo.
            if (txtProjectID.Text == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // The report form opens in the same MDI parent as this form, and receives the
                // login and the ids of the loaded set.
                frmReport.frmReportMagazinDetail fPrint = new frmReport.frmReportMagazinDetail(id_login, txtProjectID.Text, txtPoIdDept.Text);
                fPrint.MdiParent = this.MdiParent;
                fPrint.Show();
            }
        }
    }
}
