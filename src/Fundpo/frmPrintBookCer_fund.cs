/*
 * Backs a Windows Forms screen that records certification entries (rows of tb_cerbook_fund)
 * against one detail row of a fund disbursement set, and opens a report for them. A set is chosen
 * either through the constructor arguments or from the search panel, which lists matching po_main
 * rows. current_dg_po fills the header labels, and ShowData lists that set's tb_detail_fund rows
 * in dgMain. Clicking a detail row loads it into the upper fields and lists its certifications in
 * dgMain2 through ShowDataCerBook; clicking a certification loads it for editing or deletion.
 * Every query runs on one connection opened in the Load handler, builds its SQL in the shared sb,
 * and takes its keys from the header labels, so those labels must be filled before any later step
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Drawing;

namespace finance_project.Fundpo
{
    public partial class frmPrintBookCer_fund : Form
    {
        /// <summary>
        /// Used only by ComboFact to fetch the rule list as a DataTable.
        /// </summary>
        MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Its dbcon is opened in the Load handler and stays open; every command, reader and
        /// adapter in this form runs on this one connection.
        /// </summary>
        db_connect conn = new db_connect();

        string user_login, depart_id;
        /// <summary>
        /// gPoIdDept, gProjectId and gProjectActId come from the constructor; when the first two
        /// are non-empty, the Load handler opens that set directly.
        /// </summary>
        string gPoIdDept;
        string gProjectId;
        string id_login;
        string gProjectActId;
        /// <summary>
        /// Holds the id_cerbook of the row last clicked in dgMain2; btnEdit and btnDelete use it as
        /// the only key for the row they change. ClearText2 does not reset it.
        /// </summary>
        string id_del_check;               //แก้ไข-ลบข้อมูล
        /// <summary>
        /// Set from the clicked detail row or certification and written back, formatted, into a
        /// money box; the Load handler resets it to 0.
        /// </summary>
        double MoneyEdit;                   //แก้ไขข้อมูล
        /// <summary>
        /// Shared by btnSave and btnEdit; each begins a new transaction on dbcon and commits or
        /// rolls it back before returning.
        /// </summary>
        SqlTransaction tr;

        DataTable dtpoFund = new DataTable();
        /// <summary>
        /// Its columns are added once in the constructor; show_panel_po only clears and refills
        /// rows, so the grid's column indexes 0 to 10 stay fixed.
        /// </summary>
        DataTable dtPanel_po = new DataTable();

        /// <summary>
        /// Shared SQL buffer. Each query method empties it with Remove(0, Length) before appending,
        /// so a method must finish with its own text before calling another that queries
        /// (search_detail_check calls ShowDataCerBook last for this reason).
        /// </summary>
        StringBuilder sb = new StringBuilder();

        public frmPrintBookCer_fund(string user_log, string Depart_id, string sPoIdDept, string sProjectId, string IdLogin, string sProjectActId)                                 
        {
            // Must run first, because the fields it creates are used by createDatatable_Po1's
            // later consumers and by the Load handler.
            InitializeComponent();
            user_login = user_log;
            depart_id = Depart_id;
            id_login = IdLogin;

            gPoIdDept = sPoIdDept;
            gProjectId = sProjectId;
            gProjectActId = sProjectActId;

            // Runs only here; adding the same column names a second time would throw
            // DuplicateNameException.
            createDatatable_Po1();
        }

        private void frmPrintBookCer_fund_Load(object sender, EventArgs e)
        {
            // Closing first means Open is never called on an already open connection, which would
            // throw InvalidOperationException.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            // Starts with no amount loaded; search_detail_check and dgMain2_CellClick set it
            // later.
            MoneyEdit = 0;
            
            // Fills the rule list before any set is loaded, so search_detail_check can select a
            // rule by value.
            ComboFact();

            // Both ids must be present to load a set at startup; otherwise the header stays empty
            // until the user picks a set through the panel.
            if (gPoIdDept != "" && gProjectId != "")
            {
                current_dg_po(gPoIdDept, gProjectId, gProjectActId);
            }
        }

        private void ComboFact()
        {
            sb.Remove(0, sb.Length);
            // The display text joins num_rule and detail with a space; for example num_rule "5"
            // and detail "abc" show as "5 abc", while id becomes the selected value.
            sb.Append(" SELECT id, num_rule+' '+detail AS ruleFund FROM tb_rule_fund");
            sb.Append(" ORDER BY id ASC");

            DataTable dtTmp = new DataTable();
            dtTmp = mData.SelectByDataTable(sb.ToString());

            // ValueMember and DisplayMember are set before DataSource, so the binding uses them as
            // soon as the data arrives.
            cboFact.ValueMember = "id";
            cboFact.DisplayMember = "ruleFund";
            cboFact.DataSource = dtTmp;

        }

        #region ใช้สำหรับการสร้างแถวการแสดงใน DataGrid
        //การเบิกเงินที่ 1
        private void createDatatable_Po1()
        {
            // The order of these columns defines the dr[0] to dr[10] indexes in show_panel_po and
            // the cells read in dgfund_po_CellDoubleClick: 0 is the set id, 8 the project id, 9
            // the activity id.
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
        #endregion

        #region //การเลือก Panel ชุดเบิก
        private void show_panel_po()
        {
            // Removes old rows only; the columns built in the constructor stay.
            dtPanel_po.Clear();
            // The designer places the hidden panel at x 1122; it is moved over the header area
            // before being shown.
            panelfund_po.Location = new Point(20, 53);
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
            // Limits the list to sets linked to the logged-in account, to type_po_id 18 and to the
            // listed status ids.
            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND po_main.type_po_id IN('18')");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))"); //กรองเฉพาะบางสถานะ
            // Matches by prefix: a year value Y matches every project_id that begins with Y.
            sb.Append(" AND (tb_account_project.project_id) LIKE @year + '%'");
            // The keyword filter is appended only when the box has text; the parameter is added
            // below in both cases and is simply unused when the SQL does not name it.
            if(txtKeyword.Text != "")
            {
                sb.Append(" AND (po_main.po_id_dept) LIKE '%' + @keyword + '%'");
            }

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@citizen_id", id_login ?? "");
            cmd.Parameters.AddWithValue("@year", Convert.ToString(cboYear.GetYearValue) ?? "");
            cmd.Parameters.AddWithValue("@keyword", txtKeyword.Text);
            SqlDataReader intReader = cmd.ExecuteReader();

            while (intReader.Read())
            {
                DataRow dr = dtPanel_po.NewRow();
                dr[0] = intReader["po_id_dept"].ToString();
                dr[1] = intReader["type_po_detail"].ToString();
                dr[2] = intReader["budget_sname"].ToString();
                dr[3] = intReader["project_name"].ToString();
                dr[4] = intReader["expenditure_name"].ToString();
                // money_po is formatted for display, for example 1234.5 becomes "1,234.50".
                double fSumBookMoney = Convert.ToDouble(intReader["money_po"]);         //จำนวนเงินตามใบเบิก
                dr[5] = fSumBookMoney.ToString("#,##0.00");
                dr[6] = intReader["po_date"].ToString();

                dr[7] = intReader["ref_budget"].ToString();
                dr[8] = intReader["project_id"].ToString();
                dr[9] = intReader["project_activities_id"].ToString();
                dr[10] = intReader["po_fund_id"].ToString();

                dtPanel_po.Rows.Add(dr);
            }

            // Binding generates the grid columns from dtPanel_po, so the indexes used below follow
            // the order in createDatatable_Po1.
            dgfund_po.DataSource = dtPanel_po;
            // Without MARS a connection allows one open reader, so it must be closed before the
            // next command runs on dbcon.
            intReader.Close();

            MyClass.MyStyle myStyle = new MyClass.MyStyle();
            myStyle.SetDataGridView(dgfund_po);

            // Hidden columns keep their values; dgfund_po_CellDoubleClick still reads column 9.
            dgfund_po.Columns[7].Visible = false;                           //ref_budget
            dgfund_po.Columns[9].Visible = false;                           //project_activities_id
            dgfund_po.Columns[10].Visible = false;                          //po_fund_id

            // Freezing column 0 keeps the set id in view while the wide rows scroll sideways.
            dgfund_po.Columns[0].Frozen = true;
            dgfund_po.Columns[0].Width = 120;
            dgfund_po.Columns[3].Width = 200;

            dgfund_po.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgfund_po.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgfund_po.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        #endregion

        #region ตัวควบคุม ส่วนการเลือกชุดการเบิก
        private void btnPanel_po_fund_Click(object sender, EventArgs e)
        {
            // Opens the search panel and lists sets for the current year and keyword.
            show_panel_po();
        }

        /// <summary>
        /// Lists the tb_detail_fund rows of the set whose keys are in lblPoIdDept and lblId_fund,
        /// so it must run after current_dg_po has written those labels.
        /// </summary>
        private void ShowData()
        {
            DataTable dtTmp = new DataTable();
            dtTmp.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtTmp.Columns.Add(new DataColumn("รายการ", typeof(string)));
            dtTmp.Columns.Add(new DataColumn("จำนวนเงิน", typeof(double)));
            dtTmp.Columns.Add(new DataColumn("po_fund_id", typeof(string)));
            // Column 4 carries id_detail_fund; dgMain_CellClick reads it from Cells[4].
            dtTmp.Columns.Add(new DataColumn("id_detail_fund", typeof(string)));

            double TotalMoney = 0;

            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_detail_fund.po_id_dept, tb_detail_fund.detail, tb_detail_fund.money_fact");
            sb.Append(", tb_detail_fund.po_fund_id,tb_detail_fund.id_detail_fund");
            sb.Append(" FROM tb_detail_fund ");
            sb.Append(" WHERE (tb_detail_fund.po_id_dept = @po_id_dept)"+ 
                " AND (tb_detail_fund.po_fund_id = @po_fund_id)");
            // Rows are listed in id_detail_fund order.
            sb.Append(" ORDER BY id_detail_fund");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            cmd.Parameters.AddWithValue("@po_fund_id", lblId_fund.Text);
            SqlDataReader rs = cmd.ExecuteReader();
            while (rs.Read())
            {
                DataRow dr = dtTmp.NewRow();
                dr[0] = rs["po_id_dept"].ToString();
                dr[1] = rs["detail"].ToString();
                // money_fact is formatted before storing, for example 250 becomes "250.00".
                double dSum = Convert.ToDouble(rs["money_fact"]);
                dr[2] = dSum.ToString("#,##0.00");
                dr[3] = rs["po_fund_id"].ToString();
                dr[4] = rs["id_detail_fund"].ToString();
                dtTmp.Rows.Add(dr);

                TotalMoney += dSum;
            }
            // Closed before binding so the connection is free for the next query.
            rs.Close();
   
            dgMain.DataSource = dtTmp;
            MyClass.MyStyle myStyle = new MyClass.MyStyle();
            myStyle.SetDataGridView(dgMain);

            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 550;
            dgMain.Columns[2].Width = 80;
            dgMain.Columns[3].Width = 80;

            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // po_fund_id and id_detail_fund are hidden but stay readable for the click handler.
            dgMain.Columns[3].Visible = false;
            dgMain.Columns[4].Visible = false;
            dgMain.Columns[0].Frozen = true;
      
            // Puts the cursor back to the default.
            this.Cursor = Cursors.Default;

        }
        #endregion

        #region แสดงข้อมูลในหน้าจอหลักส่วนชุดการเบิก
        /// <summary>
        /// Loads the header of one set identified by its department set id, project id and activity
        /// id, then lists its detail rows.
        /// </summary>
        private void current_dg_po(string PoIdDept, string ProjectId, string ProjectActId)
        {
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT DISTINCT po_main.po_id_dept,type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
                sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget,");
                sb.Append(" po_main.project_id,po_main.project_activities_id,po_fund_id,tb_project_activities.project_activities_name");
                sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
                sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
                sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
                sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
                sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
                sb.Append(" INNER JOIN tb_po_fund ON po_main.project_id = tb_po_fund.project_id");
                sb.Append(" AND po_main.po_id_dept = tb_po_fund.po_id_dept AND po_main.project_activities_id = tb_po_fund.project_activities_id");
                sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id");
                sb.Append(" AND po_main.project_id = tb_project_activities.ref_project_id");
                // All three keys must match; the extra join to tb_project_activities also requires
                // the activity to belong to the same project.
                sb.Append(" WHERE po_main.po_id_dept = @po_id_dept AND po_main.project_id = @project_id");
                sb.Append(" AND po_main.project_activities_id = @project_activities_id");

                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                // A null argument is sent as an empty string, which matches no rows.
                da.SelectCommand.Parameters.AddWithValue("@po_id_dept", PoIdDept ?? "");
                da.SelectCommand.Parameters.AddWithValue("@project_id", ProjectId ?? "");
                da.SelectCommand.Parameters.AddWithValue("@project_activities_id", ProjectActId ?? "");
                da.Fill(dt);

                // When nothing matches, the labels, grids and panel stay as they were and no
                // message is shown.
                if (dt.Rows.Count > 0)
                {
                    // The labels are written before ShowData because ShowData reads lblPoIdDept
                    // and lblId_fund as its query keys.
                    lblPoIdDept.Text = PoIdDept;
                    lblJorney_project_name.Text = dt.Rows[0]["project_name"].ToString();
                    lblJorney_expen.Text = dt.Rows[0]["expenditure_name"].ToString();
                    lblJorney_type_po.Text = dt.Rows[0]["type_po_detail"].ToString();
                    // money_po is parsed through its string form and shown formatted, for example
                    // 1500 becomes "1,500.00".
                    double SumMoneyPo = Convert.ToDouble(dt.Rows[0]["money_po"].ToString());
                    lblmoney_po.Text = SumMoneyPo.ToString("#,##0.00");
                    lblbudget_jorney.Text = dt.Rows[0]["ref_budget"].ToString();
                    lblProject_Id.Text = dt.Rows[0]["project_id"].ToString();
                    lblProject_act_id.Text = dt.Rows[0]["project_activities_id"].ToString();
                    lblProject_act_name.Text = dt.Rows[0]["project_activities_name"].ToString();
                    lblId_fund.Text = dt.Rows[0]["po_fund_id"].ToString();

                    dtpoFund.Clear();
                    // Resets the detail fields and buttons to insert mode before the grid is
                    // refilled.
                    ClearData();
                    ShowData();
                    // Hides the search panel only after a set has loaded.
                    panelfund_po.Visible = false;
                    txtList.Focus();
                }
            }
            catch
            {
                // Any exception in the query or the label filling ends here with the same message.
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        //เคลียข้อมูลในการบันทึกรายละเอียด
        private void ClearData()
        {
            // Empties the detail fields and sets the buttons for a new entry: only btnSave is
            // enabled.
            dgMain.ClearSelection();
            txtList.Text = "";
            txtMoney_fund.Text = "";

            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancle.Enabled = false;
        }
        //แสดงรายละเอียดรายการเมื่อคลิกเลือก
        private void search_detail_check(string id_del)
        {
            // Loads one tb_detail_fund row by id into the upper fields and then lists its
            // certifications.
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT tb_detail_fund.po_id_dept, tb_detail_fund.detail, tb_detail_fund.money_fact");
            sb.Append(", tb_detail_fund.po_fund_id,tb_detail_fund.id_detail_fund,tb_detail_fund.ref_num_rule,");
            sb.Append(" tb_rule_fund.num_rule+tb_rule_fund.detail AS detail_rule");
            // The outer join keeps the detail row when ref_num_rule has no matching rule;
            // detail_rule is then DBNull and ToString gives an empty string.
            sb.Append(" FROM tb_detail_fund LEFT OUTER JOIN");
            sb.Append(" tb_rule_fund ON tb_detail_fund.ref_num_rule = tb_rule_fund.id");
            sb.Append(" WHERE (tb_detail_fund.id_detail_fund = @id_detail_fund)");
            DataTable dtTmp = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@id_detail_fund", id_del ?? "");
            da.Fill(dtTmp);

            // Rows[0] throws when no row matches; the exception reaches dgMain_CellClick's catch.
            txtList.Text = dtTmp.Rows[0]["detail"].ToString();
            // The amount comes from cell 2 of the clicked grid row, not from the query result.
            MoneyEdit = Convert.ToDouble(dgMain.CurrentRow.Cells[2].Value.ToString());
            txtMoney_fund.Text = MoneyEdit.ToString("#,##0.00");
            // Selects the rule by value first, then overwrites the shown text with the joined rule
            // text from the query.
            cboFact.SelectedValue = dtTmp.Rows[0]["ref_num_rule"].ToString();
            cboFact.Text = dtTmp.Rows[0]["detail_rule"].ToString();
            // Must be set before ShowDataCerBook, which filters on it; btnSave also writes it as
            // id_detail_fund.
            lblId_detail_fund.Text = dtTmp.Rows[0]["id_detail_fund"].ToString();

            ShowDataCerBook();

            // Insert mode for certifications: Save and Cancel are enabled, Edit and Delete are
            // not.
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancle.Enabled = true;
        }

        #region แสดงจำนวนเงินตามรายการ
        private void ClearText2()
        {
            // Empties the certification fields; only btnSave is changed here, so the other buttons
            // keep whatever state they had.
            dgMain2.ClearSelection();
            txtDetail_book.Text = "";
            txtForpay.Text = "";
            txtLocation.Text = "";
            mskDate_start.Text = "";
            mskDate_stop.Text = "";
            txtNum_book.Text = "";

            txtMoneyBook.Text = "";
            btnSave.Enabled = true;
            
        }
        #endregion

        /// <summary>
        /// Lists the tb_cerbook_fund rows whose po_id_dept and id_detail_fund match lblPoIdDept and
        /// lblId_detail_fund.
        /// </summary>
        private void ShowDataCerBook()
        {
            DataTable dtTmp = new DataTable();
            dtTmp.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtTmp.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dtTmp.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
            dtTmp.Columns.Add(new DataColumn("จำนวนเงิน", typeof(double)));

            dtTmp.Columns.Add(new DataColumn("id_detail_fund", typeof(string)));
            // Column 5 carries id_cerbook; dgMain2_CellClick reads it from Cells[5].
            dtTmp.Columns.Add(new DataColumn("id_cerbook", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append(" SELECT tb_cerbook_fund.po_id_dept,tb_cerbook_fund.project_id,tb_cerbook_fund.detail_bookcer");
            sb.Append(",tb_cerbook_fund.id_detail_fund,tb_cerbook_fund.money_bookcer,tb_cerbook_fund.id_cerbook");
            sb.Append(" FROM tb_cerbook_fund ");
            sb.Append(" WHERE (tb_cerbook_fund.po_id_dept = @po_id_dept) AND (tb_cerbook_fund.id_detail_fund = @id_detail_fund)");
            sb.Append(" ORDER BY id_detail_fund");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            cmd.Parameters.AddWithValue("@id_detail_fund", lblId_detail_fund.Text);
            SqlDataReader rs = cmd.ExecuteReader();
            while (rs.Read())
            {
                DataRow dr = dtTmp.NewRow();
                dr[0] = rs["po_id_dept"].ToString();
                dr[1] = rs["project_id"].ToString();
                dr[2] = rs["detail_bookcer"].ToString();
                // money_bookcer is formatted, for example 99.5 becomes "99.50".
                double dSum = Convert.ToDouble(rs["money_bookcer"]);
                dr[3] = dSum.ToString("#,##0.00");
                dr[4] = rs["id_detail_fund"].ToString();
                dr[5] = rs["id_cerbook"].ToString();

                dtTmp.Rows.Add(dr);
            }
            // Closed before binding so the connection is free for the next query.
            rs.Close();

            dgMain2.DataSource = dtTmp;
            MyClass.MyStyle myStyle = new MyClass.MyStyle();
            myStyle.SetDataGridView(dgMain2);

            dgMain2.Columns[0].Width = 80;
            dgMain2.Columns[1].Width = 80;
            dgMain2.Columns[2].Width = 80;
            dgMain2.Columns[3].Width = 380;

            dgMain2.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // id_detail_fund and id_cerbook are hidden but stay readable for the click handler.
            dgMain2.Columns[4].Visible = false;
            dgMain2.Columns[5].Visible = false;
            dgMain2.Columns[0].Frozen = true;

            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // txtList and txtMoney_fund are read-only and are filled only by search_detail_check,
            // so this check also requires that a detail row has been clicked.
            if (lblPoIdDept.Text == "" || txtList.Text == "" || txtMoney_fund.Text == "" || txtMoneyBook.Text == "" || txtDetail_book.Text == "" || txtNum_book.Text == "")  
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if(txtForpay.Text == "" || mskDate_stop.Text == "" || mskDate_start.Text == "" || txtLocation.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // The transaction is begun before the try, and each later outcome either commits
                // or rolls it back.
                tr = conn.dbcon.BeginTransaction();
                try
                {

                int inserted = 0;
                sb.Remove(0, sb.Length);
                // id_cerbook is not supplied; the insert lists only these ten columns.
                sb.Append(" INSERT INTO tb_cerbook_fund(po_id_dept,project_id,id_detail_fund,detail_bookcer,num_bookcer,note,date_start,date_stop,money_bookcer,location)");
                sb.Append(" VALUES(@po_id_dept,@project_id,@id_detail_fund,");
                sb.Append("@detail_bookcer, @num_bookcer, @note");
                sb.Append(" ,@date_start,  @date_stop,@money_bookcer,@location)");

                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = sb.ToString();
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Connection = conn.dbcon;
                cmd.Transaction = tr;
                cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                cmd.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                cmd.Parameters.AddWithValue("@id_detail_fund", lblId_detail_fund.Text);
                cmd.Parameters.AddWithValue("@detail_bookcer", txtDetail_book.Text);
                cmd.Parameters.AddWithValue("@num_bookcer", txtNum_book.Text);
                cmd.Parameters.AddWithValue("@note", txtForpay.Text);
                // Dates and money are sent as the text in the boxes; how they are stored depends
                // on the column types.
                cmd.Parameters.AddWithValue("@date_start", mskDate_start.Text);
                cmd.Parameters.AddWithValue("@date_stop", mskDate_stop.Text);
                cmd.Parameters.AddWithValue("@money_bookcer", txtMoneyBook.Text);
                cmd.Parameters.AddWithValue("@location", txtLocation.Text);

                inserted = cmd.ExecuteNonQuery();

                // Commits only when at least one row was inserted.
                if (inserted > 0)
                {
                    tr.Commit();
                    sb.Remove(0, sb.Length);
                    sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
                    MessageBox.Show(sb.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Clears the entry fields, then reloads dgMain2 for the detail id still held
                    // in lblId_detail_fund.
                    ClearText2();
                    ShowDataCerBook();
                }
                else
                {
                    tr.Rollback();
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                }
                catch (Exception Err)
                {
                    // Any failure in building or running the insert rolls the transaction back and
                    // shows the error text.
                    tr.Rollback();
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + Err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //เปิดหน้าส่วนเลือกชุดเบิก
        private void btnSearch_po_jorney_Click(object sender, EventArgs e)
        {
            // Runs the same search as the "..." button, using the current year and keyword.
            show_panel_po();
        }

        private void dgfund_po_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reads the set id, project id and activity id from cells 0, 8 and 9, as laid out
                // by createDatatable_Po1.
                String sPoIhDept = dgfund_po.CurrentRow.Cells[0].Value.ToString();
                String sProjectId = dgfund_po.CurrentRow.Cells[8].Value.ToString();
                String sProjectActId = dgfund_po.CurrentRow.Cells[9].Value.ToString();
                // On success current_dg_po also hides the panel.
                current_dg_po(sPoIhDept, sProjectId, sProjectActId);
            }
            catch
            {
                // A double-click with no current row throws here and shows this warning.
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnClose_fund_po_Click(object sender, EventArgs e)
        {
            // Hides the panel only; its rows stay until the next search.
            panelfund_po.Visible = false;
        }

        #region การเลือก Datagrid
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cells[4] is the hidden id_detail_fund column added by ShowData.
                string Id_del = dgMain.CurrentRow.Cells[4].Value.ToString();
                if (Id_del != "")
                {
                    // The detail row is loaded first, then ClearText2 empties the certification
                    // fields so a new certification can be entered for it.
                    search_detail_check(Id_del);
                    ClearText2();
                }
            }
            catch (Exception)
            {
                // Shown when there is no current row or search_detail_check finds no row.
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgMain2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The clicked certification is loaded into the fields below.
                id_del_check = dgMain2.CurrentRow.Cells[5].Value.ToString();

                // Fetches the full certification, including fields not shown in dgMain2.
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT tb_cerbook_fund.id_detail_fund,tb_cerbook_fund.detail_bookcer,tb_cerbook_fund.num_bookcer,tb_cerbook_fund.location");
                sb.Append(",tb_cerbook_fund.note,tb_cerbook_fund.date_start,tb_cerbook_fund.date_stop,tb_cerbook_fund.money_bookcer");
                sb.Append(" FROM tb_cerbook_fund ");
                sb.Append(" WHERE (tb_cerbook_fund.id_cerbook = @id_cerbook)");
                DataTable dtTmp2 = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                da.SelectCommand.Parameters.AddWithValue("@id_cerbook", id_del_check ?? "");
                da.Fill(dtTmp2);

                // Rows[0] throws when the id no longer exists; the catch below shows the message.
                txtDetail_book.Text = dtTmp2.Rows[0]["detail_bookcer"].ToString();
                // The amount is reformatted, for example 1234.5 becomes "1,234.50"; the
                // TextChanged handler of txtMoneyBook then parses that text.
                MoneyEdit = Convert.ToDouble(dtTmp2.Rows[0]["money_bookcer"].ToString());
                txtMoneyBook.Text = MoneyEdit.ToString("#,##0.00");
                txtForpay.Text = dtTmp2.Rows[0]["note"].ToString();
                txtLocation.Text = dtTmp2.Rows[0]["location"].ToString();
                mskDate_stop.Text = dtTmp2.Rows[0]["date_stop"].ToString();
                mskDate_start.Text = dtTmp2.Rows[0]["date_start"].ToString();
                txtNum_book.Text = dtTmp2.Rows[0]["num_bookcer"].ToString();

                // Edit mode: Save is disabled so the loaded values are not inserted as a new row.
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
        #endregion

        /// <summary>
        /// Updates the certification last clicked in dgMain2 with the values in the fields.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Uses the same two-stage required-field checks as btnSave.
            if (lblPoIdDept.Text == "" || txtList.Text == "" || txtMoney_fund.Text == "" || txtMoneyBook.Text == ""
                || txtDetail_book.Text == "" || txtNum_book.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtForpay.Text == "" || mskDate_stop.Text == "" || mskDate_start.Text == "" || txtLocation.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // Here the transaction is begun inside the try.
                    tr = conn.dbcon.BeginTransaction();
                    int iUpdate = 0;

                    sb.Remove(0, sb.Length);
                    sb.Append("UPDATE tb_cerbook_fund SET");
                    sb.Append(" detail_bookcer = @detail_bookcer,num_bookcer = @num_bookcer,note = @note");
                    sb.Append(", date_start = @date_start,date_stop = @date_stop,money_bookcer = @money_bookcer");
                    sb.Append(",location = @location");
                    // id_del_check holds the id of the certification clicked in dgMain2.
                    sb.Append(" WHERE id_cerbook = @id_cerbook");

                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Connection = conn.dbcon;
                    cmd.Transaction = tr;
                    cmd.Parameters.AddWithValue("@detail_bookcer", txtDetail_book.Text);
                    cmd.Parameters.AddWithValue("@num_bookcer", txtNum_book.Text);
                    cmd.Parameters.AddWithValue("@note", txtForpay.Text);
                    cmd.Parameters.AddWithValue("@date_start", mskDate_start.Text);
                    cmd.Parameters.AddWithValue("@date_stop", mskDate_stop.Text);
                    cmd.Parameters.AddWithValue("@money_bookcer", txtMoneyBook.Text);
                    cmd.Parameters.AddWithValue("@location", txtLocation.Text);
                    // The key is the id stored by dgMain2_CellClick.
                    cmd.Parameters.AddWithValue("@id_cerbook", id_del_check ?? "");

                    iUpdate = cmd.ExecuteNonQuery();

                    // Every count that is not negative commits, including zero when no row has
                    // that id.
                    if (iUpdate >= 0)
                    {
                        tr.Commit();
                        // Clears the fields after the commit; dgMain2 is not reloaded here.
                        ClearText2();
                        MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception Err)
                {
                    // Any failure rolls back and shows the error text.
                    tr.Rollback();
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + Err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Checks only for an empty string.
            if (id_del_check == "")
            {
                MessageBox.Show("กรุณาเลือกข้อมูลที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // Like the update, this removes the clicked certification only. It runs
                    // outside a transaction, and the returned row count is not checked.
                    string sDelete = "DELETE FROM tb_cerbook_fund WHERE tb_cerbook_fund.id_cerbook = @id_cerbook";
                    SqlCommand cmd = new SqlCommand(sDelete, conn.dbcon);
                    cmd.Parameters.AddWithValue("@id_cerbook", id_del_check ?? "");
                    int result = cmd.ExecuteNonQuery();

                    // Reloads dgMain2 for the current detail id, then clears the fields.
                    ShowDataCerBook();
                    ClearText2();
                    MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    // Any failure shows a general message without the error text.
                    MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Empties the certification fields without touching the database.
            ClearText2();
        }

        #region ตัดข้อมูลรูปแบบตัวเลข
        /// <summary>
        /// Rejects text that double.Parse cannot read; an empty box is allowed.
        /// </summary>
        private void txtMoneyBook_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyBook.Text != "")
            {
                try
                {
                    // The default parse style accepts group separators, so formatted text such as
                    // "1,234.50" passes where the current culture uses a comma as the group
                    // separator.
                    double tmp = double.Parse(txtMoneyBook.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Removes the last character. Setting Text raises TextChanged again, so the
                    // check repeats until the text parses or is empty; for example "12a" becomes
                    // "12".
                    int istrlen = txtMoneyBook.Text.Length;
                    txtMoneyBook.Text = txtMoneyBook.Text.Substring(0, istrlen - 1);
                }
            }
        }
        /// <summary>
        /// The number of copies gets the same check, so decimal values are accepted here too.
        /// </summary>
        private void txtNum_book_TextChanged(object sender, EventArgs e)
        {
            if (txtNum_book.Text != "")
            {
                try
                {
                    double tmp = double.Parse(txtNum_book.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Removes the last character; the handler runs again on the shortened text.
                    int istrlen = txtNum_book.Text.Length;
                    txtNum_book.Text = txtNum_book.Text.Substring(0, istrlen - 1);
                }
            }
        }
        #endregion

        /// <summary>
        /// Opens the report form for the detail row, project and set currently shown in the labels.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The three label values are passed as they are; they are empty strings when nothing
            // has been loaded.
            frmReportBookCer_fund frm4 = new frmReportBookCer_fund(lblId_detail_fund.Text,lblProject_Id.Text, lblPoIdDept.Text);
            // The report opens inside the same MDI parent as this form.
            frm4.MdiParent = MdiParent;
            frm4.Show();
        }

    }
}
