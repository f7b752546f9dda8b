/*
 * Windows Forms screen for entering, editing and deleting travel expense claims against a project
 * activity. Claims are kept in po_main, with travel details in tb_detail_journey and a few related
 * tables. The user picks a budget and year, types an activity code and chooses a row from the
 * popup grid; ShowDataProject_act then loads the activity's money, deadline state, allowed
 * expenditure categories and existing claims. Clicking a claim, or typing its id, runs search_po,
 * which fills the entry fields and switches the buttons from Save to Edit and Delete. Save and
 * Edit check the amount against the balance from DomoneyResult1 and then write several tables in
 * one SqlTransaction on the connection opened in Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using finance_project.MyClass; 

namespace finance_project
{
    public partial class frm_journey_affair : Form
    {
        /// <summary>
        /// Runs the concatenated SQL statements: the selects, scalar reads and the delete sequence.
        /// The parameterized search commands and both transactions go through conn.dbcon instead.
        /// </summary>
        private manageData mData = new manageData();

        /// <summary>
        /// Holds dbcon, which Load opens and which then stays open for the form's life.
        /// ShowProject, ShowProject_act and the Save and Edit transactions all issue commands on
        /// it, so it must be open before any of them run.
        /// </summary>
        private db_connect conn = new db_connect();

        /// <summary>
        /// Backing table for the project picker grid dgProject. Its columns are added once in the
        /// constructor; its rows are cleared and refilled on each search.
        /// </summary>
        private DataTable dt_project = new DataTable();

        /// <summary>
        /// Backing table for dgMain, the list of claims for the current activity. ShowPoData
        /// refills it, and txtActivities_TextChanged empties it whenever the activity code changes.
        /// </summary>
        private DataTable dtPo = new DataTable();

        private DataTable dtCheck = new DataTable();

        /// <summary>
        /// Backing table for the activity picker grid, filled by ShowProject_act.
        /// </summary>
        private DataTable dt_project_act = new DataTable();

        /// <summary>
        /// One builder shared by every method here that assembles SQL or message text. Each use
        /// starts with sb.Remove(0, sb.Length). A method must be finished with its text before it
        /// calls another method that also uses sb, as btnSave is around its call to DomoneyResult1.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        #region VARIABLE
        /// <summary>
        /// Session values handed in by the constructor. The login name is written to user_update
        /// and matched in DomoneyResult1. The citizen id finds the user's projects and personal
        /// allotments. The department id is written to po_main.dept_id.
        /// </summary>
        string user_login;
        string id_login;
        string depart_id;
        string sub_department;    
        /// <summary>
        /// Set from the project record in ShowDataProject.
        /// </summary>
        string budget_id;
        /// <summary>
        /// Project id passed in by the caller. When it is not empty, Load uses its first three
        /// characters to preselect the year and the budget.
        /// </summary>
        string project_id_send;
        /// <summary>
        /// Id of the project behind the loaded activity. ShowDataProject and ShowDataProject_act
        /// set it, and clear_text1 empties it. Save, Edit, Delete and the report buttons key their
        /// SQL on it. btnSave slices it at fixed positions, so it must be at least 13 characters
        /// long when a claim is saved.
        /// </summary>
        private string ProjectID;
        /// <summary>
        /// Claim id last loaded by search_po; Edit, Delete, Print and button1 act on it. ClearText2
        /// does not reset it, but it disables Edit and Delete until search_po loads a record again.
        /// </summary>
        private string PoIdEdit;
        /// <summary>
        /// Amount of the claim as loaded by search_po. btnEdit adds it back to the remaining
        /// balance, because that balance already counts the claim's own stored amount.
        /// </summary>
        private string moneypo;
        /// <summary>
        /// Category code of the claim as loaded by search_po. btnEdit compares it with the newly
        /// chosen category to decide whether the old amount may be added back.
        /// </summary>
        private string expenditureId;
        /// <summary>
        /// Citizen id of the claimant, filled by getOwnPo from the person picker or by search_po.
        /// Save and Edit refuse to run while it is empty.
        /// </summary>
        private string OwnPo;
        private string SuppliesID;
        private string CommitID;
        private string PartiesID;
        private string AgreeID;
        private string IdDelCheck;
        private string DeptID;
        /// <summary>
        /// Activity id currently loaded. ShowDataProject_act sets it, while clear_text2 and a
        /// failed activity pick empty it. ShowPoData, DomoneyResult1 and the Edit SQL all filter on
        /// it.
        /// </summary>
        private string Project_actID;
        /// <summary>
        /// Activity id passed in by the caller. Load hands it to ShowDataProject_act when
        /// project_id_send is not empty.
        /// </summary>
        private string project_act_id_send;
        #endregion
        #region SqlTransaction
        /// <summary>
        /// Transaction opened on conn.dbcon by btnSave or btnEdit. Every command in that unit sets
        /// its Transaction property to it, because SqlClient refuses to run a command on a
        /// connection that has a pending local transaction otherwise.
        /// </summary>
        SqlTransaction tr;
        #endregion
        #region CurrentDate
        /// <summary>
        /// Source of the current date and time. dNow and ShowDataProject_act refresh it, and btnDel
        /// reads it for the audit row. btnSave and btnEdit create their own local instance instead.
        /// </summary>
        CurrentDate cDate;
        #endregion
        /// <summary>
        /// Stores the session values and builds the column headers of the three grid tables. The
        /// CreateHead methods must run only once per form, because adding a column whose name
        /// already exists in a DataTable throws.
        /// </summary>
        public frm_journey_affair(string user_log, string id_log, string Depart_id, string Sub_department,string Project_id_send, string project_Act_id)
        {
            InitializeComponent();
            user_login = user_log;
            id_login = id_log;
            depart_id = Depart_id;
            sub_department = Sub_department;
            project_id_send = Project_id_send;
            project_act_id_send= project_Act_id;  
            CreateHeadProject();
            CreateHeadPo();
            CreateHeadProject_act();
        }
        #region dNow
        /// <summary>
        /// Puts today's short date into the four date boxes. Callers run it after loading a project
        /// or an activity, because that load ends in ClearText2, which empties these same boxes.
        /// </summary>
        private void dNow()
        {
            cDate = new CurrentDate();
            mskDatePo.Text = cDate.ShortDate;
            mskDateBook.Text = cDate.ShortDate;
            mskDateGo.Text = cDate.ShortDate;
            mskDateBack.Text = cDate.ShortDate;
        }
        #endregion

        #region AddText
        /// <summary>
        /// Adds a string parameter and turns null into an empty string, since SqlClient treats a
        /// null parameter value as not supplied and the command then fails. Every value, amounts
        /// and dates included, is sent as text, and SQL Server converts it to the column type.
        /// </summary>
        private static void AddText(SqlCommand cmd, string name, string value)
        {
            cmd.Parameters.AddWithValue(name, value ?? "");
        }
        #endregion

        #region frm_journeyAffair_Load
        /// <summary>
        /// Opens the shared connection and fills the budget and address-type lists. When the caller
        /// passed a project, it also preselects that project's budget and year and then loads the
        /// passed activity.
        /// </summary>
        private void frm_journey_affair_Load(object sender, EventArgs e)
        {
            // Closing first lets a connection left open by an earlier run be reopened cleanly,
            // instead of Open throwing on a connection that is already open.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            ProjectID = "";
            PoIdEdit = "";
            comboBudget();
            type_address();
            type_address2();
            // Character 3 of the passed project id serves as the budget key for both the query and
            // the combo selection, so the id needs at least three characters.
            if(project_id_send != "")
            {
                QueryBudgetById qb = new QueryBudgetById(project_id_send.Substring(2, 1));
                DataTable dtB = new DataTable();
                dtB = qb.Budget;
                // Setting the budget fires cboBudget_TextChanged, which clears the activity and
                // entry fields; that is why ShowDataProject_act is called last.
                cboBudget.SelectedValue = project_id_send.Substring(2, 1);
                // Rows[0] assumes the budget key exists. Setting Text as well makes the drop-down
                // list show the matching short name.
                cboBudget.Text = dtB.Rows[0]["budget_sname"].ToString();
                // The year control gets characters 1–2 as its value and "25" followed by them as
                // its text; for a project id starting "58" that is "58" and "2558".
                cboYear.SetYearValue(project_id_send.Substring(0, 2), "25" + project_id_send.Substring(0, 2));
                ShowDataProject_act(project_act_id_send);
            }
        }
        #endregion
        #region comboBudget
        /// <summary>
        /// Binds the budget list. budget_id is the value used in the project and activity searches;
        /// budget_sname is the text shown.
        /// </summary>
        private void comboBudget()
        {
            DataTable dt = new DataTable();
            QueryBudget budget = new QueryBudget();
            dt = budget.dtBudget;
            cboBudget.DataSource = dt;
            cboBudget.ValueMember = "budget_id";
            cboBudget.DisplayMember = "budget_sname";
        }
        #endregion

        #region type_address
        /// <summary>
        /// Fills the departure address-type list from ref_type_address. ValueMember and
        /// DisplayMember are set before DataSource, so the combo binds with both members already in
        /// place.
        /// </summary>
        private void type_address()
        {
            string type = "SELECT type_add_id, type_add_name FROM ref_type_address ORDER BY type_add_id";
            DataTable dt_type = new DataTable();
            dt_type = mData.SelectByDataTable(type);
            cboTypeAdd.ValueMember = "type_add_id";
            cboTypeAdd.DisplayMember = "type_add_name";
            cboTypeAdd.DataSource = dt_type;
            
        }

        /// <summary>
        /// Runs the same query into a separate DataTable for the return list. If both combos were
        /// bound to one DataTable, they would share one CurrencyManager, and choosing a departure
        /// type would also move the return selection.
        /// </summary>
        private void type_address2()
        {
            string type = "SELECT type_add_id, type_add_name FROM ref_type_address ORDER BY type_add_id";
            DataTable dt_type = new DataTable();
            dt_type = mData.SelectByDataTable(type);
            cboTypeAdd2.ValueMember = "type_add_id";
            cboTypeAdd2.DisplayMember = "type_add_name";
            cboTypeAdd2.DataSource = dt_type;

        }
        #endregion
      
        #region txtProjectId_TextChanged
        /// <summary>
        /// Wired to txtProjectId in the designer; the body is empty, so editing the project id box
        /// triggers nothing here.
        /// </summary>
        private void txtProjectId_TextChanged(object sender, EventArgs e)
        {
            
          
        }
        #endregion
        #region CreateHeadProject
        /// <summary>
        /// Columns of the project picker, in the order ShowProject writes them by index: project
        /// id, project name, budget short name, activity name.
        /// </summary>
        private void CreateHeadProject()
        {

            dt_project.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("กิจกรรมรอง", typeof(string)));

        }
        #endregion
        #region ShowProject
        private void ShowProject(string project_id)
        {
            dt_project.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT tb_account_project.project_id, project_main.project_name, ref_budget.budget_sname, ref_activity.activity_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_budget ON project_main.budget_id = ref_budget.budget_id INNER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id");
            sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id" + " AND (project_main.budget_id = @budget_id)" );
            sb.Append(" AND (project_main.project_id LIKE '%' + @project_id + '%')");
            sb.Append(" AND (project_main.yr_id = @yr_id)");
            SqlCommand cmdProject = new SqlCommand(sb.ToString(), conn.dbcon);
            AddText(cmdProject, "@citizen_id", id_login);
            // cboBudget.SelectedValue must not be null here; it holds the budget_id bound by
            // comboBudget.
            AddText(cmdProject, "@budget_id", cboBudget.SelectedValue.ToString());
            AddText(cmdProject, "@project_id", txtProjectId.Text);
            AddText(cmdProject, "@yr_id", Convert.ToString(cboYear.GetYearValue));
            // Runs on the shared conn.dbcon, so no other reader may still be open on that
            // connection when this executes.
            SqlDataReader objR = cmdProject.ExecuteReader();
            while (objR.Read())
            {
                DataRow row = dt_project.NewRow();
                row[0] = objR["project_id"];
                row[1] = objR["project_name"];
                row[2] = objR["budget_sname"];
                row[3] = objR["activity_name"];
                dt_project.Rows.Add(row);
            }
            // The reader is closed before binding, which frees the shared connection for the next
            // command.
            objR.Close();
            dgProject.DataSource = dt_project;

            // Styling comes after binding, because the grid only has columns once DataSource is
            // set. The index-based widths below rely on the column order from CreateHeadProject.
            MyStyle sDgv = new MyStyle();
            sDgv.SetDataGridView(dgProject);
            dgProject.Columns[0].Frozen = true;
            dgProject.Columns[0].Width = 130;
            dgProject.Columns[1].Width = 200;
            dgProject.Columns[2].Width = 100;
            dgProject.Columns[3].Width = 150;
            dgProject.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            
            
        }
        #endregion  
    
        #region btn_close_pn_project_Click
        /// <summary>
        /// Hides the project picker without changing any loaded data.
        /// </summary>
        private void btn_close_pn_project_Click(object sender, EventArgs e)
        {
            pnProject.Visible = false;
        }
        #endregion

        #region frm_po_main_KeyDown
        /// <summary>
        /// Ctrl+F moves focus to the project id box and Escape hides the project picker. This
        /// handler only reacts to keys; it loads nothing.
        /// </summary>
        private void frm_po_main_KeyDown(object sender, KeyEventArgs e)
        {
          
                if (e.Control && e.KeyCode == Keys.F)
                {
                    txtProjectId.Focus();
                }
                if (e.KeyCode == Keys.Escape)
                {
                    pnProject.Visible = false;
                }
           
        }
        #endregion
        #region txt_project_id_KeyDown
        /// <summary>
        /// While the project id box holds text, Tab, Enter or Down moves focus into the picker
        /// grid, so a row can be chosen from the keyboard.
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
        #endregion
        #region dgProject_KeyDown
        /// <summary>
        /// Enter on the project grid acts like a double-click. The double-click handler reads only
        /// CurrentRow, so passing a null sender and null arguments is enough.
        /// </summary>
        private void dgProject_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dgProject_CellDoubleClick(null, null);
            }
        }
        #endregion
        #region dgProject_CellDoubleClick
        /// <summary>
        /// Loads the project in the current row. On an empty grid CurrentRow is null; the resulting
        /// exception is caught, ProjectID is emptied and an error is shown.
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
                MessageBox.Show("No Record", "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs in both cases and refills the dates that ShowDataProject's call to ClearText2
            // emptied.
            dNow(); 
        }
        #endregion
        #region ShowDataProject
        /// <summary>
        /// Reads one project by id, shows its id and name, keeps its budget id, and then resets the
        /// claim entry fields.
        /// </summary>
        private void ShowDataProject(string project_id)
        {
            ProjectID = project_id;
            SelectProjectById sProject = new SelectProjectById(ProjectID);
            txtProjectId.Text = sProject.ProjectID;
            txtProjectName.Text = sProject.ProjectName;
            budget_id = sProject.BudgetID;

            ClearText2();
        }
        #endregion

        #region SetEnabledFalse
        /// <summary>
        /// Locks the form for an activity whose spending deadline has passed. The entry group,
        /// claim list, search box and Save, Edit and Delete are disabled. The warning panel, which
        /// the designer places below the main area, is moved over the entry area and shown.
        /// </summary>
        private void SetEnabledFalse()
        {
            g2.Enabled = false;
            g3.Enabled = false;
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            txt_po_id.Enabled = false;
            pnExpire.Location = new System.Drawing.Point(184, 197);
            pnExpire.Visible = true;
        }
        #endregion

        #region SetEnabledTrue
        /// <summary>
        /// Unlocks entry after a date check. Edit and Delete are left as they are; only search_po
        /// enables them, for a loaded claim.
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

        #region CreateHeadPo
        /// <summary>
        /// Columns of the claim list, in the order ShowPoData writes them. The last column, the
        /// project id, is hidden in the grid.
        /// </summary>
        private void CreateHeadPo()
        {

            dtPo.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วันที่ขอเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ชื่อผู้เบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ประเภทชุดเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("หนังสือราชการ", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วัตถุประสงค์การเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("เงินที่ขอเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
        }
        #endregion

        #region ShowPoData
        /// <summary>
        /// Refills the claim list with every po_main row of the current activity. Outer joins bring
        /// in the type, person and prefix names, so a claim whose person or type has no match still
        /// appears.
        /// </summary>
        private void ShowPoData()
        {
            dtPo.Clear();
            sb.Remove(0, sb.Length);
            // The claimant's display name is the prefix joined directly to the first name, then a
            // space and the surname.
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po, po_main.project_id");
            sb.Append(" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            // Project_actID is the only filter, so ShowDataProject_act must have set it before
            // this runs.
            sb.Append(" WHERE po_main.project_activities_id = '" + Project_actID + "'");
            // Sorts newest first by reading the id as a number with the slashes removed. "12/2558"
            // becomes 122558 and "9/2558" becomes 92558, so claim 12 comes before claim 9. An id
            // containing anything other than digits and slashes makes the CONVERT fail.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");
            SqlDataReader rd = mData.SelectByDataReader(sb.ToString());
            while (rd.Read())
            {
                DataRow row = dtPo.NewRow();
                row[0] = rd["po_id_dept"].ToString();
                row[1] = rd["po_date"].ToString();
                row[2] = rd["own_name"].ToString();
                row[3] = rd["type_po_detail"].ToString();
                row[4] = rd["book_id"].ToString();
                row[5] = rd["po_object"].ToString();
                // Amounts pass through double and are shown with thousands separators and two
                // decimals; 2350 becomes "2,350.00".
                double mMoney = Convert.ToDouble(rd["money_po"]);
                row[6] = mMoney.ToString("#,##0.00");
                row[7] = rd["project_id"].ToString();
                dtPo.Rows.Add(row);
            }
            rd.Close();
            dgMain.DataSource = dtPo;

            MyStyle sDgv = new MyStyle();
            sDgv.SetDataGridView(dgMain);
            dgMain.Columns[0].Frozen = true;
            // Column 7 holds the project id for reference only and is hidden.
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
        #region btnClose_Click
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region AutoPoIdDept
        /// <summary>
        /// AutoPoIdDept : for create new Po Id(ID1 + Activity_id)
        /// </summary>
        /// <param name="activity_id">string</param>
        /// <returns>old value + 1</returns>
        private int AutoPoIdDept(string activity_id)
        {
            // Returns the next running number for a claim id. It reads the highest value1 in
            // tb_po_id_dept for the activity key (characters 9–13 of the id passed) and the year
            // key (characters 1–2), then adds one; a highest value of 7 gives 8. With no counter
            // row, MAX returns NULL, which reads as an empty string, and the result is 1. btnSave
            // writes the number back inside its transaction.
            int results;
            sb.Remove(0, sb.Length);
            sb.Append("SELECT MAX(value1) AS MaxValue FROM tb_po_id_dept");
            sb.Append(" WHERE ref_activity_id = '" + activity_id.Substring(8, 5) + "'");
            sb.Append(" AND ref_yr = '" + activity_id.Substring(0, 2) + "'");
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());
            if (dt.Rows[0][0].ToString() != "")
            {
                results = Convert.ToInt32(dt.Rows[0][0]) + 1;
            }
            else
            {
                results = 1;
            }
            return results;
        }
        #endregion


        #region DomoneyResult1
        private double DomoneyResult1()
        {
            double moneyResult = 0;
            double moneypaid = 0;
            try
            {
                QueryExpen qe = new QueryExpen();
                DataTable dt_citizen = new DataTable();
                // A non-empty result means the citizen has personal category allotments for this
                // activity. It decides both whether moneypaid is computed and whether moneypaid
                // caps the result.
                dt_citizen = qe.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
               
                object objM;
                object sumMoney;
                if (dt_citizen.Rows.Count > 0)
                {
                    // Category grouping used in both halves of the method. A code starting with 4,
                    // other than 491, is pooled with every other 4-code except 491. 491 stands
                    // alone, 5-codes and 590 follow the same pattern, and any other code is
                    // matched exactly. So 412 and 435 share one pool, while 491 has its own.
                    if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() != "491")
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '"+ Project_actID +"'");
                        sb.Append(" AND citizen_id = '" + id_login + "'" + " AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id NOT IN ('491') ");
                        // SUM over no rows gives NULL, which comes back as DBNull with empty text,
                        // so moneypaid stays 0.
                        objM = mData.ExcuteByScalar(sb.ToString());
                        if (objM != null && objM.ToString() != "")
                        {
                            moneypaid = Convert.ToDouble(objM);
                        }

                        sb.Remove(0, sb.Length);
                        // Claims are matched to the person by user_update, the login that saved
                        // them, not by the claimant stored in own_po.
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'" + " AND user_update = '" + user_login + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('491') ");
                        sumMoney = mData.ExcuteByScalar(sb.ToString());
                        if (sumMoney.ToString() != "")
                        {
                            double summoney = Convert.ToDouble(sumMoney);
                            // With an allotment of 3,000 and this login's claims totalling 1,000
                            // in the pool, moneypaid becomes 2,000.
                            moneypaid = moneypaid - summoney;
                        }

                    }
                    else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() == "491")
                    {
                        // 491 on its own: both the allotment sum and this login's claims are
                        // limited to that single code.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'" + " AND citizen_id = '" + id_login + "'" + " AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id = '491' ");
                        objM = mData.ExcuteByScalar(sb.ToString());
                        if (objM != null && objM.ToString() != "")
                        {
                            moneypaid = Convert.ToDouble(objM);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'" + " AND user_update = '" + user_login + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '491'");
                        sumMoney = mData.ExcuteByScalar(sb.ToString());
                        if (sumMoney.ToString() != "")
                        {
                            double summoney = Convert.ToDouble(sumMoney);
                            moneypaid = moneypaid - summoney;
                        }
                    }
                    else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() != "590")
                    {
                        // The 5-pool mirrors the 4-pool, with 590 excluded.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append("AND citizen_id = '" + id_login + "'" + " AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id NOT IN ('590') ");
                        objM = mData.ExcuteByScalar(sb.ToString());
                        if (objM != null && objM.ToString() != "")
                        {
                            moneypaid = Convert.ToDouble(objM);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'" + " AND user_update = '" + user_login + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('590') ");
                        sumMoney = mData.ExcuteByScalar(sb.ToString());
                        if (sumMoney.ToString() != "")
                        {
                            double summoney = Convert.ToDouble(sumMoney);
                            moneypaid = moneypaid - summoney;
                        }
                    }
                    else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() == "590")
                    {
                        // 590 on its own, mirroring the 491 case.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'" + " AND citizen_id = '" + id_login + "'" + " AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id = '590' ");
                        objM = mData.ExcuteByScalar(sb.ToString());
                        if (objM != null && objM.ToString() != "")
                        {
                            moneypaid = Convert.ToDouble(objM);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'" + " AND user_update = '" + user_login + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '590'");
                        sumMoney = mData.ExcuteByScalar(sb.ToString());
                        if (sumMoney.ToString() != "")
                        {
                            double summoney = Convert.ToDouble(sumMoney);
                            moneypaid = moneypaid - summoney;
                        }
                    }
                    else
                    {
                        // Any code outside the 4 and 5 pools is matched exactly, for both the
                        // allotment and the claims.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'" + " AND citizen_id = '" + id_login + "' ");
                        objM = mData.ExcuteByScalar(sb.ToString());
                        if (objM != null && objM.ToString() != "")
                        {
                            moneypaid = Convert.ToDouble(objM);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'" + " AND user_update = '" + user_login + "' ");
                        sumMoney = mData.ExcuteByScalar(sb.ToString());
                        if (sumMoney.ToString() != "")
                        {
                            double summoney = Convert.ToDouble(sumMoney);
                            moneypaid = moneypaid - summoney;
                        }
                    }
                }

                // Second half: the activity-wide balance for the same category group. It is the
                // planned amounts in project_detail_expenditure minus all claims on the activity,
                // whoever saved them.
                if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() != "491")
                {
                    string expen = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");
                    object objE = mData.ExcuteByScalar(sb.ToString());
                    if (objE != null && objE.ToString() != "")
                    {
                        moneyResult = Convert.ToDouble(objE);
                    }
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");
                    sumMoney = mData.ExcuteByScalar(sb.ToString());
                    if (sumMoney.ToString() != "")
                    {
                        double summoney = Convert.ToDouble(sumMoney);
                        // Planned 10,000 and claims of 6,000 give a moneyResult of 4,000.
                        moneyResult = moneyResult - summoney;
                    }

                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() == "491")
                {
                    // 491 alone: the planned money and the claims are both limited to that code.
                    string expen = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '491'");
                    object objE = mData.ExcuteByScalar(sb.ToString());
                    if (objE != null && objE.ToString() != "")
                    {
                        moneyResult = Convert.ToDouble(objE);
                    }
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '491'");
                    sumMoney = mData.ExcuteByScalar(sb.ToString());
                    if (sumMoney.ToString() != "")
                    {
                        double summoney = Convert.ToDouble(sumMoney);
                        moneyResult = moneyResult - summoney;
                    }
                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() != "590")
                {
                    // The 5-pool mirrors the 4-pool and leaves 590 out of both sums.
                    string expen = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('590')");
                    object objE = mData.ExcuteByScalar(sb.ToString());
                    if (objE != null && objE.ToString() != "")
                    {
                        moneyResult = Convert.ToDouble(objE);
                    }
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('590')");
                    sumMoney = mData.ExcuteByScalar(sb.ToString());
                    if (sumMoney.ToString() != "")
                    {
                        double summoney = Convert.ToDouble(sumMoney);
                        moneyResult = moneyResult - summoney;
                    }
                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString()== "590")
                {
                    // 590 alone, mirroring the 491 branch.
                    string expen = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '590'");
                    object objE = mData.ExcuteByScalar(sb.ToString());
                    if (objE != null && objE.ToString() != "")
                    {
                        moneyResult = Convert.ToDouble(objE);
                    }
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '590'");
                    sumMoney = mData.ExcuteByScalar(sb.ToString());
                    if (sumMoney.ToString() != "")
                    {
                        double summoney = Convert.ToDouble(sumMoney);
                        moneyResult = moneyResult - summoney;
                    }
                }
                else
                {
                    // Codes outside both pools are matched exactly against both tables.
                    string expen = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND expenditure_id = '" + expen + "'");
                    object objE = mData.ExcuteByScalar(sb.ToString());
                    if (objE != null && objE.ToString() != "")
                    {
                        moneyResult = Convert.ToDouble(objE);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
                    sumMoney = mData.ExcuteByScalar(sb.ToString());
                    if (sumMoney.ToString() != "")
                    {
                        double summoney = Convert.ToDouble(sumMoney);
                        moneyResult = moneyResult - summoney;
                    }
                }
                // With an allotment, the lower of the two figures wins; continuing the examples,
                // min(2,000, 4,000) returns 2,000. Without an allotment, the activity-wide 4,000
                // is returned.
                if (dt_citizen.Rows.Count > 0)
                {
                    if (moneypaid < moneyResult)
                    {
                        moneyResult = moneypaid;
                    }
                }
            }
            catch
            {
                // After an error the method still returns moneyResult as it stood, which is 0 if
                // the failure came before the planned amount was read.
                MessageBox.Show("Error!", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return moneyResult;
        }
        #endregion


        #region clear_text1()
        /// <summary>
        /// clear text 1
        /// </summary>
        private void clear_text1()
        {
            // Resets the project header: ProjectID, the project id and name, the three money boxes
            // and the two date labels. The activity fields are reset by clear_text2 and the claim
            // fields by ClearText2.
            ProjectID = "";
            txtProjectId.Clear();
            txtProjectName.Clear();
            txtMoneyProject.Clear();
            txtMoneyPoProject.Clear();
            txtMoneyOnhand.Clear();
            lblDateExpire.Text = "";
            lblDateResult.Text = "";
        }
        #endregion

        #region clear_text2
        /// <summary>
        /// clear text 2
        /// </summary>
        private void ClearText2()
        {
            // Resets every claim entry field to its new-claim state. The id box shows "Auto" and
            // the four amount boxes go to "0", whose TextChanged handlers then recompute lblTotal
            // as 0.00. The radio buttons and the cash-return box are cleared. PoIdEdit, moneypo
            // and expenditureId are not touched.
            txtBorrowNo.Clear();
            txtPoIdDept.Text = "Auto";
            mskDatePo.Clear();
            txtOwnPoName.Clear();
            cboExpenditure.Text = "";
            txtPoObject.Clear();
            txtMoneyPo.Clear();
            DeptID = "";
            OwnPo = "";
            cboTypeAdd.Text = "";           
            cboTypeAdd2.Text = "";
            mskDateGo.Clear();
            mskDateBook.Clear();
            mskDateBack.Clear();
            mskTimeGo.Text = "";
            mskTimeBack.Text = "";
            txtTotalDate.Text = "";
            txtTotalTime.Text = "";
            txtEvidence.Text = "";
            txtAllovance.Text = "";
            txtMoneyAllowance.Text = "0";
            txtRent_lodging.Text = "";
            txtMoneyRent.Text = "0";
            txtMoneyVehicle.Text = "0";
            txtOrtherMoney.Text = "0";
            txtDetailOther.Text = "";
            txtDepartment.Text = "";
            txtPosition.Text = "";
            txt_book_id.Text = "";
            txtWithPerson.Text = "";
            txtNameCurrent.Text = "";
            chkCurrent.Checked = false;
            // Only search_po turns Edit and Delete back on after this.
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            btnSave.Enabled = true;
            radGroup.Checked = false;
            radOwn.Checked = false;
        }
        #endregion

        #region dgMain_CellClick
        /// <summary>
        /// Loads the clicked claim by the id in column 0, or resets the entry fields when that id
        /// is empty. A click with no current row throws inside the try and shows a warning.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {               
                string PoID = dgMain.CurrentRow.Cells[0].Value.ToString();
                if (PoID != "")
                {
                    search_po(PoID);
                }
                else
                {
                    ClearText2();
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        #endregion

        #region SearchPo
        /// <summary>
        /// Starts from a blank form. When SelectPoJourney finds the claim for ProjectID and the
        /// given id, every stored field is copied back into the controls and the form switches to
        /// edit mode. When nothing is found, PoIdDept is empty and the form stays blank with Save
        /// enabled.
        /// </summary>
        private void search_po(string PoIdDept)
        {
            ClearText2();

            SelectPoJourney sPo = new SelectPoJourney(ProjectID, PoIdDept);
            if (sPo.PoIdDept != "")
            {
                mskDatePo.Text = sPo.PoDate;
                OwnPo = sPo.OwnPo;
                txtOwnPoName.Text = sPo.OwnName;
                // Both SelectedValue and Text are set on these drop-down lists, so the stored code
                // is selected and its name shown. The two address types below follow the same
                // pattern.
                cboExpenditure.SelectedValue = sPo.ExpenditureId;
                cboExpenditure.Text = sPo.ExpenditureName;
                txtPoObject.Text = sPo.PoObject;
                txtMoneyPo.Text = sPo.MoneyPo.ToString();
                txtBorrowNo.Text = sPo.No2;
                txtPoIdDept.Text = sPo.PoIdDept;
                // These three values are the baseline btnEdit and btnDel work from: the id to
                // update or delete, plus the old amount and category used to return the claim's
                // own money to the balance.
                PoIdEdit = sPo.PoIdDept;
                moneypo = sPo.MoneyPo.ToString();
                expenditureId = sPo.ExpenditureId;
                txt_book_id.Text = sPo.BookId;
                mskDateBook.Text = sPo.dateBook;
                txtWithPerson.Text = sPo.withJourney;
                cboTypeAdd.SelectedValue = sPo.typeAddGo;
                cboTypeAdd.Text = sPo.typeAddName;
                mskDateGo.Text = sPo.dateGo;
                mskTimeGo.Text = sPo.timeGo;
                cboTypeAdd2.SelectedValue = sPo.typeAddBack;
                cboTypeAdd2.Text = sPo.typeAddNameBack;
                mskDateBack.Text = sPo.dateBack;
                mskTimeBack.Text = sPo.timeBack;
                txtTotalDate.Text = sPo.totalDate;
                txtTotalTime.Text = sPo.totalTime;
                // type_paid "1" selects the personal option and "2" the group option; btnSave and
                // btnEdit write the same values.
                if (sPo.typePaid == "1")
                {
                    radOwn.Checked = true;
                }
                if (sPo.typePaid == "2")
                {
                    radGroup.Checked = true;
                }
                txtEvidence.Text = sPo.Evidence;
                txtAllovance.Text = sPo.detailAllovance;
                txtMoneyAllowance.Text = sPo.totalMoneyAllov;
                txtRent_lodging.Text = sPo.detailRent;
                txtMoneyRent.Text = sPo.totalMoneyRent;
                txtMoneyVehicle.Text = sPo.totalMoneyVehicle;
                txtOrtherMoney.Text = sPo.totalMoneyOther;
                txtDetailOther.Text = sPo.Detailother;
                txtPosition.Text = sPo.Position;
                txtDepartment.Text = sPo.Department;
                txtNameCurrent.Text = sPo.Namecurrent;
                // A stored cash-return name ticks the box and an empty one leaves it unticked,
                // matching Save, which writes tb_po_current only when the box is ticked.
                if (sPo.Namecurrent != "")
                {
                    chkCurrent.Checked = true;
                }
                else
                {
                    chkCurrent.Checked = false;
                }
                btnEdit.Enabled = true;
                btnDel.Enabled = true;
                btnSave.Enabled = false;
               
            }
            
        }
        #endregion

        #region btnSave_Click
        /// <summary>
        /// Validates and saves a new claim. The checks run in this order: required header and
        /// person fields; travel types, dates and times; total days and total amount; requested
        /// amount equal to lblTotal; a cash-return name when ticked; one payment option chosen; no
        /// existing claim with the id shown; and the amount within DomoneyResult1's balance. The id
        /// is generated and rows are written only after the user confirms.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty date mask reads "  /  /", which is what the date check compares against.
            if (ProjectID == "" || mskDatePo.Text == "  /  /" || OwnPo == "" || txtPoObject.Text == "" || txtMoneyPo.Text == ""||txtPosition.Text == ""||txtDepartment.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ",MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (cboTypeAdd.Text == "" ||cboTypeAdd2.Text == "" || mskDateGo.Text.Replace("/","").Trim() == ""  || mskTimeGo.Text.Replace(":","").Trim() == "" || mskDateBack.Text.Replace("/","").Trim() == ""  || mskTimeBack.Text.Replace(":","").Trim() == "")
            {
                // Reached when a travel type is not selected, or when a date or time mask is empty
                // once its slashes, colon and spaces are removed.
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtTotalDate.Text == "" || lblTotal.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (Convert.ToDouble(txtMoneyPo.Text) != Convert.ToDouble(lblTotal.Text))
            {
                // Reached when the requested amount differs from the sum of the four expense
                // boxes. lblTotal text such as "2,350.00" is parsed back to a number for this
                // comparison.
                MessageBox.Show("กรุณาตรวจสอบยอดเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (chkCurrent.Checked)
                {
                    if (txtNameCurrent.Text == "")
                    {
                        MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // radOwn and radGroup share the g2 container, so at most one of them can be
                // checked. This check makes sure one is, which the INSERT below relies on for its
                // type_paid literal.
                if (!radOwn.Checked && !radGroup.Checked)
                {
                    MessageBox.Show("กรุณาระบุข้อมูลขอเบิกค่าใช้จ่ายสำหรับ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
               
                else
                {
                    //Check New Case
                    sb.Remove(0, sb.Length);
                    // Counts existing claims whose id equals the text in txtPoIdDept for this
                    // project; a count of 1 or more stops the save.
                    sb.Append("SELECT COUNT(po_id_dept) FROM po_main  WHERE po_id_dept = '" + txtPoIdDept.Text + "'");
                    sb.Append(" AND project_id = '" + ProjectID + "'");
                    object objCount = mData.ExcuteByScalar(sb.ToString());
                    int a = Convert.ToInt32(objCount);
                    if (a >= 1)
                    {
                        MessageBox.Show("รหัสชุดเบิกนี้ถูกบันทึกแล้ว ไม่สามารถบันทึกซ้ำได้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    //Check ยอดเงินใช้จ่าย
                    else
                    {                      
                        // The balance is rounded to two decimals before the comparison, so
                        // leftover fractions from the double arithmetic on the SUMs do not reject
                        // an amount equal to the balance.
                        double moneyResult = DomoneyResult1();
                        if (Convert.ToDouble(txtMoneyPo.Text) > Math.Round(moneyResult, 2))
                        {
                            QueryExpen qe = new QueryExpen();
                            DataTable dt_citizen = new DataTable();
                            dt_citizen = qe.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                            // The wording depends on which cap applied: with a personal allotment
                            // the limit may be the allotment rather than the category balance.
                            if (dt_citizen.Rows.Count > 0)
                            {
                                MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้ ยอดคงเหลือคือ " + moneyResult + " บาท", "คำแนะนำ", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน  ยอดคงเหลือคือ " + moneyResult + " บาท", "คำแนะนำ", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            double moneyPoTotal = Convert.ToDouble(lblTotal.Text);
                            if (Convert.ToDouble(txtMoneyPo.Text) < moneyPoTotal)
                            {
                                MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                // Nothing is written unless the user answers Yes.
                                if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน",
                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {                                    
                                    CurrentDate cDate = new CurrentDate();
                                    // The number and the id are computed before the transaction
                                    // starts. The id is the number, then "/25", then the first two
                                    // characters of ProjectID; number 8 on a project starting "58"
                                    // gives "8/2558".
                                    int countDept = AutoPoIdDept(ProjectID);
                                    string ponewId = countDept.ToString() + "/25" + ProjectID.Substring(0, 2);
                                    // All following commands join this transaction, so the claim,
                                    // its travel detail, the id counter and the optional
                                    // cash-return row are committed or rolled back together.
                                    tr = conn.dbcon.BeginTransaction();
                                    try
                                    {
                                        int qPo;
                                        int qJourney = 0;
                                        int qAutoPo = 0;
                                        sb.Remove(0, sb.Length);
                                        sb.Append("INSERT INTO po_main(project_id, budget_id, po_id_dept, ref_budget" +
                                            ", po_object, po_date, dept_id, type_po_id,book_id, expenditure_id" +
                                            ", status_paid_id, status_work_id, own_po, money_po, last_date" +
                                            ", last_time, user_update,no2, project_activities_id)" +
                                            " VALUES(@project_id, @budget_id, @po_id_dept" +
                                            ", @ref_budget, @po_object, @po_date");
                                        // type_po_id is fixed at '03' and both status columns at
                                        // '0' for a new claim. btnDel deletes only claims whose
                                        // type is '03'.
                                        sb.Append(", @dept_id, '03', @book_id, @expenditure_id, '0', '0'" +
                                            ", @own_po");
                                        sb.Append(", @money_po");
                                        sb.Append(", @last_date, @last_time, @user_update");
                                        sb.Append(", @no2, @project_activities_id)");
                                        SqlCommand cmdPo = new SqlCommand();
                                        cmdPo.CommandText = sb.ToString();
                                        cmdPo.CommandType = CommandType.Text;
                                        cmdPo.Connection = conn.dbcon;
                                        cmdPo.Transaction = tr;
                                        AddText(cmdPo, "@project_id", ProjectID);
                                        // budget_id takes the first 13 characters of ProjectID and
                                        // ref_budget takes character 3, so ProjectID must be at
                                        // least 13 characters long.
                                        AddText(cmdPo, "@budget_id", ProjectID.Substring(0, 13));
                                        AddText(cmdPo, "@po_id_dept", ponewId);
                                        AddText(cmdPo, "@ref_budget", ProjectID.Substring(2, 1));
                                        AddText(cmdPo, "@po_object", txtPoObject.Text);
                                        AddText(cmdPo, "@po_date", mskDatePo.Text);
                                        AddText(cmdPo, "@dept_id", depart_id);
                                        AddText(cmdPo, "@book_id", txt_book_id.Text);
                                        AddText(cmdPo, "@expenditure_id", cboExpenditure.SelectedValue.ToString());
                                        AddText(cmdPo, "@own_po", OwnPo);
                                        AddText(cmdPo, "@money_po", txtMoneyPo.Text);
                                        AddText(cmdPo, "@last_date", cDate.ShortDate);
                                        AddText(cmdPo, "@last_time", cDate.ShortTime);
                                        AddText(cmdPo, "@user_update", user_login);
                                        AddText(cmdPo, "@no2", txtBorrowNo.Text);
                                        // The activity id comes from the txtActivities box, which
                                        // ShowDataProject_act filled from the loaded activity.
                                        AddText(cmdPo, "@project_activities_id", txtActivities.Text);
                                        // For an INSERT this returns the number of rows written;
                                        // the commit check below needs it to be above zero.
                                        qPo = cmdPo.ExecuteNonQuery();
                                        sb.Remove(0, sb.Length);
                                        sb.Append("INSERT INTO tb_detail_journey(po_id_dept, ref_project_id, ref_budget_id, type_po_id, date_book"+
                                            ", with_journey,type_add_go,date_go,time_go,type_add_back,date_back,time_back,total_date,total_time,type_paid,detail_allovance"+
                                            ", total_money_allovance,detail_rent,total_money_rent,total_money_vehicle,total_money_other,evidence" +
                                            ", last_date, user_update,detail_other,position,department,last_time, project_activities_id)" +
                                            " VALUES(@po_id_dept, @ref_project_id, @ref_budget_id" +
                                            ", '03', @date_book, @with_journey, @type_add_go" +
                                            ", @date_go, @time_go, @type_add_back" +
                                            ", @date_back, @time_back, @total_date"
                                            + ", @total_time");
                                        // Exactly one of these literals is appended, which puts
                                        // type_paid between total_time and detail_allovance to
                                        // match the column list.
                                        if (radOwn.Checked)
                                        {
                                            sb.Append(", '1' ");
                                        }
                                        if (radGroup.Checked)
                                        {
                                            sb.Append(",'2' ");
                                        }
                                        sb.Append(", @detail_allovance, @total_money_allovance, @detail_rent" +
                                            ", @total_money_rent, @total_money_vehicle");
                                        sb.Append(", @total_money_other, @evidence");
                                        sb.Append(", @last_date, @user_update, @detail_other"
                                            + ", @position, @department, @last_time, @project_activities_id)");
                                        SqlCommand cmdJourney = new SqlCommand();
                                        cmdJourney.CommandText = sb.ToString();
                                        cmdJourney.CommandType = CommandType.Text;
                                        cmdJourney.Connection = conn.dbcon;
                                        cmdJourney.Transaction = tr;
                                        AddText(cmdJourney, "@po_id_dept", ponewId);
                                        AddText(cmdJourney, "@ref_project_id", ProjectID);
                                        AddText(cmdJourney, "@ref_budget_id", ProjectID.Substring(2, 1));
                                        AddText(cmdJourney, "@date_book", mskDateBook.Text);
                                        AddText(cmdJourney, "@with_journey", txtWithPerson.Text);
                                        AddText(cmdJourney, "@type_add_go", cboTypeAdd.SelectedValue.ToString());
                                        AddText(cmdJourney, "@date_go", mskDateGo.Text);
                                        AddText(cmdJourney, "@time_go", mskTimeGo.Text);
                                        AddText(cmdJourney, "@type_add_back", cboTypeAdd2.SelectedValue.ToString());
                                        AddText(cmdJourney, "@date_back", mskDateBack.Text);
                                        AddText(cmdJourney, "@time_back", mskTimeBack.Text);
                                        AddText(cmdJourney, "@total_date", txtTotalDate.Text);
                                        AddText(cmdJourney, "@total_time", txtTotalTime.Text);
                                        AddText(cmdJourney, "@detail_allovance", txtAllovance.Text);
                                        AddText(cmdJourney, "@total_money_allovance", txtMoneyAllowance.Text);
                                        AddText(cmdJourney, "@detail_rent", txtRent_lodging.Text);
                                        AddText(cmdJourney, "@total_money_rent", txtMoneyRent.Text);
                                        AddText(cmdJourney, "@total_money_vehicle", txtMoneyVehicle.Text);
                                        AddText(cmdJourney, "@total_money_other", txtOrtherMoney.Text);
                                        AddText(cmdJourney, "@evidence", txtEvidence.Text);
                                        AddText(cmdJourney, "@last_date", cDate.ShortDate);
                                        AddText(cmdJourney, "@user_update", user_login);
                                        AddText(cmdJourney, "@detail_other", txtDetailOther.Text);
                                        AddText(cmdJourney, "@position", txtPosition.Text);
                                        AddText(cmdJourney, "@department", txtDepartment.Text);
                                        AddText(cmdJourney, "@last_time", cDate.ShortTime);
                                        AddText(cmdJourney, "@project_activities_id", txtActivities.Text);
                                        qJourney = cmdJourney.ExecuteNonQuery();
                                        sb.Remove(0, sb.Length);
                                        // A result of 1 means AutoPoIdDept found no counter row
                                        // for this activity and year, so a row is inserted.
                                        // Otherwise the existing row is updated to the new number
                                        // and display id.
                                        if (countDept == 1)
                                        {
                                            sb.Append("INSERT INTO tb_po_id_dept(ref_activity_id, ref_yr, value1, value_display)");                                        
                                            sb.Append(" VALUES(@ref_activity_id, @ref_yr");
                                            sb.Append(", @value1, @value_display)");
                                        }
                                        else
                                        {
                                            sb.Append("UPDATE tb_po_id_dept SET value1 = @value1");
                                            sb.Append(", value_display = @value_display");
                                            sb.Append(" WHERE ref_activity_id = @ref_activity_id");
                                            sb.Append(" AND ref_yr = @ref_yr");
                                        }
                                        SqlCommand cmdAutoPo = new SqlCommand();
                                        cmdAutoPo.CommandText = sb.ToString();
                                        cmdAutoPo.CommandType = CommandType.Text;
                                        cmdAutoPo.Connection = conn.dbcon;
                                        cmdAutoPo.Transaction = tr;
                                        AddText(cmdAutoPo, "@ref_activity_id", ProjectID.Substring(8, 5));
                                        AddText(cmdAutoPo, "@ref_yr", ProjectID.Substring(0, 2));
                                        AddText(cmdAutoPo, "@value1", countDept.ToString());
                                        AddText(cmdAutoPo, "@value_display", ponewId);
                                        qAutoPo = cmdAutoPo.ExecuteNonQuery();
                                        if (chkCurrent.Checked)//เงินสดคงเหลือ
                                        {
                                            sb.Remove(0, sb.Length);
                                            sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                            sb.Append(", last_date, last_time, user_update, project_activities_id)" +
                                                " VALUES(@ref_po_id_dept, @ref_project_id, @ref_budget_id");
                                            sb.Append(", @name_current, @last_date" +
                                                ", @last_time, @user_update, @project_activities_id)");
                                            SqlCommand cmdCurrrent = new SqlCommand();
                                            cmdCurrrent.CommandText = sb.ToString();
                                            cmdCurrrent.CommandType = CommandType.Text;
                                            cmdCurrrent.Connection = conn.dbcon;
                                            cmdCurrrent.Transaction = tr;
                                            // The cash-return row references the new claim id and
                                            // the activity, so it is written inside the same
                                            // transaction as the claim.
                                            AddText(cmdCurrrent, "@ref_po_id_dept", ponewId);
                                            AddText(cmdCurrrent, "@ref_project_id", ProjectID);
                                            AddText(cmdCurrrent, "@ref_budget_id", ProjectID.Substring(2, 1));
                                            AddText(cmdCurrrent, "@name_current", txtNameCurrent.Text);
                                            AddText(cmdCurrrent, "@last_date", cDate.ShortDate);
                                            AddText(cmdCurrrent, "@last_time", cDate.ShortTime);
                                            AddText(cmdCurrrent, "@user_update", user_login);
                                            AddText(cmdCurrrent, "@project_activities_id", txtActivities.Text);
                                            int qCurrent = cmdCurrrent.ExecuteNonQuery();
                                        }
                                        // Commits when the claim insert reported at least one row;
                                        // the other two counts only need to be non-negative.
                                        if (qPo > 0 && qJourney >= 0 && qAutoPo >= 0)
                                        {
                                            tr.Commit();
                                            txtPoIdDept.Text = ponewId;
                                            sb.Remove(0, sb.Length);
                                            sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
                                            sb.Append("รหัสชุดเบิกที่ได้คือ " + ponewId);
                                            MessageBox.Show(sb.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            // After the commit the form is reset, and the project,
                                            // activity and claim list are reloaded so the money
                                            // boxes include the new claim. Reloading the activity
                                            // clears the entry fields again.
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
                                        // A transaction that has already been committed or rolled
                                        // back has no Connection, so this check avoids calling
                                        // Rollback on a finished transaction.
                                        if (tr.Connection != null) tr.Rollback();
                                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region btnOwnPo_Click
        /// <summary>
        /// Opens the person picker; the chosen person arrives through getOwnPo.
        /// </summary>
        private void btnOwnPo_Click(object sender, EventArgs e)
        {
            ShowBoxData("Person", "OwnPo");
        }
        #endregion
        #region ShowBoxData
        /// <summary>
        /// Opens BoxData1 for the given kind of data. For "OwnPo" it subscribes getOwnPo to
        /// DataUpdate before the modal ShowDialog, so the result is already in the form when the
        /// dialog closes. Focus then moves to the position box, the next field to fill.
        /// </summary>
        private void ShowBoxData(string ID, string ID2)
        {
            BoxData1 frm = new BoxData1(ID);

            switch (ID2)
            {
                case "OwnPo":
                    frm.DataUpdate += new BoxData1.DataLoad(getOwnPo);
                    break;              
                
            }
            frm.ShowDialog();
            txtPosition.Focus();
        }
        #endregion

        #region getOwnPo
        /// <summary>
        /// Shows the chosen name and keeps its key as OwnPo, which Save and Edit write to own_po.
        /// </summary>
        private void getOwnPo(object sender, Data_arg e)
        {
            txtOwnPoName.Text = e.Name;
            OwnPo = e.ID1;
           
        }
        #endregion

        #region btnCancle_Click
        /// <summary>
        /// Abandons the current entry: blanks the fields, restores today's dates and removes the
        /// grid selection so the same row can be clicked again.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearText2();
            dNow(); 
            dgMain.ClearSelection(); 
        }
        #endregion

        #region btnEdit_Click
        /// <summary>
        /// Validates and saves changes to the claim that search_po loaded. It checks fewer fields
        /// than btnSave; position, department, total days and the payment option are not required.
        /// It allows the amount up to the balance plus the claim's own old amount when the category
        /// pool is unchanged, refuses claims in certain review states, and rewrites the claim rows
        /// in one transaction.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ProjectID == "" || mskDatePo.Text == "  /  /" || OwnPo == "" || txtPoObject.Text == "" || txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (cboTypeAdd.Text == "" || cboTypeAdd2.Text == ""
                || mskDateGo.Text.Replace("/","").Trim() == "" || mskTimeGo.Text.Replace(":","").Trim() == ""
                || mskDateBack.Text.Replace("/","").Trim() == "" || mskTimeBack.Text.Replace(":","").Trim() == ""
                )
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (Convert.ToDouble(txtMoneyPo.Text) != Convert.ToDouble(lblTotal.Text))
            {
                MessageBox.Show("กรุณาตรวจสอบยอดเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (chkCurrent.Checked)
                {
                    if (txtNameCurrent.Text == "")
                    {
                        MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // DomoneyResult1 already subtracts this claim's stored amount, so when the old and
                // new categories fall in the same pool the old amount is added back. A pool
                // balance of 500 with an old amount of 2,000 allows up to 2,500. Moving to another
                // pool leaves only that pool's balance.
                double results = 0;
                double moneyResult = DomoneyResult1();
                if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() != "491" && expenditureId.StartsWith("4") && expenditureId != "491")
                {
                    results = moneyResult + Convert.ToDouble(moneypo);
                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() != "590" && expenditureId.StartsWith("5") && expenditureId != "590")
                {
                    results = moneyResult + Convert.ToDouble(moneypo);
                }
                else
                {
                    if (cboExpenditure.SelectedValue.ToString() == expenditureId)
                    {
                        results = moneyResult + Convert.ToDouble(moneypo);
                    }
                    else if (cboExpenditure.SelectedValue.ToString() != expenditureId)
                    {
                        results = moneyResult;
                    }
                    else
                    {
                        results = moneyResult;
                    }
                }
                if (Convert.ToDouble(txtMoneyPo.Text) > results)
                {
                  
                    QueryExpen qe = new QueryExpen();
                    DataTable dt_citizen = new DataTable();
                    dt_citizen = qe.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                    if (dt_citizen.Rows.Count > 0)
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้", "คำแนะนำ",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน " + results + " บาท", "คำแนะนำ",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else{
                    //Check สถานะชุดเบิกก่อนแก้ไข
                    sb.Remove(0, sb.Length);
                    // Reads the claim's current status; the values 4, 7, 8 and 9 block editing.
                    sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = '" + PoIdEdit + "'");
                    sb.Append(" AND project_id = '"+ProjectID+"'");
                    DataTable dtS = new DataTable();
                    dtS = mData.SelectByDataTable(sb.ToString());
                    if (dtS.Rows.Count > 0)
                    {
                        string statusWorkId;
                        statusWorkId = dtS.Rows[0]["status_work_id"].ToString();
                        if (statusWorkId == "4" || statusWorkId == "7" || statusWorkId == "8" || statusWorkId == "9")
                        {
                            MessageBox.Show("ไม่สามารถแก้ไขชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของงานคลัง", "คำแนะนำ",
                                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }       
                    }                   

                    if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        CurrentDate cDate = new CurrentDate();                       
                        // The changes run in one transaction: claim header, travel detail, the
                        // matching po_cutter_faculty row, and the cash-return row. That row is
                        // deleted and then re-inserted only if the box is still ticked.
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append("UPDATE po_main SET");
                            sb.Append(" po_object = @po_object" +
                                ", expenditure_id = @expenditure_id");
                            sb.Append(", money_po = @money_po" + ",book_id = @book_id");
                            sb.Append(", own_po = @own_po" +
                                ", po_date = @po_date");
                            sb.Append(", last_date = @last_date" +
                                ", last_time = @last_time");
                            sb.Append(", user_update = @user_update");
                            sb.Append(", no2 = @no2");
                            sb.Append(" WHERE po_id_dept = @po_id_dept");
                            sb.Append(" AND project_id = @project_id");
                            sb.Append(" AND project_activities_id = @project_activities_id");

                            SqlCommand cmdPo = new SqlCommand();
                            cmdPo.CommandText = sb.ToString();
                            cmdPo.CommandType = CommandType.Text;
                            cmdPo.Connection = conn.dbcon;
                            cmdPo.Transaction = tr;
                            AddText(cmdPo, "@po_object", txtPoObject.Text);
                            // The category may change during an edit; the balance check above has
                            // already allowed for that.
                            AddText(cmdPo, "@expenditure_id", cboExpenditure.SelectedValue.ToString());
                            AddText(cmdPo, "@money_po", txtMoneyPo.Text);
                            AddText(cmdPo, "@book_id", txt_book_id.Text);
                            AddText(cmdPo, "@own_po", OwnPo);
                            AddText(cmdPo, "@po_date", mskDatePo.Text);
                            AddText(cmdPo, "@last_date", cDate.ShortDate);
                            AddText(cmdPo, "@last_time", cDate.ShortTime);
                            AddText(cmdPo, "@user_update", user_login);
                            AddText(cmdPo, "@no2", txtBorrowNo.Text);
                            AddText(cmdPo, "@po_id_dept", PoIdEdit);
                            AddText(cmdPo, "@project_id", ProjectID);
                            AddText(cmdPo, "@project_activities_id", Project_actID);
                            int qPo = cmdPo.ExecuteNonQuery();
                            sb.Remove(0, sb.Length);
                            sb.Append("UPDATE tb_detail_journey SET");
                            sb.Append(" date_book = @date_book, with_journey = @with_journey, type_add_go = @type_add_go");
                            sb.Append(", date_go = @date_go, time_go = @time_go, type_add_back = @type_add_back");
                            sb.Append(", date_back = @date_back, time_back = @time_back, total_date = @total_date");
                            sb.Append(", total_time = @total_time, detail_allovance = @detail_allovance, total_money_allovance = @total_money_allovance");
                            sb.Append(", detail_rent = @detail_rent, total_money_rent = @total_money_rent, total_money_vehicle = @total_money_vehicle");
                            sb.Append(", total_money_other = @total_money_other, evidence = @evidence, last_date = @last_date");
                            sb.Append(", user_update = @user_update" + ", detail_other = @detail_other");
                            sb.Append(", position = @position" + ", department = @department, last_time = @last_time");
                            // When neither option is checked, no type_paid assignment is added and
                            // the stored value stays as it was.
                            if (radOwn.Checked)
                            {
                                sb.Append(", type_paid = '1' ");
                            }
                            if (radGroup.Checked)
                            {
                                sb.Append(",type_paid = '2' ");
                            }
                            sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @ref_project_id AND ref_budget_id = @ref_budget_id" + " AND project_activities_id = @project_activities_id");

                            SqlCommand cmdJourney = new SqlCommand();
                            cmdJourney.CommandText = sb.ToString();
                            cmdJourney.CommandType = CommandType.Text;
                            cmdJourney.Connection = conn.dbcon;
                            cmdJourney.Transaction = tr;
                            AddText(cmdJourney, "@date_book", mskDateBook.Text);
                            AddText(cmdJourney, "@with_journey", txtWithPerson.Text);
                            AddText(cmdJourney, "@type_add_go", cboTypeAdd.SelectedValue.ToString());
                            AddText(cmdJourney, "@date_go", mskDateGo.Text);
                            AddText(cmdJourney, "@time_go", mskTimeGo.Text);
                            AddText(cmdJourney, "@type_add_back", cboTypeAdd2.SelectedValue.ToString());
                            AddText(cmdJourney, "@date_back", mskDateBack.Text);
                            AddText(cmdJourney, "@time_back", mskTimeBack.Text);
                            AddText(cmdJourney, "@total_date", txtTotalDate.Text);
                            AddText(cmdJourney, "@total_time", txtTotalTime.Text);
                            AddText(cmdJourney, "@detail_allovance", txtAllovance.Text);
                            AddText(cmdJourney, "@total_money_allovance", txtMoneyAllowance.Text);
                            AddText(cmdJourney, "@detail_rent", txtRent_lodging.Text);
                            AddText(cmdJourney, "@total_money_rent", txtMoneyRent.Text);
                            AddText(cmdJourney, "@total_money_vehicle", txtMoneyVehicle.Text);
                            AddText(cmdJourney, "@total_money_other", txtOrtherMoney.Text);
                            AddText(cmdJourney, "@evidence", txtEvidence.Text);
                            AddText(cmdJourney, "@last_date", cDate.ShortDate);
                            AddText(cmdJourney, "@user_update", user_login);
                            AddText(cmdJourney, "@detail_other", txtDetailOther.Text);
                            AddText(cmdJourney, "@position", txtPosition.Text);
                            AddText(cmdJourney, "@department", txtDepartment.Text);
                            AddText(cmdJourney, "@last_time", cDate.ShortTime);
                            AddText(cmdJourney, "@po_id_dept", PoIdEdit);
                            AddText(cmdJourney, "@ref_project_id", ProjectID);
                            AddText(cmdJourney, "@ref_budget_id", ProjectID.Substring(2, 1));
                            AddText(cmdJourney, "@project_activities_id", Project_actID);
                            int qJourney = cmdJourney.ExecuteNonQuery();
                            sb.Remove(0, sb.Length);
                            // Keeps the category and amount of the related po_cutter_faculty row
                            // in step with the edited claim; the update is also accepted when it
                            // matches no row.
                            sb.Append(" UPDATE po_cutter_faculty SET expenditure_id = @expenditure_id");
                            sb.Append(", money = @money");
                            sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @ref_project_id" + " AND project_activities_id = @project_activities_id");
                            SqlCommand cmdCutter = new SqlCommand();
                            cmdCutter.CommandText = sb.ToString();
                            cmdCutter.CommandType = CommandType.Text;
                            cmdCutter.Connection = conn.dbcon;
                            cmdCutter.Transaction = tr;
                            AddText(cmdCutter, "@expenditure_id", cboExpenditure.SelectedValue.ToString());
                            AddText(cmdCutter, "@money", txtMoneyPo.Text);
                            AddText(cmdCutter, "@po_id_dept", PoIdEdit);
                            AddText(cmdCutter, "@ref_project_id", ProjectID);
                            AddText(cmdCutter, "@project_activities_id", Project_actID);
                            int qCutter = cmdCutter.ExecuteNonQuery();
                            sb.Remove(0, sb.Length);
                            // Deleting the old cash-return row first means unticking the box
                            // removes it, while ticking it replaces the name.
                            sb.Append("DELETE FROM tb_po_current WHERE ref_po_id_dept = @ref_po_id_dept");
                            sb.Append(" AND ref_project_id = @ref_project_id" + " AND project_activities_id = @project_activities_id");
                            SqlCommand cmdDelCurrent = new SqlCommand();
                            cmdDelCurrent.CommandText = sb.ToString();
                            cmdDelCurrent.CommandType = CommandType.Text;
                            cmdDelCurrent.Connection = conn.dbcon;
                            cmdDelCurrent.Transaction = tr;
                            AddText(cmdDelCurrent, "@ref_po_id_dept", PoIdEdit);
                            AddText(cmdDelCurrent, "@ref_project_id", ProjectID);
                            AddText(cmdDelCurrent, "@project_activities_id", Project_actID);
                            int qDelCurrent = cmdDelCurrent.ExecuteNonQuery();
                            
                            if (chkCurrent.Checked)//เงินสดคงเหลือ
                            {
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                sb.Append(", last_date, last_time, user_update,project_activities_id)" +
                                    " VALUES(@ref_po_id_dept, @ref_project_id, @ref_budget_id");
                                sb.Append(", @name_current, @last_date" +
                                    ", @last_time, @user_update" + ", @project_activities_id)");
                                SqlCommand cmdCurrrent = new SqlCommand();
                                cmdCurrrent.CommandText = sb.ToString();
                                cmdCurrrent.CommandType = CommandType.Text;
                                cmdCurrrent.Connection = conn.dbcon;
                                cmdCurrrent.Transaction = tr;
                                AddText(cmdCurrrent, "@ref_po_id_dept", PoIdEdit);
                                AddText(cmdCurrrent, "@ref_project_id", ProjectID);
                                AddText(cmdCurrrent, "@ref_budget_id", ProjectID.Substring(2, 1));
                                AddText(cmdCurrrent, "@name_current", txtNameCurrent.Text);
                                AddText(cmdCurrrent, "@last_date", cDate.ShortDate);
                                AddText(cmdCurrrent, "@last_time", cDate.ShortTime);
                                AddText(cmdCurrrent, "@user_update", user_login);
                                AddText(cmdCurrrent, "@project_activities_id", txtActivities.Text);
                                int qCurrent = cmdCurrrent.ExecuteNonQuery();
                            }
                            // Counts of zero are accepted, so an update that matched no row still
                            // commits.
                            if (qPo >= 0 && qJourney >= 0 && qCutter >= 0)
                            {
                                tr.Commit();
                                // ClearText2 runs before the message and the reload; ShowPoData
                                // then refreshes the claim list.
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
        #endregion

        #region btnDel_Click
        /// <summary>
        /// Deletes the claim loaded by search_po, after checking that it is not in status 4 to 9
        /// and that its type is '03', the type btnSave writes.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (PoIdEdit == "")
            {
                MessageBox.Show("ไม่พบข้อมูลที่จะลบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Status and type are read from the database at the moment of deletion, not taken
                // from the form.
                SelectPoById sPoID = new SelectPoById(ProjectID, PoIdEdit);
                string PoStatus = sPoID.StatusWorkId;
                string typePoId = sPoID.TypePoId;
                if (PoStatus == "4" || PoStatus == "5" || PoStatus == "6" || PoStatus == "7" || PoStatus == "8" || PoStatus == "9")
                {
                    MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน", "คำแนะนำ",
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (typePoId != "03")
                {
                    MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากชุดเบิกไม่ใช่ประเภทชุดเบิกเดินทางไปราชการ", "คำแนะนำ",
                                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (MessageBox.Show("ต้องการลบชุดเบิกที่ " + PoIdEdit + " ใช่หรือไม่", "คำยืนยัน",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        try
                        {
                            // The deletes run one at a time through mData, outside any
                            // transaction, in this order: claim header, jorney_crown,
                            // po_cutter_faculty, tb_discount, travel detail, tb_date_work. An
                            // exception stops the sequence at that point and shows an error.
                            string sqlpo = "DELETE FROM po_main WHERE po_id_dept = '" + PoIdEdit + "'" +
                             " AND project_id = '" + ProjectID + "'";
                            int qsqlpo = mData.ExcuteData(sqlpo);
                            string sqlCP3 = "DELETE FROM jorney_crown WHERE po_id_dept ='" + PoIdEdit + "'"
                                + " AND ref_project_id='" + ProjectID + "'";
                            int qsqlCP3 = mData.ExcuteData(sqlCP3);
                            string sqlCut = "DELETE FROM po_cutter_faculty WHERE po_id_dept = '" + PoIdEdit + "'" +
                              " AND ref_project_id = '" + ProjectID + "'";
                            int qsqlCut = mData.ExcuteData(sqlCut);
                            string sqlDis = "DELETE FROM tb_discount WHERE ref_po_id_dept = '" + PoIdEdit + "'" +
                                   " AND ref_project_id = '" + ProjectID + "'";
                            int qsqlDis = mData.ExcuteData(sqlDis);
                            string sqlJourney = "DELETE FROM tb_detail_journey WHERE po_id_dept = '" + PoIdEdit + "'" +
                                    " AND ref_project_id = '" + ProjectID + "'";
                            int qJourney = mData.ExcuteData(sqlJourney);
                            string sqlAllo = "DELETE FROM tb_date_work WHERE po_id_dept = '" + PoIdEdit + "'" +
                              " AND ref_project_id = '" + ProjectID + "'";
                            int qsqlAllo = mData.ExcuteData(sqlAllo);
                            sb.Remove(0, sb.Length);
                            // Records in transaction_po which claim was deleted and by whom, using
                            // the citizen id and the cDate field set by the last dNow or activity
                            // load.
                            sb.Append("INSERT INTO transaction_po(project_id, po_id_dept, last_date, last_time, user_update)");
                            sb.Append(" VALUES('" + ProjectID + "', '" + PoIdEdit + "', '" + cDate.ShortDate + "'");
                            sb.Append(", '" + cDate.ShortTime + "', '" + id_login + "')");
                            mData.ExcuteData(sb.ToString());
                            MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Reloading the project resets the entry fields and disables Edit and
                            // Delete.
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
        #endregion

        #region SumMoney
        /// <summary>
        /// Adds the four expense boxes into lblTotal, treating an empty box as 0; 1,200 + 800 + 350
        /// + 0 shows "2,350.00". Save and Edit require txtMoneyPo to equal this total. If parsing
        /// fails, a warning is shown and lblTotal keeps its old text.
        /// </summary>
        private void SumMoney()
        {
            try
            {
                double vAll = 0;
                double vRe = 0;
                double vVe = 0;
                double vOt = 0;
                if (txtMoneyAllowance.Text != "")
                {
                    vAll = Convert.ToDouble(txtMoneyAllowance.Text);
                }
                if (txtMoneyRent.Text != "")
                {
                    vRe = Convert.ToDouble(txtMoneyRent.Text);
                }
                if (txtMoneyVehicle.Text != "")
                {
                    vVe = Convert.ToDouble(txtMoneyVehicle.Text);
                }
                if (txtOrtherMoney.Text != "")
                {
                    vOt = Convert.ToDouble(txtOrtherMoney.Text);
                }
                double vTotal = vAll + vRe + vVe + vOt;
                lblTotal.Text = vTotal.ToString("#,##0.00");
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region txtMoneyAllowance_TextChanged
        /// <summary>
        /// Keeps the text only if it parses as a number; otherwise the last character is dropped.
        /// That assignment raises TextChanged again, so the handler re-runs on the shorter text:
        /// "12a" becomes "12" and then passes. Several bad trailing characters are removed one per
        /// round, with one message each. SumMoney runs every time.
        /// </summary>
        private void txtMoneyAllowance_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyAllowance.Text != "")
            {
                try
                {
                    double m1 = double.Parse(txtMoneyAllowance.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int max = txtMoneyAllowance.Text.Length;
                    txtMoneyAllowance.Text = txtMoneyAllowance.Text.Substring(0, max - 1);
                }
            }
            SumMoney();
        }
        #endregion

        #region txtMoneyRent_TextChanged
        /// <summary>
        /// Same check-and-trim for the rent amount; every accepted change updates lblTotal.
        /// </summary>
        private void txtMoneyRent_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyRent.Text != "")
            {
                try
                {
                    double m1 = double.Parse(txtMoneyRent.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int max = txtMoneyRent.Text.Length;
                    txtMoneyRent.Text = txtMoneyRent.Text.Substring(0, max - 1);
                }
            }
            SumMoney();
        }
        #endregion

        #region txtMoneyVehicle_TextChanged
        /// <summary>
        /// Same check-and-trim for the vehicle amount, followed by a new total.
        /// </summary>
        private void txtMoneyVehicle_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyVehicle.Text != "")
            {
                try
                {
                    double m1 = double.Parse(txtMoneyVehicle.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int max = txtMoneyVehicle.Text.Length;
                    txtMoneyVehicle.Text = txtMoneyVehicle.Text.Substring(0, max - 1);
                }
            }
            SumMoney();
        }
        #endregion

        #region txtOrtherMoney_TextChanged
        /// <summary>
        /// Same check-and-trim for the other-costs amount, followed by a new total.
        /// </summary>
        private void txtOrtherMoney_TextChanged(object sender, EventArgs e)
        {
            if (txtOrtherMoney.Text != "")
            {
                try
                {
                    double m1 = double.Parse(txtOrtherMoney.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int max = txtOrtherMoney.Text.Length;
                    txtOrtherMoney.Text = txtOrtherMoney.Text.Substring(0, max - 1);
                }
            }
            SumMoney();
        }
        #endregion

        #region txtMoneyPo_TextChanged
        /// <summary>
        /// Same numeric check for the requested amount, but without recalculating lblTotal, because
        /// this amount is compared with the total rather than added into it.
        /// </summary>
        private void txtMoneyPo_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyPo.Text != "")
            {
                try
                {
                    double m1 = double.Parse(txtMoneyPo.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int max = txtMoneyPo.Text.Length;
                    txtMoneyPo.Text = txtMoneyPo.Text.Substring(0, max - 1);
                }
            }
        }
        #endregion

        #region txt_po_id_TextChanged
        /// <summary>
        /// Looks up a claim on every change to the search box, but only once a project is loaded;
        /// emptying the box resets the entry fields. search_po clears the form first, so a partial
        /// id that matches nothing leaves the form blank.
        /// </summary>
        private void txt_po_id_TextChanged(object sender, EventArgs e)
        {
            if (txt_po_id.Text.Length >= 1)
            {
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
        #endregion

        #region btnClosePnExpire_Click
        /// <summary>
        /// Hides the expiry warning only; controls disabled by SetEnabledFalse stay disabled.
        /// </summary>
        private void btnClosePnExpire_Click(object sender, EventArgs e)
        {
            pnExpire.Visible = false;
        }
        #endregion
        #region btnPrint_Click
        /// <summary>
        /// Opens the travel claim report as another MDI child. It passes the first two characters
        /// of ProjectID, characters 9–13 and the loaded claim id; with no project loaded it passes
        /// three empty strings.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            frmReport.frmReportJourneyAffair frm;
            if (ProjectID != "")
            {
                frm = new frmReport.frmReportJourneyAffair(ProjectID.Substring(0, 2), ProjectID.Substring(8, 5), PoIdEdit);
            }
            else
            {
                frm = new frmReport.frmReportJourneyAffair("", "", "");
            }
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }
        #endregion
        #region btnBackPojourney_Click
        /// <summary>
        /// Opens frmBackPojourney as another MDI child with the login, project and activity ids;
        /// the same arguments are passed whether or not a project is loaded.
        /// </summary>
        private void btnBackPojourney_Click(object sender, EventArgs e)
        {
            frmBackPojourney frm;
            if (ProjectID != "")
            {
                frm = new frmBackPojourney(id_login, ProjectID,"", Project_actID);
            }
            else
            {
                frm = new frmBackPojourney(id_login, ProjectID, "", Project_actID);
            }
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }
        #endregion
        #region button1_Click
        /// <summary>
        /// Opens frm_governmentNew for the loaded claim, passing the login, department, claim id,
        /// project, citizen id and activity.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frm_governmentNew frm = new frm_governmentNew(user_login, depart_id, PoIdEdit, ProjectID, id_login, Project_actID);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }
        #endregion

        /// <summary>
        /// Opens the modal borrow-number picker for the current project and activity. getBorrowID
        /// copies the chosen number into the read-only box, which Save and Edit store as no2.
        /// </summary>
        private void btnBorrowID_Click(object sender, EventArgs e)
        {
            BoxData.BoxBorrowID frm1 = new BoxData.BoxBorrowID(ProjectID, Project_actID);
            frm1.DataUpdate += new BoxData.BoxBorrowID.DataLoad(getBorrowID);
            frm1.ShowDialog();
        }

        private void getBorrowID(object sender, BoxData.DataBorrow e)
        {
            txtBorrowNo.Text = e.BorrowNo;
        }

        /// <summary>
        /// Unticking clears the name, so Save and Edit write no cash-return row. Ticking moves
        /// focus to the name box, which must then be filled before saving.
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
        /// <summary>
        /// Loads one activity and everything the form derives from it: project id and name,
        /// activity money, and days left before the spending deadline, locking the form once that
        /// has passed. It also loads the money already paid and on hand, the expenditure categories
        /// the user may claim from, and the claim list.
        /// </summary>
        private void ShowDataProject_act(string project_act_id)
        {
            Project_actID = project_act_id;
            SelectProjectActivities SProject_act = new SelectProjectActivities(Project_actID);
            // This must be the first field set. Its TextChanged handler clears the project header
            // and entry fields and reopens the activity picker; the lines after it put the values
            // back, and the picker is hidden again near the end.
            txtActivities.Text = SProject_act.ProjectActID;
            txtActivities_Name.Text = SProject_act.ProjectActName;
            txtProjectId.Text = SProject_act.ProjectID;
            txtProjectName.Text = SProject_act.ProjectName;
            ProjectID = SProject_act.ProjectID;
            double moneyProject = SProject_act.MoneyProjectAct;
            txtMoneyProject.Text = SProject_act.MoneyProjectAct.ToString("#,##0.00");

            cDate = new CurrentDate();
            mskDatePo.Text = cDate.ShortDate;
            if (SProject_act.DateExpire != "")
            {
                // Convert.ToDateTime parses with the current culture, so both DateExpire and
                // cDate.ShortDate must be in a format that culture reads.
                DateTime dateExpire = Convert.ToDateTime(SProject_act.DateExpire);
                lblDateExpire.Text = dateExpire.ToLongDateString();
                // Days left are the expiry date minus today. An expiry 10 days ahead shows "10";
                // one that passed 3 days ago shows "-3" and locks the form; the expiry day itself
                // gives 0 and stays open.
                TimeSpan t1 = dateExpire.Subtract(Convert.ToDateTime(cDate.ShortDate));
                string result = t1.TotalDays.ToString();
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
                // With no expiry date the activity is not open for claims: a message is shown and
                // the project header is cleared, but entry is left enabled.
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clear_text1();
                SetEnabledTrue();
            }
            txtActivities.Focus();
            // Money already paid for the activity comes from SumPaidProjectById.
            SumPaidProjectById sPplan = new SumPaidProjectById(Project_actID);
            double planP1 = sPplan.MoneyPaidDept;
            txtMoneyPoProject.Text = planP1.ToString("#,##0.00");

            // On hand is the activity money minus what has been paid; 100,000 − 35,500 shows
            // 64,500.00.
            double moneyOnHand = moneyProject - planP1;
            txtMoneyOnhand.Text = moneyOnHand.ToString("#,##0.00");

            DataTable dtExpen = new DataTable();
            QueryExpen qe = new QueryExpen();
            DataTable dt_citizen = new DataTable();
            dt_citizen = qe.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
            // A user with personal allotments may pick only those categories; otherwise the
            // activity's categories come from ExpenByProjectIDNotIn100.
            if (dt_citizen.Rows.Count > 0)
            {
                dtExpen = dt_citizen;
            }
            else
            {
                dtExpen = qe.ExpenByProjectIDNotIn100(Project_actID);
            }
            // DisplayMember and ValueMember are set before DataSource, so SelectedValue returns
            // the expenditure_id codes that DomoneyResult1 and Save read.
            cboExpenditure.DisplayMember = "expenditure_name";
            cboExpenditure.ValueMember = "expenditure_id";
            cboExpenditure.DataSource = dtExpen;
            // ClearText2 after binding resets the entry fields and the buttons for a new claim;
            // ShowPoData then lists this activity's claims.
            ClearText2();
            txtBorrowNo.Focus();
            // The picker that txtActivities_TextChanged opened during this load is hidden again
            // here.
            pnprojectActivities.Visible = false;
            ShowPoData();
        }
        /// <summary>
        /// Columns of the activity picker, in the order ShowProject_act writes them: activity id,
        /// activity name, project id, project name.
        /// </summary>
        private void CreateHeadProject_act()
        {
            dt_project_act.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
        }
        /// <summary>
        /// Refills the activity picker with activities that tb_account_project links to the
        /// logged-in citizen, under the selected budget and year, whose id contains the text typed
        /// in txtActivities. Rows come ordered by project id.
        /// </summary>
        private void ShowProject_act(string project_act_id)
        {
            dt_project_act.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_account_project.project_id, project_main.project_name");
            sb.Append(",tb_account_project.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id ");
            sb.Append(" INNER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
            sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id" + " AND (project_main.budget_id = @budget_id)");
            sb.Append(" AND (tb_account_project.project_activities_id LIKE '%' + @project_activities_id + '%')");
            sb.Append(" AND (project_main.yr_id = @yr_id)");
            sb.Append(" ORDER BY project_main.project_id ASC");
            SqlCommand cmdProjectAct = new SqlCommand(sb.ToString(), conn.dbcon);
            AddText(cmdProjectAct, "@citizen_id", id_login);
            AddText(cmdProjectAct, "@budget_id", cboBudget.SelectedValue.ToString());
            AddText(cmdProjectAct, "@project_activities_id", txtActivities.Text);
            AddText(cmdProjectAct, "@yr_id", Convert.ToString(cboYear.GetYearValue));
            SqlDataReader objR = cmdProjectAct.ExecuteReader();
            while (objR.Read())
            {
                DataRow row = dt_project_act.NewRow();
                row[0] = objR["project_activities_id"];
                row[1] = objR["project_activities_name"];
                row[2] = objR["project_id"];
                row[3] = objR["project_name"];
                dt_project_act.Rows.Add(row);
            }
            // Closing the reader frees conn.dbcon for the next command.
            objR.Close();
            dgProject_activities.DataSource = dt_project_act;

            MyStyle sDgv = new MyStyle();
            sDgv.SetDataGridView(dgProject_activities);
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
        /// Loads the activity in the current row. On an empty grid the error is caught,
        /// Project_actID is emptied and an error is shown. dNow then refills the dates emptied by
        /// the load.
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
                MessageBox.Show("No Record", "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dNow();
        }

        /// <summary>
        /// Runs on every change to the activity box, including changes made from code. It always
        /// drops the listed claims and resets the project and entry fields. Non-empty text opens
        /// the picker and searches with the partial code; empty text also resets the activity
        /// header.
        /// </summary>
        private void txtActivities_TextChanged(object sender, EventArgs e)
        {
            dtPo.Clear();
            ClearText2();
            clear_text1();
            pnExpire.Visible = false;
            if (txtActivities.Text != "")
            {
                // The panel is moved from its designer position to just below the activity box
                // each time it is shown.
                pnprojectActivities.Location = new System.Drawing.Point(101, 125);
                pnprojectActivities.Visible = true;
                pnprojectActivities.TabIndex = 2;
                pnprojectActivities.TabIndex = 3;
                ShowProject_act(txtActivities.Text);
            }
            else
            {
                clear_text2();
                pnprojectActivities.Visible = false;
            }
        }
        /// <summary>
        /// Resets the activity header and Project_actID, unlike ClearText2, which resets the claim
        /// entry fields. Clearing txtActivities fires its TextChanged handler when the box had
        /// text.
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

        /// <summary>
        /// Changing the budget resets the project, activity and entry fields, since activity
        /// searches are limited to the selected budget.
        /// </summary>
        private void cboBudget_TextChanged(object sender, EventArgs e)
        {
            clear_text1();
            clear_text2();
            ClearText2();
            txtActivities.Focus();
        }
    }
}
