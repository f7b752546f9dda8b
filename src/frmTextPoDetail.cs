/*
 * Lets a user pick one training expense set and add, edit and delete its expense lines in
 * tb_textPo, refusing any change that would push the lines' total above the set's claimed amount.
 * Load opens the shared connection and fills the lookup lists, and it opens a set at once when
 * both ids were passed in. The search panel (ShowPanelPo) lists sets, and a double-click on one
 * runs CurrentDgPo, which fills the header, resets the entry state through ClearData and lists the
 * lines through ShowData. Clicking a line copies it into the entry boxes and records id_del and
 * MoneyEdit. The save and edit handlers first pass through CheckData, which reads the total that
 * ShowData wrote into lbltotal_money. Every write that succeeds is followed by ShowData and then
 * ClearData, so the total and the selection state stay current.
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
    /// Meal, room and other expense lines of a training set (type 07), kept in tb_textPo. The
    /// lines of one set may not add up to more than the set's po_main.money_po, as in
    /// frmPublicUtilityDetail.
    /// </summary>
    public partial class frmTextPoDetail : Form
    {
        /// <summary>
        /// The one connection that every command from CreateCommand runs on; Load opens it before
        /// any query.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// One builder for SQL text, reused by several methods. Each user empties it with Remove(0,
        /// Length) first, and the command takes its text through ToString when it is created, so
        /// later reuse of the builder does not change a command already built.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        /// <summary>
        /// Values from the constructor. When gPoIdDept and gProjectId are both non-empty, Load
        /// opens that set directly; id_login filters the set search and is passed on to the report.
        /// </summary>
        private string user_login;
        private string depart_id;
        private string id_login;
        private string gPoIdDept;
        private string gProjectId;
        private string gProjectActId;
        /// <summary>
        /// po_main.ref_budget of the loaded set, written to tb_textPo.ref_budget_id.
        /// </summary>
        private string budget_id;

        /// <summary>
        /// id_order of the line clicked in dgMain; "" means none is selected.
        /// </summary>
        private string id_del;
        /// <summary>
        /// Amount of the line loaded for editing, left out of the sum when the edit is checked.
        /// </summary>
        private double MoneyEdit;

        /// <summary>
        /// Only stores the arguments; nothing touches the database until Load runs.
        /// </summary>
        public frmTextPoDetail(string user_log, string Depart_id, string sPoIdDept, string sProjectId, string IdLogin,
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
        /// Binds the command to the shared connection, which must already be open, as it is after
        /// Load.
        /// </summary>
        private SqlCommand CreateCommand(string sql)
        {
            SqlCommand cmd = new SqlCommand(sql, conn.dbcon);
            cmd.CommandType = CommandType.Text;
            return cmd;
        }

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
                return 0;
            }
        }

        /// <summary>
        /// Closes the connection if it is already open and then opens it again, so the form starts
        /// with a fresh open connection before ShowCombo runs its queries. The edit state is reset
        /// so no line counts as selected.
        /// </summary>
        private void frmTextPoDetail_Load(object sender, EventArgs e)
        {
            if (conn.dbcon.State == ConnectionState.Open)
                conn.dbcon.Close();
            conn.dbcon.Open();
            id_del = "";
            budget_id = "";
            MoneyEdit = 0;
            lbltotal_money.Text = "0.00";
            ShowCombo();
            if (gPoIdDept != "" && gProjectId != "")
                CurrentDgPo(gProjectId, gPoIdDept);
        }

        /// <summary>
        /// Binds the expense type, sub-item and room type lists. Sub-item and room type are
        /// optional, so both lists start with an empty entry.
        /// </summary>
        private void ShowCombo()
        {
            // No blank entry is added to this list, so it starts on a real expense type whenever
            // the table has rows; CheckData still treats a null value as a missing field.
            DataTable dtPay = SelectTable(CreateCommand("SELECT typepay_id, typepay_name FROM tb_typepay ORDER BY typepay_id"));
            cboTypePay.ValueMember = "typepay_id";
            cboTypePay.DisplayMember = "typepay_name";
            cboTypePay.DataSource = dtPay;

            DataTable dtSub = SelectTable(CreateCommand("SELECT typepay_sub_id, typepay_sub_name FROM tb_typepay_sub ORDER BY typepay_sub_id"));
            // The blank row is inserted before binding, so it sits at index 0 and is selected by
            // default. Its "" value means no sub-item, and AddLineParameters saves it as it is.
            DataRow rowSub = dtSub.NewRow();
            rowSub[0] = "";
            rowSub[1] = "";
            dtSub.Rows.InsertAt(rowSub, 0);
            cboTypePaySub.ValueMember = "typepay_sub_id";
            cboTypePaySub.DisplayMember = "typepay_sub_name";
            cboTypePaySub.DataSource = dtSub;

            DataTable dtRoom = SelectTable(CreateCommand("SELECT typeroom_id, typeroom_name FROM tb_typeroom ORDER BY typeroom_id"));
            DataRow rowRoom = dtRoom.NewRow();
            rowRoom[0] = "";
            rowRoom[1] = "";
            dtRoom.Rows.InsertAt(rowRoom, 0);
            cboTypeRoom.ValueMember = "typeroom_id";
            cboTypeRoom.DisplayMember = "typeroom_name";
            cboTypeRoom.DataSource = dtRoom;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //function สำหรับแสดงรายการชุดเบิกค่าใช้จ่ายฝึกอบรมของปีงบประมาณ
        private void ShowPanelPo()
        {
            // Column order matters: dgPo_CellDoubleClick reads cells 0 and 8 by index, and column
            // 7 (ref_budget) is hidden below.
            this.Cursor = Cursors.WaitCursor;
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

            // The search panel is shown at a fixed spot over the form, and focus moves to the
            // keyword box so the user can refine the search.
            pnPnPo.Location = new Point(20, 53);
            pnPnPo.Visible = true;
            txtKeyword.Focus();

            QueryPo query = new QueryPo();
            // Sets are filtered by the login, the year chosen in cboYear and the keyword. The
            // reader is read to the end and closed before the grid is bound.
            SqlDataReader dr_po = query.QueryPoForTextPo(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr_po.Read())
            {
                DataRow newRow = dt.NewRow();
                newRow[0] = dr_po["po_id_dept"].ToString();
                newRow[1] = dr_po["type_po_detail"].ToString();
                newRow[2] = dr_po["budget_sname"].ToString();
                newRow[3] = dr_po["project_name"].ToString();
                newRow[4] = dr_po["expenditure_name"].ToString();
                // The amount is stored as display text with group separators, e.g. 12345.5 becomes
                // "12,345.50".
                double dMoney = Convert.ToDouble(dr_po["money_po"]);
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

            MyStyle style = new MyStyle();
            style.SetDataGridView(dgPo);
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[0].Frozen = true;
            dgPo.Columns[0].Width = 120;
            dgPo.Columns[3].Width = 200;
            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The panel button, the search button and Enter in the keyword box all rerun the same
        /// search with the current year and keyword.
        /// </summary>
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

        /// <summary>
        /// Hides the panel and leaves the set that is already loaded unchanged.
        /// </summary>
        private void btnClose_po_Click(object sender, EventArgs e)
        {
            pnPnPo.Visible = false;
        }

        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception in this block, such as a double-click with no current row, ends in the
            // same message.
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
        /// Loads the header of one set, then clears the entry fields and reloads its lines.
        /// </summary>
        private void CurrentDgPo(string project_id, string po_id)
        {
            // An empty ProjectID means the set was not found. The method then returns before any
            // box changes, so the set shown before stays loaded.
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
            // Kept for btnSave_Click, which writes it into each new line.
            budget_id = po_by_id.BudgetId;

            // ClearData runs before ShowData so that id_del and MoneyEdit from a line of the
            // previous set cannot be used on the new one.
            ClearData();
            ShowData();
            pnPnPo.Visible = false;
            cboTypePay.Focus();
        }

        // function สำหรับแสดงรายละเอียดค่าใช้จ่ายฝึกอบรม
        private void ShowData()
        {
            // The layout is read by index: column 10 holds id_order, which dgMain_CellClick reads
            // and which is hidden below.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ลำดับ", typeof(string)));
            dt.Columns.Add(new DataColumn("รายการ", typeof(string)));
            dt.Columns.Add(new DataColumn("รายการย่อย", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภทห้อง", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนมื้อ/วัน", typeof(string)));
            dt.Columns.Add(new DataColumn("อัตรา", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนคน", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนห้อง", typeof(string)));
            dt.Columns.Add(new DataColumn("ส่วนลด", typeof(string)));
            dt.Columns.Add(new DataColumn("เป็นเงิน", typeof(string)));
            dt.Columns.Add(new DataColumn("id_order", typeof(string)));

            double dTotalMoney = 0;

            sb.Remove(0, sb.Length);
            // LEFT OUTER JOINs keep every line of the set even when its sub-item or room type is
            // blank or has no match; such names then show as empty text.
            sb.Append("SELECT tb_textPo.id_order, tb_typepay.typepay_name, tb_typepay_sub.typepay_sub_name, tb_typeroom.typeroom_name");
            sb.Append(", tb_textPo.n1, tb_textPo.n2, tb_textPo.n3, tb_textPo.amountroom, tb_textPo.discount, tb_textPo.n4");
            sb.Append(" FROM tb_textPo LEFT OUTER JOIN tb_typepay ON tb_textPo.typepay_id = tb_typepay.typepay_id");
            sb.Append(" LEFT OUTER JOIN tb_typepay_sub ON tb_textPo.typepay_sub_id = tb_typepay_sub.typepay_sub_id");
            sb.Append(" LEFT OUTER JOIN tb_typeroom ON tb_textPo.typeroom_id = tb_typeroom.typeroom_id");
            sb.Append(" WHERE (tb_textPo.po_id_dept = @po_id_dept) AND (tb_textPo.ref_project_id = @project_id)");
            sb.Append(" ORDER BY tb_textPo.id_order");

            SqlCommand cmd = CreateCommand(sb.ToString());
            // The lines are filtered by the header boxes, so ShowData must run only after
            // CurrentDgPo has filled txtPoIdDept and txtProjectID.
            cmd.Parameters.AddWithValue("@po_id_dept", txtPoIdDept.Text);
            cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            int num = 1;
            while (dr.Read())
            {
                DataRow newRow = dt.NewRow();
                // A running display number from 1 upward, separate from the id_order that
                // identifies the row.
                newRow[0] = num.ToString();
                newRow[1] = dr["typepay_name"].ToString();
                newRow[2] = dr["typepay_sub_name"].ToString();
                newRow[3] = dr["typeroom_name"].ToString();
                newRow[4] = dr["n1"].ToString();
                // The rate (n2) and the amount (n4) are shown with two decimals and group
                // separators.
                newRow[5] = Convert.ToDouble(dr["n2"]).ToString("#,##0.00");
                newRow[6] = dr["n3"].ToString();
                newRow[7] = dr["amountroom"].ToString();
                // A line saved without a discount may hold NULL; it shows as 0.00.
                double dDiscount = 0;
                if (dr["discount"].ToString() != "")
                    dDiscount = Convert.ToDouble(dr["discount"]);
                newRow[8] = dDiscount.ToString("#,##0.00");
                double dMoney = Convert.ToDouble(dr["n4"]);
                newRow[9] = dMoney.ToString("#,##0.00");
                newRow[10] = dr["id_order"].ToString();
                dt.Rows.Add(newRow);

                // The total adds up the stored n4 amounts, e.g. lines of 1,300.00 and 450.00 give
                // 1,750.00.
                dTotalMoney = dTotalMoney + dMoney;
                num++;
            }
            // The reader is closed before the grid is bound and before any later command runs on
            // the same connection.
            dr.Close();

            // The add and edit handlers parse this label back as the sum already entered.
            lbltotal_money.Text = dTotalMoney.ToString("#,##0.00");

            dgMain.DataSource = dt;

            MyStyle style = new MyStyle();
            style.SetDataGridView(dgMain);
            dgMain.Columns[0].Width = 50;
            dgMain.Columns[1].Width = 200;
            dgMain.Columns[2].Width = 200;
            dgMain.Columns[3].Width = 120;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[10].Visible = false;
            dgMain.Columns[0].Frozen = true;
        }

        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 10 is the hidden id_order column from ShowData.
                id_del = dgMain.CurrentRow.Cells[10].Value.ToString();
                // The line is read again by id_order rather than from the grid text, because the
                // combos need the stored ids and not the display names.
                sb.Remove(0, sb.Length);
                sb.Append("SELECT typepay_id, typepay_sub_id, typeroom_id, n1, n2, n3, n4, discount, amountroom");
                sb.Append(" FROM tb_textPo WHERE id_order = @id_order");
                SqlCommand cmd = CreateCommand(sb.ToString());
                cmd.Parameters.AddWithValue("@id_order", id_del);
                DataTable dt = SelectTable(cmd);

                // An empty id selects the blank entry that ShowCombo added to the sub-item and
                // room lists.
                cboTypePay.SelectedValue = dt.Rows[0]["typepay_id"].ToString();
                cboTypePaySub.SelectedValue = dt.Rows[0]["typepay_sub_id"].ToString();
                cboTypeRoom.SelectedValue = dt.Rows[0]["typeroom_id"].ToString();
                txtN1.Text = dt.Rows[0]["n1"].ToString();
                txtN2.Text = Convert.ToDouble(dt.Rows[0]["n2"]).ToString("0.00");
                txtN3.Text = dt.Rows[0]["n3"].ToString();
                txtAmountRoom.Text = dt.Rows[0]["amountroom"].ToString();
                if (dt.Rows[0]["discount"].ToString() != "")
                    txtDiscount.Text = Convert.ToDouble(dt.Rows[0]["discount"]).ToString("0.00");
                else
                    txtDiscount.Clear();
                // Set last, because the other boxes refill it through txtN_TextChanged.
                MoneyEdit = Convert.ToDouble(dt.Rows[0]["n4"]);
                txtN4.Text = MoneyEdit.ToString("0.00");

                // Puts the form in edit mode. Save is disabled so that a loaded line is not
                // inserted again as a new one.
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
            // Sub-item, room type, number of rooms and discount are optional; every other field
            // must be filled.
            if (txtPoIdDept.Text == "" || cboTypePay.SelectedValue == null || txtN1.Text == "" || txtN2.Text == ""
                || txtN3.Text == "" || txtN4.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // discount stays 0 when its box is empty, because TryParse is then skipped.
            double n2, n4, discount = 0;
            if (!double.TryParse(txtN2.Text, out n2) || !double.TryParse(txtN4.Text, out n4)
                || (txtDiscount.Text != "" && !double.TryParse(txtDiscount.Text, out discount)))
            {
                MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The lines of a set may not add up to more than the amount claimed in po_main.
            double total_money = Convert.ToDouble(lbltotal_money.Text) - money_old + n4;
            if (Math.Round(total_money, 2) > Math.Round(Convert.ToDouble(lblMoneyPo.Text), 2))
            {
                MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Binds the line values shared by the insert and the update.
        /// </summary>
        private void AddLineParameters(SqlCommand cmd)
        {
            // CheckData has already rejected a null expense type, so it must run before this
            // method.
            cmd.Parameters.AddWithValue("@typepay_id", cboTypePay.SelectedValue.ToString());
            // A missing sub-item or room type is saved as "", the same value as the blank combo
            // entry.
            cmd.Parameters.AddWithValue("@typepay_sub_id", cboTypePaySub.SelectedValue == null ? "" : cboTypePaySub.SelectedValue.ToString());
            cmd.Parameters.AddWithValue("@typeroom_id", cboTypeRoom.SelectedValue == null ? "" : cboTypeRoom.SelectedValue.ToString());
            cmd.Parameters.AddWithValue("@n1", txtN1.Text);
            cmd.Parameters.AddWithValue("@n2", txtN2.Text);
            cmd.Parameters.AddWithValue("@n3", txtN3.Text);
            cmd.Parameters.AddWithValue("@n4", txtN4.Text);
            // An empty discount is saved as "0", so new lines never leave the discount NULL.
            cmd.Parameters.AddWithValue("@discount", txtDiscount.Text == "" ? "0" : txtDiscount.Text);
            cmd.Parameters.AddWithValue("@amountroom", txtAmountRoom.Text);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A new line removes nothing from the total, so the old amount passed in is 0.
            if (!CheckData(0))
                return;
            if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                sb.Remove(0, sb.Length);
                // The set keys come from the header boxes and budget_id, all filled by
                // CurrentDgPo; the line values come from AddLineParameters.
                sb.Append("INSERT INTO tb_textPo(ref_project_id, po_id_dept, project_activities_id, ref_budget_id");
                sb.Append(", typepay_id, typepay_sub_id, typeroom_id, n1, n2, n3, n4, discount, amountroom)");
                sb.Append(" VALUES(@project_id, @po_id_dept, @project_activities_id, @budget_id");
                sb.Append(", @typepay_id, @typepay_sub_id, @typeroom_id, @n1, @n2, @n3, @n4, @discount, @amountroom)");

                SqlCommand cmd = CreateCommand(sb.ToString());
                cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);
                cmd.Parameters.AddWithValue("@po_id_dept", txtPoIdDept.Text);
                cmd.Parameters.AddWithValue("@project_activities_id", lblProject_act_id.Text);
                cmd.Parameters.AddWithValue("@budget_id", budget_id);
                AddLineParameters(cmd);

                // ExecuteCommand turns a SqlException into 0 rows, so database errors and inserts
                // that write nothing both end in the error message.
                if (ExecuteCommand(cmd) > 0)
                {
                    // ShowData refreshes the grid and total first. ClearData then clears any
                    // selection on the newly bound grid and returns the form to add mode.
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
            // MoneyEdit, the stored amount of the line being edited, is taken out of the total
            // before the new amount is added, so the line is not counted twice.
            if (!CheckData(MoneyEdit))
                return;
            if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                sb.Remove(0, sb.Length);
                sb.Append("UPDATE tb_textPo SET typepay_id = @typepay_id, typepay_sub_id = @typepay_sub_id, typeroom_id = @typeroom_id");
                sb.Append(", n1 = @n1, n2 = @n2, n3 = @n3, n4 = @n4, discount = @discount, amountroom = @amountroom");
                sb.Append(" WHERE id_order = @id_order");

                SqlCommand cmd = CreateCommand(sb.ToString());
                AddLineParameters(cmd);
                // id_del was set by dgMain_CellClick, so the update changes only the line that was
                // loaded into the boxes.
                cmd.Parameters.AddWithValue("@id_order", id_del);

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
            // An empty id_del, as set by ClearData and Load, means no line is selected.
            if (id_del == "")
            {
                MessageBox.Show("กรุณาเลือกข้อมูลที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "ยืนยัน",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // No CheckData here: removing a line can only lower the total.
                SqlCommand cmd = CreateCommand("DELETE FROM tb_textPo WHERE id_order = @id_order");
                cmd.Parameters.AddWithValue("@id_order", id_del);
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

        /// <summary>
        /// Leaves edit or delete mode without writing anything.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearData();
        }

        //ฟังกชันเคลียร์ฟอร์ม
        private void ClearData()
        {
            // The combos keep their last choice, so several lines of the same type can be entered
            // in a row.
            dgMain.ClearSelection();
            id_del = "";
            MoneyEdit = 0;
            txtN1.Clear();
            txtN2.Clear();
            txtN3.Clear();
            txtAmountRoom.Clear();
            txtDiscount.Clear();
            txtN4.Clear();
            // Add mode: only Save is enabled until a line is clicked.
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancle.Enabled = false;
        }

        /// <summary>
        /// Fills the amount as meals/days times rate times persons, less the discount, e.g.
        /// 2 x 35 x 20 - 100 = 1,300.00. The amount box stays editable for other lines.
        /// </summary>
        private void txtN_TextChanged(object sender, EventArgs e)
        {
            double n1, n2, n3, discount = 0;
            // The amount is recalculated only when all three boxes parse; otherwise txtN4 keeps
            // its text. A discount that does not parse counts as 0, because TryParse then sets its
            // result to 0. The number of rooms is not part of the formula.
            if (double.TryParse(txtN1.Text, out n1) && double.TryParse(txtN2.Text, out n2) && double.TryParse(txtN3.Text, out n3))
            {
                if (txtDiscount.Text != "")
                    double.TryParse(txtDiscount.Text, out discount);
                txtN4.Text = Math.Round(n1 * n2 * n3 - discount, 2).ToString("0.00");
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The report needs a loaded set, and txtProjectID is filled only by CurrentDgPo.
            if (txtProjectID.Text == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // The report form gets the login and the set keys and opens as a child of this
                // form's MDI parent.
                frmReport.frmReportTextPo fPrint = new frmReport.frmReportTextPo(id_login, txtProjectID.Text, txtPoIdDept.Text);
                fPrint.MdiParent = this.MdiParent;
                fPrint.Show();
            }
        }
    }
}
