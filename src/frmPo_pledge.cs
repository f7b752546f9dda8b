/*
 * Runs a Windows Forms screen that creates, edits and deletes po_main records for one project
 * activity, each with a tb_po_pledge detail row and any number of po_parties vendor links. The
 * user picks a budget type and year and types an activity id into txtActivities, which opens a
 * picker grid. A double-click there runs ShowDataProject_act, which loads the activity's totals,
 * expiry, expenditure categories and existing records into dgMain. Clicking a dgMain row fills the
 * entry fields through search_po and switches the buttons from save to edit and delete. Save and
 * edit check the amount against DomoneyResult1 and write inside one SqlTransaction on the
 * connection opened in Load, with every SQL string assembled in the shared StringBuilder sb.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using finance_project.MyClass;
using System.Data.SqlClient;

namespace finance_project
{
    public partial class frmPo_pledge : Form
    {
        /// <summary>
        /// Helper that runs most reads, the delete statements and the scalar sums. The
        /// transactional inserts and updates in btnSave_Click and btnEdit_Click go through
        /// conn.dbcon directly instead, so that they can be attached to tr.
        /// </summary>
        private MyClass.manageData mData = new finance_project.MyClass.manageData();       
        /// <summary>
        /// Holds the connection that Load opens and leaves open. show_data_person, search_po,
        /// ComboBudget, the duplicate check and both transactions all run against conn.dbcon, so
        /// they need Load to have run first.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Backing table for dgProject. Its four columns are created once in the constructor, and
        /// ShowProject only clears rows, so the column positions used for widths stay fixed.
        /// </summary>
        DataTable dt_project = new DataTable();
        /// <summary>
        /// Backing table for dgMain, filled by ShowPoData. Column 0 holds po_id_dept, which
        /// dgMain_CellClick reads back as the key of the clicked record.
        /// </summary>
        DataTable dtPo = new DataTable();
        DataTable dtCheck = new DataTable();
        /// <summary>
        /// Backing table for the activity picker grid. Column 0 is the activity id that
        /// dgProject_activities_CellDoubleClick passes to ShowDataProject_act.
        /// </summary>
        DataTable dt_project_act = new DataTable();
        /// <summary>
        /// One builder is shared by every query and message in the form. Each user first empties it
        /// with Remove(0, Length), so a method must finish using its text before it calls another
        /// method that builds SQL here.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        /// <summary>
        /// user_login, id_login and depart_id come from the constructor and are written into
        /// queries and audit columns. own_id is the citizen id of the requester, set by the person
        /// picker or by search_po.
        /// </summary>
        string user_login, id_login, depart_id, sub_department, own_id, budget_id;
        /// <summary>
        /// Project_actID is the activity currently loaded. Nearly every query filters on it, and
        /// clear_text2 blanks it. The two *_send values hold the ids passed to the constructor for
        /// the first load.
        /// </summary>
        string Project_actID,project_act_id_send,project_id_send;
        /// <summary>
        /// id_person selects what a double-click in the shared dg_showperson panel does: "own_pc"
        /// fills the requester and "parties_name" adds a vendor. ProjectID is the project of the
        /// loaded activity, and btnSave_Click requires it to be non-empty.
        /// </summary>
        string id_person, ProjectID,projectid,id_del_sub_parties;
        /// <summary>
        /// expenditureId and moneypo keep the category and amount of the record loaded by
        /// search_po. btnEdit_Click uses them to add the record's own old amount back into the
        /// available balance.
        /// </summary>
        string expenditureId, moneypo, TypePo, id_del_parties;

        /// <summary>
        /// AgreeID and ApproveID are citizen ids chosen through BoxData1 (getAgree and getApprove)
        /// or read by search_po. They are written into tb_po_pledge on save and on edit.
        /// </summary>
        string OwnPo,SuppliesID,CommitID,AgreeID,ApproveID;
        /// <summary>
        /// PoIdEdit is the po_id_dept of the last clicked dgMain row. It is handed to the report
        /// and detail forms.
        /// </summary>
        string DeptID,PartiesID,IdDelCheck,PoIdEdit;
        /// <summary>
        /// Rebuilt on every search in show_data_person, because the column headers differ between
        /// the person and vendor searches.
        /// </summary>
        DataTable dt_person;
        DataTable dt_po_dept;
        /// <summary>
        /// The transaction of the current save or edit. After Commit or Rollback its Connection
        /// becomes null, which the catch blocks test before rolling back.
        /// </summary>
        SqlTransaction tr;
        CurrentDate cDate;
        /// <summary>
        /// Stores the caller's identity and the optional project and activity ids to open with,
        /// then prepares the form. Load uses those ids to preselect the budget type and year and to
        /// load the activity.
        /// </summary>
        public frmPo_pledge(string user_log, string id_log, string Depart_id, string Sub_department,string Project_id_send,string project_Act_id)
        {
            // Must come first, because dNow and the header builders write into controls and tables
            // that only exist after this call.
            InitializeComponent();

            user_login = user_log;
            id_login = id_log;
            depart_id = Depart_id;
            sub_department = Sub_department;
            project_id_send = Project_id_send;
            project_act_id_send = project_Act_id;
            // Puts today's date into both date boxes so a new record starts dated.
            dNow();            
            // The grid tables get their columns exactly once here, and later refreshes only clear
            // their rows.
            CreateHeadProject();
            CreateHeadPo();
            CreateHeadProject_act();
        }

        /// <summary>
        /// Opens the shared connection, fills the budget combo and, when a project id was passed
        /// in, selects its budget type and year and loads the passed activity.
        /// </summary>
        private void frmPo_pledge_Load(object sender, EventArgs e)
        {
            // Closing first and then opening means Open never runs on an already open connection
            // when the form loads.
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();
            // Starts with no project, no selected record and no department, so btnSave_Click's
            // check on ProjectID fails until an activity is loaded.
            ProjectID = "";
            PoIdEdit = "";
            DeptID = "";

            // The combo must have its data source before SelectedValue can be assigned further
            // down.
            ComboBudget();

            // The passed project id encodes the budget type at index 2 and the year in its first
            // two characters. For example, with an id starting "632", the budget type is "2" and
            // the year is "63".
            if (project_id_send != "")
            {
                // Looks up the budget row for the single character at index 2. The next lines need
                // that lookup to return at least one row.
                QueryBudgetById b = new QueryBudgetById(project_id_send.Substring(2, 1));
                DataTable dt = new DataTable();
                dt = b.Budget;

                cboBudget.SelectedValue = project_id_send.Substring(2, 1);
                // Sets the displayed name as well, in case the SelectedValue assignment did not
                // match an item.
                cboBudget.Text = dt.Rows[0]["budget_sname"].ToString();

                // Passes the two-digit year and a four-digit form built by prefixing "25", so "63"
                // becomes "2563".
                cboYear.SetYearValue(project_id_send.Substring(0, 2), ("25" + project_id_send.Substring(0, 2)));

                // Loads the activity id passed to the constructor, not one typed by the user.
                ShowDataProject_act(project_act_id_send);
            }
        }

        /// <summary>
        /// Fills cboBudget with every ref_budget row, using budget_id as the value and budget_sname
        /// as the text. ShowProject and ShowProject_act filter on this value.
        /// </summary>
        private void ComboBudget()
        {
            DataTable dt = new DataTable();
            string Sql_p = "SELECT budget_id, budget_sname FROM ref_budget";
            SqlDataAdapter da_p = new SqlDataAdapter(Sql_p, conn.dbcon);
            da_p.Fill(dt);
            cboBudget.DataSource = dt;
            cboBudget.ValueMember = "budget_id";
            cboBudget.DisplayMember = "budget_sname";
        }

        /// <summary>
        /// Recreates cDate so that ShortDate reflects the moment of the call, then stamps both mask
        /// boxes with it.
        /// </summary>
        private void dNow()
        {
            cDate = new CurrentDate();
            mskDatePo.Text = cDate.ShortDate;
            mskDateBook.Text = cDate.ShortDate;
        }

        //============================= Project ==================================//

        private void CreateHeadProject()
        {
            // Columns are read by position elsewhere: 0 is the project id that
            // dgProject_CellDoubleClick picks up.
            dt_project.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("กิจกรรมรอง", typeof(string)));
        }

        /// <summary>
        /// Lists the projects assigned to the logged-in citizen id under the selected budget type
        /// and year whose id contains txtProjectId's text. The results are copied row by row into
        /// dt_project and bound to dgProject.
        /// </summary>
        private void ShowProject(string project_id)
        {
            // Clear removes rows but keeps the columns created in CreateHeadProject.
            dt_project.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT tb_account_project.project_id, project_main.project_name, ref_budget.budget_sname, ref_activity.activity_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_budget ON project_main.budget_id = ref_budget.budget_id INNER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id");
            // Restricts the list to projects the logged-in user is linked to in
            // tb_account_project. DISTINCT collapses the repeats that the join produces for a
            // project with several activities.
            sb.Append(" WHERE tb_account_project.citizen_id = '" + id_login + "' AND (project_main.budget_id = '" + cboBudget.SelectedValue.ToString() + "')");
            sb.Append(" AND (project_main.project_id LIKE '%" + txtProjectId.Text + "%')");
            sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue + "')");
            // The reader is consumed fully and closed before the grid is bound.
            SqlDataReader dr = mData.SelectByDataReader(sb.ToString());
            while (dr.Read())
            {
                DataRow dr1 = dt_project.NewRow();
                dr1[0] = dr["project_id"];
                dr1[1] = dr["project_name"];
                dr1[2] = dr["budget_sname"];
                dr1[3] = dr["activity_name"];
                dt_project.Rows.Add(dr1);
            }
            dr.Close();
            // Binding happens before styling, because the width and alignment lines index columns
            // that only exist once the table is bound.
            dgProject.DataSource = dt_project;
            MyClass.MyStyle ch_style = new MyClass.MyStyle();
            ch_style.SetDataGridView(dgProject); dgProject.Columns[0].Frozen = true;
            dgProject.Columns[0].Width = 130; dgProject.Columns[1].Width = 200;
            dgProject.Columns[2].Width = 100; dgProject.Columns[3].Width = 150;
            dgProject.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

        }
        private void btn_close_pn_project_Click(object sender, EventArgs e)
        {
            pnProject.Visible = false;
        }

        /// <summary>
        /// Loads the double-clicked project. The catch covers a grid with no current row, clears
        /// ProjectID and reports that there is no record.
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
        }
        /// <summary>
        /// Loads project-level expiry for a chosen project and enables or locks the entry panels
        /// from it. Unlike ShowDataProject_act, it does not load totals or records.
        /// </summary>
        private void ShowDataProject(string project_id)
        {
            ProjectID = project_id;
            SelectProjectById p = new SelectProjectById(ProjectID);

            // Resets the request date to today each time a project is chosen.
            cDate = new CurrentDate();
            mskDatePo.Text = cDate.ShortDate;
            // An empty DateExpire means the project has no end date set. The else branch treats
            // that as not yet opened for this screen.
            if (p.DateExpire != "")
            {
                DateTime dt1 = Convert.ToDateTime(p.DateExpire);
                lblDateExpire.Text = dt1.ToLongDateString();
                // Days left = expiry minus today, as a string. For an expiry five days ahead this
                // gives "5" and the form stays enabled; for three days ago it gives "-3" and the
                // form locks.
                string day_result = (dt1.Subtract(Convert.ToDateTime(cDate.ShortDate))).TotalDays.ToString();
                lblDateResult.Text = day_result;

                // A negative count means the deadline has passed, so entry is locked; zero,
                // meaning today is the deadline, still allows entry.
                if (Convert.ToInt32(day_result) < 0)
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
                // Warns, clears the project fields including ProjectID, and then enables the
                // panels. Saving remains blocked by the empty ProjectID.
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก"
                    , "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clear_text1();
                SetEnabledTrue();
            }

            txtActivities.Focus();
            // Hides the picker once a project has been taken.
            pnProject.Visible = false;
        }

        /// <summary>
        /// Locks the entry and record panels and the save, edit and delete buttons. It then moves
        /// pnExpire from its design-time position off to the right into view over the form.
        /// </summary>
        private void SetEnabledFalse()
        {
            g2.Enabled = false;
            g3.Enabled = false;
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;

            pnExpire.Location = new Point(184, 197);
            pnExpire.Visible = true;
        }
        /// <summary>
        /// Re-enables only the panels and Save. Edit and Delete stay as they are and are switched
        /// on only by search_po when a record is loaded.
        /// </summary>
        private void SetEnabledTrue()
        {
            g2.Enabled = true;
            g3.Enabled = true;
            btnSave.Enabled = true;
            pnExpire.Visible = false;

        }

        /// <summary>
        /// Blanks the project header fields and ProjectID. Saving is blocked afterwards until an
        /// activity is loaded again.
        /// </summary>
        private void clear_text1()
        {
            txtPoIdDept.Clear();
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
        /// Central loader for an activity. It fills the header fields, checks the expiry and shows
        /// the money totals. It then loads the expenditure categories the user may use and
        /// refreshes dgMain. Save, edit and delete all call it again afterwards to refresh the
        /// screen.
        /// </summary>
        private void ShowDataProject_act(string project_act_id)
        {
            // Project_actID is set before anything else because the later queries (the paid sum,
            // the categories and ShowPoData) all filter on it.
            Project_actID = project_act_id;
            SelectProjectActivities p = new SelectProjectActivities(Project_actID);

            // txtActivities is assigned first, and on purpose. Assigning a different value raises
            // txtActivities_TextChanged, which clears the project and entry fields and opens the
            // picker. The lines below then refill those fields, and the panel is hidden again near
            // the end.
            txtActivities.Text = p.ProjectActID;
            txtActivities_Name.Text = p.ProjectActName;
            txtProjectId.Text = p.ProjectID;
            txtProjectName.Text = p.ProjectName;
            ProjectID = p.ProjectID;
            // The activity's allotted money, kept as a number for the on-hand subtraction further
            // down.
            double MoneyProject = p.MoneyProjectAct;
            txtMoneyProject.Text = p.MoneyProjectAct.ToString("#,##0.00");

            // The dates are restamped here because the TextChanged side effect above may have
            // cleared them through ClearText2.
            cDate = new CurrentDate();
            mskDatePo.Text = cDate.ShortDate;
            mskDateBook.Text = cDate.ShortDate;

            // Same expiry rule as ShowDataProject: a negative day count locks entry, and an empty
            // expiry warns and clears the header.
            if (p.DateExpire != "")
            {
                DateTime dt1 = Convert.ToDateTime(p.DateExpire);
                lblDateExpire.Text = dt1.ToLongDateString();
                TimeSpan day = dt1.Subtract(Convert.ToDateTime(cDate.ShortDate));
                string day_result = day.TotalDays.ToString();
                lblDateResult.Text = day_result;

                if (Convert.ToInt32(day_result) < 0)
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
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก"
                    , "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clear_text1();
                SetEnabledTrue();
            }

            txtActivities.Focus();

            // Sum already paid out against this activity.
            SumPaidProjectById p1 = new SumPaidProjectById(Project_actID);
            double MoneyPoProject = p1.MoneyPaidDept;
            txtMoneyPoProject.Text = MoneyPoProject.ToString("#,##0.00");

            // On hand = allotted minus paid. For example, 100000 - 35500.5 shows as "64,499.50"
            // with the #,##0.00 format.
            double MoneyOnhand = MoneyProject - MoneyPoProject;
            txtMoneyOnhand.Text = MoneyOnhand.ToString("#,##0.00");

            // Chooses the expenditure categories. If the user has per-user rows for this activity,
            // only those are offered; otherwise the activity's general list from
            // ExpenByProjectIDNotIn100 is offered.
            DataTable dt_exp = new DataTable();
            QueryExpen q = new QueryExpen();
            DataTable dt_q = new DataTable();
            dt_q = q.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
            if (dt_q.Rows.Count > 0)
            {
                dt_exp = dt_q;
            }
            else
            {
                dt_exp = q.ExpenByProjectIDNotIn100(Project_actID);
            }
            // Display and value members are set before the data source so the binding uses them at
            // once, and SelectedValue returns expenditure_id codes, which DomoneyResult1 inspects
            // character by character.
            cbo_expenditure.DisplayMember = "expenditure_name";
            cbo_expenditure.ValueMember = "expenditure_id";
            cbo_expenditure.DataSource = dt_exp;

            // Closes the picker that the txtActivities assignment above may have opened.
            pnprojectActivities.Visible = false;

            // Refreshes the record grid for the activity just loaded.
            ShowPoData();
        }

        private void CreateHeadProject_act()
        {
            // Column 0 is the activity id read on double-click, and column 2 is its project id.
            dt_project_act.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));

        }

        /// <summary>
        /// Lists the logged-in user's activities under the selected budget type and year whose id
        /// contains the text typed into txtActivities. Results are ordered by project id and bound
        /// to the picker grid.
        /// </summary>
        private void ShowProject_act(string project_act_id)
        {
            dt_project_act.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_account_project.project_id, project_main.project_name");
            sb.Append(",tb_account_project.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id ");
            sb.Append(" INNER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
            sb.Append(" WHERE tb_account_project.citizen_id = '" + id_login + "' AND (project_main.budget_id = '" + cboBudget.SelectedValue.ToString() + "')");
            // Doubling each single quote keeps a typed quote inside the SQL string literal. The
            // match is a substring match, so typing "12" lists every activity id containing "12".
            sb.Append(" AND (tb_account_project.project_activities_id LIKE '%" + txtActivities.Text.Replace("'", "''") + "%')");
            sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue + "')");
            sb.Append(" ORDER BY project_main.project_id ASC");
            SqlDataReader dr = mData.SelectByDataReader(sb.ToString());
            while (dr.Read())
            {
                DataRow dr1 = dt_project_act.NewRow();
                dr1[0] = dr["project_activities_id"];
                dr1[1] = dr["project_activities_name"];
                dr1[2] = dr["project_id"];
                dr1[3] = dr["project_name"];
                dt_project_act.Rows.Add(dr1);
            }
            dr.Close();
            // Bound before styling, because the column index lines need the bound columns.
            dgProject_activities.DataSource = dt_project_act;
            MyClass.MyStyle ch_style = new MyClass.MyStyle();
            ch_style.SetDataGridView(dgProject_activities); dgProject_activities.Columns[0].Frozen = true;
            dgProject_activities.Columns[0].Width = 130; dgProject_activities.Columns[1].Width = 200;
            dgProject_activities.Columns[2].Width = 100; dgProject_activities.Columns[3].Width = 150;
            dgProject_activities.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject_activities.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void btn_close_pnProject_act_Click(object sender, EventArgs e)
        {
            pnprojectActivities.Visible = false;
        }

        //============================= Project ==================================//

        //============================ Igrid Po data =============================//

        private void CreateHeadPo()
        {
            // Eight columns. Column 6 holds the amount already formatted as text, and column 7
            // holds the project id, which ShowPoData hides.
            dtPo.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วันที่ขอเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ชื่อผู้เบิก", typeof(string)));           
            dtPo.Columns.Add(new DataColumn("ประเภทชุดเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("หนังสือราชการ", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วัตถุประสงค์การเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("เงินที่ขอเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
        }

        /// <summary>
        /// Fills dgMain with every po_main record of the current activity, newest id first. It
        /// joins type, person and prefix names for display.
        /// </summary>
        private void ShowPoData()
        {
            dtPo.Clear();
            sb.Remove(0, sb.Length);
            // Builds the requester's display name from prefix, first name and surname. The outer
            // joins keep a record in the list even when its person or type row is missing.
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po, po_main.project_id,po_main.project_activities_id");
            sb.Append(" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");          
            // An empty Project_actID, as set by clear_text2, matches no rows and leaves the grid
            // empty.
            sb.Append(" WHERE po_main.project_activities_id = '" + Project_actID + "'");
            // Sorting strips the slash and compares as an integer. For example, "8/2563" sorts as
            // 82563 and "12/2563" as 122563, so within a year a higher running number comes first.
            sb.Append(" ORDER BY CONVERT(int,REPLACE(po_main.po_id_dept, '/', '')) DESC");

            SqlDataReader dr = mData.SelectByDataReader(sb.ToString());
            while (dr.Read())
            {
                DataRow dr_dt = dtPo.NewRow();
                dr_dt[0] = dr["po_id_dept"].ToString();
                dr_dt[1] = dr["po_date"].ToString();
                dr_dt[2] = dr["own_name"].ToString();
                dr_dt[3] = dr["type_po_detail"].ToString();
                dr_dt[4] = dr["book_id"].ToString();
                dr_dt[5] = dr["po_object"].ToString();
                // The amount is stored as text in #,##0.00 form, so the grid shows "1,250.00" for
                // 1250.
                double m_p = Convert.ToDouble(dr["money_po"]); dr_dt[6] = m_p.ToString("#,##0.00");
                dr_dt[7] = dr["project_id"].ToString();
                dtPo.Rows.Add(dr_dt);
            }
           dr.Close();

            // Bind, then style, then hide the project id column and set the widths by position.
            dgMain.DataSource = dtPo;
            MyStyle my_st = new MyStyle();
            my_st.SetDataGridView(dgMain);
           
             dgMain.Columns[0].Frozen = true;
            dgMain.Columns[7].Visible = false;
             dgMain.Columns[0].Width = 80; dgMain.Columns[1].Width = 100;
            dgMain.Columns[2].Width = 130; dgMain.Columns[3].Width = 130;
            dgMain.Columns[4].Width = 100; dgMain.Columns[5].Width = 150;
            dgMain.Columns[6].Width = 80;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; 

        }


        /// <summary>
        /// Returns the next running number for a new record. It takes the highest value1 in
        /// tb_po_id_dept for the same id segment (characters 8 to 12) and the same two-digit year
        /// (characters 0 and 1), and adds one. It is called with ProjectID, so both pieces come
        /// from the project id.
        /// </summary>
        private int AutoPoIdDept(string activity_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT MAX(value1) AS MaxValue FROM tb_po_id_dept");
            // The id must have at least 13 characters, or Substring(8, 5) throws.
            sb.Append(" WHERE ref_activity_id = '" + activity_id.Substring(8, 5) + "'");
            sb.Append(" AND ref_yr = '" + activity_id.Substring(0, 2) + "'");
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());

            int a_code;
            // MAX over no rows gives DBNull, whose text is empty, so the first record of a segment
            // and year gets 1. Otherwise, for example, a maximum of 7 gives 8.
            if (dt.Rows[0][0].ToString() != "")
            {
                a_code = Convert.ToInt32(dt.Rows[0][0]) + 1;
            } else
            {
                a_code = 1;
            }

            return a_code;
        }

        /// <summary>
        /// Every change to the activity box resets the screen: records, entry fields and the
        /// project header are cleared and the expiry banner is hidden. Non-empty text reopens the
        /// picker filtered by the new text, and empty text also drops the loaded activity.
        /// </summary>
        private void txtActivities_TextChanged(object sender, EventArgs e)
        {
            dtPo.Clear();
            ClearText2();
            clear_text1();
            pnExpire.Visible = false;
            if (txtActivities.Text != "")
            {
                // Places the picker under the activity box.
                pnprojectActivities.Location = new Point(101, 125);
                pnprojectActivities.Visible = true;
                pnprojectActivities.TabIndex = 2;
                pnprojectActivities.TabIndex = 3;
                // The argument is not used by the query, which reads txtActivities directly.
                ShowProject_act(txtActivities.Text);
            }
            else
            {
                // Empty text clears Project_actID and the activity totals as well.
                clear_text2();
            }

        }

        /// <summary>
        /// Returns the entry panel to new-record mode: the id shows "Auto", the fields and vendor
        /// list are cleared, and only Save is enabled. own_id, AgreeID, ApproveID and the address,
        /// agree and approve boxes are left as they are, so those values stay in place for the next
        /// save.
        /// </summary>
        private void ClearText2()
        {
            txtPoIdDept.Text = "Auto";
            // Clears the request date. Callers that reload an activity restamp it afterwards.
            mskDatePo.Clear();
                 
            txt_own_po_name.Clear();
            
               
            txt_book_id.Clear();
            
            cbo_expenditure.Text = "";
            txt_po_object.Clear();
            txtMoneyPo.Clear();

            

            list_parties.Items.Clear();

            mskDateBook.Clear();

            btnDel.Enabled = false;
            btnCancle.Enabled = false;
            btnSave.Enabled = true;

        }

        /// <summary>
        /// Forgets the loaded activity. With Project_actID empty, the activity-filtered queries
        /// return nothing until another activity is chosen.
        /// </summary>
        private void clear_text2()
        {
            txtPoIdDept.Text = "";
            Project_actID = ""; txtActivities.Clear(); txtActivities_Name.Clear();

            txtMoneyProject.Clear();
            txtMoneyPoProject.Clear();
            txtMoneyOnhand.Clear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the double-clicked activity. The catch covers a grid with no current row by
        /// forgetting the activity and reporting no record.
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

            // Runs on success and on failure, so both date boxes end up showing today.
            dNow();
        }

        private void btnClosePnExpire_Click(object sender, EventArgs e)
        {
            pnExpire.Visible = false;
        }

        /// <summary>
        /// Leaves edit mode without reloading: the fields reset to a new record and the grid loses
        /// its highlighted row.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearText2();
            dgMain.ClearSelection();
        }

        /// <summary>
        /// Returns how much may still be drawn for the selected expenditure category. The base is
        /// the activity's planned amount for that category (project_detail_expenditure) minus the
        /// money_po already recorded in po_main. If the user has per-user category rows, a second
        /// figure is computed from tb_account_expenditure minus the user's own po_main amounts, and
        /// the smaller of the two is returned.
        /// </summary>
        private double DomoneyResult1()
        {
            // dMoneyOld collects the activity-wide remainder and money_result collects the
            // per-user remainder. Both start at 0, so a failure before they are set returns 0.
            double dMoneyOld = 0;
            double money_result=0;
            try
            {
                QueryExpen q = new QueryExpen();
                DataTable dtbq = new DataTable();
                // A non-empty result means the user has per-user quota rows for this activity,
                // which turns on the second calculation and the minimum at the end.
                dtbq = q.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                if (dtbq.Rows.Count > 0)
                {
                    // Codes starting with "4", except 491, are pooled as one group, so the quota
                    // and spending of every such code count together.
                    if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cbo_expenditure.SelectedValue.ToString() != "491")
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id NOT IN ('491') ");
                        // ExcuteByScalar of SUM yields DBNull when nothing matches, and its text
                        // is empty, so the quota then stays 0.
                        object dp = mData.ExcuteByScalar(sb.ToString());
                        if (dp != null && dp.ToString() != "")
                        {
                            money_result = Convert.ToDouble(dp);
                        }

                        sb.Remove(0, sb.Length);
                        // Subtracts what this user (by user_update) has already recorded for the
                        // same group of codes in this activity.
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('491') ");
                        object db = mData.ExcuteByScalar(sb.ToString());
                        // An empty SUM leaves the quota unchanged; otherwise, for example, a quota
                        // of 5000 and 1200 already recorded leaves 3800.
                        if (db.ToString() != "")
                        {
                            double m4 = Convert.ToDouble(db);
                            money_result = money_result - m4;
                        }
                    }
                    else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cbo_expenditure.SelectedValue.ToString() == "491")
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'"); 
                        sb.Append(" AND ref_expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id = '491' ");
                        object dp = mData.ExcuteByScalar(sb.ToString());
                        if (dp != null && dp.ToString() != "")
                        {
                            money_result = Convert.ToDouble(dp);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '491'");
                        object db = mData.ExcuteByScalar(sb.ToString());
                        if (db.ToString() != "")
                        {
                            double m4 = Convert.ToDouble(db);
                            money_result = money_result - m4;
                        }
                    }
                    else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cbo_expenditure.SelectedValue.ToString() != "590")
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'"); 
                        sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id NOT IN ('590') ");
                        object dp = mData.ExcuteByScalar(sb.ToString());
                        if (dp != null && dp.ToString() != "")
                        {
                            money_result = Convert.ToDouble(dp);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('590') ");
                        object db = mData.ExcuteByScalar(sb.ToString());
                        if (db.ToString() != "")
                        {
                            double m4 = Convert.ToDouble(db);
                            money_result = money_result - m4;
                        }
                    }
                    else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cbo_expenditure.SelectedValue.ToString() == "590")
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id = '590' ");
                        object dp = mData.ExcuteByScalar(sb.ToString());
                        if (dp != null && dp.ToString() != "")
                        {
                            money_result = Convert.ToDouble(dp);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '590'");
                        object db = mData.ExcuteByScalar(sb.ToString());
                        if (db.ToString() != "")
                        {
                            double m4 = Convert.ToDouble(db);
                            money_result = money_result - m4;
                        }
                    }
                    else
                    {
                        sb.Remove(0, sb.Length);
                       sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' ");
                        object dp = mData.ExcuteByScalar(sb.ToString());
                        if (dp != null && dp.ToString() != "")
                        {
                            money_result = Convert.ToDouble(dp);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "' AND user_update = '" + user_login + "' ");
                        object db = mData.ExcuteByScalar(sb.ToString());
                        if (db.ToString() != "")
                        {
                            double m4 = Convert.ToDouble(db);
                            money_result = money_result - m4;
                        }                        
                    }
                }
              
            // From here on the activity-wide remainder is computed for everyone, using the same
            // grouping rules as above but with no filter on user.
            if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cbo_expenditure.SelectedValue.ToString() != "491")
                {
                    sb.Remove(0, sb.Length);
                    // The planned amount for the group comes from the project's detailed
                    // expenditure plan.
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");
                    object db = mData.ExcuteByScalar(sb.ToString());
                    if (db != null && db.ToString() != "")
                    {
                        dMoneyOld = Convert.ToDouble(db);
                    }

                    sb.Remove(0, sb.Length);
                    // Subtracts every recorded amount in the group for this activity, whoever
                    // entered it.
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");
                    object db1 = mData.ExcuteByScalar(sb.ToString());
                    // For example, planned 10000 minus 4000 already recorded gives 6000.
                    if (db1.ToString() != "")
                    {
                        double m4 = Convert.ToDouble(db1);
                        dMoneyOld = dMoneyOld - m4;
                    }

                }
                else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cbo_expenditure.SelectedValue.ToString() == "491")
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' AND  expenditure_id = '491'");
                    object db = mData.ExcuteByScalar(sb.ToString());
                    if (db != null && db.ToString() != "")
                    {
                        dMoneyOld = Convert.ToDouble(db);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '491'");
                    object db1 = mData.ExcuteByScalar(sb.ToString());
                    if (db1.ToString() != "")
                    {
                        double m4 = Convert.ToDouble(db1);
                        dMoneyOld = dMoneyOld - m4;
                    }

                }
                else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cbo_expenditure.SelectedValue.ToString() != "590")
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' AND expenditure_id NOT IN ('590')");
                    object db = mData.ExcuteByScalar(sb.ToString());
                    if (db != null && db.ToString() != "")
                    {
                        dMoneyOld = Convert.ToDouble(db);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('590')");
                    object db1 = mData.ExcuteByScalar(sb.ToString());
                    if (db1.ToString() != "")
                    {
                        double m4 = Convert.ToDouble(db1);
                        dMoneyOld = dMoneyOld - m4;
                    }

                }
                else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cbo_expenditure.SelectedValue.ToString() == "590")
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' AND   expenditure_id = '590'");
                    object db = mData.ExcuteByScalar(sb.ToString());
                    if (db != null && db.ToString() != "")
                    {
                        dMoneyOld = Convert.ToDouble(db);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '590'");
                    object db1 = mData.ExcuteByScalar(sb.ToString());
                    if (db1.ToString() != "")
                    {
                        double m4 = Convert.ToDouble(db1);
                        dMoneyOld = dMoneyOld - m4;
                    }

                }
                else
                {
                    // Exact-code case: planned and recorded amounts are matched on the one
                    // selected code.
                    string cdd = cbo_expenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND expenditure_id = '" + cdd + "'");
                    object db = mData.ExcuteByScalar(sb.ToString());
                    if (db != null && db.ToString() != "")
                    {
                        dMoneyOld = Convert.ToDouble(db);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                    object db1 = mData.ExcuteByScalar(sb.ToString());
                    if (db1.ToString() != "")
                    {
                        double m4 = Convert.ToDouble(db1);
                        dMoneyOld = dMoneyOld - m4;
                    }

                }
                // With per-user quota rows present, the tighter figure wins. For example, an
                // activity remainder of 6000 and a user remainder of 3000 return 3000.
                if (dtbq.Rows.Count > 0)
                {
                    if (money_result < dMoneyOld)
                    {
                        dMoneyOld = money_result;
                    }
                }

            }
            catch
            {
                // Any failure, including no category being selected, shows a generic error, and
                // the method returns what had been computed so far.
                MessageBox.Show("Error!", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return dMoneyOld;
        }

        /// <summary>
        /// Creates a new record. It checks the required fields and that the shown id is not already
        /// stored, then checks the amount against DomoneyResult1 and asks for confirmation. After
        /// that it takes the next running number and inserts po_main, tb_po_id_dept, tb_po_pledge
        /// and the po_parties rows in one transaction.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            // The requester, purpose, amount and request date are required, and so is a loaded
            // project. The code treats the mask text "  /  /" as an empty date.
            if (ProjectID == "" || mskDatePo.Text == "  /  /" || txt_own_po_name.Text == "" || txt_po_object.Text == "" || txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                sb.Remove(0, sb.Length);
                // Counts records with the id shown in txtPoIdDept for this project and activity.
                // For a new record that text is "Auto", as set by ClearText2.
                sb.Append("SELECT COUNT(po_id_dept) FROM po_main WHERE po_id_dept = '" + txtPoIdDept.Text + "'");
                sb.Append(" AND project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
                SqlCommand cmd1 = new SqlCommand(sb.ToString(), conn.dbcon);
                // COUNT always returns exactly one row, so reading the first row once is enough.
                SqlDataReader dr1 = cmd1.ExecuteReader(); dr1.Read();
                int check_id = Convert.ToInt32(dr1[0]);
                dr1.Close();

                if (check_id >= 1)
                {
                    MessageBox.Show("รหัสชุดเบิกนี้ถูกบันทึกแล้ว ไม่สามารถบันทึกซ้ำได้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    double MoneyResult1 = DomoneyResult1();

                    // The remainder is rounded to two decimals before the comparison. For example,
                    // a remainder of 2999.999 is compared as 3000, so an entry of 3000 passes.
                    if (Convert.ToDouble(txtMoneyPo.Text) > Math.Round(MoneyResult1, 2))
                    {
                        QueryExpen q = new QueryExpen();
                        DataTable dtbq = new DataTable();
                        // Chooses the wording of the refusal: the per-user message when quota rows
                        // exist, and the category message otherwise. Both show the remainder.
                        dtbq = q.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);

                        if (dtbq.Rows.Count > 0)
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้ ยอดคงเหลือคือ " + MoneyResult1 + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน  ยอดคงเหลือคือ " + MoneyResult1 + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // Stops here so nothing is written when the amount is too large.
                        return;
                    }


                    if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The long date and time strings are stored in the last_date and last_time
                        // audit columns of every inserted row.
                        string date1 = DateTime.Now.ToLongDateString();
                        string time1 = DateTime.Now.ToLongTimeString();

                        int a_code = AutoPoIdDept(ProjectID);
                        // The new id is the running number, a slash, "25" and the project's
                        // two-digit year. For example, number 8 in a project starting "63" gives
                        // "8/2563".
                        string cg_po_id_dept = a_code.ToString() + "/25" + ProjectID.Substring(0, 2);

                        //Begin Transaction                
                        tr = conn.dbcon.BeginTransaction();
                        int result;
                        int result1;
                        int result2;
                        int result3;
                        try
                        {
                            result = 0;
                            result1 = 0;
                            result2 = 0;
                            result3 = 0;
                            sb.Remove(0, sb.Length);
                            sb.Append("INSERT INTO po_main(project_id, budget_id, po_id_dept, ref_budget,");
                            sb.Append(" po_object, po_date, dept_id, type_po_id, book_id, expenditure_id,");
                            sb.Append(" status_paid_id, status_work_id, own_po, money_po, last_date,");
                            sb.Append(" last_time, user_update, project_activities_id)");
                            // budget_id stores the first 13 characters of the project id and
                            // ref_budget stores its character at index 2. A project id shorter
                            // than 13 characters throws here and rolls back.
                            sb.Append(" VALUES('" + ProjectID + "', '" + ProjectID.Substring(0, 13) + "', '" + cg_po_id_dept + "'");
                            sb.Append(", '" + ProjectID.Substring(2, 1) + "', @po_object, '" + mskDatePo.Text + "'");
                            sb.Append(", '" + depart_id + "', '21', @book_id");
                            sb.Append(", '" + cbo_expenditure.SelectedValue.ToString() + "', '0','0', '" + own_id + "'");
                            sb.Append(", '" + Convert.ToDouble(txtMoneyPo.Text) + "'");
                            sb.Append(", '" + date1 + "', '" + time1 + "', '" + user_login + "'");
                            sb.Append(", @project_activities_id)");
                            SqlCommand cmd = new SqlCommand();
                            cmd.CommandText = sb.ToString();
                            cmd.CommandType = CommandType.Text;
                            cmd.Connection = conn.dbcon;
                            cmd.Transaction = tr;
                            // The free-text fields and the activity id are passed as parameters.
                            // The activity id is taken from txtActivities, which
                            // ShowDataProject_act filled with the loaded activity.
                            cmd.Parameters.AddWithValue("@po_object", txt_po_object.Text);
                            cmd.Parameters.AddWithValue("@book_id", txt_book_id.Text);
                            cmd.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                            result = cmd.ExecuteNonQuery();

                            sb.Remove(0, sb.Length);
                            // Records the running number just used, so the next AutoPoIdDept call
                            // for this segment and year returns one higher.
                            sb.Append("INSERT INTO tb_po_id_dept(ref_activity_id, ref_yr, value1, value_display)");
                            sb.Append(" VALUES('" + ProjectID.Substring(8, 5) + "', '" + ProjectID.Substring(0, 2) + "'");
                            sb.Append(", '" + a_code + "', '" + cg_po_id_dept + "')");
                            SqlCommand cmd2 = new SqlCommand();
                            cmd2.CommandText = sb.ToString();
                            cmd2.CommandType = CommandType.Text;
                            cmd2.Connection = conn.dbcon;
                            cmd2.Transaction = tr;
                            result1 = cmd2.ExecuteNonQuery();


                            sb.Remove(0, sb.Length);
                            // The pledge detail row is keyed by the new id, the project and the
                            // activity, the same three values that search_po and btnEdit_Click
                            // match on.
                            sb.Append("INSERT INTO tb_po_pledge(ref_po_id_dept, ref_project_id,ref_project_activities_id");
                            sb.Append(", book_id,date_book,address,agree,approve)");
                            sb.Append(" VALUES('" + cg_po_id_dept + "', '" + ProjectID + "', @project_activities_id");
                            sb.Append(", @book_id, '" + mskDateBook.Text + "'");                           
                            sb.Append(", @address,'" + AgreeID + "','" + ApproveID + "')");
                            SqlCommand cmd3 = new SqlCommand();
                            cmd3.CommandText = sb.ToString();
                            cmd3.CommandType = CommandType.Text;
                            cmd3.Connection = conn.dbcon;
                            cmd3.Transaction = tr;
                            cmd3.Parameters.AddWithValue("@book_id", txt_book_id.Text);
                            cmd3.Parameters.AddWithValue("@address", txtAddress.Text);
                            cmd3.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                            result2 = cmd3.ExecuteNonQuery();

                            if (list_parties.Items.Count > 0)
                            {
                                for (int p = 0; p < list_parties.Items.Count; p++)
                                {
                                    // Each list item is "name id", as built in
                                    // current_dg_showperson and search_po. The last 10 characters
                                    // are taken as the vendor id; for example, "Some Vendor
                                    // 1234567890" yields "1234567890". This relies on every vendor
                                    // id being 10 characters long.
                                    int leng = list_parties.Items[p].ToString().Length;
                                    int start = leng - 10;
                                    string parties_id = list_parties.Items[p].ToString().Substring(start, 10);

                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id,");
                                    sb.Append(" last_date, last_time, user_update, project_activities_id)");
                                    sb.Append(" VALUES('" + cg_po_id_dept + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                    sb.Append(", '" + parties_id + "', '" + date1 + "', '" + time1 + "'");
                                    sb.Append(", '" + user_login + "', @project_activities_id)");
                                    SqlCommand cmd5 = new SqlCommand();
                                    cmd5.CommandText = sb.ToString();
                                    cmd5.CommandType = CommandType.Text;
                                    cmd5.Connection = conn.dbcon;
                                    cmd5.Transaction = tr;
                                    cmd5.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                    result3 = cmd5.ExecuteNonQuery();

                                }

                            }

                            // The po_main insert must report a row. The other counts only need to
                            // be non-negative, so an empty vendor list (result3 stays 0) still
                            // commits.
                            if (result > 0 && result1 >= 0 && result2 >= 0 && result3 >= 0)
                            {
                                tr.Commit();

                                // Shows the generated id in place of "Auto".
                                txtPoIdDept.Text = cg_po_id_dept;

                                sb.Remove(0, sb.Length);
                                sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
                                sb.Append("รหัสชุดเบิกที่ได้คือ " + cg_po_id_dept);
                                MessageBox.Show(sb.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                // The activity is reloaded to refresh the totals and the grid, and
                                // only then are the entry fields reset for the next new record.
                                ShowDataProject_act(Project_actID);
                                ClearText2();
                            }
                            else
                            {
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Rolls back only if the transaction is still attached to its
                            // connection, meaning it was neither committed nor rolled back
                            // earlier.
                            if (tr.Connection != null) tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        //======================= Data 2 =======================//

        private void txt_own_po_name_TextChanged(object sender, EventArgs e)
        {
            // Typing a requester name searches people by full name and shows the shared picker
            // below the box. Clearing the box hides the picker and resets the picker mode.
            if (txt_own_po_name.Text != "")
            {
                // Tells current_dg_showperson that the next pick fills the requester.
                id_person = "own_pc";
           
                pn_showdata.Location = new Point(180, 230);
                pn_showdata.Visible = true; pn_showdata.TabIndex = 6;
                // Mode "1" searches tb_person by prefix, name and surname.
                show_data_person(txt_own_po_name.Text, "1");
            }
            else
            {
                pn_showdata.Visible = false;
                id_person = "";
            }
        }

        private void dg_showperson_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            current_dg_showperson();
        }

        /// <summary>
        /// Applies the double-clicked picker row according to id_person. Column 0 is the hidden id
        /// and column 1 is the display text.
        /// </summary>
        private void current_dg_showperson()
        {
            try
            {
                string id = dg_showperson.CurrentRow.Cells[0].Value.ToString();
                if (id != "")
                {
                    if (id_person == "own_pc")
                    {
                        // own_id is set before the name, and the order matters. Assigning the name
                        // raises txt_own_po_name_TextChanged, which reopens the picker and
                        // searches again, and the next line then hides the picker.
                        own_id = id;                      
                        txt_own_po_name.Text = dg_showperson.CurrentRow.Cells[1].Value.ToString();
                        pn_showdata.Visible = false;
                    }
                    if (id_person == "parties_name")
                    {
                        // Builds the item as "name id", the format that the save and edit loops
                        // later cut the last 10 characters from.
                        string parties_name = dg_showperson.CurrentRow.Cells[1].Value.ToString() + " " + id;
                        // Rejects a vendor whose exact item text is already in the list.
                        for (int i = 0; i < list_parties.Items.Count; i++)
                        {
                            if (parties_name == list_parties.Items[i].ToString())
                            {
                                MessageBox.Show("หลักผู้ขายซ้ำ ไม่สามารถเพิ่มได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txt_parties_name.Focus();
                                return;
                            }
                        }

                        list_parties.Items.Add(parties_name);

                        pn_showdata.Visible = false;
                        // Clearing the box raises txt_parties_name_TextChanged with an empty
                        // keyword. That search matches every approved vendor and shows the picker
                        // again.
                        txt_parties_name.Clear();
                        txt_parties_name.Focus();
                    }



                }
            }
            catch
            {
                // Covers a grid with no current row or a missing cell value.
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
        }

        private void btn_close_pn_Click(object sender, EventArgs e)
        {
            pn_showdata.Visible = false;
        }

        /// <summary>
        /// Fills dg_showperson from one of three searches chosen by keyword2. "1" searches people
        /// by full name, "2" searches approved vendors by tax id, and "3" searches approved rows of
        /// tb_sub_partiesNew by first and last name. Only the first two result columns are copied,
        /// as the id and the display text.
        /// </summary>
        private void show_data_person(string keyword1, string keyword2)
        {
           
            // The data source is detached before dt_person is replaced, so the grid never shows
            // the old table while the new one is being filled.
            dg_showperson.DataSource = null;
            dt_person = new DataTable();
            sb.Remove(0, sb.Length);            
            if (keyword2 == "1")
            {
                dt_person.Columns.Add(new DataColumn("รหัสประจำตัวประชาชน", typeof(string)));
                dt_person.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
                sb.Append("SELECT CITIZEN_ID, tb_prefix.PREFIX_NAME + '' + T_NAME + ' ' + T_SURNAME AS per_name");
                sb.Append(" FROM tb_person LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
                sb.Append(" WHERE tb_prefix.PREFIX_NAME + '' + T_NAME + ' ' + T_SURNAME LIKE '%' + @keyword + '%'");
            }
            if (keyword2 == "2")
            {
                dt_person.Columns.Add(new DataColumn("รหัสหลักผู้ขาย", typeof(string)));
                dt_person.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                sb.Append("SELECT parties_id, parties_name,tax_id FROM tb_parties");
                // Vendor lookup matches on tax_id, not on the name, while the list shows
                // parties_name.
                sb.Append(" WHERE tax_id LIKE '%' + @keyword + '%' AND status_approve = '1'");
            }
            if (keyword2 == "3")
            {
                dt_person.Columns.Add(new DataColumn("รหัส", typeof(string)));
                dt_person.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                sb.Append(" SELECT citizen_id,prefix_name+fnamethai+' '+lnamethai AS subpartiesName FROM tb_sub_partiesNew");
                sb.Append(" WHERE fnamethai+' '+lnamethai LIKE '%' + @keyword + '%' AND status_approve = '1'");
            }

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            // The typed text goes in as a parameter, and the pattern adds the % wildcards in SQL,
            // so the match is a substring match.
            cmd.Parameters.AddWithValue("@keyword", keyword1);
            SqlDataReader ddr = cmd.ExecuteReader();
            while (ddr.Read())
            {
                DataRow dr = dt_person.NewRow();
                dr[0] = ddr[0];
                dr[1] = ddr[1];
                dt_person.Rows.Add(dr);
            }
            ddr.Close();
            dg_showperson.DataSource = dt_person;
            MyClass.MyStyle myst = new MyClass.MyStyle();
            myst.SetDataGridView(dg_showperson);
            // The id column is kept for current_dg_showperson but hidden from view.
            dg_showperson.Columns[0].Visible = false;
            dg_showperson.Columns[1].Width = 230;
        }

        

        /// <summary>
        /// Keeps the amount box numeric. When the text does not parse, it warns and drops the last
        /// character.
        /// </summary>
        private void txtMoneyPo_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyPo.Text != "")
            {
                try
                {
                    double check1 = double.Parse(txtMoneyPo.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int leng = txtMoneyPo.Text.Length;
                    // Setting Text raises this handler again, so the shortened text is checked
                    // again. For example, "12a" becomes "12" after one warning, while "1a23" needs
                    // three warnings before it becomes "1".
                    txtMoneyPo.Text = txtMoneyPo.Text.Substring(0, (leng - 1));
                }
            }
        }

        /// <summary>
        /// Selecting a row in the record grid loads that record for editing. Column 0 is
        /// po_id_dept.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string po_id = dgMain.CurrentRow.Cells[0].Value.ToString();
                // Remembered for the report and detail buttons even if loading fails.
                PoIdEdit = dgMain.CurrentRow.Cells[0].Value.ToString();
                if (po_id != "")
                {
                    // Fields are reset first so nothing from a previous record stays in a field
                    // that search_po does not refill.
                    ClearText2();
                    search_po(po_id);
                    
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads one record of the current activity into the entry panel. A single query joins
        /// po_main with the requester, category, activity, pledge, and the agreeing and approving
        /// persons. The vendor list is then reloaded from po_parties.
        /// </summary>
        private void search_po(string po_id)
        {

            sb.Remove(0, sb.Length);
            sb.Append(" SELECT po_main.po_id_dept, po_main.po_date, po_main.own_po, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" po_main.po_object, po_main.money_po, po_main.expenditure_id, ref_expenditure.expenditure_name, po_main.project_activities_id,");
            sb.Append(" tb_project_activities.project_activities_name, tb_po_pledge.book_id, tb_po_pledge.date_book, tb_po_pledge.subject,");
            sb.Append(" tb_po_pledge.address, tb_po_pledge.agree,tb_prefix_1.PREFIX_NAME + '' + tb_person_1.T_NAME + '   ' + tb_person_1.T_SURNAME AS agreeName,");
            sb.Append(" tb_po_pledge.approve,tb_prefix_2.PREFIX_NAME + '' + tb_person_2.T_NAME + '   ' + tb_person_2.T_SURNAME AS ApproveName");
            // The inner joins to tb_person, ref_expenditure, tb_project_activities and
            // tb_po_pledge mean a record missing any of those rows returns nothing, and the else
            // branch then resets the fields. The agree and approve persons are outer-joined and
            // may be absent.
            sb.Append(" FROM tb_prefix AS tb_prefix_1 INNER JOIN tb_person AS tb_person_1");
            sb.Append(" ON tb_prefix_1.PREFIX_ID = tb_person_1.PREFIX_ID RIGHT OUTER JOIN po_main INNER JOIN");
            sb.Append(" tb_person AS tb_person ON po_main.own_po = tb_person.CITIZEN_ID INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id LEFT OUTER JOIN");
            sb.Append(" tb_prefix AS tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN");
            sb.Append(" tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND ");
            sb.Append(" po_main.project_id = tb_project_activities.ref_project_id INNER JOIN");          
            sb.Append(" tb_po_pledge ON po_main.project_id = tb_po_pledge.ref_project_id AND po_main.po_id_dept = tb_po_pledge.ref_po_id_dept AND ");
            sb.Append(" po_main.project_activities_id = tb_po_pledge.ref_project_activities_id LEFT OUTER JOIN");
            sb.Append(" tb_person AS tb_person_2 INNER JOIN");
            sb.Append(" tb_prefix AS tb_prefix_2 ON tb_person_2.PREFIX_ID = tb_prefix_2.PREFIX_ID ON tb_po_pledge.approve = tb_person_2.CITIZEN_ID ON");
            sb.Append(" tb_person_1.CITIZEN_ID = tb_po_pledge.agree");
            sb.Append(" WHERE (po_main.po_id_dept = '" + po_id + "')");
            sb.Append(" AND po_main.project_activities_id = '" + Project_actID + "'");
            dt_po_dept = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.Fill(dt_po_dept);
            if (dt_po_dept.Rows.Count >= 1)
            {
                mskDatePo.Text = dt_po_dept.Rows[0]["po_date"].ToString();
                own_id = dt_po_dept.Rows[0]["own_po"].ToString();
                txt_own_po_name.Text = dt_po_dept.Rows[0]["own_name"].ToString();
                // SelectedValue picks the item by code, and Text is set afterwards so the name
                // still shows if that code is not among the offered categories.
                cbo_expenditure.SelectedValue = dt_po_dept.Rows[0]["expenditure_id"].ToString();
                // The original category and amount are kept apart from the editable fields, so
                // btnEdit_Click can credit the old amount back.
                expenditureId = dt_po_dept.Rows[0]["expenditure_id"].ToString();
                cbo_expenditure.Text = dt_po_dept.Rows[0]["expenditure_name"].ToString();
              
                txt_book_id.Text = dt_po_dept.Rows[0]["book_id"].ToString();
                txt_po_object.Text = dt_po_dept.Rows[0]["po_object"].ToString();
              
                
                double m_p = Convert.ToDouble(dt_po_dept.Rows[0]["money_po"]); txtMoneyPo.Text = m_p.ToString(); moneypo = m_p.ToString();
                mskDateBook.Text = dt_po_dept.Rows[0]["date_book"].ToString();

                txtPoIdDept.Text = po_id;

                AgreeID = dt_po_dept.Rows[0]["agree"].ToString();
                txtAgreePo.Text = dt_po_dept.Rows[0]["agreeName"].ToString();               
                ApproveID = dt_po_dept.Rows[0]["approve"].ToString();
                txtApprovePo.Text = dt_po_dept.Rows[0]["ApproveName"].ToString();
                txtAddress.Text = dt_po_dept.Rows[0]["address"].ToString();

                // Setting txt_own_po_name above opened the person picker through its TextChanged
                // handler, so it is closed here.
                pn_showdata.Visible = false;

                // A loaded record switches the buttons to edit mode: Edit, Delete and Cancel are
                // enabled and Save is disabled.
                btnEdit.Enabled = true;
                btnDel.Enabled = true;
                btnCancle.Enabled = true;
                btnSave.Enabled = false;
            }
            else
            {
                ClearText2();
            }

            // The vendor list is rebuilt even when the record was not found, in which case it ends
            // up empty.
            list_parties.Items.Clear();

            DataTable dt22 = new DataTable();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_parties.ref_parties_id, tb_parties.parties_name");
            sb.Append(" FROM po_parties LEFT OUTER JOIN tb_parties ON po_parties.ref_parties_id = tb_parties.parties_id");
            sb.Append(" WHERE po_parties.po_id_dept = '" + po_id + "'");
            sb.Append(" AND (po_parties.ref_project_id = '" + ProjectID + "')");
            sb.Append(" AND po_parties.project_activities_id = '" + Project_actID + "'");
            SqlDataAdapter da3 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da3.Fill(dt22);
            for (int i = 0; i < dt22.Rows.Count; i++)
            {
                // Same "name id" format that the save and edit loops parse.
                list_parties.Items.Add(dt22.Rows[i]["parties_name"].ToString() + " " + dt22.Rows[i]["ref_parties_id"].ToString());
            }


        }

        /// <summary>
        /// Saves changes to the loaded record. It validates the fields, recomputes the available
        /// amount with the record's own old amount credited back when the category group is
        /// unchanged, and refuses records in certain work statuses. It then updates po_main,
        /// replaces its vendor links and updates tb_po_pledge in one transaction.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Requires own_id, not just a typed name, so a requester must have been picked or
            // loaded.
            if (txtPoIdDept.Text == "" || mskDatePo.Text == "  /  /" || own_id == "" || txt_po_object.Text == "" || txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (cbo_expenditure.Text == "")
            {
                MessageBox.Show("กรุณาเลือกหมวดรายจ่าย", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                double Result = 0;
                // DomoneyResult1 already subtracts this record's stored amount, because it is
                // still in po_main.
                double MoneyResult11 = DomoneyResult1();
                // When the old and new categories fall in the same pooled "4" group or the same
                // pooled "5" group, the old amount is added back. For example, a remainder of 2000
                // and an old amount of 500 allow up to 2500.
                if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cbo_expenditure.SelectedValue.ToString() != "491" && expenditureId.StartsWith("4") && expenditureId != "491")
                {
                    Result = MoneyResult11 + Convert.ToDouble(moneypo);
                }
                else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cbo_expenditure.SelectedValue.ToString() != "590" && expenditureId.StartsWith("5") && expenditureId != "590")
                {
                    Result = MoneyResult11 + Convert.ToDouble(moneypo);
                }
                else
                {
                    // Outside the pooled groups the old amount is credited only if the exact code
                    // is unchanged. A move to another category is checked against that category's
                    // remainder alone.
                    if (cbo_expenditure.SelectedValue.ToString() == expenditureId)
                    {
                        Result = MoneyResult11 + Convert.ToDouble(moneypo);
                    }
                    else
                    {
                        Result = MoneyResult11;
                    }
                }

                // Unlike btnSave_Click, the comparison uses the unrounded figure.
                if (Convert.ToDouble(txtMoneyPo.Text) > Result)
                {
                    QueryExpen q = new QueryExpen();
                    DataTable dtbq = new DataTable();
                    dtbq = q.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);

                    if (dtbq.Rows.Count > 0)
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน " + Result + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    //Find status work id
                    sb.Remove(0, sb.Length);
                    // Reads the record's work status. Status codes 4, 7, 8 and 9 block editing.
                    sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = '" + txtPoIdDept.Text + "'");
                    sb.Append(" AND project_id = '" + ProjectID + "'");
                    DataTable dt11 = new DataTable();
                    SqlDataAdapter da11 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    da11.Fill(dt11);
                    if (dt11.Rows.Count > 0)
                    {
                        string ck_id = dt11.Rows[0]["status_work_id"].ToString();
                        if (ck_id == "4" || ck_id == "7" || ck_id == "8" || ck_id == "9")
                        {
                            MessageBox.Show("ไม่สามารถแก้ไขชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของงานคลัง", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        string date1 = DateTime.Now.ToLongDateString();
                        string time1 = DateTime.Now.ToLongTimeString();
                       
                        // The update, the vendor replacement and the pledge update share tr, so a
                        // failure in any one undoes all of them.
                        tr = conn.dbcon.BeginTransaction();
                        int result;
                        int result2;
                        int t_parties;
                        int result5;
                        try
                        {
                            result = 0;
                            result2 = 0;
                            t_parties = 0;
                            result5 = 0;
                          
                            sb.Remove(0, sb.Length);
                            // Rewrites the purpose, category, amount, requester and request date
                            // of the record identified by id, project and activity.
                            sb.Append(" UPDATE po_main SET po_object = @po_object");
                            sb.Append(", expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                            sb.Append(", money_po = '" + Convert.ToDouble(txtMoneyPo.Text) + "'");
                            sb.Append(", own_po = '" + own_id + "', po_date = '" + mskDatePo.Text + "'");                                                
                            sb.Append(" WHERE po_id_dept = '" + txtPoIdDept.Text + "' AND project_id = '" + ProjectID + "'" );
                            sb.Append(" AND project_activities_id = '" + Project_actID + "'");
                            SqlCommand cmd = new SqlCommand();
                            cmd.CommandText = sb.ToString();
                            cmd.CommandType = CommandType.Text;
                            cmd.Connection = conn.dbcon;
                            cmd.Transaction = tr;
                            cmd.Parameters.AddWithValue("@po_object", txt_po_object.Text);
                            result = cmd.ExecuteNonQuery();

                            sb.Remove(0, sb.Length);
                            // Removes every vendor link of this id and project, and the loop below
                            // inserts the current list again.
                            sb.Append("DELETE FROM po_parties WHERE po_id_dept = '" + txtPoIdDept.Text + "'");
                            sb.Append(" AND ref_project_id='" + ProjectID + "'");
                            SqlCommand cmd4 = new SqlCommand();
                            cmd4.CommandText = sb.ToString();
                            cmd4.CommandType = CommandType.Text;
                            cmd4.Connection = conn.dbcon;
                            cmd4.Transaction = tr;
                            result5 = cmd4.ExecuteNonQuery();

                            if (list_parties.Items.Count > 0)
                            {
                                for (int p = 0; p < list_parties.Items.Count; p++)
                                {
                                    int leng = list_parties.Items[p].ToString().Length;
                                    int start = leng - 10;
                                    string parties_id = list_parties.Items[p].ToString().Substring(start, 10);

                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id,");
                                    sb.Append(" last_date, last_time, user_update, project_activities_id)");
                                    sb.Append(" VALUES('" + txtPoIdDept.Text + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                    sb.Append(", '" + parties_id + "', '" + date1 + "', '" + time1 + "'");
                                    sb.Append(", '" + user_login + "', @project_activities_id)");
                                    SqlCommand cmd5 = new SqlCommand();
                                    cmd5.CommandText = sb.ToString();
                                    cmd5.CommandType = CommandType.Text;
                                    cmd5.Connection = conn.dbcon;
                                    cmd5.Transaction = tr;
                                    cmd5.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                    t_parties = cmd5.ExecuteNonQuery();

                                }

                            }
                            sb.Remove(0, sb.Length);
                            // The pledge row gets the book id, address, agree and approve persons
                            // and book date from the form.
                            sb.Append(" UPDATE tb_po_pledge SET book_id = @book_id,address = @address,agree = '" + AgreeID + "'");
                            sb.Append(",approve = '" + ApproveID + "', date_book = '" + mskDateBook.Text + "'");
                            sb.Append(" WHERE ref_po_id_dept = '" + txtPoIdDept.Text + "' AND ref_project_id = '" + ProjectID + "'");
                            sb.Append("AND ref_project_activities_id = '" + Project_actID + "'");

                            SqlCommand cmd3 = new SqlCommand();
                            cmd3.CommandText = sb.ToString();
                            cmd3.CommandType = CommandType.Text;
                            cmd3.Connection = conn.dbcon;
                            cmd3.Transaction = tr;
                            cmd3.Parameters.AddWithValue("@book_id", txt_book_id.Text);
                            cmd3.Parameters.AddWithValue("@address", txtAddress.Text);
                            result2 = cmd3.ExecuteNonQuery();

                            // Every count only has to be non-negative, so an update that matches
                            // no rows still commits.
                            if (result >= 0  && t_parties >= 0 && result5 >= 0 && result2 >= 0)
                            {
                                tr.Commit();                               
                                // The fields are cleared and the selection dropped before
                                // reloading, so the form returns to new-record mode.
                                ClearText2();
                                dgMain.ClearSelection();
                                MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ShowDataProject_act(Project_actID);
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
        /// Deletes the loaded record. It refuses while the id box is empty or while the record's
        /// work status is one of 4 to 9, then deletes the po_main, tb_po_pledge and po_parties rows
        /// and logs the deletion in transaction_po.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (txtPoIdDept.Text == "")
            {
                MessageBox.Show("ไม่พบข้อมูลที่จะลบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                sb.Remove(0, sb.Length);
                sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = '" + txtPoIdDept.Text + "'");
                sb.Append(" AND project_id = '" + ProjectID + "'");
                DataTable dt11 = new DataTable();
                dt11 = mData.SelectByDataTable(sb.ToString());
                if (dt11.Rows.Count > 0)
                {
                    string ck_id1 = dt11.Rows[0]["status_work_id"].ToString();
                    // The blocking set for delete is wider than for edit: it also includes 5 and
                    // 6.
                    if (ck_id1 == "4" || ck_id1 == "5" || ck_id1 == "6" || ck_id1=="7" || ck_id1=="8" || ck_id1=="9")
                    {
                        MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                if (MessageBox.Show("ต้องการลบชุดเบิกที่ " + txtPoIdDept.Text + " ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                       
                        // The three deletes and the log insert run as separate statements through
                        // mData, not inside tr.
                        string sql11 = "DELETE FROM po_main WHERE po_id_dept = '" + txtPoIdDept.Text + "' AND project_id = '" + ProjectID + "'" +
                                      "AND project_activities_id = '" + Project_actID + "'";
                        int n11 = mData.ExcuteData(sql11);

                        string sql13 = "DELETE FROM tb_po_pledge WHERE ref_po_id_dept = '" + txtPoIdDept.Text + "' AND ref_project_id = '" + ProjectID + "'" +
                                       "AND ref_project_activities_id = '" + Project_actID + "'";
                        int n13 = mData.ExcuteData(sql13);

                        string sql18 = "DELETE FROM po_parties WHERE po_id_dept  ='" + txtPoIdDept.Text + "' AND ref_project_id='" + ProjectID + "'" +
                                       " AND project_activities_id = '" + Project_actID + "'";
                        int n18 = mData.ExcuteData(sql18);


                        // The log row records the project, the id, the current short date and time
                        // and the logged-in citizen id.
                        CurrentDate cd = new CurrentDate();
                       
                        sb.Remove(0, sb.Length);
                        sb.Append("INSERT INTO transaction_po(project_id, po_id_dept, last_date, last_time, user_update)");
                        sb.Append(" VALUES('" + ProjectID + "', '" + txtPoIdDept.Text + "', '" + cd.ShortDate + "'");
                        sb.Append(", '" + cd.ShortTime + "', '" + id_login + "')");
                        mData.ExcuteData(sb.ToString());
                     
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        
                        // Reloading the activity refreshes the totals and the grid without the
                        // deleted record.
                        ShowDataProject_act(Project_actID); 
                    }
                    catch
                    {
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Every change to the vendor box, including one that empties it, opens the picker beside
        /// the box and runs vendor search "2" with the current text.
        /// </summary>
        private void txt_parties_name_TextChanged(object sender, EventArgs e)
        {
            id_person = "parties_name";

            pn_showdata.Location = new Point(660, 250);
            pn_showdata.Visible = true;
            show_data_person(txt_parties_name.Text, "2");
        }

        /// <summary>
        /// After confirmation, removes the selected vendor from the list by its text. With nothing
        /// selected, SelectedItem is null, the call throws, and the catch asks the user to pick an
        /// item.
        /// </summary>
        private void btn_del_parties_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ลบข้อมูลนี้ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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

        /// <summary>
        /// Opens the report as a child of the same MDI parent. With no project loaded, it passes
        /// empty values instead of the user, project and record ids.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            frmReport.frmReportPledgePo p;
            if (ProjectID != "")
            {
                p = new frmReport.frmReportPledgePo(id_login, ProjectID, PoIdEdit);
            }
            else
            {
                p = new frmReport.frmReportPledgePo("", "", "");
            }
            p.MdiParent = this.MdiParent;
            p.Show();

        }

        /// <summary>
        /// Opens the detail form for the last clicked record id under the current activity and
        /// project.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            frmDetail_po_pledge myFrm = new frmDetail_po_pledge(PoIdEdit, id_login, Project_actID, ProjectID);
            myFrm.MdiParent = this.MdiParent;
            myFrm.Show();
        }

        #region "Load Data"
        /// <summary>
        /// Callback for BoxData1's DataUpdate: it shows the chosen name and keeps its id for the
        /// next save or edit.
        /// </summary>
        private void getApprove(object sender, Data_arg e)
        {
            txtApprovePo.Text = e.Name;
            ApproveID = e.ID1;
        }

        /// <summary>
        /// Same as getApprove, but it fills the agreeing person.
        /// </summary>
        private void getAgree(object sender, Data_arg e)
        {
            txtAgreePo.Text = e.Name;
            AgreeID = e.ID1;
        }

        /// <summary>
        /// The handler is attached before ShowDialog, so a selection made while the modal picker is
        /// open reaches getApprove before the dialog returns.
        /// </summary>
        private void btnApprovePo_Click(object sender, EventArgs e)
        {

            BoxData1 frm = new BoxData1("Person");
            frm.DataUpdate += new BoxData1.DataLoad(getApprove);
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the same person picker, this time routing the result to getAgree.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            BoxData1 frm = new BoxData1("Person");
            frm.DataUpdate += new BoxData1.DataLoad(getAgree);
            frm.ShowDialog();
        }       

        #endregion



    }
}
