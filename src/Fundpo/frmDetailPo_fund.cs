/*
 * Lists, adds, edits and deletes the itemized expense lines (tb_detail_fund rows) of one fund
 * disbursement set, and keeps their total within the set's approved amount. On load the form opens
 * the shared connection and fills the rule combo. If a set and project were passed in,
 * current_dg_po loads that set's header into labels and then calls ShowData to list its lines and
 * total. A hidden panel can instead search sets by year and keyword, and a double-click loads the
 * chosen one the same way. The header labels act as the form's state: save, edit, print and the
 * child forms read lblPoIdDept, lblId_fund, lblProject_Id, lblmoney_po and lblTotalMoney back as
 * their inputs.
 */
namespace finance_project.Fundpo
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class frmDetailPo_fund : Form
    {
        private string user_login;
        private string depart_id;
        /// <summary>
        /// id_detail_fund of the line picked in dgMain. An empty value means add mode, and
        /// btnDelete then refuses to run; btnEdit's UPDATE targets this id.
        /// </summary>
        private string id_del;
        private string gPoIdDept;
        private string gProjectId;
        private string id_login;
        private string gProjectActId;
        /// <summary>
        /// Amount of the line currently loaded for editing. btnEdit subtracts it from the displayed
        /// total before adding the new amount, so the edited line is not counted twice.
        /// </summary>
        private double MoneyEdit;
        private SqlTransaction tr;
        private IContainer components = null;
        private GroupBox groupBox14;
        private Button btnCancle;
        private Button btnDelete;
        private Button btnEdit;
        private Button btnSave;
        private TextBox txtList;
        private Label label25;
        private TextBox txtMoney_fund;
        private Label label79;
        private GroupBox groupBox15;
        private DataGridView dgMain;
        private Button btnClose;
        private GroupBox groupBox16;
        private Label lblProject_act_name;
        private Label label59;
        private Label label62;
        private Label lblProject_act_id;
        private Label lblPoIdDept;
        private Label label4;
        private Label label126;
        private Label lblProject_Id;
        private Button btnPanel_po_jorney;
        private Label lblJorney_project_name;
        private Label lblbudget_jorney;
        private Label label81;
        private Label label82;
        private Label lblmoney_po;
        private Label lblJorney_type_po;
        private Label lblJorney_date;
        private Label lblJorney_expen;
        private Label label87;
        private Label label88;
        private Label label89;
        private Label label90;
        private Label lblId_fund;
        private Panel panelfund_po;
        private YearControl cboYear;
        private Label label3;
        private Button btnSearch_po_jorney;
        private Label label46;
        private TextBox txtKeyword;
        private Label label80;
        private Button btnClose_Jorney_po;
        private DataGridView dgfund_po;
        /// <summary>
        /// Helper used for the rule combo, the line list and every INSERT/UPDATE/DELETE; the header
        /// and picker queries use conn.dbcon directly instead.
        /// </summary>
        private MyClass.manageData mData = new MyClass.manageData();
        private db_connect conn = new db_connect();
        /// <summary>
        /// Only ever cleared, in current_dg_po; nothing fills or binds it.
        /// </summary>
        private DataTable dtpoFund = new DataTable();
        private Label lblTotalMoney;
        private Button btnPrint;
        /// <summary>
        /// Backing table for the picker grid. Its columns are added once in the constructor and its
        /// rows are rebuilt on each search.
        /// </summary>
        private DataTable dtPanel_po = new DataTable();
        private ComboBox cboFact;
        private Label label23;
        private Button btnPrintAttachment;
        /// <summary>
        /// Shared query builder reused by most methods; each one empties it first, so a query never
        /// carries text left over from another.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        private Button button1;

        /// <summary>
        /// Stores the login, department and the set to open for Load to use. createDatatable_Po1
        /// runs here exactly once, because adding its columns a second time would throw on the
        /// duplicate names.
        /// </summary>
        public frmDetailPo_fund(string user_log, string Depart_id, string sPoIdDept, string sProjectId, string IdLogin, string sProjectActId)
        {
            InitializeComponent();
            user_login = user_log;
            depart_id = Depart_id;
            id_login = IdLogin;
            gPoIdDept = sPoIdDept;
            gProjectId = sProjectId;
            gProjectActId = sProjectActId;
            createDatatable_Po1();
        }

        private void frmDetailPo_fund_Load(object sender, EventArgs e)
        {
            // Closes then reopens conn.dbcon, so the connection is open for the direct
            // SqlCommand/SqlDataAdapter calls in show_panel_po and current_dg_po.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            MoneyEdit = 0;
            ComboFact();
            // Auto-loads only when both the set id and the project id are non-empty; the activity
            // id is passed as given.
            if (gPoIdDept != "" && gProjectId != "")
            {
                current_dg_po(gPoIdDept, gProjectId, gProjectActId);
            }
        }

        private void ComboFact()
        {
            sb.Remove(0, sb.Length);
            // Only rules with status '1' are offered. The display text is num_rule, a space, then
            // detail; the value is id, which save and edit write to ref_num_rule.
            sb.Append(" SELECT id, num_rule+' '+detail AS ruleFund FROM tb_rule_fund WHERE status = '1'");
            sb.Append(" ORDER BY id ASC");
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());
            cboFact.ValueMember = "id";
            cboFact.DisplayMember = "ruleFund";
            cboFact.DataSource = dt;
        }

        private void createDatatable_Po1()
        {
            // Eleven string columns. Their order matters because show_panel_po fills rows by index
            // and hides indices 7, 9 and 10, and the double-click handler reads cells 0, 8 and 9.
            dtPanel_po.Columns.Add(new DataColumn("รหัสชุดเบิก (หน่วยงาน)", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสรายการ", typeof(string)));
        }

        private void show_panel_po()
        {
            // Clears old rows so a repeated search replaces the list instead of appending to it.
            // 0x35 places the panel 53 pixels from the top.
            dtPanel_po.Clear();
            panelfund_po.Location = new Point(20, 0x35);
            panelfund_po.Visible = true;
            txtKeyword.Focus();
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT DISTINCT po_main.po_id_dept,type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget,");
            sb.Append(" po_main.project_id,po_main.project_activities_id,po_fund_id");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            sb.Append(" INNER JOIN tb_po_fund ON po_main.project_id = tb_po_fund.project_id AND po_main.po_id_dept = tb_po_fund.po_id_dept");
            sb.Append(" AND po_main.project_activities_id = tb_po_fund.project_activities_id");
            // Keeps only sets linked to the logged-in citizen id through tb_account_project, with
            // type_po_id '18' and one of the listed status_work_id values.
            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND po_main.type_po_id IN('18')");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            // Prefix match on the project id, e.g. a year value of 2024 keeps project ids such as
            // '2024...'. The keyword clause below is a substring match on po_id_dept and is added
            // only when the box is non-empty.
            sb.Append(" AND (tb_account_project.project_id) LIKE @year + '%'");
            if (txtKeyword.Text != "")
            {
                sb.Append(" AND (po_main.po_id_dept) LIKE '%' + @keyword + '%'");
            }
            SqlCommand myCommand = new SqlCommand(sb.ToString(), conn.dbcon);
            // @keyword is always added, but the query text references it only when the keyword
            // clause was appended.
            myCommand.Parameters.AddWithValue("@citizen_id", id_login ?? "");
            myCommand.Parameters.AddWithValue("@year", Convert.ToString(cboYear.GetYearValue) ?? "");
            myCommand.Parameters.AddWithValue("@keyword", txtKeyword.Text);
            SqlDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                DataRow dr = dtPanel_po.NewRow();
                dr[0] = myReader["po_id_dept"].ToString();
                dr[1] = myReader["type_po_detail"].ToString();
                dr[2] = myReader["budget_sname"].ToString();
                dr[3] = myReader["project_name"].ToString();
                dr[4] = myReader["expenditure_name"].ToString();
                // money_po is read as a number and stored as display text, e.g. 12345.5 becomes
                // "12,345.50", because all picker columns are strings.
                double als = Convert.ToDouble(myReader["money_po"]);
                dr[5] = als.ToString("#,##0.00");
                dr[6] = myReader["po_date"].ToString();
                dr[7] = myReader["ref_budget"].ToString();
                dr[8] = myReader["project_id"].ToString();
                dr[9] = myReader["project_activities_id"].ToString();
                dr[10] = myReader["po_fund_id"].ToString();
                dtPanel_po.Rows.Add(dr);
            }
            dgfund_po.DataSource = dtPanel_po;
            myReader.Close();
            MyClass.MyStyle ms = new MyClass.MyStyle();
            ms.SetDataGridView(dgfund_po);
            // Budget id, activity id and fund id are hidden but stay in the grid, so the
            // double-click handler can still read the activity id from cell 9.
            dgfund_po.Columns[7].Visible = false;
            dgfund_po.Columns[9].Visible = false;
            dgfund_po.Columns[10].Visible = false;
            dgfund_po.Columns[0].Frozen = true;
            dgfund_po.Columns[0].Width = 120;
            dgfund_po.Columns[3].Width = 200;
            dgfund_po.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgfund_po.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgfund_po.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void btnPanel_po_jorney_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }

        private void ShowData()
        {
            // Builds a fresh table on every call and rebinds it. Column 4 carries id_detail_fund,
            // which dgMain_CellClick reads back from the hidden cell.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รายการ", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงิน", typeof(double)));
            dt.Columns.Add(new DataColumn("po_fund_id", typeof(string)));
            dt.Columns.Add(new DataColumn("id_detail_fund", typeof(string)));
            double sTatal_Money = 0;
            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_detail_fund.po_id_dept, tb_detail_fund.detail, tb_detail_fund.money_fact");
            sb.Append(", tb_detail_fund.po_fund_id,tb_detail_fund.id_detail_fund");
            sb.Append(" FROM tb_detail_fund ");
            StringBuilder stringBuilder1 = sb;
            // Filters by the loaded set id and fund id taken from the labels, so current_dg_po
            // must have filled both first. SqlText doubles any quotes in them before they go
            // inside the literals.
            object[] values = new object[] { " WHERE (tb_detail_fund.po_id_dept = '", SqlText(lblPoIdDept.Text), "') AND (tb_detail_fund.po_fund_id = '", SqlText(lblId_fund.Text), "')" };
            stringBuilder1.Append(string.Concat(values));
            sb.Append(" ORDER BY id_detail_fund");
            SqlDataReader sqldr = mData.SelectByDataReader(sb.ToString());
            while (sqldr.Read())
            {
                DataRow dr = dt.NewRow();
                dr[0] = sqldr["po_id_dept"].ToString();
                dr[1] = sqldr["detail"].ToString();
                double fnumber = Convert.ToDouble(sqldr["money_fact"]);
                dr[2] = fnumber.ToString("#,##0.00");
                dr[3] = sqldr["po_fund_id"].ToString();
                dr[4] = sqldr["id_detail_fund"].ToString();
                dt.Rows.Add(dr);
                // Sums the parsed doubles rather than the formatted text. For example, lines of
                // 1000 and 250.5 give a total of 1250.5.
                sTatal_Money += fnumber;
            }
            sqldr.Close();
            dgMain.DataSource = dt;
            MyClass.MyStyle ms = new MyClass.MyStyle();
            ms.SetDataGridView(dgMain);
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 550;
            dgMain.Columns[2].Width = 80;
            dgMain.Columns[3].Width = 80;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[3].Visible = false;
            dgMain.Columns[4].Visible = false;
            dgMain.Columns[0].Frozen = true;
            // The total is shown with two decimals ("1,250.50"), or as "0.00" for a set with no
            // lines. btnSave and btnEdit parse this label back as the current total.
            if (sTatal_Money != 0)
            {
                lblTotalMoney.Text = sTatal_Money.ToString("#,##0.00");
            }
            else
            {
                lblTotalMoney.Text = "0.00";
            }
            Cursor = Cursors.Default;
        }

        private void current_dg_po(string PoIdDept, string ProjectId, string ProjectActId)
        {
            try
            {
                sb.Remove(0, sb.Length);
                // Same joins as the picker plus tb_project_activities for the activity name,
                // matched on exact set, project and activity ids and not on the login or the year.
                sb.Append(" SELECT DISTINCT po_main.po_id_dept,type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
                sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget,");
                sb.Append(" po_main.project_id,po_main.project_activities_id,po_fund_id,tb_project_activities.project_activities_name");
                sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
                sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
                sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
                sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
                sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
                sb.Append(" INNER JOIN tb_po_fund ON po_main.project_id = tb_po_fund.project_id AND po_main.po_id_dept = tb_po_fund.po_id_dept");
                sb.Append(" AND po_main.project_activities_id = tb_po_fund.project_activities_id");
                sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
                sb.Append(" WHERE po_main.po_id_dept = @po_id_dept AND po_main.project_id = @project_id AND po_main.project_activities_id = @project_activities_id");
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                da.SelectCommand.Parameters.AddWithValue("@po_id_dept", PoIdDept ?? "");
                da.SelectCommand.Parameters.AddWithValue("@project_id", ProjectId ?? "");
                da.SelectCommand.Parameters.AddWithValue("@project_activities_id", ProjectActId ?? "");
                da.Fill(dt);
                // When nothing matches, the labels and the list are left unchanged and no message
                // is shown. Any exception falls to the "No Record" message.
                if (dt.Rows.Count > 0)
                {
                    lblPoIdDept.Text = PoIdDept;
                    lblJorney_project_name.Text = dt.Rows[0]["project_name"].ToString();
                    lblJorney_expen.Text = dt.Rows[0]["expenditure_name"].ToString();
                    lblJorney_type_po.Text = dt.Rows[0]["type_po_detail"].ToString();
                    // The approved amount is reformatted with separators. lblmoney_po is the
                    // ceiling that the save and edit checks compare against.
                    double ss = Convert.ToDouble(dt.Rows[0]["money_po"].ToString());
                    lblmoney_po.Text = ss.ToString("#,##0.00");
                    lblJorney_date.Text = dt.Rows[0]["po_date"].ToString();
                    lblbudget_jorney.Text = dt.Rows[0]["ref_budget"].ToString();
                    lblProject_Id.Text = dt.Rows[0]["project_id"].ToString();
                    lblProject_act_id.Text = dt.Rows[0]["project_activities_id"].ToString();
                    lblProject_act_name.Text = dt.Rows[0]["project_activities_name"].ToString();
                    // lblId_fund must be set before ShowData, which filters the lines by this
                    // label.
                    lblId_fund.Text = dt.Rows[0]["po_fund_id"].ToString();
                    // Resets the input area to add mode, lists the set's lines and total, and
                    // hides the picker, in that order.
                    dtpoFund.Clear();
                    ClearData();
                    ShowData();
                    btnPanel_po_jorney.Enabled = true;
                    panelfund_po.Visible = false;
                    txtList.Focus();
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ClearData()
        {
            // Returns the input area to add mode. Clearing id_del blocks delete, and only Save
            // stays enabled until a line is clicked.
            dgMain.ClearSelection();
            id_del = "";
            txtList.Text = "";
            txtMoney_fund.Text = "";
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancle.Enabled = false;
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b; null becomes "".
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btnSearch_po_jorney_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }

        private void btnClose_Jorney_po_Click(object sender, EventArgs e)
        {
            panelfund_po.Visible = false;
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the keyword box runs the same search as the search button.
            if (e.KeyCode == Keys.Return)
            {
                show_panel_po();
            }
        }

        private void dgfund_po_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reads the set id from cell 0, the project id from cell 8 and the hidden activity
                // id from cell 9 of the current row. A missing row or a null cell throws and shows
                // the warning.
                string Po_Id_Dept = dgfund_po.CurrentRow.Cells[0].Value.ToString();
                string pId = dgfund_po.CurrentRow.Cells[8].Value.ToString();
                string paId = dgfund_po.CurrentRow.Cells[9].Value.ToString();
                current_dg_po(Po_Id_Dept, pId, paId);
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearData();
        }

        private void txtMoney_fund_TextChanged(object sender, EventArgs e)
        {
            // Parses on every keystroke and, on failure, drops the last character. That assignment
            // raises this event again, so the check repeats on the shorter text, e.g. "12a"
            // becomes "12". double.Parse accepts thousands separators, so a loaded "1,234.00"
            // passes.
            if (txtMoney_fund.Text != "")
            {
                try
                {
                    double fMoney = double.Parse(txtMoney_fund.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    int i = txtMoney_fund.Text.Length;
                    txtMoney_fund.Text = txtMoney_fund.Text.Substring(0, i - 1);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // All three values are required: a loaded set, line text and an amount.
            if (lblPoIdDept.Text == "" || txtList.Text == "" || txtMoney_fund.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                double MoneyRequest = Convert.ToDouble(lblmoney_po.Text);    //เงินได้รับอนุมัติ
                double Total_Moneyfund = Convert.ToDouble(lblTotalMoney.Text);    //เงินที่กรอกแล้ว

                double Money_fund = 0;
                if (txtMoney_fund.Text == "")
                {
                    MessageBox.Show("กรุณาระบุราคารวม", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    Money_fund = Convert.ToDouble(txtMoney_fund.Text);
                    // The new line may only bring the total up to the approved amount. With 10,000
                    // approved and 8,000 entered, 2,000 is accepted (equal passes) but 2,500 gives
                    // 10,500 and is rejected.
                    if ((Total_Moneyfund + Money_fund) > MoneyRequest)
                    {
                        MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        DialogResult objDialogResult;
                        objDialogResult = MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (objDialogResult == DialogResult.Yes)
                        {
                            sb.Remove(0, sb.Length);
                            // Inserts the fund id, the line text, the amount as typed, the set id,
                            // the project id and the selected rule id. Every value passes through
                            // SqlText first.
                            sb.Append("INSERT INTO tb_detail_fund(po_fund_id,detail,money_fact,po_id_dept,project_id,ref_num_rule)");
                            StringBuilder stringBuilder1 = sb;
                            object[] values = new object[] { " VALUES('", SqlText(lblId_fund.Text), "', '", SqlText(txtList.Text), "', '", SqlText(txtMoney_fund.Text), "'" };
                            stringBuilder1.Append(string.Concat(values));
                            StringBuilder stringBuilder2 = sb;
                            object[] objArray2 = new object[] { ", '", SqlText(lblPoIdDept.Text), "', '", SqlText(lblProject_Id.Text), "','", SqlText(cboFact.SelectedValue.ToString()), "')" };
                            stringBuilder2.Append(string.Concat(objArray2));
                            int result = mData.ExcuteData(sb.ToString());
                            // ShowData runs before ClearData so the list and lblTotalMoney reflect
                            // the new row when the form returns to add mode.
                            if (result > 0)
                            {
                                ShowData();
                                ClearData();
                                MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                    }
                }
            }
        }

        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Takes the line id from hidden column 4. The line's text and rule are then
                // re-read from the database by that id.
                id_del = dgMain.CurrentRow.Cells[4].Value.ToString();
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT tb_detail_fund.po_id_dept, tb_detail_fund.detail, tb_detail_fund.money_fact");
                sb.Append(", tb_detail_fund.po_fund_id,tb_detail_fund.id_detail_fund,tb_detail_fund.ref_num_rule,");
                sb.Append(" tb_rule_fund.num_rule+tb_rule_fund.detail AS detail_rule");
                // A LEFT OUTER JOIN, so a line whose ref_num_rule matches no rule still loads,
                // with detail_rule empty.
                sb.Append(" FROM tb_detail_fund LEFT OUTER JOIN");
                sb.Append(" tb_rule_fund ON tb_detail_fund.ref_num_rule = tb_rule_fund.id");
                sb.Append(" WHERE (tb_detail_fund.id_detail_fund = '" + SqlText(id_del) + "')");
                DataTable dt = new DataTable();
                dt = mData.SelectByDataTable(sb.ToString());
                txtList.Text = dt.Rows[0]["detail"].ToString();
                // The amount comes from the grid cell, not the query, and is kept in MoneyEdit for
                // btnEdit's limit check.
                MoneyEdit = Convert.ToDouble(dgMain.CurrentRow.Cells[2].Value.ToString());
                txtMoney_fund.Text = MoneyEdit.ToString("#,##0.00");
                // Selects the combo item by rule id, then sets its text to the rule's num_rule
                // joined to its detail with no space.
                cboFact.SelectedValue = dt.Rows[0]["ref_num_rule"].ToString();
                cboFact.Text = dt.Rows[0]["detail_rule"].ToString();
                // Switches to edit mode: Save is disabled and Edit, Delete and Cancel act on
                // id_del.
                btnSave.Enabled = false;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
                btnCancle.Enabled = true;
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "" || txtList.Text == "" || txtMoney_fund.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if ((Convert.ToDouble(lblTotalMoney.Text) - MoneyEdit + Convert.ToDouble(txtMoney_fund.Text)) > Convert.ToDouble(lblmoney_po.Text))
            {
                MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DialogResult objDialogResult;
                objDialogResult = MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (objDialogResult == DialogResult.Yes)
                {
                    sb.Remove(0, sb.Length);
                    // Rewrites the detail, amount and rule of the single row whose id_detail_fund
                    // is id_del.
                    sb.Append("UPDATE tb_detail_fund SET");
                    sb.Append(" detail = '" + SqlText(txtList.Text) + "'");
                    sb.Append(", money_fact = '" + SqlText(txtMoney_fund.Text) + "'");
                    sb.Append(",ref_num_rule = '" + SqlText(cboFact.SelectedValue.ToString()) + "'");
                    sb.Append(" WHERE id_detail_fund = '" + SqlText(id_del) + "'");

                    int result = mData.ExcuteData(sb.ToString());
                    if (result > 0)
                    {
                        ShowData();
                        ClearData();
                        MessageBox.Show("บันทึกการแก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // id_del is empty until a line is clicked, and ClearData empties it again after each
            // save, edit, delete or cancel.
            if (id_del == "")
            {
                MessageBox.Show("กรุณาเลือกข้อมูลที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DialogResult objDialogResult;
                objDialogResult = MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (objDialogResult == DialogResult.Yes)
                {
                    // Deletes by line id only. The list and total are then rebuilt from the
                    // database.
                    string strQuery = "DELETE FROM tb_detail_fund WHERE id_detail_fund = '" + SqlText(id_del) + "'";
                    int result = mData.ExcuteData(strQuery);
                    if (result > 0)
                    {
                        ShowData();
                        ClearData();
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Requires a loaded set, then opens the report as a child of this form's MDI parent
            // with the login, project id and set id.
            if (lblPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                frmReportPo_fund formReport = new frmReportPo_fund(id_login, lblProject_Id.Text, lblPoIdDept.Text);
                formReport.MdiParent = MdiParent;
                formReport.Show();
            }
        }

        private void btnPrintAttachment_Click(object sender, EventArgs e)
        {
            // Same check and the same three arguments as btnPrint, but opens the attachment
            // report.
            if (lblPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                frmReportAttachment formReport = new frmReportAttachment(id_login, lblProject_Id.Text, lblPoIdDept.Text);
                formReport.MdiParent = MdiParent;
                formReport.Show();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Passes the current label values, which are empty strings if no set has been loaded
            // yet.
            frmMidCheck_fund formCheck = new frmMidCheck_fund(user_login, depart_id, lblPoIdDept.Text, lblProject_Id.Text, id_login, lblProject_act_id.Text);
            formCheck.MdiParent = MdiParent;
            formCheck.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components, then lets Form dispose the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler used above. The picker panel starts
        /// hidden near the bottom until show_panel_po moves it, and txtMoney_fund starts as "0".
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDetailPo_fund));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            groupBox14 = new GroupBox();
            cboFact = new ComboBox();
            label23 = new Label();
            txtMoney_fund = new TextBox();
            label79 = new Label();
            txtList = new TextBox();
            label25 = new Label();
            btnCancle = new Button();
            btnDelete = new Button();
            btnEdit = new Button();
            btnSave = new Button();
            panelfund_po = new Panel();
            label3 = new Label();
            btnSearch_po_jorney = new Button();
            label46 = new Label();
            txtKeyword = new TextBox();
            label80 = new Label();
            btnClose_Jorney_po = new Button();
            dgfund_po = new DataGridView();
            groupBox15 = new GroupBox();
            dgMain = new DataGridView();
            groupBox16 = new GroupBox();
            lblTotalMoney = new Label();
            lblId_fund = new Label();
            lblProject_act_name = new Label();
            label59 = new Label();
            label62 = new Label();
            lblProject_act_id = new Label();
            lblPoIdDept = new Label();
            label4 = new Label();
            label126 = new Label();
            lblProject_Id = new Label();
            btnPanel_po_jorney = new Button();
            lblJorney_project_name = new Label();
            lblbudget_jorney = new Label();
            label81 = new Label();
            label82 = new Label();
            lblmoney_po = new Label();
            lblJorney_type_po = new Label();
            lblJorney_date = new Label();
            lblJorney_expen = new Label();
            label87 = new Label();
            label88 = new Label();
            label89 = new Label();
            label90 = new Label();
            button1 = new Button();
            btnPrintAttachment = new Button();
            btnPrint = new Button();
            btnClose = new Button();
            cboYear = new YearControl();
            groupBox14.SuspendLayout();
            panelfund_po.SuspendLayout();
            ((ISupportInitialize)dgfund_po).BeginInit();
            groupBox15.SuspendLayout();
            ((ISupportInitialize)dgMain).BeginInit();
            groupBox16.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox14
            // 
            groupBox14.BackColor = Color.Transparent;
            groupBox14.Controls.Add(cboFact);
            groupBox14.Controls.Add(label23);
            groupBox14.Controls.Add(txtMoney_fund);
            groupBox14.Controls.Add(label79);
            groupBox14.Controls.Add(txtList);
            groupBox14.Controls.Add(label25);
            groupBox14.Controls.Add(btnCancle);
            groupBox14.Controls.Add(btnDelete);
            groupBox14.Controls.Add(btnEdit);
            groupBox14.Controls.Add(btnSave);
            groupBox14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            groupBox14.Location = new Point(449, 8);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new Size(737, 290);
            groupBox14.TabIndex = 3;
            groupBox14.TabStop = false;
            groupBox14.Text = "เพิ่มรายละเอียดชุดเบิกเงินกองทุน";
            // 
            // cboFact
            // 
            cboFact.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFact.FormattingEnabled = true;
            cboFact.Location = new Point(108, 77);
            cboFact.Name = "cboFact";
            cboFact.Size = new Size(617, 21);
            cboFact.TabIndex = 202;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(6, 79);
            label23.Name = "label23";
            label23.Size = new Size(102, 13);
            label23.TabIndex = 201;
            label23.Text = "ข้อกฏหมาย/ประกาศ";
            // 
            // txtMoney_fund
            // 
            txtMoney_fund.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            txtMoney_fund.Location = new Point(72, 101);
            txtMoney_fund.Name = "txtMoney_fund";
            txtMoney_fund.Size = new Size(211, 21);
            txtMoney_fund.TabIndex = 199;
            txtMoney_fund.Text = "0";
            txtMoney_fund.TextChanged += new EventHandler(txtMoney_fund_TextChanged);
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label79.Location = new Point(8, 106);
            label79.Name = "label79";
            label79.Size = new Size(58, 13);
            label79.TabIndex = 200;
            label79.Text = "จำนวนเงิน";
            // 
            // txtList
            // 
            txtList.Location = new Point(70, 17);
            txtList.Multiline = true;
            txtList.Name = "txtList";
            txtList.Size = new Size(655, 57);
            txtList.TabIndex = 198;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(21, 26);
            label25.Name = "label25";
            label25.Size = new Size(43, 13);
            label25.TabIndex = 197;
            label25.Text = "รายการ";
            // 
            // btnCancle
            // 
            btnCancle.Cursor = Cursors.Hand;
            btnCancle.Enabled = false;
            btnCancle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            btnCancle.Image = ((Image)(resources.GetObject("btnCancle.Image")));
            btnCancle.Location = new Point(348, 133);
            btnCancle.Name = "btnCancle";
            btnCancle.Size = new Size(75, 26);
            btnCancle.TabIndex = 12;
            btnCancle.Text = "ยกเลิก";
            btnCancle.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCancle.UseVisualStyleBackColor = true;
            btnCancle.Click += new EventHandler(btnCancle_Click);
            // 
            // btnDelete
            // 
            btnDelete.Cursor = Cursors.Hand;
            btnDelete.Enabled = false;
            btnDelete.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            btnDelete.Image = ((Image)(resources.GetObject("btnDelete.Image")));
            btnDelete.Location = new Point(267, 133);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 26);
            btnDelete.TabIndex = 11;
            btnDelete.Text = "ลบ";
            btnDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // btnEdit
            // 
            btnEdit.Cursor = Cursors.Hand;
            btnEdit.Enabled = false;
            btnEdit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            btnEdit.Image = ((Image)(resources.GetObject("btnEdit.Image")));
            btnEdit.Location = new Point(154, 133);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(108, 26);
            btnEdit.TabIndex = 10;
            btnEdit.Text = "บันทึกการแก้ไข";
            btnEdit.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnEdit.UseVisualStyleBackColor = true;
            btnEdit.Click += new EventHandler(btnEdit_Click);
            // 
            // btnSave
            // 
            btnSave.Cursor = Cursors.Hand;
            btnSave.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            btnSave.Location = new Point(73, 133);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 26);
            btnSave.TabIndex = 9;
            btnSave.Text = "บันทึก";
            btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // panelfund_po
            // 
            panelfund_po.Anchor = AnchorStyles.Top;
            panelfund_po.BackColor = SystemColors.Control;
            panelfund_po.BorderStyle = BorderStyle.FixedSingle;
            panelfund_po.Controls.Add(cboYear);
            panelfund_po.Controls.Add(label3);
            panelfund_po.Controls.Add(btnSearch_po_jorney);
            panelfund_po.Controls.Add(label46);
            panelfund_po.Controls.Add(txtKeyword);
            panelfund_po.Controls.Add(label80);
            panelfund_po.Controls.Add(btnClose_Jorney_po);
            panelfund_po.Controls.Add(dgfund_po);
            panelfund_po.Location = new Point(5, 627);
            panelfund_po.Name = "panelfund_po";
            panelfund_po.Size = new Size(491, 294);
            panelfund_po.TabIndex = 204;
            panelfund_po.Visible = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label3.ForeColor = Color.Black;
            label3.Location = new Point(10, 32);
            label3.Name = "label3";
            label3.Size = new Size(65, 13);
            label3.TabIndex = 46;
            label3.Text = "ปีงบประมาณ";
            // 
            // btnSearch_po_jorney
            // 
            btnSearch_po_jorney.Cursor = Cursors.Hand;
            btnSearch_po_jorney.Image = ((Image)(resources.GetObject("btnSearch_po_jorney.Image")));
            btnSearch_po_jorney.Location = new Point(424, 29);
            btnSearch_po_jorney.Name = "btnSearch_po_jorney";
            btnSearch_po_jorney.Size = new Size(60, 23);
            btnSearch_po_jorney.TabIndex = 8;
            btnSearch_po_jorney.Text = "ค้นหา";
            btnSearch_po_jorney.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSearch_po_jorney.UseVisualStyleBackColor = true;
            btnSearch_po_jorney.Click += new EventHandler(btnSearch_po_jorney_Click);
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label46.ForeColor = Color.Black;
            label46.Location = new Point(145, 33);
            label46.Name = "label46";
            label46.Size = new Size(105, 13);
            label46.TabIndex = 15;
            label46.Text = "รหัสชุดเบิกหน่วยงาน";
            // 
            // txtKeyword
            // 
            txtKeyword.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            txtKeyword.Location = new Point(253, 30);
            txtKeyword.Name = "txtKeyword";
            txtKeyword.Size = new Size(165, 21);
            txtKeyword.TabIndex = 7;
            txtKeyword.KeyDown += new KeyEventHandler(txtKeyword_KeyDown);
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label80.ForeColor = Color.Black;
            label80.Location = new Point(8, 10);
            label80.Name = "label80";
            label80.Size = new Size(92, 16);
            label80.TabIndex = 4;
            label80.Text = "เลือกรหัสชุดเบิก";
            // 
            // btnClose_Jorney_po
            // 
            btnClose_Jorney_po.Cursor = Cursors.Hand;
            btnClose_Jorney_po.Image = ((Image)(resources.GetObject("btnClose_Jorney_po.Image")));
            btnClose_Jorney_po.Location = new Point(430, 265);
            btnClose_Jorney_po.Name = "btnClose_Jorney_po";
            btnClose_Jorney_po.Size = new Size(54, 23);
            btnClose_Jorney_po.TabIndex = 3;
            btnClose_Jorney_po.Text = "ปิด";
            btnClose_Jorney_po.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnClose_Jorney_po.UseVisualStyleBackColor = true;
            btnClose_Jorney_po.Click += new EventHandler(btnClose_Jorney_po_Click);
            // 
            // dgfund_po
            // 
            dgfund_po.AllowUserToAddRows = false;
            dgfund_po.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgfund_po.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgfund_po.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgfund_po.DefaultCellStyle = dataGridViewCellStyle2;
            dgfund_po.Location = new Point(5, 54);
            dgfund_po.Name = "dgfund_po";
            dgfund_po.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgfund_po.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgfund_po.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgfund_po.Size = new Size(479, 210);
            dgfund_po.TabIndex = 9;
            dgfund_po.CellDoubleClick += new DataGridViewCellEventHandler(dgfund_po_CellDoubleClick);
            // 
            // groupBox15
            // 
            groupBox15.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox15.BackColor = Color.Transparent;
            groupBox15.Controls.Add(dgMain);
            groupBox15.Location = new Point(5, 304);
            groupBox15.Name = "groupBox15";
            groupBox15.Size = new Size(1182, 305);
            groupBox15.TabIndex = 201;
            groupBox15.TabStop = false;
            groupBox15.Text = "รายละเอียดข้อมูลชุดเบิกเงินกองทุน";
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Location = new Point(11, 16);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new Size(1159, 279);
            dgMain.TabIndex = 16;
            dgMain.CellClick += new DataGridViewCellEventHandler(dgMain_CellClick);
            // 
            // groupBox16
            // 
            groupBox16.BackColor = Color.Transparent;
            groupBox16.Controls.Add(lblTotalMoney);
            groupBox16.Controls.Add(lblId_fund);
            groupBox16.Controls.Add(lblProject_act_name);
            groupBox16.Controls.Add(label59);
            groupBox16.Controls.Add(label62);
            groupBox16.Controls.Add(lblProject_act_id);
            groupBox16.Controls.Add(lblPoIdDept);
            groupBox16.Controls.Add(label4);
            groupBox16.Controls.Add(label126);
            groupBox16.Controls.Add(lblProject_Id);
            groupBox16.Controls.Add(btnPanel_po_jorney);
            groupBox16.Controls.Add(lblJorney_project_name);
            groupBox16.Controls.Add(lblbudget_jorney);
            groupBox16.Controls.Add(label81);
            groupBox16.Controls.Add(label82);
            groupBox16.Controls.Add(lblmoney_po);
            groupBox16.Controls.Add(lblJorney_type_po);
            groupBox16.Controls.Add(lblJorney_date);
            groupBox16.Controls.Add(lblJorney_expen);
            groupBox16.Controls.Add(label87);
            groupBox16.Controls.Add(label88);
            groupBox16.Controls.Add(label89);
            groupBox16.Controls.Add(label90);
            groupBox16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            groupBox16.Location = new Point(5, 6);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new Size(438, 292);
            groupBox16.TabIndex = 203;
            groupBox16.TabStop = false;
            groupBox16.Text = "เลือกข้อมูลชุดเบิก";
            // 
            // lblTotalMoney
            // 
            lblTotalMoney.BackColor = Color.LemonChiffon;
            lblTotalMoney.BorderStyle = BorderStyle.Fixed3D;
            lblTotalMoney.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            lblTotalMoney.ForeColor = Color.Red;
            lblTotalMoney.Location = new Point(119, 265);
            lblTotalMoney.Name = "lblTotalMoney";
            lblTotalMoney.Size = new Size(241, 22);
            lblTotalMoney.TabIndex = 50;
            lblTotalMoney.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblId_fund
            // 
            lblId_fund.BackColor = Color.LemonChiffon;
            lblId_fund.BorderStyle = BorderStyle.Fixed3D;
            lblId_fund.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            lblId_fund.Location = new Point(333, 10);
            lblId_fund.Name = "lblId_fund";
            lblId_fund.Size = new Size(27, 22);
            lblId_fund.TabIndex = 49;
            lblId_fund.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblProject_act_name
            // 
            lblProject_act_name.BackColor = Color.LemonChiffon;
            lblProject_act_name.BorderStyle = BorderStyle.Fixed3D;
            lblProject_act_name.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            lblProject_act_name.Location = new Point(119, 126);
            lblProject_act_name.Name = "lblProject_act_name";
            lblProject_act_name.Size = new Size(313, 40);
            lblProject_act_name.TabIndex = 48;
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label59.Location = new Point(55, 135);
            label59.Name = "label59";
            label59.Size = new Size(59, 13);
            label59.TabIndex = 47;
            label59.Text = "ชื่อกิจกรรม";
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label62.Location = new Point(48, 105);
            label62.Name = "label62";
            label62.Size = new Size(65, 13);
            label62.TabIndex = 46;
            label62.Text = "รหัสกิจกรรม";
            // 
            // lblProject_act_id
            // 
            lblProject_act_id.BackColor = Color.LemonChiffon;
            lblProject_act_id.BorderStyle = BorderStyle.Fixed3D;
            lblProject_act_id.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            lblProject_act_id.Location = new Point(119, 101);
            lblProject_act_id.Name = "lblProject_act_id";
            lblProject_act_id.Size = new Size(183, 23);
            lblProject_act_id.TabIndex = 45;
            lblProject_act_id.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblPoIdDept
            // 
            lblPoIdDept.BackColor = Color.LemonChiffon;
            lblPoIdDept.BorderStyle = BorderStyle.Fixed3D;
            lblPoIdDept.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            lblPoIdDept.Location = new Point(119, 11);
            lblPoIdDept.Name = "lblPoIdDept";
            lblPoIdDept.Size = new Size(211, 22);
            lblPoIdDept.TabIndex = 25;
            lblPoIdDept.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label4.Location = new Point(45, 39);
            label4.Name = "label4";
            label4.Size = new Size(67, 13);
            label4.TabIndex = 24;
            label4.Text = "รหัสโครงการ";
            // 
            // label126
            // 
            label126.AutoSize = true;
            label126.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label126.Location = new Point(3, 270);
            label126.Name = "label126";
            label126.Size = new Size(111, 13);
            label126.TabIndex = 22;
            label126.Text = "จำนวนเงินที่กรอกแล้ว";
            // 
            // lblProject_Id
            // 
            lblProject_Id.BackColor = Color.LemonChiffon;
            lblProject_Id.BorderStyle = BorderStyle.Fixed3D;
            lblProject_Id.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            lblProject_Id.Location = new Point(119, 35);
            lblProject_Id.Name = "lblProject_Id";
            lblProject_Id.Size = new Size(211, 22);
            lblProject_Id.TabIndex = 23;
            lblProject_Id.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnPanel_po_jorney
            // 
            btnPanel_po_jorney.Cursor = Cursors.Hand;
            btnPanel_po_jorney.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            btnPanel_po_jorney.Location = new Point(366, 10);
            btnPanel_po_jorney.Name = "btnPanel_po_jorney";
            btnPanel_po_jorney.Size = new Size(29, 25);
            btnPanel_po_jorney.TabIndex = 1;
            btnPanel_po_jorney.Text = "...";
            btnPanel_po_jorney.UseVisualStyleBackColor = true;
            btnPanel_po_jorney.Click += new EventHandler(btnPanel_po_jorney_Click);
            // 
            // lblJorney_project_name
            // 
            lblJorney_project_name.BackColor = Color.LemonChiffon;
            lblJorney_project_name.BorderStyle = BorderStyle.Fixed3D;
            lblJorney_project_name.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            lblJorney_project_name.Location = new Point(119, 59);
            lblJorney_project_name.Name = "lblJorney_project_name";
            lblJorney_project_name.Size = new Size(313, 40);
            lblJorney_project_name.TabIndex = 14;
            // 
            // lblbudget_jorney
            // 
            lblbudget_jorney.BackColor = Color.LemonChiffon;
            lblbudget_jorney.BorderStyle = BorderStyle.Fixed3D;
            lblbudget_jorney.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            lblbudget_jorney.Location = new Point(333, 34);
            lblbudget_jorney.Name = "lblbudget_jorney";
            lblbudget_jorney.Size = new Size(27, 22);
            lblbudget_jorney.TabIndex = 16;
            lblbudget_jorney.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label81.Location = new Point(42, 170);
            label81.Name = "label81";
            label81.Size = new Size(70, 13);
            label81.TabIndex = 13;
            label81.Text = "หมวดรายจ่าย";
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label82.Location = new Point(58, 16);
            label82.Name = "label82";
            label82.Size = new Size(59, 13);
            label82.TabIndex = 11;
            label82.Text = "รหัสชุดเบิก";
            // 
            // lblmoney_po
            // 
            lblmoney_po.BackColor = Color.LemonChiffon;
            lblmoney_po.BorderStyle = BorderStyle.Fixed3D;
            lblmoney_po.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            lblmoney_po.Location = new Point(119, 217);
            lblmoney_po.Name = "lblmoney_po";
            lblmoney_po.Size = new Size(241, 22);
            lblmoney_po.TabIndex = 9;
            lblmoney_po.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblJorney_type_po
            // 
            lblJorney_type_po.BackColor = Color.LemonChiffon;
            lblJorney_type_po.BorderStyle = BorderStyle.Fixed3D;
            lblJorney_type_po.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            lblJorney_type_po.Location = new Point(119, 193);
            lblJorney_type_po.Name = "lblJorney_type_po";
            lblJorney_type_po.Size = new Size(241, 22);
            lblJorney_type_po.TabIndex = 8;
            lblJorney_type_po.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblJorney_date
            // 
            lblJorney_date.BackColor = Color.LemonChiffon;
            lblJorney_date.BorderStyle = BorderStyle.Fixed3D;
            lblJorney_date.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            lblJorney_date.Location = new Point(119, 241);
            lblJorney_date.Name = "lblJorney_date";
            lblJorney_date.Size = new Size(241, 22);
            lblJorney_date.TabIndex = 7;
            lblJorney_date.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblJorney_expen
            // 
            lblJorney_expen.BackColor = Color.LemonChiffon;
            lblJorney_expen.BorderStyle = BorderStyle.Fixed3D;
            lblJorney_expen.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            lblJorney_expen.Location = new Point(119, 168);
            lblJorney_expen.Name = "lblJorney_expen";
            lblJorney_expen.Size = new Size(241, 23);
            lblJorney_expen.TabIndex = 5;
            lblJorney_expen.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label87.Location = new Point(55, 217);
            label87.Name = "label87";
            label87.Size = new Size(58, 13);
            label87.TabIndex = 4;
            label87.Text = "จำนวนเงิน";
            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label88.Location = new Point(31, 193);
            label88.Name = "label88";
            label88.Size = new Size(81, 13);
            label88.TabIndex = 3;
            label88.Text = "ประเภทการเบิก";
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label89.Location = new Point(34, 244);
            label89.Name = "label89";
            label89.Size = new Size(79, 13);
            label89.TabIndex = 2;
            label89.Text = "วันที่ออกใบเบิก";
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label90.Location = new Point(53, 64);
            label90.Name = "label90";
            label90.Size = new Size(61, 13);
            label90.TabIndex = 0;
            label90.Text = "ชื่อโครงการ";
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button1.Cursor = Cursors.Hand;
            button1.ForeColor = Color.Black;
            button1.Image = ((Image)(resources.GetObject("button1.Image")));
            button1.ImageAlign = ContentAlignment.TopCenter;
            button1.Location = new Point(769, 615);
            button1.Name = "button1";
            button1.Size = new Size(115, 37);
            button1.TabIndex = 207;
            button1.Text = "จัดการกรรมการตรวจรับ";
            button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // btnPrintAttachment
            // 
            btnPrintAttachment.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPrintAttachment.Cursor = Cursors.Hand;
            btnPrintAttachment.ForeColor = Color.Black;
            btnPrintAttachment.Image = ((Image)(resources.GetObject("btnPrintAttachment.Image")));
            btnPrintAttachment.Location = new Point(890, 615);
            btnPrintAttachment.Name = "btnPrintAttachment";
            btnPrintAttachment.Size = new Size(92, 37);
            btnPrintAttachment.TabIndex = 206;
            btnPrintAttachment.Text = "พิมพ์เอกสารแนบ";
            btnPrintAttachment.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnPrintAttachment.UseVisualStyleBackColor = true;
            btnPrintAttachment.Click += new EventHandler(btnPrintAttachment_Click);
            // 
            // btnPrint
            // 
            btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPrint.Cursor = Cursors.Hand;
            btnPrint.ForeColor = Color.Black;
            btnPrint.Image = ((Image)(resources.GetObject("btnPrint.Image")));
            btnPrint.Location = new Point(988, 615);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(92, 37);
            btnPrint.TabIndex = 205;
            btnPrint.Text = "พิมพ์บันทึกข้อความ";
            btnPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.Cursor = Cursors.Hand;
            btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            btnClose.Location = new Point(1086, 615);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(100, 37);
            btnClose.TabIndex = 202;
            btnClose.Text = "     ปิดหน้าจอ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // cboYear
            // 
            cboYear.Location = new Point(76, 27);
            cboYear.Name = "cboYear";
            cboYear.Size = new Size(67, 25);
            cboYear.TabIndex = 47;
            // 
            // frmDetailPo_fund
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.LightGray;
            ClientSize = new Size(1198, 664);
            Controls.Add(button1);
            Controls.Add(panelfund_po);
            Controls.Add(btnPrintAttachment);
            Controls.Add(btnPrint);
            Controls.Add(groupBox16);
            Controls.Add(btnClose);
            Controls.Add(groupBox15);
            Controls.Add(groupBox14);
            Name = "frmDetailPo_fund";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "รายละเอียดค่าใช้จ่ายชุดเบิกเงินกองทุน";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(frmDetailPo_fund_Load);
            groupBox14.ResumeLayout(false);
            groupBox14.PerformLayout();
            panelfund_po.ResumeLayout(false);
            panelfund_po.PerformLayout();
            ((ISupportInitialize)dgfund_po).EndInit();
            groupBox15.ResumeLayout(false);
            ((ISupportInitialize)dgMain).EndInit();
            groupBox16.ResumeLayout(false);
            groupBox16.PerformLayout();
            ResumeLayout(false);
        }
    }
}
