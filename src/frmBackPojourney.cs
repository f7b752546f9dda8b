/*
 * Lets the logged-in user pick a disbursement set, record a note plus the agreeing and approving
 * persons and their positions on its tb_detail_journey row, and print it. Data moves from the
 * picker panel (show_panel_po filling dgJorney_po), through a double-click into current_dg_po,
 * which fills the read-only labels and calls show_jorney to list the stored detail rows in dgMain.
 * Clicking a dgMain row loads it into the editors for edit or delete. Save, edit and delete each
 * run one UPDATE inside a transaction, keyed by lblPoIdDept, lblProject_Id and lblbudget_jorney.
 * All queries share the connection opened in the Load handler and the single StringBuilder sb,
 * which each query empties first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using finance_project.MyClass;
using finance_project.frmReport;

namespace finance_project
{
    public partial class frmBackPojourney : Form
    {
        /// <summary>
        /// Holds dbcon, the one connection that every query and transaction on this form uses; it
        /// is opened in the Load handler, so no query can run before the form has loaded.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Backs dgMain; its 15 columns are defined once in the constructor, and show_jorney
        /// replaces only its rows.
        /// </summary>
        DataTable dtJorney = new DataTable();
        /// <summary>
        /// Backs the picker grid dgJorney_po; its columns are built once, and each show_panel_po
        /// call replaces its rows.
        /// </summary>
        DataTable dtPanel_po = new DataTable();
        /// <summary>
        /// Shared SQL buffer: each method empties it with Remove(0, Length) before appending its
        /// own statement.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        /// <summary>
        /// IdLogin filters the picker to projects linked to that citizen_id and is passed to the
        /// report; sPoIdDept and sProjectId preselect a set on load when both are non-empty.
        /// </summary>
        public frmBackPojourney(string IdLogin, string sProjectId, string sPoIdDept,string sProjectActId)
        {
            InitializeComponent();

            // The login id is kept for the whole life of the form and read by show_panel_po and
            // btnPrint_Click.
            id_login = IdLogin;

            gPoIdDept = sPoIdDept;
            gProjectId = sProjectId;
            gProjectActId = sProjectActId;

            // The column layouts are built here exactly once; adding the same column names to a
            // DataTable a second time throws, so the refresh methods only clear rows.
            createDatatable_Po1();
            createDatatable_jorney();
        }

        private void frmBackPojourney_Load(object sender, EventArgs e)
        {
            // Open throws on a connection that is not closed, so an already open dbcon is closed
            // first and the form always starts with a freshly opened connection.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            // A null id also passes this test, because null != ""; current_dg_po then queries with
            // an empty string, finds no row and leaves the labels blank.
            if (gPoIdDept != "" && gProjectId != "")
            {
                current_dg_po(gPoIdDept, gProjectId);
            }
            // No person has been picked yet; the save and edit handlers store these IDs, so they
            // start empty rather than null.
            AgreeID = "";
            ApproveID = "";
        }

        private void createDatatable_Po1()
        {
            // Column order matters: dgJorney_po_CellDoubleClick reads index 0 for the set code and
            // index 8 for the project id, and show_panel_po hides index 7.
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
            dtPanel_po.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
        }

        private void show_panel_po()
        {
            dtPanel_po.Clear();

            // The designer places the hidden panel at (37, 609); here it is moved over the
            // top-left group box before it is shown.
            panelJorney_po.Location = new System.Drawing.Point(20, 53);
            panelJorney_po.Visible = true;
            txtKeyword.Focus();

            sb.Remove(0, sb.Length);
            // DISTINCT collapses identical result rows, which the join to tb_account_project can
            // repeat when several of its rows match the same project.
            sb.Append("SELECT DISTINCT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
            sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
            // The picker offers a set only when its type_po_id and status_work_id are among the
            // listed codes and its project is linked to the logged-in citizen.
            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND po_main.type_po_id IN('03')");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            // Project ids are matched by prefix; for example, a year value of 2020 gives the
            // pattern '2020%', so only project ids that start with those characters pass.
            sb.Append(" AND (tb_account_project.project_id) LIKE @year + '%'");
            // The keyword clause and its parameter are added under the same test, so the SQL and
            // the parameter list always agree; for example, keyword A1 gives '%A1%', a substring
            // match on po_id_dept.
            if (txtKeyword.Text != "")
            {
                sb.Append(" AND (po_main.po_id_dept) LIKE '%' + @keyword + '%'");
            }
            SqlCommand command = new SqlCommand(sb.ToString(), conn.dbcon);
            // A null login is replaced by an empty string, so the parameter always has a value.
            command.Parameters.AddWithValue("@citizen_id", id_login ?? "");
            command.Parameters.AddWithValue("@year", "" + cboYear.GetYearValue);
            if (txtKeyword.Text != "")
            {
                command.Parameters.AddWithValue("@keyword", txtKeyword.Text);
            }
            SqlDataReader dr = command.ExecuteReader();
            while (dr.Read())
            {
                DataRow dr1 = dtPanel_po.NewRow();
                dr1[0] = dr["po_id_dept"].ToString();
                dr1[1] = dr["type_po_detail"].ToString();
                dr1[2] = dr["budget_sname"].ToString();
                dr1[3] = dr["project_name"].ToString();
                dr1[4] = dr["expenditure_name"].ToString();
                // money_po is shown as text with digit grouping and two decimals; for example,
                // 1234.5 becomes "1,234.50".
                double d = Convert.ToDouble(dr["money_po"]);
                dr1[5] = d.ToString("#,##0.00");
                dr1[6] = dr["po_date"].ToString();
                dr1[7] = dr["ref_budget"].ToString();
                dr1[8] = dr["project_id"].ToString();
                dr1[9] = dr["project_activities_id"];
                dr1[10] = dr["project_activities_name"];

                dtPanel_po.Rows.Add(dr1);
            }
            // All rows are already copied into dtPanel_po, so the grid does not depend on the
            // reader; closing it afterwards frees the shared connection for the next command.
            dgJorney_po.DataSource = dtPanel_po;
            dr.Close();
            MyStyle mm = new MyStyle();
            mm.SetDataGridView(dgJorney_po);
            // Index 7 holds the budget code, which is kept in the row but not shown; index 0 stays
            // frozen so the set code remains visible while scrolling sideways.
            dgJorney_po.Columns[7].Visible = false;
            dgJorney_po.Columns[0].Frozen = true;
            dgJorney_po.Columns[0].Width = 120;
            dgJorney_po.Columns[3].Width = 200;
            dgJorney_po.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgJorney_po.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgJorney_po.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// This button and the search button both call show_panel_po, which reruns the query with
        /// the current year and keyword.
        /// </summary>
        private void btnPanel_po_jorney_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }

        private void dgJorney_po_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cells 0 and 8 are the set code and project id columns of dtPanel_po; a missing
                // CurrentRow or a null cell throws and ends in the catch.
                string strPoIdDept = dgJorney_po.CurrentRow.Cells[0].Value.ToString();
                string strPojectId = dgJorney_po.CurrentRow.Cells[8].Value.ToString();

                current_dg_po(strPoIdDept, strPojectId);
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads one set by its code and project id into the read-only labels, which then serve as
        /// the keys for every UPDATE, for the detail list and for the report.
        /// </summary>
        private void current_dg_po(string PoIdDept, string ProjectId)
        {
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("SELECT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
                sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
                sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
                sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
                sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
                sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
                sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
                sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
                sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
                // Unlike the picker query, this one is keyed only by set code and project, with no
                // user, type or status filter; if several rows come back, only the first is used.
                sb.Append(" WHERE po_main.po_id_dept = @po_id_dept AND po_main.project_id = @project_id");

                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                da.SelectCommand.Parameters.AddWithValue("@po_id_dept", PoIdDept ?? "");
                da.SelectCommand.Parameters.AddWithValue("@project_id", ProjectId ?? "");
                da.Fill(dt);
                // When no row matches, nothing changes: the labels, the grid and the panel keep
                // their previous state.
                if (dt.Rows.Count > 0)
                {
                    lblPoIdDept.Text = PoIdDept;
                    lblJorney_project_name.Text = dt.Rows[0]["project_name"].ToString();
                    lblJorney_expen.Text = dt.Rows[0]["expenditure_name"].ToString();
                    lblJorney_type_po.Text = dt.Rows[0]["type_po_detail"].ToString();
                    double d = Convert.ToDouble(dt.Rows[0]["money_po"].ToString());
                    lblJorney_money.Text = d.ToString("#,##0.00");
                    lblbudget_jorney.Text = dt.Rows[0]["ref_budget"].ToString();
                    lblProject_Id.Text = dt.Rows[0]["project_id"].ToString();
                    lblProject_act_id.Text = dt.Rows[0]["project_activities_id"].ToString();
                    lblProject_act_name.Text = dt.Rows[0]["project_activities_name"].ToString();

                    // For the new set, the editors are reset and the detail grid is reloaded, and
                    // then the picker panel is hidden.
                    dtJorney.Clear();
                    ClearData();
                    show_jorney();
                    btnPanel_po_jorney.Enabled = true;
                    panelJorney_po.Visible = false;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Returns the form to its add state, with no row selected, the editors empty and only Save
        /// enabled; dgMain_CellClick does the reverse.
        /// </summary>
        private void ClearData()
        {
            dgMain.ClearSelection();

            id_del = "";
            txtNote.Text = "";
            txtAgreePo.Text = "";
            txtApprovePo.Text = "";

            txtAgreePosition.Text = "";
            txtApprovePosition.Text = "";

            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancle.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The person boxes are read-only and filled only by the pickers or a clicked row, so
            // an empty box means no person was chosen.
            if (txtAgreePo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลผู้เห็นควรเบิกจ่าย", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtApprovePo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลผู้อนุมัติเบิกจ่าย", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtAgreePosition.Text == "" || txtApprovePosition.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลตำแหน่ง", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The UPDATE runs in a transaction on the shared connection; any command on that
                // connection must carry tr until tr is committed or rolled back.
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    sb.Remove(0, sb.Length);
                    // Save issues an UPDATE, not an INSERT, so a tb_detail_journey row for the set
                    // code, project and budget code must already exist; otherwise zero rows change
                    // and the transaction is rolled back.
                    sb.Append(" UPDATE tb_detail_journey SET ");
                    sb.Append(" note = @note,agree_po = @agree_po,approve_po = @approve_po,agree_position = @agree_position");
                    sb.Append(" ,approve_position = @approve_position");
                    sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @ref_project_id");
                    sb.Append(" AND ref_budget_id = @ref_budget_id ");
                    SqlCommand cm1 = new SqlCommand();
                    cm1.CommandText = sb.ToString();
                    cm1.CommandType = CommandType.Text;
                    cm1.Connection = conn.dbcon;
                    cm1.Transaction = tr;
                    cm1.Parameters.AddWithValue("@note", txtNote.Text);
                    // The IDs come from the person pickers or from a clicked row, while the text
                    // boxes hold only display names; the IDs are what gets stored.
                    cm1.Parameters.AddWithValue("@agree_po", AgreeID ?? "");
                    cm1.Parameters.AddWithValue("@approve_po", ApproveID ?? "");
                    cm1.Parameters.AddWithValue("@agree_position", txtAgreePosition.Text);
                    cm1.Parameters.AddWithValue("@approve_position", txtApprovePosition.Text);
                    // The key values come from the labels filled by current_dg_po; when no set is
                    // loaded they are empty and the update matches nothing.
                    cm1.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                    cm1.Parameters.AddWithValue("@ref_project_id", lblProject_Id.Text);
                    cm1.Parameters.AddWithValue("@ref_budget_id", lblbudget_jorney.Text);
                    int c = cm1.ExecuteNonQuery();
                    // c counts the updated rows: 0 when the key matches nothing, and more than 1
                    // when several rows share the key, all of which receive the same values.
                    if (c == 0)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        tr.Commit();
                        MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // show_jorney runs only after Commit, when no transaction is pending, so
                        // its command needs no Transaction.
                        show_jorney();
                        ClearData();
                    }
                }
                catch (Exception ex)
                {
                    // On a failure before the commit the update is rolled back and the database
                    // message is shown to the user; after the commit only the message is shown.
                    if (tr.Connection != null)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        MessageBox.Show(ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
        }

        /// <summary>
        /// Indices 9 and 10 hold the display names; 13 and 14 hold the matching person IDs, which
        /// dgMain_CellClick copies into AgreeID and ApproveID.
        /// </summary>
        private void createDatatable_jorney()
        {
            dtJorney.Columns.Add(new DataColumn("รหัสชุดเบิก (หน่วยงาน)", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("รายละเอียดอื่นๆ", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("ผู้เห็นควรเบิกจ่าย", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("ผู้อนุมัติเบิกจ่าย", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("ตำแหน่งผู้เห็นควรเบิกจ่าย", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("ตำแหน่งผู้อนุมัติเบิกจ่าย", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("agree_po", typeof(string)));
            dtJorney.Columns.Add(new DataColumn("approve_po", typeof(string)));

        }

        /// <summary>
        /// Lists the detail rows for the set currently in lblProject_Id and lblPoIdDept; save, edit
        /// and delete call it after a commit to refresh dgMain.
        /// </summary>
        private void show_jorney()
        {
            dtJorney.Clear();

            sb.Remove(0, sb.Length);
            sb.Append("SELECT  DISTINCT tb_detail_journey.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po,tb_detail_journey.ref_budget_id, tb_detail_journey.ref_project_id,tb_detail_journey.note");
            sb.Append(" ,tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS agree_name,tb_prefix_1.PREFIX_NAME + '' + tb_person_1.T_NAME + ' ' + tb_person_1.T_SURNAME AS ApprovePcName");
            sb.Append(" ,tb_detail_journey.agree_position,tb_detail_journey.approve_position,tb_detail_journey.agree_po,tb_detail_journey.approve_po");
            sb.Append(" FROM tb_detail_journey INNER JOIN type_po ON tb_detail_journey.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON tb_detail_journey.ref_budget_id = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON tb_detail_journey.ref_project_id = project_main.project_id INNER JOIN");
            sb.Append(" po_main ON po_main.project_id = tb_detail_journey.ref_project_id AND po_main.po_id_dept = tb_detail_journey.po_id_dept INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            // The agreeing person is joined with an inner join, so a row whose agree_po matches no
            // person is left out; the approving person and both prefixes use outer joins, so a
            // missing one yields a NULL that ToString turns into an empty cell.
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id INNER JOIN tb_person ON");
            sb.Append(" tb_detail_journey.agree_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix  ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID LEFT OUTER JOIN");
            sb.Append(" tb_person AS tb_person_1 ON tb_detail_journey.approve_po = tb_person_1.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix AS tb_prefix_1 ON tb_person_1.PREFIX_ID = tb_prefix_1.PREFIX_ID ");
            sb.Append(" WHERE tb_detail_journey.ref_project_id = @ref_project_id");
            sb.Append(" AND tb_detail_journey.po_id_dept = @po_id_dept");

            SqlCommand cm = new SqlCommand(sb.ToString(), conn.dbcon);
            cm.Parameters.AddWithValue("@ref_project_id", lblProject_Id.Text);
            cm.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            SqlDataReader dr = cm.ExecuteReader();
            while (dr.Read())
            {
                DataRow dr1 = dtJorney.NewRow();
                dr1[0] = dr["po_id_dept"].ToString();
                dr1[1] = dr["type_po_detail"].ToString();
                dr1[2] = dr["budget_sname"].ToString();
                dr1[3] = dr["project_name"].ToString();
                dr1[4] = dr["expenditure_name"].ToString();
                double d = Convert.ToDouble(dr["money_po"]);
                dr1[5] = d.ToString("#,##0.00");
                dr1[6] = dr["ref_budget_id"].ToString();
                dr1[7] = dr["ref_project_id"].ToString();
                dr1[8] = dr["note"].ToString();
                dr1[9] = dr["agree_name"].ToString();
                dr1[10] = dr["ApprovePcName"].ToString();
                dr1[11] = dr["agree_position"].ToString();
                dr1[12] = dr["approve_position"].ToString();
                dr1[13] = dr["agree_po"].ToString();
                dr1[14] = dr["approve_po"].ToString();

                dtJorney.Rows.Add(dr1);
            }
            // All rows are copied before binding; closing the reader afterwards frees the
            // connection for the next command.
            dgMain.DataSource = dtJorney;
            dr.Close();
            MyStyle ms = new MyStyle();
            ms.SetDataGridView(dgMain);
            dgMain.Columns[0].Width = 120;
            dgMain.Columns[1].Width = 120;
            dgMain.Columns[3].Width = 250;
            dgMain.Columns[6].Width = 60;
            dgMain.Columns[7].Width = 90;
            dgMain.Columns[8].Width = 400;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Columns 13 and 14 are hidden, but dgMain_CellClick still reads them.
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[1].Frozen = true;
            dgMain.Columns[13].Visible = false;
            dgMain.Columns[14].Visible = false;
        }

        /// <summary>
        /// Hides the picker without changing the set that is already loaded.
        /// </summary>
        private void btnClose_Jorney_po_Click(object sender, EventArgs e)
        {
            panelJorney_po.Visible = false;
        }

        /// <summary>
        /// Copies the current row into the editors, including the hidden IDs, and switches the
        /// buttons to edit mode; with no current row the cell access throws and the warning is
        /// shown.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                txtNote.Text = dgMain.CurrentRow.Cells[8].Value.ToString();
                txtAgreePo.Text = dgMain.CurrentRow.Cells[9].Value.ToString();
                txtApprovePo.Text = dgMain.CurrentRow.Cells[10].Value.ToString();

                AgreeID = dgMain.CurrentRow.Cells[13].Value.ToString();
                ApproveID = dgMain.CurrentRow.Cells[14].Value.ToString();
                txtAgreePosition.Text = dgMain.CurrentRow.Cells[11].Value.ToString();
                txtApprovePosition.Text = dgMain.CurrentRow.Cells[12].Value.ToString();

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

        /// <summary>
        /// Runs the same checks and the same keyed UPDATE as the save handler; the key comes from
        /// the labels, not from the clicked row, so it always updates the detail row of the loaded
        /// set.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (txtAgreePo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลผู้เห็นควรเบิกจ่าย", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtApprovePo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลผู้อนุมัติเบิกจ่าย", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtAgreePosition.Text == "" || txtApprovePosition.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลตำแหน่ง", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("ต้องการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    sb.Remove(0, sb.Length);
                    sb.Append(" UPDATE tb_detail_journey SET ");
                    sb.Append(" note = @note,agree_po = @agree_po,approve_po = @approve_po,agree_position = @agree_position");
                    sb.Append(" ,approve_position = @approve_position");
                    sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @ref_project_id");
                    sb.Append(" AND ref_budget_id = @ref_budget_id ");
                    SqlCommand cm1 = new SqlCommand();
                    cm1.CommandText = sb.ToString();
                    cm1.CommandType = CommandType.Text;
                    cm1.Connection = conn.dbcon;
                    cm1.Transaction = tr;
                    cm1.Parameters.AddWithValue("@note", txtNote.Text);
                    cm1.Parameters.AddWithValue("@agree_po", AgreeID ?? "");
                    cm1.Parameters.AddWithValue("@approve_po", ApproveID ?? "");
                    cm1.Parameters.AddWithValue("@agree_position", txtAgreePosition.Text);
                    cm1.Parameters.AddWithValue("@approve_position", txtApprovePosition.Text);
                    cm1.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                    cm1.Parameters.AddWithValue("@ref_project_id", lblProject_Id.Text);
                    cm1.Parameters.AddWithValue("@ref_budget_id", lblbudget_jorney.Text);
                    int c = cm1.ExecuteNonQuery();
                    if (c == 0)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        tr.Commit();
                        MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        show_jorney();
                        ClearData();
                    }
                }
                catch (Exception ex)
                {
                    // After Commit or Rollback, a SqlTransaction's Connection becomes null, which
                    // is how this branch tells whether the transaction is still pending.
                    if (tr.Connection != null)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        MessageBox.Show(ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
        }

        /// <summary>
        /// Only resets the editors and button states; the loaded set and the grid contents stay as
        /// they are.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.ClearData();
        }

        /// <summary>
        /// Delete keeps the row and only blanks the five edited fields; once agree_po is empty, the
        /// inner join in show_jorney drops the row from dgMain unless some person has an empty
        /// CITIZEN_ID.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    sb.Remove(0, sb.Length);
                    sb.Append(" UPDATE tb_detail_journey SET ");
                    sb.Append(" note = '',agree_po = '',approve_po = '',agree_position = '',approve_position = ''");
                    sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @ref_project_id");
                    sb.Append(" AND ref_budget_id = @ref_budget_id ");
                    SqlCommand cm1 = new SqlCommand();
                    cm1.CommandText = sb.ToString();
                    cm1.CommandType = CommandType.Text;
                    cm1.Connection = conn.dbcon;
                    cm1.Transaction = tr;
                    cm1.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                    cm1.Parameters.AddWithValue("@ref_project_id", lblProject_Id.Text);
                    cm1.Parameters.AddWithValue("@ref_budget_id", lblbudget_jorney.Text);
                    int c = cm1.ExecuteNonQuery();
                    if (c == 0)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        tr.Commit();
                        MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        show_jorney();
                        ClearData();
                    }
                }
                catch (Exception ex)
                {
                    if (tr.Connection != null)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        MessageBox.Show(ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }

        }

        /// <summary>
        /// Opens the report for the loaded set as a child of the same MDI parent; when no set is
        /// loaded, the label values passed are empty strings.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            frmReport.frmReportBackPoJourney frm = new finance_project.frmReport.frmReportBackPoJourney(id_login, lblProject_Id.Text, lblPoIdDept.Text);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        /// <summary>
        /// Reruns the picker query with the year and keyword as they stand now.
        /// </summary>
        private void btnSearch_po_jorney_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }

        /// <summary>
        /// Callback for the agree picker: the text box gets the display name, and AgreeID gets the
        /// identifier that the save and edit handlers store.
        /// </summary>
        private void getAgree(Object sender, Data_arg e)
        {
            txtAgreePo.Text = e.Name;
            AgreeID = e.ID1;
        }

        private void btnAgreePo_Click(object sender, EventArgs e)
        {
            this.ShowBoxData("Person");
        }

        private void btnApprovePo_Click(object sender, EventArgs e)
        {
            this.ShowBoxData2("Person");
        }

        /// <summary>
        /// Callback for the approve picker; it mirrors getAgree but fills the approve box and
        /// ApproveID.
        /// </summary>
        private void getApprove(Object sender, Data_arg e)
        {
            txtApprovePo.Text = e.Name;
            ApproveID = e.ID1;
        }

        /// <summary>
        /// Each picker opens a new modal BoxData1 for "Person" entries and wires its DataUpdate
        /// event to one callback, so an agree choice never overwrites the approve fields or the
        /// other way round.
        /// </summary>
        private void ShowBoxData(string ID)
        {
            BoxData1 fmbox = new BoxData1(ID);
            fmbox.DataUpdate += new BoxData1.DataLoad(getAgree);
            fmbox.ShowDialog();
        }

        /// <summary>
        /// Same as ShowBoxData except that the event is wired to getApprove.
        /// </summary>
        private void ShowBoxData2(string ID)
        {
            BoxData1 fmbox = new BoxData1(ID);
            fmbox.DataUpdate += new BoxData1.DataLoad(getApprove);
            fmbox.ShowDialog();
        }
    }
}
