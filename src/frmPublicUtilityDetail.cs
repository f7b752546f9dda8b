/*
 * Records utility-charge lines in the public_utility table against one chosen disbursement set
 * (PO) of a project, and keeps a per-PO tax row in tb_discount. Choosing a PO, from the search
 * grid or from the constructor arguments, runs CurrentDgPo. CurrentDgPo fills the header labels,
 * switches the entry group between the phone layout (type "1") and the general layout, then calls
 * ClearData and ShowData to reload the line grid and its totals. Clicking a line in dgMain loads
 * it into the inputs and stores its id in id_del and its amount in MoneyEdit, which the edit and
 * delete handlers depend on. Every command shares the connection opened in the Load handler and
 * the single StringBuilder sb, which each query clears before it builds its SQL. Pop-up panels
 * supply the PO, the item code and the phone number, and each panel hides itself once a row is
 * chosen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using finance_project.MyClass;

namespace finance_project
{
    public partial class frmPublicUtilityDetail : Form
    {
        /// <summary>
        /// Runs the phone and item searches, whose SQL is built by string concatenation rather than
        /// through CreateCommand.
        /// </summary>
        private manageData mData = new manageData();
        
        /// <summary>
        /// Its dbcon is the SqlConnection behind every command built here. The Load handler opens
        /// it, and it stays open for the life of the form.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// One builder is reused by every query method. Each method must clear it with Remove(0,
        /// sb.Length) before appending, or the SQL of the previous query would be prefixed to the
        /// new one.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        private string user_login;

        private string depart_id;

        private string id_del;

        /// <summary>
        /// PO key and project key passed in by the caller. When both are non-empty, the Load
        /// handler preselects that PO without the user opening the search panel.
        /// </summary>
        private string gPoIdDept;
        private string gProjectId;
        private string id_login;
        /// <summary>
        /// Utility type of the current PO, as returned by SelectPoById. The value "1" switches on
        /// the phone layout, the type_tel column in insert and update, and the phone-specific grid
        /// columns in ShowData.
        /// </summary>
        private string id_type_publicutility;
        private string ProjectActId;
        private string gProjectActId;

        /// <summary>
        /// Transaction used only by the tax save and tax delete handlers. Each of them begins a new
        /// one on conn.dbcon.
        /// </summary>
        private SqlTransaction tr;
        /// <summary>
        /// money_pay of the line currently loaded for editing. The edit handler subtracts it from
        /// the running total, so the old amount is not counted twice.
        /// </summary>
        private double MoneyEdit;
        private CurrentDate cDate;

        /// <summary>
        /// Stores the caller's context and presets both service-period dates. Database work waits
        /// for the Load handler, because the connection is opened there.
        /// </summary>
        public frmPublicUtilityDetail(string user_log, string Depart_id, string sPoIdDept, string sProjectId, string IdLogin, 
            string sProjectActId)
        {
            InitializeComponent();
            user_login = user_log;
             depart_id=Depart_id;
             id_login = IdLogin;
             gPoIdDept = sPoIdDept;
             gProjectId = sProjectId;
             gProjectActId = sProjectActId;
             dNow();
        }
        /// <summary>
        /// Fills the start and end masked boxes with today's short date as formatted by
        /// CurrentDate. The masks expect ##/##/####.
        /// </summary>
        void dNow()
        {
            cDate = new CurrentDate();
            mskDateEnd.Text = cDate.ShortDate;
            mskDateStart.Text = cDate.ShortDate;
        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each apostrophe.
        /// For example, O'Neil becomes O''Neil. A null input gives an empty string, which turns the
        /// LIKE '%%' filters built with it into match-all.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Binds a text command to the shared connection. Callers add parameters by name, and the
        /// command runs only if the connection is already open.
        /// </summary>
        private SqlCommand CreateCommand(string sql)
        {
            SqlCommand cmd = new SqlCommand(sql, conn.dbcon);
            cmd.CommandType = CommandType.Text;
            return cmd;
        }

        /// <summary>
        /// Loads all rows of a query into a new DataTable. SqlDataAdapter.Fill leaves the
        /// connection in the state it found it, so the shared open connection stays open.
        /// </summary>
        private DataTable SelectTable(SqlCommand cmd)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Returns the affected-row count. Any SqlException is caught and turned into 0, so callers
        /// treat "&gt; 0" as success and everything else as failure, without seeing the server
        /// error.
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
        /// Forces a fresh open connection, whatever state it was in, before anything queries it.
        /// The state fields are then reset to their "nothing selected" values.
        /// </summary>
        private void frmPublicUtilityDetail_Load(object sender, EventArgs e)
        {
            if (conn.dbcon.State == ConnectionState.Open)
                conn.dbcon.Close();
            conn.dbcon.Open();
            id_type_publicutility = "";
            id_del = "";
            lbltotal_money_public.Text = "";
            // Both keys must be present. With only one of them, SelectPoById could not identify
            // the PO, so the form starts empty.
            if (gPoIdDept != "" && gProjectId != "")
                CurrentDgPo(gProjectId, gPoIdDept);
            // Zero, because no line is loaded for editing yet.
            MoneyEdit = 0;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //function สำหรับแสดงรายการค่าสารธารณูปโภคของปีงบประมาณ
        private void ShowPanelPo()
        {
            // Builds a fixed 11-column table, so later code can address the columns by index.
            // dgPo_CellDoubleClick and dgPo_KeyDown read index 0 (PO key) and index 8 (project
            // key), so adding or reordering columns here breaks both.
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

            pnPnPo.Location = new Point(20, 53);
            pnPnPo.Visible = true;
            txtKeyword.Focus();

            QueryPo query = new QueryPo();
            // Filters the POs by login, the fiscal year shown in cboYear and the keyword text. An
            // empty keyword is passed as is.
            SqlDataReader dr_po = query.QueryPoForPublicUtility(id_login, cboYear.GetYearValue, txtKeyword.Text);
            
            while (dr_po.Read())
            {
                DataRow newRow = dt.NewRow();

                newRow[0] = dr_po["po_id_dept"].ToString();
                newRow[1] = dr_po["type_po_detail"].ToString();
                newRow[2] = dr_po["budget_sname"].ToString();
                newRow[3] = dr_po["project_name"].ToString();
                newRow[4] = dr_po["expenditure_name"].ToString();
                // money_po is turned into a number and formatted with thousands separators and two
                // decimals. For example, 12500 is shown as 12,500.00.
                double dMoney = Convert.ToDouble(dr_po["money_po"]);
                newRow[5] = dMoney.ToString("#,##0.00");
                newRow[6] = dr_po["po_date"].ToString();
                newRow[7] = dr_po["ref_budget"].ToString();
                newRow[8] = dr_po["project_id"].ToString();
                // The activity id and name are stored as raw reader values, without ToString. A
                // database NULL therefore reaches the string column as DBNull.
                newRow[9] = dr_po["project_activities_id"];
                newRow[10] = dr_po["project_activities_name"];

                dt.Rows.Add(newRow);
            }
            // The reader is closed before anything else uses the connection, since only one open
            // reader per connection is allowed unless multiple active result sets are enabled.
            dr_po.Close();

            dgPo.DataSource = dt;

            MyStyle style = new MyStyle();
            style.SetDataGridView(dgPo);
            //Style
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[0].Frozen = true;
            dgPo.Columns[0].Width = 120;
            dgPo.Columns[3].Width = 200;
            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.Cursor = Cursors.Default;
        }
        private void btnPanel_po_jorney_Click(object sender, EventArgs e)
        {
            ShowPanelPo();
        }

        private void btnClose_Jorney_po_Click(object sender, EventArgs e)
        {
            pnPnPo.Visible = false;
        }

        // function สำหรับแสดงข้อมูลรายละเอียดสารธารณูปโภค
        private void ShowData()
        {
             // Rebuilds the line grid for the PO and project currently shown in txtPoIdDept and
             // txtProjectID. It then recomputes the running total and the tax/net labels through
             // ShowDiscount.
             DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภทโทรศัพท์", typeof(string)));
            dt.Columns.Add(new DataColumn("หมายเลข", typeof(string)));
            dt.Columns.Add(new DataColumn("รายการ", typeof(string)));
            dt.Columns.Add(new DataColumn("เงินในใบแจ้งหนี้", typeof(string)));
            dt.Columns.Add(new DataColumn("เงินที่ขอเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("ใช้ประจำที่", typeof(string)));
            dt.Columns.Add(new DataColumn("id", typeof(string)));

            // Sum of money_pay over all lines of this PO. It becomes lbltotal_money_public, which
            // the add and edit handlers parse back as "money already entered".
            double dTotalMoney = 0;

            sb.Remove(0, sb.Length);
            sb.Append("SELECT id, po_id_dept, type_tel, detail, money_invoice, money_pay, location_use");
            sb.Append(" FROM public_utility");
            sb.Append(" WHERE (po_id_dept = @po_id_dept) AND (ref_project_id = @project_id)");
            sb.Append(" ORDER BY id");

            SqlCommand cmd = CreateCommand(sb.ToString());
            cmd.Parameters.AddWithValue("@po_id_dept", txtPoIdDept.Text);
            cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);
            // This reader is open on the shared connection until it is closed below. No other
            // command may run on it in the meantime.
            SqlDataReader dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                DataRow newRow = dt.NewRow();

                newRow[0] = dr["po_id_dept"].ToString();
                newRow[1] = dr["type_tel"].ToString();
                // Columns 2 and 3 both take detail. ShowData shows column 2 under the phone layout
                // and column 3 otherwise, so the same text appears under the heading that fits the
                // type.
                newRow[2] = dr["detail"].ToString();
                newRow[3] = dr["detail"].ToString();
                double dMoney = Convert.ToDouble(dr["money_invoice"]);
                newRow[4] = dMoney.ToString("#,##0.00");
                double dMoney_pay = Convert.ToDouble(dr["money_pay"]);
                newRow[5] = dMoney_pay.ToString("#,##0.00");
                newRow[6] = dr["location_use"].ToString();
                newRow[7] = dr["id"].ToString();

                dt.Rows.Add(newRow);

                // For example, lines of 1,200.00 and 800.50 give 2000.5, which is shown as
                // 2,000.50.
                dTotalMoney = dTotalMoney + dMoney_pay;
            }
            if (dTotalMoney != 0)
                lbltotal_money_public.Text = dTotalMoney.ToString("#,##0.00");
            else
                lbltotal_money_public.Text = "0.00";

            dgMain.DataSource = dt;

            // The reader is closed here, before ShowDiscount runs its own query on the same
            // connection.
            dr.Close();

            MyStyle style = new MyStyle();
            style.SetDataGridView(dgMain);
            //Stlye
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 150;
            dgMain.Columns[2].Width = 150;
            dgMain.Columns[3].Width = 200;
            dgMain.Columns[4].Width = 100;
            dgMain.Columns[5].Width = 100;
            dgMain.Columns[6].Width = 200;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Phone type: the number and phone-type columns are shown, and the generic item column
            // is hidden. Any other type shows the reverse.
            if (id_type_publicutility == "1")
            {
                dgMain.Columns[3].Visible = false;
                dgMain.Columns[1].Visible = true;
                dgMain.Columns[2].Visible = true;
            }
            else
            {
                dgMain.Columns[1].Visible = false;
                dgMain.Columns[2].Visible = false;
                dgMain.Columns[3].Visible = true;
            }

            // Column 7 holds the row id that dgMain_CellClick reads into id_del. It is kept in the
            // grid but hidden.
            dgMain.Columns[7].Visible = false;
            dgMain.Columns[0].Frozen = true;
            ShowDiscount(dTotalMoney);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the PO key from cell 0 and the project key from cell 8 of the chosen row. If there
        /// is no current row, or a cell is null, the exception lands in the catch and shows "No
        /// Record".
        /// </summary>
        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string sPoid = dgPo.CurrentRow.Cells[0].Value.ToString();
                string sProjectid = dgPo.CurrentRow.Cells[8].Value.ToString();
                CurrentDgPo(sProjectid, sPoid);
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Loads one PO into the header labels and sets id_type_publicutility. It configures the
        /// entry group for that type, then clears the inputs and reloads the lines. Any exception,
        /// including one from the helper classes, is reported only as "No Record".
        /// </summary>
        private void CurrentDgPo(string project_id, string po_id)
        {
            try
            {
                SelectPoById po_by_id = new SelectPoById(project_id, po_id);
                txtPoIdDept.Text = po_by_id.PoIdDept;
                lblProjectName.Text = po_by_id.ProjectName;
                lblExpenditureName.Text = po_by_id.ExpenditureName;
                lblTypePo.Text = po_by_id.TypePoDetail;
                lblMoneyPo.Text = po_by_id.MoneyPo.ToString("#,##0.00");
                lblPoDate.Text = po_by_id.PoDate;
                lblBudgetID.Text = po_by_id.BudgetId;
                txtProjectID.Text = po_by_id.ProjectID;
                id_type_publicutility = po_by_id.IdTypePublicUtility;
                lblProject_act_id.Text = po_by_id.Project_ActID;
                lblProject_act_name.Text = po_by_id.Project_ActName;
                

                // The type name is looked up only when the PO carries a type id. Otherwise
                // lblTypePublicUtility keeps whatever it showed before.
                if (po_by_id.IdTypePublicUtility != "")
                {
                    QueryPublicUtility queryPubUtility = new QueryPublicUtility(po_by_id.IdTypePublicUtility);
                    lblTypePublicUtility.Text = queryPubUtility.NameTypePublicUtility;
                }

                if (po_by_id.IdTypePublicUtility == "1")
                {
                    gDetail.Text = "ค่าโทรศัพท์";
                    lblTelType.Visible = true;
                    // Checking radTel1 unchecks radOther, because they share the gDetail group.
                    // That fires radOther_CheckedChanged, which enables the phone picker.
                    radTel1.Checked = true;
                    radTel1.Enabled = true;
                    radTel2.Enabled = true;
                    radOther.Enabled = false;
                    txtDetail.Enabled = false;
                    txtLocation.Enabled = false;
                    lblTelOrDetail.Text = "หมายเลข";
                    gDetail.Visible = true;
                    radTel1.Focus();
                }  
                else
                {
                    gDetail.Text = "ค่าไฟฟ้า, ค่าน้ำประปา, ค่าฝากส่งไปรษณีย์, อื่นๆ";
                    lblTelType.Visible = false;
                    // Checking radOther unchecks both phone options and disables the phone picker
                    // through radOther_CheckedChanged. The free-text detail and location boxes are
                    // enabled instead.
                    radOther.Checked = true;
                    radOther.Enabled = true;
                    radTel1.Enabled = false;
                    radTel2.Enabled = false;
                    lblTelOrDetail.Text = "รายการ";
                    txtDetail.Enabled = true;
                    txtLocation.Enabled = true;
                    txtRate.Enabled = false;
                    gDetail.Visible = true;
                    txtDetail.Focus();
                }
                
                // ClearData must come after the header fields are set and before ShowData.
                // ShowData queries by txtPoIdDept and txtProjectID and hides columns by
                // id_type_publicutility, all of which were set above.
                ClearData();
                ShowData();
                btnPanel_po_jorney.Enabled = true;
                pnPnPo.Visible = false;
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", 
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnSearch_po_jorney_Click(object sender, EventArgs e)
        {
            ShowPanelPo();
        }

        private void txtKeyword_po_jorney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ShowPanelPo();
            }
        }

        /// <summary>
        /// Validates a new line and inserts it. The checks run in this order: required fields, PO
        /// total limit, mobile-only location and rate, mobile rate limit, then user confirmation.
        /// Each failed check shows a message and stops before the insert.
        /// </summary>
        private void btnAdd_jorney_Click(object sender, EventArgs e)
        {
            // txtDetail is required even in the phone layout, where it is disabled. There it is
            // filled only by picking a number in the phone panel.
            if (txtPoIdDept.Text == "" || lblGpscID.Text=="" || txtDetail.Text == "" || txtMoney1.Text == ""
                 || txtMoney2.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                double money_pay = Convert.ToDouble(txtMoney2.Text);
                double money_po = Convert.ToDouble(lblMoneyPo.Text);
                double total_money = money_pay + Convert.ToDouble(lbltotal_money_public.Text);

                // Values are rounded to two decimals before comparing, so floating-point noise
                // cannot reject an exact fit. For example, a PO of 5,000.00 with 4,500.00 already
                // entered rejects a new 600.00 (total 5100) but accepts 500.00.
                if (Math.Round(total_money, 2) > Math.Round(money_po, 2) )
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Mobile lines need a location and a service rate. The rate comes from the phone
                // panel, because txtRate is read-only.
                if (radTel2.Checked == true)
                {
                    if (txtLocation.Text == "" || txtRate.Text == "")
                    {
                        MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                if (radTel2.Checked == true)
                {
                    double rate = Convert.ToDouble(txtRate.Text);
                    double moneypay = Convert.ToDouble(txtMoney2.Text);
                    // A mobile charge may not exceed its service rate. For example, with a rate of
                    // 599 a request of 600.00 is rejected and 599.00 is accepted.
                    if (Math.Round(moneypay,2) > Math.Round(rate,2))
                    {
                        MessageBox.Show("ยอดเงินที่เบิกมากว่ายอดอัตราค่าใช้บริการ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                }
                if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CurrentDate cDate = new CurrentDate();
                    string sTypeTel = "";
                    // sTypeTel stays empty when neither phone option is checked. It is sent only
                    // for type "1" anyway.
                    if (radTel1.Checked == true)
                        sTypeTel = "โทรศัพท์";
                    if (radTel2.Checked == true)
                        sTypeTel = "โทรศัพท์มือถือ";

                    sb.Remove(0, sb.Length);
                    sb.Append("INSERT INTO public_utility(ref_project_id, po_id_dept, gpsc_id");
                    // type_tel appears in both the column list and the values list only for phone
                    // POs, so the two lists stay the same length in both layouts.
                    if (id_type_publicutility == "1")
                        sb.Append(", type_tel");
                    sb.Append(", detail, money_invoice, money_pay, location_use, last_date, last_time, user_update,rates,public_date_start,public_date_end,project_activities_id)");
                    sb.Append(" VALUES(@project_id, @po_id_dept, @gpsc_id");
                    if (id_type_publicutility == "1")
                        sb.Append(", @type_tel");
                    sb.Append(", @detail, @money_invoice, @money_pay");
                    sb.Append(", @location_use, @last_date, @last_time");
                    sb.Append(", @user_update, @rates, @date_start, @date_end, @project_activities_id)");

                    SqlCommand cmd = CreateCommand(sb.ToString());
                    cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);
                    cmd.Parameters.AddWithValue("@po_id_dept", txtPoIdDept.Text);
                    cmd.Parameters.AddWithValue("@gpsc_id", lblGpscID.Text);
                    if (id_type_publicutility == "1")
                        cmd.Parameters.AddWithValue("@type_tel", sTypeTel);
                    cmd.Parameters.AddWithValue("@detail", txtDetail.Text);
                    // Money and date values are sent as the raw text the user typed. The server
                    // converts them to the column types.
                    cmd.Parameters.AddWithValue("@money_invoice", txtMoney1.Text);
                    cmd.Parameters.AddWithValue("@money_pay", txtMoney2.Text);
                    cmd.Parameters.AddWithValue("@location_use", txtLocation.Text);
                    cmd.Parameters.AddWithValue("@last_date", cDate.ShortDate);
                    cmd.Parameters.AddWithValue("@last_time", cDate.ShortTime);
                    cmd.Parameters.AddWithValue("@user_update", id_login ?? "");
                    cmd.Parameters.AddWithValue("@rates", txtRate.Text);
                    cmd.Parameters.AddWithValue("@date_start", mskDateStart.Text);
                    cmd.Parameters.AddWithValue("@date_end", mskDateEnd.Text);
                    cmd.Parameters.AddWithValue("@project_activities_id", lblProject_act_id.Text);

                    int i = ExecuteCommand(cmd);
                    // On success, ShowData refreshes the running total before ClearData resets the
                    // inputs and buttons back to add mode.
                    if (i > 0)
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
        }

        /// <summary>
        /// Loads the clicked line into the inputs and switches the buttons to edit/delete mode. The
        /// id comes from hidden column 7, and the line is joined to gpsc_normeto for the item name.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                id_del = dgMain.CurrentRow.Cells[7].Value.ToString();
                sb.Remove(0, sb.Length);
                sb.Append("SELECT public_utility.type_tel, public_utility.detail, public_utility.money_invoice, public_utility.money_pay");
                sb.Append(", public_utility.location_use, public_utility.gpsc_id, gpsc_normeto.sub_gpsc_detail,public_utility.rates,public_utility.public_date_start,public_utility.public_date_end");
                sb.Append(" FROM public_utility INNER JOIN gpsc_normeto ON public_utility.gpsc_id = gpsc_normeto.id_sub_gpsc");
                sb.Append(" WHERE (id = @id)");
                SqlCommand cmd = CreateCommand(sb.ToString());
                cmd.Parameters.AddWithValue("@id", id_del);
                DataTable dt = new DataTable();
                // A line whose gpsc_id has no match in gpsc_normeto returns no rows. Rows[0] then
                // throws, and the catch shows "No Record".
                dt = SelectTable(cmd);

                lblGpscID.Text = dt.Rows[0]["gpsc_id"].ToString();
                lblGpscName.Text = dt.Rows[0]["sub_gpsc_detail"].ToString();
                // Only one of the two phone options can match. For any other type_tel value,
                // neither option is changed, and the current radio state stays.
                if (dt.Rows[0]["type_tel"].ToString() == "โทรศัพท์")
                {
                    radTel1.Checked = true;
                    radTel1.Enabled = true;
                }
                if (dt.Rows[0]["type_tel"].ToString() == "โทรศัพท์มือถือ")
                {
                    radTel2.Checked = true;
                    radTel2.Enabled = true;
                }
                txtDetail.Text = dt.Rows[0]["detail"].ToString();
                txtMoney1.Text = Convert.ToDouble(dt.Rows[0]["money_invoice"].ToString()).ToString("#,##0.00");
                MoneyEdit = Convert.ToDouble(dt.Rows[0]["money_pay"].ToString());
                // The format "#,###.##" drops trailing zeros. For example, 1500 becomes 1,500 and
                // 1500.5 becomes 1,500.5, and both parse back through txtMoney2_TextChanged.
                txtMoney2.Text = MoneyEdit.ToString("#,###.##");
                txtLocation.Text = dt.Rows[0]["location_use"].ToString();
                txtRate.Text = dt.Rows[0]["rates"].ToString();
                mskDateStart.Text = dt.Rows[0]["public_date_start"].ToString();
                mskDateEnd.Text = dt.Rows[0]["public_date_end"].ToString();

                // Add is disabled while a saved line is loaded, so the same data cannot be
                // inserted as a duplicate. ClearData turns it back on.
                btnSave.Enabled = false;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
                btnCancle.Enabled = true;
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same checks as adding, except the PO limit counts the edited line once. There is no
        /// mobile location check here, and the update writes the row held in id_del.
        /// </summary>
        private void btnEdit_jorney_Click(object sender, EventArgs e)
        {
            if (txtPoIdDept.Text == "" || lblGpscID.Text == "" || txtDetail.Text == "" || txtMoney1.Text == ""
                || txtMoney2.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                double rate;
                double moneypay;
                double money_po = Convert.ToDouble(lblMoneyPo.Text);
                // The old amount is swapped for the new one. For example, with 8,000.00 entered
                // (including this line's 3,000.00) and a new value of 4,000.00, the total is 4000
                // − 3000 + 8000 = 9000, which is checked against the PO amount.
                double total_money = Convert.ToDouble(txtMoney2.Text) - MoneyEdit + Convert.ToDouble(lbltotal_money_public.Text);
                if (Math.Round(total_money, 2) > Math.Round(money_po, 2))
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (radTel2.Checked == true)
                {
                    rate = Convert.ToDouble(txtRate.Text);
                    moneypay = Convert.ToDouble(txtMoney2.Text);
                    if (Math.Round(moneypay,2) > Math.Round(rate,2))
                    {
                        MessageBox.Show("ยอดเงินที่เบิกมากว่ายอดอัตราค่าใช้บริการ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                }
                if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่้", "คำยืนยัน", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question)== DialogResult.Yes )
                {
                    CurrentDate cDate = new CurrentDate();
                    string sTypeTel = "";
                    if (radTel1.Checked == true)
                        sTypeTel = "โทรศัพท์";
                    if (radTel2.Checked == true)
                        sTypeTel = "โทรศัพท์มือถือ";

                    sb.Remove(0, sb.Length);
                    sb.Append("UPDATE public_utility SET");
                    sb.Append(" gpsc_id = @gpsc_id");
                    if (id_type_publicutility == "1")
                        sb.Append(", type_tel = @type_tel");
                    sb.Append(", detail = @detail, money_invoice = @money_invoice");
                    sb.Append(", money_pay = @money_pay, location_use = @location_use");
                    sb.Append(", last_date = @last_date, last_time = @last_time");
                    sb.Append(", user_update = @user_update,public_date_start = @date_start," +
                        "public_date_end= @date_end, rates = @rates");
                    // Only the row picked in dgMain is changed. The PO, project and activity
                    // columns are not part of the SET list.
                    sb.Append(" WHERE id = @id");

                    SqlCommand cmd = CreateCommand(sb.ToString());
                    cmd.Parameters.AddWithValue("@gpsc_id", lblGpscID.Text);
                    if (id_type_publicutility == "1")
                        cmd.Parameters.AddWithValue("@type_tel", sTypeTel);
                    cmd.Parameters.AddWithValue("@detail", txtDetail.Text);
                    cmd.Parameters.AddWithValue("@money_invoice", txtMoney1.Text);
                    cmd.Parameters.AddWithValue("@money_pay", txtMoney2.Text);
                    cmd.Parameters.AddWithValue("@location_use", txtLocation.Text);
                    cmd.Parameters.AddWithValue("@last_date", cDate.ShortDate);
                    cmd.Parameters.AddWithValue("@last_time", cDate.ShortTime);
                    cmd.Parameters.AddWithValue("@user_update", id_login ?? "");
                    cmd.Parameters.AddWithValue("@date_start", mskDateStart.Text);
                    cmd.Parameters.AddWithValue("@date_end", mskDateEnd.Text);
                    cmd.Parameters.AddWithValue("@rates", txtRate.Text);
                    cmd.Parameters.AddWithValue("@id", id_del);

                    int i = ExecuteCommand(cmd);
                    if (i > 0)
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
        }

        /// <summary>
        /// Removes the line whose id is in id_del. The empty-id guard covers the state after
        /// ClearData, when no row is loaded.
        /// </summary>
        private void btnDelete_jorney_Click(object sender, EventArgs e)
        {
            if (id_del == "")
            {
                MessageBox.Show("กรุณาเลือกข้อมูลที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "ยืนยัน",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string sql = "DELETE FROM public_utility WHERE id = @id";

                    SqlCommand cmd = CreateCommand(sql);
                    cmd.Parameters.AddWithValue("@id", id_del);
                    int i = ExecuteCommand(cmd);
                    if (i > 0)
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
        }
        //*กดปุ่ม Enter ในตาราง
        private void dgPo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    string sPoid = dgPo.CurrentRow.Cells[0].Value.ToString();
                    string sProjectid = dgPo.CurrentRow.Cells[8].Value.ToString();
                    CurrentDgPo(sProjectid, sPoid);
                }
                catch
                {
                    MessageBox.Show("No Record", "ข้อผิดพลาด",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        //ฟังกชันเคลียร์ฟอร์ม
        private void ClearData()
        {
            dgMain.ClearSelection();
            id_del = "";
            lblGpscID.Text = "";
            lblGpscName.Text = "";
            txtDetail.Clear();
            txtMoney1.Clear();
            txtMoney2.Clear();
            txtRate.Clear();
            txtLocation.Clear();
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancle.Enabled = false;
        }

        /// <summary>
        /// Enter moves from the invoice amount to the requested amount, then on to the location
        /// box.
        /// </summary>
        private void txtMoney1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtMoney2.Focus();
        }

        private void txtMoney2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtLocation.Focus();
        }

        private void txtLocation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSave.Focus();
        }

        private void txtSpend_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSave.Focus();
        }

        /// <summary>
        /// Rejects non-numeric typing by removing the last character. Setting Text raises this
        /// handler again, so the new text is checked again. For example, "12a" becomes "12", and a
        /// pasted "1x2" is cut to "1x" and then to "1", showing the message twice.
        /// </summary>
        private void txtMoney1_TextChanged(object sender, EventArgs e)
        {
            if (txtMoney1.Text != "")
            {
                try
                {
                    // double.Parse follows the current culture, so thousands separators such as
                    // those in "1,500" are accepted.
                    double money = double.Parse(txtMoney1.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int length = txtMoney1.Text.Length;
                    txtMoney1.Text = txtMoney1.Text.Substring(0, length - 1);
                }
            }
        }

        /// <summary>
        /// Same trimming rule as txtMoney1_TextChanged, applied to the requested amount.
        /// </summary>
        private void txtMoney2_TextChanged(object sender, EventArgs e)
        {
            if (txtMoney2.Text != "")
            {
                try
                {
                    double money = double.Parse(txtMoney2.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int length = txtMoney2.Text.Length;
                    txtMoney2.Text = txtMoney2.Text.Substring(0, length - 1);
                }
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearData();
        }

        /// <summary>
        /// The report needs the project key and the PO key. It opens under the same MDI parent as
        /// this form, so it appears as a sibling window.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (txtProjectID.Text == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                frmReport.frmReportPublicUtilityDetail fPrint = new frmReport.frmReportPublicUtilityDetail(id_login, txtProjectID.Text, txtPoIdDept.Text);
                fPrint.MdiParent = this.MdiParent;
                fPrint.Show();
            }
        }

        /// <summary>
        /// Opens the item search panel beside the detail group. Choosing a row in dgSub_gpsc fills
        /// lblGpscID and lblGpscName.
        /// </summary>
        private void btnShowPnGpsc_Click(object sender, EventArgs e)
        {
            pnGpsc.Location = new Point(325, 67);
            pnGpsc.Visible = true;
            txtKeyword_sub_gpsc.Focus();
        }

        /// <summary>
        /// Opens the tax panel, prefilled with the stored tax when a tb_discount row exists for
        /// this PO, budget and project. Otherwise the box is left empty.
        /// </summary>
        private void btnDiscount_Click(object sender, EventArgs e)
        {
            txtTax.Clear();

            sb.Remove(0, sb.Length);
            sb.Append("SELECT discount, tax FROM tb_discount WHERE ref_po_id_dept = @po_id_dept");
            sb.Append(" AND ref_budget_id = @budget_id AND ref_project_id = @project_id");

            SqlCommand cmd = CreateCommand(sb.ToString());
            cmd.Parameters.AddWithValue("@po_id_dept", txtPoIdDept.Text);
            cmd.Parameters.AddWithValue("@budget_id", lblBudgetID.Text);
            cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);
            DataTable dt = new DataTable();
            dt = SelectTable(cmd);
            if (dt.Rows.Count > 0)
            {
                double dDis = Convert.ToDouble(dt.Rows[0]["discount"]);
                double dTax = Convert.ToDouble(dt.Rows[0]["tax"]);
                txtTax.Text = dTax.ToString();
            }
            pnDiscount.Location = new Point(143, 257);
            pnDiscount.Visible = true;
        }

        /// <summary>
        /// Saves the tax as an insert or an update. The choice depends on whether a tb_discount row
        /// already exists for the PO, budget and project keys.
        /// </summary>
        private void btnSaveDiscount_Click(object sender, EventArgs e)
        {
            if (txtPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิกก่อน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT discount, tax FROM tb_discount WHERE ref_po_id_dept = @po_id_dept");
                    sb.Append(" AND ref_budget_id = @budget_id AND ref_project_id = @project_id");

                    SqlCommand cmdSelect = CreateCommand(sb.ToString());
                    cmdSelect.Parameters.AddWithValue("@po_id_dept", txtPoIdDept.Text);
                    cmdSelect.Parameters.AddWithValue("@budget_id", lblBudgetID.Text);
                    cmdSelect.Parameters.AddWithValue("@project_id", txtProjectID.Text);
                    DataTable dt = new DataTable();
                    // The existence check runs before the transaction begins, because a command on
                    // a connection with a pending transaction must be enlisted in it.
                    dt = SelectTable(cmdSelect);
                    tr = conn.dbcon.BeginTransaction();
                    try
                    {
                        sb.Remove(0, sb.Length);
                        // A new row gets discount '0.0000' and the entered tax. An existing row
                        // has only its tax replaced, and its discount is kept.
                        if (dt.Rows.Count <= 0)
                        {
                            sb.Append("INSERT INTO tb_discount(ref_project_id, ref_budget_id, discount, tax, ref_po_id_dept)");
                            sb.Append(" VALUES(@project_id, @budget_id");
                            sb.Append(", '0.0000', @tax, @po_id_dept)");
                        }
                        else
                        {
                            sb.Append("UPDATE tb_discount SET " +
                                " tax = @tax");
                            sb.Append(" WHERE ref_po_id_dept = @po_id_dept");
                            sb.Append(" AND ref_budget_id = @budget_id");
                            sb.Append(" AND ref_project_id = @project_id");
                        }

                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandText = sb.ToString();
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection = conn.dbcon;
                        cmd.Transaction = tr;
                        cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);
                        cmd.Parameters.AddWithValue("@budget_id", lblBudgetID.Text);
                        cmd.Parameters.AddWithValue("@tax", txtTax.Text);
                        cmd.Parameters.AddWithValue("@po_id_dept", txtPoIdDept.Text);

                        int i = cmd.ExecuteNonQuery();
                        // Zero affected rows is treated as failure and rolled back. Otherwise the
                        // tax is committed, and ShowData refreshes lblTax through ShowDiscount.
                        if (i == 0)
                        {
                            tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            tr.Commit();
                            MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            pnDiscount.Visible = false;
                            ShowData();
                        }
                    }
                    catch (Exception ex)
                    {
                        // SqlTransaction.Connection becomes null once the transaction is committed
                        // or rolled back. This check stops a second rollback after an exception
                        // thrown past that point.
                        if (tr.Connection != null) tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void btnClosePnDiscount_Click(object sender, EventArgs e)
        {
            pnDiscount.Visible = false;
            btnSave.Focus();
        }

        /// <summary>
        /// Deletes the tax row for the current PO, budget and project inside its own transaction,
        /// then refreshes the totals.
        /// </summary>
        private void btnDelDiscount_Click(object sender, EventArgs e)
        {
            if (txtPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิกก่อน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (MessageBox.Show("ต้องการลบข้อมูลส่วนลด/ภาษี ใช่หรือไม่", "คำยืนยัน",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    tr = conn.dbcon.BeginTransaction();
                    try
                    {
                        sb.Remove(0, sb.Length);
                        
                        sb.Append("DELETE FROM tb_discount WHERE ref_po_id_dept = @po_id_dept");
                        sb.Append(" AND ref_budget_id = @budget_id");
                        sb.Append(" AND ref_project_id = @project_id");

                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandText = sb.ToString();
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection = conn.dbcon;
                        cmd.Transaction = tr;
                        cmd.Parameters.AddWithValue("@po_id_dept", txtPoIdDept.Text);
                        cmd.Parameters.AddWithValue("@budget_id", lblBudgetID.Text);
                        cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);

                        int i = cmd.ExecuteNonQuery();
                        if (i < 0)
                        {
                            tr.Rollback();
                            MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            tr.Commit();
                            MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            ShowData();
                        }
                    }
                    catch (Exception ex)
                    {
                        if (tr.Connection != null) tr.Rollback();
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the stored tax for the current PO in lblTax, or "-" when there is no row or the
        /// tax is zero. lblTotalMoney is set from total_money, the line sum passed in by ShowData.
        /// </summary>
        private void ShowDiscount(double total_money)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT tax FROM tb_discount WHERE ref_po_id_dept = @po_id_dept");
            sb.Append(" AND ref_budget_id = @budget_id AND ref_project_id = @project_id");

            SqlCommand cmd = CreateCommand(sb.ToString());
            cmd.Parameters.AddWithValue("@po_id_dept", txtPoIdDept.Text);
            cmd.Parameters.AddWithValue("@budget_id", lblBudgetID.Text);
            cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);
            DataTable dt = new DataTable();
            dt = SelectTable(cmd);

            double dTax = 0 ;
            
            if (dt.Rows.Count > 0)
            {
                // For example, a stored tax of 70 is shown as 70.00, and a stored 0 is replaced by
                // "-".
                dTax = Convert.ToDouble(dt.Rows[0]["tax"]);             
                lblTax.Text = dTax.ToString("#,##0.00");
                if (dTax == 0)
                {
                    lblTax.Text = "-";
                }
            }
            else
                lblTax.Text = "-";

            double dTotalMoney = total_money;

            dTotalMoney = dTotalMoney + dTax - dTax;

            if (dTotalMoney != 0)
                lblTotalMoney.Text = dTotalMoney.ToString("#,##0.00");
            else
                lblTotalMoney.Text = "0.00";
        }

        /// <summary>
        /// Keeps the phone picker in step with the "other" option. Choosing "other" clears both
        /// phone options and disables the picker. Leaving "other" re-enables the picker and
        /// defaults to the landline option.
        /// </summary>
        private void radOther_CheckedChanged(object sender, EventArgs e)
        {
            if (radOther.Checked == true)
            {
                cboSelectPhone.Enabled = false;
                radTel1.Checked = false;
                radTel2.Checked = false;
            }
            else
            {
                cboSelectPhone.Enabled = true;
                radTel1.Checked = true;
            }
        }

        private void btnClosePnGpsc_Click_1(object sender, EventArgs e)
        {
            pnGpsc.Visible = false;
        }

        /// <summary>
        /// Enter in the item keyword box runs the same search as the search button. The null sender
        /// and args are not read by that handler.
        /// </summary>
        private void txtKeyword_sub_gpsc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSearch_sub_gpsc_Click(null, null);
        }

        /// <summary>
        /// Copies the chosen item's code and name into the labels. For non-phone types, the name
        /// also becomes the line's detail text, since that layout has no phone number to use.
        /// </summary>
        private void dgSub_gpsc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                lblGpscID.Text = dgSub_gpsc.CurrentRow.Cells[0].Value.ToString();
                lblGpscName.Text = dgSub_gpsc.CurrentRow.Cells[1].Value.ToString();
                if (id_type_publicutility != "1")
                {
                    txtDetail.Text = dgSub_gpsc.CurrentRow.Cells[1].Value.ToString();
                }

                pnGpsc.Visible = false;
            }
            catch
            {
                MessageBox.Show("Error no record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnClose_pn_po_Click(object sender, EventArgs e)
        {
            pnPhone.Visible = false;
        }

        //function สำหรับแสดงรายการหมายเลขโทรศัพท์
        private void ShowPanelPhone()
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("เบอร์โทรศัพท์", typeof(string)));
            dt.Columns.Add(new DataColumn("ผู้ใช้/สถานที่ตั้ง", typeof(string)));
            dt.Columns.Add(new DataColumn("ตำแหน่ง", typeof(string)));
            dt.Columns.Add(new DataColumn("อัตราค่าใช้บริการ", typeof(string)));
            // type_phone is kept in hidden column 4. dgPhone_number_CellDoubleClick reads it to
            // decide how to fill the location and rate.
            dt.Columns.Add(new DataColumn("type_phone", typeof(string)));

            pnPhone.Location = new Point(20, 53);
            pnPhone.Visible = true;
            txtKeyword.Focus();

            sb.Remove(0, sb.Length);
            sb.Append("SELECT phone_number,own_phone,position,rates,type_phone");
            sb.Append(" FROM tb_telephone_number");
            // The keyword goes through SqlText, so an apostrophe in it is doubled before it is
            // placed inside the quoted LIKE pattern.
            sb.Append(" WHERE phone_number LIKE '%" + SqlText(txtPhone_keyword.Text) + "%'");
            if (radTel1.Checked == true)
            {
                sb.Append("AND type_phone = '1'");
            }
            else if (radTel2.Checked == true)
            {
                sb.Append("AND type_phone = '2'");
            }

            // The reader comes from manageData and is closed after the loop, once the rows are
            // copied into the table.
            SqlDataReader dr_po = mData.SelectByDataReader(sb.ToString());

            while (dr_po.Read())
            {
                DataRow newRow = dt.NewRow();

                newRow[0] = dr_po["phone_number"].ToString();
                newRow[1] = dr_po["own_phone"].ToString();
                newRow[2] = dr_po["position"].ToString();
                newRow[3] = dr_po["rates"].ToString();
                newRow[4] = dr_po["type_phone"].ToString();

                dt.Rows.Add(newRow);
            }
            dr_po.Close();

            dgPhone_number.DataSource = dt;

            MyStyle style = new MyStyle();
            style.SetDataGridView(dgPhone_number);
            //Style
            dgPhone_number.Columns[0].Frozen = true;
            dgPhone_number.Columns[0].Width = 120;
            dgPhone_number.Columns[1].Width = 150;
            // Position, rate and type stay hidden in the grid. The double-click handler still
            // reads them by index 2, 3 and 4.
            dgPhone_number.Columns[2].Visible = false;
            dgPhone_number.Columns[3].Visible = false;
            dgPhone_number.Columns[4].Visible = false;
            dgPhone_number.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPhone_number.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPhone_number.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.Cursor = Cursors.Default;
        }

        private void cboSelectPhone_Click(object sender, EventArgs e)
        {
            ShowPanelPhone();
        }

        private void txtPhone_keyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ShowPanelPhone();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowPanelPhone();
        }

        /// <summary>
        /// Copies the chosen number into txtDetail and fills the location. Type "1" uses the owner
        /// text alone and leaves txtRate disabled. Other types add the position when there is one
        /// and copy the service rate, which the mobile checks in add and edit compare against.
        /// </summary>
        private void dgPhone_number_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                txtDetail.Text = dgPhone_number.CurrentRow.Cells[0].Value.ToString();
                string typephone = dgPhone_number.CurrentRow.Cells[4].Value.ToString();
                if (typephone == "1")
                {
                    txtLocation.Text = dgPhone_number.CurrentRow.Cells[1].Value.ToString(); 
                    txtRate.Enabled = false;
                }
                else
                {
                    string position = dgPhone_number.CurrentRow.Cells[2].Value.ToString();
                    // For example, owner text "Room 5" with no position stays "Room 5"; with a
                    // position it becomes the owner text, the position label and the position
                    // joined together.
                    if (position == "")
                    {
                        txtLocation.Text = dgPhone_number.CurrentRow.Cells[1].Value.ToString();
                    }
                    else
                    {
                        txtLocation.Text = dgPhone_number.CurrentRow.Cells[1].Value.ToString()
                        + " ตำแหน่ง" + dgPhone_number.CurrentRow.Cells[2].Value.ToString();
                    }
                    txtRate.Text = dgPhone_number.CurrentRow.Cells[3].Value.ToString();
                    txtRate.Enabled = true;
                }
                // Focus moves to the service-period start date, the next field after the location
                // in this layout.
                mskDateStart.Focus();
                pnPhone.Visible = false; 
            }
            catch
            {
                MessageBox.Show("Error no record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// An empty keyword is refused, so the join is never listed in full. Otherwise sub-items
        /// whose description contains the keyword are shown with their parent item. Column 0 holds
        /// the sub-item code and column 1 its description, which dgSub_gpsc_CellDoubleClick reads.
        /// </summary>
        private void btnSearch_sub_gpsc_Click(object sender, EventArgs e)
        {
            if (txtKeyword_sub_gpsc.Text == "")
            {
                MessageBox.Show("กรุณากรอกคำที่ต้องการค้นหา", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtKeyword_sub_gpsc.Focus();
            }
            else
            {
                DataTable dt = new DataTable();
                dt.Columns.Add(new DataColumn("รหัสพัสดุ/ครุภัณฑ์ย่อย", typeof(string)));
                dt.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                dt.Columns.Add(new DataColumn("ครุภัณฑ์หลัก", typeof(string)));
                dt.Columns.Add(new DataColumn("รหัสครุภัณฑ์หลัก", typeof(string)));

                sb.Remove(0, sb.Length);
                sb.Append("SELECT gpsc_normeto.id_sub_gpsc, gpsc_normeto.sub_gpsc_detail, gpsc_durable.GPSC_detail, gpsc_durable.GPSC");
                sb.Append(" FROM gpsc_durable INNER JOIN gpsc_normeto ON gpsc_durable.GPSC = gpsc_normeto.ref_id_gpsc");
                // The keyword is escaped with SqlText before it is placed inside the quoted LIKE
                // pattern.
                sb.Append(" WHERE gpsc_normeto.sub_gpsc_detail LIKE '%" + SqlText(txtKeyword_sub_gpsc.Text) + "%'");

                SqlDataReader dr = mData.SelectByDataReader(sb.ToString());
                while (dr.Read())
                {
                    DataRow newRow = dt.NewRow();
                    newRow[0] = dr["id_sub_gpsc"].ToString();
                    newRow[1] = dr["sub_gpsc_detail"].ToString();
                    newRow[2] = dr["GPSC_detail"].ToString();
                    newRow[3] = dr["GPSC"].ToString();
                    dt.Rows.Add(newRow);
                }
                dr.Close();
                dgSub_gpsc.DataSource = dt;

                MyStyle style = new MyStyle();
                style.SetDataGridView(dgSub_gpsc);
                dgSub_gpsc.Columns[0].Width = 120;
                dgSub_gpsc.Columns[1].Width = 120;
                dgSub_gpsc.Columns[2].Width = 120;
                dgSub_gpsc.Columns[3].Width = 120;
                dgSub_gpsc.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgSub_gpsc.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgSub_gpsc.Focus();
            }
        }
    }
}
