/*
 * Lets a user pick a claim set from a searchable panel, shows its header, and add, edit or delete
 * the set's detail lines, each priced as days times a daily rate. The load handler opens the
 * form's one connection, and every query afterwards runs on it through CreateCommand. Choosing a
 * set, by double-click in the panel grid or from the ids given to the constructor, goes through
 * CurrentDgPo, which fills the header labels and then calls ClearData and ShowData. ShowData
 * writes the running sum into lbltotal_money, and CheckData reads it back, together with
 * MoneyEdit, to keep the lines within lblMoneyPo. Clicking a line sets id_del and MoneyEdit and
 * switches the buttons to edit mode until ClearData resets them.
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
    /// Detail lines of a university-car support set (type 10), kept in supportsnru_detail. The
    /// lines of one set may not add up to more than the set's po_main.money_po, as in
    /// frmPublicUtilityDetail.
    /// </summary>
    public partial class frmSupportNormetoDetail : Form
    {
        /// <summary>
        /// Its dbcon is opened in the load handler and then reused by every command built through
        /// CreateCommand.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Shared buffer for SQL text; each builder empties it with Remove before appending, so an
        /// earlier query never ends up in front of the next one.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        private string user_login;
        private string depart_id;
        /// <summary>
        /// Passed to the set search in ShowPanelPo and to the report form.
        /// </summary>
        private string id_login;
        /// <summary>
        /// Set id and project id from the caller; when both are non-empty, the load handler opens
        /// that set at once.
        /// </summary>
        private string gPoIdDept;
        private string gProjectId;
        private string gProjectActId;

        /// <summary>
        /// Id of the line clicked in dgMain; "" means none is selected.
        /// </summary>
        private string id_del;
        /// <summary>
        /// Total of the line loaded for editing, left out of the sum when the edit is checked.
        /// </summary>
        private double MoneyEdit;

        /// <summary>
        /// Only stores the arguments; the connection and the first set load wait for the Load
        /// event, when the controls from InitializeComponent exist.
        /// </summary>
        public frmSupportNormetoDetail(string user_log, string Depart_id, string sPoIdDept, string sProjectId, string IdLogin,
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
        /// Each command is bound to the shared connection, so it can run only after the load
        /// handler has opened it.
        /// </summary>
        private SqlCommand CreateCommand(string sql)
        {
            SqlCommand cmd = new SqlCommand(sql, conn.dbcon);
            cmd.CommandType = CommandType.Text;
            return cmd;
        }

        /// <summary>
        /// Fills a detached table, so the caller reads rows without keeping a reader open on the
        /// shared connection.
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
                return cmd.ExecuteNonQuery();
            }
            catch (SqlException)
            {
                // Other exception types are not caught here and reach the caller.
                return 0;
            }
        }

        private void frmSupportNormetoDetail_Load(object sender, EventArgs e)
        {
            // Closing first resets a connection left open, so Open below does not throw on an
            // already open connection.
            if (conn.dbcon.State == ConnectionState.Open)
                conn.dbcon.Close();
            conn.dbcon.Open();
            // Starts with no line selected and no edit amount, so a first Save is checked against
            // the full sum.
            id_del = "";
            MoneyEdit = 0;
            lbltotal_money.Text = "0.00";
            // When both ids were passed in, the set opens straight away; otherwise the user picks
            // one from the panel.
            if (gPoIdDept != "" && gProjectId != "")
                CurrentDgPo(gProjectId, gPoIdDept);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //function สำหรับแสดงรายการชุดเบิกค่าสนับสนุนรถมหาวิทยาลัยของปีงบประมาณ
        private void ShowPanelPo()
        {
            this.Cursor = Cursors.WaitCursor;
            // Column order fixes the cell indexes used later: 0 is the set id and 8 the project
            // id, both read on double-click, and 7 is hidden below.
            DataTable dt = new DataTable();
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

            // Puts the search panel at a fixed spot over the form before filling it.
            pnPnPo.Location = new Point(20, 53);
            pnPnPo.Visible = true;
            txtKeyword.Focus();

            QueryPo query = new QueryPo();
            // The search filters by login, the year chosen in cboYear and the keyword text; an
            // empty keyword is passed as it is.
            SqlDataReader dr_po = query.QueryPoForSupportNormeto(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr_po.Read())
            {
                DataRow newRow = dt.NewRow();
                newRow[0] = dr_po["po_id_dept"].ToString();
                newRow[1] = dr_po["type_po_detail"].ToString();
                newRow[2] = dr_po["budget_sname"].ToString();
                newRow[3] = dr_po["project_name"].ToString();
                newRow[4] = dr_po["expenditure_name"].ToString();
                // The amount becomes text for display, e.g. 12345.5 shows as 12,345.50 with the
                // current culture's separators.
                double dMoney = Convert.ToDouble(dr_po["money_po"]);
                newRow[5] = dMoney.ToString("#,##0.00");
                newRow[6] = dr_po["po_date"].ToString();
                newRow[7] = dr_po["ref_budget"].ToString();
                newRow[8] = dr_po["project_id"].ToString();
                newRow[9] = dr_po["project_activities_id"].ToString();
                newRow[10] = dr_po["project_activities_name"].ToString();
                dt.Rows.Add(newRow);
            }
            // The reader is closed before binding so the shared connection is free for the next
            // command.
            dr_po.Close();

            dgPo.DataSource = dt;

            MyStyle style = new MyStyle();
            style.SetDataGridView(dgPo);
            // Column 7 stays in the table; it is only hidden from view.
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
            ShowPanelPo();
        }

        private void btnSearch_po_Click(object sender, EventArgs e)
        {
            ShowPanelPo();
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ShowPanelPo();
        }

        private void btnClose_po_Click(object sender, EventArgs e)
        {
            pnPnPo.Visible = false;
        }

        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cell 0 holds po_id_dept and cell 8 project_id, as laid out by ShowPanelPo.
                string sPoIdDept = dgPo.CurrentRow.Cells[0].Value.ToString();
                string sProjectId = dgPo.CurrentRow.Cells[8].Value.ToString();
                CurrentDgPo(sProjectId, sPoIdDept);
            }
            catch
            {
                // Any exception, such as no current row or a null cell, ends here with this
                // message and leaves the loaded set unchanged.
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Loads the header of one set, then clears the entry fields and reloads its lines.
        /// </summary>
        private void CurrentDgPo(string project_id, string po_id)
        {
            SelectPoById po_by_id = new SelectPoById(project_id, po_id);
            // An empty ProjectID counts as set not found; the header and lines keep whatever they
            // showed before.
            if (po_by_id.ProjectID == "")
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // txtPoIdDept and txtProjectID are the keys that ShowData, Save and Print read, so
            // they must be set before the calls below.
            txtPoIdDept.Text = po_by_id.PoIdDept;
            txtProjectID.Text = po_by_id.ProjectID;
            lblProjectName.Text = po_by_id.ProjectName;
            lblExpenditureName.Text = po_by_id.ExpenditureName;
            lblTypePo.Text = po_by_id.TypePoDetail;
            // CheckData parses this formatted text back as the limit for the sum of the lines.
            lblMoneyPo.Text = po_by_id.MoneyPo.ToString("#,##0.00");
            lblPoDate.Text = po_by_id.PoDate;
            lblProject_act_id.Text = po_by_id.Project_ActID;
            lblProject_act_name.Text = po_by_id.Project_ActName;

            // ClearData runs first, so a line selected in the previous set cannot be edited or
            // deleted under the new one.
            ClearData();
            ShowData();
            pnPnPo.Visible = false;
            txtDetail.Focus();
        }

        // function สำหรับแสดงรายละเอียดค่าสนับสนุนรถมหาวิทยาลัย
        private void ShowData()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รายการ", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนวัน", typeof(string)));
            dt.Columns.Add(new DataColumn("อัตราวันละ", typeof(string)));
            dt.Columns.Add(new DataColumn("รวมเงิน", typeof(string)));
            dt.Columns.Add(new DataColumn("id", typeof(string)));

            double dTotalMoney = 0;

            sb.Remove(0, sb.Length);
            sb.Append("SELECT id, po_id_dept, detail, day_number, money_unit, money_total");
            sb.Append(" FROM supportsnru_detail");
            // Filtering on both set id and project id limits the grid to the lines of the set
            // shown in the header.
            sb.Append(" WHERE (po_id_dept = @po_id_dept) AND (ref_project_id = @project_id)");
            sb.Append(" ORDER BY id");

            SqlCommand cmd = CreateCommand(sb.ToString());
            cmd.Parameters.AddWithValue("@po_id_dept", txtPoIdDept.Text);
            cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow newRow = dt.NewRow();
                newRow[0] = dr["po_id_dept"].ToString();
                newRow[1] = dr["detail"].ToString();
                newRow[2] = dr["day_number"].ToString();
                // Rate and total are shown with two decimals; day_number is shown as stored.
                newRow[3] = Convert.ToDouble(dr["money_unit"]).ToString("#,##0.00");
                double dMoney = Convert.ToDouble(dr["money_total"]);
                newRow[4] = dMoney.ToString("#,##0.00");
                newRow[5] = dr["id"].ToString();
                dt.Rows.Add(newRow);

                // Adds the unrounded totals, e.g. lines of 1500 and 2250.5 make the label read
                // 3,750.50.
                dTotalMoney = dTotalMoney + dMoney;
            }
            // Closed before the grid is rebound, so later commands on the shared connection do not
            // meet an open reader.
            dr.Close();

            // The add and edit handlers parse this label back as the sum already entered.
            lbltotal_money.Text = dTotalMoney.ToString("#,##0.00");

            dgMain.DataSource = dt;

            MyStyle style = new MyStyle();
            style.SetDataGridView(dgMain);
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 400;
            dgMain.Columns[2].Width = 100;
            dgMain.Columns[3].Width = 100;
            dgMain.Columns[4].Width = 100;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The id column stays bound but hidden; dgMain_CellClick reads it at index 5.
            dgMain.Columns[5].Visible = false;
            dgMain.Columns[0].Frozen = true;
        }

        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 5 is the hidden id column from ShowData.
                id_del = dgMain.CurrentRow.Cells[5].Value.ToString();
                // The line is read again from the table rather than from the grid cells, so the
                // fields get plain values, e.g. a rate of 1250 fills in as 1250.00, not 1,250.00.
                SqlCommand cmd = CreateCommand("SELECT detail, day_number, money_unit, money_total FROM supportsnru_detail WHERE id = @id");
                cmd.Parameters.AddWithValue("@id", id_del);
                DataTable dt = SelectTable(cmd);

                txtDetail.Text = dt.Rows[0]["detail"].ToString();
                txtDayNumber.Text = dt.Rows[0]["day_number"].ToString();
                txtMoneyUnit.Text = Convert.ToDouble(dt.Rows[0]["money_unit"]).ToString("0.00");
                // Keeps the stored total so that CheckData can take it out of the sum before
                // adding the edited total.
                MoneyEdit = Convert.ToDouble(dt.Rows[0]["money_total"]);

                // Save is off while a line is loaded, so the same fields are not inserted as a new
                // line until ClearData runs.
                btnSave.Enabled = false;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
                btnCancle.Enabled = true;
            }
            catch (Exception)
            {
                // If the row is gone, Rows[0] throws and this message shows; id_del keeps the
                // clicked id.
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the entry fields and gives the line total (days times the daily rate). False
        /// means a message has already been shown.
        /// </summary>
        private bool CheckData(double money_old, out double money_total)
        {
            // The out value must be set on every return path, so it starts at 0.
            money_total = 0;
            if (txtPoIdDept.Text == "" || txtDetail.Text == "" || txtDayNumber.Text == "" || txtMoneyUnit.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            double day_number, money_unit;
            // TryParse uses the current culture; text such as "abc" fails here, and a grouped
            // number such as "1,000" may be accepted.
            if (!double.TryParse(txtDayNumber.Text, out day_number) || !double.TryParse(txtMoneyUnit.Text, out money_unit))
            {
                MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Rounded to two places, e.g. 2.5 days at 400 gives 1000.00.
            money_total = Math.Round(day_number * money_unit, 2);
            // The lines of a set may not add up to more than the amount claimed in po_main.
            double total_money = Convert.ToDouble(lbltotal_money.Text) - money_old + money_total;
            // Worked example: with a sum of 3,000.00, editing a 1,000.00 line to 1,500.00 in a set
            // of 3,400.00 gives 3,000 - 1,000 + 1,500 = 3,500, which is above 3,400, so the edit
            // is refused.
            if (Math.Round(total_money, 2) > Math.Round(Convert.ToDouble(lblMoneyPo.Text), 2))
            {
                MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double money_total;
            // Zero is passed as the old amount because a new line adds its whole total to the sum.
            if (!CheckData(0, out money_total))
                return;
            // Answering No leaves the fields as entered so the user can change them.
            if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                sb.Remove(0, sb.Length);
                sb.Append("INSERT INTO supportsnru_detail(ref_project_id, po_id_dept, project_activities_id, detail, day_number, money_unit, money_total)");
                sb.Append(" VALUES(@project_id, @po_id_dept, @project_activities_id, @detail, @day_number, @money_unit, @money_total)");

                SqlCommand cmd = CreateCommand(sb.ToString());
                cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);
                cmd.Parameters.AddWithValue("@po_id_dept", txtPoIdDept.Text);
                // The activity id comes from the header label that CurrentDgPo fills.
                cmd.Parameters.AddWithValue("@project_activities_id", lblProject_act_id.Text);
                cmd.Parameters.AddWithValue("@detail", txtDetail.Text);
                // Day count and rate go in as the typed text, while the total is the rounded
                // number from CheckData.
                cmd.Parameters.AddWithValue("@day_number", txtDayNumber.Text);
                cmd.Parameters.AddWithValue("@money_unit", txtMoneyUnit.Text);
                cmd.Parameters.AddWithValue("@money_total", money_total);

                if (ExecuteCommand(cmd) > 0)
                {
                    // ShowData runs before ClearData, so the label sum matches the table before
                    // the next check.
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
            double money_total;
            // Passing MoneyEdit takes the line's stored total out of the sum, so the line is not
            // counted twice.
            if (!CheckData(MoneyEdit, out money_total))
                return;
            if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                sb.Remove(0, sb.Length);
                sb.Append("UPDATE supportsnru_detail SET detail = @detail, day_number = @day_number");
                sb.Append(", money_unit = @money_unit, money_total = @money_total");
                // Only the detail, day count, rate and total change; the line keeps its set,
                // project and activity.
                sb.Append(" WHERE id = @id");

                SqlCommand cmd = CreateCommand(sb.ToString());
                cmd.Parameters.AddWithValue("@detail", txtDetail.Text);
                cmd.Parameters.AddWithValue("@day_number", txtDayNumber.Text);
                cmd.Parameters.AddWithValue("@money_unit", txtMoneyUnit.Text);
                cmd.Parameters.AddWithValue("@money_total", money_total);
                // id_del is the line loaded by dgMain_CellClick; ClearData turns Edit off when it
                // resets the id.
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
            // Empty means no line has been clicked since the last ClearData.
            if (id_del == "")
            {
                MessageBox.Show("กรุณาเลือกข้อมูลที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "ยืนยัน",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlCommand cmd = CreateCommand("DELETE FROM supportsnru_detail WHERE id = @id");
                cmd.Parameters.AddWithValue("@id", id_del);
                if (ExecuteCommand(cmd) > 0)
                {
                    // Reloading brings the label sum down by the deleted line's total before the
                    // next check.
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
            // Returns the form to add mode: no line selected, no edit amount, and only Save
            // enabled.
            dgMain.ClearSelection();
            id_del = "";
            // With MoneyEdit at 0, the next check subtracts no old amount from the sum.
            MoneyEdit = 0;
            txtDetail.Clear();
            txtDayNumber.Clear();
            txtMoneyUnit.Clear();
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancle.Enabled = false;
        }

        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            // Shows days times the daily rate while typing; nothing is shown until both parse.
            double day_number, money_unit;
            if (double.TryParse(txtDayNumber.Text, out day_number) && double.TryParse(txtMoneyUnit.Text, out money_unit))
                lblMoneyTotal.Text = (day_number * money_unit).ToString("#,##0.00");
            else
                lblMoneyTotal.Text = "";
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // An empty project id means no set has been loaded yet.
            if (txtProjectID.Text == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                frmReport.frmReportSupportNormeto fPrint = new frmReport.frmReportSupportNormeto(id_login, txtProjectID.Text, txtPoIdDept.Text);
                // Opens as a child of this form's MDI parent; if this form has none, MdiParent is
                // null and the report opens as a separate window.
                fPrint.MdiParent = this.MdiParent;
                fPrint.Show();
            }
        }
    }
}
