/*
 * Records per-person travel expenses against a chosen disbursement voucher: one jorney_crown row
 * per person, with that person's travel dates in tb_date_work and an optional reduced total in
 * jorney_crown_discount. The constructor stores the caller's ids and builds the two grid tables.
 * Load opens the shared connection and, when ids were passed, current_dg_po fills the header
 * labels. Those labels then act as the current voucher for every later query and write. Picking a
 * dgMain row switches the edit box into edit mode. Add, edit and delete write jorney_crown in a
 * transaction first and rewrite the date rows only after it commits. All methods share one
 * connection, one StringBuilder and one transaction field.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace finance_project
{
    public partial class frm_governmentNew : Form
    {
        /// <summary>
        /// Login name written as user_update on inserted and updated rows, and passed on to the
        /// sub-party form and one print form.
        /// </summary>
        string user_login;
        string depart_id;
        /// <summary>
        /// parties_id of the row last picked in dgMain. Update and delete use it in their WHERE
        /// clause, so an edit can change the person shown in the labels and still find the old row.
        /// ClearData empties it, and so does a successful delete.
        /// </summary>
        string id_del;
        /// <summary>
        /// Voucher, project and activity ids from the constructor. They are read only by the Load
        /// handler, which passes them to current_dg_po. After that the header labels hold the
        /// current ids.
        /// </summary>
        string gPoIdDept;
        string gProjectId;
        /// <summary>
        /// Citizen id of the user. The voucher search filters tb_account_project by it, and every
        /// print form receives it.
        /// </summary>
        string id_login;
        string gProjectActId;
        /// <summary>
        /// Total of the row being edited, read from the total column in dgMain. The edit budget
        /// check subtracts it so the old amount is not counted twice. Load and a successful edit
        /// reset it to 0.
        /// </summary>
        double MoneyEdit = 0;
        /// <summary>
        /// Each write method begins a new transaction on conn.dbcon and stores it here. A
        /// SqlConnection allows only one pending transaction, so every commit or rollback must
        /// finish before the next BeginTransaction. That is why DELETEROWTBWORK and ADDTBWORK run
        /// only after the caller's commit.
        /// </summary>
        SqlTransaction tr;
        /// <summary>
        /// Only its dbcon connection is used. Load opens it and it stays open for the form's
        /// lifetime, except that ADDTBWORK closes and reopens it for each date row.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Backing table for dgMain with 13 string columns. Amounts are stored already formatted,
        /// so code that needs numbers parses them back from text.
        /// </summary>
        DataTable dtJorney = new DataTable();
        DataTable dtPanel_po = new DataTable();
        /// <summary>
        /// Shared buffer for all SQL text. Every query method empties it first with Remove(0,
        /// Length). Without that, the new statement would be appended to the previous one.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        #region Constructor
        /// <summary>
        /// The ids given here matter only for the first load; later voucher picks replace them in
        /// the labels.
        /// </summary>
        public frm_governmentNew(string user_log, string Depart_id, string sPoIdDept, string sProjectId, string IdLogin, string sProjectActId)
        {
            InitializeComponent();
            user_login = user_log;
            depart_id = Depart_id;
            id_login = IdLogin;
            gPoIdDept = sPoIdDept;
            gProjectId = sProjectId;
            gProjectActId = sProjectActId;
            // Both tables get their columns exactly once, here. Adding a column name a second time
            // would throw DuplicateNameException, and the fill code addresses columns by index.
            createDatatable_jorney();
            createDatatable_Po1();
        }//Close Constructor
        #endregion
        #region Form Load
        private void frm_government_Load(object sender, EventArgs e)
        {
            // Closing first means Open never runs on an already open connection, which would throw
            // InvalidOperationException. Every later query assumes the connection is open.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            MoneyEdit = 0;
            // Left empty until show_jorney runs. That method always writes a number here, and the
            // add and edit budget checks convert this label.
            lbltotal_money_journey.Text = "";
            // Only a caller that supplies both voucher and project ids gets a preloaded voucher;
            // otherwise the user must pick one from the search panel.
            if (gPoIdDept != "" && gProjectId != "")
            {
                current_dg_po(gPoIdDept, gProjectId, gProjectActId);
            }
        }
        #endregion
        #region Close Windows Form
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }// Close btnClose_Click
        #endregion
        #region Manage data
        /// <summary>
        /// Runs one statement with no parameters on the given connection and ignores the
        /// affected-row count.
        /// </summary>
        private void manage_data(string sql, SqlConnection conn)
        {
            SqlCommand sqlCommand = new SqlCommand(sql, conn);
            sqlCommand.ExecuteNonQuery();
        }
        #endregion
        //===============================ส่วนการจัดการของ Panel_PO===========================
        #region เพิ่มหัวข้อของ DataGridView
        private void createDatatable_Po1()
        {
            // Column order sets the indices used elsewhere. 0 is the voucher id, 7 the budget id,
            // 8 the project id and 9 the activity id. The double-click and Enter handlers read
            // cells 0, 8 and 9.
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
        }
        #endregion
        #region แสดงรายละเอียดของ DataGridView
        /// <summary>
        /// Refills the voucher search panel and shows it. It lists vouchers of projects linked to
        /// the login's citizen id, with type_po_id 03 or 06 and one of the listed status codes. The
        /// project id must start with the year chosen in cboYear. When the keyword box has text,
        /// the voucher id must also contain it.
        /// </summary>
        private void show_panel_po()
        {
            dtPanel_po.Clear();
            panelJorney_po.Location = new Point(20, 53);
            panelJorney_po.Visible = true;
            txtKeyword.Focus();
            sb.Remove(0, sb.Length);
            // DISTINCT is needed because the join to tb_account_project can return the same
            // voucher more than once when several account rows match the project.
            sb.Append("SELECT DISTINCT po_main.po_id_dept,type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id,po_main.project_activities_id");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            sb.Append(" WHERE (tb_account_project.citizen_id = @id_login) AND po_main.type_po_id IN('03', '06')");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            // Prefix match: with a year value of 2500, only project ids beginning with "2500"
            // qualify.
            sb.Append(" AND (tb_account_project.project_id) LIKE @year + '%'");
            // The keyword clause and its parameter are both guarded by the same test. A
            // placeholder without a matching parameter would make execution fail.
            if (txtKeyword.Text != "")
            {
                sb.Append(" AND (po_main.po_id_dept) LIKE '%' + @keyword + '%'");
            }
            SqlCommand sqlCommand = new SqlCommand(sb.ToString(), conn.dbcon);
            // A null value passed to AddWithValue leaves the parameter unsupplied and the query
            // fails, so a null login id becomes an empty string.
            sqlCommand.Parameters.AddWithValue("@id_login", id_login ?? "");
            sqlCommand.Parameters.AddWithValue("@year", Convert.ToString(cboYear.GetYearValue));
            if (txtKeyword.Text != "")
            {
                sqlCommand.Parameters.AddWithValue("@keyword", txtKeyword.Text);
            }
            // The reader holds the shared connection. Another command on it while the reader is
            // open fails unless the connection allows multiple active result sets, so the reader
            // is closed before any other query.
            SqlDataReader dtReader = sqlCommand.ExecuteReader();
            {
                while (dtReader.Read())
                {
                    DataRow dr = dtPanel_po.NewRow();
                    dr[0] = dtReader["po_id_dept"].ToString();
                    dr[1] = dtReader["type_po_detail"].ToString();
                    dr[2] = dtReader["budget_sname"].ToString();
                    dr[3] = dtReader["project_name"].ToString();
                    dr[4] = dtReader["expenditure_name"].ToString();
                    // A DBNull amount would throw InvalidCastException here. A value of 12345.5 is
                    // stored as "12,345.50".
                    double n = Convert.ToDouble(dtReader["money_po"]);
                    dr[5] = n.ToString("#,##0.00");
                    dr[6] = dtReader["po_date"].ToString();
                    dr[7] = dtReader["ref_budget"].ToString();
                    dr[8] = dtReader["project_id"].ToString();
                    dr[9] = dtReader["project_activities_id"].ToString();
                    dtPanel_po.Rows.Add(dr);
                }
            }
            dgJorney_po.DataSource = dtPanel_po;
            dtReader.Close();
            // The column tweaks below run after SetDataGridView, so they are applied on top of
            // whatever it sets.
            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(dgJorney_po);
            // Hidden columns still hold their values. The selection handlers read the activity id
            // from cell 9.
            dgJorney_po.Columns[7].Visible = false;
            dgJorney_po.Columns[9].Visible = false;
            dgJorney_po.Columns[0].Frozen = true;
            dgJorney_po.Columns[0].Width = 120;
            dgJorney_po.Columns[3].Width = 200;
            dgJorney_po.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgJorney_po.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgJorney_po.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        #endregion
        #region ปุ่มค้นหาข้อมูล Po
        /// <summary>
        /// Runs the search at once with the current year and keyword, so the panel never opens
        /// stale.
        /// </summary>
        private void btnPanel_po_jorney_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }
        #endregion
        private void btnClose_Jorney_po_Click(object sender, EventArgs e)
        {
            // Only hides the panel; the voucher shown in the header stays as it was.
            panelJorney_po.Visible = false;
        }
        //==========================ส่วนการเบิกจ่าย=============================
        #region เพิ่มหัวข้อตาราง Datagrid jorney
        private void createDatatable_jorney()
        {
            // dgJorney_detail_CellClick reads these columns by index: 1 person id, 2 name, 3
            // position, 4 to 7 amounts, 12 day count. It reads the total column by its header
            // text, so renaming that header breaks edit mode.
            dtJorney.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("รหัสคู่สัญญา", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("ตำแหน่ง", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("ค่าเบี้ยเลี้ยง", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("ค่าเช่าที่พัก", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("ค่ายานพาหนะ", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("ค่าใช้จ่ายอื่นๆ", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("รวมค่าใช้จ่าย", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("วันที่แก้ไขล่าสุด", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("เวลาแก้ไขล่าสุด", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("แก้ไขโดย", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("จำนวนวันที่ไปราชการ", typeof(string)));
        }
        #endregion
        #region แสดงรายละเอียดของ Datagrid jorney
        /// <summary>
        /// Reloads every expense row for the voucher and project shown in the labels, ordered by
        /// id. It also recomputes the running total label that the add and edit checks compare with
        /// the voucher amount.
        /// </summary>
        private void show_jorney()
        {
            dtJorney.Clear();
            double sum_unit = 0;
            sb.Remove(0, sb.Length);
            // Both person tables are left-joined on parties_id. Each row gets a name from
            // whichever table knows that id.
            sb.Append(" SELECT jorney_crown.po_id_dept, jorney_crown.parties_id, tb_sub_parties.sub_parties_name,jorney_crown.position,");
            sb.Append(" tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + ' ' + tb_sub_partiesNew.lnamethai AS sub_partiesName,");
            sb.Append(" jorney_crown.allovance, jorney_crown.rent_lodging, jorney_crown.comvevance,");
            sb.Append(" jorney_crown.spend_other, jorney_crown.total_unit, jorney_crown.last_date, jorney_crown.last_time,");
            sb.Append(" jorney_crown.user_update,jorney_crown.date_journey");
            sb.Append(" FROM jorney_crown LEFT OUTER JOIN tb_sub_parties");
            sb.Append(" ON jorney_crown.parties_id = tb_sub_parties.sub_parties_id LEFT OUTER JOIN");
            sb.Append(" tb_sub_partiesNew ON jorney_crown.parties_id = tb_sub_partiesNew.citizen_id");
            sb.Append(" WHERE jorney_crown.po_id_dept = @po_id_dept");
            sb.Append(" AND jorney_crown.ref_project_id = @project_id");
            sb.Append(" ORDER BY jorney_crown.id");
            SqlCommand sqlCommand = new SqlCommand(sb.ToString(), conn.dbcon);
            sqlCommand.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            sqlCommand.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
            SqlDataReader dtReader = sqlCommand.ExecuteReader();
            {
                while (dtReader.Read())
                {
                    DataRow dr = dtJorney.NewRow();
                    dr[0] = dtReader["po_id_dept"].ToString();
                    dr[1] = dtReader["parties_id"].ToString();
                    // The name from tb_sub_parties wins when it is non-empty. Otherwise the name
                    // composed from prefix, first and last name in tb_sub_partiesNew is used.
                    if (dtReader["sub_parties_name"].ToString() != "")
                        dr[2] = dtReader["sub_parties_name"].ToString();
                    else
                        dr[2] = dtReader["sub_partiesName"].ToString();
                    dr[3] = dtReader["position"].ToString();
                    double allovance = Convert.ToDouble(dtReader["allovance"]);
                    dr[4] = allovance.ToString("#,##0.00");
                    double rend_log = Convert.ToDouble(dtReader["rent_lodging"]);
                    dr[5] = rend_log.ToString("#,##0.00");
                    double comveya = Convert.ToDouble(dtReader["comvevance"]);
                    dr[6] = comveya.ToString("#,##0.00");
                    double spend_other = Convert.ToDouble(dtReader["spend_other"]);
                    dr[7] = spend_other.ToString("#,##0.00");
                    double total_unit = Convert.ToDouble(dtReader["total_unit"]);
                    dr[8] = total_unit.ToString("#,##0.00");
                    dr[9] = dtReader["last_date"].ToString();
                    dr[10] = dtReader["last_time"].ToString();
                    dr[11] = dtReader["user_update"].ToString();
                    dr[12] = dtReader["date_journey"].ToString();
                    dtJorney.Rows.Add(dr);
                    // The sum parses the formatted text back. double parsing accepts group
                    // separators, so rows of "1,200.00" and "350.50" add up to 1550.5, shown as
                    // "1,550.50".
                    sum_unit += Convert.ToDouble(dr[8]);
                }
            } if (sum_unit != 0)
            {
                lbltotal_money_journey.Text = sum_unit.ToString("#,##0.00");
            }
            else
            {
                lbltotal_money_journey.Text = "0.00";
            }
            // The reader is closed only after binding and the total are done. No other command may
            // use the connection before then.
            dgMain.DataSource = dtJorney;
            dtReader.Close();
            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(dgMain);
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
            
            // The first two columns are frozen so voucher and person ids stay visible while the
            // amount columns scroll.
            dgMain.Columns[0].Frozen = true;
          dgMain.Columns[1].Frozen = true;
        }
        #endregion
        //------------------ส่วนการค้นหา Po ----------------------
        #region เลือกเลือกดู ชุดเบิก
        private void dgJorney_po_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Any failure here, such as having no current row, is caught and reported as a
                // missing record instead of crashing the form.
                string poidDept = dgJorney_po.CurrentRow.Cells[0].Value.ToString();
                string sProjectId = dgJorney_po.CurrentRow.Cells[8].Value.ToString();
                string sProjectActId = dgJorney_po.CurrentRow.Cells[9].Value.ToString();
                // On a match current_dg_po hides the panel. If no voucher matches, the panel stays
                // open and nothing changes.
                current_dg_po(poidDept, sProjectId, sProjectActId);
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region ค้นหาข้อมูล Po
        /// <summary>
        /// Same search as the header button, rerun with the current year and keyword.
        /// </summary>
        private void btnSearch_po_jorney_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }
        private void txtKeyword_po_jorney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                show_panel_po();
            }
        }
        #endregion
        //----------------- ส่วนการค้นหาผู้รับเงินย่อย -------------------------
        #region การค้นหาผู้รับเงินย่อย
        //Show BoxData Form
        private void ShowBoxData(string ID)
        {
            // The DataUpdate handler is attached before ShowDialog so that the person picked in
            // the dialog reaches the labels before it returns. Focus then moves to the position
            // box, the next field to fill.
            BoxData1 frmbox = new BoxData1(ID);
            frmbox.DataUpdate += new BoxData1.DataLoad(getPage);
            frmbox.ShowDialog();
            txtPosition.Focus();

        }// Close show box data from

        private void getPage(object sender, Data_arg e)
        {
            // The picked person's name and id overwrite the labels. The id is what the duplicate
            // check, the writes and the date lookups use.
            lblSubPartiesName.Text = e.Name;
            lblSubPartiesID.Text = e.ID1;
        }// Close getPage function
        #endregion
        #region การเปิดหน้าจอค้นหาผู้รับเงินย่อย
        private void btnPanel_parties_jorney_Click(object sender, EventArgs e)
        {
            // The string passed to BoxData1 is used as it stands and selects what the dialog
            // lists.
            ShowBoxData("Person2");
        }
        #endregion
        //------------------Close---------------------
        #region คำนวนรวมเงิน
        private double TotalUnit()
        {
            double allo = 0;
            double rent_lod = 0;
            double comvey = 0;
            double spendOther = 0;
            if (txtAllovance.Text != "")
            {
                allo = Convert.ToDouble(txtAllovance.Text);
            }
            if (txtRent_lodging.Text != "")
            {
                rent_lod = Convert.ToDouble(txtRent_lodging.Text);
            }
            if (txtComvevance.Text != "")
            {
                comvey = Convert.ToDouble(txtComvevance.Text);
            }
            if (txtSpend.Text != "")
            {
                spendOther = Convert.ToDouble(txtSpend.Text);
            }
            return allo + rent_lod + comvey + spendOther;
        }
        #endregion
        #region ปุ่มเพิ่มข้อมูล
        private void btnAdd_jorney_Click(object sender, EventArgs e)
        {
            // The date grid allows user-added rows, so its last row is the empty new-row
            // placeholder. Rows.Count == 1 therefore means no date was picked. The day count must
            // equal Rows.Count - 1: three days needs exactly three dates, which is Rows.Count 4.
            // The empty-text test comes before Convert.ToDouble, so an empty day box never reaches
            // the conversion.
            if (lblPoIdDept.Text == "" || lblSubPartiesID.Text == "" || txtPosition.Text == ""||txtDate_jorney.Text==""||dataGridView1.Rows.Count == 1 || Convert.ToDouble(dataGridView1.Rows.Count - 1) != Convert.ToDouble(txtDate_jorney.Text))
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Duplicate check: each person may appear only once in a voucher and project. The
                // count comes back as a single row and column.
                DataTable dtCheck = new DataTable();
                sb.Remove(0, sb.Length);
                sb.Append("SELECT COUNT(po_id_dept) FROM jorney_crown WHERE po_id_dept = @po_id_dept");
                sb.Append(" AND parties_id = @parties_id");
                sb.Append(" AND ref_project_id = @project_id");
                SqlDataAdapter chk = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                chk.SelectCommand.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                chk.SelectCommand.Parameters.AddWithValue("@parties_id", lblSubPartiesID.Text);
                chk.SelectCommand.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                chk.Fill(dtCheck);
                int count = Convert.ToInt32(dtCheck.Rows[0][0]);
                if (count >= 1)
                {
                    MessageBox.Show("รหัสผู้รับเงินย่อย ถูกบันทึกในชุดเบิกนี้แล้ว ไม่สามารถบันทึกซ้ำกันได้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The total is computed from the boxes here and also stored as text in
                    // total_unit. It is not read back from the database.
                    double total_unit = TotalUnit();
                    // The name filter is cleared first so the shown total covers every row of the
                    // voucher.
                    txt_po_id.Text = "";
                    // Setting the filter text raises TextChanged right away, which runs
                    // show_jorney, so the total label is refreshed before this comparison.
                    // Example: existing 1,550.50 plus new 1,190.50 is 2,741.00, within a 3,000.00
                    // voucher. A new 2,000.00 gives 3,550.50 and is refused.
                    if (Convert.ToDouble(lbltotal_money_journey.Text) + Math.Round(total_unit, 2) > Convert.ToDouble(lblJorney_money.Text))
                    {
                        MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The transaction is started only after the user confirms, so declining
                        // leaves no transaction open on the connection.
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            // Date and time come from the local clock as short culture-formatted
                            // strings, not from the database server.
                            string server_date = System.DateTime.Now.ToShortDateString();
                            string server_time = System.DateTime.Now.ToShortTimeString();
                            sb.Remove(0, sb.Length);
                            sb.Append("INSERT INTO jorney_crown(po_mid, po_id_dept, ref_project_id, ref_budget_id, parties_id, allovance, rent_lodging");
                            sb.Append(", comvevance, spend_other, total_unit, last_date, last_time, user_update,position,date_journey,project_activities_id)");
                            // po_mid is always written as an empty string literal.
                            sb.Append(" VALUES('', @po_id_dept, @project_id, @budget_id, @parties_id");
                            sb.Append(", @allovance, @rent_lodging, @comvevance");
                            sb.Append(", @spend_other, @total_unit, @last_date, @last_time, @user_update, @position, @date_journey, @project_activities_id)");
                            SqlCommand sqlCommand = new SqlCommand();
                            sqlCommand.CommandText = sb.ToString();
                            sqlCommand.CommandType = CommandType.Text;
                            sqlCommand.Connection = conn.dbcon;
                            sqlCommand.Transaction = tr;
                            sqlCommand.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            sqlCommand.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                            sqlCommand.Parameters.AddWithValue("@budget_id", lblbudget_jorney.Text);
                            sqlCommand.Parameters.AddWithValue("@parties_id", lblSubPartiesID.Text);
                            // Amounts are sent as the box text, and the total as double.ToString
                            // under the current culture. The database converts them to its column
                            // types.
                            sqlCommand.Parameters.AddWithValue("@allovance", txtAllovance.Text);
                            sqlCommand.Parameters.AddWithValue("@rent_lodging", txtRent_lodging.Text);
                            sqlCommand.Parameters.AddWithValue("@comvevance", txtComvevance.Text);
                            sqlCommand.Parameters.AddWithValue("@spend_other", txtSpend.Text);
                            sqlCommand.Parameters.AddWithValue("@total_unit", total_unit.ToString());
                            sqlCommand.Parameters.AddWithValue("@last_date", server_date);
                            sqlCommand.Parameters.AddWithValue("@last_time", server_time);
                            sqlCommand.Parameters.AddWithValue("@user_update", user_login ?? "");
                            sqlCommand.Parameters.AddWithValue("@position", txtPosition.Text);
                            sqlCommand.Parameters.AddWithValue("@date_journey", txtDate_jorney.Text);
                            sqlCommand.Parameters.AddWithValue("@project_activities_id", lblProject_act_id.Text);
                            int result = sqlCommand.ExecuteNonQuery();
                            if (result == 0)
                            {
                                // Zero affected rows is treated as failure and undone, so the date
                                // rows are not written.
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else
                            {
                                tr.Commit();
                                // Date rows are written only after the jorney_crown insert has
                                // committed, and outside that transaction. A failed date insert
                                // is reported instead of success.
                                if (ADDTBWORK())
                                    MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                // Reload before clear: the grid and total show the new row, then
                                // the edit box returns to add mode with an empty dates grid.
                                show_jorney();
                                ClearData();
                            }
                        }
                        catch (Exception ex)
                        {
                            // After a commit or rollback, SqlTransaction.Connection is null. The
                            // check therefore only rolls back a transaction that is still pending,
                            // for example when the insert itself threw.
                            if (tr.Connection != null) tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก "+ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }
            }
        }
        #endregion
        #region เพิ่ม คนที่ไปราชการลงใน tb_date_work
        /// <summary>
        /// Inserts one tb_date_work row per picked date, with type_po_id fixed to 03. It stops one
        /// short of Rows.Count, so the empty placeholder row at the end is never read. It returns
        /// false on the first exception.
        /// </summary>
        private bool ADDTBWORK()
        {
            try
            {
                for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("INSERT INTO tb_date_work(po_id_dept,ref_project_id,type_po_id,sub_parties_id,date_work)");
                    // Cell 4 holds day/month/year without padding, and CONVERT style 103 reads it
                    // as day first. So 5/3/yyyy is stored as the 5th of March.
                    sb.Append(" VALUES(@po_id_dept, @project_id, '03', @parties_id,CONVERT(datetime, @date_work, 103))");
                    // The connection is closed and reopened for every date. This only works
                    // because no transaction is pending at this point. Each insert commits on its
                    // own, so a failure part way through keeps the dates already written.
                    if (conn.dbcon.State.ToString() == "Open")
                        conn.dbcon.Close();
                    conn.dbcon.Open();
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.CommandText = sb.ToString();
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = conn.dbcon;
                    sqlCommand.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                    sqlCommand.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                    sqlCommand.Parameters.AddWithValue("@parties_id", lblSubPartiesID.Text);
                    sqlCommand.Parameters.AddWithValue("@date_work", dataGridView1.Rows[i].Cells[4].Value.ToString());
                    sqlCommand.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
        #region การเลือกแก้ไขข้อมูล ค่าเดินทางไปราชการ
        // cell click event
        private void dgJorney_detail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The dates grid is cleared first. If a later step throws, no dates from a previously
            // selected person remain.
            try
            {
                dataGridView1.Rows.Clear();
                lblSubPartiesID.Text = dgMain.CurrentRow.Cells[1].Value.ToString();
                // The same id also goes to id_del, which is the key that edit and delete match on.
                id_del = dgMain.CurrentRow.Cells[1].Value.ToString();
                lblSubPartiesName.Text = dgMain.CurrentRow.Cells[2].Value.ToString();
                txtPosition.Text = dgMain.CurrentRow.Cells[3].Value.ToString();
                txtDate_jorney.Text = dgMain.CurrentRow.Cells[12].Value.ToString();
                // Amounts are parsed from the grid's formatted text. The "#.##" format drops
                // separators and trailing zeros: 1,190.50 becomes "1190.5". Zero would format as
                // an empty string, which is why it is set to "0" explicitly.
                double allovance = Convert.ToDouble(dgMain.CurrentRow.Cells[4].Value);
                if (allovance == 0)
                {
                    txtAllovance.Text = "0";
                }
                else
                {
                    txtAllovance.Text = allovance.ToString("#.##");
                }
                double rend_log = Convert.ToDouble(dgMain.CurrentRow.Cells[5].Value);
                if (rend_log == 0)
                {
                    txtRent_lodging.Text = "0";
                }
                else
                {
                    txtRent_lodging.Text = rend_log.ToString("#.##");
                }
                double comveya = Convert.ToDouble(dgMain.CurrentRow.Cells[6].Value);
                if (comveya == 0)
                {
                    txtComvevance.Text = "0";
                }
                else
                {
                    txtComvevance.Text = comveya.ToString("#.##");
                }
                double other = Convert.ToDouble(dgMain.CurrentRow.Cells[7].Value);
                if (other == 0)
                {
                    txtSpend.Text = "0";
                }
                else
                {
                    txtSpend.Text = other.ToString("#.##");
                }
                // Read by header name, not by index. The value is subtracted in the edit budget
                // check.
                MoneyEdit = Convert.ToDouble(dgMain.CurrentRow.Cells["รวมค่าใช้จ่าย"].Value.ToString());
                // Loads the person's stored dates for this voucher into the dates grid. The edit
                // validation then compares that row count with the day count.
                CALLDATAGRID(lblPoIdDept.Text, lblProject_Id.Text, dgMain.CurrentRow.Cells[1].Value.ToString());
                // Switches to edit mode. Saving is disabled so the same person cannot be inserted
                // again while the row is loaded; ClearData switches back.
                btnSave.Enabled = false;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
                btnCancle.Enabled = true;
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #endregion
        #region ปุ่มแก้ไขข้อมูล ค่าเดินทางไปราชการ
        private void btnEdit_jorney_Click(object sender, EventArgs e)
        {
            // The first test rejects empty fields. The second applies the same date rules as
            // adding: a day count is given, at least one date is picked, and the number of dates
            // equals the day count.
            if (lblPoIdDept.Text == "" || lblSubPartiesID.Text == "" || txtAllovance.Text == "" || txtRent_lodging.Text == "" || txtComvevance.Text == "" || txtSpend.Text == "" || txtPosition.Text=="")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtPosition.Text == "" || txtDate_jorney.Text == "" || dataGridView1.Rows.Count == 1 || Convert.ToDouble(dataGridView1.Rows.Count - 1) != Convert.ToDouble(txtDate_jorney.Text))
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                double total_unit = TotalUnit();
                txt_po_id.Text = "";
                // The edited row's old total is taken out before the new one is added. Example:
                // total 2,741.00 includes the edited row's 1,190.50. A new value of 1,500.00 gives
                // 3,050.50, which exceeds a 3,000.00 voucher and is refused.
                if (Convert.ToDouble(lbltotal_money_journey.Text) - MoneyEdit + Math.Round(total_unit, 2) > Convert.ToDouble(lblJorney_money.Text))
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            string server_date = System.DateTime.Now.ToShortDateString();
                            string server_time = System.DateTime.Now.ToShortTimeString();
                            sb.Remove(0, sb.Length);
                            sb.Append("UPDATE jorney_crown SET parties_id = @parties_id");
                            sb.Append(", allovance = @allovance, rent_lodging = @rent_lodging");
                            sb.Append(", comvevance = @comvevance, spend_other = @spend_other");
                            sb.Append(", last_date = @last_date, last_time = @last_time, total_unit = @total_unit");
                            sb.Append(", user_update = @user_update,position = @position,date_journey = @date_journey");
                            // The row is found by id_del, the id it was loaded with. parties_id is
                            // set from the label, so a different person picked during editing
                            // replaces the old one on this row.
                            sb.Append(" WHERE po_id_dept = @po_id_dept AND parties_id = @id_del");
                            sb.Append(" AND ref_project_id = @project_id");
                            SqlCommand sqlCommand = new SqlCommand();
                            sqlCommand.CommandText = sb.ToString();
                            sqlCommand.CommandType = CommandType.Text;
                            sqlCommand.Connection = conn.dbcon;
                            sqlCommand.Transaction = tr;
                            sqlCommand.Parameters.AddWithValue("@parties_id", lblSubPartiesID.Text);
                            sqlCommand.Parameters.AddWithValue("@allovance", txtAllovance.Text);
                            sqlCommand.Parameters.AddWithValue("@rent_lodging", txtRent_lodging.Text);
                            sqlCommand.Parameters.AddWithValue("@comvevance", txtComvevance.Text);
                            sqlCommand.Parameters.AddWithValue("@spend_other", txtSpend.Text);
                            sqlCommand.Parameters.AddWithValue("@last_date", server_date);
                            sqlCommand.Parameters.AddWithValue("@last_time", server_time);
                            sqlCommand.Parameters.AddWithValue("@total_unit", total_unit.ToString());
                            sqlCommand.Parameters.AddWithValue("@user_update", user_login ?? "");
                            sqlCommand.Parameters.AddWithValue("@position", txtPosition.Text);
                            sqlCommand.Parameters.AddWithValue("@date_journey", txtDate_jorney.Text);
                            sqlCommand.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            sqlCommand.Parameters.AddWithValue("@id_del", id_del ?? "");
                            sqlCommand.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                            int result = sqlCommand.ExecuteNonQuery();
                            if (result == 0)
                            {
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else
                            {
                                tr.Commit();
                                // After the commit, every stored date for the person now in the
                                // label is deleted. ADDTBWORK then writes back whatever the dates
                                // grid holds, so the grid becomes the full set.
                                DELETEROWTBWORK(lblPoIdDept.Text, lblProject_Id.Text, lblSubPartiesID.Text, "", "ALL");
                                if (ADDTBWORK())
                                    MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                // MoneyEdit is reset so a later edit does not subtract a stale
                                // amount.
                                MoneyEdit = 0;
                                show_jorney();
                                ClearData();
                            }
                        }
                        catch (Exception ex)
                        {
                            if (tr.Connection != null) tr.Rollback();
                            MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }
            }
        }
        #endregion
        #region ปุ่มการลบ ข้อมูล ค่าเดินทางไปราชการ
        private void btnDelete_jorney_Click(object sender, EventArgs e)
        {
            // No field check happens here. The button is enabled only after a dgMain row is picked
            // and is disabled again by ClearData.
            if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("DELETE FROM jorney_crown WHERE po_id_dept = @po_id_dept AND parties_id = @id_del");
                    sb.Append(" AND ref_project_id = @project_id");
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.CommandText = sb.ToString();
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = conn.dbcon;
                    sqlCommand.Transaction = tr;
                    sqlCommand.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                    sqlCommand.Parameters.AddWithValue("@id_del", id_del ?? "");
                    sqlCommand.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                    int result = sqlCommand.ExecuteNonQuery();
                    if (result == 0)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        tr.Commit();
                        // After the expense row is gone, all of the person's date rows for this
                        // voucher and project are removed too. This uses the id in the label, not
                        // id_del.
                        DELETEROWTBWORK(lblPoIdDept.Text, lblProject_Id.Text, lblSubPartiesID.Text, "", "ALL");
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // id_del is emptied so a repeated delete or edit cannot match the removed
                        // person.
                        id_del = "";
                        show_jorney();
                        ClearData();
                    }
                }
                catch (Exception ex)
                {
                    if (tr.Connection != null) tr.Rollback();
                    MessageBox.Show("ไม่สามารถลบข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
        #endregion
        #region KeyDown กรองข้อมูลการเดินทางไปราชการ
        private void dgJorney_po_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search grid does the same as a double-click on the current row.
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    string poidDept = dgJorney_po.CurrentRow.Cells[0].Value.ToString();
                    string sProjectId = dgJorney_po.CurrentRow.Cells[8].Value.ToString();
                    string sProjectActId = dgJorney_po.CurrentRow.Cells[9].Value.ToString();
                    current_dg_po(poidDept, sProjectId,sProjectActId);
                }
                catch
                {
                    MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }// end KeyDown
        #endregion
        #region การแสดง ชุดเบิกเมื่อเลือก ชุดเบิก
        //Current System
        private void current_dg_po(string PoIdDept, string ProjectId,string ProjectActId)
        {
            // Looks up one voucher by voucher, project and activity id, limited to the allowed
            // status codes. If nothing matches, the form is left unchanged and no message appears.
            // Only an exception reports a missing record.
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("SELECT DISTINCT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
                sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
                sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
                sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
                sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
                sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
                sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
                sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
                // The activity join matches on both activity id and project id, because an
                // activity id alone need not be unique across projects.
                sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
                sb.Append(" WHERE po_main.po_id_dept = @po_id_dept AND po_main.project_id = @project_id"); 
                sb.Append(" AND po_main.project_activities_id = @project_activities_id");
                sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
                DataTable dt = new DataTable();
                SqlDataAdapter sqlAdapter = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                sqlAdapter.SelectCommand.Parameters.AddWithValue("@po_id_dept", PoIdDept ?? "");
                sqlAdapter.SelectCommand.Parameters.AddWithValue("@project_id", ProjectId ?? "");
                sqlAdapter.SelectCommand.Parameters.AddWithValue("@project_activities_id", ProjectActId ?? "");
                sqlAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // The voucher label takes the argument, not a column from the result. All
                    // later queries and writes read these labels.
                    lblPoIdDept.Text = PoIdDept;
                    lblJorney_project_name.Text = dt.Rows[0]["project_name"].ToString();
                    lblJorney_expen.Text = dt.Rows[0]["expenditure_name"].ToString();
                    lblJorney_type_po.Text = dt.Rows[0]["type_po_detail"].ToString();
                    double ps_money = Convert.ToDouble(dt.Rows[0]["money_po"].ToString());
                    // Shown with thousand separators. The add and edit checks parse it back, so
                    // 3000 appears as "3,000.00" and converts back to 3000.
                    lblJorney_money.Text = ps_money.ToString("#,##0.00");
                    lblJorney_date.Text = dt.Rows[0]["po_date"].ToString();
                    // The budget id sits in a narrow label and is what the insert writes as
                    // ref_budget_id.
                    lblbudget_jorney.Text = dt.Rows[0]["ref_budget"].ToString();
                    lblProject_Id.Text = dt.Rows[0]["project_id"].ToString();
                    lblProject_act_id.Text = dt.Rows[0]["project_activities_id"].ToString();
                    lblProject_act_name.Text = dt.Rows[0]["project_activities_name"].ToString();
                    // ClearData runs before the reload. Otherwise an edit selection from the
                    // previous voucher, kept in id_del and the boxes, could be saved or deleted
                    // under the new voucher.
                    dtJorney.Clear();
                    ClearData();
                    show_jorney();
                    btnPanel_po_jorney.Enabled = true;
                    btnPanel_parties_jorney.Enabled = true;
                    panelJorney_po.Visible = false;
                    // The discount box is refreshed last, for the voucher and project now in the
                    // labels.
                    ShowDiscount();
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #endregion
        #region การ clear ข้อมูลในส่วน รายละเอียดข้อมูลเบิก AND ข้อมูลเบิกเงิน
        private void ClearData()
        {
            // Returns the edit box to add mode. Amounts are set to "0" rather than empty, so the
            // edit validation and TotalUnit see numbers.
            dgMain.ClearSelection();
            id_del = "";
            lblSubPartiesID.Text = "";
            lblSubPartiesName.Text = "";
            txtAllovance.Text = "0";
            txtRent_lodging.Text = "0";
            txtComvevance.Text = "0";
            txtSpend.Text = "0";
            txtPosition.Text = "";
            txtDate_jorney.Text = "";
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancle.Enabled = false;
            // Picked dates are dropped, so dates for the next person start from an empty grid.
            dataGridView1.Rows.Clear();
        }
        #endregion
        #region แสดง discount
        /// <summary>
        /// Shows the stored discount for the current voucher and project, or an empty box when none
        /// exists. The "#,###.##" format turns 2500 into "2,500" and 1250.5 into "1,250.5". A
        /// stored zero formats as an empty string.
        /// </summary>
        private void ShowDiscount()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT total FROM jorney_crown_discount WHERE ref_po_id_dept = @po_id_dept");
            sb.Append(" AND ref_project_id = @project_id");
            SqlDataAdapter sqlAdapter = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            sqlAdapter.SelectCommand.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            sqlAdapter.SelectCommand.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
            DataTable dt = new DataTable();
            sqlAdapter.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                double rel_money = Convert.ToDouble(dt.Rows[0]["total"].ToString());
                txtDiscount.Text = rel_money.ToString("#,###.##");
            }
            else
            {
                txtDiscount.Clear();
            }
        }
        #endregion
        //-------------------Text Change -----------------
        #region การกรอกข้อมูล คำเบี้ยเลี้ยง
        private void txtAllovance_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus through the four amount boxes in order and ends on the save
                // button.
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
        #endregion
        #region การกรอกตัวเลข การเบิกจ่าย
        /// <summary>
        /// Keeps only text that double.Parse accepts under the current culture, which includes a
        /// leading minus and group separators. On failure it drops the last character. The
        /// assignment raises this handler again, so it repeats until the text parses or is empty.
        /// Typing x into "12" as "1x2" leaves "1x" and then "1".
        /// </summary>
        private void txtAllovance_TextChanged(object sender, EventArgs e)
        {
            if (txtAllovance.Text != "")
            {
                try
                {
                    double n = double.Parse(txtAllovance.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    int num = txtAllovance.Text.Length;
                    txtAllovance.Text = txtAllovance.Text.Substring(0, num - 1);
                }
            }
        }
        /// <summary>
        /// Same trimming rule as the allowance box.
        /// </summary>
        private void txtRent_lodging_TextChanged(object sender, EventArgs e)
        {
            if (txtRent_lodging.Text != "")
            {
                try
                {
                    double n = double.Parse(txtRent_lodging.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    int num = txtRent_lodging.Text.Length;
                    txtRent_lodging.Text = txtRent_lodging.Text.Substring(0, num - 1);
                }
            }
        }
        /// <summary>
        /// Same trimming rule as the allowance box.
        /// </summary>
        private void txtComvevance_TextChanged(object sender, EventArgs e)
        {
            if (txtComvevance.Text != "")
            {
                try
                {
                    double n = double.Parse(txtComvevance.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    int num = txtComvevance.Text.Length;
                    txtComvevance.Text = txtComvevance.Text.Substring(0, num - 1);
                }
            }
        }
        /// <summary>
        /// Same trimming rule as the allowance box.
        /// </summary>
        private void txtSpend_TextChanged(object sender, EventArgs e)
        {
            if (txtSpend.Text != "")
            {
                try
                {
                    double n = double.Parse(txtSpend.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    int num = txtSpend.Text.Length;
                    txtSpend.Text = txtSpend.Text.Substring(0, num - 1);
                }
            }
        }
        #endregion
        #region KeyDown btn  ผู้รับเงินย่อย
        /// <summary>
        /// Enter opens the same person picker as the button beside the id label.
        /// </summary>
        private void txtJorney_parties_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ShowBoxData("Person2");
            }
        }
        #endregion
        //------------------ Data Discount --------------
        #region discount buuton click event
        private void btnDiscount_Click(object sender, EventArgs e)
        {
            // A discount needs a voucher. Without one, focus moves to the voucher picker button.
            if (lblPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาเลือกรหัสชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.btnPanel_po_jorney.Focus();
            }
            else
            {
                // The delete and the insert share one transaction, which is committed only when a
                // row is written, or when the box is empty and only the delete runs.
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    sb.Remove(0, sb.Length);
                    // Deleting first keeps at most one discount row per voucher and project, which
                    // matches ShowDiscount reading only the first row.
                    sb.Append("DELETE FROM jorney_crown_discount WHERE ref_po_id_dept = @po_id_dept");
                    sb.Append(" AND ref_project_id = @project_id");
                    SqlCommand sqlCommand = new SqlCommand(sb.ToString(), conn.dbcon);
                    sqlCommand.Transaction = tr;
                    sqlCommand.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                    sqlCommand.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                    sqlCommand.ExecuteNonQuery();
                    // An empty box means only the delete runs, which removes any stored discount.
                    if (txtDiscount.Text != "")
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("INSERT INTO jorney_crown_discount(ref_po_id_dept, ref_project_id, total)");
                        sb.Append(" VALUES(@po_id_dept, @project_id, @total)");
                        SqlCommand sqlCommand1 = new SqlCommand();
                        sqlCommand1.CommandText = sb.ToString();
                        sqlCommand1.Connection = conn.dbcon;
                        sqlCommand1.Transaction = tr;
                        sqlCommand1.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                        sqlCommand1.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                        // The box text is sent as it is, including any group separators shown by
                        // ShowDiscount.
                        sqlCommand1.Parameters.AddWithValue("@total", txtDiscount.Text);
                        int result = sqlCommand1.ExecuteNonQuery();
                        if (result > 0)
                        {
                            tr.Commit();
                            MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        tr.Commit();
                        MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    if (tr.Connection != null) tr.Rollback();
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก "+ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion
        #region AddSubParties
        private void btnAddSubParties_Click(object sender, EventArgs e)
        {
            // Opened modally. A person added there becomes selectable through the picker dialog
            // afterwards; the labels here are not filled automatically.
            frm_sub_partiesNew f = new frm_sub_partiesNew(user_login);
            f.ShowDialog();
        }
        #endregion
        #region btnCancle_Click
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearData();
        }
        #endregion
        #region btnPring_Click
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Each print button opens a non-modal form under this form's MDI parent and passes the
            // voucher and project currently shown in the labels.
            frmReport.frmReportDetailJourney jo = new frmReport.frmReportDetailJourney(id_login, lblProject_Id.Text, lblPoIdDept.Text);
            jo.MdiParent = this.MdiParent; 
            jo.Show();
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            // This print form also receives the activity id from the header.
            frmPoJourneyCrowDoc pojo = new frmPoJourneyCrowDoc(id_login, lblProject_Id.Text, lblPoIdDept.Text, lblProject_act_id.Text);
            pojo.MdiParent = this.MdiParent;
            pojo.Show();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // This print form also receives the login name.
            frmPrintBookJourney pojo = new frmPrintBookJourney(id_login, lblProject_Id.Text, lblPoIdDept.Text, user_login, lblProject_act_id.Text);
            pojo.MdiParent = this.MdiParent;
            pojo.Show();
            
        }

        /// <summary>
        /// Fills the dates grid with one person's stored dates for a voucher and project, sorted by
        /// date_work. Each row has the same five columns as a newly picked date. The weekend flag
        /// and button value are left null.
        /// </summary>
        private void CALLDATAGRID(string poid,string pjid,string partid)
        {
            
            sb.Remove(0, sb.Length);
            sb.Append("SELECT * FROM tb_date_work");
            sb.Append(" WHERE (po_id_dept = @po_id_dept AND ref_project_id = @project_id AND type_po_id = '03' AND sub_parties_id = @parties_id) ORDER BY date_work ASC");
            DataTable datacalldg = new DataTable();
            SqlDataAdapter sqldgcall = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            sqldgcall.SelectCommand.Parameters.AddWithValue("@po_id_dept", poid ?? "");
            sqldgcall.SelectCommand.Parameters.AddWithValue("@project_id", pjid ?? "");
            sqldgcall.SelectCommand.Parameters.AddWithValue("@parties_id", partid ?? "");
            sqldgcall.Fill(datacalldg);
            dataGridView1.Rows.Clear();
            if (datacalldg.Rows.Count > 0)
            {
                DateTime dates = new DateTime();
                for (int i = 0; i < datacalldg.Rows.Count; i++)
                {
                    // The stored value goes through a string and back under the current culture,
                    // then is reformatted into the three forms the grid needs.
                    dates = Convert.ToDateTime(datacalldg.Rows[i]["date_work"].ToString());
                    // Column 0 is the sort key, column 1 the long date that CHECKDUP compares, and
                    // column 4 the day-first text used by ADDTBWORK and the per-row delete.
                    dataGridView1.Rows.Add(Calldateformate(dates), dates.ToLongDateString(), null, null, Calldateformate2(dates));
                }
            }
        }

        /// <summary>
        /// Zero-padded month/day/year, so the 5th of March gives "03/05/" plus a four-digit year.
        /// The grid sorts on this as text, which orders by month and then day.
        /// </summary>
        private string Calldateformate(DateTime start)
        {
            return start.Month.ToString("00")+"/"+start.Day.ToString("00")+"/"+start.Year.ToString("0000");
        }
        /// <summary>
        /// Unpadded day/month/year, so the 5th of March gives "5/3/" plus the year. This is the
        /// form that SQL style 103 parses day first.
        /// </summary>
        private string Calldateformate2(DateTime itemadd)
        {
            return itemadd.Day.ToString() + "/" + itemadd.Month.ToString() + "/" + itemadd.Year.ToString();
        }
        /// <summary>
        /// With delselect "ROW", removes one date for the person; any other value removes all of
        /// that person's dates for the voucher and project with type_po_id 03. It needs no pending
        /// transaction on the connection when called. Zero rows deleted is rolled back; otherwise
        /// it commits.
        /// </summary>
        private void DELETEROWTBWORK(string poid, string pjid, string partid, string datenow,string delselect)
        {
            string sel_del = "";
            //ลบตัวเดียว
            if (delselect == "ROW")
            {
                // Both sides are converted with style 103, so the grid's day-first text matches
                // the stored date whatever its text form.
                sel_del = "AND CONVERT(datetime, date_work, 103) = CONVERT(datetime, @datenow, 103)";
            }
            else
            {
                sel_del = "";
            }
            tr = conn.dbcon.BeginTransaction();
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("DELETE FROM tb_date_work ");
                sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @project_id AND type_po_id = '03' AND sub_parties_id = @parties_id");
                // The extra condition is empty in ALL mode, leaving only the voucher, project,
                // type and person filters.
                sb.Append(" " + sel_del);
                SqlCommand delJorney = new SqlCommand();
                delJorney.CommandText = sb.ToString();
                delJorney.CommandType = CommandType.Text;
                delJorney.Connection = conn.dbcon;
                delJorney.Transaction = tr;
                delJorney.Parameters.AddWithValue("@po_id_dept", poid ?? "");
                delJorney.Parameters.AddWithValue("@project_id", pjid ?? "");
                delJorney.Parameters.AddWithValue("@parties_id", partid ?? "");
                if (delselect == "ROW")
                {
                    delJorney.Parameters.AddWithValue("@datenow", datenow ?? "");
                }
                int delStatus = delJorney.ExecuteNonQuery();
                if (delStatus == 0)
                {
                    tr.Rollback();
                }
                else
                {
                    tr.Commit();
                }
            }
            catch (Exception)
            {
                tr.Rollback();
                MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Column 3 is the delete button column. A negative row index is a header click.
            if (e.ColumnIndex == 3 && e.RowIndex >= 0)
            {
                // The placeholder row has no value in column 1 and is skipped. The database row is
                // deleted at once, before any save, and then the grid row is removed.
                if (dataGridView1.Rows[e.RowIndex].Cells[1].Value != null)
                {
                    DELETEROWTBWORK(lblPoIdDept.Text, lblProject_Id.Text, lblSubPartiesID.Text, dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString(), "ROW");
                    dataGridView1.Rows.Remove(dataGridView1.Rows[e.RowIndex]);
                }
            }
        }

        private bool checkdatestop(DateTime dates)
        {
            // DayOfWeek names are enum names and do not depend on the culture, so the comparison
            // holds on any locale.
            string checkdate = dates.DayOfWeek.ToString();
            if (checkdate == "Sunday" || checkdate == "Saturday")
            {
                // The result fills the hidden CHK column of a new row; ADDTBWORK does not write
                // it.
                return true;
            }
            else
            {
                return false;
            }
        }
        //เช็คข้อมูลซ้ำ วัน/เดือน/ปี
        private bool CHECKDUP(DateTime start)
        {
            bool stacheck;
            int countvalue1 = 0;
            // Compares against column 1, the long date text. Both sides come from
            // ToLongDateString, so equal dates give equal strings.
            string count1 = start.ToLongDateString();

            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                //เป็นการเช็ค dataGridView กับวันที่คลิกบนปฏิทิน
                if (dataGridView1.Rows[j].Cells[1].Value != null && dataGridView1.Rows[j].Cells[1].Value.Equals(count1))
                {
                    countvalue1 += 1;
                }
            }
            // Returns true when the date is not yet in the grid. Null cells, such as the
            // placeholder row, never match.
            if (countvalue1 > 0)
            {
                stacheck = false;
            }
            else
            {
                stacheck = true;
            }
            return stacheck;
        }
        //เช็คข้อมูลซ้ำกับของคนที่เคยทำการคนนั้น
        private bool CHECKDAYUSER(DateTime itemadd,string p)
        {
            // Builds day/month/four-digit-year text for the style 103 comparison.
            string years = System.Convert.ToInt32(itemadd.Year).ToString("0000");
            string checkcalldate = itemadd.Day.ToString()+"/"+itemadd.Month.ToString()+"/"+years;
            DataTable dtCheckdb = new DataTable();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT * FROM tb_date_work ");
            // The lookup covers every voucher and every type_po_id. A person already booked on
            // that date for any work is refused here.
            sb.Append(" WHERE sub_parties_id = @parties_id AND CONVERT(datetime, date_work, 103) = CONVERT(datetime, @checkdate, 103)");
            SqlDataAdapter sqlAdapter = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            sqlAdapter.SelectCommand.Parameters.AddWithValue("@parties_id", p ?? "");
            sqlAdapter.SelectCommand.Parameters.AddWithValue("@checkdate", checkcalldate);
            sqlAdapter.Fill(dtCheckdb);
            // True means the date is free for this person.
            if (dtCheckdb.Rows.Count > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        //กำหนดค่าและตรวจสอบวันที่ที่กำหนดให้เลือก
        private void ADDTODATAGRID(DateTime itemadd)
        {
            //ตรวจสอบว่าวันที่กะลังจะใส่ใหม่  ตรงกับที่เลือกไหม  ใน dataGridView
            if (CHECKDUP(itemadd) == true)
            {
                // Rows.Count includes the placeholder row, so this rejects once the grid already
                // holds as many dates as the day count. With 3 days and 2 dates, Count is 3 and 3
                // > 3 is false, so the date is added. With 3 dates, Count is 4 and the date is
                // refused.
                if (dataGridView1.Rows.Count > Convert.ToDouble(txtDate_jorney.Text))
                {
                    MessageBox.Show("จำนวนวันที่ปฏิบัติงานเกินกว่าที่กำหนดไว้");
                }
                else
                {
                    // The check uses whatever id is in the label at that moment, so the person
                    // should be picked before the dates.
                    if (CHECKDAYUSER(itemadd,lblSubPartiesID.Text) == true)
                        dataGridView1.Rows.Add(Calldateformate(itemadd), itemadd.ToLongDateString(), checkdatestop(itemadd), null, Calldateformate2(itemadd));
                    else
                    {
                        // A date already in the grid is skipped with no message; only the count
                        // limit and a database clash show one.
                        MessageBox.Show("วันที่:" + itemadd.ToShortDateString()+" "+lblSubPartiesName.Text + " มีข้อมูลในการปฎิบัติงานนอกเวลาราชการ หรือ เดินทางไปราชการ");
                    }
                }
            }
        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            // The day count must be entered first, because ADDTODATAGRID compares the grid size
            // with it.
            if (txtDate_jorney.Text != "")
            {
                DateTime start = new DateTime();
                DateTime end = new DateTime();
                start = this.monthCalendar1.SelectionStart.Date;
                end = this.monthCalendar1.SelectionEnd.Date;
                // A single click gives equal start and end. A dragged range is walked one day at a
                // time. With a day count of 2, an empty grid and three days selected, the first
                // two days are added and the third is refused with the limit message.
                if (start == end)
                {
                    ADDTODATAGRID(start);
                }
                else
                {
                    //เริ่มต้นถึง
                    for (DateTime itemadd = start; itemadd <= end; itemadd = itemadd.AddDays(1))
                    {
                        ADDTODATAGRID(itemadd);
                    }
                }
                ///เรียงข้อมูลตามวันที่จากน้อยไปมาก
                dataGridView1.Sort(dataGridView1.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            }
            else
            {
                MessageBox.Show("กรุณากรอกจำนวนวันที่ไปราชการ");
            }
        }

        /// <summary>
        /// Same trimming rule as the amount boxes. Decimal text passes this check, but the day
        /// count is compared with a whole number of grid rows.
        /// </summary>
        private void txtDate_jorney_TextChanged(object sender, EventArgs e)
        {
            if (txtDate_jorney.Text != "")
            {
                try
                {
                    double n = double.Parse(txtDate_jorney.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    int num = txtDate_jorney.Text.Length;
                    txtDate_jorney.Text = txtDate_jorney.Text.Substring(0, num - 1);
                }
            }
        }

        private void txt_po_id_TextChanged(object sender, EventArgs e)
        {
            // Emptying the box reloads the full voucher list and total. Any other text needs a
            // project first. The handler runs on every keystroke, so each character issues a new
            // query.
            if (txt_po_id.Text.Length < 1)
            {
                show_jorney();
            }
            else
            {
                if (lblProject_Id.Text == "")
                {
                    MessageBox.Show("กรุณาเลือกเลขที่ชุดเบิกก่อน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    SerchJourney();
                }
            }
        }
        /// <summary>
        /// Same fill as show_jorney but filtered by a name substring. There is no ORDER BY, so the
        /// row order is whatever the server returns.
        /// </summary>
        private void SerchJourney()
        {
            dtJorney.Clear();
            double sum_unit = 0;
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT jorney_crown.po_id_dept, jorney_crown.parties_id, tb_sub_parties.sub_parties_name, jorney_crown.position,");
            sb.Append(" jorney_crown.allovance, jorney_crown.rent_lodging,jorney_crown.comvevance, jorney_crown.spend_other,");
            sb.Append(" jorney_crown.total_unit, jorney_crown.last_date, jorney_crown.last_time, jorney_crown.user_update,jorney_crown.date_journey");
            sb.Append(" ,tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + '   ' + tb_sub_partiesNew.lnamethai AS sub_partiesName");
            sb.Append(" FROM jorney_crown LEFT OUTER JOIN");
            sb.Append(" tb_sub_partiesNew ON jorney_crown.parties_id = tb_sub_partiesNew.citizen_id LEFT OUTER JOIN");
            sb.Append(" tb_sub_parties ON jorney_crown.parties_id = tb_sub_parties.sub_parties_id");
            sb.Append(" WHERE jorney_crown.po_id_dept = @po_id_dept");
            sb.Append(" AND jorney_crown.ref_project_id = @project_id");
            // The filter uses only tb_sub_partiesNew, with three spaces between first and last
            // name. A row without a match there yields NULL and never passes. A keyword with a
            // single space between first and last name does not match either.
            sb.Append(" AND tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + '   ' + tb_sub_partiesNew.lnamethai LIKE '%' + @keyword + '%'");
            SqlCommand sqlCommand = new SqlCommand(sb.ToString(), conn.dbcon);
            sqlCommand.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            sqlCommand.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
            sqlCommand.Parameters.AddWithValue("@keyword", txt_po_id.Text);
            SqlDataReader dtReader = sqlCommand.ExecuteReader();
            {
                while (dtReader.Read())
                {
                    DataRow dr = dtJorney.NewRow();
                    dr[0] = dtReader["po_id_dept"].ToString();
                    dr[1] = dtReader["parties_id"].ToString();
                    if (dtReader["sub_parties_name"].ToString() != "")
                        dr[2] = dtReader["sub_parties_name"].ToString();
                    else
                        dr[2] = dtReader["sub_partiesName"].ToString();
                    dr[3] = dtReader["position"].ToString();
                    double allovance = Convert.ToDouble(dtReader["allovance"]);
                    dr[4] = allovance.ToString("#,##0.00");
                    double rend_log = Convert.ToDouble(dtReader["rent_lodging"]);
                    dr[5] = rend_log.ToString("#,##0.00");
                    double comveya = Convert.ToDouble(dtReader["comvevance"]);
                    dr[6] = comveya.ToString("#,##0.00");
                    double spend_other = Convert.ToDouble(dtReader["spend_other"]);
                    dr[7] = spend_other.ToString("#,##0.00");
                    double total_unit = Convert.ToDouble(dtReader["total_unit"]);
                    dr[8] = total_unit.ToString("#,##0.00");
                    dr[9] = dtReader["last_date"].ToString();
                    dr[10] = dtReader["last_time"].ToString();
                    dr[11] = dtReader["user_update"].ToString();
                    dr[12] = dtReader["date_journey"].ToString();
                    dtJorney.Rows.Add(dr);
                    // The total covers only the filtered rows. This is why add and edit clear the
                    // filter before comparing with the voucher amount.
                    sum_unit += Convert.ToDouble(dr[8]);
                }
            } if (sum_unit != 0)
            {
                lbltotal_money_journey.Text = sum_unit.ToString("#,##0.00");
            }
            else
            {
                lbltotal_money_journey.Text = "0.00";
            }
            dgMain.DataSource = dtJorney;
            dtReader.Close();
            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(dgMain);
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
           
            // The same two columns are frozen as in show_jorney, since this fill rebinds dgMain.
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[1].Frozen = true;
        }
    }// Close Class
}// Close Namespace
