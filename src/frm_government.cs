/*
 * Records travel-expense entries (allowance, lodging, vehicle and other costs) for each
 * sub-recipient under one disbursement set and project, and keeps an optional lower amount for the
 * set. The flow runs as follows: a set is chosen from the search panel, from a preset pair given
 * to the constructor, or by double-click or Enter in the panel grid, and current_dg_po then fills
 * the header labels, reloads the entries through show_jorney and reads the stored lower amount
 * through ShowDiscount. The header labels lblPoIdDept, lblProject_Id and lblbudget_jorney act as
 * the shared key for every later query, insert, update and delete. All commands run on the one
 * connection opened in Load, reuse the single StringBuilder sb, and store each write's transaction
 * in the tr field. Clicking a row in dgMain switches the buttons into edit mode, and ClearData
 * switches them back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace finance_project
{
    public partial class frm_government : Form
    {
        /// <summary>
        /// Login name written to user_update on every insert and update.
        /// </summary>
        string user_login;
        string depart_id;
        /// <summary>
        /// Sub-recipient id of the dgMain row last clicked. Edit and delete use it as the WHERE key
        /// instead of lblSubPartiesID, so an update can move the row to a newly chosen recipient.
        /// ClearData and a successful delete set it to "".
        /// </summary>
        string id_del;
        /// <summary>
        /// Disbursement-set id and project id passed in by the caller. Load selects that set
        /// automatically, but only when both are non-empty.
        /// </summary>
        string gPoIdDept;
        string gProjectId;
        /// <summary>
        /// Compared with tb_account_project.citizen_id, so the search panel lists only sets of
        /// projects linked to this id.
        /// </summary>
        string id_login;
        /// <summary>
        /// Set from the clicked row and reset to 0 in Load and after a successful edit. ClearData
        /// does not reset it.
        /// </summary>
        double MoneyEdit; //เก็บค่าจำนวนเงินตอนกดแก้ไข
        /// <summary>
        /// A single connection, opened in Load and shared by every query and transaction in this
        /// form.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// The columns of both tables are created once in the constructor. Later loads only clear
        /// and refill their rows, so grid column indexes stay fixed.
        /// </summary>
        DataTable dtJorney = new DataTable();
        DataTable dtPanel_po = new DataTable();
        /// <summary>
        /// Shared SQL buffer. Each query method empties it first. Because current_dg_po calls
        /// show_jorney and ShowDiscount, which also rebuild it, a query must be turned into a
        /// command before another such method is called.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Holds the transaction of the write in progress. Each save, edit, delete or discount
        /// action replaces it.
        /// </summary>
        SqlTransaction tr;

        /// <summary>
        /// Keeps the caller's ids and builds both table schemas. The connection is opened later, in
        /// Load.
        /// </summary>
        public frm_government(string user_log, string Depart_id, string sPoIdDept, string sProjectId, string IdLogin)
        {
            InitializeComponent();
            user_login = user_log;
            depart_id = Depart_id;
            id_login = IdLogin;
            gPoIdDept = sPoIdDept;
            gProjectId = sProjectId;
            // The schemas must exist before Load, because Load may call current_dg_po, which fills
            // dtJorney by column index.
            createDatatable_jorney();
            createDatatable_Po1();
        }

        private void frm_government_Load(object sender, EventArgs e)
        {
            // Closes an already open connection so the Open call that follows never throws on an
            // open connection.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            MoneyEdit = 0;
            lbltotal_money_journey.Text = "";
            // A preset set is loaded only when both ids are given. Otherwise the form waits for a
            // choice from the panel.
            if (gPoIdDept != "" && gProjectId != "")
            {
                current_dg_po(gPoIdDept, gProjectId);
            }
        }

        //------------- ปุ่มคำสั่ง -------------
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //local function
        private void manage_data(string sql, SqlConnection conn)
        {
            // Runs a statement on the given connection with no parameters and no transaction.
            // While tr is pending on that connection, SqlClient rejects a command that has no
            // transaction.
            SqlCommand sc = new SqlCommand(sql, conn);
            sc.ExecuteNonQuery();
        }
        
        //------------- ตารางรหัสคำร้อง -------------
        private void createDatatable_Po1()
        {
            // The column order matters: show_panel_po writes by index 0–8, and selection reads
            // cell 0 (set id) and cell 8 (project id).
            dtPanel_po.Columns.Add(new DataColumn("รหัสชุดเบิก (หน่วยงาน)", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
        }
        //------------- ตารางรหัสชุดเบิก -------------
        private void show_panel_po()
        {
            // Empties the previous result and shows the panel at a fixed spot over the form, so
            // each search starts from a fresh list.
            dtPanel_po.Clear();
            panelJorney_po.Location = new System.Drawing.Point(20, 53);
            panelJorney_po.Visible = true;
            txtKeyword.Focus();

            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            // Only sets of the listed type and status codes, and only those whose project is tied
            // to id_login, appear here.
            sb.Append(" WHERE (tb_account_project.citizen_id = @id_login) AND po_main.type_po_id IN('03', '06')");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            // The project id must start with the year value from cboYear, because "%" is appended
            // as a suffix wildcard.
            sb.Append(" AND (tb_account_project.project_id) LIKE @year");
            // This clause and the @keyword parameter depend on the same test. Changing one without
            // the other leaves a parameter unused or undefined.
            if (txtKeyword.Text != "")
            {
                sb.Append(" AND (po_main.po_id_dept) LIKE @keyword");
            }
            // The set id is sorted numerically after its slashes are removed. For example,
            // "123/45" becomes 12345, so larger numbers list first. An id with other non-digit
            // characters would make CONVERT fail.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@id_login", id_login ?? "");
            cmd.Parameters.AddWithValue("@year", cboYear.GetYearValue + "%");
            if (txtKeyword.Text != "")
            {
                // The keyword is wrapped in "%" on both sides, so any part of the set id matches.
                cmd.Parameters.AddWithValue("@keyword", "%" + txtKeyword.Text + "%");
            }
            SqlDataReader dr = cmd.ExecuteReader();
            try
            {
            while (dr.Read())
            {
                DataRow dr1 = dtPanel_po.NewRow();
                dr1[0] = dr["po_id_dept"].ToString();
                dr1[1] = dr["type_po_detail"].ToString();
                dr1[2] = dr["budget_sname"].ToString();
                dr1[3] = dr["project_name"].ToString();
                dr1[4] = dr["expenditure_name"].ToString();
                // The amount is stored as formatted text, such as 15000 becoming "15,000.00", so
                // this grid column sorts as text rather than as a number.
                double sMoney = Convert.ToDouble(dr["money_po"]);
                dr1[5] = sMoney.ToString("#,##0.00");
                dr1[6] = dr["po_date"].ToString();
                dr1[7] = dr["ref_budget"].ToString();
                dr1[8] = dr["project_id"].ToString();
                dtPanel_po.Rows.Add(dr1);
            }
            }
            finally
            {
                // The reader is closed in finally because a single connection can only have one
                // open reader, and the later queries in this form need it.
                dr.Close();
            }
            // The same table object is bound again on each search, and the grid shows the refilled
            // rows.
            dgJorney_po.DataSource = dtPanel_po;
            
            MyClass.MyStyle ms = new MyClass.MyStyle();
            ms.SetDataGridView(dgJorney_po);
            // Column 7, the budget id, is hidden. Column 8, the project id, stays visible because
            // selection reads it.
            dgJorney_po.Columns[7].Visible = false;
            dgJorney_po.Columns[0].Frozen = true;
            dgJorney_po.Columns[0].Width = 120;
            dgJorney_po.Columns[3].Width = 200;

            dgJorney_po.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgJorney_po.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgJorney_po.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Opens the panel and runs a search at once with the current year and keyword.
        /// </summary>
        private void btnPanel_po_jorney_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }

        /// <summary>
        /// Only hides the panel. The chosen set and its entries stay as they are.
        /// </summary>
        private void btnClose_Jorney_po_Click(object sender, EventArgs e)
        {
            panelJorney_po.Visible = false;
        }
        
        //------------- ตารางข้อมูล -------------
        private void createDatatable_jorney()
        {
            // Column 1 (recipient id) is read into id_del and column 7 (total) into MoneyEdit when
            // a row is clicked. Keep these positions if columns are added.
            dtJorney.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("รหัสคู่สัญญา", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("ค่าเบี้ยเลี้ยง", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("ค่าเช่าที่พัก", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("ค่ายานพาหนะ", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("ค่าใช้จ่ายอื่นๆ", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("รวมค่าใช้จ่าย", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("วันที่แก้ไขล่าสุด", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("เวลาแก้ไขล่าสุด", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("แก้ไขโดย", typeof(string)));
        }
        
        //local function
        private void show_jorney()
        {
            // Reloads every entry for the set and project shown in the header labels, and
            // recomputes the running total shown in lbltotal_money_journey.
            dtJorney.Clear();
            double sum_tot = 0;
            sb.Remove(0, sb.Length);
            sb.Append("SELECT jorney_crown.po_id_dept, jorney_crown.parties_id, tb_sub_parties.sub_parties_name,");
            sb.Append(" jorney_crown.allovance, jorney_crown.rent_lodging, jorney_crown.comvevance,");
            sb.Append(" jorney_crown.spend_other, jorney_crown.total_unit, jorney_crown.last_date, jorney_crown.last_time,");
            sb.Append("jorney_crown.user_update");
            sb.Append(" FROM jorney_crown INNER JOIN tb_sub_parties ON jorney_crown.parties_id = tb_sub_parties.sub_parties_id");
            sb.Append(" WHERE jorney_crown.po_id_dept = @po_id_dept");
            sb.Append(" AND jorney_crown.ref_project_id = @project_id");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            // The keys come from the header labels, so current_dg_po must set them before calling
            // this method.
            cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            cmd.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            try
            {
            while (dr.Read())
            {
                DataRow dr1 = dtJorney.NewRow();
                dr1[0] = dr["po_id_dept"];
                dr1[1] = dr["parties_id"];
                dr1[2] = dr["sub_parties_name"];
                double sAllovance = Convert.ToDouble(dr["allovance"]);
                dr1[3] = sAllovance.ToString("#,##0.00");
                double sRent = Convert.ToDouble(dr["rent_lodging"]);
                dr1[4] = sRent.ToString("#,##0.00");
                double sComveyance = Convert.ToDouble(dr["comvevance"]);
                dr1[5] = sComveyance.ToString("#,##0.00");
                double sOther = Convert.ToDouble(dr["spend_other"]);
                dr1[6] = sOther.ToString("#,##0.00");
                double sTotal = Convert.ToDouble(dr["total_unit"]);
                dr1[7] = sTotal.ToString("#,##0.00");
                dr1[8] = dr["last_date"];
                dr1[9] = dr["last_time"];
                dr1[10] = dr["user_update"];
                dtJorney.Rows.Add(dr1);
                // The total is added from the formatted string in column 7, which is parsed back
                // with the current culture. For example, rows of 2,000.00 and 3,000.00 give 5000.
                sum_tot = sum_tot + Convert.ToDouble(dr1[7]);
            }
            }
            finally
            {
                dr.Close();
            }
            // With no rows, or an all-zero total, the label reads "0.00", so the edit check can
            // still parse it as a number.
            if (sum_tot != 0)
            {
                lbltotal_money_journey.Text = sum_tot.ToString("#,##0.00");
            }
            else
            {
                lbltotal_money_journey.Text = "0.00";
            }
            // The table is bound after the sum is set, and then the shared style and the
            // per-column alignment are applied to the fixed column layout.
            dgMain.DataSource = dtJorney;
            dr.Close();

            MyClass.MyStyle ms = new MyClass.MyStyle();
            ms.SetDataGridView(dgMain);
            dgMain.Columns[2].Width = 150;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[1].Frozen = true;
        }
        

        //------------- เมื่อเลือกรหัสชุดเบิก -------------
        private void dgJorney_po_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cell 0 is the set id and cell 8 is the project id, following the column order
                // set in createDatatable_Po1.
                string sPoIdDept = dgJorney_po.CurrentRow.Cells[0].Value.ToString();
                string sProject_id = dgJorney_po.CurrentRow.Cells[8].Value.ToString();
                current_dg_po(sPoIdDept, sProject_id);
            }
            catch
            {
                // Reached when no row is current, such as in an empty result, or when
                // current_dg_po lets an error through.
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
            }        
        }

        /// <summary>
        /// Searching reruns the same query as opening the panel, using the current year and
        /// keyword.
        /// </summary>
        private void btnSearch_po_jorney_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }

        /// <summary>
        /// Enter in the keyword box also runs the search.
        /// </summary>
        private void txtKeyword_po_jorney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                show_panel_po();
            }
        }

        //------------- ฟอร์มตัวช่วยค้นหา -------------
        private void ShowBoxData(string ID)
        {

            // The handler is attached before the modal ShowDialog call, so a choice made in the
            // dialog fills the recipient labels before control returns here. Focus then moves to
            // the first amount box.
            BoxData1 f1 = new BoxData1(ID);
            f1.DataUpdate += getPage;
            f1.ShowDialog();
            txtAllovance.Focus();

        }
        /// <summary>
        /// Copies the chosen recipient's name and id into the labels that save and the duplicate
        /// check read.
        /// </summary>
        private void getPage(object sender, Data_arg e)
        {
            lblSubPartiesName.Text = e.Name;
            lblSubPartiesID.Text = e.ID1;
        }
        private void btnPanel_parties_jorney_Click(object sender, EventArgs e)
        {
            // The "Person2" argument is passed straight through to BoxData1.
            ShowBoxData("Person2");
        }

        private double TotalUnit()
        {
            double allovance = 0;
            double rent = 0;
            double vevance = 0;
            double other = 0;
            if (txtAllovance.Text != "")
            {
                allovance = Convert.ToDouble(txtAllovance.Text);
            }
            if (txtRent_lodging.Text != "")
            {
                rent = Convert.ToDouble(txtRent_lodging.Text);
            }
            if (txtComvevance.Text != "")
            {
                vevance = Convert.ToDouble(txtComvevance.Text);
            }
            if (txtSpend.Text != "")
            {
                other = Convert.ToDouble(txtSpend.Text);
            }

            double sum = 0;
            sum = allovance + rent + vevance + other;
            return sum;
        }

        //------------- ปุ่มคำสั่ง -------------
        private void btnAdd_jorney_Click(object sender, EventArgs e)
        {
            // A set and a recipient must both be chosen. The amount boxes are not checked here,
            // because TotalUnit treats empty as 0.
            if (lblPoIdDept.Text == "" || lblSubPartiesID.Text == "")
            {
                 MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
            }
            else
            {
                DataTable dtCheck = new DataTable();
                sb.Remove(0, sb.Length);
                // The same recipient may appear only once per set and project. This count enforces
                // that before any insert.
                sb.Append("SELECT COUNT(po_id_dept) FROM jorney_crown WHERE po_id_dept = @po_id_dept");
                sb.Append(" AND parties_id = @parties_id");
                sb.Append(" AND ref_project_id = @project_id");
                SqlDataAdapter adp = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                adp.SelectCommand.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                adp.SelectCommand.Parameters.AddWithValue("@parties_id", lblSubPartiesID.Text);
                adp.SelectCommand.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                adp.Fill(dtCheck);
                // COUNT always returns exactly one row, so row 0 is present even when there are no
                // matches.
                int result = Convert.ToInt32(dtCheck.Rows[0][0]);
                if (result >= 1)
                {
                    MessageBox.Show("รหัสผู้รับเงินย่อย ถูกบันทึกในชุดเบิกนี้แล้ว ไม่สามารถบันทึกซ้ำกันได้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                }
                else
                {
                    // The total is computed before the confirmation, from the box contents as they
                    // are now.
                    double Total = TotalUnit();
                    if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // A transaction wraps the insert, so a failure leaves no partial row.
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            // Date and time are stored as short strings in the current culture's
                            // format, the same way edit stores them.
                            string sdate = System.DateTime.Now.ToShortDateString();
                            string sTime = System.DateTime.Now.ToShortTimeString();
                            sb.Remove(0, sb.Length);
                            sb.Append("INSERT INTO jorney_crown(po_mid, po_id_dept, ref_project_id, ref_budget_id, parties_id, allovance, rent_lodging");
                            sb.Append(", comvevance, spend_other, total_unit, last_date, last_time, user_update)");
                            sb.Append(" VALUES('', @po_id_dept, @project_id, @budget_id");
                            sb.Append(", @parties_id");
                            sb.Append(", @allovance, @rent_lodging, @comvevance");
                            sb.Append(", @spend_other, @total_unit, @last_date");
                            sb.Append(", @last_time, @user_update)");
                            SqlCommand cmd = new SqlCommand();
                            cmd.CommandText = sb.ToString();
                            cmd.CommandType = CommandType.Text;
                            cmd.Connection = conn.dbcon;
                            cmd.Transaction = tr;
                            cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            cmd.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                            cmd.Parameters.AddWithValue("@budget_id", lblbudget_jorney.Text);
                            cmd.Parameters.AddWithValue("@parties_id", lblSubPartiesID.Text);
                            cmd.Parameters.AddWithValue("@allovance", txtAllovance.Text);
                            cmd.Parameters.AddWithValue("@rent_lodging", txtRent_lodging.Text);
                            cmd.Parameters.AddWithValue("@comvevance", txtComvevance.Text);
                            cmd.Parameters.AddWithValue("@spend_other", txtSpend.Text);
                            cmd.Parameters.AddWithValue("@total_unit", Total.ToString());
                            cmd.Parameters.AddWithValue("@last_date", sdate);
                            cmd.Parameters.AddWithValue("@last_time", sTime);
                            cmd.Parameters.AddWithValue("@user_update", user_login ?? "");
                            // If no row was affected, the insert is rolled back and reported as a
                            // failure.
                            int iEffet = cmd.ExecuteNonQuery();
                            if (iEffet == 0)
                            {
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                tr.Commit();
                                MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // The grid is refreshed only after the commit, so the new row and
                                // the updated total come from the database.
                                show_jorney();
                                ClearData();
                            }
                        }
                        catch (Exception ex)
                        {
                            // After Commit or Rollback, the transaction's Connection is null. This
                            // test avoids a second rollback, for example when an error is thrown
                            // after a successful commit.
                            if (tr.Connection != null) tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the clicked entry into the input boxes and puts the buttons into edit mode.
        /// </summary>
        private void dgJorney_detail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                lblSubPartiesID.Text = dgMain.CurrentRow.Cells[1].Value.ToString();
                // Keeps the original recipient id as the key for edit and delete, even if the
                // recipient is later changed with the picker.
                id_del = dgMain.CurrentRow.Cells[1].Value.ToString();
                lblSubPartiesName.Text = dgMain.CurrentRow.Cells[2].Value.ToString();
                double dAllovance = Convert.ToDouble(dgMain.CurrentRow.Cells[3].Value);
                // The "#.##" format turns 0 into an empty string, so zero is written as "0"
                // explicitly. A value of 1500.5 gives "1500.5", with no group separators, so it
                // parses back cleanly.
                if (dAllovance == 0)
                {
                    txtAllovance.Text = "0";
                }
                else
                {
                    txtAllovance.Text = dAllovance.ToString("#.##");
                }
                double dRent_lodging = Convert.ToDouble(dgMain.CurrentRow.Cells[4].Value);
                if (dRent_lodging == 0)
                {
                    txtRent_lodging.Text = "0";
                }
                else
                {
                    txtRent_lodging.Text = dRent_lodging.ToString("#.##");
                }
                double dComvevance = Convert.ToDouble(dgMain.CurrentRow.Cells[5].Value);
                if (dComvevance == 0)
                {
                    txtComvevance.Text = "0";
                }
                else
                {
                    txtComvevance.Text = dComvevance.ToString("#.##");
                }
                double dOther = Convert.ToDouble(dgMain.CurrentRow.Cells[6].Value);
                if (dOther == 0)
                {
                    txtSpend.Text = "0";
                }
                else
                {
                    txtSpend.Text = dOther.ToString("#.##");
                }
                // Read by column name. It holds the stored total of this row, which the edit check
                // subtracts from the shown sum.
                MoneyEdit = Convert.ToDouble(dgMain.CurrentRow.Cells["รวมค่าใช้จ่าย"].Value.ToString());
                // In edit mode, Save is disabled so a clicked row can only be updated, deleted or
                // cancelled. ClearData restores the normal state.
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

        private void btnEdit_jorney_Click(object sender, EventArgs e)
        {
            // Unlike save, edit requires every amount box to be filled.
            if (lblPoIdDept.Text == "" || lblSubPartiesID.Text == "" || txtAllovance.Text == "" || txtRent_lodging.Text == ""
                || txtComvevance.Text == "" || txtSpend.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
            }
            else
            {

                double Total = TotalUnit();
                // The check swaps out the old row total for the new one. For example, a shown sum
                // of 5,000.00, an old row of 2,000 and a new total of 2,500 give 3000 + 2500 =
                // 5500. That is allowed when lblJorney_money is 6,000.00 and rejected when it is
                // 5,000.00.
                double Total_Sum_Old = Convert.ToDouble(lbltotal_money_journey.Text) - MoneyEdit;
                if (Total_Sum_Old + Total > Convert.ToDouble(lblJorney_money.Text))
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                }
                else
                {
                    if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The update runs inside a transaction and is committed only if it touched
                        // a row.
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            string sdate = System.DateTime.Now.ToShortDateString();
                            string sTime = System.DateTime.Now.ToShortTimeString();
                            sb.Remove(0, sb.Length);
                            sb.Append("UPDATE jorney_crown SET parties_id = @parties_id");
                            sb.Append(", allovance = @allovance, rent_lodging = @rent_lodging");
                            sb.Append(", comvevance = @comvevance, spend_other = @spend_other");
                            sb.Append(", last_date = @last_date, last_time = @last_time");
                            sb.Append(", total_unit = @total_unit, user_update = @user_update");
                            // The row is matched on id_del, the recipient that was clicked, while
                            // parties_id is set to the label value. This lets the recipient be
                            // changed in place.
                            sb.Append(" WHERE po_id_dept = @po_id_dept AND parties_id = @id_del");
                            sb.Append(" AND ref_project_id = @project_id");
                            SqlCommand cmd = new SqlCommand();
                            cmd.CommandText = sb.ToString();
                            cmd.CommandType = CommandType.Text;
                            cmd.Connection = conn.dbcon;
                            cmd.Transaction = tr;
                            cmd.Parameters.AddWithValue("@parties_id", lblSubPartiesID.Text);
                            cmd.Parameters.AddWithValue("@allovance", txtAllovance.Text);
                            cmd.Parameters.AddWithValue("@rent_lodging", txtRent_lodging.Text);
                            cmd.Parameters.AddWithValue("@comvevance", txtComvevance.Text);
                            cmd.Parameters.AddWithValue("@spend_other", txtSpend.Text);
                            cmd.Parameters.AddWithValue("@last_date", sdate);
                            cmd.Parameters.AddWithValue("@last_time", sTime);
                            cmd.Parameters.AddWithValue("@total_unit", Total.ToString());
                            cmd.Parameters.AddWithValue("@user_update", user_login ?? "");
                            cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            cmd.Parameters.AddWithValue("@id_del", id_del ?? "");
                            cmd.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                            int iEffet = cmd.ExecuteNonQuery();
                            if (iEffet == 0)
                            {
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                tr.Commit();
                                MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // MoneyEdit is cleared here because ClearData does not clear it.
                                MoneyEdit = 0;
                                show_jorney();
                                ClearData();
                            }
                        }
                        catch (Exception ex)
                        {
                            if (tr.Connection != null) tr.Rollback();
                            MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the entry keyed by id_del and the header labels. If no row was clicked, id_del
        /// is "" and the delete affects nothing.
        /// </summary>
        private void btnDelete_jorney_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("DELETE FROM jorney_crown WHERE po_id_dept = @po_id_dept AND parties_id = @id_del");
                    sb.Append(" AND ref_project_id = @project_id");
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = conn.dbcon;
                    cmd.Transaction = tr;
                    cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                    cmd.Parameters.AddWithValue("@id_del", id_del ?? "");
                    cmd.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                    int iEffet = cmd.ExecuteNonQuery();
                    if (iEffet == 0)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        tr.Commit();
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // ClearData also resets id_del. It is cleared here first, before the grid
                        // reloads.
                        id_del = "";
                        show_jorney();
                        ClearData();
                    }
                }
                catch (Exception ex)
                {
                    if (tr.Connection != null) tr.Rollback();
                    MessageBox.Show("ไม่สามารถลบข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Enter in the panel grid selects the current row, the same way a double-click does.
        /// </summary>
        private void dgJorney_po_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    string sPoIdDept = dgJorney_po.CurrentRow.Cells[0].Value.ToString();
                    string sProject_id = dgJorney_po.CurrentRow.Cells[8].Value.ToString();
                    current_dg_po(sPoIdDept, sProject_id);
                }
                catch
                {
                    MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                }  
            }
        }

        /// <summary>
        /// Loads one set's header by set id and project id, fills the header labels, resets the
        /// input area, and then reloads the entries and the lower amount that depend on those
        /// labels.
        /// </summary>
        private void current_dg_po(string PoIdDept, string ProjectId)
        {
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("SELECT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
                sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
                sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
                sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
                sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
                sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
                sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
                // The year, keyword and status filters of the panel query are not applied here.
                // Any set and project pair that exists in the joined tables can be loaded,
                // including a preset pair from the constructor.
                sb.Append(" WHERE po_main.po_id_dept = @po_id_dept AND po_main.project_id = @project_id");
                DataTable dtCurrent = new DataTable();
                SqlDataAdapter adp = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                adp.SelectCommand.Parameters.AddWithValue("@po_id_dept", PoIdDept ?? "");
                adp.SelectCommand.Parameters.AddWithValue("@project_id", ProjectId ?? "");
                adp.Fill(dtCurrent);
                // When there is no matching row, nothing changes: the previous set and its entries
                // stay on screen and no message appears.
                if (dtCurrent.Rows.Count > 0)
                {
                    lblPoIdDept.Text = PoIdDept;
                    lblJorney_project_name.Text = dtCurrent.Rows[0]["project_name"].ToString();
                    lblJorney_expen.Text = dtCurrent.Rows[0]["expenditure_name"].ToString();
                    lblJorney_type_po.Text = dtCurrent.Rows[0]["type_po_detail"].ToString();
                    double sMoney = Convert.ToDouble(dtCurrent.Rows[0]["money_po"].ToString());
                    lblJorney_money.Text = sMoney.ToString("#,##0.00");
                    lblJorney_date.Text = dtCurrent.Rows[0]["po_date"].ToString();
                    // The budget id shown here is written as ref_budget_id on each insert.
                    lblbudget_jorney.Text = dtCurrent.Rows[0]["ref_budget"].ToString();
                    lblProject_Id.Text = dtCurrent.Rows[0]["project_id"].ToString();
                    // The labels are set first, then the inputs are cleared, then the entries and
                    // the lower amount are loaded. Both loaders read the labels, so this order is
                    // required.
                    dtJorney.Clear();
                    ClearData();
                    show_jorney();
                    btnPanel_po_jorney.Enabled = true;
                    btnPanel_parties_jorney.Enabled = true;
                    panelJorney_po.Visible = false;

                    ShowDiscount();
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the input area to add mode. Recipient, key and amounts are blanked, and the
        /// boxes are set to "0" so they parse.
        /// </summary>
        private void ClearData()
        {
            // The grid selection is cleared so a stale highlighted row does not look like the one
            // being edited.
            dgMain.ClearSelection();
            id_del = "";
            lblSubPartiesID.Text = "";
            lblSubPartiesName.Text = "";
            txtAllovance.Text = "0";
            txtRent_lodging.Text = "0";
            txtComvevance.Text = "0";
            txtSpend.Text = "0";
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancle.Enabled = false;
        }

        /// <summary>
        /// Shows the stored lower amount for the current set and project. If no record exists, the
        /// box is left empty.
        /// </summary>
        private void ShowDiscount()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT total FROM jorney_crown_discount WHERE ref_po_id_dept = @po_id_dept");
            sb.Append(" AND ref_project_id = @project_id");
            SqlDataAdapter cmd = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            cmd.SelectCommand.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            cmd.SelectCommand.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
            DataTable dt = new DataTable();
            cmd.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                double sDiscount = Convert.ToDouble(dt.Rows[0]["total"].ToString());
                // The "#,###.##" format gives "1,234.5" for 1234.5 and an empty string for 0. A
                // stored zero therefore looks the same as no record.
                txtDiscount.Text = sDiscount.ToString("#,###.##");
            }
            else
            {
                txtDiscount.Clear();
            }
        }

        /// <summary>
        /// The four Enter handlers step focus from allowance to lodging, vehicle, other, and
        /// finally the Save button.
        /// </summary>
        private void txtAllovance_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRent_lodging.Focus();
            }
        }

        private void txtRent_lodging_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtComvevance.Focus();
            }
        }

        private void txtComvevance_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtSpend.Focus();
            }
        }

        private void txtSpend_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSave.Focus();
            }
        }

        /// <summary>
        /// Parses on every change only to test the input. If it fails, the last character is
        /// dropped. Setting Text fires this handler again, so "12a" becomes "12" and is then
        /// accepted.
        /// </summary>
        private void txtAllovance_TextChanged(object sender, EventArgs e)
        {
            if (txtAllovance.Text != "")
            {
                try
                {
                    double value = double.Parse(txtAllovance.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int length = txtAllovance.Text.Length;
                    // Removing the last character assumes the bad character was just typed at the
                    // end. A bad character in the middle stays until trimming reaches it, with a
                    // message shown on each pass.
                    txtAllovance.Text = txtAllovance.Text.Substring(0, length - 1);
                }
            }   
        }

        /// <summary>
        /// Works the same way as the allowance check, for the lodging box.
        /// </summary>
        private void txtRent_lodging_TextChanged(object sender, EventArgs e)
        {
            if (txtRent_lodging.Text != "")
            {
                try
                {
                    double value = double.Parse(txtRent_lodging.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int length = txtRent_lodging.Text.Length;
                    txtRent_lodging.Text = txtRent_lodging.Text.Substring(0, length - 1);
                }
            }      
        }

        /// <summary>
        /// Works the same way as the allowance check, for the vehicle box.
        /// </summary>
        private void txtComvevance_TextChanged(object sender, EventArgs e)
        {
            if (txtComvevance.Text != "")
            {
                try
                {
                    double value = double.Parse(txtComvevance.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int length = txtComvevance.Text.Length;
                    txtComvevance.Text = txtComvevance.Text.Substring(0, length - 1);
                }
            }      
        }

        /// <summary>
        /// Works the same way as the allowance check, for the other-costs box.
        /// </summary>
        private void txtSpend_TextChanged(object sender, EventArgs e)
        {
            if (txtSpend.Text != "")
            {
                try
                {
                    double value = double.Parse(txtSpend.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int length = txtSpend.Text.Length;
                    txtSpend.Text = txtSpend.Text.Substring(0, length - 1);
                }
            }   
        }

        /// <summary>
        /// Enter opens the same recipient picker as the "..." button.
        /// </summary>
        private void txtJorney_parties_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ShowBoxData("Person2");
            }
        }

        /// <summary>
        /// Replaces the stored lower amount for the current set and project. The old record is
        /// deleted, and a new one is inserted when the box is not empty. Both steps run in one
        /// transaction.
        /// </summary>
        private void btnDiscount_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาเลือกรหัสชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnPanel_po_jorney.Focus();
            }
            else
            {
                sb.Remove(0, sb.Length);
                // The delete-then-insert order keeps at most one record per set and project, and
                // an empty box simply removes the amount.
                sb.Append("DELETE FROM jorney_crown_discount WHERE ref_po_id_dept = @po_id_dept");
                sb.Append(" AND ref_project_id = @project_id");
                tr = conn.dbcon.BeginTransaction();
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Transaction = tr;
                cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                cmd.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                    // If the delete fails, it is rolled back and the exception is rethrown to the
                    // caller. No message is shown here.
                    tr.Rollback();
                    throw;
                }

                // With an empty box, only the delete is committed.
                if (txtDiscount.Text != "")
                {
                    try
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("INSERT INTO jorney_crown_discount(ref_po_id_dept, ref_project_id, total)");
                        sb.Append(" VALUES(@po_id_dept, @project_id, @total)");

                        SqlCommand sqlCmd = new SqlCommand();
                        sqlCmd.CommandText = sb.ToString();
                        sqlCmd.Connection = conn.dbcon;
                        sqlCmd.Transaction = tr;
                        sqlCmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                        sqlCmd.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                        // The box text is passed as entered. For example, "1,234.5" as shown by
                        // ShowDiscount is converted by the database, not by this code.
                        sqlCmd.Parameters.AddWithValue("@total", txtDiscount.Text);
                        int n2 = sqlCmd.ExecuteNonQuery();
                        // The commit and the success message happen only when the insert reports
                        // an affected row.
                        if (n2 > 0)
                        {
                            tr.Commit();
                            MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }   
                    }
                    catch (Exception ex)
                    {
                        // This uses the same Connection test as the other writes, so a transaction
                        // already finished is not rolled back again.
                        if (tr.Connection != null) tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }    
                }
                else
                {
                    tr.Commit();
                    MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Opens the sub-recipient form modally. A recipient added there still has to be picked
        /// with the "..." button.
        /// </summary>
        private void btnAddSubParties_Click(object sender, EventArgs e)
        {
            frm_sub_parties frm = new frm_sub_parties(user_login);
            frm.ShowDialog();
        }

        /// <summary>
        /// Leaves edit mode without saving: ClearData resets the inputs and the buttons.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearData();
        }

        
    }
}
