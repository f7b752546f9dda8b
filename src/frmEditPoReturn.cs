/*
 * Lets the logged-in user find a returned disbursement set, edit its header and its four lists of
 * people and vendors, and write it all back. The user opens the search panel, and each search
 * refills dtPanelPo through show_panel_po. Double-clicking a row runs search_po, which fills the
 * controls and sets ProjectID, ProjectActID, own_id and status_work_id. Typing in a name box runs
 * show_data_person into a popup grid, and current_dg_showperson adds the chosen row to the list
 * named by id_person. btnSave_Click slices fixed-width ids back out of the list texts and saves
 * everything in one transaction. Every query shares conn.dbcon, opened on Load, and the
 * StringBuilder sb.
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
    public partial class frmEditPoReturn : Form
    {
        /// <summary>
        /// The one connection used by every query and by the save transaction. Each reader on it is
        /// closed before the next command runs.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Built once in the constructor and cleared and refilled on every search. Its column order
        /// must match the indexes written in show_panel_po and read in dgPnPo_CellDoubleClick (0, 8
        /// and 9).
        /// </summary>
        DataTable dtPanelPo = new DataTable();
        /// <summary>
        /// Set only in btnSave_Click. Every command run during the save is attached to it, so they
        /// commit or roll back together.
        /// </summary>
        private SqlTransaction tr;
        /// <summary>
        /// Shared query buffer. Each method empties it with Remove(0, Length) before appending, so
        /// text from an earlier query never leaks into the next one, even when search_po builds
        /// several queries in a row.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        string user_login;
        string id_login;
        /// <summary>
        /// Citizen id of the requester. It comes from po_main.own_po when a set is loaded or from
        /// the lookup grid. While it is empty, the save check refuses to proceed.
        /// </summary>
        string own_id;
        /// <summary>
        /// Status of the loaded set. btnSave_Click uses it to decide which new status the UPDATE
        /// writes.
        /// </summary>
        string status_work_id;
        /// <summary>
        /// Tells current_dg_showperson which box opened the popup grid: "own_pc", "commit_name",
        /// "check_name", "parties_name", "sub_parties_name", or empty when no lookup is active.
        /// </summary>
        string id_person;
        /// <summary>
        /// Id sliced from the selected procurer item. A non-empty value enables the delete button,
        /// and it is reset to empty after the item is removed.
        /// </summary>
        string id_del_commit;
        string id_del_check;
        string id_del_parties;
        string id_del_sub_parties;
        /// <summary>
        /// Project id of the loaded set. It is the WHERE key for the update and for every delete,
        /// and its third character becomes ref_budget_id on each insert.
        /// </summary>
        string ProjectID;
        /// <summary>
        /// Activity id of the loaded set, written into project_activities_id on every row the save
        /// inserts.
        /// </summary>
        string ProjectActID;
        
        /// <summary>
        /// IdLogin is used as the citizen id that limits which sets the user can see, and as
        /// user_update on saved rows.
        /// </summary>
        public frmEditPoReturn(string UserLogin, string IdLogin)
        {
            InitializeComponent();
            user_login = UserLogin;
            id_login = IdLogin;
            // Must run exactly once per form. Adding columns with the same names to dtPanelPo
            // again would throw a duplicate-name exception.
            createDatatable_Po1();
        }

        private void frmEditPoReturn_Load(object sender, EventArgs e)
        {
            // Closing first means the Open that follows never meets an already open connection.
            // Every later command assumes the connection stays open for the life of the form.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            // Empty values make the save check fail until a set has been loaded by search_po.
            own_id = "";
            status_work_id = "";
        }

        /// <summary>
        /// Turns null into an empty string and anything else into its ToString text, so parameters
        /// built with it never carry null; for example, a null id_login becomes "".
        /// </summary>
        private static string param_text(object value)
        {
            return value == null ? "" : value.ToString();
        }

        #region close form
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region เรียกชุดเบิก
        /// <summary>
        /// Ten string columns. show_panel_po fills them by position, so reordering here changes
        /// what each grid column shows.
        /// </summary>
        private void createDatatable_Po1()
        {
            dtPanelPo.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtPanelPo.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dtPanelPo.Columns.Add(new DataColumn("ประเภทงบประมาณ", typeof(string)));
            dtPanelPo.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dtPanelPo.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dtPanelPo.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dtPanelPo.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dtPanelPo.Columns.Add(new DataColumn("รหัสงบประมาณ", typeof(string)));
            dtPanelPo.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dtPanelPo.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
        }

        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            send_sql_po();
        }

        private void send_sql_po()
        {
            panelPo.Location = new System.Drawing.Point(144, 53);
            panelPo.Visible = true;
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT TOP (10) po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name,po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id,po_main.project_activities_id");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN ");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id ");
            sb.Append(" AND po_main.project_activities_id = tb_account_project.project_activities_id");
            sb.Append(" WHERE (tb_account_project.citizen_id=@citizen_id)");
            sb.Append(" AND (po_main.status_work_id IN('2','5','6'))");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id,1,2)=@year");
            sb.Append(" ORDER BY po_main.po_id_dept DESC");
            txtKeywordPo.Clear();
            txtKeywordPo.Focus();
            show_panel_po(sb.ToString(), "");
        }

        /// <summary>
        /// Runs the given query with the citizen id, year and keyword, copies each result row into
        /// dtPanelPo by position, then binds the table and formats the grid. Both the plain list
        /// and the keyword search use this method.
        /// </summary>
        private void show_panel_po(string sql_pn, string keyword)
        {
            dtPanelPo.Clear();
            SqlCommand cmdPnPo = new SqlCommand(sql_pn, conn.dbcon);
            cmdPnPo.Parameters.AddWithValue("@citizen_id", param_text(id_login));
            cmdPnPo.Parameters.AddWithValue("@year", param_text(cboYear.GetYearValue));
            // The keyword is wrapped in % on both sides, so "12" matches any po_id_dept containing
            // 12. An empty keyword becomes "%%".
            cmdPnPo.Parameters.AddWithValue("@keyword", "%" + keyword + "%");
            SqlDataReader dr = cmdPnPo.ExecuteReader();
            while (dr.Read())
            {
                DataRow dtRowPnPo = dtPanelPo.NewRow();
                dtRowPnPo[0] = dr["po_id_dept"];
                dtRowPnPo[1] = dr["type_po_detail"];
                dtRowPnPo[2] = dr["budget_sname"];
                dtRowPnPo[3] = dr["project_name"];
                dtRowPnPo[4] = dr["expenditure_name"];
                // Money is stored in the table as grouped text with two decimals, so 1234.5 shows
                // as "1,234.50". The grid column therefore sorts as text, not as a number.
                double dbMoneyPo = Convert.ToDouble(dr["money_po"]);
                dtRowPnPo[5] = dbMoneyPo.ToString("#,##0.00");
                dtRowPnPo[6] = dr["po_date"];
                dtRowPnPo[7] = dr["ref_budget"];
                dtRowPnPo[8] = dr["project_id"];
                dtRowPnPo[9] = dr["project_activities_id"];
                dtPanelPo.Rows.Add(dtRowPnPo);
            }
            // The table is bound before the reader closes. All rows have already been copied, so
            // the order does not affect the data.
            dgPnPo.DataSource = dtPanelPo;
            dr.Close();
            dgPnPo.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.NotSet;
            dgPnPo.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // Header-click sorting is turned off on the first nine columns; the activity-id column
            // keeps the grid's default.
            dgPnPo.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgPnPo.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgPnPo.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgPnPo.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgPnPo.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgPnPo.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgPnPo.Columns[6].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgPnPo.Columns[7].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgPnPo.Columns[8].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgPnPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The budget-code column is hidden. Column 0 is frozen so the set id stays visible
            // when the user scrolls sideways.
            dgPnPo.Columns[7].Visible = false;
            dgPnPo.Columns[0].Frozen = true;
        }

        private void btnClosePnPo_Click(object sender, EventArgs e)
        {
            panelPo.Visible = false;
        }

        private void btnSearchPo_Click(object sender, EventArgs e)
        {
            send_search();
        }

        /// <summary>
        /// An empty keyword only shows a warning and puts focus back on the box. Otherwise it runs
        /// the same listing query plus a LIKE filter on po_id_dept, so the user's account link, the
        /// status filter and the year still apply.
        /// </summary>
        private void send_search()
        {
            if (txtKeywordPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกคำที่ต้องการค้นหา", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtKeywordPo.Focus();
            }
            else
            {
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT TOP (10) po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
                sb.Append(" ref_expenditure.expenditure_name,po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id,po_main.project_activities_id");
                sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN ");
                sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
                sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
                sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
                sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id ");
                sb.Append(" AND po_main.project_activities_id = tb_account_project.project_activities_id");
                sb.Append(" WHERE (tb_account_project.citizen_id=@citizen_id)");
                sb.Append(" AND (po_main.status_work_id IN('2','5','6'))");
                sb.Append(" AND (po_main.po_id_dept LIKE @keyword)");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id,1,2)=@year");
                sb.Append(" ORDER BY po_main.po_id_dept DESC");
                dtPanelPo.Clear();
                show_panel_po(sb.ToString(), txtKeywordPo.Text);
            }
        }

        /// <summary>
        /// Pressing Enter in the keyword box runs the same search as the button.
        /// </summary>
        private void txtKeywordPo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                send_search();
            }
        }

        /// <summary>
        /// Reads the set id, project id and activity id from cells 0, 8 and 9 of the current row.
        /// Any exception, such as having no current row, is reported as "No Record".
        /// </summary>
        private void dgPnPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                search_po(dgPnPo.CurrentRow.Cells[0].Value.ToString(), dgPnPo.CurrentRow.Cells[8].Value.ToString(), dgPnPo.CurrentRow.Cells[9].Value.ToString());
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads one set into the form. ProjectID and ProjectActID are stored first, and the save
        /// later reuses them as its keys. The header is filled only when the set matches the id,
        /// project, activity and the user's account link. The four list queries then run even if
        /// the header query found nothing, and they filter by set id and project id only, not by
        /// activity.
        /// </summary>
        private void search_po(string po_id_dept, string project_id, string projectAct_id)
        {
            ProjectID = project_id;
            ProjectActID = projectAct_id;
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, po_main.own_po,");
            // The display name is built in SQL as prefix, name, a space and surname. tb_prefix is
            // left-joined, so people without a matching prefix still return a row.
            sb.Append(" tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" po_main.type_po_id, type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po");
            sb.Append(", po_main.expenditure_id, ref_expenditure.expenditure_name, po_main.status_work_id");
            sb.Append(" FROM tb_person INNER JOIN po_main INNER JOIN tb_account_project");
            sb.Append(" ON po_main.project_id = tb_account_project.project_id ON tb_person.CITIZEN_ID = po_main.own_po INNER JOIN");
            sb.Append(" type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN ref_expenditure ON");
            sb.Append(" po_main.expenditure_id = ref_expenditure.expenditure_id LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE (po_main.po_id_dept = @po_id_dept)");
            sb.Append(" AND (po_main.project_id=@project_id)");
            sb.Append(" AND (po_main.project_activities_id =@project_activities_id)");
            sb.Append(" AND (tb_account_project.citizen_id)=@citizen_id");
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept);
            da.SelectCommand.Parameters.AddWithValue("@project_id", project_id);
            da.SelectCommand.Parameters.AddWithValue("@project_activities_id", projectAct_id);
            da.SelectCommand.Parameters.AddWithValue("@citizen_id", param_text(id_login));
            da.Fill(dt);
            #region ข้อมูลชุดเบิก
            if (dt.Rows.Count >= 1)
            {
                // The stored date text goes straight into the masked box, whose mask is
                // ##/##/####.
                msk_date.Text = dt.Rows[0]["po_date"].ToString();
                own_id = dt.Rows[0]["own_po"].ToString();
                // Setting this text fires txt_own_po_name_TextChanged. That sets id_person to
                // "own_pc", shows the popup and runs a person search.
                txt_own_po_name.Text = dt.Rows[0]["own_name"].ToString();
                // Hides the popup that the previous assignment just opened, so loading a set does
                // not leave a lookup on screen.
                pn_showdata.Visible = false;
                status_work_id = dt.Rows[0]["status_work_id"].ToString();
                // Hands the stored type id and its description to the type control so the current
                // type is shown.
                cbo_type_po.SetTypePo(dt.Rows[0]["type_po_id"].ToString(), dt.Rows[0]["type_po_detail"].ToString());
                txt_book_id.Text = dt.Rows[0]["book_id"].ToString();
                txt_po_object.Text = dt.Rows[0]["po_object"].ToString();
                double dbAmount = Convert.ToDouble(dt.Rows[0]["money_po"]);
                txt_money_po.Text = dbAmount.ToString();
                txtPoIdDept.Text = po_id_dept;
                // The save reads the set id from txtPoIdDept2, not from the search box above it.
                txtPoIdDept2.Text = po_id_dept;
                // Closes the search panel once a set has been loaded.
                panelPo.Visible = false;
                sb.Remove(0, sb.Length);
                // The expenditure choices are limited to the categories listed in
                // project_detail_expenditure for this project and activity.
                sb.Append(" SELECT project_detail_expenditure.expenditure_id, ref_expenditure.expenditure_name");
                sb.Append(" FROM project_detail_expenditure INNER JOIN ref_expenditure ON project_detail_expenditure.expenditure_id = ref_expenditure.expenditure_id");
                sb.Append(" WHERE (project_detail_expenditure.ref_project_id = @project_id)");
                sb.Append(" AND project_detail_expenditure.project_activities_id = @project_activities_id");
                DataTable dt2 = new DataTable();
                SqlDataAdapter da2 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                da2.SelectCommand.Parameters.AddWithValue("@project_id", project_id);
                da2.SelectCommand.Parameters.AddWithValue("@project_activities_id", projectAct_id);
                da2.Fill(dt2);
                // DataSource is set before DisplayMember and ValueMember, and SelectedValue is set
                // last, so the set's stored expenditure id is selected once the items exist.
                cbo_expenditure.DataSource = dt2;
                cbo_expenditure.DisplayMember = "expenditure_name";
                cbo_expenditure.ValueMember = "expenditure_id";
                cbo_expenditure.SelectedValue = dt.Rows[0]["expenditure_id"].ToString();
                cbo_expenditure.Text = dt.Rows[0]["expenditure_name"].ToString();
            }
            #endregion
            #region ข้อมูลผู้จัดซื้อ/ผู้จัดจ้าง
            // Each list is emptied before it is filled, so loading a second set does not mix in
            // people from the first.
            list_commit.Items.Clear();
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT po_mid_commit.commit_id, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS commit_name");
            sb.Append(" FROM po_mid_commit INNER JOIN tb_person ON po_mid_commit.commit_id = tb_person.CITIZEN_ID");
            sb.Append(" LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE (po_mid_commit.po_id_dept = @po_id_dept)");
            sb.Append(" AND (po_mid_commit.ref_project_id =@project_id)");
            DataTable dt3 = new DataTable();
            SqlDataAdapter da3 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da3.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept);
            da3.SelectCommand.Parameters.AddWithValue("@project_id", project_id);
            da3.Fill(dt3);
            if (dt3.Rows.Count >= 1)
            {
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    // Each item's text is "name id". list_commit_Click and the save take the last
                    // 13 characters as the id; for "X 1234567890123" (length 15) that is
                    // Substring(2, 13).
                    list_commit.Items.Add(dt3.Rows[i]["commit_name"].ToString() + " " + dt3.Rows[i]["commit_id"].ToString());
                }
            }
            else
            {
                // When no rows are found the list stays empty.
                list_commit.Items.Clear();
            }
            #endregion
            #region ข้อมูลผู้ตรวจรับเงิน
            // Inspectors are loaded with a left join to tb_person, so an inspector whose id has no
            // person row still appears, with an empty name part.
            list_check.Items.Clear();
            DataTable dt4 = new DataTable();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_mid_check.check_id, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS check_name");
            sb.Append(" FROM po_mid_check LEFT OUTER JOIN tb_person ON po_mid_check.check_id = tb_person.CITIZEN_ID");
            sb.Append(" LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE po_mid_check.po_id_dept=@po_id_dept");
            sb.Append(" AND (po_mid_check.ref_project_id=@project_id)");
            SqlDataAdapter da4 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da4.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept);
            da4.SelectCommand.Parameters.AddWithValue("@project_id", project_id);
            da4.Fill(dt4);
            for (int i = 0; i < dt4.Rows.Count; i++)
            {
                // Same "name id" layout as the procurer list. The save reads the last 13
                // characters back as check_id.
                list_check.Items.Add(dt4.Rows[i]["check_name"].ToString() + " " + dt4.Rows[i]["check_id"].ToString());
            }
            #endregion
            #region ข้อมูลหลักผู้ขาย
            list_parties.Items.Clear();
            DataTable dt5 = new DataTable();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_parties.ref_parties_id, tb_parties.parties_name");
            sb.Append(" FROM po_parties LEFT OUTER JOIN tb_parties ON po_parties.ref_parties_id = tb_parties.parties_id");
            sb.Append(" WHERE po_parties.po_id_dept=@po_id_dept");
            sb.Append(" AND (po_parties.ref_project_id=@project_id)");
            SqlDataAdapter da5 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da5.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept);
            da5.SelectCommand.Parameters.AddWithValue("@project_id", project_id);
            da5.Fill(dt5);
            for (int i = 0; i < dt5.Rows.Count; i++)
            {
                // Vendor items are "name id". The click handler and the save read the last 10
                // characters as the vendor id.
                list_parties.Items.Add(dt5.Rows[i]["parties_name"].ToString() + " " + dt5.Rows[i]["ref_parties_id"].ToString());
            }
            #endregion
            #region ข้อมูลผู้รับเงินย่อย
            // Sub-payee items are laid out the other way round, as "id name". The click handler
            // and the save read the first 13 characters.
            list_sub_parties.Items.Clear();
            DataTable dt6 = new DataTable();
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT po_sub_parties.ref_sub_parties_id, tb_sub_partiesNew.prefix_name+tb_sub_partiesNew.fnamethai+' '+tb_sub_partiesNew.lnamethai AS sub_partiesName");
            sb.Append(" FROM po_sub_parties LEFT OUTER JOIN tb_sub_partiesNew ON po_sub_parties.ref_sub_parties_id = tb_sub_partiesNew.citizen_id");
            sb.Append(" WHERE po_sub_parties.po_id_dept=@po_id_dept");
            sb.Append(" AND (po_sub_parties.ref_project_id=@project_id)");
            SqlDataAdapter da6 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da6.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept);
            da6.SelectCommand.Parameters.AddWithValue("@project_id", project_id);
            da6.Fill(dt6);
            for (int i = 0; i < dt6.Rows.Count; i++)
            {
                // A sub-payee with no matching tb_sub_partiesNew row gives "id " followed by an
                // empty name, so the first-13 slice still yields the id.
                list_sub_parties.Items.Add(dt6.Rows[i]["ref_sub_parties_id"].ToString() + " " + dt6.Rows[i]["sub_partiesName"].ToString());
            }
            #endregion
        }
        #endregion

        #region method show data person
        /// <summary>
        /// Runs one of three lookups into the popup grid, chosen by keyword2: "1" searches people
        /// by the start of name plus surname, "2" searches vendors whose tax_id contains the text,
        /// and "3" searches sub-payees whose name contains the text. Column 0 is always the id and
        /// column 1 the display text, and current_dg_showperson depends on that order.
        /// </summary>
        private void show_data_person(string keyword1, string keyword2)
        {
            // The old source is detached before the new table is built, so the grid never shows
            // rows from the previous lookup type.
            dg_showperson.DataSource = null;
            DataTable dtShowPerson = new DataTable();
            string keywordValue = "";
            sb.Remove(0, sb.Length);
            #region เมื่อผู้ใช้เลือกแสดงข้อมูลบุคคล
            if (keyword2 == "1")
            {
                dtShowPerson.Columns.Add(new DataColumn("รหัสประจำตัวประชาชน", typeof(string)));
                dtShowPerson.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
                sb.Append("SELECT CITIZEN_ID, tb_prefix.PREFIX_NAME+''+T_NAME+' '+T_SURNAME AS per_name");
                sb.Append(" FROM tb_person LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
                sb.Append(" WHERE T_NAME+' '+T_SURNAME LIKE @keyword");
                // People use a prefix match only: typing "ab" becomes "ab%" and finds names that
                // start with ab.
                keywordValue = keyword1 + "%";
            }
            #endregion
            #region เมื่อผู้ใช้เลือกแสดงรายการหลักผู้ขาย
            if (keyword2 == "2")
            {
                dtShowPerson.Columns.Add(new DataColumn("รหัสหลักผู้ขาย", typeof(string)));
                dtShowPerson.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                sb.Append("SELECT parties_id, parties_name FROM tb_parties");
                // Vendors are matched on tax_id, but column 0 of the result is parties_id. That is
                // the id that ends up in list_parties.
                sb.Append(" WHERE tax_id LIKE @keyword");
                keywordValue = "%" + keyword1 + "%";
            }
            #endregion
            #region เมื่อผู้ใช้เลือกแสดงรายการผู้รับเงินย่อย
            if (keyword2 == "3")
            {
                dtShowPerson.Columns.Add(new DataColumn("รหัส", typeof(string)));
                dtShowPerson.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                sb.Append(" SELECT citizen_id,prefix_name+fnamethai+' '+lnamethai AS subpartiesName FROM tb_sub_partiesNew");
                sb.Append(" WHERE fnamethai+' '+lnamethai LIKE @keyword");
                keywordValue = "%" + keyword1 + "%";
            }
            #endregion
            // keyword2 is only ever "1", "2" or "3" from this form. Any other value would leave sb
            // empty when the command runs.
            SqlCommand cmShowPerson = new SqlCommand(sb.ToString(), conn.dbcon);
            cmShowPerson.Parameters.AddWithValue("@keyword", keywordValue);
            SqlDataReader dr = cmShowPerson.ExecuteReader();
            while (dr.Read())
            {
                DataRow dtRowPShowPerson = dtShowPerson.NewRow();
                // Values are copied by position, so the two selected columns of each query must
                // stay in id, name order.
                dtRowPShowPerson[0] = dr[0];
                dtRowPShowPerson[1] = dr[1];
                dtShowPerson.Rows.Add(dtRowPShowPerson);
            }
            dr.Close();
            dg_showperson.DataSource = dtShowPerson;
            dg_showperson.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.NotSet;
            dg_showperson.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            dg_showperson.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            dg_showperson.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Styles are applied after binding, because the grid rows exist only then. Even-index
            // rows are gold and odd-index rows khaki; for example, rows 0 and 2 are gold and row 1
            // khaki.
            for (int i = 0; i < dtShowPerson.Rows.Count; i++)
            {
                if (i % 2 == 0)
                {
                    dg_showperson.Rows[i].DefaultCellStyle.BackColor = Color.Gold;
                    dg_showperson.Rows[i].DefaultCellStyle.SelectionBackColor = Color.DeepSkyBlue;
                    dg_showperson.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                else
                {
                    dg_showperson.Rows[i].DefaultCellStyle.BackColor = Color.Khaki;
                    dg_showperson.Rows[i].DefaultCellStyle.SelectionBackColor = Color.DeepSkyBlue;
                    dg_showperson.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
            }
           
        }
        #endregion

        #region เพิ่มรายชื่อผู้จัดซื้อ/ผู้จัดจ้าง
        /// <summary>
        /// Every change to a non-empty box reruns the person search and places the popup under the
        /// procurer list. Clearing the box hides the popup and clears id_person, so a later grid
        /// pick does nothing.
        /// </summary>
        private void txt_commit_name_TextChanged(object sender, EventArgs e)
        {
            if (txt_commit_name.Text != "")
            {
                id_person = "commit_name";
                pn_showdata.Location = new Point(30, 238);
                pn_showdata.TabIndex = 12;
                pn_showdata.Visible = true;
                show_data_person(txt_commit_name.Text, "1");
            }
            else
            {
                pn_showdata.Visible = false;
                id_person = "";
            }
        }

        /// <summary>
        /// Enter moves into the popup grid while there is text. With an empty box it moves on to
        /// the inspector box, which continues the procurer, inspector, vendor, sub-payee, save
        /// chain.
        /// </summary>
        private void txt_commit_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_commit_name.Text != "")
                {
                    dg_showperson.Focus();
                }
                else
                {
                    txt_check_name.Focus();
                }
            }
        }

        /// <summary>
        /// Applies the grid's current row to the target named by id_person. For the list targets it
        /// builds the same item text the loader uses and refuses an exact duplicate, which shows a
        /// warning and returns before adding. Any exception, such as having no current row, is
        /// reported as "No Record".
        /// </summary>
        private void current_dg_showperson()
        {
            try
            {
                string per_id = dg_showperson.CurrentRow.Cells[0].Value.ToString();
                // An empty id in cell 0 leaves every target unchanged.
                if (per_id != "")
                {
                    #region ผู้ขอเบิก
                    if (id_person == "own_pc")
                    {
                        own_id = per_id;
                        // This assignment fires txt_own_po_name_TextChanged, which reruns the
                        // search with the full name and shows the popup again. The next line hides
                        // it.
                        txt_own_po_name.Text = dg_showperson.CurrentRow.Cells[1].Value.ToString();
                        pn_showdata.Visible = false;
                        cbo_type_po.Focus();
                    }
                    #endregion
                    #region ผู้จัดซื้อ
                    if (id_person == "commit_name")
                    {
                        // Built as "name id" so it matches items loaded by search_po and the
                        // last-13 slice used on save.
                        string result = dg_showperson.CurrentRow.Cells[1].Value.ToString() + " " + per_id;
                        for (int i = 0; i < list_commit.Items.Count; i++)
                        {
                            // Duplicates are found only by exact text equality, so the same id
                            // with a differently written name would still be added.
                            if (result == list_commit.Items[i].ToString())
                            {
                                MessageBox.Show("ผู้จัดซื้อซ้ำ ไม่สามารถเพิ่มได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txt_commit_name.Focus();
                                return;
                            }
                        }
                        list_commit.Items.Add(result);
                        pn_showdata.Visible = false;
                        // Clearing the box fires its TextChanged with empty text. That hides the
                        // popup and resets id_person.
                        txt_commit_name.Clear();
                        txt_commit_name.Focus();
                    }
                    #endregion
                    #region ผู้ตรวจรับ
                    if (id_person == "check_name")
                    {
                        string result = dg_showperson.CurrentRow.Cells[1].Value.ToString() + " " + per_id;
                        for (int i = 0; i < list_check.Items.Count; i++)
                        {
                            if (result == list_check.Items[i].ToString())
                            {
                                MessageBox.Show("ผู้ตรวจรับซ้ำ ไม่สามารถเพิ่มได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txt_check_name.Focus();
                                return;
                            }
                        }
                        list_check.Items.Add(result);
                        pn_showdata.Visible = false;
                        txt_check_name.Clear();
                        txt_check_name.Focus();
                    }
                    #endregion
                    #region หลักผู้ขาย
                    if (id_person == "parties_name")
                    {
                        // Vendor text is "name id". The save takes the last 10 characters of it as
                        // the vendor id.
                        string result = dg_showperson.CurrentRow.Cells[1].Value.ToString() + " " + per_id;
                        for (int i = 0; i < list_parties.Items.Count; i++)
                        {
                            if (result == list_parties.Items[i].ToString())
                            {
                                MessageBox.Show("หลักผู้ขายซ้ำ ไม่สามารถเพิ่มได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txt_parties_name.Focus();
                                return;
                            }
                        }
                        list_parties.Items.Add(result);
                        pn_showdata.Visible = false;
                        txt_parties_name.Clear();
                        txt_parties_name.Focus();
                    }
                    #endregion
                    #region ผู้รับเงินย่อย
                    if (id_person == "sub_parties_name")
                    {
                        // Sub-payee text is "id name", matching the loader and the first-13 slice
                        // used on save.
                        string result = per_id + " " + dg_showperson.CurrentRow.Cells[1].Value.ToString();
                        for (int i = 0; i < list_sub_parties.Items.Count; i++)
                        {
                            if (result == list_sub_parties.Items[i].ToString())
                            {
                                MessageBox.Show("ผู้รับเงินย่อยซ้ำ ไม่สามารถเพิ่มได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txt_sub_parties_name.Focus();
                                return;
                            }
                        }
                        list_sub_parties.Items.Add(result);
                        pn_showdata.Visible = false;
                        txt_sub_parties_name.Clear();
                        txt_sub_parties_name.Focus();
                    }
                    #endregion
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btn_close_pn_Click(object sender, EventArgs e)
        {
            pn_showdata.Visible = false;
        }

        /// <summary>
        /// Double-clicking a row and pressing Enter in the grid both apply the current row.
        /// </summary>
        private void dg_showperson_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            current_dg_showperson();
        }

        private void dg_showperson_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                current_dg_showperson();
            }
        }

        /// <summary>
        /// Takes the last 13 characters of the selected item as the id to delete; for a
        /// 20-character item this is Substring(7, 13). A non-empty result enables the delete
        /// button.
        /// </summary>
        private void list_commit_Click(object sender, EventArgs e)
        {
            int countCommit = list_commit.Items.Count;
            if (countCommit > 0)
            {
                int selectedCommitIndex = list_commit.SelectedIndex;
                if (selectedCommitIndex != -1)
                {
                    int countComAll = list_commit.SelectedItem.ToString().Length;
                    int countComRes = countComAll - 13;
                    string resCommit = list_commit.SelectedItem.ToString().Substring(countComRes, 13);
                    id_del_commit = resCommit;
                    if (id_del_commit != "")
                    {
                        btn_del_commit.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// After a Yes confirmation, removes the first item whose text equals the selected item's
        /// text. Only the list changes here; the database is changed when the save deletes and
        /// rewrites these rows. If nothing is selected, the resulting exception shows a "select an
        /// item" warning.
        /// </summary>
        private void btn_del_commit_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("ลบข้อมูลนี้ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                if (id_del_commit != "")
                {
                    try
                    {
                        list_commit.Items.Remove(list_commit.SelectedItem.ToString());
                        id_del_commit = "";
                        btn_del_commit.Enabled = false;
                        txt_commit_name.Focus();
                    }
                    catch
                    {
                        MessageBox.Show("กรุณาคลิกเลือกรายการที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        #endregion

        #region เพิ่มผู้ตรวจรับ
        /// <summary>
        /// Same lookup flow as the procurer box, with the popup placed under the inspector list.
        /// </summary>
        private void txt_check_name_TextChanged(object sender, EventArgs e)
        {
            if (txt_check_name.Text != "")
            {
                id_person = "check_name";
                pn_showdata.Location = new Point(243, 238);
                pn_showdata.TabIndex = 19;
                pn_showdata.Visible = true;
                show_data_person(txt_check_name.Text, "1");
            }
            else
            {
                pn_showdata.Visible = false;
                id_person = "";
            }
        }

        /// <summary>
        /// Enter moves into the grid when there is text, otherwise on to the vendor box.
        /// </summary>
        private void txt_check_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_check_name.Text != "")
                {
                    dg_showperson.Focus();
                }
                else
                {
                    txt_parties_name.Focus();
                }
            }
        }

        /// <summary>
        /// Takes the last 13 characters as the inspector id, the same slice the save uses for
        /// check_id.
        /// </summary>
        private void list_check_Click(object sender, EventArgs e)
        {
            int countCheck = list_check.Items.Count;
            if (countCheck > 0)
            {
                int selectedCheckIndex = list_check.SelectedIndex;
                if (selectedCheckIndex != -1)
                {
                    int countChAll = list_check.SelectedItem.ToString().Length;
                    int countChRes = countChAll - 13;
                    string resCheck = list_check.SelectedItem.ToString().Substring(countChRes, 13);
                    id_del_check = resCheck;
                    if (id_del_check != "")
                    {
                        btn_del_check.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the selected inspector from the list only. Its type_check_id is lost on save,
        /// because only ids still in the list are reinserted.
        /// </summary>
        private void btn_del_check_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("ลบข้อมูลนี้ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                if (id_del_check != "")
                {
                    try
                    {
                        list_check.Items.Remove(list_check.SelectedItem.ToString());
                        id_del_check = "";
                        btn_del_check.Enabled = false;
                        txt_check_name.Focus();
                    }
                    catch
                    {
                        MessageBox.Show("กรุณาคลิกเลือกรายการที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        #endregion

        #region เพิ่มหลักผู้ขาย
        /// <summary>
        /// Enter moves into the grid when there is text, otherwise on to the sub-payee box.
        /// </summary>
        private void txt_parties_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_parties_name.Text != "")
                {
                    dg_showperson.Focus();
                }
                else
                {
                    txt_sub_parties_name.Focus();
                }
            }
        }

        /// <summary>
        /// Runs lookup "2", so the text is matched against vendor tax ids, not names.
        /// </summary>
        private void txt_parties_name_TextChanged(object sender, EventArgs e)
        {
            if (txt_parties_name.Text != "")
            {
                id_person = "parties_name";
                pn_showdata.Location = new Point(447, 238);
                pn_showdata.TabIndex = 22;
                pn_showdata.Visible = true;
                show_data_person(txt_parties_name.Text, "2");
            }
            else
            {
                pn_showdata.Visible = false;
                id_person = "";
            }
        }

        /// <summary>
        /// Vendor ids are the last 10 characters; a 25-character item gives Substring(15, 10).
        /// </summary>
        private void list_parties_Click(object sender, EventArgs e)
        {
            int countParties = list_parties.Items.Count;
            if (countParties > 0)
            {
                int selectedpartiesIndex = list_parties.SelectedIndex;
                if (selectedpartiesIndex != -1)
                {
                    int countPaAll = list_parties.SelectedItem.ToString().Length;
                    int countPaRes = countPaAll - 10;
                    string resParties = list_parties.SelectedItem.ToString().Substring(countPaRes, 10);
                    id_del_parties = resParties;
                    if (id_del_parties != "")
                    {
                        btn_del_parties.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the selected vendor from the list only. po_parties is rewritten from the list on
        /// save.
        /// </summary>
        private void btn_del_parties_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("ลบข้อมูลนี้ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                if (id_del_parties != "")
                {
                    try
                    {
                        list_parties.Items.Remove(list_parties.SelectedItem.ToString());
                        id_del_parties = "";
                        btn_del_parties.Enabled = false;
                        txt_parties_name.Focus();
                    }
                    catch
                    {
                        MessageBox.Show("กรุณาคลิกเลือกรายการที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        #endregion

        #region เพิิ่มผู้รับเงินย่อย
        /// <summary>
        /// Enter moves into the grid when there is text, otherwise to the save button, which ends
        /// the chain.
        /// </summary>
        private void txt_sub_parties_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_sub_parties_name.Text != "")
                {
                    dg_showperson.Focus();
                }
                else
                {
                    btnSave.Focus();
                }
            }
        }

        /// <summary>
        /// Sub-payee search starts only once at least 5 characters are typed. With fewer, the popup
        /// is hidden and id_person is cleared.
        /// </summary>
        private void txt_sub_parties_name_TextChanged(object sender, EventArgs e)
        {
            if (txt_sub_parties_name.Text.Length >= 5)
            {
                id_person = "sub_parties_name";
                pn_showdata.Location = new Point(573, 238);
                pn_showdata.TabIndex = 22;
                pn_showdata.Visible = true;
                show_data_person(txt_sub_parties_name.Text, "3");
            }
            else
            {
                pn_showdata.Visible = false;
                id_person = "";
            }
        }

        /// <summary>
        /// Sub-payee items start with the id, so the first 13 characters are taken instead of the
        /// last.
        /// </summary>
        private void list_sub_parties_Click(object sender, EventArgs e)
        {
            int count_sub = list_sub_parties.Items.Count;
            if (count_sub > 0)
            {
                int selected_indedx = list_sub_parties.SelectedIndex;
                if (selected_indedx != -1)
                {
                    int sub_allLen = list_sub_parties.SelectedItem.ToString().Length;
                    string sub_select = list_sub_parties.SelectedItem.ToString().Substring(0, 13);
                    id_del_sub_parties = sub_select;
                    if (id_del_sub_parties != "")
                    {
                        btn_del_sub_parties.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the selected sub-payee from the list only. po_sub_parties is rewritten from the
        /// list on save.
        /// </summary>
        private void btn_del_sub_parties_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("ลบข้อมูลนี้ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                if (id_del_sub_parties != "")
                {
                    try
                    {
                        list_sub_parties.Items.Remove(list_sub_parties.SelectedItem.ToString());
                        id_del_sub_parties = "";
                        btn_del_sub_parties.Enabled = false;
                        txt_sub_parties_name.Focus();
                    }
                    catch
                    {
                        MessageBox.Show("กรุณาคลิกเลือกรายการที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        #endregion

        #region ผู้ขออนุมัติ
        /// <summary>
        /// Enter moves into the grid when there is text, otherwise on to the type control.
        /// </summary>
        private void txt_own_po_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_own_po_name.Text != "")
                {
                    dg_showperson.Focus();
                }
                else
                {
                    cbo_type_po.Focus();
                }
            }
        }

        /// <summary>
        /// This also fires when search_po or current_dg_showperson set the text in code. Both of
        /// them hide the popup right afterwards.
        /// </summary>
        private void txt_own_po_name_TextChanged(object sender, EventArgs e)
        {
            if (txt_own_po_name.Text != "")
            {
                id_person = "own_pc";
                pn_showdata.Location = new Point(268, 149);
                pn_showdata.Visible = true;
                pn_showdata.TabIndex = 6;
                show_data_person(txt_own_po_name.Text, "1");
            }
            else
            {
                pn_showdata.Visible = false;
                id_person = "";
            }
        }
        #endregion

        #region บันทึกข้อมูล
        /// <summary>
        /// Requires a set id, a filled date, a requester id, a purpose and an amount. After a Yes
        /// confirmation, it runs every write inside one transaction: it updates po_main, replaces
        /// the procurer, vendor, sub-payee and inspector rows, and updates po_cutter_faculty. It
        /// commits only when the row counts pass the final check. Any exception rolls the whole
        /// save back.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // An untouched date mask reads "  /  /" because Text keeps the slash literals but not
            // the prompt characters. That string is the "date missing" test.
            if (txtPoIdDept2.Text == "" || msk_date.Text == "  /  /" || own_id == "" || txt_po_object.Text == "" || txt_money_po.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DialogResult result = MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    #region Save Proccess
                    // Date and time are stored as long-format text from the local clock, formatted
                    // by the current culture.
                    string last_date = DateTime.Now.ToLongDateString();
                    string last_time = DateTime.Now.ToLongTimeString();
                    // The transaction is started on the shared connection. Every command below
                    // must set Transaction = tr, or SqlCommand refuses to run while the
                    // transaction is pending.
                    tr = conn.dbcon.BeginTransaction();
                    try
                    {
                        //update po_main
                        int row1 = 0;
                        // Counters start at 0, so a list with no items leaves its counter at 0,
                        // which still passes the final check.
                        int row3 = 0;
                        int row5 = 0;
                        int row7 = 0;
                        int row9 = 0;
                        sb.Remove(0, sb.Length);
                        sb.Append("UPDATE po_main SET type_po_id=@type_po_id");
                        sb.Append(", po_object=@po_object, expenditure_id=@expenditure_id");
                        sb.Append(", book_id=@book_id, money_po=@money_po");
                        sb.Append(", own_po=@own_po, po_date=@po_date");
                        // Status 2 becomes 3, and 5 or 6 becomes 7. Any other status is left as it
                        // is, because no SET clause is added for it.
                        if (status_work_id == "2")
                        {
                            sb.Append(", status_work_id = '3'");
                        }
                        if (status_work_id == "5" || status_work_id == "6")
                        {
                            sb.Append(", status_work_id = '7'");
                        }
                        sb.Append(" WHERE po_id_dept=@po_id_dept AND project_id=@project_id");
                        SqlCommand cmdUpdatePoMain = new SqlCommand();
                        cmdUpdatePoMain.CommandText = sb.ToString();
                        cmdUpdatePoMain.CommandType = CommandType.Text;
                        cmdUpdatePoMain.Connection = conn.dbcon;
                        cmdUpdatePoMain.Transaction = tr;
                        cmdUpdatePoMain.Parameters.AddWithValue("@type_po_id", param_text(cbo_type_po.GetTypePoValue));
                        cmdUpdatePoMain.Parameters.AddWithValue("@po_object", txt_po_object.Text);
                        // If no expenditure is selected, SelectedValue is null and ToString
                        // throws. Control then goes to the catch block, which rolls back.
                        cmdUpdatePoMain.Parameters.AddWithValue("@expenditure_id", cbo_expenditure.SelectedValue.ToString());
                        cmdUpdatePoMain.Parameters.AddWithValue("@book_id", txt_book_id.Text);
                        // The text is parsed to double and written back as text. An amount that
                        // does not parse throws into the catch block before anything is committed.
                        cmdUpdatePoMain.Parameters.AddWithValue("@money_po", Convert.ToDouble(txt_money_po.Text).ToString());
                        cmdUpdatePoMain.Parameters.AddWithValue("@own_po", param_text(own_id));
                        cmdUpdatePoMain.Parameters.AddWithValue("@po_date", msk_date.Text);
                        cmdUpdatePoMain.Parameters.AddWithValue("@po_id_dept", txtPoIdDept2.Text);
                        cmdUpdatePoMain.Parameters.AddWithValue("@project_id", param_text(ProjectID));
                        row1 = cmdUpdatePoMain.ExecuteNonQuery();

                        //delete po_mid_commit
                        string strCommitDel = "DELETE FROM po_mid_commit WHERE po_id_dept=@po_id_dept AND ref_project_id=@project_id";
                        SqlCommand cmdCommitDel = new SqlCommand();
                        cmdCommitDel.CommandText = strCommitDel;
                        cmdCommitDel.CommandType = CommandType.Text;
                        cmdCommitDel.Connection = conn.dbcon;
                        cmdCommitDel.Transaction = tr;
                        cmdCommitDel.Parameters.AddWithValue("@po_id_dept", txtPoIdDept2.Text);
                        cmdCommitDel.Parameters.AddWithValue("@project_id", param_text(ProjectID));
                        int rowCommitDel = cmdCommitDel.ExecuteNonQuery();

                        //insert po_mid_commit
                        if (list_commit.Items.Count > 0)
                        {
                            for (int i = 0; i < list_commit.Items.Count; i++)
                            {
                                int countLen = list_commit.Items[i].ToString().Length;
                                int resultLen = countLen - 13;
                                // The last 13 characters of each "name id" item are stored as
                                // commit_id.
                                string resultCommit = list_commit.Items[i].ToString().Substring(resultLen, 13);
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO po_mid_commit(po_id_dept, ref_project_id, ref_budget_id, commit_id, last_date, last_time, user_update,project_activities_id)");
                                sb.Append(" VALUES(@po_id_dept,@project_id,@budget_id,@commit_id");
                                sb.Append(",@last_date,@last_time,@user_update,@project_activities_id)");
                                SqlCommand cmdInsertPoMidCommitI = new SqlCommand();
                                cmdInsertPoMidCommitI.CommandText = sb.ToString();
                                cmdInsertPoMidCommitI.CommandType = CommandType.Text;
                                cmdInsertPoMidCommitI.Connection = conn.dbcon;
                                cmdInsertPoMidCommitI.Transaction = tr;
                                cmdInsertPoMidCommitI.Parameters.AddWithValue("@po_id_dept", txtPoIdDept2.Text);
                                cmdInsertPoMidCommitI.Parameters.AddWithValue("@project_id", ProjectID);
                                // The budget id is the third character of the project id; for a
                                // project id "641005" it is "1".
                                cmdInsertPoMidCommitI.Parameters.AddWithValue("@budget_id", ProjectID.Substring(2, 1));
                                cmdInsertPoMidCommitI.Parameters.AddWithValue("@commit_id", resultCommit);
                                cmdInsertPoMidCommitI.Parameters.AddWithValue("@last_date", last_date);
                                cmdInsertPoMidCommitI.Parameters.AddWithValue("@last_time", last_time);
                                cmdInsertPoMidCommitI.Parameters.AddWithValue("@user_update", param_text(id_login));
                                cmdInsertPoMidCommitI.Parameters.AddWithValue("@project_activities_id", param_text(ProjectActID));
                                // Only the count from the last insert is kept for the final check.
                                row3 = cmdInsertPoMidCommitI.ExecuteNonQuery();
                            }
                        }

                        //delete po_parties
                        string strPartiesDel = "DELETE FROM po_parties WHERE po_id_dept = @po_id_dept AND ref_project_id = @project_id";
                        SqlCommand cmdPartiesDel = new SqlCommand();
                        cmdPartiesDel.CommandText = strPartiesDel;
                        cmdPartiesDel.CommandType = CommandType.Text;
                        cmdPartiesDel.Connection = conn.dbcon;
                        cmdPartiesDel.Transaction = tr;
                        cmdPartiesDel.Parameters.AddWithValue("@po_id_dept", txtPoIdDept2.Text);
                        cmdPartiesDel.Parameters.AddWithValue("@project_id", param_text(ProjectID));
                        int rowPartiesDel = cmdPartiesDel.ExecuteNonQuery();

                        //insert po_parties
                        if (list_parties.Items.Count > 0)
                        {
                            for (int i = 0; i < list_parties.Items.Count; i++)
                            {
                                int countLenPa = list_parties.Items[i].ToString().Length;
                                int resultLenPa = countLenPa - 10;
                                // Vendor ids are the last 10 characters of the list text, so every
                                // item must end with a 10-character id. For an item of length 25
                                // this reads Substring(15, 10). Items added from the lookup grid
                                // carry tb_parties.parties_id in this position, as loaded items
                                // carry po_parties.ref_parties_id.
                                string resultPa = list_parties.Items[i].ToString().Substring(resultLenPa, 10);
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id, last_date, last_time, user_update,project_activities_id)");
                                sb.Append(" VALUES(@po_id_dept,@project_id,@budget_id,@parties_id");
                                sb.Append(",@last_date,@last_time,@user_update,@project_activities_id)");
                                SqlCommand cmdInsertPoParties = new SqlCommand();
                                cmdInsertPoParties.CommandText = sb.ToString();
                                cmdInsertPoParties.CommandType = CommandType.Text;
                                cmdInsertPoParties.Connection = conn.dbcon;
                                cmdInsertPoParties.Transaction = tr;
                                cmdInsertPoParties.Parameters.AddWithValue("@po_id_dept", txtPoIdDept2.Text);
                                cmdInsertPoParties.Parameters.AddWithValue("@project_id", ProjectID);
                                cmdInsertPoParties.Parameters.AddWithValue("@budget_id", ProjectID.Substring(2, 1));
                                cmdInsertPoParties.Parameters.AddWithValue("@parties_id", resultPa);
                                cmdInsertPoParties.Parameters.AddWithValue("@last_date", last_date);
                                cmdInsertPoParties.Parameters.AddWithValue("@last_time", last_time);
                                cmdInsertPoParties.Parameters.AddWithValue("@user_update", param_text(id_login));
                                cmdInsertPoParties.Parameters.AddWithValue("@project_activities_id", param_text(ProjectActID));
                                row5 = cmdInsertPoParties.ExecuteNonQuery();
                            }
                        }

                        //delete po_sub_parties
                        string strSubPartiesDel = "DELETE FROM po_sub_parties WHERE po_id_dept=@po_id_dept AND ref_project_id=@project_id";
                        SqlCommand cmdSubPartiesDel = new SqlCommand();
                        cmdSubPartiesDel.CommandText = strSubPartiesDel;
                        cmdSubPartiesDel.CommandType = CommandType.Text;
                        cmdSubPartiesDel.Connection = conn.dbcon;
                        cmdSubPartiesDel.Transaction = tr;
                        cmdSubPartiesDel.Parameters.AddWithValue("@po_id_dept", txtPoIdDept2.Text);
                        cmdSubPartiesDel.Parameters.AddWithValue("@project_id", param_text(ProjectID));
                        int rowSubPartiesDel = cmdSubPartiesDel.ExecuteNonQuery();

                        //insert po_sub_parties
                        if (list_sub_parties.Items.Count > 0)
                        {
                            for (int i = 0; i < list_sub_parties.Items.Count; i++)
                            {
                                int countLenSub = list_sub_parties.Items[i].ToString().Length;
                                // Sub-payee items start with the id, so the first 13 characters
                                // are stored.
                                string resultSub = list_sub_parties.Items[i].ToString().Substring(0, 13);
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO po_sub_parties(po_id_dept, ref_project_id, ref_budget_id, ref_sub_parties_id, last_date, last_time, user_update,project_activities_id)");
                                sb.Append(" VALUES(@po_id_dept,@project_id,@budget_id,@sub_parties_id");
                                sb.Append(",@last_date,@last_time,@user_update,@project_activities_id)");
                                SqlCommand cmdInsertPoSubParties = new SqlCommand();
                                cmdInsertPoSubParties.CommandText = sb.ToString();
                                cmdInsertPoSubParties.CommandType = CommandType.Text;
                                cmdInsertPoSubParties.Connection = conn.dbcon;
                                cmdInsertPoSubParties.Transaction = tr;
                                cmdInsertPoSubParties.Parameters.AddWithValue("@po_id_dept", txtPoIdDept2.Text);
                                cmdInsertPoSubParties.Parameters.AddWithValue("@project_id", ProjectID);
                                cmdInsertPoSubParties.Parameters.AddWithValue("@budget_id", ProjectID.Substring(2, 1));
                                cmdInsertPoSubParties.Parameters.AddWithValue("@sub_parties_id", resultSub);
                                cmdInsertPoSubParties.Parameters.AddWithValue("@last_date", last_date);
                                cmdInsertPoSubParties.Parameters.AddWithValue("@last_time", last_time);
                                cmdInsertPoSubParties.Parameters.AddWithValue("@user_update", param_text(id_login));
                                cmdInsertPoSubParties.Parameters.AddWithValue("@project_activities_id", param_text(ProjectActID));
                                row7 = cmdInsertPoSubParties.ExecuteNonQuery();
                            }
                        }

                        //keep each stored inspector's type_check_id for the re-insert below
                        Dictionary<string, object> checkTypes = new Dictionary<string, object>();
                        SqlCommand cmdCheckTypes = new SqlCommand("SELECT check_id, type_check_id FROM po_mid_check WHERE po_id_dept=@po_id_dept AND ref_project_id=@project_id", conn.dbcon, tr);
                        cmdCheckTypes.Parameters.AddWithValue("@po_id_dept", txtPoIdDept2.Text);
                        cmdCheckTypes.Parameters.AddWithValue("@project_id", param_text(ProjectID));
                        using (SqlDataReader drCheckTypes = cmdCheckTypes.ExecuteReader())
                        {
                            // Keyed by check_id text. If the same id appears twice, the later
                            // row's type wins.
                            while (drCheckTypes.Read()) { checkTypes[drCheckTypes["check_id"].ToString()] = drCheckTypes["type_check_id"]; }
                        }

                        //delete po_mid_check
                        string strCheckDel = "DELETE FROM po_mid_check WHERE po_id_dept=@po_id_dept AND ref_project_id=@project_id";
                        SqlCommand cmdCheckDel = new SqlCommand();
                        cmdCheckDel.CommandText = strCheckDel;
                        cmdCheckDel.CommandType = CommandType.Text;
                        cmdCheckDel.Connection = conn.dbcon;
                        cmdCheckDel.Transaction = tr;
                        cmdCheckDel.Parameters.AddWithValue("@po_id_dept", txtPoIdDept2.Text);
                        cmdCheckDel.Parameters.AddWithValue("@project_id", param_text(ProjectID));
                        // Every inspector row for this set and project is removed, then rebuilt
                        // from list_check.
                        int rowCheckDel = cmdCheckDel.ExecuteNonQuery();

                        //insert po_mid_check
                        for (int i = 0; i < list_check.Items.Count; i++)
                        {
                            int countLenCh = list_check.Items[i].ToString().Length;
                            // The last 13 characters of each "name id" item are taken as check_id,
                            // the same slice used by list_check_Click.
                            string resultCheck = list_check.Items[i].ToString().Substring(countLenCh - 13, 13);
                            sb.Remove(0, sb.Length);
                            sb.Append("INSERT INTO po_mid_check(po_id_dept, ref_project_id, ref_budget_id, check_id, last_date, last_time, user_update,type_check_id,project_activities_id)");
                            sb.Append(" VALUES(@po_id_dept,@project_id,@budget_id,@check_id");
                            sb.Append(",@last_date,@last_time,@user_update,@type_check_id,@project_activities_id)");
                            SqlCommand cmdInsertPoMidCheck = new SqlCommand();
                            cmdInsertPoMidCheck.CommandText = sb.ToString();
                            cmdInsertPoMidCheck.CommandType = CommandType.Text;
                            cmdInsertPoMidCheck.Connection = conn.dbcon;
                            cmdInsertPoMidCheck.Transaction = tr;
                            cmdInsertPoMidCheck.Parameters.AddWithValue("@po_id_dept", txtPoIdDept2.Text);
                            cmdInsertPoMidCheck.Parameters.AddWithValue("@project_id", ProjectID);
                            cmdInsertPoMidCheck.Parameters.AddWithValue("@budget_id", ProjectID.Substring(2, 1));
                            cmdInsertPoMidCheck.Parameters.AddWithValue("@check_id", resultCheck);
                            cmdInsertPoMidCheck.Parameters.AddWithValue("@last_date", last_date);
                            cmdInsertPoMidCheck.Parameters.AddWithValue("@last_time", last_time);
                            cmdInsertPoMidCheck.Parameters.AddWithValue("@user_update", param_text(id_login));
                            // Inspectors who were already stored keep their earlier type_check_id.
                            // Newly added ones get NULL.
                            cmdInsertPoMidCheck.Parameters.AddWithValue("@type_check_id", checkTypes.ContainsKey(resultCheck) ? checkTypes[resultCheck] : DBNull.Value);
                            cmdInsertPoMidCheck.Parameters.AddWithValue("@project_activities_id", param_text(ProjectActID));
                            row9 = cmdInsertPoMidCheck.ExecuteNonQuery();
                        }

                        //po_cutter_faculty
                        sb.Remove(0, sb.Length);
                        // Keeps the po_cutter_faculty row in step with the new expenditure and
                        // amount. Its row count is not part of the commit check, so updating zero
                        // rows does not block the commit.
                        sb.Append("UPDATE po_cutter_faculty SET expenditure_id=@expenditure_id");
                        sb.Append(", money =@money");
                        sb.Append(" WHERE po_id_dept=@po_id_dept AND ref_project_id=@project_id");
                        SqlCommand cmdPoCutterFacuUpdate = new SqlCommand();
                        cmdPoCutterFacuUpdate.CommandText = sb.ToString();
                        cmdPoCutterFacuUpdate.CommandType = CommandType.Text;
                        cmdPoCutterFacuUpdate.Connection = conn.dbcon;
                        cmdPoCutterFacuUpdate.Transaction = tr;
                        cmdPoCutterFacuUpdate.Parameters.AddWithValue("@expenditure_id", cbo_expenditure.SelectedValue.ToString());
                        cmdPoCutterFacuUpdate.Parameters.AddWithValue("@money", Convert.ToDouble(txt_money_po.Text).ToString());
                        cmdPoCutterFacuUpdate.Parameters.AddWithValue("@po_id_dept", txtPoIdDept2.Text);
                        cmdPoCutterFacuUpdate.Parameters.AddWithValue("@project_id", param_text(ProjectID));
                        int rowUpdatePoCutterFacu = cmdPoCutterFacuUpdate.ExecuteNonQuery();

                        //Transaction
                        if (row1 >= 0 && row3 >= 0 && row5 >= 0 && row7 >= 0 && row9 >= 0 && rowCommitDel >= 0 && rowPartiesDel >= 0 && rowSubPartiesDel >= 0)
                        {
                            tr.Commit();
                            MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Clears the form only after a successful commit, so a failed save
                            // leaves the user's edits in place.
                            ClearText();
                        }
                        else
                        {
                            tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A transaction that has already been committed or rolled back has a null
                        // Connection. The check avoids rolling back a transaction that is already
                        // finished.
                        if (tr.Connection != null) tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion
                }
            }
        }
        #endregion

        #region Clear Text
        /// <summary>
        /// Clears the set id boxes, the header text fields, the name boxes and all four lists, and
        /// resets own_id, so the save check fails until another set is loaded. ProjectID,
        /// ProjectActID, status_work_id, the expenditure choice and the type control keep their
        /// last values. Clearing the name boxes fires their TextChanged handlers, which hide the
        /// popup.
        /// </summary>
        private void ClearText()
        {
            txtPoIdDept.Clear();
            txtPoIdDept2.Clear();
            msk_date.Clear();
            txt_own_po_name.Clear();
            own_id = "";
            txt_book_id.Clear();
            txt_po_object.Clear();
            txt_money_po.Clear();
            txt_commit_name.Clear();
            list_commit.Items.Clear();
            txt_check_name.Clear();
            list_check.Items.Clear();
            txt_parties_name.Clear();
            list_parties.Items.Clear();
            txt_sub_parties_name.Clear();
            list_sub_parties.Items.Clear();
        }
        #endregion

        #region ตรวจสอบการกรอกข้อมูล
        /// <summary>
        /// Each change is checked with double.Parse. On failure an error is shown and the last
        /// character is removed; that assignment fires this handler again, so trimming repeats
        /// until the text parses or is empty. Typing "12a" shows the message once and leaves "12".
        /// </summary>
        private void txt_money_po_TextChanged(object sender, EventArgs e)
        {
            if (txt_money_po.Text != "")
            {
                try
                {
                    double dbMoney = double.Parse(txt_money_po.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int len = txt_money_po.Text.Length;
                    txt_money_po.Text = txt_money_po.Text.Substring(0, len - 1);
                }
            }
        }

        /// <summary>
        /// Enter moves from the amount to the procurer box.
        /// </summary>
        private void txt_money_po_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txt_commit_name.Focus();
            }
        }
        #endregion
        
    }
}
