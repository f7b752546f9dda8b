/*
 * Creates, edits, deletes and lists compensation disbursement sets (a po_main row plus its
 * compensation_po row) for one project activity. An activity is loaded either from the ids given
 * to the constructor or by typing in txtActivities and double-clicking a row in the activity
 * picker. ShowDataProject_act then fills the header and money boxes, locks the form when the
 * expiry date has passed, binds the expenditure list and reloads the grid through ShowPoData.
 * Clicking a grid row runs search_po, which fills the detail panel and switches to edit mode. Save
 * and edit check the remaining money with DomoneyResult1 and write several tables in one
 * SqlTransaction on the connection opened in Load, while delete runs separate statements.
 * ProjectID, Project_actID, PoIdEdit and the single StringBuilder sb are shared by all of these
 * methods, so each query must be fully built and run before another helper rebuilds sb.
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
using finance_project.BoxData;

namespace finance_project
{
    public partial class frmcompensation : Form
    {
        /// <summary>
        /// Runs the SQL strings built in sb through SelectByDataTable, SelectByDataReader,
        /// ExcuteByScalar and ExcuteData. Every read query and the whole delete path go through it,
        /// while save and edit run their writes directly on conn.dbcon inside a transaction.
        /// </summary>
        private manageData mData = new manageData();
        /// <summary>
        /// Its dbcon is closed and reopened in frmcompensation_Load. It then carries the
        /// SqlTransaction that btnSave_Click and btnEdit_Click begin, and BeginTransaction needs
        /// the connection to be open.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Backing table for the dgProject picker. Its four columns are created once in the
        /// constructor, and ShowProject replaces its rows on each search.
        /// </summary>
        private DataTable dt_project = new DataTable();
        /// <summary>
        /// Backing table for dgMain, filled by ShowPoData. Column 0 holds po_id_dept, which
        /// dgMain_CellClick reads to load a record. Column 7 holds the project id and is hidden.
        /// </summary>
        private DataTable dtPo = new DataTable();
        private DataTable dtCheck = new DataTable();
        /// <summary>
        /// Backing table for the activity picker dgProject_activities. Column 0 is the activity id
        /// that the double-click handler passes to ShowDataProject_act.
        /// </summary>
        private DataTable dt_project_act = new DataTable();
        /// <summary>
        /// One builder shared by every query in the form, and each use begins with sb.Remove(0,
        /// sb.Length). A helper that also builds SQL, such as AutoPoIdDept or DomoneyResult1, must
        /// therefore finish before the caller starts composing its own statement, or the caller's
        /// half-built text is wiped.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Login name written into user_update on every insert and update. DomoneyResult1 also uses
        /// it to sum only the disbursements this user recorded.
        /// </summary>
        private string user_login;
        /// <summary>
        /// Citizen id of the logged-in user. It filters tb_account_project and
        /// tb_account_expenditure to this user's rows and is logged as the acting user in
        /// transaction_po on delete.
        /// </summary>
        private string id_login;
        /// <summary>
        /// Written to po_main.dept_id on save and handed on to frm_payOT.
        /// </summary>
        private string depart_id;
        /// <summary>
        /// Read only by ComboTypePo when it builds the type filter.
        /// </summary>
        private string sub_department;
        private string budget_id;
        private string project_id_send;
        /// <summary>
        /// Full project id of the loaded activity, sliced by position. Characters 0–1 are the
        /// two-digit year, character 2 is the budget code, characters 8–12 are the segment used for
        /// numbering, and characters 0–12 are stored as budget_id, so every slice needs at least 13
        /// characters. An empty value means no project is loaded and blocks save and edit.
        /// </summary>
        private string ProjectID;
        /// <summary>
        /// po_id_dept of the record last loaded by search_po. Edit, delete, print and the detail
        /// button all act on it, and ClearText2 does not reset it.
        /// </summary>
        private string PoIdEdit;
        /// <summary>
        /// Amount of the loaded record as text, captured by search_po. btnEdit_Click adds it back
        /// to the remaining balance when the expenditure pool does not change.
        /// </summary>
        private string moneypo;
        /// <summary>
        /// Expenditure code of the loaded record as stored. btnEdit_Click compares it with the code
        /// now selected in cboExpenditure to decide whether the old amount is added back.
        /// </summary>
        private string expenditureId;
        /// <summary>
        /// Citizen id of the requester picked in the person box, saved to own_po. An empty value
        /// blocks save and edit, and ClearText2 resets it to empty.
        /// </summary>
        private string OwnPo;
        private string SuppliesID;
        private string CommitID;
        private string PartiesID;
        private string AgreeID;
        private string IdDelCheck;
        /// <summary>
        /// Id of the faculty picked through btnDept. btnActivity_Click refuses to open the sub-unit
        /// box while it is empty, and ClearText2 resets it to empty.
        /// </summary>
        private string DeptID;
        /// <summary>
        /// Approver id saved to approve_pc, set by getApprove or by search_po. ClearText2 empties
        /// txtApprovePo but leaves this value as it was.
        /// </summary>
        private string ApproveID;
        /// <summary>
        /// Activity id that scopes the grid, the money checks and the WHERE clauses of edit and
        /// delete. ShowDataProject_act sets it and clear_text2 empties it.
        /// </summary>
        private string Project_actID;
        /// <summary>
        /// Activity id handed in by the caller. frmcompensation_Load loads it straight away when
        /// project_id_send is not empty.
        /// </summary>
        private string project_act_id_send;
        /// <summary>
        /// Transaction begun by save or edit on conn.dbcon. Each SqlCommand in that method is
        /// attached to it, so all of that method's writes commit or roll back together.
        /// </summary>
        private SqlTransaction tr;
        /// <summary>
        /// Clock snapshot that dNow and both ShowDataProject methods replace. btnDel_Click logs its
        /// date and time rather than creating a fresh one.
        /// </summary>
        private CurrentDate cDate;
        
        /// <summary>
        /// Stores the login and caller context, then creates the column headers of the three grid
        /// tables. Nothing is queried here; the connection is opened only in frmcompensation_Load.
        /// </summary>
        public frmcompensation(string user_log, string id_log, string Depart_id,string Sub_department, string Project_id_send, string project_Act_id)
        {
            InitializeComponent();
            user_login = user_log;
            id_login = id_log;
            depart_id = Depart_id;
            sub_department = Sub_department;
            project_id_send = Project_id_send;
            project_act_id_send = project_Act_id;
            // These run once per form. Calling them again would add columns whose names already
            // exist, which DataColumnCollection rejects with an exception.
            this.CreateHeadProject();
            this.CreateHeadPo();
            this.CreateHeadProject_act();
        }

        /// <summary>
        /// Doubles each single quote so typed text can sit inside the quoted SQL literals built
        /// below, e.g. it's becomes it''s. A null value is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Puts today's short date into the four masked date boxes and refreshes cDate. It runs
        /// after a picker row is chosen and on cancel, because ClearText2 blanks those boxes.
        /// </summary>
        private void dNow()
        {
            cDate = new CurrentDate();
            mskDatePo.Text = cDate.ShortDate;
            mskDateStart.Text = cDate.ShortDate;
            mskDateEnd.Text = cDate.ShortDate;
            mskDateBook.Text = cDate.ShortDate;
        }

        /// <summary>
        /// Binds cboYR with yr_id as the value and yr_detail as the text. Its SelectedValue is
        /// written to compensation_po.yearpay on save and edit.
        /// </summary>
        private void comboYear()
        {
            DataTable dtYear = new DataTable();
            QueryYear_yr qYear = new QueryYear_yr();
            dtYear = qYear.dtYear_id;
            cboYR.DataSource = dtYear;
            cboYR.ValueMember = "yr_id";
            cboYR.DisplayMember = "yr_detail";
        }

        private void frmcompensation_Load(object sender, EventArgs e)
        {
            // Closing first and then reopening leaves dbcon open exactly once, which the
            // BeginTransaction calls in save and edit depend on.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();          
            // Set to empty strings rather than null so the == "" checks in save, edit, delete and
            // print behave before anything is chosen.
            ProjectID = "";
            PoIdEdit = "";
            this.comboBudget();
            this.ComboTypePo();

            // When the form is opened for a given project, its id supplies the budget code
            // (character 2) and the year (characters 0–1). The given activity is then loaded
            // without going through the picker.
            if (project_id_send != "")
            {
                // Rows[0] below expects QueryBudgetById to return at least one row for that budget
                // code.
                QueryBudgetById q_budget1 = new QueryBudgetById(project_id_send.Substring(2,1));
                DataTable bg = new DataTable();
                bg = q_budget1.Budget;
                cboBudget.SelectedValue = project_id_send.Substring(2,1);
                cboBudget.Text = bg.Rows[0]["budget_sname"].ToString();
                // The two-digit year is shown with "25" in front, so an id starting 57 sets the
                // year control to 57 with the label 2557.
                cboYear.SetYearValue(project_id_send.Substring(0, 2), ("25" + project_id_send.Substring(0, 2)));
                ShowDataProject_act(project_act_id_send);
            }
            this.comboYear();
        }

        /// <summary>
        /// Binds cboBudget to the budget list. Both picker queries read its SelectedValue, so a
        /// budget must be selected before they run.
        /// </summary>
        private void comboBudget()
        {
            DataTable dtBudget = new DataTable();
            QueryBudget q_budget = new QueryBudget();
            dtBudget = q_budget.dtBudget;
            cboBudget.DataSource = dtBudget;
            cboBudget.ValueMember = "budget_id";
            cboBudget.DisplayMember = "budget_sname";
        }

        /// <summary>
        /// Fills cboTypePo with the disbursement types whose codes are not in the excluded list,
        /// ordered by code ascending.
        /// </summary>
        private void ComboTypePo()
        {
            // Clears the shared builder before composing this query.
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT type_po_id, type_po_detail FROM type_po");
            sb.Append(" WHERE type_po_id NOT IN('07', '08', '09', '10','01','03','06','05','04'");
            if (sub_department == "กกง05")
            {
            }
            else
            {
                sb.Append(", '01'");
            }
            sb.Append(")");
            sb.Append(" ORDER BY type_po_id ASC");

            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());
            // The members are set before DataSource so the list binds with these columns from the
            // start.
            cboTypePo.ValueMember = "type_po_id";
            cboTypePo.DisplayMember = "type_po_detail";
            cboTypePo.DataSource = dt;
        }

        private void txtProjectId_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// ShowProject fills these columns by index, and the double-click handler reads index 0 as
        /// the project id, so the order must stay as it is.
        /// </summary>
        private void CreateHeadProject()
        {
            dt_project.Columns.Add(new System.Data.DataColumn("รหัสโครงการ", typeof(String)));
            dt_project.Columns.Add(new System.Data.DataColumn("ชื่อโครงการ", typeof(String)));
            dt_project.Columns.Add(new System.Data.DataColumn("งบประมาณ", typeof(String)));
            dt_project.Columns.Add(new System.Data.DataColumn("กิจกรรมรอง", typeof(String)));
        }

        /// <summary>
        /// Lists projects the user has account rows for, in the selected budget and year, whose id
        /// contains txtProjectId.Text. DISTINCT collapses repeated account rows for the same
        /// project, and the grid is then sized and styled.
        /// </summary>
        private void ShowProject(string project_id)
        {
            // Clear drops the rows but keeps the columns, so the grid shows only this search.
            dt_project.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT tb_account_project.project_id, project_main.project_name, ref_budget.budget_sname, ref_activity.activity_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_budget ON project_main.budget_id = ref_budget.budget_id INNER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id");
            sb.Append(" WHERE tb_account_project.citizen_id = '" + id_login + "'" + " AND (project_main.budget_id = '" + cboBudget.SelectedValue.ToString() + "')");
            sb.Append(" AND (project_main.project_id LIKE '%" + SqlText(txtProjectId.Text) + "%')");
            sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue + "')");
                
            // The reader is copied row by row into dt_project and closed once it has been read to
            // the end.
            SqlDataReader result = mData.SelectByDataReader(sb.ToString());
           
            while (result.Read())
            {
                DataRow dr_project1 = dt_project.NewRow();
                dr_project1[0] = result["project_id"];
                dr_project1[1] = result["project_name"];
                dr_project1[2] = result["budget_sname"];
                dr_project1[3] = result["activity_name"];

                dt_project.Rows.Add(dr_project1);
            }
            result.Close();

            // Widths and alignment are set after binding, because the grid only generates its
            // columns once DataSource is assigned.
            dgProject.DataSource = dt_project;
            MyStyle mColor1 = new MyStyle();
            mColor1.SetDataGridView(dgProject);
            dgProject.Columns[0].Frozen = true;
            dgProject.Columns[0].Width = 130;
            dgProject.Columns[1].Width = 200;
            dgProject.Columns[2].Width = 100;
            dgProject.Columns[3].Width = 150;

            dgProject.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void btn_close_pn_project_Click(object sender, EventArgs e)
        {
            pnProject.Visible = false;
        }

        /// <summary>
        /// Pressing Enter on the picker acts like a double-click. The handler does not read its
        /// arguments, so null is passed for both.
        /// </summary>
        private void dgProject_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dgProject_CellDoubleClick(null, null);
            }
        }

        /// <summary>
        /// Loads the picker's current row. If there is no current row, the exception is caught,
        /// ProjectID is emptied and "No Record" is shown. dNow runs in either case.
        /// </summary>
        private void dgProject_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ShowDataProject(dgProject.CurrentRow.Cells[0].Value.ToString());
            }
            catch
            {
                ProjectID = "";
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.dNow();
        }

        /// <summary>
        /// Loads a project header through SelectProjectById, clears the detail fields, checks the
        /// expiry date and reloads the grid. Days left are the expiry minus today: an expiry ten
        /// days ahead gives 10 and keeps the form enabled, while one two days past gives -2 and
        /// locks it through SetEnabledFalse. An empty expiry is reported as not open for
        /// disbursement, and the header and ProjectID are cleared while the form stays enabled.
        /// </summary>
        private void ShowDataProject(string project_id)
        {
            ProjectID = project_id;

            SelectProjectById q_project = new SelectProjectById(ProjectID);
            txtProjectId.Text = q_project.ProjectID;
            txtProjectName.Text = q_project.ProjectName;

            budget_id = q_project.BudgetID;

            // Clearing happens before the expiry check, so a locked project shows an empty detail
            // panel.
            this.ClearText2();

            cDate = new CurrentDate();
            mskDatePo.Text = cDate.ShortDate;

            if (q_project.DateExpire != "")
            {
                DateTime Expire = Convert.ToDateTime(q_project.DateExpire);
                lblDateExpire.Text = Expire.ToLongDateString();

                // TotalDays becomes text for the label and is then parsed back as an int. With
                // date-only values the difference is a whole number of days.
                string result = Expire.Subtract(Convert.ToDateTime(cDate.ShortDate)).TotalDays.ToString();
                lblDateResult.Text = result;

                if (Convert.ToInt32(result) < 0)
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
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.clear_text1();
                SetEnabledTrue();
            }

            txtBorrowNo.Focus();
            pnProject.Visible = false;
            // ShowPoData filters by Project_actID rather than by the project just loaded, so the
            // grid keeps showing the current activity's records.
            ShowPoData();
        }

        /// <summary>
        /// Locks the detail box, the grid, the save, edit and delete buttons and the search box. It
        /// then moves the expired-project notice into view over the form.
        /// </summary>
        private void SetEnabledFalse()
        {
            g2.Enabled = false;
            g3.Enabled = false;
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            txt_po_id.Enabled = false;
            //กรอบหมดอายุ
            pnExpire.Location = new System.Drawing.Point(184, 197);
            pnExpire.Visible = true;
        }
        /// <summary>
        /// Reopens what SetEnabledFalse locked except btnEdit and btnDel. Those two stay as they
        /// are until search_po enables them for a loaded record.
        /// </summary>
        private void SetEnabledTrue()
        {
            g2.Enabled = true;
            g3.Enabled = true;
            btnSave.Enabled = true;
            txt_po_id.Enabled = true;
            pnExpire.Visible = false;
        }

        /// <summary>
        /// The column order must match the index assignments and widths in ShowPoData. Index 0 is
        /// the number that dgMain_CellClick reads.
        /// </summary>
        private void CreateHeadPo()
        {
            dtPo.Columns.Add(new System.Data.DataColumn("รหัสชุดเบิก", typeof(String)));
            dtPo.Columns.Add(new System.Data.DataColumn("วันที่ขอเบิก", typeof(String)));
            dtPo.Columns.Add(new System.Data.DataColumn("ชื่อผู้เบิก", typeof(String)));
            dtPo.Columns.Add(new System.Data.DataColumn("ประเภทชุดเบิก", typeof(String)));
            dtPo.Columns.Add(new System.Data.DataColumn("หนังสือราชการ", typeof(String)));
            dtPo.Columns.Add(new System.Data.DataColumn("วัตถุประสงค์การเบิก", typeof(String)));
            dtPo.Columns.Add(new System.Data.DataColumn("เงินที่ขอเบิก", typeof(String)));
            dtPo.Columns.Add(new System.Data.DataColumn("รหัสโครงการ", typeof(String)));  
        }

        /// <summary>
        /// Reloads every disbursement set of the current activity, highest number first. The sort
        /// strips the slash and casts to int, so 15/2557 becomes 152557 and 9/2557 becomes 92557,
        /// and the higher running number sorts first within one year.
        /// </summary>
        private void ShowPoData()
        {           
            dtPo.Clear();

            sb.Remove(0, sb.Length);
            // The requester name joins prefix, first name and surname. The left joins keep a
            // record that has no matching type or person, in which case own_name comes back null
            // and shows as an empty cell.
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po, po_main.project_id");
            sb.Append(" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE po_main.project_activities_id = '" + Project_actID + "'");

            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");

            SqlDataReader result = mData.SelectByDataReader(sb.ToString());

            while (result.Read())
            {
                DataRow dr_po = dtPo.NewRow();
                dr_po[0] = result["po_id_dept"].ToString();
                dr_po[1] = result["po_date"].ToString();
                dr_po[2] = result["own_name"].ToString();
                dr_po[3] = result["type_po_detail"].ToString();
                dr_po[4] = result["book_id"].ToString();
                dr_po[5] = result["po_object"].ToString();
                // money_po must convert to a number here. It is formatted as text in this step
                // because the grid column is typed as String, e.g. 12345.5 shows as 12,345.50.
                Double mPoPrice = Convert.ToDouble(result["money_po"]);
                dr_po[6] = mPoPrice.ToString("#,##0.00");
                dr_po[7] = result["project_id"].ToString();

                dtPo.Rows.Add(dr_po);
            }
            result.Close();

            dgMain.DataSource = dtPo;
            MyStyle Style = new MyStyle();
            Style.SetDataGridView(dgMain);
            dgMain.Columns[0].Frozen = true;
            // Column 7 keeps the project id with each row but hides it from view.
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
        
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the next running number for a new disbursement set. It takes the largest value1
        /// in tb_po_id_dept for the segment (characters 8–12) and year (characters 0–1) of the id
        /// passed in, and adds one, so a stored 14 gives 15. btnSave_Click passes ProjectID.
        /// </summary>
        private int AutoPoIdDept(string activity_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT MAX(value1) AS MaxValue FROM tb_po_id_dept");
            sb.Append(" WHERE ref_activity_id = '" + activity_id.Substring(8, 5) + "'");
            sb.Append(" AND ref_yr = '" + activity_id.Substring(0, 2) + "'");
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());

            int MaxID;
            // With no counter row, MAX returns NULL, which reads back as DBNull and turns into an
            // empty string, so numbering starts at 1.
            if (dt.Rows[0][0].ToString() != "")
            {
                MaxID = Convert.ToInt32(dt.Rows[0][0]) + 1;
            }
            else
            {
                MaxID = 1;
            }
            return MaxID;
        }

        /// <summary>
        /// Returns how much may still be drawn in the category selected in cboExpenditure for the
        /// current activity. It always computes the activity-wide balance: the planned amount minus
        /// all po_main amounts. When the user has personal allocations, it also computes the
        /// personal balance: the allocated amount minus what this user recorded. It then returns
        /// the smaller of the two.
        /// </summary>
        private double DomoneyResult1()
        {
            double mResult = 0;
            double diff = 0;
            try
            {
                 DataTable dtExpen = new DataTable();
                 QueryExpen qExpen = new QueryExpen();
                 // Rows here mean the user has personal allocations for this activity. The same
                 // row count is tested again at the end to decide whether diff caps the result.
                 dtExpen = qExpen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                 if (dtExpen.Rows.Count > 0)//ถ้าเป็นผู้ใช้กำหนดสิทธิ์
                 {
                     // Codes are pooled by this chain of tests: every 4xx code except 491 counts
                     // together, 491 stands alone, every 5xx code except 590 counts together, 590
                     // stands alone, and any other code counts on its own.
                     if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() != "491")
                     {
                         #region หมวด 4
                         //หาหมวดสิ่งของจาก tb_account_expenditure
                         sb.Remove(0, sb.Length);
                         sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                         sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id ,1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                         sb.Append(" AND ref_expenditure_id NOT IN ('491') ");
                         // A SUM over no rows comes back as DBNull, whose text is empty, so diff
                         // then stays at 0.
                         object mMoney_account = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney_account != null && mMoney_account.ToString() != "")
                         {
                             diff = Convert.ToDouble(mMoney_account);
                         }

                         //หาผลรวมจาก po_main
                         sb.Remove(0, sb.Length);
                         // Only this user's own records count against the personal allocation,
                         // filtered through user_update.
                         sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "'");
                         sb.Append(" AND SUBSTRING(expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                         sb.Append(" AND expenditure_id NOT IN ('491') ");
                         object mMoney11 = mData.ExcuteByScalar(sb.ToString());
                         // Subtraction happens even when nothing was allocated, so no allocation
                         // row with 300 already drawn gives a diff of -300.
                         if (mMoney11.ToString() != "")
                         {
                             Double Paid = Convert.ToDouble(mMoney11);
                             //นำหมวดสิ่งของ-ผลรวมmoney in po_main
                             diff -= Paid;
                         }
                         #endregion หมวด 4
                     }
                     else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() == "491")
                     {
                         #region หมวด 491
                         //หาหมวดสิ่งของจาก tb_account_expenditure
                         sb.Remove(0, sb.Length);
                         // 491 is compared by its exact code on both sides rather than by its
                         // first digit.
                         sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                         sb.Append(" AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id ,1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                         sb.Append(" AND ref_expenditure_id = '491' ");
                         object mMoney_account = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney_account != null && mMoney_account.ToString() != "")
                         {
                             diff = Convert.ToDouble(mMoney_account);
                         }

                         //หาผลรวมจาก po_main
                         sb.Remove(0, sb.Length);
                         sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "'");
                         sb.Append(" AND SUBSTRING(expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                         sb.Append(" AND expenditure_id = '491'");
                         object mMoney11 = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney11.ToString() != "")
                         {
                             Double Paid = Convert.ToDouble(mMoney11);
                             //นำหมวดสิ่งของ-ผลรวมmoney in po_main
                             diff -= Paid;
                         }
                         #endregion หมวด 491
                     }
                     else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() != "590")
                     {
                         #region หมวด 5
                         //หาหมวดสิ่งของจาก tb_account_expenditure
                         sb.Remove(0, sb.Length);
                         // Mirrors the 4xx pool, with 590 left out.
                         sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                         sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id ,1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                         sb.Append(" AND ref_expenditure_id NOT IN ('590') ");
                         object mMoney_account = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney_account != null && mMoney_account.ToString() != "")
                         {
                             diff = Convert.ToDouble(mMoney_account);
                         }

                         //หาผลรวมจาก po_main
                         sb.Remove(0, sb.Length);
                         sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "'");
                         sb.Append(" AND SUBSTRING(expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                         sb.Append(" AND expenditure_id NOT IN ('590') ");
                         object mMoney11 = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney11.ToString() != "")
                         {
                             Double Paid = Convert.ToDouble(mMoney11);
                             //นำหมวดสิ่งของ-ผลรวมmoney in po_main
                             diff -= Paid;
                         }
                         #endregion หมวด 5
                     }
                     else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() == "590")
                     {
                         #region หมวด 590
                         //หาหมวดสิ่งของจาก tb_account_expenditure
                         sb.Remove(0, sb.Length);
                         sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                         sb.Append(" AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id ,1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                         sb.Append(" AND ref_expenditure_id = '590' ");
                         object mMoney_account = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney_account != null && mMoney_account.ToString() != "")
                         {
                             diff = Convert.ToDouble(mMoney_account);
                         }

                         //หาผลรวมจาก po_main
                         sb.Remove(0, sb.Length);
                         sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "'");
                         sb.Append(" AND SUBSTRING(expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                         sb.Append(" AND expenditure_id = '590'");
                         object mMoney11 = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney11.ToString() != "")
                         {
                             Double Paid = Convert.ToDouble(mMoney11);
                             //นำหมวดสิ่งของ-ผลรวมmoney in po_main
                             diff -= Paid;
                         }
                         #endregion หมวด 590
                     }
                     else
                     {
                         #region หมวดอื่น ๆ ยกเว้นหมวด 4 ,491, 590,5
                         //หาหมวดสิ่งของจาก tb_account_expenditure
                         sb.Remove(0, sb.Length);
                         // Codes outside the four pools are matched exactly in both the allocation
                         // and the amount already drawn.
                         sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                         sb.Append(" AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' ");
                         object mMoney_account = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney_account != null && mMoney_account.ToString() != "")
                         {
                             diff = Convert.ToDouble(mMoney_account);
                         }

                         //หาผลรวมจาก po_main
                         sb.Remove(0, sb.Length);
                         sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                         sb.Append(" AND expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND user_update = '" + user_login + "' ");
                         object mMoney11 = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney11.ToString() != "")
                         {
                             Double Paid = Convert.ToDouble(mMoney11);
                             //นำหมวดสิ่งของ-ผลรวมmoney in po_main
                             diff -= Paid;
                         }
                         #endregion หมวดอื่น ๆ ยกเว้นหมวด 4 ,491, 590,5
                     }
                 }
                     #region ผลรวม
                     // The activity-wide balance below is computed for every user with the same
                     // pools, taking the planned amounts from project_detail_expenditure.
                     if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() != "491")
                     {
                         #region หมวด 4
                         //หาจำนวนเงินจาก project_expenditure_detail 
                         string mMoneyvalue = cboExpenditure.SelectedValue.ToString();
                         sb.Remove(0, sb.Length);
                         sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                         sb.Append(" AND SUBSTRING(expenditure_id ,1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                         sb.Append(" AND expenditure_id NOT IN ('491')");
                         object mMoney1 = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney1 != null && mMoney1.ToString() != "")
                         {
                             mResult = Convert.ToDouble(mMoney1);
                         }

                         //หาผลรวม ใน po_main เอาจาก Project_actionId
                         sb.Remove(0, sb.Length);
                         // No user filter here, so disbursements recorded by all users reduce the
                         // activity balance.
                         sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                         sb.Append(" AND SUBSTRING(expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                         sb.Append(" AND expenditure_id NOT IN ('491')");
                         object mMoney11 = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney11.ToString() != "")
                         {
                             Double Paid = Convert.ToDouble(mMoney11);
                             mResult -= Paid;
                         }
                         #endregion หมวด 4
                     }
                     else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() == "491")
                     {
                         #region หมวด 491
                         //หาจำนวนเงินจาก project_expenditure_detail 
                         string mMoneyvalue = cboExpenditure.SelectedValue.ToString();
                         sb.Remove(0, sb.Length);
                         sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                         sb.Append(" AND SUBSTRING(expenditure_id ,1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                         sb.Append(" AND expenditure_id = '491'");
                         object mMoney1 = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney1 != null && mMoney1.ToString() != "")
                         {
                             mResult = Convert.ToDouble(mMoney1);
                         }

                         //หาผลรวม ใน po_main เอาจาก Project_actionId
                         sb.Remove(0, sb.Length);
                         sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                         sb.Append(" AND SUBSTRING(expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                         sb.Append(" AND expenditure_id = '491'");
                         object mMoney11 = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney11.ToString() != "")
                         {
                             Double Paid = Convert.ToDouble(mMoney11);
                             mResult -= Paid;
                         }
                         #endregion หมวด 491
                     }
                     else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() != "590")
                     {
                         #region หมวด 5
                         string mMoneyvalue = cboExpenditure.SelectedValue.ToString();
                         sb.Remove(0, sb.Length);
                         sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                         sb.Append(" AND SUBSTRING(expenditure_id ,1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                         sb.Append(" AND expenditure_id NOT IN ('590')");
                         object mMoney1 = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney1 != null && mMoney1.ToString() != "")
                         {
                             mResult = Convert.ToDouble(mMoney1);
                         }

                         //หาผลรวม ใน po_main เอาจาก Project_actionId
                         sb.Remove(0, sb.Length);
                         sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                         sb.Append(" AND SUBSTRING(expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                         sb.Append(" AND expenditure_id NOT IN ('590')");
                         object mMoney11 = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney11.ToString() != "")
                         {
                             Double Paid = Convert.ToDouble(mMoney11);
                             mResult -= Paid;
                         }
                         #endregion หมวด 5
                     }
                     else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() == "590")
                     {
                         #region หมวด 590
                         //หาจำนวนเงินจาก project_expenditure_detail
                         string mMoneyvalue = cboExpenditure.SelectedValue.ToString();
                         sb.Remove(0, sb.Length);
                         sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                         sb.Append(" AND SUBSTRING(expenditure_id ,1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                         sb.Append(" AND expenditure_id = '590'");
                         object mMoney1 = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney1 != null && mMoney1.ToString() != "")
                         {
                             mResult = Convert.ToDouble(mMoney1);
                         }

                         //หาผลรวม ใน po_main เอาจาก Project_actionId
                         sb.Remove(0, sb.Length);
                         sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                         sb.Append(" AND SUBSTRING(expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                         sb.Append(" AND expenditure_id = '590'");
                         object mMoney11 = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney11.ToString() != "")
                         {
                             Double Paid = Convert.ToDouble(mMoney11);
                             mResult -= Paid;
                         }
                         #endregion หมวด 590
                     }
                     else
                     {
                         #region หมวดอื่น ๆ ยกเว้นหมวด 4, 5 ,491, 590
                         //หาจำนวนเงินจาก project_expenditure_detail 
                         string mMoneyvalue = cboExpenditure.SelectedValue.ToString();
                         sb.Remove(0, sb.Length);
                         sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                         sb.Append(" AND expenditure_id = '" + mMoneyvalue + "'");
                         object mMoney1 = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney1 != null && mMoney1.ToString() != "")
                         {
                             mResult = Convert.ToDouble(mMoney1);
                         }

                         //หาผลรวม ใน po_main เอาจาก Project_actionId
                         sb.Remove(0, sb.Length);
                         sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                         sb.Append(" AND expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
                         object mMoney11 = mData.ExcuteByScalar(sb.ToString());
                         if (mMoney11.ToString() != "")
                         {
                             Double Paid = Convert.ToDouble(mMoney11);
                             mResult -= Paid;
                         }
                         #endregion หมวดอื่น ๆ ยกเว้นหมวด 4, 5 ,491, 590
                     }
                     #endregion ผลรวม
                     #region หมวด

                     // Worked example: a 4xx plan of 10,000 with 3,000 already drawn gives mResult
                     // 7,000. If this user was allocated 5,000 and drew 4,000, diff is 1,000, and
                     // that becomes the result.
                     if (dtExpen.Rows.Count > 0)
                     {
                         //นำผลลบหมวดสิ่งของ
                         if (diff < mResult)
                         {
                             mResult = diff;
                         }
                     }

                     #endregion หมวด
            }
            catch
            {
                // Any failure, such as no category being selected, shows Error! and returns
                // whatever mResult held at that point, which is 0 if the failure came first.
                MessageBox.Show("Error!", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return mResult;
        }

        /// <summary>
        /// Clears the project header, the money boxes and ProjectID. It runs when a project has no
        /// expiry date and on every change to txtActivities.
        /// </summary>
        private void clear_text1()
        {
            ProjectID = "";
            txtProjectId.Clear();
            txtProjectName.Clear();
            txtMoneyProject.Clear();
            txtMoneyPoProject.Clear();
            txtMoneyOnhand.Clear();
            lblDateExpire.Text = "";
            lblDateResult.Text = "";
        }

        /// <summary>
        /// Resets the detail panel to a blank new record: the number goes back to Auto, the
        /// requester and faculty ids are emptied, cash return is unchecked, save is enabled, and
        /// edit and delete are disabled. PoIdEdit, moneypo, expenditureId and ApproveID keep their
        /// values.
        /// </summary>
        private void ClearText2()
        {
            txtBorrowNo.Clear();
            txtPoIdDept.Text = "Auto";
            mskDatePo.Clear();
            txtOwnPoName.Clear();
            cboExpenditure.Text = "";
            txtPoObject.Clear();
            txtMoneyPo.Clear();          
            
            DeptID = "";
            OwnPo = "";

            txt_book_id.Text = "";
            mskDateBook.Clear();
            mskDateStart.Clear();
            mskDateEnd.Clear();
            txtTotal.Text = "";
            txtPaidTo.Text = "";
            cboTypePo.Text = "";
            txtApprovePo.Text = "";
            txtposition.Text = "";
           
            txtNameCurrent.Text = "";
            txtDept.Text = "";
            txtSubDept.Text = "";
            // If the box was checked, unchecking fires chkCurrent_CheckedChanged, which empties
            // txtNameCurrent as well.
            chkCurrent.Checked = false;
                              

            // These three lines put the buttons into new-record mode; search_po reverses them for
            // a loaded record.
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Loads the clicked grid row through its number in column 0. An empty number resets to a
        /// blank record, and a missing current row is caught and shown as "No Record".
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string mPoIdDept = dgMain.CurrentRow.Cells[0].Value.ToString();
                if (mPoIdDept != "")
                {
                    this.search_po(mPoIdDept);
                }
                else
                {
                    ClearText2();
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills the detail panel from SelectPoCompensation for the current project and the given
        /// number, and switches to edit mode when the record exists.
        /// </summary>
        private void search_po(string PoIdDept)
        {
            // Clearing first stops fields the record lacks from keeping values from the previous
            // record. If nothing is found, the panel stays blank in new-record mode.
            ClearText2();
            SelectPoCompensation po = new SelectPoCompensation(ProjectID, PoIdDept);
            if (po.PoIdDept != "")
            {
                mskDatePo.Text = po.PoDate;
                OwnPo = po.OwnPo;
                txtOwnPoName.Text = po.OwnName;

                cboExpenditure.SelectedValue = po.ExpenditureId;
                cboExpenditure.Text = po.ExpenditureName;
                txtPoObject.Text = po.PoObject;
                txtMoneyPo.Text = po.MoneyPo.ToString();
                txtBorrowNo.Text = po.No2;

                txtPoIdDept.Text = po.PoIdDept;
                // These snapshots are what btnEdit_Click and btnDel_Click later compare against
                // and act on.
                PoIdEdit = po.PoIdDept;
                moneypo = po.MoneyPo.ToString();
                expenditureId = po.ExpenditureId;

                txt_book_id.Text = po.BookId;
                mskDateBook.Text = po.dateBook;
                mskDateStart.Text = po.datestart;
                mskDateEnd.Text = po.dateEnd;
                txtPaidTo.Text = po.paidTo;
                txtTotal.Text = po.totalDate;
                cboTypePo.SelectedValue = po.TypePoId;
                cboTypePo.Text = po.TypePoDetail;
                txtNameCurrent.Text = po.NameCurrent;


                // Setting Checked fires chkCurrent_CheckedChanged. The name has already been
                // assigned above, so checking only moves focus to it.
                if (po.NameCurrent != "")
                {
                    chkCurrent.Checked = true;
                }
                else
                {
                    chkCurrent.Checked = false;
                }
                                               


                if (po.ApprovePc == "")
                {
                    ApproveID = "";
                    txtApprovePo.Clear();
                }
                else
                {
                    ApproveID = po.ApprovePc;
                    txtApprovePo.Text = po.ApprovePcName;
                }

                
                // An empty stored month falls back to "01".
                if(po.Monthpay != "")
                {
                    cboMonth.SetMonthType(po.Monthpay);
                }
                else
                {
                    cboMonth.SetMonthType("01");
                }

                // A stored year selects the matching cboYR entry and puts its text from QueryYear
                // into the box.
                if(po.Yearpay != "")
                {
                    QueryYear qYear = new QueryYear();                 
                    qYear.SelectYearByID(po.Yearpay);

                    cboYR.SelectedValue = po.Yearpay;
                    cboYR.SelectedText = qYear.YearDetail;
                }
                else
                {
                    cboYR.SelectedValue.ToString();
                }
                
                txtposition.Text = po.Position;
                txtSubDept.Text = po.OwnSubdept;
                txtDept.Text = po.OwnDept;

                // Edit mode: the record can be updated or deleted, and saving it again as new is
                // disabled.
                btnEdit.Enabled = true;
                btnDel.Enabled = true;
                btnSave.Enabled = false;
            }
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The handler is attached before ShowDialog, so a choice made inside the modal box fills
        /// txtBorrowNo before ShowDialog returns.
        /// </summary>
        private void btnBorrowID_Click(object sender, EventArgs e)
        {
            BoxBorrowID borrowId = new BoxBorrowID(ProjectID, Project_actID);
            borrowId.DataUpdate += new BoxBorrowID.DataLoad(getBorrowID);
            borrowId.ShowDialog();
        }

        private void getBorrowID(object sender, DataBorrow e)
        {
            txtBorrowNo.Text = e.BorrowNo;
        }
                      
        private void btnOwnPo_Click(object sender, EventArgs e)
        {
            this.ShowBoxData("Person", "OwnPo");
        }

        /// <summary>
        /// Opens the generic picker for the given kind. ID2 chooses which field receives the
        /// selection, and only "OwnPo" is handled. Focus then moves to txtposition.
        /// </summary>
        private void ShowBoxData(string ID, string ID2)
        {
            BoxData1 Box = new BoxData1(ID);
            switch (ID2)
            {
                case "OwnPo": Box.DataUpdate += new BoxData1.DataLoad(getOwnPo); break;
            }
            Box.ShowDialog();
            txtposition.Focus();
        }

        /// <summary>
        /// Only the name is shown; ID1 is kept in OwnPo and is what gets saved.
        /// </summary>
        private void getOwnPo(object sender, Data_arg e)
        {
            txtOwnPoName.Text = e.Name;
            OwnPo = e.ID1;
        }

        /// <summary>
        /// Drops back to a blank new record, refills the dates with today because ClearText2
        /// blanked them, and removes the grid selection.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.ClearText2();
            this.dNow();
            this.dgMain.ClearSelection();
        }

        /// <summary>
        /// Validates the form, then rejects a duplicate number or an amount above DomoneyResult1.
        /// After confirmation it allocates the next number and writes po_main, compensation_po, the
        /// counter row and, if checked, tb_po_current in one transaction, then refreshes the form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // "  /  /" is how an empty ##/##/#### mask reads back.
            if (ProjectID == "" || mskDatePo.Text == "  /  /" || OwnPo == "" || txtPoObject.Text == "" || txtMoneyPo.Text == "" || mskDateStart.Text == "" || mskDateEnd.Text == "" )
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtPaidTo.Text == "" ||txtTotal.Text == "" || txtposition.Text == "" || txtSubDept.Text == "" || txtDept.Text == "")
            { MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else
            {
                // With cash return ticked, a name is required.
                if (chkCurrent.Checked == true)
                {
                    if (txtNameCurrent.Text == "")
                    {
                        MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                //ตรวจสอบว่ารหัสชุดเบิกซ้ำมั้ย
                sb.Remove(0, sb.Length);
                // For a new record, txtPoIdDept still holds Auto, the text that ClearText2 puts
                // there.
                sb.Append("SELECT COUNT(po_id_dept) FROM po_main WHERE po_id_dept = '" + SqlText(txtPoIdDept.Text) + "'");
                sb.Append(" AND project_id = '" + ProjectID + "'");
                object mCount = mData.ExcuteByScalar(sb.ToString());
                int ret = Convert.ToInt32(mCount);
                if (ret > 0)
                {
                    MessageBox.Show("รหัสชุดเบิกนี้ถูกบันทึกแล้ว ไม่สามารถบันทึกซ้ำได้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    Double money_result = DomoneyResult1();
                    // The balance is rounded to two decimals before comparing, so a remaining
                    // 1000.004 still allows 1000.00 to be drawn.
                    if (Convert.ToDouble(txtMoneyPo.Text) > Math.Round(money_result,2))
                    {                       
                        DataTable dtExpen = new DataTable();
                        QueryExpen qExpen = new QueryExpen();
                        // Queried again only to choose between the personal-allocation message and
                        // the category message.
                        dtExpen = qExpen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                        if (dtExpen.Rows.Count > 0)
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้ ยอดคงเหลือคือ " + money_result + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        }
                        else
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน  ยอดคงเหลือคือ " + money_result + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        CurrentDate mCurrent = new CurrentDate();
                        string mActivity = ProjectID.Substring(8, 5);
                        // The number is allocated before the transaction begins. A next number of
                        // 15 for an id starting 57 gives the display 15/2557, which is stored as
                        // po_id_dept in every table written below.
                        int mValue1 = this.AutoPoIdDept(ProjectID);
                        string mValueDisplay = mValue1.ToString() + "/25" + ProjectID.Substring(0, 2);

                        // Every command below is attached to this transaction on conn.dbcon.
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            int ret1;
                            int ret2 = 0;
                            int ret3 = 0;

                            //* po_main
                            sb.Remove(0, sb.Length);
                            sb.Append("INSERT INTO po_main(project_id, budget_id, po_id_dept, ref_budget");
                            sb.Append(", po_object, po_date, dept_id, type_po_id,book_id, expenditure_id");
                            sb.Append(", status_paid_id, status_work_id, own_po,approve_pc, money_po, last_date");
                            sb.Append(", last_time, user_update,no2,own_sub_dept,own_dept, project_activities_id)");
                            // budget_id is the first 13 characters of ProjectID and ref_budget is
                            // its character 2. Both status ids start at '0', and
                            // project_activities_id comes from txtActivities.
                            sb.Append(" VALUES('" + ProjectID + "', '" + ProjectID.Substring(0, 13) + "', '" + mValueDisplay + "'");
                            sb.Append(", '" + ProjectID.Substring(2, 1) + "', '" + SqlText(txtPoObject.Text) + "', '" + mskDatePo.Text + "'");
                            sb.Append(", '" + depart_id + "', '" + cboTypePo.SelectedValue.ToString() + "','"+ SqlText(txt_book_id.Text) +"'");
                            sb.Append(", '" + cboExpenditure.SelectedValue.ToString() + "', '0', '0', '" + OwnPo + "'");
                            sb.Append(",'" + ApproveID + "', '" + SqlText(txtMoneyPo.Text) + "'");
                            sb.Append(", '" + mCurrent.ShortDate + "', '" + mCurrent.ShortTime + "', '" + user_login + "'");
                            sb.Append(", '" + SqlText(txtBorrowNo.Text) + "','" + SqlText(txtSubDept.Text) + "','" + SqlText(txtDept.Text) + "','" + SqlText(txtActivities.Text) + "')");

                            SqlCommand sqlCommand1 = new SqlCommand();
                            sqlCommand1.CommandText = sb.ToString();
                            sqlCommand1.CommandType = CommandType.Text;
                            sqlCommand1.Connection = conn.dbcon;                            
                            sqlCommand1.Transaction = tr;
                            ret1 = sqlCommand1.ExecuteNonQuery();


                            sb.Remove(0, sb.Length);
                            // This row shares po_id_dept and the project id with the po_main row,
                            // which is what links the two.
                            sb.Append("INSERT INTO compensation_po(po_id_dept, ref_project_id,  type_po_id,ref_budget_id, date_book");
                            sb.Append(", date_start,date_end,total_date,paid_to");                         
                            sb.Append(", last_date, user_update,last_time,monthpay,yearpay,position, project_activities_id)");
                            sb.Append(" VALUES('" + mValueDisplay + "', '" + ProjectID + "', '" + cboTypePo.SelectedValue.ToString() + "'");
                            sb.Append(", '" + ProjectID.Substring(2, 1) + "','" + mskDateBook.Text + "'");
                            sb.Append(",'" + mskDateStart.Text + "'");
                            sb.Append(",'" + mskDateEnd.Text + "'");
                            sb.Append(",'" + SqlText(txtTotal.Text) + "', '" + SqlText(txtPaidTo.Text) +"'");                           
                            sb.Append(", '" + mCurrent.ShortDate + "', '" + user_login + "'");
                            sb.Append(",'" + mCurrent.ShortTime + "','" + cboMonth.GetMonthValue + "'");
                            sb.Append(",'" + cboYR.SelectedValue.ToString() + "','" + SqlText(txtposition.Text) + "','" + SqlText(txtActivities.Text) + "')");

                            SqlCommand sqlCommand2 = new SqlCommand();
                            sqlCommand2.CommandText = sb.ToString();
                            sqlCommand2.CommandType = CommandType.Text;
                            sqlCommand2.Connection = conn.dbcon;
                            sqlCommand2.Transaction = tr;
                            ret2 = sqlCommand2.ExecuteNonQuery();

                            sb.Remove(0, sb.Length);
                            // A number of 1 means no counter row existed for this segment and
                            // year, so one is inserted. Otherwise the existing row is moved up to
                            // the new value.
                            if (mValue1 == 1)
                            {
                                sb.Append("INSERT INTO tb_po_id_dept(ref_activity_id, ref_yr, value1, value_display)");
                                sb.Append(" VALUES('" + ProjectID.Substring(8, 5) + "', '" + ProjectID.Substring(0, 2) + "'");
                                sb.Append(", '" + mValue1.ToString() + "', '" + mValueDisplay + "')");
                            }
                            else
                            {
                                sb.Append("UPDATE tb_po_id_dept SET value1 = '" + mValue1.ToString() + "'");
                                sb.Append(", value_display = '" + mValueDisplay + "'");
                                sb.Append(" WHERE ref_activity_id = '" + ProjectID.Substring(8, 5) + "'");
                                sb.Append(" AND ref_yr = '" + ProjectID.Substring(0, 2) + "'");
                            }

                            SqlCommand sqlCommand3 = new SqlCommand();
                            sqlCommand3.CommandText = sb.ToString();
                            sqlCommand3.CommandType = CommandType.Text;
                            sqlCommand3.Connection = conn.dbcon;
                            sqlCommand3.Transaction = tr;
                            ret3 = sqlCommand3.ExecuteNonQuery();


                                // This insert's row count is not part of the commit test below. If
                                // the insert fails, it throws and the catch rolls the transaction
                                // back.
                                if (chkCurrent.Checked == true)
                                {
                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                    sb.Append(", last_date, last_time, user_update, project_activities_id)");
                                    sb.Append(" VALUES('" + mValueDisplay + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                    sb.Append(", '" + SqlText(txtNameCurrent.Text) + "', '" + mCurrent.ShortDate + "', '" + mCurrent.ShortTime + "', '" + user_login + "',");
                                    sb.Append("'" + SqlText(txtActivities.Text) + "')");
                                    SqlCommand sqlCommand4 = new SqlCommand();
                                    sqlCommand4.CommandText = sb.ToString();
                                    sqlCommand4.CommandType = CommandType.Text;
                                    sqlCommand4.Connection = conn.dbcon;
                                    sqlCommand4.Transaction = tr;
                                    int ret4 = sqlCommand4.ExecuteNonQuery();
                                }
                            
                            // ret1 must show that the po_main row was inserted; the other counts
                            // only need to be non-negative.
                            if (ret1 > 0 && ret2 >= 0 && ret3 >= 0)
                            {
                                tr.Commit();
                                 string PO_Old = txtPoIdDept.Text;
                                 string Project_Old = ProjectID;
                                // The box shows the real number for the message, and ClearText2
                                // then resets it to Auto.
                                txtPoIdDept.Text = mValueDisplay;

                                sb.Remove(0, sb.Length);
                                sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
                                sb.Append("รหัสชุดเบิกที่ได้คือ " + mValueDisplay);
                                MessageBox.Show(sb.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // The refresh runs in its own try after the commit, so a failure
                                // there shows its message but cannot undo the saved rows.
                                // ShowDataProject_act also recomputes the paid and remaining money
                                // boxes.
                                ClearText2();                                
                                try
                                {
                                    ShowDataProject(ProjectID);
                                    ShowDataProject_act(Project_actID);
                                    ShowPoData();
                                }
                                catch (Exception exShow)
                                {
                                    MessageBox.Show(exShow.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }                         
                        }
                        catch (Exception ex)
                        {
                            // After Commit or Rollback the transaction's Connection is null, so a
                            // rollback is attempted only while the transaction is still pending.
                            if (tr.Connection != null) tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validates the form and the money limit, blocks records in certain work statuses, and
        /// after confirmation updates po_main, compensation_po, po_cutter_faculty and tb_date_work
        /// and rewrites tb_po_current, all in one transaction.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The required fields are the same as for save, except that this check does not
            // require txtposition.
            if (ProjectID == "" || mskDatePo.Text == "  /  /" || OwnPo == "" || txtPoObject.Text == "" || txtMoneyPo.Text == "" || mskDateStart.Text == "" || mskDateEnd.Text == "" )
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtPaidTo.Text == "" || txtTotal.Text == "" || txtSubDept.Text == "" || txtDept.Text == "")
            { MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else
            {
                if (chkCurrent.Checked == true)
                {
                    if (txtNameCurrent.Text == "")
                    {
                        MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                Double mResult = 0;
                // btnEdit is enabled only by search_po, which sets the expenditureId and moneypo
                // read below.
                Double money_result = DomoneyResult1();
                // The record's own amount is already counted in the balance from DomoneyResult1,
                // so it is added back when the old and new codes fall in the same pool. With 1,000
                // left and 500 held by the record, the limit becomes 1,500; moving to another pool
                // adds nothing.
                if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() != "491" && expenditureId.StartsWith("4") && expenditureId != "491")
                {
                    mResult = money_result + Convert.ToDouble(moneypo);
                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() != "590" && expenditureId.StartsWith("5") && expenditureId != "590")
                {
                    mResult = money_result + Convert.ToDouble(moneypo);
                }
                else
                {
                    //เช็คหมวดรายจ่ายว่าตรงกันไหมถ้าตรงกันให้เอาค่าจำนวนเงินเก่าบวกผลลบปัจจุบัน ถ้าไม่ตรงไม่ต้องบวกค่าเก่า

                    if (cboExpenditure.SelectedValue.ToString() == expenditureId)
                    {
                        mResult = money_result + Convert.ToDouble(moneypo);
                    }
                    else if (cboExpenditure.SelectedValue.ToString() != expenditureId)
                    {
                        mResult = money_result;
                    }
                    else
                    {
                        mResult = money_result;
                    }
                }
                // The limit is compared here without the two-decimal rounding used in save.
                if (Convert.ToDouble(txtMoneyPo.Text) > mResult)
                {
                    DataTable dtExpen = new DataTable();
                    QueryExpen qExpen = new QueryExpen();
                    dtExpen = qExpen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                    if (dtExpen.Rows.Count > 0)
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน " + mResult + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    sb.Remove(0, sb.Length);
                    // The status is read fresh from po_main. Records in status 4, 7, 8 or 9 cannot
                    // be edited, and finding no row lets the edit continue.
                    sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = '" + PoIdEdit + "'");
                    sb.Append(" AND project_id = '" + ProjectID + "'");
                    DataTable dt = new DataTable();
                    dt = mData.SelectByDataTable(sb.ToString());
                    if (dt.Rows.Count > 0)
                    {
                        string status = dt.Rows[0]["status_work_id"].ToString();
                        if (status == "4" || status == "7" || status == "8" || status == "9")
                        {
                            MessageBox.Show("ไม่สามารถแก้ไขชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของงานคลัง", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        CurrentDate mCurrent = new CurrentDate();

                        // Every statement up to the commit runs on this one transaction.
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append("UPDATE po_main SET");
                            sb.Append(" po_object = '" + SqlText(txtPoObject.Text) + "', expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
                            sb.Append(", money_po = '" + SqlText(txtMoneyPo.Text) + "',book_id = '"+ SqlText(txt_book_id.Text) +"'");
                            sb.Append(", own_po = '" + OwnPo + "', po_date = '" + mskDatePo.Text + "',type_po_id = '" + cboTypePo.SelectedValue.ToString() + "'");
                            sb.Append(", last_date = '" + mCurrent.ShortDate + "', last_time = '" + mCurrent.ShortTime + "'");
                            sb.Append(", user_update = '" + user_login + "'");
                            sb.Append(", no2 = '" + SqlText(txtBorrowNo.Text) + "'");
                            sb.Append(",approve_pc = '" + ApproveID + "',own_sub_dept='" + SqlText(txtSubDept.Text) + "'");
                            sb.Append(",own_dept = '" + SqlText(txtDept.Text) + "'");
                            // The WHERE clause scopes the update by number, project and activity.
                            sb.Append(" WHERE po_id_dept = '" + PoIdEdit + "' AND project_id = '" + ProjectID + "'AND project_activities_id = '" + Project_actID + "'");

                            SqlCommand sqlCommand1 = new SqlCommand();
                            sqlCommand1.CommandText = sb.ToString();
                            sqlCommand1.CommandType = CommandType.Text;
                            sqlCommand1.Connection = conn.dbcon;
                            sqlCommand1.Transaction = tr;
                            int ret1 = sqlCommand1.ExecuteNonQuery();

                            sb.Remove(0, sb.Length);
                            sb.Append("UPDATE compensation_po SET type_po_id = '" + cboTypePo.SelectedValue.ToString() + "',ref_budget_id = '" + ProjectID.Substring(2, 1) + "',");
                            sb.Append(" date_book = '" + mskDateBook.Text + "', date_start = '" + mskDateStart.Text + "',date_end = '" + mskDateEnd.Text + "'");
                            sb.Append(", total_date = '" + SqlText(txtTotal.Text) + "',paid_to = '" + SqlText(txtPaidTo.Text) + "'");                      
                            sb.Append(", last_date = '" + mCurrent.ShortDate + "',user_update = '" + user_login + "', last_time = '" + mCurrent.ShortTime + "'");
                            sb.Append(", monthpay = '" + cboMonth.GetMonthValue + "'");
                            sb.Append(", yearpay = '" + cboYR.SelectedValue.ToString() + "',position = '" + SqlText(txtposition.Text) + "'");
                            sb.Append(" WHERE po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "'AND project_activities_id = '" + Project_actID + "'");

                            SqlCommand sqlCommand2 = new SqlCommand();
                            sqlCommand2.CommandText = sb.ToString();
                            sqlCommand2.CommandType = CommandType.Text;
                            sqlCommand2.Connection = conn.dbcon;
                            sqlCommand2.Transaction = tr;
                            int ret2 = sqlCommand2.ExecuteNonQuery();

                            sb.Remove(0, sb.Length);
                            // Keeps the category and amount in po_cutter_faculty in step with
                            // po_main for the same record.
                            sb.Append("UPDATE po_cutter_faculty SET expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
                            sb.Append(", money = '" + SqlText(txtMoneyPo.Text) + "'");
                            sb.Append(" WHERE po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");

                            SqlCommand sqlCommand3 = new SqlCommand();
                            sqlCommand3.CommandText = sb.ToString();
                            sqlCommand3.CommandType = CommandType.Text;
                            sqlCommand3.Connection = conn.dbcon;
                            sqlCommand3.Transaction = tr;
                            int ret3 = sqlCommand3.ExecuteNonQuery();

                            sb.Remove(0, sb.Length);
                            // Carries the new disbursement type over to tb_date_work rows with the
                            // same number and project.
                            sb.Append("UPDATE tb_date_work SET type_po_id = '" + cboTypePo.SelectedValue.ToString() + "'");
                            sb.Append(" WHERE po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "'");

                            SqlCommand sqlCommand4 = new SqlCommand();
                            sqlCommand4.CommandText = sb.ToString();
                            sqlCommand4.CommandType = CommandType.Text;
                            sqlCommand4.Connection = conn.dbcon;
                            sqlCommand4.Transaction = tr;
                            int ret4 = sqlCommand4.ExecuteNonQuery();



                            sb.Remove(0, sb.Length);
                            // Deleting and then re-inserting covers adding, changing and removing
                            // the cash-return name in one way; when unchecked, no row is left.
                            sb.Append("DELETE FROM tb_po_current WHERE ref_po_id_dept = '" + PoIdEdit + "'");
                            sb.Append(" AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
                            SqlCommand sqlCommand6 = new SqlCommand();
                            sqlCommand6.CommandText = sb.ToString();
                            sqlCommand6.CommandType = CommandType.Text;
                            sqlCommand6.Connection = conn.dbcon;
                            sqlCommand6.Transaction = tr;
                            int ret6 = sqlCommand6.ExecuteNonQuery();

                            if (chkCurrent.Checked == true)
                            {
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                sb.Append(", last_date, last_time, user_update, project_activities_id)");
                                sb.Append(" VALUES('" + PoIdEdit + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                sb.Append(", '" + SqlText(txtNameCurrent.Text) + "', '" + mCurrent.ShortDate + "', '" + mCurrent.ShortTime + "', '" + user_login + "',");
                                sb.Append("'" + SqlText(txtActivities.Text) + "')");
                                SqlCommand sqlCommand7 = new SqlCommand();
                                sqlCommand7.CommandText = sb.ToString();
                                sqlCommand7.CommandType = CommandType.Text;
                                sqlCommand7.Connection = conn.dbcon;
                                sqlCommand7.Transaction = tr;
                                int ret7 = sqlCommand7.ExecuteNonQuery();
                            }
                            
                            // ExecuteNonQuery returns the number of affected rows, so an update
                            // that matches no rows returns 0 and still commits. Failures arrive as
                            // exceptions caught below.
                            if (ret1 >= 0 && ret2 >= 0 && ret3 >= 0 && ret4 >= 0 )
                            {
                                tr.Commit();
                                // ShowDataProject reloads the header and grid. On this path
                                // ShowDataProject_act is not called, so the money boxes keep their
                                // earlier values.
                                ClearText2();
                                MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        }

       
        
        /// <summary>
        /// Deletes the loaded record from five tables and logs the deletion. It refuses if no
        /// record is loaded, if the stored status is 4 to 9, or if the stored type is not 02, 04 or
        /// 11.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (PoIdEdit == "")
            {
                MessageBox.Show("ไม่พบข้อมูลที่จะลบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Status and type are re-read through SelectPoById instead of being taken from the
                // form.
                SelectPoById mPo = new SelectPoById(ProjectID, PoIdEdit);
                string mStatusWorkId = mPo.StatusWorkId;
                string mTypePo = mPo.TypePoId;

                if (mStatusWorkId == "4" || mStatusWorkId == "5" || mStatusWorkId == "6" || mStatusWorkId == "7" || mStatusWorkId == "8" || mStatusWorkId == "9")
                {
                    MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Only types 02, 04 and 11 continue to the confirmation; any other type shows
                    // a message and returns.
                    if (mTypePo == "02" || mTypePo == "04" || mTypePo == "11")
                    {

                    }
                    else
                    {
                        MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากชุดเบิกไม่ใช่ประเภทชุดเบิกค่าตอบแทน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (MessageBox.Show("ต้องการลบชุดเบิกที่ " + PoIdEdit + " ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        try
                        {
                            //** Delete po_main **//
                            string mSql = "DELETE FROM po_main WHERE po_id_dept = '" + PoIdEdit
                                + "' AND project_id = '" + ProjectID + "'AND project_activities_id = '" + Project_actID + "'";
                            // Each DELETE runs on its own through mData, with no shared
                            // transaction. A failure part-way leaves the earlier deletes done, and
                            // the catch only shows a message.
                            int ret = mData.ExcuteData(mSql);
                            //** Delete compensation **//
                            mSql = "DELETE FROM compensation WHERE po_id_dept ='" + PoIdEdit + "' AND ref_project_id='" + ProjectID + "'AND project_activities_id = '" + Project_actID + "'";
                            int ret1 = mData.ExcuteData(mSql);
                            //** Delete po_sub_parties **//
                            mSql = "DELETE FROM po_sub_parties WHERE po_id_dept ='" + PoIdEdit + "' AND ref_project_id='" + ProjectID + "'AND project_activities_id = '" + Project_actID + "'";
                            int ret2 = mData.ExcuteData(mSql);
                            //** Delete po_cutter_faculty **//
                            mSql = "DELETE FROM po_cutter_faculty WHERE po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "'AND project_activities_id = '" + Project_actID + "'";
                            int ret3 = mData.ExcuteData(mSql);
                            mSql = "DELETE FROM tb_date_work WHERE po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "'";
                            int ret4 = mData.ExcuteData(mSql);

                            sb.Remove(0, sb.Length);
                            // The log row records the project, the number, cDate's date and time,
                            // and id_login.
                            sb.Append("INSERT INTO transaction_po(project_id, po_id_dept, last_date, last_time, user_update)");
                            sb.Append(" VALUES('" + ProjectID + "', '" + PoIdEdit + "', '" + cDate.ShortDate + "'");
                            sb.Append(", '" + cDate.ShortTime + "', '" + id_login + "')");
                            int ret5 = mData.ExcuteData(sb.ToString());

                            MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Reloads the header, clears the detail panel and refreshes the grid.
                            ShowDataProject(ProjectID);
                        }
                        catch
                        {
                            MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Opens frm_payOT as a non-modal child of the same MDI parent for the loaded record.
        /// PoIdEdit is passed as it stands, which is empty if nothing has been loaded since Load.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frm_payOT frm = new frm_payOT(user_login, depart_id, PoIdEdit, ProjectID, id_login, Project_actID);
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        /// <summary>
        /// The report is scoped by the year (characters 0–1) and the segment (characters 8–12) of
        /// ProjectID plus the loaded number. Empty strings are passed when no project is loaded.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            frmReportCompensationPo report;
            if (ProjectID != "")
            {
                report = new frmReportCompensationPo(ProjectID.Substring(0,2), ProjectID.Substring(8,5), PoIdEdit);
            }
            else
            {
                report = new frmReportCompensationPo("","","");
            }
            report.MdiParent = MdiParent;
            report.Show();     
        }
               
        /// <summary>
        /// Approver picker; getApprove keeps the chosen id in ApproveID, which is saved to
        /// approve_pc.
        /// </summary>
        private void btnApprovePo_Click(object sender, EventArgs e)
        {
            BoxData1 Box = new BoxData1("Person");
            Box.DataUpdate += new BoxData1.DataLoad(getApprove);
            Box.ShowDialog();
        }

        private void getApprove(object sender, Data_arg e)
        {
            txtApprovePo.Text = e.Name;
            ApproveID = e.ID1;
        }
        
        /// <summary>
        /// Hides the notice only; controls locked by SetEnabledFalse stay locked.
        /// </summary>
        private void btnClosePnExpire_Click(object sender, EventArgs e)
        {
            pnExpire.Visible = false;
        }

        private void txtApprovePo_TextChanged(object sender, EventArgs e)
        {

        }

        private void label22_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps txtTotal to whole numbers by removing the last character when parsing fails. That
        /// assignment fires this handler again, so "1a2" becomes "1a", fails again and becomes "1",
        /// showing the message twice.
        /// </summary>
        private void txtTotal_TextChanged(object sender, EventArgs e)
        {
            if (txtTotal.Text != "")
            {
                try
                {
                    int mull = int.Parse(txtTotal.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int xtotal = txtTotal.Text.Length;
                    txtTotal.Text = txtTotal.Text.Substring(0, xtotal - 1);
                }
            }
        }

        /// <summary>
        /// Unchecking empties the name, and checking moves focus to the name box.
        /// </summary>
        private void chkCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCurrent.Checked == false)
            {
                txtNameCurrent.Text = "";
            }
            else
            {
                txtNameCurrent.Focus();
            }
        }

        private void btnDelNo2_Click(object sender, EventArgs e)
        {
            this.txtBorrowNo.Clear();
        }

        /// <summary>
        /// Faculty picker; getDept fills txtDept and keeps the id in DeptID for the sub-unit
        /// picker.
        /// </summary>
        private void btnDept_Click(object sender, EventArgs e)
        {
            BoxDept Box = new BoxDept();
            Box.DataUpdate += new BoxDept.DataLoad(getDept);
            Box.ShowDialog();
        }

        private void getDept(object sender, Dept_arg e)
        {
            txtDept.Text = e.Name;
            DeptID = e.ID1;
        }

        /// <summary>
        /// The sub-unit picker is filtered by the chosen faculty, so it opens only once DeptID is
        /// set.
        /// </summary>
        private void btnActivity_Click(object sender, EventArgs e)
        {
            if (DeptID == "")
            {
                MessageBox.Show("กรุณาเลือกคณะ/ศูนย์/สำนัก จากกล่องตัวเลือก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                BoxActivity Box = new BoxActivity(DeptID);
                Box.DataUpdate += new BoxActivity.DataLoad(getActivity);
                Box.ShowDialog();
            }
        }

        /// <summary>
        /// Only the sub-unit name is kept; it is saved as own_sub_dept.
        /// </summary>
        private void getActivity(object sender, Activity_arg e)
        {
            txtSubDept.Text = e.Name;
        }

        /// <summary>
        /// double.Parse uses the current culture and accepts thousands separators, so 1,250.50
        /// passes. Other bad input is trimmed one character at a time, the same way as in txtTotal.
        /// </summary>
        private void txtMoneyPo_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyPo.Text != "")
            {
                try
                {
                    double mull = double.Parse(txtMoneyPo.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int xmoney = txtMoneyPo.Text.Length;
                    txtMoneyPo.Text = txtMoneyPo.Text.Substring(0, xmoney - 1);
                }
            }
        }

        /// <summary>
        /// Loads an activity through SelectProjectActivities: the header, the expiry lock, the paid
        /// and remaining money, the expenditure list, a blank detail panel and the grid. It is
        /// called from Load, from the activity picker and after a save.
        /// </summary>
        private void ShowDataProject_act(string project_act_id)
        {
            Project_actID = project_act_id;
            SelectProjectActivities qProject_act = new SelectProjectActivities(Project_actID);
            // When the text actually changes, this assignment fires txtActivities_TextChanged,
            // which clears the header, ProjectID and the detail panel and reopens the picker. It
            // must therefore come before the fields below are filled, and the picker is hidden
            // again at the end.
            txtActivities.Text = qProject_act.ProjectActID;       
            txtActivities_Name.Text = qProject_act.ProjectActName;
            txtProjectId.Text = qProject_act.ProjectID;
            txtProjectName.Text = qProject_act.ProjectName;
            // ProjectID is taken from the activity, so every position-based slice of it refers to
            // this activity's project.
            ProjectID = qProject_act.ProjectID;

            Double mMoneyProject = qProject_act.MoneyProjectAct;
            // Remaining is the activity money minus the amount paid, e.g. 50,000 with 12,500 paid
            // shows 37,500.00.
            txtMoneyProject.Text = qProject_act.MoneyProjectAct.ToString("#,##0.00");

            cDate = new CurrentDate();
            mskDatePo.Text = cDate.ShortDate;

            if (qProject_act.DateExpire != "")
            {
                DateTime Expire = Convert.ToDateTime(qProject_act.DateExpire);
                lblDateExpire.Text = Expire.ToLongDateString();

                // Gives the same whole-day count and lock rule as ShowDataProject.
                TimeSpan span = Expire.Subtract(Convert.ToDateTime(cDate.ShortDate));
                string result = span.TotalDays.ToString();
                lblDateResult.Text = result;

                if (Convert.ToInt32(result) < 0)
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
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.clear_text1();
                SetEnabledTrue();
            }

            SumPaidProjectById mPaid = new SumPaidProjectById(Project_actID);
            Double mPaidDept = mPaid.MoneyPaidDept;
            txtMoneyPoProject.Text = mPaidDept.ToString("#,##0.00");

            Double mOnhand = mMoneyProject - mPaidDept;
            txtMoneyOnhand.Text = mOnhand.ToString("#,##0.00");

            DataTable dtExpen = new DataTable();
            QueryExpen qExpen = new QueryExpen();
            DataTable dt = new DataTable();
            dt = qExpen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
            // Categories with personal allocations for this user take precedence. Otherwise the
            // activity's categories come from ExpenByProjectIDNotIn100.
            if (dt.Rows.Count > 0)
            {
                dtExpen = dt;
            }
            else
            {
                dtExpen = qExpen.ExpenByProjectIDNotIn100(Project_actID);
            }
            
            // The members are set before DataSource so the list binds with these columns from the
            // start.
            cboExpenditure.DisplayMember = "expenditure_name";
            cboExpenditure.ValueMember = "expenditure_id";
            cboExpenditure.DataSource = dtExpen;
            
            // Runs after binding, so the cleared state includes an empty cboExpenditure text and
            // new-record buttons. It also blanks mskDatePo set above, which dNow refills when this
            // is reached from the picker.
            ClearText2();

            txtBorrowNo.Focus();
            pnprojectActivities.Visible = false;
            ShowPoData();
        }
        /// <summary>
        /// ShowProject_act fills these columns by index, and column 0 is the activity id that the
        /// double-click handler reads.
        /// </summary>
        private void CreateHeadProject_act()
        {
            dt_project_act.Columns.Add(new System.Data.DataColumn("รหัสกิจกรรม", typeof(String)));
            dt_project_act.Columns.Add(new System.Data.DataColumn("ชื่อกิจกรรม", typeof(String)));
            dt_project_act.Columns.Add(new System.Data.DataColumn("รหัสโครงการ", typeof(String)));
            dt_project_act.Columns.Add(new System.Data.DataColumn("ชื่อโครงการ", typeof(String)));
        }

        /// <summary>
        /// Lists activities the user has account rows for, in the selected budget and year, whose
        /// id contains txtActivities.Text, the same text the caller passes in. Results are ordered
        /// by project id.
        /// </summary>
        private void ShowProject_act(string project_act_id)
        {
            dt_project_act.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_account_project.project_id, project_main.project_name");
            sb.Append(",tb_account_project.project_activities_id,tb_project_activities.project_activities_name");        
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id ");
            sb.Append(" INNER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
            // Both a budget selection and the year control's value are required for this filter.
            sb.Append(" WHERE tb_account_project.citizen_id = '" + id_login + "'" + " AND (project_main.budget_id = '" + cboBudget.SelectedValue.ToString() + "')");
            sb.Append(" AND (tb_account_project.project_activities_id LIKE '%" + SqlText(txtActivities.Text) + "%')");
            sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue + "')");
            sb.Append(" ORDER BY project_main.project_id ASC");
           
            // Rows are copied into dt_project_act one by one, and the reader is closed when it has
            // been read to the end.
            SqlDataReader result = mData.SelectByDataReader(sb.ToString());

            while (result.Read())
            {
                DataRow dr_project_act = dt_project_act.NewRow();
                dr_project_act[0] = result["project_activities_id"];
                dr_project_act[1] = result["project_activities_name"];
                dr_project_act[2] = result["project_id"];
                dr_project_act[3] = result["project_name"];
               
                dt_project_act.Rows.Add(dr_project_act);
            }
            result.Close();

            // Widths are set after binding, once the grid has generated its columns.
            dgProject_activities.DataSource = dt_project_act;
            MyStyle mColor1 = new MyStyle();
            mColor1.SetDataGridView(dgProject_activities);
            dgProject_activities.Columns[0].Frozen = true;
            dgProject_activities.Columns[0].Width = 130;
            dgProject_activities.Columns[1].Width = 200;
            dgProject_activities.Columns[2].Width = 100;
            dgProject_activities.Columns[3].Width = 150;

            dgProject_activities.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject_activities.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void btn_close_pnProject_act_Click(object sender, EventArgs e)
        {
            pnprojectActivities.Visible = false;
        }

        /// <summary>
        /// Loads the chosen activity. On any failure, Project_actID is emptied and "No Record" is
        /// shown.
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
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // dNow fills the dates that ClearText2 blanked inside ShowDataProject_act.
            this.dNow();
        }

        /// <summary>
        /// Every keystroke in the activity box empties the grid, the detail panel and the project
        /// header. Non-empty text reopens the picker filtered by that text, and empty text drops
        /// the activity.
        /// </summary>
        private void txtActivities_TextChanged(object sender, EventArgs e)
        {
            dtPo.Clear();
            ClearText2();
            clear_text1();
            pnExpire.Visible = false;

            if (txtActivities.Text != "")
            {
                // Places the picker panel over the form before showing it.
                pnprojectActivities.Location = new System.Drawing.Point(101, 125);
                pnprojectActivities.Visible = true;
                pnprojectActivities.TabIndex = 2;
                pnprojectActivities.TabIndex = 3;

                this.ShowProject_act(txtActivities.Text);
            }
            else
            {
                // With the box already empty, the txtActivities.Clear() inside clear_text2 changes
                // nothing, so this handler is not entered again.
                clear_text2();
                pnprojectActivities.Visible = false;                
            }
        }
        
        /// <summary>
        /// Drops the activity: Project_actID, the activity fields, the number box and the money
        /// boxes are cleared.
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
    }
}
