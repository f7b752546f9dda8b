/*
 * Records and edits magazine-subscription disbursement sets, stored as po_main rows, for one
 * project activity, using a shared open SqlConnection and several lookup helper classes. The
 * constructor stores the login context, sets today's date and builds the column schemas of the
 * three grids. Load opens the connection, fills the budget list and, when a project id is passed
 * in, selects the matching budget and year and loads that activity. Loading an activity through
 * ShowDataProject_act sets Project_actID and ProjectID, shows the money totals and the expenditure
 * list, and lists the activity's sets in dgMain. Clicking a set runs search_po, which sets
 * PoIdEdit and switches from Save to Edit/Delete. Save and Edit check the remaining budget with
 * DomoneyResult1, then write several tables inside one SqlTransaction. Every query method reuses
 * the shared StringBuilder sb and empties it first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using finance_project.MyClass;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.OleDb;
using finance_project.frmReport;
using finance_project.BoxData;

namespace finance_project
{
    public partial class frmMagazine : Form
    {
        #region Variable
        // class
        manageData mData = new manageData();
        /// <summary>
        /// Its dbcon is opened in Load and stays open. Every transaction in Save and Edit begins on
        /// it, so every command in those transactions must use this same connection.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Rows for the project search grid. Its columns are added once in CreateHeadProject, and
        /// ShowProject only clears rows.
        /// </summary>
        DataTable dt_project = new DataTable();
        /// <summary>
        /// Backing table for dgMain, which lists the sets of the current activity. Its column order
        /// matches the row indexes written in ShowPoData.
        /// </summary>
        DataTable dtPo = new DataTable();
        /// <summary>
        /// Backing table for the activity search grid. Its columns come from CreateHeadProject_act.
        /// </summary>
        DataTable dt_project_act = new DataTable();
        /// <summary>
        /// Replaced by ShowDataProject, ShowDataProject_act and dNow. btnDel takes the date and
        /// time for its log row from whichever instance was assigned last.
        /// </summary>
        CurrentDate cDate;

        //string
        string user_login;
        /// <summary>
        /// Login identity used as the citizen_id filter in the account and per-user budget queries,
        /// and written as user_update in the delete log.
        /// </summary>
        string id_login;
        /// <summary>
        /// Written into po_main.dept_id on save and passed on to the detail form.
        /// </summary>
        string depart_id;
        string sub_department;
        string budget_id;
        /// <summary>
        /// Project id passed in by the caller. Load reads its first two characters as the year and
        /// its third character as the budget id.
        /// </summary>
        string project_id_send;
        /// <summary>
        /// Shared by every query builder in the form. Each builder calls sb.Remove(0, sb.Length)
        /// before appending, so a helper such as BarcodeID must finish before the caller starts
        /// building its own SQL.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Empty string means no project is loaded. Save, search_po and the PO search box all
        /// depend on it. It is set by ShowDataProject and ShowDataProject_act and cleared by
        /// clear_text1.
        /// </summary>
        string ProjectID;
        /// <summary>
        /// Id of the set loaded for editing. An empty value means the form is in new-record mode,
        /// and Edit, Delete and Print refuse to run.
        /// </summary>
        string PoIdEdit;
        /// <summary>
        /// Expenditure code of the set as it was loaded by search_po. btn_edit_Click compares it
        /// with the newly chosen code to decide whether the old amount is added back to the
        /// available budget.
        /// </summary>
        string expenditureId;
        /// <summary>
        /// Amount of the loaded set, kept as text. btn_edit_Click converts it and adds it back when
        /// the category pool is unchanged.
        /// </summary>
        string moneypo;
        /// <summary>
        /// Citizen id of the requester, chosen through the person pick box. ClearText2 resets it
        /// and the following pick ids to "", which the Save and Edit checks treat as missing.
        /// </summary>
        string OwnPo;
        string SuppliesID;
        string CommitID;
        string AgreeID;
        string ApproveID;
        string DeptID;
        /// <summary>
        /// Id chosen in BoxParties, or loaded by search_po. It is written into po_parties on both
        /// save and edit.
        /// </summary>
        string PartiesID;
        //Transaction
        SqlTransaction tr;

        /// <summary>
        /// Activity key that filters po_main, po_mid_commit, po_parties and the budget queries. It
        /// is set by ShowDataProject_act and cleared by clear_text2 or by a failed grid pick.
        /// </summary>
        string Project_actID;
        /// <summary>
        /// Activity id passed in by the caller. Load loads it directly when project_id_send is not
        /// empty.
        /// </summary>
        string project_act_id_send;
        #endregion
        /// <summary>
        /// Stores the caller's login and project context, then prepares the form before it is
        /// shown.
        /// </summary>
        public frmMagazine(string user_log, string id_log, string Depart_id, string Sub_department, string Project_id_send,string project_Act_id)
        {
            // Must run first, because dNow writes into mskDate, which this call creates.
            InitializeComponent();
            this.user_login = user_log;
            this.id_login = id_log;
            this.depart_id = Depart_id;
            this.sub_department = Sub_department;
            this.project_id_send = Project_id_send;
            this.project_act_id_send = project_Act_id;
            // Puts today's short date into mskDate so a new set starts dated today.
            dNow();

            // The grid schemas are built exactly once here. The Show methods only clear rows, and
            // adding a column name that already exists to a DataTable throws.
            CreateHeadProject();
            CreateHeadPo();
            CreateHeadProject_act();
        }

        #region From Load
        //Event
        private void frmMagazine_Load(object sender, EventArgs e)
        {
            // Closes any connection left open so that Open below cannot fail on an already open
            // connection.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            // Starts the key fields as empty strings, because later checks compare them with ""
            // rather than with null.
            ProjectID = "";
            PoIdEdit = "";
            DeptID = "";

            // The budget list must be bound before SelectedValue is assigned below, or the value
            // would have nothing to match.
            comboBudget();
            // With an empty id the form opens with nothing selected, and the user searches by
            // activity code instead.
            if (project_id_send != "")
            {
                // The budget id is the third character of the project id. For an id starting
                // "581", the budget is "1".
                QueryBudgetById Qb = new QueryBudgetById(project_id_send.Substring(2, 1));
                DataTable dt = new DataTable();
                dt = Qb.Budget;
                cboBudget.SelectedValue = project_id_send.Substring(2, 1);
                // Assumes the budget query returned at least one row. Assigning Text raises
                // cboBudget_TextChanged, which clears both input sections.
                cboBudget.Text = dt.Rows[0]["budget_sname"].ToString();

                // For the same id "581…", this passes "58" as the value and "2558" ("25" + "58")
                // as the display text.
                cboYear.SetYearValue(project_id_send.Substring(0, 2), "25" + project_id_send.Substring(0, 2));
                // Runs after the budget and year assignments, because their TextChanged handlers
                // clear the project fields. Loading the activity earlier would have its values
                // wiped.
                ShowDataProject_act(project_act_id_send);
            }
        }

        /// <summary>
        /// Fills cboBudget from QueryBudget, with budget_id as the value and budget_sname as the
        /// text, so SelectedValue gives the id that ShowProject filters on.
        /// </summary>
        private void comboBudget()
        {
            DataTable dt = new DataTable();
            QueryBudget We = new QueryBudget();
            dt = We.dtBudget;
            cboBudget.DataSource = dt;
            cboBudget.ValueMember = "budget_id";
            cboBudget.DisplayMember = "budget_sname";
        }

        #region Date
        /// <summary>
        /// Creates a fresh CurrentDate and puts its short date into mskDate. It is called at
        /// construction, on cancel and after an activity pick, because ClearText2 empties the date.
        /// </summary>
        private void dNow()
        {
            cDate = new CurrentDate();
            mskDate.Text = cDate.ShortDate;
        }
        #endregion

        #endregion

        #region TextBox Project
        //Event
        private void txtProjectId_TextChanged(object sender, EventArgs e)
        {
        }

        #region Search Project
        //Head Data
        private void CreateHeadProject()
        {
            // The four columns match the row[0] to row[3] assignments in ShowProject.
            dt_project.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("กิจกรรมรอง", typeof(string)));
        }

        //Showdata
        private void ShowProject(string project_id)
        {
            // Clear removes rows only and keeps the columns made by CreateHeadProject.
            dt_project.Clear();
            sb.Remove(0, sb.Length);
            // DISTINCT removes duplicate rows when the login is linked to one project more than
            // once in tb_account_project.
            sb.Append("SELECT DISTINCT tb_account_project.project_id, project_main.project_name, ref_budget.budget_sname, ref_activity.activity_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_budget ON project_main.budget_id = ref_budget.budget_id INNER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id");
            // Only projects linked to the login's citizen id in tb_account_project are listed,
            // limited to the selected budget.
            sb.Append(" WHERE tb_account_project.citizen_id = '" + id_login + "' AND (project_main.budget_id = '" + cboBudget.SelectedValue.ToString() + "')");
            // A partial project id is matched anywhere in the id. SqlText doubles any quote typed
            // by the user so it stays inside the SQL literal.
            sb.Append(" AND (project_main.project_id LIKE '%" + SqlText(txtProjectId.Text) + "%')");
            // Limits the list to the year chosen in cboYear.
            sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue + "')");
            // The reader is read to the end and closed before the grid is bound.
            SqlDataReader sdr = mData.SelectByDataReader(sb.ToString());
            while (sdr.Read())
            {
                DataRow row = dt_project.NewRow();
                row[0] = sdr["project_id"];
                row[1] = sdr["project_name"];
                row[2] = sdr["budget_sname"];
                row[3] = sdr["activity_name"];
                dt_project.Rows.Add(row);
            }
            sdr.Close();
            dgProject.DataSource = dt_project;

            // Styling and widths are applied after binding, because the grid columns exist only
            // once DataSource is set.
            MyStyle st = new MyStyle();
            st.SetDataGridView(dgProject);
            // Freezing column 0 keeps the project id visible while the grid scrolls sideways.
            dgProject.Columns[0].Frozen = true;
            dgProject.Columns[0].Width = 130;
            dgProject.Columns[1].Width = 200;
            dgProject.Columns[2].Width = 100;
            dgProject.Columns[3].Width = 150;

            dgProject.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        //Event
        private void btn_close_pn_project_Click(object sender, EventArgs e)
        {
            // Hides the project search panel without changing the selection.
            pnProject.Visible = false;
        }

        /// <summary>
        /// Fires before the child controls see the key, because the designer sets KeyPreview on the
        /// form.
        /// </summary>
        private void frmMagazine_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F moves the cursor to the project id box.
            if (e.Control && e.KeyCode == Keys.F)
	        {
                txtProjectId.Focus();
	        }
            // Escape hides only the project panel. The activity panel has its own close button.
            if (e.KeyCode == Keys.Escape)
            {
                pnProject.Visible = false;
            }
        }

        /// <summary>
        /// Tab, Enter or Down moves focus into the results grid, but only when something has been
        /// typed.
        /// </summary>
        private void txt_project_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (txtProjectId.Text != "")
            {
                if (e.KeyCode == Keys.Tab)
                {
                    dgProject.Focus();
                }
                if (e.KeyCode == Keys.Enter)
                {
                    dgProject.Focus();
                }
                if (e.KeyCode == Keys.Down)
                {
                    dgProject.Focus();
                }
            }
        }

        /// <summary>
        /// Enter in the project grid reuses the double-click handler. Null arguments are fine,
        /// because that handler reads only CurrentRow.
        /// </summary>
        private void dg_project_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgProject_CellDoubleClick(null, null);
            }
        }

        /// <summary>
        /// Loads the project on the current grid row.
        /// </summary>
        private void dgProject_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // When no row is current, CurrentRow is null and the exception lands in the catch
                // below.
                ShowDataProject(dgProject.CurrentRow.Cells[0].Value.ToString());
            }
            catch
            {
                // Clears ProjectID so a failed pick cannot leave an earlier project active.
                ProjectID = "";
                MessageBox.Show("No Record", "ข้อผิดพลาด"
                 , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #endregion

        #region Show Project Data
        //Query
        private void ShowDataProject(string project_id)
        {

            // Sets ProjectID first so the later CheckPlanPurchase and ShowPoData calls see the new
            // project.
            ProjectID = project_id;
            SelectProjectById Sp = new SelectProjectById(ProjectID);
            txtProjectId.Text = Sp.ProjectID;
            txtProjectName.Text = Sp.ProjectName;
            // Resets the request date to today whenever a project is loaded.
            cDate = new CurrentDate();
            mskDate.Text = cDate.ShortDate;
           
            // An empty expiry means the project is not yet open for disbursement sets.
            if (Sp.DateExpire != "")
            {
                DateTime DEx = Convert.ToDateTime(Sp.DateExpire);
                lblDateExpire.Text = DEx.ToLongDateString();
                // Days left is the expiry minus today's date. An expiry two days in the past gives
                // "-2", which locks the form.
                String Dresult = DEx.Subtract(Convert.ToDateTime(cDate.ShortDate)).TotalDays.ToString();
                lblDateResult.Text = Dresult;
                // Any negative day count disables the entry groups and shows the expiry panel.
                // Zero or more re-enables them.
                if (Convert.ToInt32(Dresult) < 0)
                {
                    SetEnabledFalse();
                }
                else
                {
                    SetEnabledTrue();
                }
            }
            else
            {
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก", "ข้อผิดพลาด"
                     , MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Clears the project fields, including ProjectID, so Save stays blocked even
                // though SetEnabledTrue leaves the controls enabled.
                clear_text1();
                SetEnabledTrue();
            }

            txtActivities.Focus();
            pnProject.Visible = false;
            // Enables the purchase-plan button only when this project has plan rows.
            CheckPlanPurchase();

            // Refreshes dgMain. The list is filtered by Project_actID, not by the project just
            // loaded.
            ShowPoData();
        }

        /// <summary>
        /// Counts tb_plan_purchase rows for ProjectID and enables btnPlanPurchase when there is at
        /// least one.
        /// </summary>
        private void CheckPlanPurchase()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT COUNT(ref_project_id) FROM tb_plan_purchase WHERE ref_project_id = '" + ProjectID + "'");
            Object dd = mData.ExcuteByScalar(sb.ToString());
            if (Convert.ToInt32(dd) > 0)
            {
                btnPlanPurchase.Enabled = true;
            }
            else
            {
                btnPlanPurchase.Enabled = false;
            }

        }

        /// <summary>
        /// Locks every input path of an expired project, and moves pnExpire from its off-screen
        /// design position onto the form.
        /// </summary>
        private void SetEnabledFalse()
        {
            g2.Enabled = false;
            g3.Enabled = false;
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            txt_po_id.Enabled = false;
            // The designer places pnExpire at x = 1203, outside the visible area, so it must be
            // moved before it is shown.
            pnExpire.Location = new Point(184, 197);
            pnExpire.Visible = true;
        }

        /// <summary>
        /// Re-enables input after a valid project load. Edit and Delete stay as they are, because
        /// only search_po turns them on.
        /// </summary>
        private void SetEnabledTrue()
        {           
            g2.Enabled = true;
            g3.Enabled = true;
            btnSave.Enabled = true;
            txt_po_id.Enabled = true;
            pnExpire.Visible = false;
        }
        #endregion

        #region Data PO
        //Head Data
        private void CreateHeadPo()
        {
            // Column order must match the row[0] to row[7] indexes in ShowPoData. dgMain_CellClick
            // reads column 0 as the set id.
            dtPo.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วันที่ขอเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ชื่อผู้เบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ประเภทชุดเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("หนังสือราชการ", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วัตถุประสงค์การเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("เงินที่ขอเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
        }

        //ShowData
        private void ShowPoData()
        {
            // Clears only the rows, keeping the column schema.
            dtPo.Clear();
            sb.Remove(0, sb.Length);
            // The LEFT OUTER JOINs keep a set even when its type or requester has no matching row.
            // The name parts then come back NULL and show as empty.
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po, po_main.project_id,po_main.project_activities_id");
            sb.Append(" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            // Lists only sets of the current activity. An empty Project_actID matches nothing.
            sb.Append(" WHERE po_main.project_activities_id = '" + Project_actID + "'");
            // Sorts numerically by removing the slash. "12/2558" becomes 122558 and "3/2558"
            // becomes 32558, so 12 lists before 3, newest first.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");
            SqlDataReader sdr = mData.SelectByDataReader(sb.ToString());
            while (sdr.Read())
            {
                DataRow row = dtPo.NewRow();
                row[0] = sdr["po_id_dept"].ToString();
                row[1] = sdr["po_date"].ToString();
                row[2] = sdr["own_name"].ToString();
                row[3] = sdr["type_po_detail"].ToString();
                row[4] = sdr["book_id"].ToString();
                row[5] = sdr["po_object"].ToString();
                // The amount is shown with thousands separators and two decimals. For example,
                // 12345.5 becomes "12,345.50".
                double dd = Convert.ToDouble(sdr["money_po"]);
                row[6] = dd.ToString("#,##0.00");
                row[7] = sdr["project_id"].ToString();

                dtPo.Rows.Add(row);
            }
            sdr.Close();

            // Binding happens after the reader is closed, and the columns must exist before the
            // styling below.
            dgMain.DataSource = dtPo;

            MyStyle mStyle = new MyStyle();
            mStyle.SetDataGridView(dgMain);
            dgMain.Columns[0].Frozen = true;
            // Column 7 keeps the project id with each row but is hidden from the user.
            dgMain.Columns[7].Visible = false;
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 100;
            dgMain.Columns[2].Width = 130;
            dgMain.Columns[3].Width = 130;
            dgMain.Columns[4].Width = 100;
            dgMain.Columns[5].Width = 150;
            dgMain.Columns[6].Width = 80;

            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        #endregion

        #region Validate
        /// <summary>
        /// Closes this form only. The shared connection is not closed here.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Doubles every single quote so user text can sit inside a SQL literal. For example,
        /// O'Neil becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private string SqlText(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the next running number for disbursement sets of one activity and year, from the
        /// counter table tb_po_id_dept.
        /// </summary>
        private int AutoPoIdDept(string activity_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT MAX(value1) AS MaxValue FROM tb_po_id_dept");
            // Characters 8 to 12 of the project id form the activity key, and the first two form
            // the year. The id must therefore be at least 13 characters long.
            sb.Append(" WHERE ref_activity_id = '" + activity_id.Substring(8, 5) + "'");
            sb.Append(" AND ref_yr = '" + activity_id.Substring(0, 2) + "'");

            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());
            int max;
            // MAX over no rows still returns one row holding NULL, whose text is "". The first set
            // of an activity and year therefore gets number 1.
            if (dt.Rows[0][0].ToString() != "")
            {
                // The next number is the stored maximum plus one. For example, a stored 7 gives 8.
                max = Convert.ToInt32(dt.Rows[0][0]) + 1;
            }
            else
            {
                max = 1;
            }
            return max;

        }

        /// <summary>
        /// Returns how much may still be requested in the chosen expenditure category of the
        /// current activity. The figure is the activity plan minus all existing requests, limited
        /// further by the login's own allowance when one is defined.
        /// </summary>
        private double DomoneyResult1()
        {
            double result = 0;
            double result1 = 0;
            try
            {
                QueryExpen Qe = new QueryExpen();
                DataTable dtCi = new DataTable();
                // A non-empty result means this login has its own per-category allowance rows for
                // the activity.
                dtCi = Qe.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);  //Query ตรวจสอบ Citizen ID
                if (dtCi.Rows.Count > 0)
                {
                    // Codes starting with "4", except "491", share one pooled allowance. So do
                    // codes starting with "5", except "590". "491" and "590" are each checked on
                    // their own, and any other code is matched exactly.
                    if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() != "491")
                    {
                        sb.Remove(0, sb.Length);
                        // The login's allowance for the pooled "4" codes is summed from
                        // tb_account_expenditure.
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append("AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id NOT IN ('491') ");
                        Object dd = mData.ExcuteByScalar(sb.ToString());
                        // SUM over no rows returns NULL, so result1 stays 0 when no allowance
                        // exists for the pool.
                        if (dd != null && dd.ToString() != "") { result1 = Convert.ToDouble(dd); }

                        sb.Remove(0, sb.Length);
                        // Requests already made by this user_login in the same pool are subtracted
                        // from the allowance.
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID
                            + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('491') ");
                        object dd1 = mData.ExcuteByScalar(sb.ToString());
                        // A NULL sum comes back as DBNull, whose text is "", so nothing is
                        // subtracted when there are no requests.
                        if (dd1.ToString() != "")
                        {
                            double resultTemp = Convert.ToDouble(dd1);
                            result1 = result1 - resultTemp;
                        }
                    }
                    else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() == "491")
                    {
                        sb.Remove(0, sb.Length);
                        // Allowance for "491" alone. The same code is repeated as an extra
                        // condition in the next line.
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID
                            + "'" + " AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id = '491' ");

                        Object dd = mData.ExcuteByScalar(sb.ToString());
                        if (dd != null && dd.ToString() != "") { result1 = Convert.ToDouble(dd); }

                        sb.Remove(0, sb.Length);
                        // This user's existing requests under "491" only.
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID
                            + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '491'");
                        object dd1 = mData.ExcuteByScalar(sb.ToString());
                        if (dd1.ToString() != "")
                        {
                            double resultTemp = Convert.ToDouble(dd1);
                            result1 = result1 - resultTemp;
                        }
                    }
                    else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() != "590")
                    {
                        sb.Remove(0, sb.Length);
                        // Allowance for the pooled "5" codes, excluding "590".
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID 
                            + "' AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id NOT IN ('590') ");

                        Object dd = mData.ExcuteByScalar(sb.ToString());
                        if (dd != null && dd.ToString() != "") { result1 = Convert.ToDouble(dd); }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID
                            + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('590') ");

                        object dd1 = mData.ExcuteByScalar(sb.ToString());
                        if (dd1.ToString() != "")
                        {
                            double resultTemp = Convert.ToDouble(dd1);
                            result1 = result1 - resultTemp;
                        }
                    }
                    else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() == "590")
                    {
                        sb.Remove(0, sb.Length);
                        // Allowance for "590" alone.
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID 
                            + "'" + " AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString()
                            + "' AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id = '590' ");
                        Object dd = mData.ExcuteByScalar(sb.ToString());
                        if (dd != null && dd.ToString() != "") { result1 = Convert.ToDouble(dd); }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" 
                            + Project_actID + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" 
                            + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '590'");
                        object dd1 = mData.ExcuteByScalar(sb.ToString());
                        if (dd1.ToString() != "")
                        {
                            double resultTemp = Convert.ToDouble(dd1);
                            result1 = result1 - resultTemp;
                        }
                    }
                    else
                    {
                        sb.Remove(0, sb.Length);
                        // Codes outside both prefixes are matched exactly against
                        // ref_expenditure_id.
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID 
                            + "'" + " AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() 
                            + "' AND citizen_id = '" + id_login + "' ");
                        Object dd = mData.ExcuteByScalar(sb.ToString());
                        if (dd != null && dd.ToString() != "") { result1 = Convert.ToDouble(dd); }
                        sb.Remove(0, sb.Length);
                        // This user's requests under exactly the same code.
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID 
                            + "'" +" AND expenditure_id = '" + cboExpenditure.SelectedValue.ToString() 
                            + "' AND user_update = '" +user_login+ "' ");

                        object dd1 = mData.ExcuteByScalar(sb.ToString());
                        if (dd1.ToString() != "")
                        {
                            double resultTemp = Convert.ToDouble(dd1);
                            result1 = result1 - resultTemp;
                        }
                    }
                }

                // The second figure is the activity's planned amount for the same pool, minus the
                // requests of every user.
                if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() != "491")
                {
                    string expenID = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    // The plan is summed from project_detail_expenditure over all "4" codes except
                    // "491".
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" 
                        + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");
                    object dd = mData.ExcuteByScalar(sb.ToString());
                    if (dd != null && dd.ToString() != "") { result = Convert.ToDouble(dd); }
              
                    sb.Remove(0, sb.Length);
                    // All requests of the activity in that pool are subtracted, whoever made them.
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");            
                    object dd1 = mData.ExcuteByScalar(sb.ToString());
                    if (dd1.ToString() != "")
                    {
                        double resultTemp = Convert.ToDouble(dd1);
                        result = result - resultTemp;
                    }
                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() == "491")
                {
                    string expenID = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    // Plan and requests for "491" alone.
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" 
                        + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '491'");
                    object dd = mData.ExcuteByScalar(sb.ToString());
                    if (dd != null && dd.ToString() != "") { result = Convert.ToDouble(dd); }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '491'");
                    object dd1 = mData.ExcuteByScalar(sb.ToString());
                    if (dd1.ToString() != "")
                    {
                        double resultTemp = Convert.ToDouble(dd1);
                        result = result - resultTemp;
                    }
                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() != "590")
                {
                    string expenID = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    // Plan for the pooled "5" codes, excluding "590".
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" 
                        + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('590')");
                    object dd = mData.ExcuteByScalar(sb.ToString());
                    if (dd != null && dd.ToString() != "") { result = Convert.ToDouble(dd); }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('590')");
                    object dd1 = mData.ExcuteByScalar(sb.ToString());
                    if (dd1.ToString() != "")
                    {
                        double resultTemp = Convert.ToDouble(dd1);
                        result = result - resultTemp;
                    }
                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() == "590")
                {
                    string expenID = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    // Plan for "590" alone.
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" 
                        + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '590'");
                    object dd = mData.ExcuteByScalar(sb.ToString());
                    if (dd != null && dd.ToString() != "") { result = Convert.ToDouble(dd); }
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '590'");

                    object dd1 = mData.ExcuteByScalar(sb.ToString());
                    if (dd1.ToString() != "")
                    {
                        double resultTemp = Convert.ToDouble(dd1);
                        result = result - resultTemp;
                    }
                }
                else
                {
                    string expenID = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    // Other codes are matched exactly, for both the plan and the requests.
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND expenditure_id = '" + expenID + "'");
                    object dd = mData.ExcuteByScalar(sb.ToString());
                    if (dd != null && dd.ToString() != "") { result = Convert.ToDouble(dd); }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
                    object dd1 = mData.ExcuteByScalar(sb.ToString());
                    if (dd1.ToString() != "")
                    {
                        double resultTemp = Convert.ToDouble(dd1);
                        result = result - resultTemp;
                    }
                }

                // With a per-user allowance, the smaller of the two remainders wins. A plan
                // remainder of 8,000 and a user remainder of 5,000 returns 5,000.
                if (dtCi.Rows.Count > 0)
                {
                    if (result1 < result)
                    {
                        result = result1;
                    }
                }
            }
            catch
            {
                // Any failure shows a message and returns the value reached so far, which is 0 if
                // the failure came first.
                MessageBox.Show("Error!", "ข้อผิดพลาด"
                             , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return result;
        }

        /// <summary>
        /// Builds the barcode for a new set from the year, the department, part of the activity
        /// code and the next running number.
        /// </summary>
        private string BarcodeID(string project_id)
        {
            //View barcode id2
            sb.Remove(0, sb.Length);
            // Characters 8 to 10 of the project id select the ref_dept row whose id goes into the
            // barcode.
            sb.Append("SELECT id FROM ref_dept WHERE dept_id = '" + project_id.Substring(8, 3) + "'");
            object dd = mData.ExcuteByScalar(sb.ToString());

            sb.Remove(0, sb.Length);
            // SUBSTRING is 1-based, so this takes characters 4 and 5 of the activity code.
            sb.Append("SELECT SUBSTRING(activity_id, 4, 2) AS a1 FROM ref_activity WHERE activity_id = '" + project_id.Substring(8, 5) + "'");

            object dd1 = mData.ExcuteByScalar(sb.ToString());

            sb.Remove(0, sb.Length);
            // Runs the same MAX query as AutoPoIdDept, so the number in the barcode equals the
            // number in the new set id.
            sb.Append("SELECT MAX(value1) AS max1 FROM tb_po_id_dept");
            sb.Append(" WHERE ref_activity_id = '" + project_id.Substring(8, 5) + "'");
            sb.Append(" AND ref_yr = '" + project_id.Substring(0, 2) + "'");

            object dd2 = mData.ExcuteByScalar(sb.ToString());
            int max = 1;
            if (dd2.ToString() != "")
            {
                max = Convert.ToInt32(dd2) + 1;
            }
            string Field = "";
            // Pads the running number to four digits. For example, 7 becomes "0007", 42 becomes
            // "0042" and 123 becomes "0123".
            switch (max.ToString().Length)
            {
                case 1:
                    Field = "000" + max.ToString();
                    break;
                case 2:
                    Field = "00" + max.ToString();
                    break;
                case 3:
                    Field = "0" + max.ToString();
                    break;
                case 4:
                    Field = max.ToString();
                    break;
            }

            // The parts are joined in order: year, department id, activity part, padded number.
            return project_id.Substring(0, 2) + dd.ToString() + dd1.ToString() + Field;
        }
        #endregion

        #region CRUD
        /// <summary>
        /// Creates a new set after validation, a duplicate check and a budget check. It writes
        /// every related row in one transaction.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A project must be loaded, and the date, requester, purpose and amount are required.
            // The date is compared with the text the empty ##/##/#### mask produces.
            if (ProjectID == "" || mskDate.Text == "  /  /" || OwnPo == "" || txtPoObject.Text == "" || txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด"
                         , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The supplies officer, commit, agree and approve persons must all be chosen through
            // their pick boxes.
            if (SuppliesID == "" || CommitID == "" || AgreeID == "" || ApproveID == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด"
                         , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A cash-return set also needs the name of the person returning the cash.
            if (chkCurrent.Checked)
            {
                if (txtNameCurrent.Text == "")
                {
                    MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            //ตรวจสอบรหัส
            sb.Remove(0, sb.Length);
            // Refuses to save when a set with the id shown in txtPoIdDept already exists for this
            // project.
            sb.Append("SELECT COUNT(po_id_dept) FROM po_main WHERE po_id_dept = '" + SqlText(txtPoIdDept.Text) + "'");
            sb.Append(" AND project_id = '" + ProjectID + "'");
            object dd = mData.ExcuteByScalar(sb.ToString());
            int num = Convert.ToInt32(dd);
            if (num >= 1)
            {
                MessageBox.Show("รหัสชุดเบิกนี้ถูกบันทึกแล้ว ไม่สามารถบันทึกซ้ำได้", "คำแนะนำ"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //ตรวจสอบงบ
            double money = DomoneyResult1();
            // The remainder is rounded to two places before the comparison. A remainder of
            // 1500.004 allows 1500.00 but rejects 1500.01.
            if (Convert.ToDouble(txtMoneyPo.Text) > Math.Round(money, 2))
            {
                QueryExpen Qex = new QueryExpen();
                DataTable dt = new DataTable();
                // Chooses the warning text by whether the limit came from a per-user allowance.
                dt = Qex.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้ ยอดคงเหลือคือ " + money + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน  ยอดคงเหลือคือ " + money + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }

            if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // This local date shadows the field, so the timestamp reflects the moment of
                // saving.
                CurrentDate cDate = new CurrentDate();
                string project_activity = ProjectID.Substring(8, 5);
                // The barcode and running number are read before the transaction starts. Both use
                // the same stored maximum.
                string barcode = BarcodeID(ProjectID);
                int max_auto = AutoPoIdDept(ProjectID);
                // The set id is the number followed by "/25" and the year. Number 8 with year "58"
                // gives "8/2558".
                string Po = max_auto.ToString() + "/25" + ProjectID.Substring(0, 2);
                // Every command below must set Transaction = tr. SqlClient rejects commands on a
                // connection that has a pending local transaction when the command is not enlisted
                // in it.
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("INSERT INTO po_main(project_id, budget_id, po_id_dept, ref_budget");
                    sb.Append(", po_object, po_date, dept_id, type_po_id,book_id, expenditure_id");
                    sb.Append(", status_paid_id, status_work_id, own_po, money_po, last_date");
                    sb.Append(", last_time, user_update, own_sub_dept, own_dept, supplies_id");
                    sb.Append(", agree_pc, barcode_id1, no2");
                    sb.Append(", approve_pc, agree_po, magazine_type_id");
                    sb.Append(", project_activities_id)");
                    // budget_id receives the first 13 characters of the project id, and ref_budget
                    // receives its third character.
                    sb.Append(" VALUES('" + ProjectID + "', '" + ProjectID.Substring(0, 13) + "', '" + Po + "'");
                    sb.Append(", '" + ProjectID.Substring(2, 1) + "', @po_object, @po_date");
                    // The literal type code '09' is what btnDel later requires before it will
                    // delete a set.
                    sb.Append(", '" + depart_id + "', '09', @book_id, '" + cboExpenditure.SelectedValue.ToString() + "'");
                    // Both status columns start at '0'. btnDel and btn_edit_Click later refuse
                    // certain status values.
                    sb.Append(", '0', '0', '" + OwnPo + "'");
                    sb.Append(", @money_po, '" + cDate.ShortDate + "'");
                    sb.Append(", '" + cDate.ShortTime + "', '" + user_login + "'");
                    sb.Append(", @own_sub_dept, @own_dept");
                    sb.Append(", '" + SuppliesID + "', '" + AgreeID + "'");
                    sb.Append(", '" + barcode + "', @no2");
                    sb.Append(", '" + ApproveID + "', '" + AgreeID + "'");
                    sb.Append(", '" + cboMagazineType.GetMagazineTypeID + "'");
                    sb.Append(", @project_activities_id)");                    
                    SqlCommand sCmd = new SqlCommand();
                    sCmd.CommandText = sb.ToString();
                    // User-typed text goes in as parameters. The amount is passed as text and
                    // converted by the server.
                    sCmd.Parameters.AddWithValue("@po_object", txtPoObject.Text);
                    sCmd.Parameters.AddWithValue("@po_date", mskDate.Text);
                    sCmd.Parameters.AddWithValue("@book_id", txt_book_id.Text);
                    sCmd.Parameters.AddWithValue("@money_po", txtMoneyPo.Text);
                    sCmd.Parameters.AddWithValue("@own_sub_dept", txtSubDept.Text);
                    sCmd.Parameters.AddWithValue("@own_dept", txtDept.Text);
                    sCmd.Parameters.AddWithValue("@no2", txtBorrowNo.Text);
                    // The activity id comes from txtActivities, which ShowDataProject_act filled
                    // with the same value as Project_actID.
                    sCmd.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                    sCmd.CommandType = CommandType.Text;
                    sCmd.Connection = conn.dbcon;
                    sCmd.Transaction = tr;
                    int i = sCmd.ExecuteNonQuery();
                    #region po_copy_commit
                    // Each set gets one po_mid_commit row naming its commit person.
                    sb.Remove(0, sb.Length);
                    sb.Append("INSERT INTO po_mid_commit(po_id_dept, ref_project_id, ref_budget_id, commit_id, last_date");
                    sb.Append(", last_time, user_update, project_activities_id)");
                    sb.Append(" VALUES('" + Po + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                    sb.Append(", '" + CommitID + "', '" + cDate.ShortDate + "', '" + cDate.ShortTime + "', '" + user_login + "', @project_activities_id)");
                    SqlCommand sCmd2 = new SqlCommand();
                    sCmd2.CommandText = sb.ToString();
                    sCmd2.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                    sCmd2.CommandType = CommandType.Text;
                    sCmd2.Connection = conn.dbcon;
                    sCmd2.Transaction = tr;
                    int check = sCmd2.ExecuteNonQuery();
                    #endregion
                    #region tb_po_current
                    // The cash-return row is written only when the checkbox is ticked.
                    if (chkCurrent.Checked)
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                        sb.Append(", last_date, last_time, user_update, project_activities_id)");
                        sb.Append(" VALUES('" + Po + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                        sb.Append(", @name_current, '" + cDate.ShortDate + "', '" + cDate.ShortTime + "', '" + user_login + "', @project_activities_id)");
                        SqlCommand sCmd3 = new SqlCommand();
                        sCmd3.CommandText = sb.ToString();
                        sCmd3.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
                        sCmd3.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                        sCmd3.CommandType = CommandType.Text;
                        sCmd3.Connection = conn.dbcon;
                        sCmd3.Transaction = tr;
                        int check1 = sCmd3.ExecuteNonQuery();
                    }
                    #endregion

                    #region po_pempties
                    // A po_parties row is written for every set, holding the current PartiesID.
                    sb.Remove(0, sb.Length);
                    sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id");
                    sb.Append(", last_date, last_time, user_update, project_activities_id)");
                    sb.Append(" VALUES('" + Po + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                    sb.Append(", '" + PartiesID + "', '" + cDate.ShortDate + "', '" + cDate.ShortTime + "', '" + user_login + "', @project_activities_id)");
                    SqlCommand sCmd4 = new SqlCommand();
                    sCmd4.CommandText = sb.ToString();
                    sCmd4.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                    sCmd4.CommandType = CommandType.Text;
                    sCmd4.Connection = conn.dbcon;
                    sCmd4.Transaction = tr;
                    int check2 = sCmd4.ExecuteNonQuery();
                    #endregion

                    sb.Remove(0, sb.Length);
                    // Number 1 means the activity and year have no counter row yet, so one is
                    // inserted. Later numbers update the existing row.
                    if (max_auto == 1)
                    {
                        sb.Append("INSERT INTO tb_po_id_dept(ref_activity_id, ref_yr, value1, value_display)");
                        sb.Append(" VALUES('" + ProjectID.Substring(8, 5) + "', '" + ProjectID.Substring(0, 2) + "'");
                        sb.Append(", '" + max_auto.ToString() + "', '" + Po + "')");
                    }
                    else
                    {
                        sb.Append("UPDATE tb_po_id_dept SET value1 = '" + max_auto.ToString() + "'");
                        sb.Append(", value_display = '" + Po + "'");
                        sb.Append(" WHERE ref_activity_id = '" + ProjectID.Substring(8, 5) + "'");
                        sb.Append(" AND ref_yr = '" + ProjectID.Substring(0, 2) + "'");
                    }
                    SqlCommand sCmd1 = new SqlCommand();
                    sCmd1.CommandText = sb.ToString();
                    sCmd1.CommandType = CommandType.Text;
                    sCmd1.Connection = conn.dbcon;
                    sCmd1.Transaction = tr;
                    int ii = sCmd1.ExecuteNonQuery();

                    // Commits only when the main insert and the counter write each affected at
                    // least one row. Otherwise everything is rolled back.
                    if (i > 0 && check >= 0 && ii > 0)
                    {
                        tr.Commit();
                        string tempPo = txtPoIdDept.Text;
                        string pro_id = ProjectID;
                        txtPoIdDept.Text = Po;
                        sb.Remove(0, sb.Length);
                        sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
                        sb.Append("รหัสชุดเบิกที่ได้คือ " + Po);
                        MessageBox.Show(sb.ToString(), "ผลการทำงาน"
                        , MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Clears the entry fields, then reloads the project, the activity totals
                        // and the grid so the new set and the reduced balance appear.
                        ClearText2();
                        ShowDataProject(ProjectID);
                        ShowDataProject_act(Project_actID);
                        ShowPoData();
                    }
                    else
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    // A transaction that is already committed or rolled back has a null
                    // Connection, so Rollback is attempted only while it is still pending.
                    if (tr.Connection != null) tr.Rollback();
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //แทนค่าข้อมูลที่ใช้ร่วมกัน
        private void clear_text1()
        {
            // Resets the project section. The empty ProjectID is what blocks Save and search_po
            // afterwards.
            this.ProjectID = "";
            txtProjectId.Clear();
            txtProjectName.Clear();
            txtMoneyProject.Clear();
            txtMoneyPoProject.Clear();
            txtMoneyOnhand.Clear();
            lblDateExpire.Text = "";
            lblDateResult.Text = "";
        }

        /// <summary>
        /// Returns the entry section to new-record mode. It empties all pick ids, shows "Auto" as
        /// the set id, turns Save on and Edit/Delete off. It also empties mskDate, so callers set
        /// the date again afterwards.
        /// </summary>
        private void ClearText2()
        {
            txtBorrowNo.Clear();
            txtPoIdDept.Text = "Auto";
            mskDate.Clear();
            txtOwnPoName.Clear();
            cboExpenditure.Text = "";
            txtPoObject.Clear();
            txtMoneyPo.Clear();
            txtSubDept.Clear();
            txtDept.Clear();
            DeptID = "";
            OwnPo = "";
            SuppliesID = "";
            CommitID = "";
            AgreeID = "";
            ApproveID = "";
            PartiesID = "";
            txtStaffSupplies.Clear();
            txtAgree.Clear();
            txtApprove.Clear();
            txtCommitName.Clear();
            txtNameCurrent.Text = "";
            txtPartiesName.Clear();
            txt_book_id.Clear();

            chkCurrent.Checked = false;
            // Clearing PoIdEdit is what makes Edit, Delete and Print refuse to run until another
            // set is loaded.
            PoIdEdit = "";
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Saves changes to the loaded set. It rechecks the budget, refuses sets in certain status
        /// values and rewrites the dependent rows in one transaction.
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            // A non-empty PoIdEdit means search_po has run, so expenditureId and moneypo hold the
            // loaded set's values.
            if (PoIdEdit == "" || mskDate.Text == "  /  /" || OwnPo == "" || txtPoObject.Text == "" || txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด"
                         , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (SuppliesID == "" || CommitID == "" || AgreeID == "" || ApproveID == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด"
                         , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cboExpenditure.Text == "")
            {
                MessageBox.Show("กรุณาเลือกหมวดรายจ่าย", "ข้อผิดพลาด"
                         , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (chkCurrent.Checked)
            {
                if (txtNameCurrent.Text == "")
                {
                    MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            //ตรวจสอบงบ
            double resultTemp = 0;
            // The loaded set's own amount is already counted in DomoneyResult1. It is added back
            // when the old and new codes fall in the same pool.
            double money = DomoneyResult1();
            // Moving from "420" to "430" stays in the pooled "4" group. With an old amount of
            // 3,000, the limit becomes the remainder plus 3,000.
            if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() != "491" && expenditureId.StartsWith("4") && expenditureId != "491")
            {
                resultTemp = money + Convert.ToDouble(moneypo);
            }
            else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() != "590" && expenditureId.StartsWith("5") && expenditureId != "590")
            {
                resultTemp = money + Convert.ToDouble(moneypo);
            }
            else
            {
                // For unpooled codes the old amount is added back only when the code is unchanged.
                // Moving from "420" to "590" leaves the remainder alone.
                if (cboExpenditure.SelectedValue.ToString() == expenditureId)
                {
                    resultTemp = money + Convert.ToDouble(moneypo);
                }
                else if (cboExpenditure.SelectedValue.ToString() != expenditureId)
                {
                    resultTemp = money;
                }
                else { resultTemp = money; }
            }

            // The new amount must not exceed the adjusted limit.
            if (Convert.ToDouble(txtMoneyPo.Text) > resultTemp)
            {
                QueryExpen Qex = new QueryExpen();
                DataTable dt = new DataTable();
                dt = Qex.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน " + resultTemp + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }
            else
            {
                sb.Remove(0, sb.Length);
                // Reads the set's current status from the database rather than from the loaded
                // form values.
                sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = '" + PoIdEdit + "'");
                sb.Append(" AND project_id = '" + ProjectID + "'");
                DataTable dd = new DataTable();
                dd = mData.SelectByDataTable(sb.ToString());
                if (dd.Rows.Count > 0)
                {
                    string status_check = dd.Rows[0]["status_work_id"].ToString();
                    // Status values 4, 7, 8 and 9 block editing with a warning.
                    if (status_check == "4" || status_check == "7" || status_check == "8" || status_check == "9")
                    {
                        MessageBox.Show("ไม่สามารถแก้ไขชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของงานคลัง", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน",
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CurrentDate cDate1 = new CurrentDate();
                    // Every command below is enlisted in this transaction on the shared
                    // connection.
                    tr = conn.dbcon.BeginTransaction();
                    try
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("UPDATE po_main SET");
                        sb.Append(" po_object = @po_object, expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
                        sb.Append(", money_po = @money_po, own_po = '" + OwnPo + "', po_date = @po_date");
                        sb.Append(", last_date = '" + cDate1.ShortDate + "', last_time = '" + cDate1.ShortTime + "'");
                        sb.Append(", user_update = '" + user_login + "', own_sub_dept = @own_sub_dept");
                        sb.Append(", own_dept = @own_dept, supplies_id = '" + SuppliesID + "', agree_pc = '" + AgreeID + "'");
                        sb.Append(", no2 = @no2, book_id = @book_id");
                        sb.Append(", approve_pc = '" + ApproveID + "', agree_po = '" + AgreeID + "'");
                        sb.Append(", magazine_type_id = '" + cboMagazineType.GetMagazineTypeID + "'");
                        // Updates only the set identified by its id, its project and its activity.
                        sb.Append(" WHERE po_id_dept = '" + PoIdEdit + "' AND project_id = '" + ProjectID + "'AND project_activities_id = '"+Project_actID+"'");
                        SqlCommand sCmd = new SqlCommand();
                        sCmd.CommandText = sb.ToString();
                        sCmd.Parameters.AddWithValue("@po_object", txtPoObject.Text);
                        sCmd.Parameters.AddWithValue("@money_po", txtMoneyPo.Text);
                        sCmd.Parameters.AddWithValue("@po_date", mskDate.Text);
                        sCmd.Parameters.AddWithValue("@own_sub_dept", txtSubDept.Text);
                        sCmd.Parameters.AddWithValue("@own_dept", txtDept.Text);
                        sCmd.Parameters.AddWithValue("@no2", txtBorrowNo.Text);
                        sCmd.Parameters.AddWithValue("@book_id", txt_book_id.Text);
                        sCmd.CommandType = CommandType.Text;
                        sCmd.Connection = conn.dbcon;
                        sCmd.Transaction = tr;
                        int i1 = sCmd.ExecuteNonQuery();

                        #region po_copy_commit
                        sb.Remove(0, sb.Length);
                        // The commit person is replaced by deleting the old row and inserting a
                        // new one, which keeps a single row per set.
                        sb.Append("DELETE FROM po_mid_commit WHERE po_id_dept = '" + PoIdEdit + "'");
                        sb.Append(" AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
                        SqlCommand sCmd3 = new SqlCommand();
                        sCmd3.CommandText = sb.ToString();
                        sCmd3.CommandType = CommandType.Text;
                        sCmd3.Connection = conn.dbcon;
                        sCmd3.Transaction = tr;
                        int i2 = sCmd3.ExecuteNonQuery();

                        sb.Remove(0, sb.Length);
                        sb.Append("INSERT INTO po_mid_commit(po_id_dept, ref_project_id, ref_budget_id, commit_id,");
                        sb.Append(" last_date, last_time, user_update,project_activities_id)");
                        sb.Append(" VALUES('" + PoIdEdit + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                        sb.Append(", '" + CommitID + "', '" + cDate1.ShortDate + "', '" + cDate1.ShortTime + "', '" + user_login + "', @project_activities_id)");
                        SqlCommand sCmd2 = new SqlCommand();
                        sCmd2.CommandText = sb.ToString();
                        sCmd2.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                        sCmd2.CommandType = CommandType.Text;
                        sCmd2.Connection = conn.dbcon;
                        sCmd2.Transaction = tr;
                        int i3 = sCmd2.ExecuteNonQuery();
                        #endregion

                        #region po_pempties
                        sb.Remove(0, sb.Length);
                        // The parties row is replaced the same way.
                        sb.Append("DELETE FROM po_parties WHERE po_id_dept = '" + PoIdEdit + "'");
                        sb.Append(" AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
                        SqlCommand sCmd5 = new SqlCommand();
                        sCmd5.CommandText = sb.ToString();
                        sCmd5.CommandType = CommandType.Text;
                        sCmd5.Connection = conn.dbcon;
                        sCmd5.Transaction = tr;
                        int i3_1 = sCmd5.ExecuteNonQuery();

                        sb.Remove(0, sb.Length);
                        sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id");
                        sb.Append(", last_date, last_time, user_update,project_activities_id)");
                        sb.Append(" VALUES('" + PoIdEdit + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                        sb.Append(", '" + PartiesID + "', '" + cDate1.ShortDate + "', '" + cDate1.ShortTime + "', '" + user_login + "', @project_activities_id)");
                        SqlCommand sCmd6 = new SqlCommand();
                        sCmd6.CommandText = sb.ToString();
                        sCmd6.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                        sCmd6.CommandType = CommandType.Text;
                        sCmd6.Connection = conn.dbcon;
                        sCmd6.Transaction = tr;
                        int i3_2 = sCmd6.ExecuteNonQuery();
                        #endregion

                        sb.Remove(0, sb.Length);
                        // Keeps po_cutter_faculty in step with the new expenditure code and
                        // amount. A set with no row there simply affects 0 rows.
                        sb.Append("UPDATE po_cutter_faculty SET expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
                        sb.Append(", money = @money");
                        sb.Append(" WHERE po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "'AND project_activities_id = '" + Project_actID + "'");
                        SqlCommand sCmd7 = new SqlCommand();
                        sCmd7.CommandText = sb.ToString();
                        sCmd7.Parameters.AddWithValue("@money", txtMoneyPo.Text);
                        sCmd7.CommandType = CommandType.Text;
                        sCmd7.Connection = conn.dbcon;
                        sCmd7.Transaction = tr;
                        int i6 = sCmd7.ExecuteNonQuery();
                        #region tb_po_current
                        sb.Remove(0, sb.Length);
                        // Deletes the cash-return row first and re-adds it below only when the box
                        // is still ticked, so unticking removes it.
                        sb.Append("DELETE FROM tb_po_current WHERE ref_po_id_dept = '" + PoIdEdit + "'");
                        sb.Append(" AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
                        SqlCommand sCmd4 = new SqlCommand();
                        sCmd4.CommandText = sb.ToString();
                        sCmd4.CommandType = CommandType.Text;
                        sCmd4.Connection = conn.dbcon;
                        sCmd4.Transaction = tr;
                        int i4 = sCmd4.ExecuteNonQuery();

                        if (chkCurrent.Checked)
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                            sb.Append(", last_date, last_time, user_update,project_activities_id)");
                            sb.Append(" VALUES('" + PoIdEdit + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                            sb.Append(", @name_current, '" + cDate1.ShortDate + "', '" + cDate1.ShortTime + "', '" + user_login + "', @project_activities_id)");
                            SqlCommand sCmd8 = new SqlCommand();
                            sCmd8.CommandText = sb.ToString();
                            sCmd8.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
                            sCmd8.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                            sCmd8.CommandType = CommandType.Text;
                            sCmd8.Connection = conn.dbcon;
                            sCmd8.Transaction = tr;
                            int i5 = sCmd8.ExecuteNonQuery();

                        }
                        #endregion

                        // Commits unless any of these counted statements returned a negative
                        // value.
                        if (i1 >= 0 && i2 >= 0 && i3 >= 0 && i6 >= 0)
                        {
                            tr.Commit();
                            // Clears the form before reloading, so the edited set is no longer in
                            // edit mode.
                            ClearText2();
                            MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน"
                            , MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ShowDataProject(ProjectID);
                            ShowPoData();
                        }
                        else
                        {
                            tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        if (tr.Connection != null) tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        //ค้นหาชุดเบิกตามรหัสชุดเบิก
        private void search_po(string PoIdDept)
        {
            // Starts from a cleared form, so a set id that is not found leaves the form in
            // new-record mode.
            ClearText2();
            SelectPoById Sp = new SelectPoById(ProjectID, PoIdDept);
            // An empty PoIdDept from SelectPoById means no set with that id exists in the project.
            if (Sp.PoIdDept != "")
            {
                mskDate.Text = Sp.PoDate;
                OwnPo = Sp.OwnPo;
                txtOwnPoName.Text = Sp.OwnName;
                txtSubDept.Text = Sp.OwnSubDept;
                txtDept.Text = Sp.OwnDept;
                // The value is set first and the displayed text after it, so the combo shows the
                // stored name.
                cboExpenditure.SelectedValue = Sp.ExpenditureId;
                cboExpenditure.Text = Sp.ExpenditureName;
                txtPoObject.Text = Sp.PoObject;
                txtMoneyPo.Text = Sp.MoneyPo.ToString();
                txtBorrowNo.Text = Sp.No2;
                txtPoIdDept.Text = Sp.PoIdDept;
                cboMagazineType.SetMagazineType(Sp.MagazineTypeId, Sp.MagazineTypeName);

                //Supplise
                txtStaffSupplies.Text = Sp.SuppliesName;
                SuppliesID = Sp.SuppliesId;
                // Setting PoIdEdit is what puts the form into edit mode for Edit, Delete, Detail
                // and Print.
                PoIdEdit = Sp.PoIdDept;

                //Agree
                txtAgree.Text = Sp.AgreeName;
                AgreeID = Sp.AgrreeId;

                //Approve
                txtApprove.Text = Sp.ApprovePcName;
                ApproveID = Sp.ApprovePc;

                // Snapshot of the stored code and amount, used by the Edit budget adjustment.
                expenditureId = Sp.ExpenditureId;
                moneypo = Sp.MoneyPo.ToString();
                // The name text is set before the checkbox. Unticking the box would clear the
                // text, but only when the stored name is already empty.
                txtNameCurrent.Text = Sp.Name_Current.ToString();
                txt_book_id.Text = Sp.BookId;

                if (Sp.Name_Current != "")
                {
                    chkCurrent.Checked = true;
                }
                else { chkCurrent.Checked = false; }

                #region พัสดุ9
                QueryParties Qp = new QueryParties();
                DataTable dtparties = new DataTable();
                // Looks up the parties row by project and set id. PartiesID keeps the "" from
                // ClearText2 when there is none.
                dtparties = Qp.PartiesDatable(ProjectID, PoIdEdit);
                if (dtparties.Rows.Count > 0)
                {
                    txtPartiesName.Text = dtparties.Rows[0]["parties_name"].ToString();
                    PartiesID = dtparties.Rows[0]["ref_parties_id"].ToString();
                }
                #endregion

                #region Commit
                DataTable dt = new DataTable();
                SelectCommitById Sc = new SelectCommitById();
                // Loads the commit person. A missing row leaves CommitID empty, so Edit stays
                // blocked until a person is chosen.
                dt = Sc.CommitTable(ProjectID, PoIdDept);
                if (dt.Rows.Count >= 1)
                {
                    txtCommitName.Text = dt.Rows[0]["commit_name"].ToString();
                    CommitID = dt.Rows[0]["commit_id"].ToString();
                }
                else
                {
                    txtCommitName.Clear();
                    CommitID = "";
                }
                #endregion

                // Switches the buttons to edit mode for the loaded set.
                btnEdit.Enabled = true;
                btnDel.Enabled = true;
                btnSave.Enabled = false;

            }
        }

        //ค้นหาชุดเบิก
        private void txt_po_id_TextChanged(object sender, EventArgs e)
        {
            // Searches on every change of the search text. An empty box clears the entry section
            // instead.
            if (txt_po_id.Text.Length >= 1)
            {
                // Without a loaded project the search has no project to look in, so the user is
                // only warned.
                if (ProjectID == "")
                {
                    MessageBox.Show("กรุณาเลือกโครงการก่อน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    search_po(txt_po_id.Text);
                }
            }
            else
            {
                ClearText2();
                txt_po_id.Focus();
            }
        }

        private void cbo_budget_TextChanged(object sender, EventArgs e)
        {
            clear_text1();
            ClearText2();
            txtProjectId.Focus();
        }

        /// <summary>
        /// Enter repeats the search for the text already in the box.
        /// </summary>
        private void txt_po_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                search_po(txt_po_id.Text);
            }
        }

        /// <summary>
        /// Enter in the date box moves on to the requester field.
        /// </summary>
        private void mskDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtOwnPoName.Focus();
            }
        }

        private void txt_book_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cboExpenditure.Focus();
            }
        }


        /// <summary>
        /// Enter in the purpose box moves to the amount.
        /// </summary>
        private void txt_po_object_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtMoneyPo.Focus();
            }
        }

        private void txt_money_po_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtMoneyPo.Text != "")
                {
                    if (Convert.ToDouble(txtMoneyPo.Text) > Convert.ToDouble(this.txtMoneyOnhand.Text))
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        txtPoObject.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("กรุณาระบุจำนวนเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Deletes the loaded set and its dependent rows, then writes a log row.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (PoIdEdit == "")
            {
                MessageBox.Show("ไม่พบข้อมูลที่จะลบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                // Reloads the set from the database so the status and type checks use stored
                // values.
                SelectPoById Sp = new SelectPoById(ProjectID, PoIdEdit);
                string status_work = Sp.StatusWorkId;
                string type_po_id = Sp.TypePoId;

                #region Check
                // Status values 4 to 9 block deletion.
                if (status_work == "4" || status_work == "5" || status_work == "6" || status_work == "7" || status_work == "8" || status_work == "9")
                {
                    MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Only sets of type '09', the type Save writes, can be deleted here.
                if (type_po_id != "09")
                {
                    MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากชุดเบิกไม่ใช่ประเภทชุดเบิกค่าสมาชิกวารสาร", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                #endregion

                if (MessageBox.Show("ต้องการลบชุดเบิกที่ " + PoIdEdit + " ใช่หรือไม่", "คำยืนยัน"
                     , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // Each DELETE runs as its own statement through mData, outside any
                        // transaction. The main row goes first, then the dependent tables.
                        string str_del = "DELETE FROM po_main WHERE po_id_dept = '" + PoIdEdit + "' AND project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'";
                        int id_del = mData.ExcuteData(str_del);

                        #region Delete po_mid_check
                        string str_del_check = "DELETE FROM po_mid_check WHERE po_id_dept ='" + PoIdEdit + "' AND ref_project_id='" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'";
                        int id_del_check = mData.ExcuteData(str_del_check);
                        #endregion

                        #region Delete po_mid_commit
                        string str_del_commmit = "DELETE FROM po_mid_commit WHERE po_id_dept ='" + PoIdEdit + "' AND ref_project_id='" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'";
                        int id_del_commmit = mData.ExcuteData(str_del_commmit);
                        #endregion

                        #region Delete po_parties
                        string str_del_parties = "DELETE FROM po_parties WHERE po_id_dept  ='" + PoIdEdit + "' AND ref_project_id='" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'";
                        int id_del_parties = mData.ExcuteData(str_del_parties);
                        #endregion

                        #region Delete po_sub_parties
                        string str_del_sub_parties = "DELETE FROM po_sub_parties WHERE po_id_dept ='" + PoIdEdit + "' AND ref_project_id='" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'";
                        int id_del_sub_parties = mData.ExcuteData(str_del_sub_parties);
                        #endregion

                        #region Delete magazine_detail
                        string str_del_magaz = "DELETE FROM magazine_detail WHERE po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'";
                        int id_del_magaz = mData.ExcuteData(str_del_magaz);
                        #endregion

                        #region Delete po_cut
                        string str_del_cutter = "DELETE FROM po_cutter_faculty WHERE po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'";
                        int id_cut_cutter = mData.ExcuteData(str_del_cutter);
                        #endregion

                        #region Delete Discount
                        // The tb_discount rows are matched by set id and project only, without the
                        // activity.
                        string str_del_discount = "DELETE FROM tb_discount WHERE ref_po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "'";
                        int id_del_discount = mData.ExcuteData(str_del_discount);
                        #endregion

                        // Records the deleted set id and the login id in transaction_po.
                        sb.Remove(0, sb.Length);
                        sb.Append("INSERT INTO transaction_po(project_id, po_id_dept, last_date, last_time, user_update)");
                        sb.Append(" VALUES('" + ProjectID + "', '" + PoIdEdit + "', '" + cDate.ShortDate + "'");
                        sb.Append(", '" + cDate.ShortTime + "', '" + id_login + "')");
                        mData.ExcuteData(sb.ToString());
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน"
                         , MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Reloads the project. ShowDataProject also refreshes the set grid.
                        ShowDataProject(ProjectID);
                    }
                    catch
                    {
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด"
                         , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void txtPoIdDept_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                mskDate.Focus();
            }
        }

        /// <summary>
        /// Loads the clicked set into the entry section. An empty id cell clears the section
        /// instead.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string PoIdDept = dgMain.CurrentRow.Cells[0].Value.ToString();
                if (PoIdDept != "")
                {
                    search_po(PoIdDept);
                }
                else
                {
                    ClearText2();
                }
            }
            catch
            {
                // Reached when there is no current row or the cell value is null.
                MessageBox.Show("No Record", "ข้อผิดพลาด"
                     , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Rejects non-numeric amounts as they are typed by removing the last character. "12a"
        /// becomes "12".
        /// </summary>
        private void txt_money_po_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyPo.Text != "")
            {
                try
                {
                    double dd = double.Parse(txtMoneyPo.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด"
                         , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int len = txtMoneyPo.Text.Length;
                    // Assigning Text raises this handler again. Pasted text that is not a number
                    // is therefore trimmed one character at a time, with the message shown on each
                    // pass.
                    txtMoneyPo.Text = txtMoneyPo.Text.Substring(0, len - 1);
                }
            }
        }
        #endregion

        /// <summary>
        /// Raised when the budget changes, including the assignments made in Load. It clears both
        /// sections so no project or set from another budget stays active.
        /// </summary>
        private void cboBudget_TextChanged(object sender, EventArgs e)
        {
            clear_text1();
            ClearText2();
            txtActivities.Focus();
            
        }

        /// <summary>
        /// Clicking the set id box only explains that the id is generated automatically on save.
        /// </summary>
        private void txtPoIdDept_Click(object sender, EventArgs e)
        {
            MessageBox.Show("รหัสชุดเบิกระบบจะรันให้อัตโนมัติ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClosePnExpire_Click(object sender, EventArgs e)
        {
            pnExpire.Visible = false;
        }

        /// <summary>
        /// Abandons the current entry. ClearText2 empties the date, so dNow puts today's date back.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearText2();
            dNow();
            dgMain.ClearSelection();
        }

        private void btnOwnPo_Click(object sender, EventArgs e)
        {
            ShowBoxData("Person", "OwnPo");
        }

        private void btnStaffSupplies_Click(object sender, EventArgs e)
        {
            ShowBoxData("Person", "Supplies");
        }

        private void btnCommit_Click(object sender, EventArgs e)
        {
            ShowBoxData("Person", "Commit");
        }

        private void btnParties_Click(object sender, EventArgs e)
        {
        }

        private void btnAgree_Click(object sender, EventArgs e)
        {
            ShowBoxData("Person", "Agree");
        }

        /// <summary>
        /// Opens a new BoxData1 for the given data kind and attaches exactly one result handler,
        /// chosen by ID2. An ID2 not listed here attaches none.
        /// </summary>
        private void ShowBoxData(string ID, string ID2)
        {
            // A new box is created for every call, so handlers never pile up on a shared instance.
            BoxData1 Optionbox = new BoxData1(ID);
            switch (ID2)
            {
                case "OwnPo":
                    Optionbox.DataUpdate += Optionbox_getOwnPo;
                    break;
                case "Supplies":
                    Optionbox.DataUpdate += Optionbox_getSupplies;
                    break;
                case "Commit":
                    Optionbox.DataUpdate += Optionbox_getCommit;
                    break;
                case "Agree":
                    Optionbox.DataUpdate += Optionbox_getAgree;
                    break;
                case "Approve":
                    Optionbox.DataUpdate += Optionbox_getApprove;
                    break;
            }
            Optionbox.ShowDialog();
        }

        /// <summary>
        /// Each handler puts the chosen name in the visible field and the id in its field. Save and
        /// Edit check the id field.
        /// </summary>
        private void Optionbox_getOwnPo(object sender, Data_arg e)
        {
            txtOwnPoName.Text = e.Name;
            OwnPo = e.ID1;
        }

        private void Optionbox_getSupplies(object sender, Data_arg e)
        {
            txtStaffSupplies.Text = e.Name;
            SuppliesID = e.ID1;
        }

        private void Optionbox_getCommit(object sender, Data_arg e)
        {
            txtCommitName.Text = e.Name;
            CommitID = e.ID1;
        }

        private void Optionbox_getAgree(object sender, Data_arg e)
        {
            txtAgree.Text = e.Name;
            AgreeID = e.ID1;
        }

        private void Optionbox_getApprove(object sender, Data_arg e)
        {
            txtApprove.Text = e.Name;
            ApproveID = e.ID1;
        }

        /// <summary>
        /// Stores the party picked in BoxParties.
        /// </summary>
        private void getParties(object sender, BoxData.BoxParties.parties_arg e)
        {
            txtPartiesName.Text = e.Name;
            PartiesID = e.ID1;
        }

        /// <summary>
        /// Shows the purchase plan of the current project in a modal window.
        /// </summary>
        private void btnPlanPurchase_Click(object sender, EventArgs e)
        {
            frmPlanPurchaseDetail frm = new frmPlanPurchaseDetail(ProjectID);
            frm.ShowDialog();
        }

        /// <summary>
        /// The loan-number box is filtered by the current project and activity. Only the number is
        /// copied back.
        /// </summary>
        private void btnBorrowID_Click(object sender, EventArgs e)
        {           
           BoxBorrowID opBox = new BoxBorrowID(ProjectID,Project_actID);
           opBox.DataUpdate += new BoxBorrowID.DataLoad(getBorrowID);
           opBox.ShowDialog();
        }

        private void getBorrowID(object sender, BoxData.DataBorrow e)
        {
            txtBorrowNo.Text = e.BorrowNo;
        }

        /// <summary>
        /// Department pick. The chosen DeptID is required before an activity can be picked.
        /// </summary>
        private void btnDept_Click(object sender, EventArgs e)
        {
            BoxDept opBox = new BoxDept();
            opBox.DataUpdate += new BoxDept.DataLoad(getDept);
            opBox.ShowDialog();
        }
        private void getDept(object sender, BoxData.Dept_arg e)
        {
            txtDept.Text = e.Name;
            DeptID = e.ID1;
        }

        /// <summary>
        /// Activity choices depend on the department, so the box is opened only after a department
        /// is set.
        /// </summary>
        private void btnActivity_Click(object sender, EventArgs e)
        {
            if (DeptID == "")
            {
                MessageBox.Show("กรุณาเลือกคณะ/ศูนย์/สำนัก จากกล่องตัวเลือก", "ข้อผิดพลาด"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                BoxActivity opBox = new BoxActivity(DeptID);
                opBox.DataUpdate += new BoxActivity.DataLoad(getActivity);
                opBox.ShowDialog();
            }
        }
        /// <summary>
        /// Only the name is kept, and it is written into the sub-department field.
        /// </summary>
        private void getActivity(object sender, BoxData.Activity_arg e)
        {
            txtSubDept.Text = e.Name;
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            ShowBoxData("Person", "Approve");
        }

        /// <summary>
        /// Opens the detail form modeless under the same MDI parent. It passes the current set id,
        /// which is empty when no set is loaded.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            frmMagazineDetail frm = new frmMagazineDetail(user_login,depart_id,PoIdEdit,ProjectID,id_login,Project_actID);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        /// <summary>
        /// Printing needs a loaded set. The report is opened modeless under the same MDI parent.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (PoIdEdit == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิก", "ข้อผิดพลาด"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                frmReport.frmReportMagazin frm = new frmReport.frmReportMagazin(id_login, ProjectID, PoIdEdit,Project_actID);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            
        }

        /// <summary>
        /// Unticking clears the cash-return name so Save does not write it. Ticking moves the
        /// cursor to the name field.
        /// </summary>
        private void chkCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkCurrent.Checked)
            {
                txtNameCurrent.Text = "";
            }
            else
            {
                txtNameCurrent.Focus();
            }
        }

        /// <summary>
        /// Opens the parties pick box, and getParties stores the result.
        /// </summary>
        private void btnParties_Click_1(object sender, EventArgs e)
        {
            BoxParties opBox = new BoxParties();
            opBox.DataUpdate += new BoxParties.DataLoad(getParties);
            opBox.ShowDialog();
        }

        #region project_Acrivities

        /// <summary>
        /// Loads everything for one activity: its project, the money totals, the expenditure list
        /// and its sets.
        /// </summary>
        private void ShowDataProject_act(string project_act_id)   
        {
            // Stored first, so the queries below and the TextChanged handler work with the new
            // activity.
            Project_actID = project_act_id;
            SelectProjectActivities SP = new SelectProjectActivities(Project_actID);
            // Changing this text raises txtActivities_TextChanged, which clears the project fields
            // and opens the search panel. The lines below refill the fields, and later the panel
            // is hidden.
            txtActivities.Text = SP.ProjectActID;
            txtActivities_Name.Text = SP.ProjectActName;
            txtProjectId.Text = SP.ProjectID;
            txtProjectName.Text = SP.ProjectName;
            // Set after the text assignment, because the TextChanged handler's clear_text1 resets
            // ProjectID.
            this.ProjectID = SP.ProjectID;
            double MoneyActivit = SP.MoneyProjectAct;
            txtMoneyProject.Text = SP.MoneyProjectAct.ToString("#,##0.00");
            cDate = new CurrentDate();
            mskDate.Text = cDate.ShortDate;
           
            // The same expiry rule as ShowDataProject. A negative day count locks input.
            if (SP.DateExpire != "")
            {
               DateTime DEx = Convert.ToDateTime(SP.DateExpire);
                lblDateExpire.Text = DEx.ToLongDateString();
                TimeSpan Tsp = DEx.Subtract(Convert.ToDateTime(cDate.ShortDate));
                string Dresult = Tsp.TotalDays.ToString();
                lblDateResult.Text = Dresult;
                if (Convert.ToInt32(Dresult) < 0)
                {
                    SetEnabledFalse();
                }
                else
                {
                    SetEnabledTrue();
                }
            }
            else
            {
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก", "ข้อผิดพลาด"
                     , MessageBoxButtons.OK, MessageBoxIcon.Error);
                clear_text1();
                SetEnabledTrue();
            }

            txtActivities.Focus();

            // Total already paid from this activity.
            SumPaidProjectById Sumpa = new SumPaidProjectById(Project_actID);
            double Mpaid = Sumpa.MoneyPaidDept;
            txtMoneyPoProject.Text = Mpaid.ToString("#,##0.00");

            // The balance is the activity amount minus the amount paid. For example, 100,000 minus
            // 37,500 shows "62,500.00".
            double onHand = MoneyActivit - Mpaid;
            txtMoneyOnhand.Text = onHand.ToString("#,##0.00");

            //หมวดเงิน
            DataTable dt = new DataTable();
            QueryExpen Qexpen = new QueryExpen();
            DataTable dtCheck = new DataTable();
            // A login with its own allowance rows sees only those categories. Otherwise the list
            // comes from ExpenByProjectIDNotIn100.
            dtCheck = Qexpen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);  //Query ตรวจสอบ Citizen ID
            if (dtCheck.Rows.Count > 0)
            {
                dt = dtCheck;
            }
            else
            {
                dt = Qexpen.ExpenByProjectIDNotIn100(Project_actID);
            }
            // The members are set before DataSource, so SelectedValue gives the expenditure id
            // that the budget checks read.
            cboExpenditure.DisplayMember = "expenditure_name";
            cboExpenditure.ValueMember = "expenditure_id";
            cboExpenditure.DataSource = dt;
            // Clears any set left from a previous activity and its pick ids. The date it empties
            // is restored just below.
            ClearText2();
            cDate = new CurrentDate();
            mskDate.Text = cDate.ShortDate;
            txtBorrowNo.Focus();
            // Hides the search panel that the text change opened.
            pnprojectActivities.Visible = false;

            // Lists this activity's sets in dgMain.
            ShowPoData();
        }

        //Head Data
        private void CreateHeadProject_act()
        {
            // The four columns match the row[0] to row[3] assignments in ShowProject_act.
            dt_project_act.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
        }

        //Showdata
        private void ShowProject_act(string project_act_id)
        {
            // Lists the activities linked to the login in tb_account_project whose id contains the
            // typed text, limited to the selected budget and year.
            dt_project_act.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_account_project.project_id, project_main.project_name");
            sb.Append(",tb_account_project.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id ");
            sb.Append(" INNER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
            sb.Append(" WHERE tb_account_project.citizen_id = '" + id_login + "' AND (project_main.budget_id = '" + this.cboBudget.SelectedValue.ToString() + "')");
            // The filter comes from the current txtActivities text, escaped by SqlText.
            sb.Append(" AND (tb_account_project.project_activities_id LIKE '%" + SqlText(txtActivities.Text) + "%')");
            sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue + "')");
            // Results are ordered by project id.
            sb.Append(" ORDER BY project_main.project_id ASC");
            SqlDataReader sdr = mData.SelectByDataReader(sb.ToString());
            while (sdr.Read())
            {
                DataRow row = dt_project_act.NewRow();
                row[0] = sdr["project_activities_id"];
                row[1] = sdr["project_activities_name"];
                row[2] = sdr["project_id"];
                row[3] = sdr["project_name"];
                dt_project_act.Rows.Add(row);
            }
            sdr.Close();
            // Bound after the reader is closed. Styling follows, once the columns exist.
            dgProject_activities.DataSource = dt_project_act;

            MyStyle st = new MyStyle();
            st.SetDataGridView(dgProject_activities);
            dgProject_activities.Columns[0].Frozen = true;
            dgProject_activities.Columns[0].Width = 130;
            dgProject_activities.Columns[1].Width = 200;
            dgProject_activities.Columns[2].Width = 100;
            dgProject_activities.Columns[3].Width = 150;

            dgProject_activities.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject_activities.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        //Event search
        private void txtActivities_TextChanged(object sender, EventArgs e)
        {
            // Any change to the activity code drops the loaded activity's sets and all entry
            // fields, and hides the expiry notice.
            dtPo.Clear();
            ClearText2();
            clear_text1();
            pnExpire.Visible = false;

            if (txtActivities.Text != "")
            {
                // Shows the search panel under the box and reruns the search for every change of
                // the text.
                pnprojectActivities.Location = new Point(101, 125);
                pnprojectActivities.Visible = true;
                pnprojectActivities.TabIndex = 2;
                pnprojectActivities.TabIndex = 3;
                ShowProject_act(txtActivities.Text);

            }
            else
            {
                // An empty code also clears the activity key and totals through clear_text2.
                clear_text2();
                pnprojectActivities.Visible = false;
            }
        }

        /// <summary>
        /// Resets the activity section and Project_actID. The money boxes are also cleared here, in
        /// addition to clear_text1.
        /// </summary>
        private void clear_text2()
        {
            txtPoIdDept.Clear();
            Project_actID = "";
            txtActivities.Clear();
            txtActivities_Name.Clear();
            txtMoneyProject.Clear();
            txtMoneyPoProject.Clear();
            txtMoneyOnhand.Clear();
        }

        private void btn_close_pnProject_act_Click(object sender, EventArgs e)
        {
            pnprojectActivities.Visible = false;
        }

        /// <summary>
        /// Loads the double-clicked activity. When no row is current, the catch clears
        /// Project_actID and shows a message.
        /// </summary>
        private void dgProject_activities_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ShowDataProject_act(dgProject_activities.CurrentRow.Cells[0].Value.ToString());
            }
            catch
            {
                Project_actID = "";
                MessageBox.Show("No Record", "ข้อผิดพลาด"
                 , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The date is reset even after a failed pick, because clearing the activity empties
            // mskDate.
            dNow();
        }

        #endregion
    }
}
