/*
 * Edits the item lines of one po_main record, identified by project id and po_id_dept, and keeps
 * them within its approved amount; it also maintains that record's discount, tax, order date and
 * delivery date in tb_discount and po_main. A record is picked in the pnShow_po_id panel, or
 * supplied by the constructor, and that runs ShowLabel and then ShowData. Those two fill the
 * header labels, the fields BudgetID, ProjectID and num_date_send, the item grid and the totals,
 * and later checks read these values back from label text. Items come from the gpsc_durable or
 * gpsc_hire catalogue through panelGpsc_pd or from a typed sub-item code, and are saved, edited or
 * deleted by SqlCommand objects bound to conn.dbcon and the shared transaction field tr. Other
 * reads and writes go through MyClass.manageData with SQL built in the shared StringBuilder sb, so
 * each method clears sb first and must take its text before calling another method that uses it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace finance_project
{
    public partial class frm_po_detail : Form
    {
        /// <summary>
        /// Helper for lookups and for writes made outside tr; each reader, table, scalar or
        /// affected-row count it returns is used right away by the calling method.
        /// </summary>
        MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Its dbcon connection is opened in the Load handler, and every SqlCommand here runs on
        /// it, so the save, edit and delete transactions depend on the form having loaded.
        /// </summary>
        db_connect conn = new db_connect();

        /// <summary>
        /// Source for the PO search grid. Its columns are added once in the constructor and each
        /// search only clears rows, so dgPo keeps the same column layout between searches.
        /// </summary>
        DataTable dtPanel_po = new DataTable();
        /// <summary>
        /// Backs dgMain. ShowData fills it from two queries, one per catalogue table, and column 11
        /// holds the hidden id_order.
        /// </summary>
        DataTable dtPo_detail = new DataTable();
        /// <summary>
        /// Two-column table (code, detail) that every main-item listing reuses; show_panel_gpsc
        /// clears it before filling.
        /// </summary>
        DataTable dtgpsc = new DataTable();
        /// <summary>
        /// Built again with fresh columns on every sub-item search instead of being cleared.
        /// </summary>
        DataTable dtSub_gpsc;
        /// <summary>
        /// Transaction currently open on conn.dbcon. Each save, edit and delete handler assigns it,
        /// attaches it to its command, and commits or rolls it back before returning.
        /// </summary>
        SqlTransaction tr;

        /// <summary>
        /// Shared SQL buffer; every query method starts with sb.Remove(0, sb.Length). A method that
        /// calls RequireCheckStatus or ShowData while its own text is only half built would lose
        /// that text, so each caller copies sb into its command first.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// ProjectID and BudgetID identify the selected record in every query. id_order is the key
        /// of the grid line being edited or deleted and is empty in add mode. sub_gpsc holds a
        /// picked sub-item description until a main item is chosen.
        /// </summary>
        private string ProjectID = "", BudgetID = "", id_order = "", sub_gpsc = "";
        /// <summary>
        /// Stored total of the line loaded for editing; it is subtracted from the net total when
        /// checking that the edited line still fits the approved amount.
        /// </summary>
        private double MoneyEdit = 0;
        /// <summary>
        /// Values from the constructor. user_login stamps user_update on saved lines, and id_login
        /// filters the PO search and is passed to the report.
        /// </summary>
        private string user_login, depart_id, gPoIdDept, gProjectID, id_login;
        /// <summary>
        /// Number of days added to the order date to get the delivery date shown in txtDateSend;
        /// ShowLabel sets it from the selected record.
        /// </summary>
        int num_date_send = 0;

        public frm_po_detail(string user_log, string Depart_id, string sPoIdDept, string sProjectId, string sIdLogin)
        {
            InitializeComponent();
            // The table columns must exist before any grid is bound to them, so they are created
            // once here and later loads only clear rows.
            createDatatable_Po1();
            createDatatable_pd();
            createData_head_panel_gpsc();

            // gPoIdDept and gProjectID are read in the Load handler, which runs after
            // construction, so a caller can open the form with a record already chosen.
            user_login = user_log;
            depart_id = Depart_id;
            gPoIdDept = sPoIdDept;
            gProjectID = sProjectId;
            id_login = sIdLogin;
        }

        private void frm_po_detail_Load(object sender, EventArgs e)
        {
            // Open throws on a connection that is already open, so the connection is closed first
            // and then reopened.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            // The total labels stay blank until a record is selected.
            lbltotal_money_pd.Text = "";
            lblDiscount.Text = "";
            lblTax.Text = "";
            lblTotalMoney.Text = "";

            // The selection fields are reset on each load, so nothing from an earlier record is
            // carried over.
            MoneyEdit = 0;
            ProjectID = "";
            BudgetID = "";
            id_order = "";
            num_date_send = 0;

            // When the caller passed both ids, the record loads at once. ProjectID must be
            // assigned before ShowLabel, because SelectPoById is built from it.
            if (gPoIdDept != "" && gProjectID != "")
            {
                ProjectID = gProjectID;
                ShowLabel(gPoIdDept);
                ShowData();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Panel Po

        /// <summary>
        /// Nine columns in the order show_panel_po fills them by index. dgPo_CellDoubleClick reads
        /// back index 0 (PO id) and index 8 (project id).
        /// </summary>
        private void createDatatable_Po1()
        {
            dtPanel_po.Columns.Add(new DataColumn("รหัสชุดเบิก(หน่วยงาน)", typeof(String)));
            dtPanel_po.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสโครงการ", typeof(String)));
        }

        /// <summary>
        /// Shows the search panel and refills dgPo from QueryPoForPD, filtered by the login id, the
        /// year picked in cboYear and the keyword text, which may be empty.
        /// </summary>
        private void show_panel_po()
        {
            this.Cursor = Cursors.WaitCursor;
            dtPanel_po.Clear();

            pnShow_po_id.Location = new Point(13, 61);
            pnShow_po_id.Visible = true;
            txtKeyword.Focus();

            MyClass.QueryPo Qpo = new MyClass.QueryPo();
            // The keyword is read while the panel is being shown, so the first open after a close
            // searches with an empty keyword.
            SqlDataReader dr = Qpo.QueryPoForPD(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr.Read())
            {
                DataRow newRow = dtPanel_po.NewRow();
                newRow[0] = dr["po_id_dept"];
                newRow[1] = dr["type_po_detail"];
                newRow[2] = dr["budget_sname"];
                newRow[3] = dr["project_name"];
                newRow[4] = dr["expenditure_name"];
                // money_po is stored as formatted text, for example 125000 becomes "125,000.00",
                // because the column is typed as string.
                double number = Convert.ToDouble(dr["money_po"]);
                newRow[5] = number.ToString("#,##0.00");
                newRow[6] = dr["po_date"];
                newRow[7] = dr["ref_budget"];
                newRow[8] = dr["project_id"];

                dtPanel_po.Rows.Add(newRow);
            }
            dr.Close();

            // The column tweaks must come after binding and SetDataGridView, because setting
            // DataSource is what generates the grid columns from dtPanel_po.
            dgPo.DataSource = dtPanel_po;
            MyClass.MyStyle ms = new MyClass.MyStyle();
            ms.SetDataGridView(dgPo);

            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Index 7, the budget reference, is hidden; the project id at index 8 stays visible
            // and is read on selection.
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

        private void btnShow_pn_pd_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }

        private void btnClose_pn_po_Click(object sender, EventArgs e)
        {
            txtKeyword.Clear();
            pnShow_po_id.Visible = false;
        }

        private void btnSearch_po1_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }

        private void txtKeyword_po1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reruns the search, and Down moves focus into the result grid so a row can be
            // picked from the keyboard.
            if (e.KeyCode == Keys.Return)
            {
                show_panel_po();
            }
            if(e.KeyCode == Keys.Down)
            {
                dgPo.Focus();
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler from any child control. It
        /// closes both lookup panels and clears their keywords.
        /// </summary>
        private void frm_po_detail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                txtKeyword.Clear();
                pnShow_po_id.Visible = false;
                txtKeyword_sub_gpsc.Clear();
                txtKeyword_gpsc_pd.Clear();
                panelGpsc_pd.Visible = false;
                txtSub_detail_pd1.Focus();
            }
        }

        /// <summary>
        /// Loads the chosen row as the working record, with ProjectID taken from column 8 before
        /// ShowLabel needs it. ShowData then relies on lblPoIdDept and BudgetID, which ShowLabel
        /// fills. Any exception, such as having no current row, ends in the No Record message.
        /// </summary>
        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string sPoIdDept = dgPo.CurrentRow.Cells[0].Value.ToString();
                ProjectID = dgPo.CurrentRow.Cells[8].Value.ToString();

                ShowLabel(sPoIdDept);
                ShowData();

                // btnLoadDetail is enabled only when po_detail_post holds lines for this record
                // that can be copied.
                if (CheckDetailPost() == 0)
                {
                    btnLoadDetail.Enabled = false;
                }
                else
                {
                    btnLoadDetail.Enabled = true;
                }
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
                // Enter reuses the double-click path with null arguments; that method reads only
                // dgPo.CurrentRow.
                dgPo_CellDoubleClick(null, null);
            }
        }

        #endregion

        #region Method Public

        /// <summary>
        /// Gets one record's header through SelectPoById and copies it into the labels, BudgetID
        /// and num_date_send. It then sets the order-date and require controls, resets the item
        /// editor and locks the type radios when a type is stored.
        /// </summary>
        private void ShowLabel(string PoIdDept)
        {
            MyClass.SelectPoById spbi = new MyClass.SelectPoById(ProjectID, PoIdDept);
            lblPoIdDept.Text = spbi.PoIdDept;
            lblProjectName.Text = spbi.ProjectName;
            lblExpenName.Text = spbi.ExpenditureName;
            lblTypePoName.Text = spbi.TypePoDetail;
            lblMoneyPo.Text = spbi.MoneyPo.ToString("#,##0.00");
            lblDatePo.Text = spbi.PoDate;
            lblBudgetName.Text = spbi.BudgetSname;
            BudgetID = spbi.BudgetId;
            // num_date_send is set before mskDateOrder.Text because changing that text raises
            // mskDateOrder_TextChanged, which recomputes the delivery date from this value.
            num_date_send = spbi.NumDateSend;

            // An empty stored order date falls back to the PO date.
            if(spbi.OrderDate == "")
            {
                mskDateOrder.Text = spbi.PoDate;
            }
            else
            {
                mskDateOrder.Text = spbi.OrderDate;
            }

            // Only the text "1" selects Yes; any other value, including empty, selects No.
            if(spbi.RequireCheck == "1")
            {
                radRequireY.Checked = true;
            }
            else
            {
                radRequireN.Checked = true;
            }

            ClearText();
            pnShow_po_id.Visible = false;
            // Once the record has a stored type, the radios are fixed to it and disabled: "1"
            // checks radGPSC_2 and any other non-empty value checks radGPSC_1. With no stored
            // type, both stay selectable.
            if (spbi.TypeGpsc != "")
            {
                if (spbi.TypeGpsc == "1")
                {
                    radGPSC_2.Checked = true;
                }
                else
                {
                    radGPSC_1.Checked = true;
                }
                radGPSC_1.Enabled = false;
                radGPSC_2.Enabled = false;
            }
            else
            {
                radGPSC_1.Enabled = true;
                radGPSC_2.Enabled = true;
            }
        }

        /// <summary>
        /// Returns the editor to add mode: id_order is emptied, the fields are blanked, the manual
        /// total is switched off, Save is enabled and Edit, Delete and Cancel are disabled. cboUnit
        /// and txtDateSend keep their values.
        /// </summary>
        private void ClearText()
        {
            id_order = "";
            txtSubId.Clear();
            lblGpscID.Text = "";
            lblGpscName.Text = "";
            txtSub_detail_pd1.Clear();
            txtSub_detail_pd2.Clear();
            txtAmount_pd.Clear();
            txtMoney_pd.Clear();
            txt_pd_total.Clear();
            txt_pd_total.Enabled = false;
            chkCal.Checked = false;
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancle.Enabled = false;
            mskDateOrder.Focus();
        }

        /// <summary>
        /// Counts po_detail_post rows for ProjectID and the PO id shown in lblPoIdDept, so it must
        /// run after ShowLabel has filled that label.
        /// </summary>
        private int CheckDetailPost()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT COUNT(po_id_dept) FROM po_detail_post");
            sb.Append(" WHERE ref_project_id = '" + SqlText(ProjectID) + "'");
            sb.Append(" AND po_id_dept = '" + SqlText(lblPoIdDept.Text) + "'");
            return Convert.ToInt32(mData.ExcuteByScalar(sb.ToString()));
        }

        /// <summary>
        /// Doubles each apostrophe so the value can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil, and null becomes empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Adds a named parameter holding the string, with null replaced by empty text.
        /// AddWithValue infers a string parameter type from the value, so numeric and date columns
        /// receive text that the server converts.
        /// </summary>
        private static void AddParam(SqlCommand cmd, string name, string value)
        {
            cmd.Parameters.AddWithValue(name, value ?? "");
        }

        #endregion

        #region Panel po Detail

        /// <summary>
        /// Twelve string columns in the order ShowData fills them by index. Index 7 holds the
        /// formatted line total that is summed for the grand total, and index 11 holds the hidden
        /// id_order key.
        /// </summary>
        private void createDatatable_pd()
        {
            dtPo_detail.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("รหัสพัสดุ/ครุภัณฑ์", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("รายละเอียดพัสดุ/ครุภัณฑ์", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("รายการย่อย", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("คุณลักษณะพิเศษ", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("จำนวน", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("ราคาต่อหน่วย", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("ราคารวม", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("วันที่แก้ไขล่าสุด", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("เวลาแก้ไขล่าสุด", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("แก้ไขโดย", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("ลำดับ", typeof(string)));
        }

        /// <summary>
        /// Reloads dgMain in two passes: first lines whose gpsc_id matches gpsc_durable, then lines
        /// matching gpsc_hire, each ordered by id_order. So hire lines follow durable lines, and a
        /// line whose code is in neither table is not shown.
        /// </summary>
        private void ShowData()
        {
            this.Cursor = Cursors.WaitCursor;
            dtPo_detail.Clear();

            double grandTotal = 0;
            sb.Remove(0, sb.Length);
            // The inner join also supplies the catalogue description for column 2; po_detail
            // itself does not store it.
            sb.Append("SELECT po_detail.po_id_dept, po_detail.gpsc_id, gpsc_durable.GPSC_detail, po_detail.sub_detail1, po_detail.sub_detail2,");
            sb.Append(" po_detail.unit, po_detail.price_per_unit, po_detail.total_unit, po_detail.last_date, po_detail.last_time,");
            sb.Append(" po_detail.user_update, po_detail.id_order");
            sb.Append(" FROM po_detail INNER JOIN gpsc_durable ON po_detail.gpsc_id = gpsc_durable.GPSC");
            sb.Append(" WHERE po_detail.po_id_dept = '" + SqlText(lblPoIdDept.Text) + "'");
            sb.Append(" AND po_detail.ref_project_id = '" + SqlText(ProjectID) + "'");
            sb.Append(" ORDER BY po_detail.id_order ASC");
            SqlDataReader dr = mData.SelectByDataReader(sb.ToString());
            while (dr.Read())
            {
                DataRow newRow = dtPo_detail.NewRow();
                newRow[0] = dr["po_id_dept"].ToString();
                newRow[1] = dr["gpsc_id"].ToString();
                newRow[2] = dr["GPSC_detail"].ToString();
                newRow[3] = dr["sub_detail1"].ToString();
                newRow[4] = dr["sub_detail2"].ToString();
                newRow[5] = dr["unit"].ToString();
                // Values are read as text and converted with the current culture, then stored
                // formatted; for example 1250.5 becomes "1,250.50".
                double money = Convert.ToDouble(dr["price_per_unit"].ToString());
                newRow[6] = money.ToString("#,##0.00");
                double total = Convert.ToDouble(dr["total_unit"].ToString());
                newRow[7] = total.ToString("#,##0.00");
                newRow[8] = dr["last_date"].ToString();
                newRow[9] = dr["last_time"].ToString();
                newRow[10] = dr["user_update"].ToString();
                newRow[11] = dr["id_order"].ToString();

                dtPo_detail.Rows.Add(newRow);
                grandTotal += Convert.ToDouble(newRow[7]);
            }
            if (grandTotal != 0)
            {
                lbltotal_money_pd.Text = grandTotal.ToString("#,##0.00");
            }
            else
            {
                lbltotal_money_pd.Text = "0.00";
            }
            dr.Close();

            dgMain.DataSource = dtPo_detail;
            dgMain.Columns[11].Visible = false;


            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_detail.po_id_dept, po_detail.gpsc_id, gpsc_hire.GPSC_detail, po_detail.sub_detail1, po_detail.sub_detail2,");
            sb.Append(" po_detail.unit, po_detail.price_per_unit, po_detail.total_unit, po_detail.last_date, po_detail.last_time,");
            sb.Append(" po_detail.user_update, po_detail.id_order");
            sb.Append(" FROM po_detail INNER JOIN gpsc_hire ON po_detail.gpsc_id = gpsc_hire.GPSC");
            sb.Append(" WHERE (po_detail.po_id_dept = '" + SqlText(lblPoIdDept.Text) + "')");
            sb.Append(" AND (po_detail.ref_project_id = '" + SqlText(ProjectID) + "')");
            sb.Append(" ORDER BY po_detail.id_order ASC");
            SqlDataReader dr2 = mData.SelectByDataReader(sb.ToString());
            while (dr2.Read())
            {
                DataRow newRow = dtPo_detail.NewRow();
                newRow[0] = dr2["po_id_dept"].ToString();
                newRow[1] = dr2["gpsc_id"].ToString();
                newRow[2] = dr2["GPSC_detail"].ToString();
                newRow[3] = dr2["sub_detail1"].ToString();
                newRow[4] = dr2["sub_detail2"].ToString();
                newRow[5] = dr2["unit"].ToString();
                double money = Convert.ToDouble(dr2["price_per_unit"].ToString());
                newRow[6] = money.ToString("#,##0.00");
                double total = Convert.ToDouble(dr2["total_unit"].ToString());
                newRow[7] = total.ToString("#,##0.00");
                newRow[8] = dr2["last_date"].ToString();
                newRow[9] = dr2["last_time"].ToString();
                newRow[10] = dr2["user_update"].ToString();
                newRow[11] = dr2["id_order"].ToString();

                dtPo_detail.Rows.Add(newRow);
                grandTotal += Convert.ToDouble(newRow[7]);
            }
            // The label is written after each pass, so after this second pass it holds the total
            // of both catalogues.
            if (grandTotal != 0)
            {
                lbltotal_money_pd.Text = grandTotal.ToString("#,##0.00");
            }
            else
            {
                lbltotal_money_pd.Text = "0.00";
            }
            dr2.Close();
            // Binding again after the second pass picks up the appended rows; the column settings
            // below assume the twelve columns of dtPo_detail.
            dgMain.DataSource = dtPo_detail;
            MyClass.MyStyle ms = new MyClass.MyStyle();
            ms.SetDataGridView(dgMain);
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

            // The unrounded running sum is passed on, not the label text, and discount and tax are
            // applied to it.
            ShowDiscount(grandTotal);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the tb_discount row matching PO id, BudgetID and ProjectID and shows net = items −
        /// discount + tax. For example, items 10,000, discount 500 and tax 700 give 10,200.00. With
        /// no row, or with a stored zero, the value shows as "-".
        /// </summary>
        private void ShowDiscount(double total_money)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT discount, tax FROM tb_discount WHERE ref_po_id_dept = '" + SqlText(lblPoIdDept.Text) + "'");
            sb.Append(" AND ref_budget_id = '" + SqlText(BudgetID) + "' AND ref_project_id = '" + SqlText(ProjectID) + "'");
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());
            double discount = 0;
            double tax = 0;

            if (dt.Rows.Count > 0)
            {
                // If several rows match, only the first is used.
                discount = Convert.ToDouble(dt.Rows[0]["discount"]);
                lblDiscount.Text = discount.ToString("#,##0.00");

                tax = Convert.ToDouble(dt.Rows[0]["tax"]);
                lblTax.Text = tax.ToString("#,##0.00");

                if(discount == 0)
                {
                    lblDiscount.Text = "-";
                }
                if(tax == 0)
                {
                    lblTax.Text = "-";
                }
            }
            else
            {
                lblDiscount.Text = "-";
                lblTax.Text = "-";
            }
            // The net is not clamped; a discount larger than the item total shows as a negative
            // net.
            double grandTotal = total_money - discount;
            grandTotal = grandTotal + tax;
            
            if (grandTotal != 0)
            {
                lblTotalMoney.Text = grandTotal.ToString("#,##0.00");
            }
            else
            {
                lblTotalMoney.Text = "0.00";
            }            
        }
        #endregion

        #region Panel Gpsc_pd

        private void btnShow_pn_gpsc_pd_Click(object sender, EventArgs e)
        {
            show_gpsc();
        }

        private void txtGpsc_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                show_gpsc();
            }
        }

        #region methods

        /// <summary>
        /// Opens the catalogue panel with a short preview: the first five rows of gpsc_durable when
        /// radGPSC_1 is checked, otherwise of gpsc_hire. Focus then goes to the sub-item search
        /// box.
        /// </summary>
        private void show_gpsc()
        {
            txtKeyword_sub_gpsc.Clear();
            txtKeyword_gpsc_pd.Clear();
            // The panel is moved next to the item editor each time it opens, since the designer
            // places it outside the visible form.
            panelGpsc_pd.Location = new Point(312, 139);
            panelGpsc_pd.Visible = true;
            sb.Remove(0, sb.Length);
            if (radGPSC_1.Checked)
            {
                sb.Append("SELECT TOP (5) GPSC, GPSC_detail FROM gpsc_durable");
            }
            else
            {
                sb.Append("SELECT TOP (5) GPSC, GPSC_detail FROM gpsc_hire");
            }

            show_panel_gpsc(sb.ToString());
            txtKeyword_sub_gpsc.Focus();
        }

        private void createData_head_panel_gpsc()
        {
            dtgpsc.Columns.Add(new DataColumn("หมายเลขพัสดุ/ครุภัณฑ์", typeof(string)));
            dtgpsc.Columns.Add(new DataColumn("รายละเอียดพัสดุ/ครุภัณฑ์", typeof(string)));
        }

        /// <summary>
        /// Runs the given SELECT and lists the result in dgPanel_pd_gpsc. The query must return
        /// columns named GPSC and GPSC_detail, and every caller here selects exactly those.
        /// </summary>
        private void show_panel_gpsc(string sql)
        {
            dtgpsc.Clear();
            SqlDataReader dr = mData.SelectByDataReader(sql);
            while (dr.Read())
            {
                DataRow newRow = dtgpsc.NewRow();
                newRow[0] = dr["GPSC"].ToString();
                newRow[1] = dr["GPSC_detail"].ToString();

                dtgpsc.Rows.Add(newRow);
            }
            dr.Close();

            dgPanel_pd_gpsc.DataSource = dtgpsc;
            MyClass.MyStyle ms = new MyClass.MyStyle();
            ms.SetDataGridView(dgPanel_pd_gpsc);

            dgPanel_pd_gpsc.Columns[0].Width = 120;
            dgPanel_pd_gpsc.Columns[1].Width = 230;
            dgPanel_pd_gpsc.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        #endregion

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

        #region methods

        /// <summary>
        /// Searches sub-items whose description contains the keyword and joins each to its main
        /// item in gpsc_durable, whichever radio is checked. The main-item grid is emptied in the
        /// same step. An empty keyword only shows a warning.
        /// </summary>
        private void show_sub_gpsc()
        {
            if (txtKeyword_sub_gpsc.Text == "")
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
                // CurrentSubGpsc reads back column 3 (main code) and column 1 (sub description).
                dtSub_gpsc.Columns.Add(new DataColumn("รหัสครุภัณฑ์หลัก", typeof(string)));

                sb.Remove(0, sb.Length);
                sb.Append("SELECT gpsc_normeto.id_sub_gpsc, gpsc_normeto.sub_gpsc_detail, gpsc_durable.GPSC_detail, gpsc_durable.GPSC");
                sb.Append(" FROM gpsc_durable INNER JOIN gpsc_normeto ON gpsc_durable.GPSC = gpsc_normeto.ref_id_gpsc");
                sb.Append(" WHERE gpsc_normeto.sub_gpsc_detail LIKE '%" + SqlText(txtKeyword_sub_gpsc.Text) + "%'");

                SqlDataReader dr = mData.SelectByDataReader(sb.ToString());
                while (dr.Read())
                {
                    DataRow newRow = dtSub_gpsc.NewRow();
                    newRow[0] = dr["id_sub_gpsc"].ToString();
                    newRow[1] = dr["sub_gpsc_detail"].ToString();
                    newRow[2] = dr["GPSC_detail"].ToString();
                    newRow[3] = dr["GPSC"].ToString();

                    dtSub_gpsc.Rows.Add(newRow);
                }
                dr.Close();

                dgSub_gpsc.DataSource = dtSub_gpsc;
                MyClass.MyStyle ms = new MyClass.MyStyle();
                ms.SetDataGridView(dgSub_gpsc);

                dgSub_gpsc.Columns[0].Width = 120;
                dgSub_gpsc.Columns[1].Width = 120;
                dgSub_gpsc.Columns[2].Width = 120;
                dgSub_gpsc.Columns[3].Width = 120;
                dgSub_gpsc.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgSub_gpsc.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgSub_gpsc.Focus();
            }
        }

        #endregion

        private void btnClose_panel_gpsc_pd_Click(object sender, EventArgs e)
        {
            panelGpsc_pd.Visible = false;
        }

        private void dgSub_gpsc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            CurrentSubGpsc();
        }

        #region methods

        /// <summary>
        /// Remembers the sub-item description in sub_gpsc and lists only its main item in the lower
        /// grid. The user confirms that main item there, and CurrentDgGpsc then uses sub_gpsc as
        /// the line description.
        /// </summary>
        private void CurrentSubGpsc()
        {
            // An empty grid has no current row, so nothing is picked.
            if (dgSub_gpsc.CurrentRow == null)
            {
                return;
            }
            // Only the main code and the description are taken; the sub-item code in column 0 is
            // not stored anywhere.
            Object objVal = dgSub_gpsc.CurrentRow.Cells[3].Value.ToString();
            sub_gpsc = dgSub_gpsc.CurrentRow.Cells[1].Value.ToString();

            // With an empty main code, sub_gpsc is still kept but the lower grid is left
            // unchanged.
            if (objVal.ToString() != "")
            {
                string sql = "SELECT GPSC, GPSC_detail FROM gpsc_durable WHERE GPSC='" + SqlText(objVal.ToString()) + "'";
                dtgpsc.Clear();
                show_panel_gpsc(sql);
            }
        }
        #endregion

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

        #region methods

        /// <summary>
        /// Searches the catalogue chosen by the radio for a description containing the keyword or a
        /// code equal to it. An empty keyword does nothing, and focus moves to the grid only when
        /// something was found.
        /// </summary>
        private void show_gpsc2()
        {
            if (txtKeyword_gpsc_pd.Text != "")
            {
                sb.Remove(0, sb.Length);
                if (radGPSC_1.Checked) //พรบ.ครุภัณฑ์
                {
                    sb.Append("SELECT GPSC, GPSC_detail FROM gpsc_durable");
                    // Matching both the description substring and the exact code lets one box take
                    // either a word or a full code.
                    sb.Append(" WHERE GPSC_detail LIKE '%" + SqlText(txtKeyword_gpsc_pd.Text) + "%' OR GPSC='" + SqlText(txtKeyword_gpsc_pd.Text) + "'");
                }
                else
                {
                    sb.Append("SELECT GPSC, GPSC_detail FROM gpsc_hire");
                    sb.Append(" WHERE GPSC_detail LIKE '%" + SqlText(txtKeyword_gpsc_pd.Text) + "%' OR GPSC='" + SqlText(txtKeyword_gpsc_pd.Text) + "'");
                }

                show_panel_gpsc(sb.ToString());
                if (dtgpsc.Rows.Count > 0)
                {
                    dgPanel_pd_gpsc.Focus();
                }
            }
        }

        #endregion

        private void dgPanel_pd_gpsc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CurrentDgGpsc();
        }

        #region method

        /// <summary>
        /// Copies the selected main item into lblGpscID and lblGpscName. The first description box
        /// gets the remembered sub-item text or, if there is none, the main description.
        /// </summary>
        private void CurrentDgGpsc()
        {
            try
            {
                Object objVal = dgPanel_pd_gpsc.CurrentRow.Cells[0].Value;
                if (objVal.ToString() != "")
                {
                    lblGpscID.Text = objVal.ToString();
                    lblGpscName.Text = dgPanel_pd_gpsc.CurrentRow.Cells[1].Value.ToString();

                    if (sub_gpsc != "")
                    {
                        txtSub_detail_pd1.Text = sub_gpsc;
                    }
                    else
                    {
                        txtSub_detail_pd1.Text = dgPanel_pd_gpsc.CurrentRow.Cells[1].Value.ToString();
                    }
                    // Clearing sub_gpsc after use means a later pick made without a sub-item
                    // search falls back to the main description.
                    sub_gpsc = "";
                    panelGpsc_pd.Visible = false;
                    txtSub_detail_pd1.Focus();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// When checked, the line total can be typed by hand; when unchecked, the box is disabled
        /// and saves use amount × price. SumTotal still rewrites the box whenever amount or price
        /// changes.
        /// </summary>
        private void chkCal_Click(object sender, EventArgs e)
        {
            if (chkCal.Checked)
            {
                txt_pd_total.Enabled = true;
                txt_pd_total.Focus();
            }
            else
            {
                txt_pd_total.Enabled = false;
            }
        }

        /// <summary>
        /// Adds one line and updates po_main's order data in a single transaction on conn.dbcon.
        /// The new line must keep the net total within the approved amount. For example, with
        /// 10,000.00 approved, a net of 8,000.00 and a line of 3 × 800 = 2,400, the sum of 10,400
        /// is refused.
        /// </summary>
        private void btnAdd_gpsc_pd_Click(object sender, EventArgs e)
        {
            // The unit picker and the description in txtSub_detail_pd2 are not required; an empty
            // second description is stored as empty text.
            if (lblPoIdDept.Text == "" || lblGpscID.Text == "" || txtSub_detail_pd1.Text == "" || txtAmount_pd.Text == "" ||
                txtMoney_pd.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบก่อนคลิกปุ่มบันทึก", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The labels hold "#,##0.00" text that is parsed back with the current culture.
                // The check uses lblTotalMoney, the net after discount and tax, not the plain item
                // total.
                double money_po = Convert.ToDouble(lblMoneyPo.Text);
                double po2Total = Convert.ToDouble(lblTotalMoney.Text);
                double total_money = 0;
                if (chkCal.Checked)
                {
                    if (txt_pd_total.Text == "")
                    {
                        MessageBox.Show("กรุณาระบุราคารวม", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txt_pd_total.Focus();
                        return;
                    }
                    total_money = Convert.ToDouble(txt_pd_total.Text);
                }
                else
                {
                    // The automatic total is recomputed from the two boxes here, not read from
                    // txt_pd_total.
                    total_money = Convert.ToDouble(txtAmount_pd.Text) * Convert.ToDouble(txtMoney_pd.Text);
                }

                if ((po2Total + total_money) > money_po)
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Both commands below must carry tr, because a SqlConnection with an open
                    // local transaction refuses to run commands not enlisted in it.
                    tr = conn.dbcon.BeginTransaction();

                    try
                    {
                        MyClass.CurrentDate cDate = new MyClass.CurrentDate();
                        sb.Remove(0, sb.Length);
                        sb.Append("INSERT INTO po_detail(po_id_dept, ref_project_id, ref_budget_id, gpsc_id, sub_detail1");
                        sb.Append(", sub_detail2, unit, price_per_unit, total_unit, last_date, last_time, user_update, ref_unit_id)");
                        sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                        sb.Append(", @gpsc_id, @sub_detail1, @sub_detail2");
                        sb.Append(", @unit, @price_per_unit, @total_unit");
                        sb.Append(", @last_date, @last_time, @user_update, @ref_unit_id)");
                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandText = sb.ToString();
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection = conn.dbcon;
                        cmd.Transaction = tr;
                        AddParam(cmd, "@po_id_dept", lblPoIdDept.Text);
                        AddParam(cmd, "@ref_project_id", ProjectID);
                        AddParam(cmd, "@ref_budget_id", BudgetID);
                        AddParam(cmd, "@gpsc_id", lblGpscID.Text);
                        AddParam(cmd, "@sub_detail1", txtSub_detail_pd1.Text);
                        AddParam(cmd, "@sub_detail2", txtSub_detail_pd2.Text);
                        AddParam(cmd, "@unit", txtAmount_pd.Text);
                        AddParam(cmd, "@price_per_unit", txtMoney_pd.Text);
                        // total_money goes as its default ToString text, not the
                        // thousands-separated display text.
                        AddParam(cmd, "@total_unit", total_money.ToString());
                        AddParam(cmd, "@last_date", cDate.ShortDate);
                        AddParam(cmd, "@last_time", cDate.ShortTime);
                        AddParam(cmd, "@user_update", user_login);
                        AddParam(cmd, "@ref_unit_id", cboUnit.GetUnitValue);
                        Int32 result = cmd.ExecuteNonQuery();

                        // RequireCheckStatus reads po_main through mData, outside cmd. It rebuilds
                        // sb, which works here because cmd already holds its text.
                        string StatusRequire = RequireCheckStatus();
                        string require_check_status = "";
                        // require_check_status is written only while po_main's value is still
                        // empty. Once it is set, later saves leave it alone and only require_check
                        // follows the radio.
                        if(StatusRequire == "")
                        {
                            if(radRequireY.Checked == true)
                            {
                                require_check_status = "1";
                            }
                            else
                            {
                                require_check_status = "0";
                            }
                        }
                        
                        int reqCheck = 0;
                        if(radRequireY.Checked == true)
                        {
                            reqCheck = 1;
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("UPDATE po_main SET order_date = @order_date");
                        sb.Append(", require_check = @require_check");

                        if (StatusRequire == "")
                        {
                            sb.Append(", require_check_status = @require_check_status");
                        }
                        sb.Append(", date_send = @date_send");

                        sb.Append(" WHERE project_id = @project_id");
                        sb.Append(" AND po_id_dept = @po_id_dept");
                        SqlCommand cmd2 = new SqlCommand();
                        cmd2.CommandText = sb.ToString();
                        cmd2.CommandType = CommandType.Text;
                        cmd2.Connection = conn.dbcon;
                        cmd2.Transaction = tr;
                        AddParam(cmd2, "@order_date", mskDateOrder.Text);
                        AddParam(cmd2, "@require_check", reqCheck.ToString());
                        // The parameter is added in both cases; the SQL text refers to it only
                        // when the clause above was appended.
                        AddParam(cmd2, "@require_check_status", require_check_status);
                        AddParam(cmd2, "@date_send", txtDateSend.Text);
                        AddParam(cmd2, "@project_id", ProjectID);
                        AddParam(cmd2, "@po_id_dept", lblPoIdDept.Text);
                        Int32 result2 = cmd2.ExecuteNonQuery();
                        
                        // Zero rows from either command rolls both back, for example when no
                        // po_main row matches the project and PO id.
                        if (result == 0 || result2 == 0)
                        {
                            tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            tr.Commit();
                            MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // ShowData refreshes the grid and totals before ClearText returns the
                            // editor to add mode.
                            ShowData();
                            ClearText();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from either statement rolls back both, so no half-saved
                        // line remains.
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the clicked line into the editor and switches to edit mode. ClearText runs first,
        /// so the manual-total box ends up unchecked and disabled.
        /// </summary>
        private void dgShow_pd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ClearText();
                lblGpscID.Text = dgMain.CurrentRow.Cells[1].Value.ToString();
                lblGpscName.Text = dgMain.CurrentRow.Cells[2].Value.ToString();
                txtSub_detail_pd1.Text = dgMain.CurrentRow.Cells[3].Value.ToString();
                txtSub_detail_pd2.Text = dgMain.CurrentRow.Cells[4].Value.ToString();
                txtAmount_pd.Text = dgMain.CurrentRow.Cells[5].Value.ToString();
                double xMoney = Convert.ToDouble(dgMain.CurrentRow.Cells[6].Value.ToString());
                // The price is parsed from the grid text and shown without trailing zeros; for
                // example "1,250.50" becomes "1,250.5", and a zero price becomes empty text.
                txtMoney_pd.Text = xMoney.ToString("#,###.##");
                MoneyEdit = Convert.ToDouble(dgMain.CurrentRow.Cells[7].Value.ToString());
                // Setting the amount and price texts above made SumTotal overwrite txt_pd_total.
                // Assigning the stored total afterwards restores the saved value, which differs
                // from amount × price when it was entered by hand.
                txt_pd_total.Text = MoneyEdit.ToString("#,###.##");
                // id_order from the hidden column is the key that the edit and delete handlers
                // use.
                id_order = dgMain.CurrentRow.Cells[11].Value.ToString();

                // The unit is looked up through tb_unit by ref_unit_id; with no match, cboUnit
                // keeps its previous unit.
                sb.Remove(0, sb.Length);
                sb.Append("SELECT po_detail.ref_unit_id, tb_unit.name_unit");
                sb.Append(" FROM po_detail, tb_unit");
                sb.Append(" WHERE po_detail.ref_unit_id=tb_unit.id_unit");
                sb.Append(" AND po_detail.id_order='" + SqlText(dgMain.CurrentRow.Cells[11].Value.ToString()) + "'");
                DataTable dt_unit = new DataTable();
                dt_unit = mData.SelectByDataTable(sb.ToString());
                if (dt_unit.Rows.Count > 0)
                {
                    cboUnit.SetUnit(dt_unit.Rows[0]["ref_unit_id"].ToString(), dt_unit.Rows[0]["name_unit"].ToString());
                }

                btnDelete.Enabled = true;
                btnEdit.Enabled = true;
                btnCancle.Enabled = true;
                btnSave.Enabled = false;
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the line held in id_order. The approved-amount check swaps the old line total for
        /// the new one: with 10,000 approved, a net of 9,500, an old line of 2,000 and a new line
        /// of 2 × 1,200 = 2,400, the result of 9,900 passes. When chkCal is checked, the typed
        /// total replaces amount × price.
        /// </summary>
        private void btnEdit_pd_Click(object sender, EventArgs e)
        {
            if (txtSub_detail_pd1.Text == "" || txtAmount_pd.Text == "" || txtMoney_pd.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบก่อนคลิกปุ่มบันทึก", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The product is computed up front but used only when the manual total is off.
                double total_money = Convert.ToDouble(txtAmount_pd.Text) * Convert.ToDouble(txtMoney_pd.Text);
                if (chkCal.Checked)
                {
                    if (txt_pd_total.Text == "")
                    {
                        MessageBox.Show("กรุณาระบุราคารวม", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txt_pd_total.Focus();
                        return;
                    }
                    if ((Convert.ToDouble(lblTotalMoney.Text) - MoneyEdit + Convert.ToDouble(txt_pd_total.Text)) > Convert.ToDouble(lblMoneyPo.Text))
                    {
                        MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    if ((Convert.ToDouble(lblTotalMoney.Text) - MoneyEdit + total_money) > Convert.ToDouble(lblMoneyPo.Text))
                    {
                        MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    tr = conn.dbcon.BeginTransaction();

                    try
                    {
                        sb.Remove(0, sb.Length);
                        // Unlike the add path, the stamp comes from DateTime.Now in the current
                        // culture's short date and time formats.
                        String xDate = DateTime.Now.ToShortDateString();
                        String xTime = DateTime.Now.ToShortTimeString();

                        sb.Append("UPDATE po_detail SET gpsc_id = @gpsc_id, sub_detail1 = @sub_detail1");
                        sb.Append(", sub_detail2 = @sub_detail2, unit = @unit");
                        sb.Append(",price_per_unit = @price_per_unit, ref_unit_id = @ref_unit_id");
                        sb.Append(",last_date = @last_date, last_time = @last_time, user_update = @user_update");
                        sb.Append(", total_unit = @total_unit");
                        
                        // Only id_order restricts the update; the PO id is not part of the
                        // condition.
                        sb.Append(" WHERE id_order = @id_order");

                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandText = sb.ToString();
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection = conn.dbcon;
                        cmd.Transaction = tr;
                        AddParam(cmd, "@gpsc_id", lblGpscID.Text);
                        AddParam(cmd, "@sub_detail1", txtSub_detail_pd1.Text);
                        AddParam(cmd, "@sub_detail2", txtSub_detail_pd2.Text);
                        AddParam(cmd, "@unit", txtAmount_pd.Text);
                        AddParam(cmd, "@price_per_unit", txtMoney_pd.Text);
                        AddParam(cmd, "@ref_unit_id", cboUnit.GetUnitValue);
                        AddParam(cmd, "@last_date", xDate);
                        AddParam(cmd, "@last_time", xTime);
                        AddParam(cmd, "@user_update", user_login);
                        if (chkCal.Checked)
                        {
                            AddParam(cmd, "@total_unit", txt_pd_total.Text);
                        }
                        else
                        {
                            AddParam(cmd, "@total_unit", total_money.ToString());
                        }
                        AddParam(cmd, "@id_order", id_order);
                        Int32 result = cmd.ExecuteNonQuery();

                        if (result == 0)
                        {
                            tr.Rollback();
                            MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            tr.Commit();
                            MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // MoneyEdit is cleared only after a successful commit; on failure it
                            // still holds the old line total for a retry.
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
        }

        /// <summary>
        /// Deletes the line held in id_order within the current PO id. The button is enabled only
        /// after a grid line has been clicked, so id_order is set.
        /// </summary>
        private void btnDelete_pd_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("คุณต้องการลบข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tr = conn.dbcon.BeginTransaction();

                try
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("DELETE FROM po_detail WHERE po_id_dept = @po_id_dept");
                    sb.Append(" AND id_order = @id_order");

                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = conn.dbcon;
                    cmd.Transaction = tr;
                    AddParam(cmd, "@po_id_dept", lblPoIdDept.Text);
                    AddParam(cmd, "@id_order", id_order);
                    Int32 result = cmd.ExecuteNonQuery();

                    if (result == 0)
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
        /// Leaves edit mode without saving and clears the grid selection, so no line appears
        /// selected.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClearText();
            dgMain.ClearSelection();
            btnSave.Enabled = true;
        }

        private void dgPanel_pd_gpsc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CurrentDgGpsc();
            }
        }

        /// <summary>
        /// Enter picks the sub-item and moves focus to the main grid, where a second Enter runs
        /// CurrentDgGpsc.
        /// </summary>
        private void dgSub_gpsc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CurrentSubGpsc();
                dgPanel_pd_gpsc.Focus();
            }
        }

        /// <summary>
        /// Enter moves through the editor in entry order: first description, second description,
        /// amount, unit, price, then Save.
        /// </summary>
        private void txtSub_detail_pd1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSub_detail_pd2.Focus();
            }
        }

        private void txtSub_detail_pd2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtAmount_pd.Focus();
            }
            // Up from the second description returns to the code box with its text selected, ready
            // for a new scan.
            if (e.KeyCode == Keys.Up)
            {
                txtSubId.Focus();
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
        /// Opens the discount panel, prefilled from this record's tb_discount row or blank when
        /// there is none.
        /// </summary>
        private void btnDiscount_Click(object sender, EventArgs e)
        {
            txtDiscount.Clear();
            txtTax.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT discount, tax FROM tb_discount WHERE ref_po_id_dept = '" + SqlText(lblPoIdDept.Text) + "'");
            sb.Append(" AND ref_budget_id = '" + SqlText(BudgetID) + "' AND ref_project_id = '" + SqlText(ProjectID) + "'");
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());
            if (dt.Rows.Count > 0)
            {
                double discount = Convert.ToDouble(dt.Rows[0]["discount"]);
                // Default ToString writes plain digits without separators, so 500 shows as "500".
                txtDiscount.Text = discount.ToString();

                double tax = Convert.ToDouble(dt.Rows[0]["tax"]);
                txtTax.Text = tax.ToString();
            }

            pnDiscount.Location = new Point(143, 257);
            pnDiscount.Visible = true;
            txtDiscount.Focus();
        }

        /// <summary>
        /// Writes the discount and tax in one transaction, updating the matching row or inserting a
        /// new one. At least one of the two boxes must be filled; an empty box is sent as empty
        /// text.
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
                sb.Remove(0, sb.Length);
                sb.Append("SELECT discount, tax FROM tb_discount WHERE ref_po_id_dept = '" + SqlText(lblPoIdDept.Text) + "'");
                sb.Append(" AND ref_budget_id = '" + SqlText(BudgetID) + "' AND ref_project_id = '" + SqlText(ProjectID) + "'");
                DataTable dt = new DataTable();
                // The lookup runs through mData before the transaction starts, so the choice
                // between update and insert rests on that earlier read.
                dt = mData.SelectByDataTable(sb.ToString());

                tr = conn.dbcon.BeginTransaction();
                try
                {
                    sb.Remove(0, sb.Length);
                    if (dt.Rows.Count > 0)
                    {
                        sb.Append("UPDATE tb_discount SET discount = @discount, tax = @tax");
                        sb.Append(" WHERE ref_po_id_dept = @ref_po_id_dept AND ref_budget_id = @ref_budget_id");
                        sb.Append(" AND ref_project_id = @ref_project_id");
                    }
                    else
                    {
                        sb.Append("INSERT INTO tb_discount(ref_project_id, ref_budget_id, discount, tax, ref_po_id_dept)");
                        sb.Append(" VALUES(@ref_project_id, @ref_budget_id");
                        sb.Append(", @discount, @tax, @ref_po_id_dept)");
                    }

                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = conn.dbcon;
                    cmd.Transaction = tr;
                    AddParam(cmd, "@discount", txtDiscount.Text);
                    AddParam(cmd, "@tax", txtTax.Text);
                    AddParam(cmd, "@ref_po_id_dept", lblPoIdDept.Text);
                    AddParam(cmd, "@ref_budget_id", BudgetID);
                    AddParam(cmd, "@ref_project_id", ProjectID);
                    Int32 result = cmd.ExecuteNonQuery();

                    if (result == 0)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        tr.Commit();
                        MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        pnDiscount.Visible = false;
                        // ShowData reruns ShowDiscount, so the net total reflects the new values.
                        ShowData();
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
            pnDiscount.Visible = false;
            btnSave.Focus();
        }

        /// <summary>
        /// Removes this record's discount row, matched on PO id, BudgetID and ProjectID.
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
                    cmd.Connection = conn.dbcon;
                    cmd.Transaction = tr;
                    AddParam(cmd, "@ref_po_id_dept", lblPoIdDept.Text);
                    AddParam(cmd, "@ref_budget_id", BudgetID);
                    AddParam(cmd, "@ref_project_id", ProjectID);
                    Int32 result = cmd.ExecuteNonQuery();

                    // Only a negative count rolls back; a delete that matches no row returns zero
                    // and takes the commit branch.
                    if (result < 0)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        tr.Commit();
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ShowData();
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
        /// Checks each edit and trims the last character when the text is not a number. Assigning
        /// Text raises this handler again, so the shorter text is checked as well. For example
        /// "12a" becomes "12", and a pasted "a1" becomes "a" and then empty. SumTotal runs on every
        /// pass.
        /// </summary>
        private void txtAmount_pd_TextChanged(object sender, EventArgs e)
        {
            if (txtAmount_pd.Text != "")
            {
                //เช็คข้อมูล
                try
                {
                    double tryM = double.Parse(txtAmount_pd.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int txtLength = txtAmount_pd.Text.Length;
                    // The text is non-empty here, so the length is at least 1 and the substring is
                    // valid.
                    txtAmount_pd.Text = txtAmount_pd.Text.Substring(0, txtLength - 1);
                }
            }
            SumTotal();
        }

        /// <summary>
        /// Same trimming rule as the amount box, then the line total is recomputed.
        /// </summary>
        private void txtMoney_pd_TextChanged(object sender, EventArgs e)
        {
            if (txtMoney_pd.Text != "")
            {
                //เช็คข้อมูล
                try
                {
                    double tryM = double.Parse(txtMoney_pd.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int txtLength = txtMoney_pd.Text.Length;
                    txtMoney_pd.Text = txtMoney_pd.Text.Substring(0, txtLength - 1);
                }
            }

            SumTotal();
        }

        /// <summary>
        /// Sets txt_pd_total to amount × price, treating an empty box as 0. For example 3 × 250.5
        /// gives "751.5". A zero product gives empty text, because "#,###.##" prints nothing for
        /// zero, and an add with chkCal checked then asks for a total.
        /// </summary>
        private void SumTotal()
        {
            try
            {
                double portA = 0, portB = 0;
                if (txtAmount_pd.Text != "")
                {
                    portA = Convert.ToDouble(txtAmount_pd.Text);
                }
                if (txtMoney_pd.Text != "")
                {
                    portB = Convert.ToDouble(txtMoney_pd.Text);
                }

                double grandTotal = portA * portB;
                txt_pd_total.Text = grandTotal.ToString("#,###.##");
            }
            catch (Exception sql)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + sql.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only trims invalid input and recomputes nothing. double.Parse accepts the thousands
        /// separators that SumTotal writes, so "1,500" passes.
        /// </summary>
        private void txt_pd_total_TextChanged(object sender, EventArgs e)
        {
            if (txt_pd_total.Text != "")
            {
                //เช็คข้อมูล
                try
                {
                    double tryM = double.Parse(txt_pd_total.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int txtLength = txt_pd_total.Text.Length;
                    txt_pd_total.Text = txt_pd_total.Text.Substring(0, txtLength - 1);
                }
            }
        }

        /// <summary>
        /// Same trim-on-invalid rule as the item boxes, applied to the discount box.
        /// </summary>
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            //เช็คข้อมูล
            if (txtDiscount.Text != "")
            {
                try
                {
                    double tryM = double.Parse(txtDiscount.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int txtLength = txtDiscount.Text.Length;
                    txtDiscount.Text = txtDiscount.Text.Substring(0, txtLength - 1);
                }
            }
        }

        /// <summary>
        /// Same trim-on-invalid rule, applied to the tax box.
        /// </summary>
        private void txtTax_TextChanged(object sender, EventArgs e)
        {
            //เช็คข้อมูล
            if (txtTax.Text != "")
            {
                try
                {
                    double tryM = double.Parse(txtTax.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int txtLength = txtTax.Text.Length;
                    txtTax.Text = txtTax.Text.Substring(0, txtLength - 1);
                }
            }
        }

        /// <summary>
        /// Enter in the unit picker moves on to the price box.
        /// </summary>
        private void cboUnit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMoney_pd.Focus();
            }
        }

        /// <summary>
        /// Looks up the code on every change, matching gpsc_normeto.id_sub_gpsc exactly and joining
        /// to gpsc_durable. A hit fills the main code, its name and the first description. A miss
        /// clears them, so a code typed key by key keeps clearing them until it is complete.
        /// Emptying the box leaves the fields as they are.
        /// </summary>
        private void txtSubId_TextChanged(object sender, EventArgs e)
        {
            if (txtSubId.Text != "")
            {
                sb.Remove(0, sb.Length);
                sb.Append("SELECT gpsc_normeto.id_sub_gpsc, gpsc_normeto.sub_gpsc_detail, gpsc_normeto.ref_id_gpsc, gpsc_durable.GPSC_detail");
                sb.Append(" FROM gpsc_normeto INNER JOIN gpsc_durable ON gpsc_normeto.ref_id_gpsc = gpsc_durable.GPSC");
                sb.Append(" WHERE (gpsc_normeto.id_sub_gpsc = '"+SqlText(txtSubId.Text)+"')");

                DataTable dt = new DataTable();
                dt = mData.SelectByDataTable(sb.ToString());
                if (dt.Rows.Count > 0)
                {
                    lblGpscID.Text = dt.Rows[0]["ref_id_gpsc"].ToString();
                    lblGpscName.Text = dt.Rows[0]["GPSC_detail"].ToString();
                    txtSub_detail_pd1.Text = dt.Rows[0]["sub_gpsc_detail"].ToString();
                }
                else
                {
                    lblGpscID.Text = "";
                    lblGpscName.Text = "";
                    txtSub_detail_pd1.Clear();
                }
            }
        }

        private void txtSubId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtSubId.Text != "")
                {
                    // The whole code is selected, so the next characters typed replace it.
                    txtSubId.SelectAll();
                    // Focus skips the first description, because the lookup has already filled it.
                    txtSub_detail_pd2.Focus();
                }
            }
        }

        /// <summary>
        /// Returns po_main.require_check_status for the current record as text. The add and load
        /// paths compare it with "", and the update path compares it with "0".
        /// </summary>
        private string RequireCheckStatus()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT require_check_status FROM po_main");
            sb.Append(" WHERE project_id = '" + SqlText(ProjectID) + "'");
            sb.Append(" AND po_id_dept = '" + SqlText(lblPoIdDept.Text) + "'");
            return mData.ExcuteByScalar(sb.ToString()).ToString();
        }

        /// <summary>
        /// Copies every po_detail_post line of this record into po_detail with one INSERT … SELECT,
        /// stamped with the current date, time and user. It then updates po_main's order data the
        /// same way the add path does. Both statements run through mData without tr, and success is
        /// judged only by the number of copied rows.
        /// </summary>
        private void btnLoadDetail_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("ต้องการโหลดข้อมูลจากรายละเอียดการขอซื้อ/จ้างใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MyClass.CurrentDate cDate = new MyClass.CurrentDate();
                sb.Remove(0, sb.Length);
                sb.Append("INSERT INTO po_detail(po_id_dept, ref_project_id, ref_budget_id, gpsc_id, sub_detail1");
                sb.Append(", sub_detail2, unit, price_per_unit, total_unit, ref_unit_id, last_date, last_time, user_update)");
                sb.Append(" SELECT po_id_dept, ref_project_id, ref_budget_id, gpsc_id, sub_detail1");
                // The stamp values are written into the statement as quoted literals, so each one
                // passes through SqlText.
                sb.Append(", sub_detail2, unit, price_per_unit, total_unit, ref_unit_id, '" + SqlText(cDate.ShortDate) + "'");
                sb.Append(", '" + SqlText(cDate.ShortTime) + "', '" + SqlText(user_login) + "' FROM po_detail_post");
                sb.Append(" WHERE ref_project_id = '" + SqlText(ProjectID) + "'");
                sb.Append(" AND po_id_dept = '" + SqlText(lblPoIdDept.Text) + "'");
                int result = mData.ExcuteData(sb.ToString());

                string StatusRequire = RequireCheckStatus();
                string require_check_status = "";
                if (StatusRequire == "")
                {
                    if (radRequireY.Checked == true)
                    {
                        require_check_status = "1";
                    }
                    else
                    {
                        require_check_status = "0";
                    }
                }
                int reqCheck = 0;
                if (radRequireY.Checked == true)
                {
                    reqCheck = 1;
                }
                sb.Remove(0, sb.Length);
                sb.Append("UPDATE po_main SET order_date = '" + SqlText(mskDateOrder.Text) + "'");
                sb.Append(", require_check = '" + reqCheck.ToString() + "'");

                if (StatusRequire == "")
                {
                    sb.Append(", require_check_status = '" + require_check_status + "'");
                }
                sb.Append(", date_send = '" + SqlText(txtDateSend.Text) + "'");

                sb.Append(" WHERE project_id = '" + SqlText(ProjectID) + "'");
                sb.Append(" AND po_id_dept = '" + SqlText(lblPoIdDept.Text) + "'");
                int result2 = mData.ExcuteData(sb.ToString());

                if (result > 0)
                {
                    MessageBox.Show("โหลดข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ShowData();
                    // Disabling the button after a successful copy keeps a second click from
                    // inserting the same lines again.
                    btnLoadDetail.Enabled = false;
                }
                else
                {
                    MessageBox.Show("ไม่สามารถโหลดข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Opens the report for this login, project and PO id as a child of this form's MDI parent.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            frmReport.frmReportPD2 frmPD2 = new frmReport.frmReportPD2(id_login, ProjectID, lblPoIdDept.Text);
            frmPD2.MdiParent = MdiParent;
            frmPD2.Show();
        }

        /// <summary>
        /// Writes the order date, require flag and delivery date to po_main without touching the
        /// items.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (MessageBox.Show("ต้องการอัพเดตข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string StatusRequire = RequireCheckStatus();
                    string require_check_status = "";
                    // Unlike the add path, the status is written only when it is currently "0" and
                    // Yes is checked, which turns it into "1".
                    if (StatusRequire == "0")
                    {
                        if (radRequireY.Checked == true)
                        {
                            require_check_status = "1";
                        }
                        else
                        {
                            require_check_status = "0";
                        }
                    }
                    int reqCheck = 0;
                    if (radRequireY.Checked == true)
                    {
                        reqCheck = 1;
                    }
                    sb.Remove(0, sb.Length);
                    sb.Append("UPDATE po_main SET order_date = '" + SqlText(mskDateOrder.Text) + "'");
                    sb.Append(", require_check = '" + reqCheck.ToString() + "'");

                    if (StatusRequire == "0")
                    {
                        if (radRequireY.Checked == true)
                        {
                            sb.Append(", require_check_status = '" + require_check_status + "'");
                        }
                    }
                    sb.Append(", date_send = '" + SqlText(txtDateSend.Text) + "'");

                    sb.Append(" WHERE project_id = '" + SqlText(ProjectID) + "'");
                    sb.Append(" AND po_id_dept = '" + SqlText(lblPoIdDept.Text) + "'");
                    // The success message is shown whatever count ExcuteData returns.
                    int result = mData.ExcuteData(sb.ToString());
                    MessageBox.Show("อัพเดตข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Fires on every keystroke in the masked box and whenever ShowLabel sets its text.
        /// </summary>
        private void mskDateOrder_TextChanged(object sender, EventArgs e)
        {
            ShowDateSend();
        }

        /// <summary>
        /// Reads mskDateOrder as dd/MM/yyyy by fixed positions, subtracts 543 from the year, adds
        /// num_date_send days and writes the result as dd/MM/yyyy. For example, 15/03/2566 with 30
        /// days becomes 15 March 2023 plus 30, which is 14/04/2023 under a Gregorian culture. An
        /// incomplete or invalid date throws and is ignored, leaving txtDateSend unchanged.
        /// </summary>
        private void ShowDateSend()
        {
            try
            {
                DateTime datez = new DateTime(Convert.ToInt32(mskDateOrder.Text.Substring(6, 4)) - 543, Convert.ToInt32(mskDateOrder.Text.Substring(3, 2)), Convert.ToInt32(mskDateOrder.Text.Substring(0, 2)));
                string xdate = datez.AddDays(num_date_send).ToString("dd/MM/yyyy");
                txtDateSend.Text = xdate;
            }
            catch (Exception)
            {

            }
        }
    }
}
