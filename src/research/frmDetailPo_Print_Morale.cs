/*
 * Lets a user pick a disbursement set and manage its compensation rows, where each row's amount is
 * quantity × rate plus an optional morale amount, and keeps the running total within the set's
 * requested money. The constructor builds two in-memory tables and fills the type combo, and Load
 * opens the shared connection. The search panel fills dgPo_compen through show_panel_po, and a
 * double-click hands the chosen set to current_dg_po, which fills the header labels and calls
 * showCompan to list the rows and total them in lbltotal_money_compen. Clicking a listed row loads
 * it into the editor and sets IdDel and MoneyEdit. Save, edit and delete each run in a transaction
 * and then reload through showCompan and ClearData. All of these methods share conn.dbcon, the one
 * sb builder, and the label texts that carry the set's ids between steps.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using finance_project.MyClass;

namespace finance_project.research
{
    public partial class frmDetailPo_Print_Morale : Form
    {
        /// <summary>
        /// Runs the type-list query and the duplicate COUNT in btnSave_Click; those two go through
        /// this helper instead of conn.dbcon.
        /// </summary>
        private manageData mData = new manageData();
        /// <summary>
        /// Load opens dbcon and this form's code does not close it again, so every later command,
        /// adapter and transaction here runs on that single open connection.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Backs the pick-list grid dgPo_compen. Its columns are added once in the constructor, and
        /// its rows are cleared at the start of each search.
        /// </summary>
        private DataTable dtPanel_po = new DataTable();
        /// <summary>
        /// Backs dgMain. Its hidden "ID" column holds compensation.id, which dgMain_CellClick reads
        /// to reload the clicked row.
        /// </summary>
        private DataTable dtCompen = new DataTable();
        /// <summary>
        /// One builder is shared by every query. Each method empties it with Remove(0, Length)
        /// before appending, so a method must finish running its SQL before it calls another method
        /// that rebuilds it. For example, showCompan after an insert overwrites the INSERT text,
        /// which has already run.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// user_login comes from the constructor and is written to user_update only by
        /// btnEdit_Click; btnSave_Click writes id_login there.
        /// </summary>
        private string user_login, depart_id;
        /// <summary>
        /// Load preloads a set only when both of these differ from the empty string. A null field
        /// also differs from "", and current_dg_po then passes "" for it.
        /// </summary>
        private string gPoIdDept, gProjectId;
        /// <summary>
        /// id_login filters the pick list by citizen_id, is stored as user_update on insert, and is
        /// passed to the report. IdDel holds the compensation.id of the row loaded into the editor,
        /// is "" when none is loaded, and is the WHERE id for edit and delete.
        /// </summary>
        private string id_login, IdDel;
        /// <summary>
        /// gProjectActId is the activity id given to the constructor and used by the preload in
        /// Load.
        /// </summary>
        private string ProjectActId,gProjectActId;
        /// <summary>
        /// MoneyEdit is the total_unit plus money_gift of the row loaded for editing. It is 0 when
        /// no row is loaded.
        /// </summary>
        double MoneyEdit = 0;
        /// <summary>
        /// Holds the transaction of the latest save, edit or delete. Each command in it must set
        /// cmd.Transaction = tr, because ADO.NET refuses to run a command on a connection with a
        /// pending local transaction unless the command is enlisted in it.
        /// </summary>
        private SqlTransaction tr;

        /// <summary>
        /// InitializeComponent must run first, because ComboTypePo_Res binds cboType_po_res. The
        /// two tables get their columns here, before any search or list fills them.
        /// </summary>
        public frmDetailPo_Print_Morale(string user_log,string sIdLogin,string sProjectActId)
        {
            InitializeComponent();
            this.user_login = user_log;
            this.id_login = sIdLogin;
            this.gProjectActId = sProjectActId;
            createDatatable_Po1();
            createDatatable_compen();
            ComboTypePo_Res();
        }

        private void frmDetailPo_Print_Morale_Load(object sender, EventArgs e)
        {
            // Opening a SqlConnection that is already open throws, so the connection is closed
            // first and then reopened.
            if (conn.dbcon.State == ConnectionState.Open) conn.dbcon.Close();
            conn.dbcon.Open();

            // Starts in add mode: no row is loaded and MoneyEdit is 0.
            IdDel = "";
            MoneyEdit = 0;
            lbltotal_money_compen.Text = "";

            // A null field compares unequal to "" and so also takes this branch.
            if (gPoIdDept != "" && gProjectId != "")
            {
                current_dg_po(gPoIdDept, gProjectId,gProjectActId);
            }
        }
        
        /// <summary>
        /// Runs one statement on the given connection with no transaction and ignores the
        /// affected-row count.
        /// </summary>
        private void manage_data(string sql, SqlConnection conn)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Fills the claim-type combo with the three ids in the IN list, ordered by id. Type '02'
        /// is the one that enables the morale amount box in cboType_po_res_SelectedIndexChanged.
        /// </summary>
        private void ComboTypePo_Res()
        {
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT id_type_po_res, type_po_res FROM type_po_research");
            sb.Append(" WHERE id_type_po_res IN('02','04','05')");
            sb.Append(" ORDER BY id_type_po_res ASC");
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());
            // ValueMember and DisplayMember are set before DataSource, so the binding uses those
            // columns from the start.
            cboType_po_res.ValueMember = "id_type_po_res";
            cboType_po_res.DisplayMember = "type_po_res";
            cboType_po_res.DataSource = dt;
        }

        /// <summary>
        /// Returns the editor to add mode: Save on, and Edit, Delete and Cancel off. It leaves
        /// MoneyEdit, cboUnit and cboType_po_res as they are. MoneyEdit is read only by
        /// btnEdit_Click, which becomes enabled only after a row click has set it again.
        /// </summary>
        private void ClearData()
        {
            IdDel = "";
            lblSubPartiesID.Text = "";
            lblSubPartiesName.Text = "";
            txtMoneyGife.Text = "";
            txtCompen_hour.Clear();
            txtMoney_per_hour.Clear();
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancle.Enabled = false;
            // Deselects the grid so that no row looks loaded once the editor is empty.
            dgMain.ClearSelection();
        }

        #region Function Show Data Panel Po

        /// <summary>
        /// Column order is part of the contract. show_panel_po writes the cells by index, and
        /// dgPo_compen_CellDoubleClick reads cells 0, 8 and 9 as set id, project id and activity
        /// id.
        /// </summary>
        private void createDatatable_Po1()
        {
            dtPanel_po.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ประเภทงบประมาณ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสงบประมาณ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
        }

        /// <summary>
        /// Lists type '06' sets with a listed status whose project the user is linked to through
        /// tb_account_project.citizen_id = id_login. Project ids must start with the selected year
        /// value, through LIKE value + "%", and an optional keyword is matched anywhere in
        /// po_id_dept.
        /// </summary>
        private void show_panel_po()
        {
            dtPanel_po.Clear();
            // Moves the panel from its designer position at x 1003 to over the header group before
            // showing it.
            panelPo_compen.Location = new System.Drawing.Point(144, 53);
            panelPo_compen.Visible = true;
            txtKeyword.Focus();
            sb.Remove(0, sb.Length);
            
            // DISTINCT collapses the repeated rows the joins can produce. The nested join attaches
            // tb_project_activities by both activity id and project id, so an activity is only
            // listed under its own project.
            sb.Append(" SELECT DISTINCT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id,");
            sb.Append(" po_main.project_activities_id, tb_project_activities.project_activities_name");
            sb.Append(" FROM tb_project_activities INNER JOIN po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN project_main ON po_main.project_id = project_main.project_id ");
            sb.Append(" INNER JOIN ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN ");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id ON tb_project_activities.project_activities_id = po_main.project_activities_id AND ");
            sb.Append(" tb_project_activities.ref_project_id = po_main.project_id ");
            sb.Append(" WHERE (tb_account_project.citizen_id = @id_login) AND po_main.type_po_id IN('06')");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            sb.Append(" AND (tb_account_project.project_id) LIKE @year");
            // This test must stay the same as the one at the parameter below. The SQL names
            // @keyword only when this branch runs, and a command that references an unsupplied
            // parameter fails.
            if (txtKeyword.Text != "")
            {
                sb.Append(" AND (po_main.po_id_dept) LIKE @keyword");
            }
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@id_login", id_login ?? "");
            // The year is a prefix match: a year value Y matches any project_id that begins with
            // Y.
            cmd.Parameters.AddWithValue("@year", cboYear.GetYearValue + "%");
            if (txtKeyword.Text != "")
            {
                cmd.Parameters.AddWithValue("@keyword", "%" + txtKeyword.Text + "%");
            }
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow dr1 = dtPanel_po.NewRow();
                dr1[0] = dr["po_id_dept"];
                dr1[1] = dr["type_po_detail"];
                dr1[2] = dr["budget_sname"];
                dr1[3] = dr["project_name"];
                dr1[4] = dr["expenditure_name"];
                double dbMoney = Convert.ToDouble(dr["money_po"]);
                dr1[5] = dbMoney.ToString("#,##0.00");
                dr1[6] = dr["po_date"];
                dr1[7] = dr["ref_budget"];
                dr1[8] = dr["project_id"];
                dr1[9] = dr["project_activities_id"];
                dr1[10] = dr["project_activities_name"];
                dtPanel_po.Rows.Add(dr1);
            }
            dgPo_compen.DataSource = dtPanel_po;
            dr.Close();
            // Styling and the column settings below come after binding, because the grid only has
            // columns once DataSource is set.
            MyStyle style = new MyStyle();
            style.SetDataGridView(dgPo_compen);

            dgPo_compen.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo_compen.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo_compen.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Only the budget column is hidden. The project and activity id columns stay, and the
            // double-click reads them.
            dgPo_compen.Columns[7].Visible = false;
            dgPo_compen.Columns[0].Frozen = true;
        }

        private void btnPanel_compen_po_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }

        private void btnClose_pn_compen_po_Click(object sender, EventArgs e)
        {
            // Hides the pick list and turns the two browse buttons back on.
            panelPo_compen.Visible = false;
            btnPanel_parties1.Enabled = true;
            btnPanel_compen_po.Enabled = true;
        }

        private void btnSearch_compen_po_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reruns the search, and the Down arrow moves focus into the result grid for
            // keyboard selection.
            if (e.KeyCode == Keys.Return) show_panel_po();
            if (e.KeyCode == Keys.Down) dgPo_compen.Focus();
        }
        #endregion
        
        #region Function Show Data Compensation

        /// <summary>
        /// Index order is relied on by showCompan's column layout. The "ID" name is relied on by
        /// the hide call and by dgMain_CellClick.
        /// </summary>
        private void createDatatable_compen()
        {
            dtCompen.Columns.Add(new DataColumn("ลำดับที่", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("รหัสคู่สัญญา", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("ชื่อคู่สัญญา", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("จำนวน", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("อัตรา", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("ขวัญและกำลังใจ", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("รวมเงิน", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("วันที่แก้ไขล่าสุด", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("เวลาแก้ไขล่าสุด", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("แก้ไขโดย", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("ID", typeof(string)));
        }

        /// <summary>
        /// Lists the compensation rows of the set in lblPoIdDept and lblProject_Id and totals them.
        /// Each row's total is total_unit + money_gift. For example, a row of 2 × 1,500 = 3,000
        /// with a 500 gift and a row of 2,000 with no gift give 3,500 + 2,000 = 5,500, shown as
        /// "5,500.00".
        /// </summary>
        private void showCompan()
        {
            dtCompen.Clear();
            double dbSumTotal = 0;
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT compensation.po_id_dept, compensation.parties_id,compensation.money_gift,");
            sb.Append(" tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + ' ' + tb_sub_partiesNew.lnamethai AS partiesName,");
            sb.Append(" tb_sub_parties.sub_parties_name,compensation.unit_hour, compensation.rate_per_hour, compensation.total_unit,");
            sb.Append(" compensation.last_date, compensation.last_time, compensation.user_update,type_po_research.type_po_res, compensation.id");
            // The RIGHT OUTER JOIN keeps compensation rows whose type_res has no match in
            // type_po_research, and the two LEFT joins keep rows whose party appears in only one
            // of the two party tables.
            sb.Append(" FROM type_po_research RIGHT OUTER JOIN compensation ON type_po_research.id_type_po_res = compensation.type_res LEFT OUTER JOIN");
            sb.Append(" tb_sub_partiesNew ON compensation.parties_id = tb_sub_partiesNew.citizen_id LEFT OUTER JOIN");
            sb.Append(" tb_sub_parties ON compensation.parties_id = tb_sub_parties.sub_parties_id");
            sb.Append(" WHERE compensation.po_id_dept = @po_id_dept");
            sb.Append(" AND compensation.ref_project_id = @project_id");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            // The filter comes from the labels, so callers must set lblPoIdDept and lblProject_Id
            // before calling.
            cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            cmd.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
            // The finally block closes this reader even when a row fails to convert, so the single
            // connection can run its next command.
            SqlDataReader dr = cmd.ExecuteReader();
            int row = 1;
            try
            {
            while (dr.Read())
            {
                DataRow dr1 = dtCompen.NewRow();
                dr1[0] = row.ToString();
                dr1[1] = dr["po_id_dept"].ToString();
                dr1[2] = dr["parties_id"].ToString();
                // A name from tb_sub_parties is used when present; otherwise it falls back to
                // prefix + first + last name from tb_sub_partiesNew.
                if (dr["sub_parties_name"].ToString() != "")
                {
                    dr1[3] = dr["sub_parties_name"].ToString();
                }
                else
                {
                    dr1[3] = dr["partiesName"].ToString();
                }
                dr1[4] = dr["unit_hour"].ToString();
                double dbrate = Convert.ToDouble(dr["rate_per_hour"]);
                dr1[5] = dbrate.ToString("#,##0.00");
                dr1[6] = dr["type_po_res"].ToString();
                double dbMoney_gift = Convert.ToDouble(dr["money_gift"]);
                dr1[7] = dbMoney_gift.ToString("#,##0.00");
                double dbTotal_money = Convert.ToDouble(dr["total_unit"]) + Convert.ToDouble(dr["money_gift"]);
                dr1[8] = dbTotal_money.ToString("#,##0.00");
                
                dr1[9] = dr["last_date"].ToString();
                dr1[10] = dr["last_time"].ToString();
                dr1[11] = dr["user_update"].ToString();
                dr1[12] = dr["id"].ToString();
                dtCompen.Rows.Add(dr1);
                dbSumTotal = dbSumTotal + dbTotal_money;
                row++;
            }
            }
            finally
            {
                dr.Close();
            }
            // Either branch leaves a parseable number in the label, which Save and Edit rely on.
            if (dbSumTotal != 0) lbltotal_money_compen.Text = dbSumTotal.ToString("#,##0.00");
            else lbltotal_money_compen.Text = "0.00";
            dgMain.DataSource = dtCompen;
            MyStyle style = new MyStyle();
            style.SetDataGridView(dgMain);

            // Widths and alignments are set by column index, which follows the order in
            // createDatatable_compen.
            dgMain.Columns[0].Width = 60;            
            dgMain.Columns[3].Width = 150;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns["ID"].Visible = false;

            // Freezing the sequence and set-id columns keeps them in view while the wider columns
            // scroll.
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[1].Frozen = true;
        }

        /// <summary>
        /// Loads a row like dgMain_CellClick does, but its INNER JOIN to tb_sub_parties returns
        /// nothing for a party found only in tb_sub_partiesNew. dt.Rows[0] then throws and the
        /// catch shows the message. MoneyEdit is set here from total_unit alone, without
        /// money_gift.
        /// </summary>
        private void dgCompen_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string Row_Id = dgMain.CurrentRow.Cells["ID"].Value.ToString();
                sb.Remove(0, sb.Length);
                sb.Append("SELECT compensation.parties_id, tb_sub_parties.sub_parties_name, compensation.unit_hour, compensation.rate_per_hour,");
                sb.Append(" compensation.total_unit, compensation.id, compensation.type_unit");
                sb.Append(" FROM compensation INNER JOIN tb_sub_parties ON compensation.parties_id = tb_sub_parties.sub_parties_id");
                sb.Append(" WHERE (compensation.id = @id)");
                DataTable dt = new DataTable();
                SqlDataAdapter adap = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                adap.SelectCommand.Parameters.AddWithValue("@id", Row_Id);
                adap.Fill(dt);
                IdDel = dt.Rows[0]["id"].ToString();
                lblSubPartiesID.Text = dt.Rows[0]["parties_id"].ToString();
                lblSubPartiesName.Text = dt.Rows[0]["sub_parties_name"].ToString();
                txtCompen_hour.Text = dt.Rows[0]["unit_hour"].ToString();
                double hourly = Convert.ToDouble(dt.Rows[0]["rate_per_hour"].ToString());
                txtMoney_per_hour.Text = hourly.ToString("#,##0.##");
                MoneyEdit = Convert.ToDouble(dt.Rows[0]["total_unit"].ToString());
                if (dt.Rows[0]["type_unit"].ToString() != "")
                    cboUnit.SetUnit(dt.Rows[0]["type_unit"].ToString());
                else cboUnit.SetUnit("อื่นๆ");
                btnSave.Enabled = false;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
                btnCancle.Enabled = true;
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the party picker modally with the given key. The picker's DataUpdate event goes to
        /// getPage, which fills the party labels, and after the dialog closes focus moves to the
        /// quantity box.
        /// </summary>
        private void ShowBoxData(String  ID)
        {
            
            BoxData1 bx=new BoxData1(ID); 
                bx.DataUpdate += new BoxData1.DataLoad(getPage);
                bx.ShowDialog();
                txtCompen_hour.Focus();
        
        }

        /// <summary>
        /// Receives the picked party from BoxData1 and copies its name and id into the labels that
        /// Save and Edit read.
        /// </summary>
        private void getPage(object sender, Data_arg e)
        {
            lblSubPartiesName.Text = e.Name;
            lblSubPartiesID.Text = e.ID1;
            
        }

        private void btnPanel_parties1_Click(object sender, EventArgs e)
        {
            ShowBoxData("Person2");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in order: required fields, numeric parse, the total cap, the duplicate
            // check, confirmation, then the insert.
            if (lblPoIdDept.Text == "" || lblSubPartiesID.Text == "" || txtCompen_hour.Text == "" || txtMoney_per_hour.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบก่อนคลิกปุ่มบันทึก", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                double dbHour, dbRate;
                if (!double.TryParse(txtCompen_hour.Text, out dbHour) || !double.TryParse(txtMoney_per_hour.Text, out dbRate))
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                double money = dbHour * dbRate;
                // The running total shown in lbltotal_money_compen already includes every saved
                // row's total_unit plus money_gift. Adding this row's quantity × rate and its
                // morale amount gives the figure checked against the requested amount. For example, with 10,000.00
                // requested, 7,500.00 already entered and 3 × 1,000 = 3,000, the total is 10,500
                // and the save is refused.
                double dbGift;
                // An empty or non-numeric gift fails TryParse and leaves dbGift at 0, so it adds
                // nothing to the total.
                double.TryParse(txtMoneyGife.Text, out dbGift);
                double dbTotal_money = money + dbGift + Convert.ToDouble(lbltotal_money_compen.Text);

                // The requested amount is parsed back from its "#,##0.00" label text. A total
                // exactly equal to it is accepted, because the test is strictly greater.
                if (dbTotal_money > Convert.ToDouble(lblMoney_po_compen.Text))
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    sb.Remove(0, sb.Length);
                    // At most one row may exist per set, project, party and claim type, so the
                    // same party can appear again under a different type. The values are
                    // concatenated into the SQL with single quotes doubled.
                    sb.Append(" SELECT COUNT(po_id_dept) FROM compensation WHERE po_id_dept = '" + lblPoIdDept.Text.Replace("'", "''") + "'");
                    sb.Append(" AND ref_project_id = '" + lblProject_Id.Text.Replace("'", "''") + "' AND parties_id = '" + lblSubPartiesID.Text.Replace("'", "''") + "'");
                    sb.Append(" AND type_res = '" + cboType_po_res.SelectedValue.ToString().Replace("'", "''") + "'");
                    object obj = mData.ExcuteByScalar(sb.ToString());
                    int count = Convert.ToInt32(obj);
                    if (count >= 1)
                    {
                        MessageBox.Show("รายการนี้มีข้อมูลแล้ว ไม่สามารถบันทึกซ้ำได้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The transaction begins only after the user confirms, so answering No
                            // leaves no pending transaction on the connection.
                            tr = conn.dbcon.BeginTransaction();
                            try
                            {
                                // Date and time are stored as current-culture short strings.
                                string sDate = DateTime.Now.ToShortDateString();
                                string sTime = DateTime.Now.ToShortTimeString();
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO compensation(po_mid, po_id_dept, ref_project_id, ref_budget_id, parties_id, unit_hour");
                                sb.Append(", rate_per_hour, total_unit, last_date, last_time, user_update, type_unit,project_activities_id,type_res,money_gift)");
                                sb.Append(" VALUES('', @po_id_dept, @project_id, @budget_id");
                                sb.Append(", @parties_id, @unit_hour, @rate_per_hour, @total_unit");
                                sb.Append(", @last_date, @last_time, @user_update");
                                sb.Append(", @type_unit, @project_activities_id, @type_res");
                                sb.Append(", @money_gift)");
                                SqlCommand cmd = new SqlCommand();
                                cmd.CommandText = sb.ToString();
                                cmd.CommandType = CommandType.Text;
                                cmd.Connection = conn.dbcon;
                                cmd.Transaction = tr;
                                cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                                cmd.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                                cmd.Parameters.AddWithValue("@budget_id", lblbudget_id_com.Text);
                                cmd.Parameters.AddWithValue("@parties_id", lblSubPartiesID.Text);
                                // Quantity and rate are stored as the user typed them, while
                                // total_unit is the computed product. For example, "3" and "1,000"
                                // store total_unit "3000".
                                cmd.Parameters.AddWithValue("@unit_hour", txtCompen_hour.Text);
                                cmd.Parameters.AddWithValue("@rate_per_hour", txtMoney_per_hour.Text);
                                cmd.Parameters.AddWithValue("@total_unit", money.ToString());
                                cmd.Parameters.AddWithValue("@last_date", sDate);
                                cmd.Parameters.AddWithValue("@last_time", sTime);
                                cmd.Parameters.AddWithValue("@user_update", id_login ?? "");
                                cmd.Parameters.AddWithValue("@type_unit", cboUnit.GetUnitValue ?? "");
                                cmd.Parameters.AddWithValue("@project_activities_id", lblProject_act_id.Text);
                                cmd.Parameters.AddWithValue("@type_res", cboType_po_res.SelectedValue.ToString());
                                // The gift is sent as typed, even when the type is not '02' but
                                // text remains in the box.
                                cmd.Parameters.AddWithValue("@money_gift", txtMoneyGife.Text);
                                int numi = cmd.ExecuteNonQuery();
                                // Zero affected rows is treated as failure and rolled back instead
                                // of committed.
                                if (numi == 0)
                                {
                                    tr.Rollback();
                                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                }
                                else
                                {
                                    tr.Commit();
                                    MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                    // The list and total are reloaded before the editor is
                                    // cleared, so the next save checks against a total that
                                    // includes this row.
                                    showCompan();
                                    ClearData();
                                }
                            }

                            catch (Exception ex)
                            {
                                // SqlTransaction.Connection becomes null once the transaction has
                                // completed, so Rollback is attempted only while it is still
                                // pending; otherwise only the message is shown.
                                if (tr.Connection != null)
                                {
                                    tr.Rollback();
                                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                }
                                else MessageBox.Show(ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same checks as Save, except the duplicate check, and replaces the loaded row's
        /// old amount with the new one in the cap test.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "" || lblSubPartiesID.Text == "" || txtCompen_hour.Text == "" || txtMoney_per_hour.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                double dbHour, dbRate;
                // dgMain_CellClick fills the rate with "#,##0.##", so 1500 shows as "1,500".
                // double.TryParse's default style accepts group separators, so under a
                // comma-grouping culture the text reads back as 1500.
                if (!double.TryParse(txtCompen_hour.Text, out dbHour) || !double.TryParse(txtMoney_per_hour.Text, out dbRate))
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                double money = dbHour * dbRate;
                // When editing, the selected row's old total_unit plus gift (MoneyEdit) is taken out
                // and the new quantity × rate plus gift is put back in. For example, with 9,000.00
                // entered, a row that was 2,000 and a new value of 2 × 1,500 = 3,000, the total is
                // 10,000, which passes if 10,000.00 was requested.
                double dbGift;
                // As in Save, a gift that fails to parse counts as 0.
                double.TryParse(txtMoneyGife.Text, out dbGift);
                double total_money_final = Convert.ToDouble(lbltotal_money_compen.Text) - MoneyEdit + money + dbGift;

                if (total_money_final > Convert.ToDouble(lblMoney_po_compen.Text))
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (MessageBox.Show("ต้องการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            string sDate = DateTime.Now.ToShortDateString();
                            string sTime = DateTime.Now.ToShortTimeString();
                            sb.Remove(0, sb.Length);
                            sb.Append(" UPDATE compensation SET parties_id = @parties_id, unit_hour = @unit_hour");
                            sb.Append(", rate_per_hour = @rate_per_hour, total_unit = @total_unit");
                            sb.Append(", last_date = @last_date, last_time = @last_time, user_update = @user_update");
                            sb.Append(", type_unit = @type_unit,type_res = @type_res");
                            sb.Append(", money_gift = @money_gift");
                            sb.Append(" WHERE id = @id");
                            SqlCommand cmd = new SqlCommand();
                            cmd.CommandText = sb.ToString();
                            cmd.CommandType = CommandType.Text;
                            cmd.Connection = conn.dbcon;
                            cmd.Transaction = tr;
                            cmd.Parameters.AddWithValue("@parties_id", lblSubPartiesID.Text);
                            cmd.Parameters.AddWithValue("@unit_hour", txtCompen_hour.Text);
                            cmd.Parameters.AddWithValue("@rate_per_hour", txtMoney_per_hour.Text);
                            cmd.Parameters.AddWithValue("@total_unit", money.ToString());
                            cmd.Parameters.AddWithValue("@last_date", sDate);
                            cmd.Parameters.AddWithValue("@last_time", sTime);
                            // Edits record user_login as user_update, whereas inserts record
                            // id_login.
                            cmd.Parameters.AddWithValue("@user_update", user_login ?? "");
                            cmd.Parameters.AddWithValue("@type_unit", cboUnit.GetUnitValue ?? "");
                            cmd.Parameters.AddWithValue("@type_res", cboType_po_res.SelectedValue.ToString());
                            cmd.Parameters.AddWithValue("@money_gift", txtMoneyGife.Text);
                            // IdDel is the row loaded by the last grid click. If it is "", no row
                            // matches, numi is 0, and the update rolls back.
                            cmd.Parameters.AddWithValue("@id", IdDel ?? "");
                            int numi = cmd.ExecuteNonQuery();
                            if (numi == 0)
                            {
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else
                            {
                                tr.Commit();
                                MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // After a successful edit the editor leaves edit mode, so a later
                                // cap test does not subtract a stale MoneyEdit.
                                IdDel = "";
                                MoneyEdit = 0;
                                showCompan();
                                ClearData();
                            }
                        }
                        catch (Exception ex)
                        {
                            if (tr.Connection != null)
                            {
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else MessageBox.Show(ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Loads one set by department set id, project and activity into the header labels, then
        /// lists its compensation rows. If no row matches, nothing on the form changes. This query
        /// does not filter by the logged-in user; it only requires a tb_account_project row for the
        /// same project and activity.
        /// </summary>
        private void current_dg_po(string PoIdDept, string ProjectId,string ProjectActId)
        {
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT DISTINCT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
                sb.Append(" ref_expenditure.expenditure_name, po_main.money_po,po_main.po_date, po_main.ref_budget, po_main.project_id,");
                sb.Append(" po_main.project_activities_id, tb_project_activities.project_activities_name");
                sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
                sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
                sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
                sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
                sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id ");
                sb.Append(" AND po_main.project_activities_id = tb_account_project.project_activities_id INNER JOIN");
                sb.Append(" tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id ");
                sb.Append(" AND po_main.project_id = tb_project_activities.ref_project_id");
                sb.Append(" WHERE po_main.po_id_dept=@po_id_dept AND po_main.project_id=@project_id");
                sb.Append(" AND po_main.project_activities_id = @project_activities_id");
                DataTable dt = new DataTable();
                SqlDataAdapter adap = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                adap.SelectCommand.Parameters.AddWithValue("@po_id_dept", PoIdDept ?? "");
                adap.SelectCommand.Parameters.AddWithValue("@project_id", ProjectId ?? "");
                adap.SelectCommand.Parameters.AddWithValue("@project_activities_id", ProjectActId ?? "");
                adap.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // lblPoIdDept is taken from the argument, while the project and activity ids
                    // come from the row. These labels are what showCompan, Save and Print read
                    // afterwards.
                    lblPoIdDept.Text = PoIdDept;
                    lblProject_compen.Visible = true;
                    lblProject_compen.Text = dt.Rows[0]["project_name"].ToString();
                    lblBudget_compen.Visible = true;
                    lblBudget_compen.Text = dt.Rows[0]["expenditure_name"].ToString();
                    lblPo_compen_name.Visible = true;
                    lblPo_compen_name.Text = dt.Rows[0]["type_po_detail"].ToString();
                    lblMoney_po_compen.Visible = true;
                    // The requested amount is shown as "#,##0.00" text, for example 10000 becomes
                    // "10,000.00", and Save and Edit parse it back for their cap test.
                    double dbMoney = Convert.ToDouble(dt.Rows[0]["money_po"].ToString());
                    lblMoney_po_compen.Text = dbMoney.ToString("#,##0.00");
                    lblDate_po_compen.Visible = true;
                    lblDate_po_compen.Text = dt.Rows[0]["po_date"].ToString();
                    lblbudget_id_com.Text = dt.Rows[0]["ref_budget"].ToString();
                    lblProject_Id.Text = dt.Rows[0]["project_id"].ToString();
                    lblProject_act_id.Text = dt.Rows[0]["project_activities_id"].ToString();
                    lblProject_act_name.Text = dt.Rows[0]["project_activities_name"].ToString();
                    // The editor is reset before the list loads, so a row from a previously loaded
                    // set cannot stay open for edit or delete.
                    ClearData();
                    dtCompen.Clear();
                    showCompan();
                    panelPo_compen.Visible = false;
                    btnPanel_parties1.Enabled = true;
                    btnPanel_compen_po.Enabled = true;
                }
            }
            catch (Exception)
            {
                // Any failure here, including one raised inside showCompan, ends in this message.
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the row whose id is in IdDel. The button is enabled only after a grid click has
        /// loaded a row.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("DELETE FROM compensation WHERE id = @id");
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = conn.dbcon;
                    cmd.Transaction = tr;
                    cmd.Parameters.AddWithValue("@id", IdDel ?? "");
                    int numi = cmd.ExecuteNonQuery();
                    if (numi == 0)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        tr.Commit();
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        IdDel = "";
                        // Reloading refreshes the running total, so a later save is checked
                        // without the deleted row.
                        showCompan();
                        ClearData();
                    }
                }
                catch (Exception ex)
                {
                    if (tr.Connection != null)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else MessageBox.Show(ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Runs when this box's TabIndex property changes, not when its text changes. It checks the
        /// quantity box and, if that does not parse, drops one trailing character; for example
        /// "12a" becomes "12".
        /// </summary>
        private void txtMoney_per_hour_TabIndexChanged(object sender, EventArgs e)
        {
            if (txtCompen_hour.Text != "")
            {
                try
                {
                    double t = double.Parse(txtCompen_hour.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int num = txtCompen_hour.Text.Length;
                    // The text is non-empty in this branch, so num − 1 is at least 0 and Substring
                    // is valid.
                    txtCompen_hour.Text = txtCompen_hour.Text.Substring(0, num - 1);
                }
            }
        }

        /// <summary>
        /// The same one-character trim applied to the rate box, run when the quantity box's
        /// TabIndex changes.
        /// </summary>
        private void txtCompen_hour_TabIndexChanged(object sender, EventArgs e)
        {
            if (txtMoney_per_hour.Text != "")
            {
                try
                {
                    double t = double.Parse(txtMoney_per_hour.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int num = txtMoney_per_hour.Text.Length;
                    txtMoney_per_hour.Text = txtMoney_per_hour.Text.Substring(0, num - 1);
                }
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearData();
        }
        #region "Method"

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the clicked row into the editor and switches to edit mode. The LEFT joins let a
        /// party from either party table load. A click with no current row, or a failed conversion,
        /// ends in the "No Record" message.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string Row_Id = dgMain.CurrentRow.Cells["ID"].Value.ToString();

                sb.Remove(0, sb.Length);
                sb.Append(" SELECT compensation.parties_id, tb_sub_parties.sub_parties_name, compensation.unit_hour, compensation.rate_per_hour,");
                sb.Append(" compensation.total_unit, compensation.id,compensation.type_unit,");
                sb.Append(" tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + '   ' + tb_sub_partiesNew.lnamethai AS sub_partiesName,");
                sb.Append(" compensation.type_res, type_po_research.type_po_res,compensation.money_gift");
                sb.Append(" FROM compensation LEFT OUTER JOIN type_po_research ON compensation.type_res = type_po_research.id_type_po_res");
                sb.Append(" LEFT OUTER JOIN tb_sub_parties ON compensation.parties_id = tb_sub_parties.sub_parties_id LEFT OUTER JOIN");
                sb.Append(" tb_sub_partiesNew ON compensation.parties_id = tb_sub_partiesNew.citizen_id");
                sb.Append(" WHERE (compensation.id = @id)");
                DataTable dt = new DataTable();
                SqlDataAdapter adap = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                adap.SelectCommand.Parameters.AddWithValue("@id", Row_Id);
                adap.Fill(dt);
                IdDel = dt.Rows[0]["id"].ToString();
                lblSubPartiesID.Text = dt.Rows[0]["parties_id"].ToString();
                // The name follows the same fallback as showCompan: the tb_sub_parties name first,
                // then the composed tb_sub_partiesNew name.
                if (dt.Rows[0]["sub_parties_name"].ToString() != "")
                {
                    lblSubPartiesName.Text = dt.Rows[0]["sub_parties_name"].ToString();
                }
                else
                {
                    lblSubPartiesName.Text = dt.Rows[0]["sub_partiesName"].ToString();
                }
                txtCompen_hour.Text = dt.Rows[0]["unit_hour"].ToString();
                double hourly = Convert.ToDouble(dt.Rows[0]["rate_per_hour"].ToString());
                txtMoney_per_hour.Text = hourly.ToString("#,##0.##");
                double oldGift;
                // A NULL or empty money_gift fails TryParse and counts as 0.
                double.TryParse(dt.Rows[0]["money_gift"].ToString(), out oldGift);
                // This is the amount btnEdit_Click removes from the running total. For example,
                // total_unit 3,000 with a 500 gift gives a MoneyEdit of 3,500.
                MoneyEdit = Convert.ToDouble(dt.Rows[0]["total_unit"].ToString()) + oldGift;
                if (dt.Rows[0]["type_unit"].ToString() != "")
                    cboUnit.SetUnit(dt.Rows[0]["type_unit"].ToString());
                else cboUnit.SetUnit("อื่นๆ");
                // If the index changes, this raises SelectedIndexChanged, which enables the gift
                // box only for type '02'.
                cboType_po_res.SelectedValue = dt.Rows[0]["type_res"].ToString();
                cboType_po_res.Text = dt.Rows[0]["type_po_res"].ToString();
                if (dt.Rows[0]["type_res"].ToString() == "02")
                {
                    double gift = Convert.ToDouble(dt.Rows[0]["money_gift"].ToString());
                    txtMoneyGife.Text = gift.ToString("#,##0.##");
                }
                else txtMoneyGife.Text = "";

                btnSave.Enabled = false;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
                btnCancle.Enabled = true;
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The cells are read by index following dtPanel_po's column order: 0 is the set id, 8 the
        /// project id and 9 the activity id.
        /// </summary>
        private void dgPo_compen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string idDeptPo = dgPo_compen.CurrentRow.Cells[0].Value.ToString();
                string idProject = dgPo_compen.CurrentRow.Cells[8].Value.ToString();
                string idActProject = dgPo_compen.CurrentRow.Cells[9].Value.ToString();
                current_dg_po(idDeptPo, idProject,idActProject);
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        /// <summary>
        /// Opens the report as a child of the same MDI parent with the login id and the current
        /// project and set labels; when no set is loaded these are empty strings.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            frmReportDetailPo_Morale fm = new frmReportDetailPo_Morale(this.id_login,this.lblProject_Id.Text,this.lblPoIdDept.Text);
            fm.MdiParent = this.MdiParent;
            fm.Show();
        }

        /// <summary>
        /// Setting Text inside this handler raises TextChanged again, so trimming repeats until the
        /// text parses or is empty. For example, "1a2" becomes "1a", which fails again and becomes
        /// "1", showing two messages.
        /// </summary>
        private void txtMoneyGife_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyGife.Text != "")
            {
                try
                {
                    double d = double.Parse(txtMoneyGife.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int num = txtMoneyGife.Text.Length;
                    txtMoneyGife.Text = txtMoneyGife.Text.Substring(0, num - 1);
                }
            }
        }

        /// <summary>
        /// Only type '02' allows a morale amount. Disabling the box leaves any text already in it,
        /// and Save and Edit still read that text.
        /// </summary>
        private void cboType_po_res_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboType_po_res.SelectedValue.ToString() == "02")
            {
                txtMoneyGife.Enabled = true;
            }
            else txtMoneyGife.Enabled = false;
        }
    }
}
