/*
 * Drives a Windows form for entering the item lines of one disbursement set (po_id_dept within a
 * project) and checking them against the set's requested amount. The user picks a set from the
 * pnPo lookup, which fills the left labels through ShowLabel and then the line grid and totals
 * through ShowData. Items are chosen either by barcode in txtSubId, or through the pnGpsc lookup,
 * where a sub item search feeds a parent item grid. Lines are then inserted, updated or deleted in
 * po_detail_post, and a discount and tax pair is kept in tb_discount. Every read and write goes
 * through the one connection opened in the Load handler. Each write runs in its own transaction
 * held in the shared tr field and ends with ShowData, so labels, grid and the net total are always
 * rebuilt from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using finance_project.MyClass;
using finance_project.frmReport;

namespace finance_project
{
    public partial class frm_po_detail2 : Form
    {
        /// <summary>
        /// Used only by the two lookups that build their SQL text by concatenation; everything else
        /// runs parameterized commands on conn.
        /// </summary>
        MyClass.manageData mData = new manageData();
        /// <summary>
        /// Its connection is opened in the Load handler and stays open while the form lives;
        /// SelectReader, SelectTable and every BeginTransaction call rely on it being open.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Rows for the set lookup grid dgPo; its columns are fixed once in createDatatable_Po1 and
        /// it is cleared before each search.
        /// </summary>
        DataTable dtPanel_po = new DataTable();
        /// <summary>
        /// Line items of the selected set, filled from two queries by ShowData; column 11 holds
        /// id_order, the row key used for edit and delete.
        /// </summary>
        DataTable dtPo_detail = new DataTable();
        /// <summary>
        /// Two-column table behind the parent item grid dgPanel_pd_gpsc, shared by every
        /// ShowPanelGpsc call.
        /// </summary>
        DataTable dtgpsc = new DataTable();
        /// <summary>
        /// Rebuilt as a new table on every sub item search, so its columns are added again each
        /// time.
        /// </summary>
        DataTable dtSub_gpsc;
        /// <summary>
        /// Detail text of the sub item picked in dgSubGpsc, held until CurrentDgGpsc copies it into
        /// txtSubDetail1 and resets it to empty.
        /// </summary>
        string sub_gpsc = "";
        /// <summary>
        /// One builder shared by every query in the form; each user of it clears it with Remove
        /// first, so a query's text must be read with ToString before the next method reuses it.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        /// <summary>
        /// Project key of the selected set; it must be set before ShowLabel, because SelectPoById
        /// is built from it.
        /// </summary>
        string ProjectID = "";
        /// <summary>
        /// Filled by ShowLabel from the selected set and used as a key of the tb_discount row.
        /// </summary>
        string BudgetID = "";
        /// <summary>
        /// Key of the po_detail_post row loaded by dgMain_CellClick; ClearText empties it, so edit
        /// and delete act on no row until a grid row is clicked.
        /// </summary>
        string id_order = "";
        string user_login;
        string depart_id;
        string gPoIdDept;
        string gProjectID;
        string id_login;
        /// <summary>
        /// Set by ShowLabel; "1" routes the parent item lookups to gpsc_hire, any other non-empty
        /// value to gpsc_durable, and empty means no set is chosen yet.
        /// </summary>
        string TypeGpsc;
        /// <summary>
        /// Stored total of the line being edited, subtracted from the net total during the edit
        /// budget check so the old value is not counted twice.
        /// </summary>
        double MoneyEdit;
        /// <summary>
        /// Shared by all five write handlers; each begins a transaction on conn, runs one command,
        /// then commits or rolls back before the handler returns.
        /// </summary>
        SqlTransaction tr;

        /// <summary>
        /// The three table schemas are built here, so the later fill methods can only add rows; the
        /// arguments are stored for the Load handler and for the lookup and print calls.
        /// </summary>
        public frm_po_detail2(string user_log,string Depart_id,string sPoIdDept,string sProjectId,string sIdLogin)
        {
            InitializeComponent();
            createDatatable_Po1();
            createDatatable_pd();
            createData_head_panel_gpsc();

            user_login = user_log;
            depart_id = Depart_id;
            gPoIdDept = sPoIdDept;
            gProjectID = sProjectId;
            id_login = sIdLogin;
        }

        private void frm_po_detail_Load(object sender, EventArgs e)
        {
            // Closing first and then opening means the connection is always newly opened when the
            // form loads, whatever state it was left in.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            lbltotal_money_pd.Text = "";
            lblDiscount.Text = "";
            lblTax.Text = "";
            lblTotalMoney.Text = "";
            // Starts with no line under edit, so a later edit check subtracts nothing until a row
            // is clicked.
            MoneyEdit = 0;

            ProjectID = "";
            BudgetID = "";
            id_order = "";
            TypeGpsc = "";

            // When the caller passed both a set id and a project id, the set is loaded at once;
            // ProjectID is assigned before ShowLabel because SelectPoById reads it.
            if (gPoIdDept != "" && gProjectID != "")
            {
                ProjectID = gProjectID;
                ShowLabel(gPoIdDept);
                ShowData();
            }            
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Column order matters: dgPo_CellDoubleClick reads the set id from index 0 and the project
        /// id from index 8.
        /// </summary>
        private void createDatatable_Po1()
        {
            dtPanel_po.Columns.Add(new DataColumn("รหัสชุดเบิก(หน่วยงาน)", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
        }

        /// <summary>
        /// Opens the set lookup and fills it; the search button and the Enter key in txtKeyword
        /// call this handler again, so every search reloads the grid from the database.
        /// </summary>
        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            dtPanel_po.Clear();
            pnPo.Location = new Point(13, 61);
            pnPo.Visible = true;            
            txtKeyword.Focus();
            QueryPo query = new QueryPo();
            // The query is filtered by the login id, the year chosen in cboYear and the keyword
            // text, which is empty on the first opening.
            SqlDataReader reader = query.QueryPoForPD(id_login, cboYear.GetYearValue, txtKeyword.Text);

            while (reader.Read())
            {
                DataRow dr = dtPanel_po.NewRow();
                dr[0] = reader["po_id_dept"].ToString();
                dr[1] = reader["type_po_detail"].ToString();
                dr[2] = reader["budget_sname"].ToString();
                dr[3] = reader["project_name"].ToString();
                dr[4] = reader["expenditure_name"].ToString();

                // The amount is parsed and formatted with grouping and two decimals, for example
                // 125000 shows as 125,000.00; the grid column holds strings, so the value is
                // formatted here.
                double dMoney_po = Convert.ToDouble(reader["money_po"].ToString());
                dr[5] = dMoney_po.ToString("#,##0.00");
                dr[6] = reader["po_date"].ToString();
                dr[7] = reader["ref_budget"].ToString();
                dr[8] = reader["project_id"].ToString();

                dtPanel_po.Rows.Add(dr);
            }
            // The reader is closed before the grid is bound, since a SqlConnection allows only one
            // open reader at a time by default and later queries use the same connection.
            reader.Close();            
            dgPo.DataSource = dtPanel_po;

            MyClass.MyStyle myStyle = new MyClass.MyStyle();
            myStyle.SetDataGridView(dgPo);

            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Column 7 (the budget reference) is hidden, while column 8 (the project id) stays
            // visible and is read back on double click.
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[0].Frozen = true;
            dgPo.Columns[0].Width = 150;
            dgPo.Columns[1].Width = 100;
            dgPo.Columns[2].Width = 100;
            dgPo.Columns[3].Width = 200;
            dgPo.Columns[4].Width = 100;
            dgPo.Columns[5].Width = 80;
            dgPo.Columns[6].Width = 120;
            dgPo.Columns[8].Width = 120;
            this.Cursor = Cursors.Default;
        }

        private void btnClose_pn_po_Click(object sender, EventArgs e)
        {
            txtKeyword.Clear();
            pnPo.Visible = false;
        }

        private void btnSearch_po1_Click(object sender, EventArgs e)
        {
            // Runs a full search with the keyword and year now entered.
            btnShowPnPo_Click(sender, e);
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter searches; the arguments are null because the handler does not read them.
                btnShowPnPo_Click(null,null);
            }
            // Down arrow moves focus to the grid so a row can be picked with Enter.
            if (e.KeyCode == Keys.Down)
            {
                dgPo.Focus();
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape here works whichever control has focus; it
        /// hides both lookup panels and clears their keywords, but leaves the discount panel as it
        /// is.
        /// </summary>
        private void frm_po_detail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.txtKeyword.Clear();
                pnPo.Visible = false;

                txtKeyword_sub_gpsc.Clear();
                txtKeyword_gpsc_pd.Clear();
                pnGpsc.Visible = false;
                txtSubDetail1.Focus();
            }
        }

        /// <summary>
        /// Loads the chosen set. ProjectID is taken from column 8 before ShowLabel, which builds
        /// SelectPoById from it; with no current row the exception lands in the catch and shows the
        /// message.
        /// </summary>
        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string sPoIdDept = dgPo.CurrentRow.Cells[0].Value.ToString();
                ProjectID = dgPo.CurrentRow.Cells[8].Value.ToString();
                ShowLabel(sPoIdDept);
                ShowData();
            }
            catch
            {                
                MessageBox.Show("No Record!", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgPn_po_pd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the grid reuses the double click handler, which only reads
                // dgPo.CurrentRow and ignores its null arguments.
                this.dgPo_CellDoubleClick(null,null);                
            }
        }

        /// <summary>
        /// Fills the left-hand labels and the BudgetID and TypeGpsc fields from the selected set;
        /// these fields must be set before ShowData, SelectDiscount and btnShowPnGpsc_Click run.
        /// </summary>
        private void ShowLabel(string PoIdDept)
        {
            MyClass.SelectPoById pIdDept = new MyClass.SelectPoById(ProjectID, PoIdDept);
            this.lblPoIdDept.Text = pIdDept.PoIdDept;            
            lblProjectName.Text = pIdDept.ProjectName;
            lblExpenName.Text = pIdDept.ExpenditureName;
            lblTypePoName.Text = pIdDept.TypePoDetail;
            lblMoneyPo.Text = pIdDept.MoneyPo.ToString("#,##0.00");
            lblDatePo.Text = pIdDept.PoDate;
            lblBudgetName.Text = pIdDept.BudgetSname;
            BudgetID = pIdDept.BudgetId;
            TypeGpsc = pIdDept.TypeGpsc;

            // Entering a new set resets the entry fields and any line under edit.
            ClearText();
            pnPo.Visible = false;
        }

        /// <summary>
        /// Returns the entry area to add mode: no line selected, Save on, Edit, Delete and Cancel
        /// off, manual total off, and the cursor in the barcode box.
        /// </summary>
        private void ClearText()
        {            
            id_order = "";
            txtSubId.Clear();
            lblGpscID.Text = "";
            lblGpscName.Text = "";
            txtSubDetail1.Clear();
            txtSubDetail2.Clear();
            // Clearing txtAmount and txtMoney fires their TextChanged handlers, which call
            // SumTotal; the txtTotal.Clear after them leaves the total empty.
            txtAmount.Clear();
            txtMoney.Clear();
            txtTotal.Clear();

            rad1.Checked = false;
            rad2.Checked = false;
            rad3.Checked = false;

            this.txtTotal.Enabled = false;
            this.chkCal.Checked = false;
            this.btnSave.Enabled = true;
            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
            this.btnCancle.Enabled = false;            
            txtSubId.Focus();
        }

        /// <summary>
        /// Column order is read by position elsewhere: dgMain_CellClick takes index 1 to 7 and 11,
        /// and the index 11 column is hidden after binding.
        /// </summary>
        private void createDatatable_pd()
        {
            dtPo_detail.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("รหัสพัสดุ/ครุภัณฑ์", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("รายละเอียดพัสดุ/ครุภัณฑ์", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("คุณลักษณะเฉพาะ", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("จำนวน", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("ราคาต่อหน่วย", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("ราคารวม", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("วันที่แก้ไขล่าสุด", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("เวลาแก้ไขล่าสุด", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("แก้ไขโดย", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("ลำดับ", typeof(string)));
        }

        /// <summary>
        /// Rebuilds the line grid from two queries, lines whose gpsc_id matches gpsc_durable and
        /// lines that match gpsc_hire, both keyed by the set label and ProjectID. It sums their
        /// totals into one figure and then calls ShowDiscount, which works out the net amount.
        /// </summary>
        private void ShowData()
        {
            this.Cursor = Cursors.WaitCursor;
            dtPo_detail.Clear();
            // One running sum across both queries, so the label set after the second loop holds
            // the grand total.
            double dtotal_money = 0;

            //===================ส่วนแสดง พัสดุ/ครุภัณฑ์ ย่อย
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_detail_post.po_id_dept, po_detail_post.gpsc_id, gpsc_durable.GPSC_detail, po_detail_post.sub_detail1, po_detail_post.sub_detail2,");
            sb.Append(" po_detail_post.unit, po_detail_post.price_per_unit, po_detail_post.total_unit, po_detail_post.last_date, po_detail_post.last_time,");
            sb.Append(" po_detail_post.user_update, po_detail_post.id_order");
            sb.Append(" FROM po_detail_post INNER JOIN gpsc_durable ON po_detail_post.gpsc_id = gpsc_durable.GPSC");
            sb.Append(" WHERE po_detail_post.po_id_dept = @po_id_dept");
            sb.Append(" AND po_detail_post.ref_project_id = @ref_project_id");
            sb.Append(" ORDER BY po_detail_post.id_order ASC");

            // The set id comes from lblPoIdDept, so ShowLabel must already have filled it;
            // ProjectID falls back to empty rather than null.
            SqlDataReader reader = SelectReader(sb.ToString(),
                new SqlParameter("@po_id_dept", this.lblPoIdDept.Text),
                new SqlParameter("@ref_project_id", this.ProjectID ?? ""));
            while (reader.Read())
            {
                DataRow dr = dtPo_detail.NewRow();
                dr[0] = reader["po_id_dept"].ToString();
                dr[1] = reader["gpsc_id"].ToString();
                dr[2] = reader["GPSC_detail"].ToString();
                dr[3] = reader["sub_detail1"].ToString();
                dr[4] = reader["sub_detail2"].ToString();
                dr[5] = reader["unit"].ToString();
                // Each value is parsed and reformatted; for example a total_unit of 3751.5 is
                // added to the sum as 3751.5 and shown as 3,751.50.
                double dPrice = Convert.ToDouble(reader["price_per_unit"].ToString());
                dr[6] = dPrice.ToString("#,##0.00");
                double dtotal_unit = Convert.ToDouble(reader["total_unit"].ToString());
                dr[7] = dtotal_unit.ToString("#,##0.00");
                dr[8] = reader["last_date"].ToString();
                dr[9] = reader["last_time"].ToString();
                dr[10] = reader["user_update"].ToString();
                dr[11] = reader["id_order"].ToString();
                
                dtPo_detail.Rows.Add(dr);
                dtotal_money = dtotal_money + Convert.ToDouble(dtotal_unit);
            }
            // An empty set shows "0.00" here; with no rows the sum stays 0.
            if (dtotal_money != 0)
            {
                this.lbltotal_money_pd.Text = dtotal_money.ToString("#,##0.00");
            }
            else
            {
                this.lbltotal_money_pd.Text = "0.00";
            }
            // Must be closed before the second query, because only one reader can be open on this
            // connection.
            reader.Close();  
            dgMain.DataSource = dtPo_detail;
            // Hides id_order, which dgMain_CellClick still reads from the hidden cell.
            dgMain.Columns[11].Visible = false;

            //======================ส่วนแสดง พัสดุ/ครุภัณฑ์ หลัก
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_detail_post.po_id_dept, po_detail_post.gpsc_id, gpsc_hire.GPSC_detail, po_detail_post.sub_detail1, po_detail_post.sub_detail2,");
            sb.Append(" po_detail_post.unit, po_detail_post.price_per_unit, po_detail_post.total_unit, po_detail_post.last_date, po_detail_post.last_time,");
            sb.Append(" po_detail_post.user_update, po_detail_post.id_order");
            sb.Append(" FROM po_detail_post INNER JOIN gpsc_hire ON po_detail_post.gpsc_id = gpsc_hire.GPSC");
            sb.Append(" WHERE (po_detail_post.po_id_dept = @po_id_dept)");
            sb.Append(" AND (po_detail_post.ref_project_id = @ref_project_id)");
            sb.Append(" ORDER BY po_detail_post.id_order ASC");

            // Same parameters as the first query; its rows are added after the first query's rows,
            // so the grid lists durable-matched lines first, each group in id_order order.
            SqlDataReader reader1 = SelectReader(sb.ToString(),
                new SqlParameter("@po_id_dept", this.lblPoIdDept.Text),
                new SqlParameter("@ref_project_id", this.ProjectID ?? ""));
            while (reader1.Read())
            {
                DataRow dr = dtPo_detail.NewRow();
                dr[0] = reader1["po_id_dept"].ToString();
                dr[1] = reader1["gpsc_id"].ToString();
                dr[2] = reader1["GPSC_detail"].ToString();
                dr[3] = reader1["sub_detail1"].ToString();
                dr[4] = reader1["sub_detail2"].ToString();
                dr[5] = reader1["unit"].ToString();
                double dPrice = Convert.ToDouble(reader1["price_per_unit"].ToString());
                dr[6] = dPrice.ToString("#,##0.00");
                double dtotal_unit = Convert.ToDouble(reader1["total_unit"].ToString());
                dr[7] = dtotal_unit.ToString("#,##0.00");
                dr[8] = reader1["last_date"].ToString();
                dr[9] = reader1["last_time"].ToString();
                dr[10] = reader1["user_update"].ToString();
                dr[11] = reader1["id_order"].ToString();
                
                dtPo_detail.Rows.Add(dr);
                // Adds to the total carried over from the first loop.
                dtotal_money = dtotal_money + Convert.ToDouble(dtotal_unit);
            }
            if (dtotal_money != 0)
            {
                this.lbltotal_money_pd.Text = dtotal_money.ToString("#,##0.00");
            }
            else
            {
                this.lbltotal_money_pd.Text = "0.00";
            }
            reader1.Close();  
            dgMain.DataSource = dtPo_detail;

            MyClass.MyStyle myStyle = new MyClass.MyStyle();
            myStyle.SetDataGridView(dgMain);
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[11].Visible = false;
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[1].Frozen = true;
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[2].Width = 150;
            dgMain.Columns[3].Width = 150;
            dgMain.Columns[4].Width = 150;
            dgMain.Columns[5].Width = 50;
            dgMain.Columns[6].Width = 80;
            dgMain.Columns[7].Width = 80;
            
            // Passes the gross sum; ShowDiscount sets lblTotalMoney, which the add and edit checks
            // later parse back.
            ShowDiscount(dtotal_money);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs a parameterized query on the shared connection and returns an open reader; the
        /// caller must close it before the next command on this connection.
        /// </summary>
        private SqlDataReader SelectReader(string sql, params SqlParameter[] parameters)
        {
            SqlCommand cmd = new SqlCommand(sql, conn.dbcon);
            cmd.Parameters.AddRange(parameters);
            return cmd.ExecuteReader();
        }

        /// <summary>
        /// Fills and returns a detached table, so unlike SelectReader it leaves no reader open on
        /// the connection.
        /// </summary>
        private DataTable SelectTable(string sql, params SqlParameter[] parameters)
        {
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand(sql, conn.dbcon);
            cmd.Parameters.AddRange(parameters);
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Reads the discount and tax row for the current set, keyed by set id, BudgetID and
        /// ProjectID; an empty table means none has been saved.
        /// </summary>
        private DataTable SelectDiscount()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT discount, tax FROM tb_discount WHERE ref_po_id_dept = @ref_po_id_dept");
            sb.Append(" AND ref_budget_id = @ref_budget_id AND ref_project_id = @ref_project_id");
            return SelectTable(sb.ToString(),
                new SqlParameter("@ref_po_id_dept", this.lblPoIdDept.Text),
                new SqlParameter("@ref_budget_id", this.BudgetID ?? ""),
                new SqlParameter("@ref_project_id", this.ProjectID ?? ""));
        }

        /// <summary>
        /// Shows the stored discount and tax and sets lblTotalMoney to the net amount, which is the
        /// gross total minus the discount plus the tax.
        /// </summary>
        private void ShowDiscount(double total_money)
        {
            DataTable dt = new DataTable();
            dt = SelectDiscount();

            double discount = 0;
            double tax = 0;
            // Only the first row is used; a zero value is shown as "-" instead of 0.00, and with
            // no row both labels show "-" while discount and tax stay 0.
            if (dt.Rows.Count > 0)
            {
                discount = Convert.ToDouble(dt.Rows[0]["discount"]);
                lblDiscount.Text = discount.ToString("#,##0.00");

                tax = Convert.ToDouble(dt.Rows[0]["tax"]);
                lblTax.Text = tax.ToString("#,##0.00");

                if (discount == 0)
                {
                    lblDiscount.Text = "-";
                }

                if (tax == 0)
                {
                    lblTax.Text = "-";
                }
            }
            else
            {
                lblDiscount.Text = "-";
                lblTax.Text = "-";
            }

            double total_unit = (discount - tax);
            // Worked example: gross 10,000, discount 500, tax 700 gives 10,000 - 500 + 700 =
            // 10,200.00 in lblTotalMoney.
            double net_money = (total_money - discount);
            net_money = (net_money + tax);

            // This first assignment is always replaced by one of the two branches below.
            lblTotalMoney.Text = total_money.ToString("#,##0.00");
            // A net of zero is written as "0.00", so lblTotalMoney always holds a parseable number
            // for the add and edit checks.
            if (net_money != 0)
            {
                lblTotalMoney.Text = net_money.ToString("#,##0.00");
            }
            else
            {
                lblTotalMoney.Text = "0.00";
            }
        }

        /// <summary>
        /// Needs a set, since TypeGpsc is empty until ShowLabel runs. Otherwise the panel opens
        /// with a short preview of five parent items from the table chosen by TypeGpsc.
        /// </summary>
        private void btnShowPnGpsc_Click(object sender, EventArgs e)
        {
            if (TypeGpsc == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            txtKeyword_sub_gpsc.Clear();
            txtKeyword_gpsc_pd.Clear();
            pnGpsc.Location = new Point(312, 139);
            pnGpsc.Visible = true;
            sb.Remove(0, sb.Length);
            if (TypeGpsc == "1")
            {
                //เลือก ครุภัณฑ์หลัก
                sb.Append("SELECT TOP (5) GPSC, GPSC_detail FROM gpsc_hire");
            }
            else
            {
                //เลือก พัสดุ/ครุภัณฑ์ ย่อย
                sb.Append("SELECT TOP (5) GPSC, GPSC_detail FROM gpsc_durable");
            }
            ShowPanelGpsc(sb.ToString());
            txtKeyword_sub_gpsc.Focus();
        }

        private void txtGpsc_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                  btnShowPnGpsc_Click(null, null);
            }
        }

        //============================panel gpsc
        private void createData_head_panel_gpsc()
        {
            dtgpsc.Columns.Add(new DataColumn("หมายเลขวัสดุ/ครุภัณฑ์", typeof(string)));
            dtgpsc.Columns.Add(new DataColumn("รายละเอียดวัสดุ/ครุภัณฑ์", typeof(string)));
        }

        /// <summary>
        /// Runs a query that takes no parameters by passing an empty parameter array to the other
        /// overload.
        /// </summary>
        private void ShowPanelGpsc(string sql)
        {
            ShowPanelGpsc(sql, new SqlParameter[0]);
        }

        /// <summary>
        /// Refills the shared parent item table and grid from a query that must return GPSC and
        /// GPSC_detail columns.
        /// </summary>
        private void ShowPanelGpsc(string sql, params SqlParameter[] parameters)
        {
            dtgpsc.Clear();
            SqlDataReader reader = SelectReader(sql, parameters);

            while (reader.Read())
            {
                DataRow dr = dtgpsc.NewRow();
                dr[0] = reader["GPSC"].ToString();
                dr[1] = reader["GPSC_detail"].ToString();
                dtgpsc.Rows.Add(dr);
            }
            // Closed before the grid is styled, so the connection is free for the next query.
            reader.Close();
            dgPanel_pd_gpsc.DataSource = dtgpsc;
            MyClass.MyStyle myStyle = new MyClass.MyStyle();
            myStyle.SetDataGridView(dgPanel_pd_gpsc);
            dgPanel_pd_gpsc.Columns[0].Width = 120;
            dgPanel_pd_gpsc.Columns[1].Width = 230;
            dgPanel_pd_gpsc.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void btnSearch_sub_gpsc_Click(object sender, EventArgs e)
        {
            show_sub_gpsc();
        }

        private void txtKeyword_sub_gpsc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                show_sub_gpsc();
            }
        }

        /// <summary>
        /// Searches sub items by detail text and lists each with its parent item; the parent grid
        /// is emptied first, so a parent is picked only after a sub item is chosen.
        /// </summary>
        private void show_sub_gpsc()
        {
            if (this.txtKeyword_sub_gpsc.Text == "")
            {
                MessageBox.Show("กรุณากรอกคำที่ต้องการค้นหา", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtKeyword_sub_gpsc.Focus();
            }
            else
            {
                dtgpsc.Clear();
                dtSub_gpsc = new DataTable();
                dtSub_gpsc.Columns.Add(new DataColumn("รหัสพัสดุ/ครุภัณฑ์ย่อย", typeof(string)));
                dtSub_gpsc.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                dtSub_gpsc.Columns.Add(new DataColumn("ครุภัณฑ์หลัก", typeof(string)));
                dtSub_gpsc.Columns.Add(new DataColumn("รหัสครุภัณฑ์หลัก", typeof(string)));

                sb.Remove(0, sb.Length);
                sb.Append("SELECT gpsc_normeto.id_sub_gpsc, gpsc_normeto.sub_gpsc_detail, gpsc_durable.GPSC_detail, gpsc_durable.GPSC");
                sb.Append(" FROM gpsc_durable INNER JOIN gpsc_normeto ON gpsc_durable.GPSC = gpsc_normeto.ref_id_gpsc");
                // Doubling each single quote keeps the keyword inside the SQL string literal; for
                // example it's becomes it''s.
                sb.Append(" WHERE gpsc_normeto.sub_gpsc_detail LIKE '%" + this.txtKeyword_sub_gpsc.Text.Replace("'", "''") + "%'");

                SqlDataReader reader = mData.SelectByDataReader(sb.ToString());
                while (reader.Read())
                {
                    DataRow dr = dtSub_gpsc.NewRow();
                    dr[0] = reader["id_sub_gpsc"].ToString();
                    dr[1] = reader["sub_gpsc_detail"].ToString();
                    dr[2] = reader["GPSC_detail"].ToString();
                    dr[3] = reader["GPSC"].ToString();
                    dtSub_gpsc.Rows.Add(dr);
                }
                reader.Close();
                dgSubGpsc.DataSource = dtSub_gpsc;

                MyClass.MyStyle myStyle = new MyClass.MyStyle();
                myStyle.SetDataGridView(dgSubGpsc);

                dgSubGpsc.Columns[0].Width = 120;
                dgSubGpsc.Columns[1].Width = 120;
                dgSubGpsc.Columns[2].Width = 120;
                dgSubGpsc.Columns[3].Width = 120;
                dgSubGpsc.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgSubGpsc.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Focus goes to the results so Enter can pick a row through dgSub_gpsc_KeyDown.
                dgSubGpsc.Focus();
            }
        }

        private void btnClose_panel_gpsc_pd_Click(object sender, EventArgs e)
        {
            pnGpsc.Visible = false;
        }

        private void dgSub_gpsc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.CurrentSubGpsc();
        }

        /// <summary>
        /// Records the picked sub item's detail in sub_gpsc and loads its parent item, column 3,
        /// alone into the parent grid, where CurrentDgGpsc then picks it.
        /// </summary>
        private void CurrentSubGpsc()
        {
            if (dgSubGpsc.CurrentRow == null)
            {
                return;
            }
            // Cell 3 holds the parent item id (GPSC) and cell 1 the sub item detail, in the order
            // set by show_sub_gpsc.
            object objGPSC = dgSubGpsc.CurrentRow.Cells[3].Value.ToString();
            sub_gpsc = dgSubGpsc.CurrentRow.Cells[1].Value.ToString();
            if (objGPSC.ToString() != "")
            {
                string sql = "SELECT GPSC, GPSC_detail FROM gpsc_durable WHERE GPSC = @gpsc";
                dtgpsc.Clear();
                this.ShowPanelGpsc(sql, new SqlParameter("@gpsc", objGPSC.ToString()));
            }
        }

        private void btnSearch_gpsc_pd_Click(object sender, EventArgs e)
        {
            show_gpsc2();
        }

        private void txtKeyword_gpsc_pd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                show_gpsc2();
            }
        }

        /// <summary>
        /// Searches parent items in gpsc_hire when TypeGpsc is "1", otherwise in gpsc_durable,
        /// matching a detail substring or an exact id; an empty keyword does nothing.
        /// </summary>
        private void show_gpsc2()
        {
            if (this.txtKeyword_gpsc_pd.Text != "")
            {
                string keyword = this.txtKeyword_gpsc_pd.Text.Replace("'", "''");
                sb.Remove(0, sb.Length);
                if (TypeGpsc == "1")
                {
                    sb.Append("SELECT GPSC, GPSC_detail FROM gpsc_hire");
                    // The same escaped keyword is used for both conditions; for example "1234"
                    // matches GPSC equal to 1234 or any detail containing 1234.
                    sb.Append(" WHERE GPSC_detail LIKE '%" + keyword + "%' OR GPSC='" + keyword + "'");
                }
                else
                {
                    sb.Append("SELECT GPSC, GPSC_detail FROM gpsc_durable");
                    sb.Append(" WHERE GPSC_detail LIKE '%" + keyword + "%' OR GPSC='" + keyword + "'");
                }
                this.ShowPanelGpsc(sb.ToString());
                if (dtgpsc.Rows.Count > 0)
                {
                    dgPanel_pd_gpsc.Focus();
                }
            }
        }

        private void dgPanel_pd_gpsc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.CurrentDgGpsc();
        }

        /// <summary>
        /// Copies the chosen parent item into the entry area. txtSubDetail1 gets the remembered sub
        /// item detail if one was picked, else the parent's own detail; sub_gpsc is then reset so
        /// it is used only once.
        /// </summary>
        private void CurrentDgGpsc()
        {
            try
            {
                // With no current row this throws, and the catch shows the message.
                object objGpsc_id = dgPanel_pd_gpsc.CurrentRow.Cells[0].Value;
                if (objGpsc_id.ToString() != "")
                {
                    lblGpscID.Text = objGpsc_id.ToString();
                    lblGpscName.Text = dgPanel_pd_gpsc.CurrentRow.Cells[1].Value.ToString();

                    if (sub_gpsc != "")
                    {
                        txtSubDetail1.Text = sub_gpsc;
                    }
                    else
                    {
                        txtSubDetail1.Text = dgPanel_pd_gpsc.CurrentRow.Cells[1].Value.ToString();
                    }
                    sub_gpsc = "";
                    pnGpsc.Visible = false;
                    txtSubDetail1.Focus();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
        }

        /// <summary>
        /// Switches between the computed total and a total typed by hand; only when checked do the
        /// add and edit handlers read txtTotal as the line total.
        /// </summary>
        private void chkCal_Click(object sender, EventArgs e)
        {
            if (this.chkCal.Checked)
            {
                txtTotal.Enabled = true;
                txtTotal.Focus();
            }
            else
            {
                txtTotal.Enabled = false;               
            }
        }

        /// <summary>
        /// Inserts a new line after three checks: required fields, the requested amount, and a
        /// price source. The new line total plus the current net in lblTotalMoney may not exceed
        /// lblMoneyPo.
        /// </summary>
        private void btnAdd_gpsc_pd_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "" || lblGpscID.Text == "" || txtSubDetail1.Text == "" || txtAmount.Text == "" || txtMoney.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบก่อนคลิกปุ่มบันทึก", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            // Both labels are parsed from their "#,##0.00" text.
            double dMoney_po = Convert.ToDouble(lblMoneyPo.Text);
            double dcontrol_money_po = Convert.ToDouble(lblTotalMoney.Text);
            double dtotal = 0;

            if (chkCal.Checked)
            {
                if (txtTotal.Text=="")
                {
                    MessageBox.Show("กรุณาระบุราคารวม", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTotal.Focus();
                    return;
                }

                dtotal = Convert.ToDouble(txtTotal.Text);
                // Example: requested 50,000.00 and net so far 45,000.00; a hand total of 6,000
                // gives 51,000 > 50,000, so the line is refused.
                if ((dcontrol_money_po + dtotal) > dMoney_po)
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                // Example: amount 3 and unit price 2,000 give 6,000, checked the same way against
                // the requested amount.
                dtotal = Convert.ToDouble(txtAmount.Text) * Convert.ToDouble(txtMoney.Text);

                if ((dcontrol_money_po + dtotal) > dMoney_po)
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // One of the three price source options must be chosen; its number 1, 2 or 3 is stored
            // in type_price.
            if (!rad1.Checked && !rad2.Checked && !rad3.Checked)
            {
                MessageBox.Show("กรุณาเลือกรูปแบบราคาที่สืบทราบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Validation happens before the confirmation, so a refused entry never opens a
            // transaction.
            if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    int itype = 0;
                    if (rad1.Checked)
                    {
                        itype = 1;
                    }
                    if (rad2.Checked)
                    {
                        itype = 2;
                    }
                    if (rad3.Checked)
                    {
                        itype = 3;
                    }
           

                    CurrentDate date = new CurrentDate();
                    sb.Remove(0, sb.Length);
                    sb.Append("INSERT INTO po_detail_post(po_id_dept, ref_project_id, ref_budget_id, gpsc_id, sub_detail1");
                    sb.Append(", sub_detail2, unit, price_per_unit, total_unit, last_date, last_time, user_update, ref_unit_id");
                    sb.Append(", po_mid_last, ref_project_id_last, price_last, type_price)");
                    sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                    sb.Append(", @gpsc_id, @sub_detail1, @sub_detail2");
                    sb.Append(", @unit, @price_per_unit, @total_unit");
                    sb.Append(", @last_date, @last_time, @user_update, @ref_unit_id");
                    // po_mid_last and ref_project_id_last are written as empty strings.
                    sb.Append(", '', '', @price_last, @type_price)");
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                    cmd.Parameters.AddWithValue("@ref_project_id", ProjectID ?? "");
                    cmd.Parameters.AddWithValue("@ref_budget_id", BudgetID ?? "");
                    cmd.Parameters.AddWithValue("@gpsc_id", lblGpscID.Text);
                    cmd.Parameters.AddWithValue("@sub_detail1", txtSubDetail1.Text);
                    cmd.Parameters.AddWithValue("@sub_detail2", txtSubDetail2.Text);
                    // unit and price_per_unit are stored as the raw text of the boxes, while
                    // total_unit is the checked dtotal, which is the hand total when chkCal is on.
                    cmd.Parameters.AddWithValue("@unit", txtAmount.Text);
                    cmd.Parameters.AddWithValue("@price_per_unit", txtMoney.Text);
                    cmd.Parameters.AddWithValue("@total_unit", dtotal.ToString());
                    cmd.Parameters.AddWithValue("@last_date", date.ShortDate ?? "");
                    cmd.Parameters.AddWithValue("@last_time", date.ShortTime ?? "");
                    cmd.Parameters.AddWithValue("@user_update", user_login ?? "");
                    cmd.Parameters.AddWithValue("@ref_unit_id", cboUnit.GetUnitValue ?? "");
                    cmd.Parameters.AddWithValue("@price_last", txtPriceLast.Text);
                    cmd.Parameters.AddWithValue("@type_price", itype);
                    cmd.Connection = conn.dbcon;
                    cmd.Transaction = tr;
                    int intIns = cmd.ExecuteNonQuery();
                    // Zero affected rows is treated as failure and rolled back.
                    if (intIns == 0)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        tr.Commit();
                        MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // ShowData runs first so the grid and net total show the new line, then
                        // ClearText returns to add mode.
                        ShowData();
                        ClearText();
                    }
                }
                catch (Exception ex)
                {
                    // Any error during the insert or commit rolls back the shared transaction.
                    tr.Rollback();
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Loads a clicked line into the entry area and switches to edit mode. ClearText runs first
        /// so stale values and id_order are gone before the row's cells are copied.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ClearText();
                lblGpscID.Text = dgMain.CurrentRow.Cells[1].Value.ToString();
                lblGpscName.Text = dgMain.CurrentRow.Cells[2].Value.ToString();
                txtSubDetail1.Text = dgMain.CurrentRow.Cells[3].Value.ToString();
                txtSubDetail2.Text = dgMain.CurrentRow.Cells[4].Value.ToString();
                txtAmount.Text = dgMain.CurrentRow.Cells[5].Value.ToString();

                double dPrice = Convert.ToDouble(dgMain.CurrentRow.Cells[6].Value.ToString());
                // Setting txtMoney fires its TextChanged handler and SumTotal, which overwrites
                // txtTotal; the stored total is assigned after it, so it is what remains.
                // "#,###.##" gives 1500 as "1,500" and 0 as an empty string.
                txtMoney.Text = dPrice.ToString("#,###.##");

                // Kept so btnEdit_pd_Click can take this line's old total out of the net before
                // adding the new one.
                MoneyEdit = Convert.ToDouble(dgMain.CurrentRow.Cells[7].Value.ToString());
                txtTotal.Text = MoneyEdit.ToString("#,###.##");
                id_order = dgMain.CurrentRow.Cells[11].Value.ToString();


                //=======price last
                txtPriceLast.Text = "";
                sb.Remove(0, sb.Length);
                sb.Append("SELECT price_last, type_price FROM po_detail_post");
                sb.Append(" WHERE id_order = @id_order");
                DataTable dtpricelast = new DataTable();
                // Reads the stored price source and last price for this line by its id_order.
                dtpricelast = SelectTable(sb.ToString(), new SqlParameter("@id_order", id_order ?? ""));
                if (dtpricelast.Rows.Count > 0)
                {
                    // An empty type_price leaves all three options unchecked; values other than 1
                    // to 3 also check none.
                    if (dtpricelast.Rows[0]["type_price"].ToString() != "")
                    {
                        int iType_price = Convert.ToInt32(dtpricelast.Rows[0]["type_price"].ToString());
                        if (iType_price == 1)
                        {
                            rad1.Checked = true;
                        }
                        if (iType_price == 2)
                        {
                            rad2.Checked = true;
                        }
                        if (iType_price == 3)
                        {
                            rad3.Checked = true;
                        }

                    }
                    if (dtpricelast.Rows[0]["price_last"].ToString() != "")
                    {
                        txtPriceLast.Text = Convert.ToDouble(dtpricelast.Rows[0]["price_last"].ToString()).ToString("#,##0.00");
                    }
                }

                sb.Remove(0, sb.Length);
                sb.Append("SELECT po_detail_post.ref_unit_id, tb_unit.name_unit");
                sb.Append(" FROM po_detail_post, tb_unit");
                sb.Append(" WHERE po_detail_post.ref_unit_id = tb_unit.id_unit");
                sb.Append(" AND po_detail_post.id_order = @id_order");
                DataTable dt = new DataTable();
                // Looks up the unit id and name for this line; when no unit matches, cboUnit keeps
                // its current value.
                dt = SelectTable(sb.ToString(), new SqlParameter("@id_order", dgMain.CurrentRow.Cells[11].Value.ToString()));
                if (dt.Rows.Count > 0)
                {
                    cboUnit.SetUnit(dt.Rows[0]["ref_unit_id"].ToString(), dt.Rows[0]["name_unit"].ToString());
                }
                // Only after a row is loaded do Edit, Delete and Cancel work, since they all act
                // on id_order.
                btnDelete.Enabled = true;
                btnEdit.Enabled = true;
                btnCancle.Enabled = true;
                btnSave.Enabled = false;                
            }
            catch
            {
                // Any failure while loading, for example no current row, ends here, and the
                // buttons stay as ClearText left them.
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Updates the loaded line, after checking that the net without this line's old total, plus
        /// the new total, stays within the requested amount.
        /// </summary>
        private void btnEdit_pd_Click(object sender, EventArgs e)
        {
            if (txtSubDetail1.Text == "" || txtAmount.Text == "" || txtMoney.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบก่อนคลิกปุ่มบันทึก", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Always the computed product; it is used only when chkCal is off.
            double dtotal = (Convert.ToDouble(txtAmount.Text) * Convert.ToDouble(txtMoney.Text));

            #region dบันทึกข้อมูล
            if (chkCal.Checked)
            {
                if (txtTotal.Text == "")
                {
                    MessageBox.Show("กรุณาระบุราคารวม", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTotal.Focus();
                    return;
                }
                double dcontrol_money_po = Convert.ToDouble(lblTotalMoney.Text);
                double dMoney_po = Convert.ToDouble(lblMoneyPo.Text);
                // Example: net 45,000 including this line's 6,000, new total 8,000 gives 45,000 -
                // 6,000 + 8,000 = 47,000, allowed if the request is 50,000.
                dcontrol_money_po = dcontrol_money_po - MoneyEdit;
                double dtotal_money = dcontrol_money_po + Convert.ToDouble(txtTotal.Text);
                if (dtotal_money > dMoney_po)
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                double dcontrol_money_po = Convert.ToDouble(lblTotalMoney.Text);
                double dMoney_po = Convert.ToDouble(lblMoneyPo.Text);
                dcontrol_money_po = dcontrol_money_po - MoneyEdit;
                double dtotal_money = dcontrol_money_po + dtotal;
                if (dtotal_money > dMoney_po)
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            #endregion

            if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    // With no price source option checked, type_price is stored as 0.
                    int itype = 0;
                    if (rad1.Checked)
                    {
                        itype = 1;
                    }
                    if (rad2.Checked)
                    {
                        itype = 2;
                    }
                    if (rad3.Checked)
                    {
                        itype = 3;
                    }

                    CurrentDate date = new CurrentDate();
                    sb.Remove(0, sb.Length);
                    sb.Append("UPDATE po_detail_post SET gpsc_id = @gpsc_id, sub_detail1 = @sub_detail1");
                    sb.Append(", sub_detail2 = @sub_detail2, unit = @unit");
                    sb.Append(", price_per_unit = @price_per_unit, ref_unit_id = @ref_unit_id");
                    sb.Append(", po_mid_last = '', ref_project_id_last = '', price_last = @price_last");
                    sb.Append(", last_date = @last_date, last_time = @last_time");
                    sb.Append(", user_update = @user_update");
                    sb.Append(", total_unit = @total_unit");
                    sb.Append(", type_price = @type_price");
                    
                    // The row is matched only by id_order, which dgMain_CellClick set; the set,
                    // project and budget columns are not changed.
                    sb.Append(" WHERE id_order = @id_order");
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@gpsc_id", lblGpscID.Text);
                    cmd.Parameters.AddWithValue("@sub_detail1", txtSubDetail1.Text);
                    cmd.Parameters.AddWithValue("@sub_detail2", txtSubDetail2.Text);
                    cmd.Parameters.AddWithValue("@unit", txtAmount.Text);
                    cmd.Parameters.AddWithValue("@price_per_unit", txtMoney.Text);
                    cmd.Parameters.AddWithValue("@ref_unit_id", cboUnit.GetUnitValue ?? "");
                    cmd.Parameters.AddWithValue("@price_last", txtPriceLast.Text);
                    cmd.Parameters.AddWithValue("@last_date", date.ShortDate ?? "");
                    cmd.Parameters.AddWithValue("@last_time", date.ShortTime ?? "");
                    cmd.Parameters.AddWithValue("@user_update", user_login ?? "");
                    // The stored total follows the same choice as the check above: the typed total
                    // when chkCal is on, otherwise amount times price.
                    if (chkCal.Checked)
                    {
                        cmd.Parameters.AddWithValue("@total_unit", txtTotal.Text);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@total_unit", dtotal.ToString());
                    }
                    cmd.Parameters.AddWithValue("@type_price", itype);
                    cmd.Parameters.AddWithValue("@id_order", id_order ?? "");
                    cmd.Connection = conn.dbcon;
                    cmd.Transaction = tr;
                    int intIns = cmd.ExecuteNonQuery();
                    if (intIns == 0)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        tr.Commit();
                        MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Resets the old total so a later edit check does not subtract it.
                        MoneyEdit = 0;
                        ShowData();
                        ClearText();
                    }
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Deletes the loaded line by id_order; the button is enabled only after a row click sets
        /// it, and an unmatched key affects no rows and is rolled back.
        /// </summary>
        private void btnDelete_pd_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("คุณต้องการลบข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("DELETE FROM po_detail_post WHERE id_order = @id_order");
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@id_order", id_order ?? "");
                    cmd.Connection = conn.dbcon;
                    cmd.Transaction = tr;
                    int intIns = cmd.ExecuteNonQuery();
                    if (intIns == 0)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        tr.Commit();
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ShowData();
                        ClearText();
                    }
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    MessageBox.Show("ไม่สามารถลบข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Leaves edit mode; ClearText already re-enables Save and the grid selection is dropped.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            ClearText();            
            dgMain.ClearSelection();
            btnSave.Enabled = true;
        }

        private void dgPanel_pd_gpsc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.CurrentDgGpsc();
            }            
        }

        /// <summary>
        /// Enter loads the parent of the chosen sub item and moves focus to the parent grid, so a
        /// second Enter there completes the pick.
        /// </summary>
        private void dgSub_gpsc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.CurrentSubGpsc();
                dgPanel_pd_gpsc.Focus();
            }
        }

        /// <summary>
        /// The Enter handlers below chain the entry order: detail, spec, amount, unit, unit price,
        /// then Save.
        /// </summary>
        private void txtSub_detail_pd1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSubDetail2.Focus();
            }
        }

        private void txtSub_detail_pd2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtAmount.Focus();
            }
            // Up arrow goes back to the barcode box with its text selected, so a new scan replaces
            // it.
            if (e.KeyCode == Keys.Up)
            {
                this.txtSubId.Focus();
                txtSubId.SelectAll();
            }
        }

        private void txtAmount_pd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cboUnit.Focus();
            }
        }

        private void txtMoney_pd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSave.Focus();
            }
        }

        /// <summary>
        /// Opens the discount panel pre-filled with any stored discount and tax, or blank when none
        /// is stored.
        /// </summary>
        private void btnDiscount_Click(object sender, EventArgs e)
        {
            this.txtDiscount.Clear();
            this.txtTax.Clear();

            DataTable dt = new DataTable();
            dt = SelectDiscount();
            if (dt.Rows.Count > 0)
            {
                double dDiscount = Convert.ToDouble(dt.Rows[0]["discount"]);
                this.txtDiscount.Text = dDiscount.ToString();

                double dTax = Convert.ToDouble(dt.Rows[0]["tax"]);
                this.txtTax.Text = dTax.ToString();
            }
            
            pnDiscount.Location = new Point(143, 257);
            pnDiscount.Visible = true;
            this.txtDiscount.Focus();
        }

        /// <summary>
        /// Saves discount and tax for the current set, inserting a tb_discount row when none exists
        /// and updating it otherwise; at least one of the two boxes must have text.
        /// </summary>
        private void btnSaveDiscount_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิกก่อน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtDiscount.Text == "" && txtTax.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูล", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DataTable dt = new DataTable();
                // The existing row check is done before the transaction begins, and it chooses
                // between INSERT and UPDATE.
                dt = SelectDiscount();

                tr = conn.dbcon.BeginTransaction();
                try
                {
                    sb.Remove(0,sb.Length);
                    if (dt.Rows.Count <= 0)
                    {
                        sb.Append("INSERT INTO tb_discount(ref_project_id, ref_budget_id, discount, tax, ref_po_id_dept)");
                        sb.Append(" VALUES(@ref_project_id, @ref_budget_id");
                        sb.Append(", @discount");
                        sb.Append(", @tax, @ref_po_id_dept)");
                    }
                    else
                    {
                        sb.Append("UPDATE tb_discount SET discount = @discount");
                        sb.Append(", tax = @tax");
                        sb.Append(" WHERE ref_po_id_dept = @ref_po_id_dept AND ref_budget_id = @ref_budget_id");
                        sb.Append(" AND ref_project_id = @ref_project_id");
                    }
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@ref_project_id", this.ProjectID ?? "");
                    cmd.Parameters.AddWithValue("@ref_budget_id", this.BudgetID ?? "");
                    // Both values are passed as the boxes' text; each box's TextChanged handler
                    // keeps it numeric or empty.
                    cmd.Parameters.AddWithValue("@discount", this.txtDiscount.Text);
                    cmd.Parameters.AddWithValue("@tax", this.txtTax.Text);
                    cmd.Parameters.AddWithValue("@ref_po_id_dept", this.lblPoIdDept.Text);
                    cmd.Connection = conn.dbcon;
                    cmd.Transaction = tr;
                    int intIns = cmd.ExecuteNonQuery();
                    if (intIns == 0)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        tr.Commit();
                        MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.pnDiscount.Visible = false;
                        // Refreshes the grid and recomputes lblTotalMoney with the new discount
                        // and tax.
                        this.ShowData();
                    }
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnClosePnDiscount_Click(object sender, EventArgs e)
        {
            this.pnDiscount.Visible = false;
            this.btnSave.Focus();
        }

        /// <summary>
        /// Removes the discount and tax row of the current set; afterwards ShowData shows both as
        /// "-" and the net equals the gross.
        /// </summary>
        private void btnDelDiscount_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิกก่อน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show("ต้องการลบข้อมูลส่วนลด/ภาษี ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("DELETE FROM tb_discount WHERE ref_po_id_dept = @ref_po_id_dept");
                    sb.Append(" AND ref_budget_id = @ref_budget_id");
                    sb.Append(" AND ref_project_id = @ref_project_id");
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@ref_po_id_dept", this.lblPoIdDept.Text);
                    cmd.Parameters.AddWithValue("@ref_budget_id", this.BudgetID ?? "");
                    cmd.Parameters.AddWithValue("@ref_project_id", this.ProjectID ?? "");
                    cmd.Connection = conn.dbcon;
                    cmd.Transaction = tr;
                    int intIns = cmd.ExecuteNonQuery();
                    // ExecuteNonQuery returns zero or more here, so the delete is committed and
                    // reported done even when no row matched.
                    if (intIns < 0)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        tr.Commit();
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.ShowData();
                    }
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    MessageBox.Show("ไม่สามารถลบข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Keeps the amount numeric. When the text does not parse, its last character is removed.
        /// That assignment fires this handler again, so text that still fails keeps losing its last
        /// character until it parses or is empty; for example "12a" becomes "12".
        /// </summary>
        private void txtAmount_pd_TextChanged(object sender, EventArgs e)
        {
            if (txtAmount.Text != "")
            {
                try
                {
                    double i = double.Parse(txtAmount.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int SIndex = txtAmount.Text.Length;
                    txtAmount.Text = txtAmount.Text.Substring(0, SIndex - 1);
                }
            }

            // Recomputes the total on every change, including the trims above.
            this.SumTotal();
        }

        /// <summary>
        /// Same check as for the amount, applied to the unit price, followed by a new total.
        /// </summary>
        private void txtMoney_pd_TextChanged(object sender, EventArgs e)
        {
            if (txtMoney.Text != "")
            {
                try
                {
                    double i = double.Parse(txtMoney.Text);
                }
                catch
                {                    
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int SIndex = txtMoney.Text.Length;
                    txtMoney.Text = txtMoney.Text.Substring(0, SIndex - 1);
                }
            }

            this.SumTotal();
        }

        /// <summary>
        /// Sets txtTotal to amount times unit price, with an empty box counting as 0. Example: 3 ×
        /// 1,250.5 = 3,751.5 shown as "3,751.5"; a zero product shows as an empty string because of
        /// the "#,###.##" format.
        /// </summary>
        private void SumTotal()
        {
            try
            {
                double _dAmount = 0;
                double _dMoney = 0;
                if (this.txtAmount.Text != "")
                {
                    _dAmount = Convert.ToDouble(txtAmount.Text);    
                }
                if (this.txtMoney.Text != "")
                {
                    _dMoney = Convert.ToDouble(txtMoney.Text);
                }                
                double _dTotal = _dAmount * _dMoney;
                // Writing txtTotal fires txt_pd_total_TextChanged, which checks the new text.
                txtTotal.Text = _dTotal.ToString("#,###.##");
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same last-character trim as the other numeric boxes, for a hand-typed total; it does not
        /// recalculate anything.
        /// </summary>
        private void txt_pd_total_TextChanged(object sender, EventArgs e)
        {
            if (txtTotal.Text != "")
            {
                try
                {
                    double i = double.Parse(txtTotal.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int SIndex = txtTotal.Text.Length;
                    txtTotal.Text = txtTotal.Text.Substring(0, SIndex - 1);
                }
            }
        }

        /// <summary>
        /// Same numeric check for the discount box in the discount panel.
        /// </summary>
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            if (txtDiscount.Text != "")
            {
                try
                {
                    double i = double.Parse(txtDiscount.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int SIndex = txtDiscount.Text.Length;
                    txtDiscount.Text = txtDiscount.Text.Substring(0, SIndex - 1);
                }
            }
        }

        /// <summary>
        /// Same numeric check for the tax box in the discount panel.
        /// </summary>
        private void txtTax_TextChanged(object sender, EventArgs e)
        {
            if (txtTax.Text != "")
            {
                try
                {
                    double i = double.Parse(txtTax.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int SIndex = txtTax.Text.Length;
                    txtTax.Text = txtTax.Text.Substring(0, SIndex - 1);
                }
            }
        }

        private void cboUnit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtMoney.Focus();
            }
        }

        /// <summary>
        /// Barcode lookup on every change: an exact sub item id fills the parent item id, its name
        /// and the sub item detail. No match clears those three, and empty text leaves them
        /// untouched.
        /// </summary>
        private void txtSubId_TextChanged(object sender, EventArgs e)
        {
            if (txtSubId.Text != "")
            {
                sb.Remove(0, sb.Length);
                sb.Append("SELECT gpsc_normeto.id_sub_gpsc, gpsc_normeto.sub_gpsc_detail, gpsc_normeto.ref_id_gpsc, gpsc_durable.GPSC_detail");
                sb.Append(" FROM gpsc_normeto INNER JOIN gpsc_durable ON gpsc_normeto.ref_id_gpsc = gpsc_durable.GPSC");
                // Quotes are doubled to keep the id inside the SQL literal, as in show_sub_gpsc.
                sb.Append(" WHERE (gpsc_normeto.id_sub_gpsc = '" + txtSubId.Text.Replace("'", "''") + "')");

                DataTable dt = new DataTable();
                dt = mData.SelectByDataTable(sb.ToString());
                if (dt.Rows.Count > 0)
                {
                    lblGpscID.Text = dt.Rows[0]["ref_id_gpsc"].ToString();
                    lblGpscName.Text = dt.Rows[0]["GPSC_detail"].ToString();
                    txtSubDetail1.Text = dt.Rows[0]["sub_gpsc_detail"].ToString();
                }
                else
                {
                    lblGpscID.Text = "";
                    lblGpscName.Text = "";
                    txtSubDetail1.Clear();
                }
            }
        }

        /// <summary>
        /// Enter keeps the code selected so the next scan overwrites it, and moves on to the spec
        /// field; an empty box ignores Enter.
        /// </summary>
        private void txtSubId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtSubId.Text != "")
                {
                    txtSubId.SelectAll();
                    txtSubDetail2.Focus();
                }
            }
        }

        /// <summary>
        /// Opens the report for the current set with the login id, ProjectID and the set label, as
        /// a child of this form's MDI parent.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            frmReport.frmReportAgreePriceDetail frm = new frmReport.frmReportAgreePriceDetail(id_login, ProjectID, lblPoIdDept.Text);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }
    }
}
