/*
 * Runs a Windows Forms screen for creating, editing and deleting po_main records of type 10
 * against a project activity, with the activity's budget, spent and remaining amounts shown above
 * the entry area. The user picks an activity from a filtered grid. ShowDataProject_act then fills
 * the project fields, uses the expiry date to lock or unlock the form, binds the expenditure
 * categories and lists the activity's records through ShowPoData. Save and edit check the
 * requested amount against DomoneyResult1. They then write po_main and its commit, parties,
 * counter and cash-return rows inside one SqlTransaction on the connection opened at load. The
 * chosen ids (ProjectID, Project_actID, PoIdEdit and the picked person ids) live in form fields
 * shared by every handler, and one StringBuilder holds each SQL text in turn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace finance_project
{
    public partial class frmSupportNormeto : Form
    {
        /// <summary>
        /// Stores the caller's login name, citizen id, department values and the project and
        /// activity ids to preload; frmSupportNormeto_Load reads the last two, and an empty project
        /// id skips preloading. The CreateHead calls add the grid columns only here, because the
        /// Show methods later clear rows only and then address grid columns by position.
        /// </summary>
        public frmSupportNormeto(string user_log, string id_log, string Depart_id, string Sub_department,string Project_id_send,string project_Act_id)
		{            
			// InitializeComponent must run first so that mskDate and the three grids exist before
			// dNow and the CreateHead methods touch them.
			InitializeComponent();

            user_login = user_log;//รหัสของผู้ใช้งาน
            id_login = id_log;//รหัสบัตรประชาชนของผู้ใช้งาน
            depart_id = Depart_id;
            sub_department = Sub_department;
            project_id_send = Project_id_send;
            project_act_id_send = project_Act_id; 
			// dNow fills the request date box with today's short date, so a fresh form already has
			// a date for the save check.
			dNow();
			//กำหนดหัวของตารางแสดงโครงการ
            CreateHeadProject();
            CreateHeadPo();
            CreateHeadProject_act();
            }
        //ประกาศตัวแปรตารางโครงการ
        MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// conn.dbcon is the connection opened in frmSupportNormeto_Load; every transactional
        /// insert, update and delete in save and edit is bound to it, while the read queries go
        /// through mData.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// These three tables back dgProject, dgMain and dgProject_activities; their columns are
        /// added once by the CreateHead methods, and each Show method clears only the rows before
        /// refilling them.
        /// </summary>
        DataTable dt_project = new DataTable();
        DataTable dtPo = new DataTable();
        DataTable dt_project_act = new DataTable();

        /// <summary>
        /// Shared buffer for SQL text. Every query builder starts with sb.Remove(0, sb.Length), so
        /// a method that calls another query method must build its own text after that call
        /// returns, or the callee overwrites it.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        /// <summary>
        /// ProjectID is the currently chosen project. PoIdEdit is the po_id_dept of the record
        /// loaded by search_po and stays empty when none is loaded, which btnEdit_Click and
        /// btnDel_Click test before acting.
        /// </summary>
        string user_login, id_login, depart_id, sub_department, budget_id, project_id_send, ProjectID, PoIdEdit;
        //กำหนดตัวแปรเพื่อหาเงื่อนไขการแก้ไขข้อมูลและการลบข้อมูล
        string moneypo,expenditureId;
        /// <summary>
        /// Project_actID is set by ShowDataProject_act and filters ShowPoData, DomoneyResult1 and
        /// every update and delete; project_act_id_send is the activity passed to the constructor
        /// for preloading.
        /// </summary>
        string Project_actID, project_act_id_send;
        /// <summary>
        /// Ids chosen through the lookup dialogs or loaded by search_po; these, not the visible
        /// names, are what save and edit write. ClearText2 resets them to empty, and the save and
        /// edit checks treat empty as not chosen.
        /// </summary>
        string OwnPo, SuppliesID, CommitID, PartiesID, AgreeID, ApproveID, DeptID;
        /// <summary>
        /// A new transaction is begun on conn.dbcon for each save or edit. The catch blocks roll it
        /// back only while tr.Connection is still set, and SqlTransaction clears that property once
        /// the transaction is committed or rolled back.
        /// </summary>
        SqlTransaction tr;
        /// <summary>
        /// Reopens the shared connection and fills the budget list. When a project id was passed
        /// in, it preselects budget and year from that id and loads the passed activity.
        /// </summary>
        private void frmSupportNormeto_Load(object sender, EventArgs e)
        {
            //กำหนดสถานะการเชื่อมต่อฐานข้อมูล
            if (conn.dbcon.State == ConnectionState.Open)
            {
                // Closing an already-open connection first means the Open call below cannot fail
                // because the connection is already open.
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            //กำหนดค่าเริ่มต้นตัวแปรเก็บค่าโปรเจค
            ProjectID = "";
            // PoIdEdit starts empty so that edit and delete refuse to act until a record is
            // loaded.
            PoIdEdit = "";
            DeptID = "";

            //อ่านชื่อตาราง Budget
            comboBudget();

            // The passed project id is split by position: the character at index 2 is the budget
            // id and the first two characters are the year key.
            if (project_id_send != "")
            {
                // QueryBudgetById receives the single budget character, and Rows[0] below expects
                // it to return at least one row.
                MyClass.QueryBudgetById da = new MyClass.QueryBudgetById(project_id_send.Substring(2, 1));
                //อ่านข้อมูลของงบประมาณ
                DataTable dt_b = new DataTable();
                dt_b = da.Budget;

                //แสดงชื่อของงบประมาณ
                cboBudget.SelectedValue = project_id_send.Substring(2, 1);
                // Setting the text raises cboBudget_TextChanged, which clears the project and
                // entry fields. That is why the activity is loaded only after the budget and year
                // are set.
                cboBudget.Text = dt_b.Rows[0]["budget_sname"].ToString();

                //กำหนดชื่อปีงบประมาณของ YearControl
                cboYear.SetYearValue(project_id_send.Substring(0,2), "25" + project_id_send.Substring(0, 2));

                // The activity is loaded last, so the clearing handlers triggered by the budget
                // change above cannot wipe its values.
                ShowDataProject_act(project_act_id_send);
            }
        } // frmSupportNormeto_Load

        //ชื่อตาราง Budget
        void comboBudget()
        {
            // Binds the budget list; the grid queries later read budget_id through
            // cboBudget.SelectedValue, while budget_sname is the text the user sees.
            DataTable dt_b = new DataTable();

            MyClass.QueryBudget da = new MyClass.QueryBudget();
            dt_b = da.dtBudget;

            // Assigning the data source also raises the combo's text change, so
            // cboBudget_TextChanged already runs once during load.
            cboBudget.DataSource = dt_b;
            cboBudget.ValueMember = "budget_id";
            cboBudget.DisplayMember = "budget_sname";
        }

        /// <summary>
        /// Holds the last CurrentDate snapshot. dNow, ShowDataProject and ShowDataProject_act renew
        /// it, and btnDel_Click reads it for its log row, so the logged date and time are those of
        /// the last refresh, not of the deletion.
        /// </summary>
        MyClass.CurrentDate cDate;
        /// <summary>
        /// Takes a fresh CurrentDate and writes its short date into mskDate, the request date that
        /// save and edit require.
        /// </summary>
        void dNow()
        {
            cDate = new MyClass.CurrentDate();
            mskDate.Text = cDate.ShortDate;
        }

        private void txtProjectId_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Four string columns that ShowProject fills by index 0 to 3 in this order, so reordering
        /// them here reorders the grid and its width settings.
        /// </summary>
        void CreateHeadProject()
        {
            dt_project.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("กิจกรรมรอง", typeof(string)));
        } // CreateHeadProject

        /// <summary>
        /// Lists the projects that tb_account_project links to the logged-in citizen id, limited to
        /// the selected budget and year and to ids containing the typed text. DISTINCT collapses
        /// repeats when one project has several account rows.
        /// </summary>
        void ShowProject(string project_id)
        {
            dt_project.Clear();

            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT tb_account_project.project_id, project_main.project_name, ref_budget.budget_sname, ref_activity.activity_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_budget ON project_main.budget_id = ref_budget.budget_id INNER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id");
            sb.Append(" WHERE tb_account_project.citizen_id = '" + id_login + "' AND (project_main.budget_id = '" + cboBudget.SelectedValue.ToString() + "')");
            // Single quotes in the typed text are doubled so the LIKE literal stays closed; an
            // empty box matches every id.
            sb.Append(" AND (project_main.project_id LIKE '%" + txtProjectId.Text.Replace("'", "''") + "%')");
            sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue + "')");
            SqlDataReader dr = mData.SelectByDataReader(sb.ToString());

            DataRow item;
            while (dr.Read())
            {
                // Values are copied into dt_project row by row, so the grid stays filled after the
                // reader is closed below.
                item = dt_project.NewRow();
                item[0] = dr["project_id"];
                item[1] = dr["project_name"];
                item[2] = dr["budget_sname"];
                item[3] = dr["activity_name"];
                dt_project.Rows.Add(item);
            }
            dr.Close();

            // The widths and alignments below are set by column position and match the order from
            // CreateHeadProject.
            dgProject.DataSource = dt_project;
            MyClass.MyStyle myStyle = new MyClass.MyStyle();
            myStyle.SetDataGridView(dgProject);
            // Freezing the id column keeps it visible while the wider name columns scroll
            // horizontally.
            dgProject.Columns[0].Frozen = true;
            dgProject.Columns[0].Width = 130;
            dgProject.Columns[1].Width = 200;
            dgProject.Columns[2].Width = 100;
            dgProject.Columns[3].Width = 150;
            dgProject.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        } // ShowProject

        private void btn_close_pn_project_Click(object sender, EventArgs e)
        {
            // Hides the project picker without changing the current choice.
            pnProject.Visible = false;
        }

        /// <summary>
        /// The form has KeyPreview on, so this runs for keys pressed in any control: Ctrl+F moves
        /// to the project id box and Esc hides the project picker panel.
        /// </summary>
        private void frmSupportNormeto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F) //press ctrl+f for find project box
            {
                txtProjectId.Focus();
            }
            if (e.KeyCode == Keys.Escape) //press ESC for close find project box
            {
                pnProject.Visible = false;
            }
        }

        private void txt_project_id_KeyDown(object sender, KeyEventArgs e)
        {
            // Only when the project id box holds text do Tab, Enter or Down move focus into
            // dgProject, so a row can then be chosen by keyboard.
            if (txtProjectId.Text != "")
            {
                if (e.KeyCode == Keys.Tab) //press tab
                {
                    dgProject.Focus();
                }
                if (e.KeyCode == Keys.Return) //press enter
                {
                    dgProject.Focus();
                }
                if (e.KeyCode == Keys.Down) //press down
                {
                    dgProject.Focus();
                }
            } // if
        } // txt_project_id_KeyDown

        private void dg_project_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) //press enter
            {
                // Enter reuses the double-click handler. Passing null works because that handler
                // reads only dgProject.CurrentRow, not its arguments.
                dgProject_CellDoubleClick(null, null);
            }
        }

        private void dgProject_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // With no current row, CurrentRow is null and the exception lands in the catch,
                // which forgets the project and shows an error.
                ShowDataProject(dgProject.CurrentRow.Cells[0].Value.ToString());
            }
            catch
            {
                ProjectID = "";
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a project by id, renews today's date, uses the expiry date to decide whether the
        /// entry area is enabled, then updates the plan button and relists the records. Save, edit
        /// and delete call it again to refresh the screen after a change.
        /// </summary>
        void ShowDataProject(string project_id)
        {
            ProjectID = project_id;
            MyClass.SelectProjectById da = new MyClass.SelectProjectById(ProjectID);

            txtProjectId.Text = da.ProjectID;
            txtProjectName.Text = da.ProjectName;

            cDate = new MyClass.CurrentDate();
            mskDate.Text = cDate.ShortDate;

            // An empty DateExpire means no expiry is set for the project; the else branch reports
            // this and clears the project fields.
            if (da.DateExpire != "")
            {
                DateTime dt_from = System.Convert.ToDateTime(da.DateExpire);
                lblDateExpire.Text = dt_from.ToLongDateString();

                // Days left are the expiry minus today. Example: an expiry 10 days ahead gives
                // TotalDays 10, shown as "10", and the form stays enabled; an expiry 3 days past
                // gives -3 and the form locks.
                TimeSpan ts = dt_from.Subtract(System.Convert.ToDateTime(cDate.ShortDate));
                string result = ts.TotalDays.ToString();
                lblDateResult.Text = result;

                if (System.Convert.ToInt32(result) < 0)
                {
                    SetEnabledFalse();
                }
                else
                {
                    SetEnabledTrue();
                }
            } // if
            else
            {
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก", "ข้อผิดพลาด", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // clear_text1 empties ProjectID, so the save check rejects the form until a
                // project with an expiry is chosen, even though the area is re-enabled.
                clear_text1();
                SetEnabledTrue();
            }

            txtBorrowNo.Focus();

            // The picker closes once a project is taken.
            pnProject.Visible = false;

            // CheckPlanPurchase reads ProjectID, which may have just been emptied in the branch
            // above; in that case the count is zero and the button stays disabled.
            CheckPlanPurchase();

            // Relists the records, filtered by the current activity rather than by this project.
            ShowPoData();
        } // ShowDataProject

        /// <summary>
        /// Enables the purchase-plan button only when tb_plan_purchase holds at least one row
        /// referring to ProjectID; a count of zero leaves it disabled.
        /// </summary>
        private void CheckPlanPurchase()
        {
            //แสดงว่าในโครงการมีรายการแผนการจัดซื้อ
            sb.Remove(0, sb.Length);
            sb.Append("SELECT COUNT(ref_project_id) FROM tb_plan_purchase WHERE ref_project_id = '" + ProjectID + "'");
            Object CountResult = mData.ExcuteByScalar(sb.ToString());

            if (Convert.ToInt32(CountResult) > 0)
            {
                btnPlanPurchase.Enabled = true;
            }
            else
            {
                btnPlanPurchase.Enabled = false;
            }
        }

        /// <summary>
        /// Locks the entry and list groups and every write button. It then moves pnExpire from its
        /// design-time spot beside the form to 184,197 over the form before showing it.
        /// </summary>
        void SetEnabledFalse() //ปิดการใช้งาน เมื่อโครงการหมดระยะเวลาการใช้งบประมาณ
        {
            g2.Enabled = false;
            g3.Enabled = false;
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            txt_po_id.Enabled = false;
            pnExpire.Location = new Point(184, 197);
            pnExpire.Visible = true;
        }

        /// <summary>
        /// Reverses SetEnabledFalse except for Edit and Delete, which stay as they are; search_po
        /// enables those when a record is loaded, and ClearText2 disables them.
        /// </summary>
        void SetEnabledTrue() //เปิดการใช้งาน เมื่อโครงการยังใช้งบประมาณอยู่
        {
            g2.Enabled = true;
            g3.Enabled = true;
            btnSave.Enabled = true;
            txt_po_id.Enabled = true;
            pnExpire.Visible = false;
        }

        /// <summary>
        /// Eight columns filled by index in ShowPoData. Column 0, the po_id_dept, is what
        /// dgMain_CellClick reads; column 7, the project id, is hidden after binding.
        /// </summary>
        void CreateHeadPo()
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

        /// <summary>
        /// Lists every po_main record of the current activity with owner name, type, book id,
        /// purpose and amount. The filter is Project_actID only, with no user condition, so records
        /// by other users on the same activity are listed too.
        /// </summary>
        void ShowPoData()
        {
            dtPo.Clear();
            sb.Remove(0, sb.Length);
            // The owner name joins prefix, first name and surname. The left joins keep a record
            // listed even when its type or person lookup finds nothing; the name then comes back
            // null and shows empty.
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po, po_main.project_id,po_main.project_activities_id");
            sb.Append(" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE po_main.project_activities_id = '"+Project_actID+"'");
            // Removing the slash joins the running number and the year suffix into one integer,
            // and the list is sorted on it descending. Within one year suffix, "10/…" therefore
            // sorts above "9/…" because its integer has one more digit.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");
            SqlDataReader dr = mData.SelectByDataReader(sb.ToString());

            DataRow item;
            double money;
            while (dr.Read())
            {
                item = dtPo.NewRow();
                item[0] = dr["po_id_dept"].ToString();
                item[1] = dr["po_date"].ToString();
                item[2] = dr["own_name"].ToString();
                item[3] = dr["type_po_detail"].ToString();
                item[4] = dr["book_id"].ToString();
                item[5] = dr["po_object"].ToString();
                // The stored amount is shown with thousands separators and two decimals, for
                // example 12500 as 12,500.00.
                money = System.Convert.ToDouble(dr["money_po"]);
                item[6] = money.ToString("#,##0.00");
                item[7] = dr["project_id"].ToString();
                dtPo.Rows.Add(item);
            }
            dr.Close();

            // The widths and alignments below are applied after each rebind and follow the column
            // order of CreateHeadPo.
            dgMain.DataSource = dtPo;
            MyClass.MyStyle myStyle = new MyClass.MyStyle();
            myStyle.SetDataGridView(dgMain);
            dgMain.Columns[0].Frozen = true;
            // The project id column stays in the table but is hidden from the user.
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
            // Closes only this form; the connection opened at load is not closed here.
            this.Close();
        }

        /// <summary>
        /// Computes the next running number for po_id_dept from the highest value1 in tb_po_id_dept
        /// for the activity code (characters 8 to 12 of the id passed) and the year key (characters
        /// 0 to 1). btnSave_Click passes the project id here.
        /// </summary>
        int AutoPoIdDept(string activity_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT MAX(value1) AS MaxValue FROM tb_po_id_dept");
            sb.Append(" WHERE ref_activity_id = '" + activity_id.Substring(8, 5) + "'");
            sb.Append(" AND ref_yr = '" + activity_id.Substring(0, 2) + "'");
            DataTable dt_max = new DataTable();
            dt_max = mData.SelectByDataTable(sb.ToString());

            int yr;
            // MAX over no rows still returns one row holding null, which ToString turns into an
            // empty string. Example: a stored max of 7 gives 8; no counter row gives 1.
            if (dt_max.Rows[0][0].ToString() != "")
            {
                yr = System.Convert.ToInt32(dt_max.Rows[0][0]) + 1;
            }
            else
            {
                yr = 1;
            }
            return yr;
        } // AutoPoIdDept

        //ฟังก์ชั่นคำนวณยอดเงินคงเหลือ และเช็คสิทธิ์ เพื่อตรวจสอบเงินคงเหลือ
        double DomoneyResult1()
        {
            // Returns the amount still available for the selected expenditure category of the
            // current activity. moneyResult1 is the planned amount for the category pool minus
            // everything already requested in po_main for that pool. When the user has personal
            // rights rows, moneyResultHat is the user's grant minus the user's own requests, and
            // the smaller of the two wins. Example: planned 10,000 with 6,000 requested leaves
            // 4,000; a grant of 3,000 with 1,000 of own requests leaves 2,000, so the result is
            // 2,000.
            double moneyResult1 = 0;
            double moneyResultHat = 0;
            try
            {
                MyClass.QueryExpen da = new MyClass.QueryExpen();
                DataTable dt_expen = new DataTable();
                // A non-empty table means this citizen id has per-person amounts on the activity.
                // Both callers run the same query again afterwards, only to choose their warning
                // text.
                dt_expen = da.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                double money_po;
                if (dt_expen.Rows.Count > 0)
                {
                    //ยอดใช้จ่ายทั้งหมดของโครงการ
                    Object MoneyHatObj;
                    // The pool comes from the selected code. Codes starting with 4 other than 491
                    // share one pool and 491 stands alone; codes starting with 5 other than 590
                    // share one pool and 590 stands alone; any other code is matched exactly. The
                    // same five-way split is repeated below for the planned amounts, so both
                    // halves must be kept in step.
                    if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() != "491")
                    {
                        sb.Remove(0, sb.Length);
                        // The grant for this citizen id, summed over every code in the 4 pool
                        // while leaving out 491.
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'" 
                            + " AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id NOT IN ('491') ");
                        MoneyHatObj = mData.ExcuteByScalar(sb.ToString());
                        // A null or empty sum leaves moneyResultHat at 0, so a user without
                        // matching grant rows in this pool ends up with nothing available.
                        if (MoneyHatObj != null && MoneyHatObj.ToString() != "")
                        {
                            moneyResultHat = Convert.ToDouble(MoneyHatObj);
                        }
                        sb.Remove(0, sb.Length);
                        // Own requests are matched on user_update against the login name, while
                        // the grant above is matched on citizen_id against the citizen id;
                        // together they give the user's remaining personal amount.
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'"
                            + " AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('491') ");
                        Object Moneypo = mData.ExcuteByScalar(sb.ToString());
                        // An empty sum means no own requests in the pool, so the whole grant stays
                        // available.
                        if (Moneypo.ToString() != "")
                        {
                            money_po = Convert.ToDouble(Moneypo);

                            moneyResultHat = moneyResultHat - money_po;
                        }
                    }
                    else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() == "491")
                    {
                        // For 491 alone, the query tests both the selected code and the literal
                        // 491, which hold the same value on this branch.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'"
                            + " AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id = '491' ");
                        MoneyHatObj = mData.ExcuteByScalar(sb.ToString());
                        if (MoneyHatObj != null && MoneyHatObj.ToString() != "")
                        {
                            moneyResultHat = Convert.ToDouble(MoneyHatObj);
                        }
                        sb.Remove(0, sb.Length);
                        // Own requests under code 491 only are subtracted from the 491 grant.
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'"
                            + " AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '491'");
                        Object Moneypo = mData.ExcuteByScalar(sb.ToString());
                        if (Moneypo.ToString() != "")
                        {
                            money_po = Convert.ToDouble(Moneypo);

                            moneyResultHat = moneyResultHat - money_po;
                        }
                    }
                    else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() != "590")
                    {
                        // Same calculation as the 4 pool, over codes starting with 5 except 590.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'"
                            + " AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id NOT IN ('590') ");
                        MoneyHatObj = mData.ExcuteByScalar(sb.ToString());
                        if (MoneyHatObj != null && MoneyHatObj.ToString() != "")
                        {
                            moneyResultHat = Convert.ToDouble(MoneyHatObj);
                        }
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'"
                            + " AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('590') ");
                        Object Moneypo = mData.ExcuteByScalar(sb.ToString());
                        if (Moneypo.ToString() != "")
                        {
                            money_po = Convert.ToDouble(Moneypo);

                            moneyResultHat = moneyResultHat - money_po;
                        }
                    }
                    else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() == "590")
                    {
                        // 590 alone, mirroring the 491 branch.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'"
                            + " AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id = '590' ");
                        MoneyHatObj = mData.ExcuteByScalar(sb.ToString());
                        if (MoneyHatObj != null && MoneyHatObj.ToString() != "")
                        {
                            moneyResultHat = Convert.ToDouble(MoneyHatObj);
                        }
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'"
                            + " AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '590'");
                        Object Moneypo = mData.ExcuteByScalar(sb.ToString());
                        if (Moneypo.ToString() != "")
                        {
                            money_po = Convert.ToDouble(Moneypo);

                            moneyResultHat = moneyResultHat - money_po;
                        }
                    }
                    else
                    {
                        // Any code outside the 4 and 5 rules: grant and own requests are both
                        // matched on that exact code.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'"
                            + " AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' ");
                        MoneyHatObj = mData.ExcuteByScalar(sb.ToString());
                        if (MoneyHatObj != null && MoneyHatObj.ToString() != "")
                        {
                            moneyResultHat = Convert.ToDouble(MoneyHatObj);
                        }
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'"
                            + " AND expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND user_update = '" + user_login + "' ");
                        Object Moneypo = mData.ExcuteByScalar(sb.ToString());
                        if (Moneypo.ToString() != "")
                        {
                            money_po = Convert.ToDouble(Moneypo);

                            moneyResultHat = moneyResultHat - money_po;
                        }
                    }
                }

                //ยอดเบิกจ่ายที่ตั้งไว้
                if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() != "491")
                {
                    string expenId;
                    expenId = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    // The planned amount for the pool comes from project_detail_expenditure for
                    // the whole activity, whatever the user.
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");

                    Object Moneyexpen = mData.ExcuteByScalar(sb.ToString());
                    if (Moneyexpen != null && Moneyexpen.ToString() != "")
                    {
                        moneyResult1 = Convert.ToDouble(Moneyexpen);
                    }
                    //[[[[[[[ถ้ามีการเบิกแล้ว จะเอาไปคำนวณเพื่อหาจำนวนเงินคงเหลือ]]]]]]]
                    sb.Remove(0, sb.Length);
                    // Requests by every user in the pool are subtracted, so the shared remainder
                    // shrinks with anyone's request.
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");
                    Object Moneypo = mData.ExcuteByScalar(sb.ToString());
                    if (Moneypo.ToString() != "")
                    {
                        money_po = Convert.ToDouble(Moneypo);

                        moneyResult1 = moneyResult1 - money_po;
                    }
                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() == "491")
                {
                    string expenId;
                    expenId = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    // Planned amount for code 491 alone.
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '491'");

                    Object Moneyexpen = mData.ExcuteByScalar(sb.ToString());
                    if (Moneyexpen != null && Moneyexpen.ToString() != "")
                    {
                        moneyResult1 = Convert.ToDouble(Moneyexpen);
                    }
                    //[[[[[[[ถ้ามีการเบิกแล้ว จะเอาไปคำนวณเพื่อหาจำนวนเงินคงเหลือ]]]]]]]
                    sb.Remove(0, sb.Length);
                    // Requests under 491 alone, by every user, are subtracted.
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '491'");
                    Object Moneypo = mData.ExcuteByScalar(sb.ToString());
                    if (Moneypo.ToString() != "")
                    {
                        money_po = Convert.ToDouble(Moneypo);

                        moneyResult1 = moneyResult1 - money_po;
                    }
                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() != "590")
                {
                    string expenId;
                    expenId = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    // Planned amount for the 5 pool, leaving out 590.
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('590')");

                    Object Moneyexpen = mData.ExcuteByScalar(sb.ToString());
                    if (Moneyexpen != null && Moneyexpen.ToString() != "")
                    {
                        moneyResult1 = Convert.ToDouble(Moneyexpen);
                    }
                    //[[[[[[[ถ้ามีการเบิกแล้ว จะเอาไปคำนวณเพื่อหาจำนวนเงินคงเหลือ]]]]]]]
                    sb.Remove(0, sb.Length);
                    // Requests in the 5 pool by every user are subtracted.
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('590')");
                    Object Moneypo = mData.ExcuteByScalar(sb.ToString());
                    if (Moneypo.ToString() != "")
                    {
                        money_po = Convert.ToDouble(Moneypo);

                        moneyResult1 = moneyResult1 - money_po;
                    }
                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() == "590")
                {
                    string expenId;
                    expenId = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    // Planned amount for 590 alone.
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '590'");

                    Object Moneyexpen = mData.ExcuteByScalar(sb.ToString());
                    if (Moneyexpen != null && Moneyexpen.ToString() != "")
                    {
                        moneyResult1 = Convert.ToDouble(Moneyexpen);
                    }
                    //[[[[[[[ถ้ามีการเบิกแล้ว จะเอาไปคำนวณเพื่อหาจำนวนเงินคงเหลือ]]]]]]]
                    sb.Remove(0, sb.Length);
                    // Requests under 590 alone are subtracted.
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '590'");
                    Object Moneypo = mData.ExcuteByScalar(sb.ToString());
                    if (Moneypo.ToString() != "")
                    {
                        money_po = Convert.ToDouble(Moneypo);

                        moneyResult1 = moneyResult1 - money_po;
                    }
                }
                else
                {
                    string expenId;
                    expenId = cboExpenditure.SelectedValue.ToString();

                    sb.Remove(0, sb.Length);
                    // Exact-code branch: the planned amount for the selected code only.
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND expenditure_id = '" + expenId + "'");

                    Object Moneyexpen = mData.ExcuteByScalar(sb.ToString());
                    if (Moneyexpen != null && Moneyexpen.ToString() != "")
                    {
                        moneyResult1 = Convert.ToDouble(Moneyexpen);
                    }
                    //[[[[[[[ถ้ามีการเบิกแล้ว จะเอาไปคำนวณเพื่อหาจำนวนเงินคงเหลือ]]]]]]]
                    sb.Remove(0, sb.Length);
                    // Requests under the same exact code, by every user, are subtracted.
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
                    Object Moneypo = mData.ExcuteByScalar(sb.ToString());
                    if (Moneypo.ToString() != "")
                    {
                        money_po = Convert.ToDouble(Moneypo);

                        moneyResult1 = moneyResult1 - money_po;
                    }
                }

                if (dt_expen.Rows.Count > 0)
                {
                    // The personal remainder only caps the result when rights rows exist; it can
                    // lower the available amount but never raise it.
                    if (moneyResultHat < moneyResult1)
                    {
                        moneyResult1 = moneyResultHat;
                    }
                }
            }
            catch
            {
                // On any error the message is shown and whatever moneyResult1 holds at that point
                // is returned, which is 0 if the failure came before the first sum.
                MessageBox.Show("Error!", "ข้อผิดพลาด", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            }
            return moneyResult1;
        } // DomoneyResult1

        /// <summary>
        /// Builds the barcode id: year key (characters 0 to 1 of the project id), then ref_dept.id
        /// for the three-character department code (characters 8 to 10), then the two characters
        /// that SQL SUBSTRING(activity_id, 4, 2) takes from the activity code, then the next
        /// running number padded to four digits.
        /// </summary>
        string BarcodeID(string project_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT id FROM ref_dept WHERE dept_id = '" + project_id.Substring(8, 3) + "'");
            Object DeptId = mData.ExcuteByScalar(sb.ToString());

            sb.Remove(0, sb.Length);
            sb.Append("SELECT SUBSTRING(activity_id, 4, 2) AS a1 FROM ref_activity WHERE activity_id = '" + project_id.Substring(8, 5) + "'");
            Object ActId = mData.ExcuteByScalar(sb.ToString());

            //อ่านค่าสูงสุด
            sb.Remove(0, sb.Length);
            sb.Append("SELECT MAX(value1) AS max1 FROM tb_po_id_dept");
            sb.Append(" WHERE ref_activity_id = '" + project_id.Substring(8, 5) + "'");
            sb.Append(" AND ref_yr = '" + project_id.Substring(0, 2) + "'");
            Object Max1 = mData.ExcuteByScalar(sb.ToString());

            // Uses the same MAX(value1)+1 rule as AutoPoIdDept; both are called one after the
            // other in btnSave_Click and read the same counter, so the barcode and po_id_dept
            // carry the same number.
            int yr = 1;
            if (Max1.ToString() != "")
            {
                yr = Convert.ToInt32(Max1) + 1;
            }

            string Yr2;
            // Left-pads the number to four digits. Examples: 7 gives "0007", 42 gives "0042" and
            // 1234 stays "1234"; a five-digit number such as 10000 falls to the default and gives
            // an empty suffix.
            switch (yr.ToString().Length)
            {
                case 1:
                    Yr2 = "000" + yr.ToString();
                    break;
                case 2:
                    Yr2 = "00" + yr.ToString();
                    break;
                case 3:
                    Yr2 = "0" + yr.ToString();
                    break;
                case 4:
                    Yr2 = yr.ToString();
                    break;
                default:
                    Yr2 = "";
                    break;
            }

            // The parts are joined with no separators.
            return project_id.Substring(0, 2) + DeptId.ToString() + ActId.ToString() + Yr2;
        } // BarcodeID

        /// <summary>
        /// Validates the form, refuses a po_id_dept that is already stored and checks the amount
        /// against DomoneyResult1. After confirmation it writes po_main and its linked rows in one
        /// transaction, then refreshes the screen.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // An unfilled date box reads "  /  /" because the ##/##/#### mask keeps its slash
            // literals; that text is how an empty date is detected here and in the checks below.
            if (ProjectID == "" || mskDate.Text == "  /  /" || OwnPo == "" || txtPoObject.Text == "" || txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (mskDateStart.Text == "  /  /" || mskDateEnd.Text == "  /  /")
            {
                MessageBox.Show("กรุณากรอกระยะเวลาดำเนินการ", "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtLocation.Text == "")
            {
                MessageBox.Show("กรุณากรอกสถานที่", "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLocation.Focus();
            }
            else if (SuppliesID == "" || CommitID == "" || PartiesID == "" ||
                AgreeID == "" || ApproveID == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {

                // In cash-return mode a name is required before anything is written.
                if (chkCurrent.Checked)
                {
                    if (txtNameCurrent.Text == "")
                    {
                        MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                sb.Remove(0, sb.Length);
                // Counts po_main rows that carry the po_id_dept shown in txtPoIdDept for this
                // project; one or more means that id is already stored and nothing is written.
                sb.Append("SELECT COUNT(po_id_dept) FROM po_main WHERE po_id_dept = '" + txtPoIdDept.Text.Replace("'", "''") + "'");
                sb.Append(" AND project_id = '" + ProjectID + "'");
                Object po_id_dept = mData.ExcuteByScalar(sb.ToString());
                int countPoIdDept = Convert.ToInt32(po_id_dept);
                if (countPoIdDept >= 1)
                {
                    MessageBox.Show("รหัสชุดเบิกนี้ถูกบันทึกแล้ว ไม่สามารถบันทึกซ้ำได้", "คำแนะนำ",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    double moneyResult1 = DomoneyResult1();

                    // The requested amount is compared with the available amount rounded to two
                    // decimals, so floating-point residue such as 1999.9999999 counts as 2000.00.
                    if (Convert.ToDouble(txtMoneyPo.Text) > Math.Round(moneyResult1, 2))
                    {
                        MyClass.QueryExpen da = new MyClass.QueryExpen();
                        DataTable dt_expen = new DataTable();
                        // The rights rows only choose which warning is shown; the amount itself
                        // was already limited inside DomoneyResult1.
                        dt_expen = da.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                        if (dt_expen.Rows.Count > 0)
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้ ยอดคงเหลือคือ " + moneyResult1 + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน " + " ยอดคงเหลือคือ " + moneyResult1 + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        DialogResult dialogResult;
                        dialogResult = MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogResult == DialogResult.Yes)
                        {
                            // A fresh date snapshot stamps last_date and last_time on every row
                            // written below.
                            MyClass.CurrentDate cDate = new MyClass.CurrentDate();

                            string ActID = ProjectID.Substring(8, 5);
                            // BarcodeID and AutoPoIdDept both rebuild sb, so they run before the
                            // insert text is assembled.
                            string barcodeID1 = BarcodeID(ProjectID);
                            int po_id_dept2 = AutoPoIdDept(ProjectID);
                            // Example: running number 8 with year key XY gives po_id_dept
                            // "8/25XY"; this string links every row written below.
                            string po_id_dept1 = po_id_dept2.ToString() + "/25" + ProjectID.Substring(0, 2);//เพิ่ม 25 เพราะรันปีจาก cboYear แค่ 2 หลัก

                            // The counter and barcode are read before the transaction begins; from
                            // here until commit or rollback, the writes go through tr.
                            tr = conn.dbcon.BeginTransaction();
                            try
                            {
                                int Insert_tb_po_main, Insert_tb_po_mid_commit,
                                    Insert_tb_po_parties, UpdateAutoPoIdDept,
                                    Insert_tb_po_current;

                                //--ลงทะเบียน--
                                sb.Remove(0, sb.Length);
                                // Values chosen by the program go inline, while typed text
                                // (purpose, dates, amount, location, department names, borrow
                                // number, activity id) goes through parameters. budget_id takes
                                // the first 13 characters of the project id and ref_budget its
                                // budget character; type_po_id is fixed at 10, the type
                                // btnDel_Click requires before it deletes.
                                sb.Append("INSERT INTO po_main(project_id, budget_id, po_id_dept, ref_budget");
                                sb.Append(", po_object, po_date, dept_id, type_po_id, expenditure_id");
                                sb.Append(", status_paid_id, status_work_id, own_po, money_po, last_date");
                                sb.Append(", last_time, user_update, own_sub_dept, own_dept, supplies_id");
                                sb.Append(", sub_project_start, sub_project_end, sub_project_location");
                                sb.Append(", agree_pc, barcode_id1, no2");
                                sb.Append(", approve_pc, agree_po");
                                sb.Append(", project_activities_id)");
                                sb.Append(" VALUES('" + ProjectID + "', '" + ProjectID.Substring(0, 13) + "', '" + po_id_dept1 + "'");
                                sb.Append(", '" + ProjectID.Substring(2, 1) + "', @po_object, @po_date");
                                sb.Append(", '" + depart_id + "', '10', '" + cboExpenditure.SelectedValue.ToString() + "'"); // ประเภทชุดเบิกสนับสนุนรถมหาวิทยาลัย 10
                                sb.Append(", '0', '0', '" + OwnPo + "'");
                                sb.Append(", @money_po, '" + cDate.ShortDate + "', '" + cDate.ShortTime + "'");
                                sb.Append(", '" + user_login + "', @own_sub_dept, @own_dept");
                                sb.Append(", '" + SuppliesID + "'");
                                sb.Append(", @sub_project_start, @sub_project_end, @location");
                                sb.Append(", '" + AgreeID + "', '" + barcodeID1 + "', @no2");
                                sb.Append(", '" + ApproveID + "', '" + AgreeID + "'");
                                sb.Append(", @activities");
                                sb.Append(")");
                                SqlCommand cmd = new SqlCommand();
                                cmd.CommandText = sb.ToString();
                                cmd.CommandType = CommandType.Text;
                                cmd.Connection = conn.dbcon;
                                cmd.Transaction = tr;
                                cmd.Parameters.AddWithValue("@po_object", txtPoObject.Text);
                                cmd.Parameters.AddWithValue("@own_sub_dept", txtSubDept.Text);
                                cmd.Parameters.AddWithValue("@own_dept", txtDept.Text);
                                cmd.Parameters.AddWithValue("@location", txtLocation.Text);
                                cmd.Parameters.AddWithValue("@activities", txtActivities.Text);
                                // The dates and the amount are passed as the raw text of their
                                // boxes, so the database converts them to the column types.
                                cmd.Parameters.AddWithValue("@po_date", mskDate.Text);
                                cmd.Parameters.AddWithValue("@money_po", txtMoneyPo.Text);
                                cmd.Parameters.AddWithValue("@sub_project_start", mskDateStart.Text);
                                cmd.Parameters.AddWithValue("@sub_project_end", mskDateEnd.Text);
                                cmd.Parameters.AddWithValue("@no2", txtBorrowNo.Text);
                                Insert_tb_po_main = cmd.ExecuteNonQuery();

                                sb.Remove(0, sb.Length);
                                // po_mid_commit links the new record to the person chosen through
                                // btnCommit_Click.
                                sb.Append("INSERT INTO po_mid_commit(po_id_dept, ref_project_id, ref_budget_id, commit_id, last_date");
                                sb.Append(", last_time, user_update,project_activities_id)");
                                sb.Append(" VALUES('" + po_id_dept1 + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                sb.Append(", '" + CommitID + "', '" + cDate.ShortDate + "', '" + cDate.ShortTime + "'");
                                sb.Append(", '" + user_login + "',@activities)");
                                SqlCommand cmd1 = new SqlCommand();
                                cmd1.CommandText = sb.ToString();
                                cmd1.CommandType = CommandType.Text;
                                cmd1.Connection = conn.dbcon;
                                cmd1.Transaction = tr;
                                cmd1.Parameters.AddWithValue("@activities", txtActivities.Text);
                                Insert_tb_po_mid_commit = cmd1.ExecuteNonQuery();

                                sb.Remove(0, sb.Length);
                                // po_parties links the new record to the party chosen in the
                                // parties dialog.
                                sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id");
                                sb.Append(", last_date, last_time, user_update,project_activities_id)");
                                sb.Append(" VALUES('" + po_id_dept1 + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) +"'");
                                sb.Append(", '" + PartiesID + "', '" + cDate.ShortDate + "', '" + cDate.ShortTime + "'");
                                sb.Append(", '" + user_login + "',@activities)");
                                SqlCommand cmd2 = new SqlCommand();
                                cmd2.CommandText = sb.ToString();
                                cmd2.CommandType = CommandType.Text;
                                cmd2.Connection = conn.dbcon;
                                cmd2.Transaction = tr;
                                cmd2.Parameters.AddWithValue("@activities", txtActivities.Text);
                                Insert_tb_po_parties = cmd2.ExecuteNonQuery();

                                sb.Remove(0, sb.Length);
                                // Number 1 means AutoPoIdDept found no counter row for this
                                // activity and year, so one is inserted; otherwise the existing
                                // row moves to the new number. value_display keeps the full
                                // po_id_dept text.
                                if (po_id_dept2 == 1)
                                {
                                    sb.Append("INSERT INTO tb_po_id_dept(ref_activity_id, ref_yr, value1, value_display)");
                                    sb.Append(" VALUES('" + ProjectID.Substring(8, 5) + "', '" + ProjectID.Substring(0, 2) + "'");
                                    sb.Append(", '" + po_id_dept2.ToString() + "', '" + po_id_dept1 + "')");
                                }
                                else
                                {
                                    sb.Append("UPDATE tb_po_id_dept SET value1 = '" + po_id_dept2.ToString() + "'");
                                    sb.Append(", value_display = '" + po_id_dept1 + "'");
                                    sb.Append(" WHERE ref_activity_id = '" + ProjectID.Substring(8, 5) + "'");
                                    sb.Append(" AND ref_yr = '" + ProjectID.Substring(0, 2) + "'");
                                }

                                SqlCommand cmd6 = new SqlCommand();
                                cmd6.CommandText = sb.ToString();
                                cmd6.CommandType = CommandType.Text;
                                cmd6.Connection = conn.dbcon;
                                cmd6.Transaction = tr;
                                UpdateAutoPoIdDept = cmd6.ExecuteNonQuery();


                                // The cash-return row is written only in cash-return mode and
                                // carries the name typed for it.
                                if (chkCurrent.Checked)
                                {
                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                    sb.Append(", last_date, last_time, user_update,project_activities_id)");
                                    sb.Append(" VALUES('" + po_id_dept1 + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                    sb.Append(", @name_current, '" + cDate.ShortDate + "', '" + cDate.ShortTime + "'");
                                    sb.Append(", '" + user_login + "',@activities)");
                                    SqlCommand cmdCurrent = new SqlCommand();
                                    cmdCurrent.CommandText = sb.ToString();
                                    cmdCurrent.CommandType = CommandType.Text;
                                    cmdCurrent.Connection = conn.dbcon;
                                    cmdCurrent.Transaction = tr;
                                    cmdCurrent.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
                                    cmdCurrent.Parameters.AddWithValue("@activities", txtActivities.Text);
                                    Insert_tb_po_current = cmdCurrent.ExecuteNonQuery();
                                }

                                // Commit needs at least one po_main row and one counter row
                                // written; the commit and parties counts need only be
                                // non-negative, and the cash-return count is not checked.
                                if (Insert_tb_po_main > 0 && Insert_tb_po_mid_commit >= 0 &&
                                    Insert_tb_po_parties >= 0 && UpdateAutoPoIdDept > 0)
                                {
                                    tr.Commit();

                                    string po_id_dept_old, project_id_old;
                                    po_id_dept_old = txtPoIdDept.Text;
                                    project_id_old = ProjectID;
                                    txtPoIdDept.Text = po_id_dept1;//แสดงรหัสชุดเบิกที่ถูกสร้าง เพื่อให้บันทึกรายละเอียด

                                    // The message gives the user the new po_id_dept.
                                    sb.Remove(0, sb.Length);
                                    sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
                                    sb.Append("รหัสชุดเบิกที่ได้คือ " + po_id_dept1);

                                    MessageBox.Show(sb.ToString(), "ผลการทำงาน",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                                    // ClearText2 empties the entry fields. ShowDataProject
                                    // re-evaluates the project's expiry, ShowDataProject_act
                                    // reloads the activity amounts so the new request shows in
                                    // spent and remaining, and ShowPoData relists the records.
                                    ClearText2();
                                    ShowDataProject(ProjectID);
                                    ShowDataProject_act(Project_actID);
                                    ShowPoData();
                                }
                                else
                                {

                                    // Rollback undoes the inserts and the counter change together.
                                    tr.Rollback();

                                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            catch (Exception ex)
                            {
                                // After a commit or rollback tr.Connection is null, so an
                                // exception thrown after tr.Commit (for example from the refresh
                                // calls) does not lead to a second rollback.
                                if (tr.Connection != null) tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        } // if YES
                    } // if else
                } // if else save
            } // if
        } // btnSave_Click

        /// <summary>
        /// Forgets the project: ProjectID becomes empty, which blocks save and record search, and
        /// the project, amount and date displays are blanked. Project_actID and txtActivities are
        /// left as they are.
        /// </summary>
        void clear_text1()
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
        /// Resets the entry area to new-record state. Every picked id becomes empty, PoIdEdit is
        /// emptied so that edit and delete have nothing to act on, txtPoIdDept shows "Auto", and
        /// only Save stays enabled.
        /// </summary>
        void ClearText2()
        {
            txtBorrowNo.Clear();
            txtPoIdDept.Text = "Auto";
            // The request date is cleared as well, so callers that need today's date call dNow
            // afterwards.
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
            PartiesID = "";
            AgreeID = "";
            ApproveID = "";

            txtStaffSupplies.Clear();
            txtPartiesName.Clear();
            txtAgree.Clear();
            txtCommitName.Clear();
            PoIdEdit = "";

            mskDateStart.Clear();
            mskDateEnd.Clear();
            txtLocation.Clear();
            txtApprove.Clear();
            // Unchecking raises chkCurrent_CheckedChanged, which also empties the cash-return
            // name.
            chkCurrent.Checked = false;
            txtNameCurrent.Text = "";

            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Runs the same field checks as save plus a required category. It then checks the budget
        /// with the record's old amount credited back, refuses records under finance review, and
        /// rewrites the record and its linked rows in one transaction.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (PoIdEdit == "" || mskDate.Text == "  /  /" || OwnPo == "" ||
                txtPoObject.Text == "" || txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (mskDateStart.Text == "  /  /" || mskDateEnd.Text == "  /  /")
            {
                MessageBox.Show("กรุณากรอกระยะเวลาดำเนินการ", "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtLocation.Text == "")
            {
                MessageBox.Show("กรุณากรอกสถานที่", "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLocation.Focus();
            }
            else if (SuppliesID == "" || CommitID == "" || PartiesID == "" ||
                AgreeID == "" || ApproveID == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (cboExpenditure.Text == "")
            {
                MessageBox.Show("กรุณาเลือกหมวดรายจ่าย", "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (chkCurrent.Checked)
                {
                    if (txtNameCurrent.Text == "")
                    {
                        MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                // DomoneyResult1 already counts the record's current amount as spent, so the
                // branches below may add it back before the new amount is compared.
                double moneyResult = 0;
                double moneyResult1 = DomoneyResult1();
                // moneypo and expenditureId hold the loaded record's amount and category from
                // search_po. The old amount is credited back only when the old and new categories
                // fall in the same pool. Example: 2,000 available and an old amount of 500 in the
                // same pool give 2,500; moving to another pool leaves 2,000.
                if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() != "491" && expenditureId.StartsWith("4") && expenditureId != "491")
                {
                    moneyResult = moneyResult1 + Convert.ToDouble(moneypo);
                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() != "590" && expenditureId.StartsWith("5") && expenditureId != "590")
                {
                    moneyResult = moneyResult1 + Convert.ToDouble(moneypo);
                }
                else
                {
                    // Outside the two shared pools, the credit applies only when the code is
                    // unchanged.
                    if (cboExpenditure.SelectedValue.ToString() == expenditureId)
                    {
                        moneyResult = moneyResult1 + Convert.ToDouble(moneypo);
                    }
                    else if (cboExpenditure.SelectedValue.ToString() != expenditureId)
                    {
                        moneyResult = moneyResult1;
                    }
                    else
                    {
                        moneyResult = moneyResult1;
                    }
                }

                // Unlike save, this comparison uses the unrounded amount.
                if (Convert.ToDouble(txtMoneyPo.Text) > moneyResult)
                {
                    MyClass.QueryExpen da = new MyClass.QueryExpen();
                    DataTable dt_expen = new DataTable();
                    dt_expen = da.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                    if (dt_expen.Rows.Count > 0)
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้", "คำแนะนำ",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน " + moneyResult + " บาท", "คำแนะนำ",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    sb.Remove(0, sb.Length);
                    // The current status is read from the database; a record with no matching row
                    // skips the status check and goes on to the confirmation.
                    sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = '" + PoIdEdit + "'");
                    sb.Append(" AND project_id = '" + ProjectID + "'");
                    DataTable dt_checkStWork = new DataTable();
                    dt_checkStWork = mData.SelectByDataTable(sb.ToString());
                    if (dt_checkStWork.Rows.Count > 0)
                    {
                        string status_work = dt_checkStWork.Rows[0]["status_work_id"].ToString();
                        //หมายเหตุ
                        //status_work_id 4=ผ่านการตรวจสอบงานคลัง, 7=งานคลังพบข้อบกพร่องในรายการ, 
                        //				 8=งานคลังคืนให้ตรวจสอบใหม่, 9=งานคลังคืนให้แก้ไขรายการ
                        //ถ้าชุดเบิกอยู่ในสถานะ ผ่านการตรวจสอบงานคลัง หรือ งานคลังพบข้อบกพร่องในรายการ หรือ
                        //งานคลังคืนให้ตรวจสอบใหม่ หรือ งานคลังคืนให้แก้ไขรายการ จะไม่สามารถ แก้ไขรายการได้
                        if (status_work == "4" || status_work == "7" || status_work == "8" || status_work == "9")
                        {
                            MessageBox.Show("ไม่สามารถแก้ไขชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของงานคลัง",
                                "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    //-----------------------------------
                    DialogResult dialogResult;
                    dialogResult = MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        MyClass.CurrentDate cDate = new MyClass.CurrentDate();

                        // Every write below is bound to this transaction and committed or rolled
                        // back together.
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            int UpdatePoMain, DeletePoMidCommit, 
                                DeletePoParties, DeletePoSubParties, 
                                Insert_tb_po_parties;

                            int UpdatePoCutterFaculty, DeletePoCurrent, Insert_tb_po_current;

                            sb.Remove(0, sb.Length);
                            // The update is scoped by po_id_dept, project and activity; the
                            // budget, type, barcode and activity columns keep their stored values.
                            sb.Append("UPDATE po_main SET");
                            sb.Append(" po_object = @po_object, expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
                            sb.Append(", money_po = @money_po, own_po = '" + OwnPo + "', po_date = @po_date");
                            sb.Append(", last_date = '" + cDate.ShortDate + "', last_time = '" + cDate.ShortTime + "'");
                            sb.Append(", user_update = '" + user_login + "', own_sub_dept = @own_sub_dept");
                            sb.Append(", own_dept = @own_dept, supplies_id = '" + SuppliesID + "', agree_pc = '" + AgreeID + "'");
                            sb.Append(", no2 = @no2, sub_project_start = @sub_project_start");
                            sb.Append(", sub_project_end = @sub_project_end, sub_project_location = @location");
                            sb.Append(", approve_pc = '" + ApproveID + "', agree_po = '"+AgreeID+"'");
                            sb.Append(" WHERE po_id_dept = '" + PoIdEdit + "' AND project_id = '" + ProjectID + "'");
                            sb.Append(" AND project_activities_id = '"+Project_actID+"'");
                            SqlCommand cmd = new SqlCommand();
                            cmd.CommandText = sb.ToString();
                            cmd.CommandType = CommandType.Text;
                            cmd.Connection = conn.dbcon;
                            cmd.Transaction = tr;
                            cmd.Parameters.AddWithValue("@po_object", txtPoObject.Text);
                            cmd.Parameters.AddWithValue("@own_sub_dept", txtSubDept.Text);
                            cmd.Parameters.AddWithValue("@own_dept", txtDept.Text);
                            cmd.Parameters.AddWithValue("@location", txtLocation.Text);
                            cmd.Parameters.AddWithValue("@money_po", txtMoneyPo.Text);
                            cmd.Parameters.AddWithValue("@po_date", mskDate.Text);
                            cmd.Parameters.AddWithValue("@no2", txtBorrowNo.Text);
                            cmd.Parameters.AddWithValue("@sub_project_start", mskDateStart.Text);
                            cmd.Parameters.AddWithValue("@sub_project_end", mskDateEnd.Text);
                            UpdatePoMain = cmd.ExecuteNonQuery();

                            sb.Remove(0, sb.Length);
                            // The commit link is replaced by deleting and reinserting, so after an
                            // edit one row per record carries the current commit person, dated
                            // with this edit.
                            sb.Append("DELETE FROM po_mid_commit WHERE po_id_dept = '" + PoIdEdit + "'");
                            sb.Append(" AND ref_project_id = '" + ProjectID + "'"+"AND project_activities_id = '" + Project_actID + "'");
                            SqlCommand cmd1 = new SqlCommand();
                            cmd1.CommandText = sb.ToString();
                            cmd1.CommandType = CommandType.Text;
                            cmd1.Connection = conn.dbcon;
                            cmd1.Transaction = tr;
                            DeletePoMidCommit = cmd1.ExecuteNonQuery();

                            sb.Remove(0, sb.Length);
                            sb.Append("INSERT INTO po_mid_commit(po_id_dept, ref_project_id, ref_budget_id, commit_id,");
                            sb.Append(" last_date, last_time, user_update,project_activities_id)");
                            sb.Append(" VALUES('" + PoIdEdit + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                            sb.Append(", '" + CommitID + "', '" + cDate.ShortDate + "', '" + cDate.ShortTime + "'");
                            sb.Append(", '" + user_login + "',@activities)");
                            SqlCommand cmd2 = new SqlCommand();
                            cmd2.CommandText = sb.ToString();
                            cmd2.CommandType = CommandType.Text;
                            cmd2.Connection = conn.dbcon;
                            cmd2.Transaction = tr;
                            cmd2.Parameters.AddWithValue("@activities", txtActivities.Text);
                            // The count of the reinserted commit row is kept in
                            // DeletePoSubParties, which the commit check below reads.
                            DeletePoSubParties = cmd2.ExecuteNonQuery();

                            sb.Remove(0, sb.Length);
                            // The parties link is replaced in the same delete-then-insert way.
                            sb.Append("DELETE FROM po_parties WHERE po_id_dept = '" + PoIdEdit + "'");
                            sb.Append(" AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
                            SqlCommand cmd3 = new SqlCommand();
                            cmd3.CommandText = sb.ToString();
                            cmd3.CommandType = CommandType.Text;
                            cmd3.Connection = conn.dbcon;
                            cmd3.Transaction = tr;
                            DeletePoParties = cmd3.ExecuteNonQuery();

                            sb.Remove(0, sb.Length);
                            sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id");
                            sb.Append(", last_date, last_time, user_update,project_activities_id)");
                            sb.Append(" VALUES('" + PoIdEdit + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                            sb.Append(", '" + PartiesID + "', '" + cDate.ShortDate + "', '" + cDate.ShortTime + "'");
                            sb.Append(", '" + user_login + "',@activities)");
                            SqlCommand cmd4 = new SqlCommand();
                            cmd4.CommandText = sb.ToString();
                            cmd4.CommandType = CommandType.Text;
                            cmd4.Connection = conn.dbcon;
                            cmd4.Transaction = tr;
                            cmd4.Parameters.AddWithValue("@activities", txtActivities.Text);
                            Insert_tb_po_parties = cmd4.ExecuteNonQuery();

                            sb.Remove(0, sb.Length);
                            // po_cutter_faculty rows of the record take the new category and
                            // amount; no matching row is accepted.
                            sb.Append("UPDATE po_cutter_faculty SET expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
                            sb.Append(", money = @money");
                            sb.Append(" WHERE po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "'"+
                                "AND project_activities_id = '" + Project_actID + "'");
                            SqlCommand cmd6 = new SqlCommand();
                            cmd6.CommandText = sb.ToString();
                            cmd6.CommandType = CommandType.Text;
                            cmd6.Connection = conn.dbcon;
                            cmd6.Transaction = tr;
                            cmd6.Parameters.AddWithValue("@money", txtMoneyPo.Text);
                            UpdatePoCutterFaculty = cmd6.ExecuteNonQuery();

                            sb.Remove(0, sb.Length);
                            // The cash-return row is always deleted and reinserted only when the
                            // box is checked, so unchecking it removes the row.
                            sb.Append("DELETE FROM tb_po_current WHERE ref_po_id_dept = '" + PoIdEdit + "'");
                            sb.Append(" AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
                            SqlCommand cmd7 = new SqlCommand();
                            cmd7.CommandText = sb.ToString();
                            cmd7.CommandType = CommandType.Text;
                            cmd7.Connection = conn.dbcon;
                            cmd7.Transaction = tr;
                            DeletePoCurrent = cmd7.ExecuteNonQuery();

                            if (chkCurrent.Checked)
                            {
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                sb.Append(", last_date, last_time, user_update,project_activities_id)");
                                sb.Append(" VALUES('" + PoIdEdit + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                sb.Append(", @name_current, '" + cDate.ShortDate + "', '" + cDate.ShortTime + "'");
                                sb.Append(", '" + user_login + "',@activities)");
                                SqlCommand cmd8 = new SqlCommand();
                                cmd8.CommandText = sb.ToString();
                                cmd8.CommandType = CommandType.Text;
                                cmd8.Connection = conn.dbcon;
                                cmd8.Transaction = tr;
                                cmd8.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
                                cmd8.Parameters.AddWithValue("@activities", txtActivities.Text);
                                Insert_tb_po_current = cmd8.ExecuteNonQuery();
                            }

                            // Every count need only be non-negative, so a step that affected zero
                            // rows still commits.
                            if (UpdatePoMain >= 0 && DeletePoMidCommit >= 0
                                && DeletePoSubParties >= 0 && DeletePoParties >= 0 
                                && Insert_tb_po_parties >= 0 && UpdatePoCutterFaculty >= 0)
                            {
                                tr.Commit();
                                // ClearText2 runs before the refresh, so the form returns to
                                // new-record state.
                                ClearText2();
                                MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ShowDataProject(ProjectID);
                                ShowPoData();
                            } // if
                            else
                            {
                                tr.Rollback();

                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            } // if else
                        } // try
                        catch (Exception ex)
                        {
                            if (tr.Connection != null) tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    } // if YES
                } // if else edit
            } // if
        } // btnEdit_Click

        /// <summary>
        /// Loads one po_main record of the current project into the entry area and switches the
        /// buttons to edit mode. It starts with ClearText2 so that ids from a record shown earlier
        /// cannot carry over; when the id is not found, the form stays cleared.
        /// </summary>
        void search_po(string PoIdDept)
        {
            ClearText2();

            MyClass.SelectPoById da = new MyClass.SelectPoById(ProjectID, PoIdDept);

            if (da.PoIdDept != "")
            {
                mskDate.Text = da.PoDate;
                OwnPo = da.OwnPo;
                txtOwnPoName.Text = da.OwnName;
                txtSubDept.Text = da.OwnSubDept;
                txtDept.Text = da.OwnDept;
                // The category is set by code and by name from the stored record.
                cboExpenditure.SelectedValue = da.ExpenditureId;
                cboExpenditure.Text = da.ExpenditureName;
                txtPoObject.Text = da.PoObject;
                txtMoneyPo.Text = da.MoneyPo.ToString();
                txtBorrowNo.Text = da.No2;
                txtPoIdDept.Text = da.PoIdDept;

                mskDateStart.Text = da.SubProjectStart;
                mskDateEnd.Text = da.SubProjectEnd;
                txtLocation.Text = da.SubProjectLocation;

                txtStaffSupplies.Text = da.SuppliesName;
                SuppliesID = da.SuppliesId;

                // PoIdEdit marks the record as loaded; edit, delete and the detail form all key on
                // it.
                PoIdEdit = da.PoIdDept;
                // Kept for btnEdit_Click, which credits this amount back when the category pool is
                // unchanged.
                moneypo = da.MoneyPo.ToString();
                expenditureId = da.ExpenditureId;

                txtNameCurrent.Text = da.Name_Current;
                // Cash-return mode is shown as on exactly when the record has a cash-return name.
                if (da.Name_Current != "")
                {
                    chkCurrent.Checked = true;
                }
                else
                {
                    chkCurrent.Checked = false;
                }

                //แสดงหลักผู้ขาย
                MyClass.QueryParties da_parties = new MyClass.QueryParties();
                DataTable dt_parties = new DataTable();
                // Only the first parties row is shown and its id kept; with no row, the fields
                // keep the empty values from ClearText2.
                dt_parties = da_parties.PartiesDatable(ProjectID, PoIdEdit);
                if (dt_parties.Rows.Count > 0)
                {
                    txtPartiesName.Text = dt_parties.Rows[0]["parties_name"].ToString();
                    PartiesID = dt_parties.Rows[0]["ref_parties_id"].ToString();
                }

                txtAgree.Text = da.AgreeName;
                AgreeID = da.AgrreeId;

                txtApprove.Text = da.ApprovePcName;
                ApproveID = da.ApprovePc;

                //อ่านชื่อ cutter
                DataTable dt_cutter = new DataTable();
                MyClass.SelectCommitById da1 = new MyClass.SelectCommitById();
                dt_cutter = da1.CommitTable(ProjectID, PoIdDept);
                // With no commit row found, the commit name and id are cleared so the edit check
                // asks for one.
                if (dt_cutter.Rows.Count >= 1)
                {
                    txtCommitName.Text = dt_cutter.Rows[0]["commit_name"].ToString();
                    CommitID = dt_cutter.Rows[0]["commit_id"].ToString();
                }
                else
                {
                    txtCommitName.Clear();
                    CommitID = "";
                }

                // Loading a record enables Edit and Delete and disables Save, so a loaded record
                // can only be changed, not saved again as new.
                btnEdit.Enabled = true;
                btnDel.Enabled = true;
                btnSave.Enabled = false;
            } // if search_po
        } // search_po

        private void txt_po_id_TextChanged(object sender, EventArgs e)
        {
            // Every change of the search box runs a lookup, so each typed character searches; a
            // partial id that matches nothing leaves the form cleared.
            if (txt_po_id.Text.Length >= 1)
            {
                // Without a chosen project, the search cannot be scoped and only a warning is
                // shown.
                if (ProjectID == "")
                {
                    MessageBox.Show("กรุณาเลือกโครงการก่อน", "คำแนะนำ", MessageBoxButtons.OK, 
                        MessageBoxIcon.Warning);
                }
                else
                {
                    search_po(txt_po_id.Text);
                }
            }
            else
            {
                // Emptying the search box returns the form to new-record state.
                ClearText2();
                txt_po_id.Focus();
            }
        }

        private void cbo_budget_TextChanged(object sender, EventArgs e)
        {
            // Clears the project and entry fields and focuses the project id box.
            clear_text1();
            ClearText2();
            txtProjectId.Focus();
        }

        private void txt_po_id_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter repeats the search with the current text, without the project check made on
            // text change.
            if (e.KeyCode == Keys.Return)
            {
                search_po(txt_po_id.Text);
            }
        }

        private void mskDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the request date to the owner name box.
            if (e.KeyCode == Keys.Return)
            {
                txtOwnPoName.Focus();
            }
        }

        private void txt_book_id_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the category list.
            if (e.KeyCode == Keys.Return)
            {
                cboExpenditure.Focus();
            }
        }

        private void txt_po_object_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the purpose box to the amount box.
            if (e.KeyCode == Keys.Return)
            {
                txtMoneyPo.Focus();
            }
        }

        private void txt_money_po_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter with an amount checks it against the activity's remaining amount before
                // moving on; an empty box only warns.
                if (txtMoneyPo.Text != "")
                {
                    if (Convert.ToDouble(txtMoneyPo.Text) > Convert.ToDouble(txtMoneyOnhand.Text))
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือ", "คำแนะนำ",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        txtPoObject.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("กรุณาระบุจำนวนเงิน", "คำแนะนำ", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            } // enter
        }

        /// <summary>
        /// Deletes a loaded record and its linked rows after checking its status and type, then
        /// logs the deletion in transaction_po.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (PoIdEdit == "")
            {
                MessageBox.Show("ไม่พบข้อมูลที่จะลบ", "คำแนะนำ",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Status and type are read again from the database, not from the form, so the
                // checks use the stored values.
                MyClass.SelectPoById da = new MyClass.SelectPoById(ProjectID, PoIdEdit);
                string status_work_id = da.StatusWorkId;
                string type_po_id = da.TypePoId;
                if (status_work_id == "4" || status_work_id == "5" || status_work_id == "6"
                    || status_work_id == "7" || status_work_id == "8" || status_work_id == "9")
                {
                    MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน", "คำแนะนำ",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (type_po_id != "10")
                {
                    MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากชุดเบิกไม่ใช่ประเภทชุดเบิกสนันสนุนรถยนต์มหาวิทยาลัย", "คำแนะนำ",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    //-----------------------------------
                    DialogResult dialogResult;
                    dialogResult = MessageBox.Show("ต้องการลบชุดเบิกที่ " + PoIdEdit + " ใช่หรือไม่", "คำยืนยัน",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        try
                        {
                            // Each delete runs on its own through mData, with no shared
                            // transaction, starting with po_main.
                            string sqlMain = "DELETE FROM po_main WHERE po_id_dept = '" + PoIdEdit + "'" +
                                " AND project_id = '" + ProjectID + "'"+
                                "AND project_activities_id = '" + Project_actID + "'";
                            int rDelMain = mData.ExcuteData(sqlMain);

                            string sqlMidCheck = "DELETE FROM po_mid_check WHERE po_id_dept ='" + PoIdEdit + "'"
                                + " AND ref_project_id='" + ProjectID + "'" + 
                                " AND project_activities_id = '" + Project_actID + "'";
                            int rDelMidCheck = mData.ExcuteData(sqlMidCheck);

                            string sqlMidCommit = "DELETE FROM po_mid_commit WHERE po_id_dept ='" + PoIdEdit + "'"
                                + " AND ref_project_id='" + ProjectID + "'" +
                                " AND project_activities_id = '" + Project_actID + "'";
                            int rDelMidCommit = mData.ExcuteData(sqlMidCommit);

                            string sqlParties = "DELETE FROM po_parties WHERE po_id_dept  ='" + PoIdEdit + "'"
                                + " AND ref_project_id='" + ProjectID + "'" + 
                                " AND project_activities_id = '" + Project_actID + "'";
                            int rDelParties = mData.ExcuteData(sqlParties);

                            string sqlSubParties = "DELETE FROM po_sub_parties WHERE po_id_dept ='" + PoIdEdit + "'" +
                                " AND ref_project_id='" + ProjectID + "'" +
                                " AND project_activities_id = '" + Project_actID + "'";
                            int rDelSubParties = mData.ExcuteData(sqlSubParties);

                            string sqlCutterFa = "DELETE FROM po_cutter_faculty WHERE po_id_dept = '" + PoIdEdit + "'" +
                                " AND ref_project_id = '" + ProjectID + "'" +
                                " AND project_activities_id = '" + Project_actID + "'";
                            int rDelCutterFa = mData.ExcuteData(sqlCutterFa);

                            string sqlSupNruDetail = "DELETE FROM supportsnru_detail WHERE po_id_dept = '" + PoIdEdit + "'" +
                                " AND ref_project_id = '" + ProjectID + "'" +
                                " AND project_activities_id = '" + Project_actID + "'";
                            int rDelName = mData.ExcuteData(sqlSupNruDetail);

                            // tb_discount rows are matched by po and project only, without the
                            // activity condition used for the other tables.
                            string sqlDis = "DELETE FROM tb_discount WHERE ref_po_id_dept = '" + PoIdEdit + "'" +
                                 " AND ref_project_id = '" + ProjectID + "'";
                            int rDelDis = mData.ExcuteData(sqlDis);

                            sb.Remove(0, sb.Length);
                            // The log row records project, po id, the date and time held in cDate,
                            // and the user's citizen id.
                            sb.Append("INSERT INTO transaction_po(project_id, po_id_dept, last_date, last_time, user_update)");
                            sb.Append(" VALUES('" + ProjectID + "', '" + PoIdEdit + "', '" + cDate.ShortDate + "'");
                            sb.Append(", '" + cDate.ShortTime + "', '" + id_login + "')");
                            mData.ExcuteData(sb.ToString());

                            MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // ShowDataProject relists the records through ShowPoData.
                            ShowDataProject(ProjectID);
                        }
                        catch
                        {
                            MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    } // if YES
                } // if else del
            } // if
        } // btnDel_Click

        private void txtPoIdDept_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the po id box to the request date.
            if (e.KeyCode == Keys.Return)
            {
                mskDate.Focus();
            }
        }

        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Loads the clicked record by the po id in column 0; with no current row, the
                // exception ends in the catch and a warning.
                string PoIdDept = dgMain.CurrentRow.Cells[0].Value.ToString();

                if (PoIdDept != "")
                {
                    search_po(PoIdDept);
                }
                else
                {
                    // A row with an empty id resets the form to new-record state.
                    ClearText2();
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void txt_money_po_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyPo.Text != "")
            {
                try
                {
                    // The parse only tests the text; the parsed value is discarded.
                    double moneyPo = double.Parse(txtMoneyPo.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int leng = this.txtMoneyPo.Text.Length;
                    // On failure the last character is dropped. Example: "12a" becomes "12". Each
                    // trim raises TextChanged again, so pasted text is trimmed one character at a
                    // time, with a message each time, until it parses or is empty.
                    txtMoneyPo.Text = txtMoneyPo.Text.Substring(0, leng - 1);
                }
            }
        }

        private void cboBudget_TextChanged(object sender, EventArgs e)
        {
            // Changing the budget makes the chosen project and any loaded record out of date, so
            // both are cleared and focus moves to the activity box.
            clear_text1();
            ClearText2();

            txtActivities.Focus();
        }

        private void txtPoIdDept_Click(object sender, EventArgs e)
        {
            // Only informs the user; the id itself is set during save.
            MessageBox.Show("รหัสชุดเบิกระบบจะรันให้อัตโนมัติ", "คำแนะนำ",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClosePnExpire_Click(object sender, EventArgs e)
        {
            // Hides the expiry notice; the locked controls stay locked.
            pnExpire.Visible = false;
        }

        #region === DataBox ===

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // dNow runs after ClearText2 because ClearText2 also clears the request date.
            ClearText2();
            dNow();
            // Clearing the grid selection means the next click on the same row still counts as a
            // new choice.
            dgMain.ClearSelection();
        }

        private void btnOwnPo_Click(object sender, EventArgs e)
        {
            // Each person button opens the same picker with a different callback key.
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
            // The parties picker has its own dialog type; getParties fills the name and PartiesID.
            BoxData.BoxParties NewParties = new BoxData.BoxParties();
            NewParties.DataUpdate += new BoxData.BoxParties.DataLoad(getParties);
            NewParties.ShowDialog();
        }

        private void btnAgree_Click(object sender, EventArgs e)
        {
            ShowBoxData("Person", "Agree");
        }

        /// <summary>
        /// Opens the person picker and attaches the callback that fills the matching name box and
        /// id field. An ID2 with no case attaches nothing, so a choice made in the dialog is
        /// dropped. The callback runs whenever the dialog raises DataUpdate.
        /// </summary>
        void ShowBoxData(string ID, string ID2)
        {
            BoxData1 newBox = new BoxData1(ID);
            switch (ID2)
            {
                case "OwnPo":
                    newBox.DataUpdate += new BoxData1.DataLoad(getOwnPo);
                    break;
                case "Supplies":
                    newBox.DataUpdate += new BoxData1.DataLoad(getSupplies);
                    break;
                case "Commit":
                    newBox.DataUpdate += new BoxData1.DataLoad(getCommit);
                    break;
                case "Agree":
                    newBox.DataUpdate += new BoxData1.DataLoad(getAgree);
                    break;
                case "Approve":
                    newBox.DataUpdate += new BoxData1.DataLoad(getApprove);
                    break;
            } // switch

            // ShowDialog blocks until the picker closes.
            newBox.ShowDialog();
        }

        /// <summary>
        /// Each get callback copies the chosen name into its box and the id into the field that
        /// save and edit write to the database.
        /// </summary>
        void getOwnPo(object sender, Data_arg e)
        {
            txtOwnPoName.Text = e.Name;
            OwnPo = e.ID1;
        }

        void getSupplies(object sender, Data_arg e)
        {
            txtStaffSupplies.Text = e.Name;
            // SuppliesID is required by the save and edit checks.
            SuppliesID = e.ID1;
        }

        void getCommit(object sender, Data_arg e)
        {
            txtCommitName.Text = e.Name;
            // CommitID is written to po_mid_commit.
            CommitID = e.ID1;
        }

        void getAgree(object sender, Data_arg e)
        {
            txtAgree.Text = e.Name;
            // AgreeID is written to both agree_pc and agree_po.
            AgreeID = e.ID1;
        }

        void getApprove(object sender, Data_arg e)
        {
            txtApprove.Text = e.Name;
            // ApproveID is written to approve_pc.
            ApproveID = e.ID1;
        }

        void getParties(object sender, BoxData.BoxParties.parties_arg e)
        {
            // PartiesID is written to po_parties.
            txtPartiesName.Text = e.Name;
            PartiesID = e.ID1;
        }

        #endregion

        private void btnPlanPurchase_Click(object sender, EventArgs e)
        {
            // Opens the purchase plan of the current project as a modal dialog; the button is
            // enabled only when CheckPlanPurchase found plan rows.
            frmPlanPurchaseDetail FPurchase = new frmPlanPurchaseDetail(ProjectID);
            FPurchase.ShowDialog();
        }

        private void btnBorrowID_Click(object sender, EventArgs e)
        {
            // The borrow picker is scoped to the current project and activity, and only the chosen
            // number comes back.
            BoxData.BoxBorrowID newProject = new BoxData.BoxBorrowID(ProjectID,Project_actID);
            newProject.DataUpdate += new BoxData.BoxBorrowID.DataLoad(getBorrowID);
            newProject.ShowDialog();
        }

        void getBorrowID(object sender, BoxData.DataBorrow e)
        {
            // The borrow number is saved as no2.
            txtBorrowNo.Text = e.BorrowNo;
        }

        private void btnDept_Click(object sender, EventArgs e)
        {
            // Choosing a department sets DeptID, which the activity picker needs.
            BoxData.BoxDept Dept = new BoxData.BoxDept();
            Dept.DataUpdate += new BoxData.BoxDept.DataLoad(getDept);
            Dept.ShowDialog();
        }

        void getDept(object sender, BoxData.Dept_arg e)
        {
            txtDept.Text = e.Name;
            // Only the department name is saved, as own_dept; DeptID only scopes the activity
            // picker.
            DeptID = e.ID1;
        }

        private void btnActivity_Click(object sender, EventArgs e)
        {
            // The activity picker lists activities of one department, so it opens only after one
            // has been chosen.
            if (DeptID == "")
            {
                MessageBox.Show("กรุณาเลือกคณะ/ศูนย์/สำนัก จากกล่องตัวเลือก", "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                BoxData.BoxActivity NewActivity = new BoxData.BoxActivity(DeptID);
                NewActivity.DataUpdate += new BoxData.BoxActivity.DataLoad(getActivity);
                NewActivity.ShowDialog();
            }
        }

        void getActivity(object sender, BoxData.Activity_arg e)
        {
            // Only the name is kept, and it is saved as the own_sub_dept text.
            txtSubDept.Text = e.Name;
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            // Uses the Approve case of ShowBoxData.
            ShowBoxData("Person", "Approve");
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Opens the detail form as a non-modal child of the same MDI parent, passing PoIdEdit,
            // which is empty when no record is loaded.
            frmSupportNormetoDetail FN = new frmSupportNormetoDetail(user_login, depart_id, PoIdEdit, ProjectID,id_login,Project_actID);
            FN.MdiParent = this.MdiParent;
            FN.Show();
        }

        private void chkCurrent_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking clears the cash-return name, so an unchecked box never carries a name
            // into save or edit.
            if (!chkCurrent.Checked)
            {
                txtNameCurrent.Text = "";
                return;
            }
            // Checking moves focus to the name box, which save and edit then require.
            txtNameCurrent.Focus();
        }

        void CreateHeadProject_act()
        {
            // Column 0 holds the activity id that the double-click handler reads; the widths in
            // ShowProject_act follow this order.
            dt_project_act.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
        } // CreateHeadProject_act

        /// <summary>
        /// Lists the activities that tb_account_project links to the logged-in citizen id within
        /// the selected budget and year whose id contains the text in txtActivities, ordered by
        /// project id.
        /// </summary>
        void ShowProject_act(string project_act_id)
        {
            dt_project_act.Clear();

            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_account_project.project_id, project_main.project_name");
            sb.Append(",tb_account_project.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id ");
            sb.Append(" INNER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
            sb.Append(" WHERE tb_account_project.citizen_id = '" + id_login + "' AND (project_main.budget_id = '" + cboBudget.SelectedValue.ToString() + "')");
            // Quotes in the typed text are doubled as in ShowProject, and empty text matches every
            // linked activity.
            sb.Append(" AND (tb_account_project.project_activities_id LIKE '%" + txtActivities.Text.Replace("'", "''") + "%')");
            sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue + "')");
            sb.Append(" ORDER BY project_main.project_id ASC");
            SqlDataReader dr = mData.SelectByDataReader(sb.ToString());

            DataRow item;
            while (dr.Read())
            {
                item = dt_project_act.NewRow();
                // Values are copied into dt_project_act, so the grid stays filled after the reader
                // is closed.
                item[0] = dr["project_activities_id"];
                item[1] = dr["project_activities_name"];
                item[2] = dr["project_id"];
                item[3] = dr["project_name"];
                dt_project_act.Rows.Add(item);
            }
            dr.Close();

            // The widths and alignments below follow the order from CreateHeadProject_act.
            dgProject_activities.DataSource = dt_project_act;
            MyClass.MyStyle myStyle = new MyClass.MyStyle();
            myStyle.SetDataGridView(dgProject_activities);
            dgProject_activities.Columns[0].Frozen = true;
            dgProject_activities.Columns[0].Width = 130;
            dgProject_activities.Columns[1].Width = 200;
            dgProject_activities.Columns[2].Width = 100;
            dgProject_activities.Columns[3].Width = 150;
            dgProject_activities.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject_activities.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        } // ShowProject_act

        private void txtActivities_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the activity box forgets the loaded record, the project and the activity
            // amounts, and hides the expiry notice. This also fires when ShowDataProject_act
            // writes the chosen id into the box.
            dtPo.Clear();
            ClearText2();
            clear_text1();
            pnExpire.Visible = false;

            if (txtActivities.Text != "")
            {
                // Non-empty text moves the activity picker under the box and fills it with
                // matching activities.
                pnprojectActivities.Location = new Point(101, 125);
                pnprojectActivities.Visible = true;
                pnprojectActivities.TabIndex = 2;
                pnprojectActivities.TabIndex = 3;
                ShowProject_act(txtActivities.Text);
            }
            else
            {
                // Empty text also forgets the activity itself and closes the picker.
                clear_text2();
                pnprojectActivities.Visible = false;
            }
        }

        private void btn_close_pnProject_act_Click(object sender, EventArgs e)
        {
            // Hides the activity picker without changing the current choice.
            pnprojectActivities.Visible = false;
        }

        /// <summary>
        /// Forgets the activity: Project_actID becomes empty and the activity and amount boxes are
        /// cleared. On the empty-text path the box is already empty, so clearing it raises no
        /// further change event.
        /// </summary>
        void clear_text2()
        {
            txtPoIdDept.Clear();
            Project_actID = "";
            txtActivities.Clear();
            txtActivities_Name.Clear();
            txtMoneyProject.Clear();
            txtMoneyPoProject.Clear();
            txtMoneyOnhand.Clear();
        }

        private void dgProject_activities_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Loads the activity whose id is in column 0 of the current row; with no row, the
                // catch forgets the activity.
                ShowDataProject_act(dgProject_activities.CurrentRow.Cells[0].Value.ToString());
            }
            catch
            {
                Project_actID = "";
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // dNow restores today's date, because ShowDataProject_act ends with ClearText2, which
            // clears the request date.
            dNow();
        }

        /// <summary>
        /// Makes an activity current: loads its project and amount, locks or unlocks the form by
        /// expiry, shows spent and remaining amounts, binds the expenditure categories and lists
        /// the activity's records.
        /// </summary>
        void ShowDataProject_act(string project_act_id)
        {
            // Project_actID is set before the text box is written, because the change handler that
            // the next assignment triggers clears Project_actID only when the text is empty.
            Project_actID = project_act_id;
            MyClass.SelectProjectActivities da_res = new MyClass.SelectProjectActivities(Project_actID);

            // Writing the id raises txtActivities_TextChanged, which clears the project fields and
            // reopens the picker. The lines after refill those fields and close the picker at the
            // end, so this assignment must stay first.
            txtActivities.Text = da_res.ProjectActID;
            txtActivities_Name.Text = da_res.ProjectActName;

            txtProjectId.Text = da_res.ProjectID;
            txtProjectName.Text = da_res.ProjectName;
            ProjectID = da_res.ProjectID;

            double mMoneyPA = da_res.MoneyProjectAct;
            // The activity's budget is shown with thousands separators and two decimals.
            txtMoneyProject.Text = mMoneyPA.ToString("#,##0.00");

            cDate = new MyClass.CurrentDate();
            mskDate.Text = cDate.ShortDate;

            if (da_res.DateExpire != "")
            {
                DateTime dt_from = System.Convert.ToDateTime(da_res.DateExpire);
                lblDateExpire.Text = dt_from.ToLongDateString();

                // Days left are computed as in ShowDataProject; a negative count locks the form.
                TimeSpan ts = dt_from.Subtract(System.Convert.ToDateTime(cDate.ShortDate));
                string result = ts.TotalDays.ToString();
                lblDateResult.Text = result;

                if (System.Convert.ToInt32(result) < 0)
                {
                    SetEnabledFalse();
                }
                else
                {
                    SetEnabledTrue();
                }
            } // if
            else
            {
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก", "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // clear_text1 empties ProjectID while Project_actID stays set, so the records
                // below are still listed but saving is refused.
                clear_text1();
                SetEnabledTrue();
            }

            MyClass.SumPaidProjectById da_paid = new MyClass.SumPaidProjectById(Project_actID);
            double PoMoneyDept = da_paid.MoneyPaidDept;
            txtMoneyPoProject.Text = PoMoneyDept.ToString("#,##0.00");

            // Remaining is the activity amount minus the amount paid. Example: 50,000 minus 12,500
            // is shown as 37,500.00, the value that txt_money_po_KeyDown compares against.
            double OnhangMoney = mMoneyPA - PoMoneyDept;
            txtMoneyOnhand.Text = OnhangMoney.ToString("#,##0.00");

            DataTable dt = new DataTable();
            MyClass.QueryExpen dty = new MyClass.QueryExpen();
            DataTable dt1 = new DataTable();
            dt1 = dty.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
            // A user with personal rights rows sees only those categories; otherwise the
            // activity's list from ExpenByProjectIDNotIn100 is used.
            if (dt1.Rows.Count > 0)
            {
                dt = dt1;
            }
            else
            {
                dt = dty.ExpenByProjectIDNotIn100(Project_actID);
            }

            cboExpenditure.DisplayMember = "expenditure_name";
            cboExpenditure.ValueMember = "expenditure_id";
            // The display and value members are set before the data source, so the first binding
            // already shows names and returns codes.
            cboExpenditure.DataSource = dt;

            // ClearText2 puts the entry area into new-record state for the newly chosen activity.
            ClearText2();
            txtBorrowNo.Focus();

            // Closes the picker that the text change above reopened.
            pnprojectActivities.Visible = false;

            // Relists the records of this activity.
            ShowPoData();
        }

    } // frmSupportNormeto
} // namespace
