/*
 * Runs a Windows Forms screen that creates, edits and deletes po records for one project activity:
 * a po_main row plus its po_parties, po_sub_parties and tb_po_current rows. Choosing an activity
 * runs ShowDataProject_act, which fills the header, checks the spending deadline, loads the
 * expenditure combo and lists the activity's po rows in dgMain. Choosing a grid row runs
 * search_po, which switches the buttons to edit mode and keeps expenditureId and moneypo as the
 * baseline for the edit limit. Save and edit first check the amount against DomoneyResult1, then
 * write every row inside one SqlTransaction on the shared conn.dbcon. All SQL text is built in the
 * shared StringBuilder sb.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using finance_project.BoxData;
using finance_project.MyClass;

namespace finance_project
{
    public partial class frm_po_main_new : Form
    {
        /// <summary>
        /// Helper whose SelectByDataTable, ExcuteByScalar and ExcuteData calls run SQL text for
        /// some methods here. Other queries go straight through conn.dbcon with their own
        /// SqlCommand or SqlDataAdapter.
        /// </summary>
        private MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Its dbcon connection is opened in frm_po_main_Load and then reused by every SqlCommand
        /// and SqlDataAdapter in the form. Each method closes its SqlDataReader before it issues
        /// the next command on that connection, and new code must keep doing so.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Grid source for dgProject. Its four columns are added once by create_head_project, and
        /// show_project only clears and refills the rows, so the column order must match the item
        /// indexes used there.
        /// </summary>
        private DataTable dt_project = new DataTable();
        /// <summary>
        /// Grid source for dgMain. CreateHeadPo builds its columns, ShowPoData refills it, and
        /// txtActivities_TextChanged empties it whenever the activity code is edited.
        /// </summary>
        private DataTable dtPo = new DataTable();
        /// <summary>
        /// Replaced by a new CurrentDate each time the form needs today's short date for mskDatePo.
        /// </summary>
        private finance_project.MyClass.CurrentDate cDate;
        private DataTable dt_moneypo_project;
        /// <summary>
        /// Grid source for dgProject_activities. Its columns come from CreateHeadProject_act and
        /// its rows from ShowProject_act.
        /// </summary>
        private DataTable dt_project_act = new DataTable();
        /// <summary>
        /// Transaction opened by btn_save_po_Click or btn_edit_Click. While it is open, every
        /// command on conn.dbcon must have Transaction = tr, because SqlClient refuses to run a
        /// command that is not enlisted in the connection's pending local transaction.
        /// </summary>
        private SqlTransaction tr;

        /// <summary>
        /// Shared builder for nearly all SQL and some message text. Each user clears it with
        /// Remove(0, Length) before appending. A method that calls another user of sb, such as
        /// AutoPoIdDept or DomoneyResult1, must make that call before it starts building its own
        /// text.
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        /// <summary>
        /// Written into user_update on every inserted row. DomoneyResult1 also matches it against
        /// po_main.user_update to total this user's own po amounts.
        /// </summary>
        private String user_login;       //แทน the_user
        /// <summary>
        /// Matched against citizen_id in tb_account_project and tb_account_expenditure, so it
        /// limits which projects, activities and per-user allotments the form sees. btnDel_Click
        /// writes it to transaction_po.
        /// </summary>
        private String id_login;		//แทน citiCODE
        /// <summary>
        /// Written to po_main.dept_id and passed on to frm_pay or frm_governmentNew after a save.
        /// </summary>
        private String depart_id;		//แทน the_dept
        private String sub_department;		//แทน the_position
        /// <summary>
        /// Citizen id of the requester. Only a pick in dg_showperson or a load in search_po sets
        /// it. Any edit of txt_own_po_name resets it to "", so a typed name alone fails the save
        /// and edit checks.
        /// </summary>
        private String own_id;
        private String budget_id;
        /// <summary>
        /// Current activity id. ShowDataProject_act sets it, and some failure paths set it back to
        /// "". Almost every query, the remaining-money checks and the delete statements filter on
        /// it.
        /// </summary>
        private String Project_actID;
        /// <summary>
        /// Activity id handed to the constructor. frm_po_main_Load passes it to ShowDataProject_act
        /// when a project id was also supplied.
        /// </summary>
        private String project_act_id_send;
        /// <summary>
        /// Mode flag ("own_pc", "parties_name" or "sub_parties_name"). It is set by the text box
        /// that opened pn_showdata, and current_dg_showperson reads it to decide which field or
        /// list receives the chosen row.
        /// </summary>
        private String id_person;
        /// <summary>
        /// Project id of the loaded activity, taken from SelectProjectActivities. Fixed character
        /// positions in it are read elsewhere: 0–1 become the year code, 2 the budget code, 8–12
        /// the counter key in tb_po_id_dept, and 0–12 po_main.budget_id.
        /// </summary>
        private String ProjectID;
        /// <summary>
        /// Project id passed to the constructor. frm_po_main_Load uses it only to preselect the
        /// budget and year before it loads the activity.
        /// </summary>
        private String projectid;
        /// <summary>
        /// Non-empty once an entry of list_sub_parties has been clicked. It only gates
        /// btn_del_sub_parties.
        /// </summary>
        private String id_del_sub_parties;
        /// <summary>
        /// Expenditure code of the po loaded by search_po. btn_edit_Click compares it with the
        /// newly chosen code to decide whether the po's old amount is added back to the limit.
        /// </summary>
        private String expenditureId;
        /// <summary>
        /// Original money_po of the po loaded by search_po, kept as text. btn_edit_Click adds it to
        /// the remaining balance when the code group has not changed.
        /// </summary>
        private String moneypo;
        /// <summary>
        /// Assigned from cboTypePo at load. btn_save_po_Click reads the type into a local variable
        /// of the same name.
        /// </summary>
        private String TypePo;
        private String DeptID;
        /// <summary>
        /// Non-empty once an entry of list_parties has been clicked. It only gates btn_del_parties.
        /// </summary>
        private String id_del_parties;
        /// <summary>
        /// Reusable tables: AutoPoIdDept refills dt, search_po refills dt_po_dept, and
        /// show_data_person replaces dt_person on every search.
        /// </summary>
        private DataTable dt,dt_po_dept,dt_person;
        /// <summary>
        /// Container that the designer-side Dispose disposes when the form is disposed.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Stores the caller's login identity and the project and activity to open. It then adds
        /// the column sets of the three grid tables once, so later methods only clear and refill
        /// rows. No database work happens until Load.
        /// </summary>
        public frm_po_main_new(String user_log, String id_log, String Depart_id, String Sub_department,String Project_id_send,String project_Act_id)
        {
            InitializeComponent();

            user_login = user_log;
            id_login = id_log;
            depart_id = Depart_id;
            sub_department = Sub_department;
            projectid = Project_id_send;
            project_act_id_send = project_Act_id;
            create_head_project();
            CreateHeadPo();
            CreateHeadProject_act();
        }
        /// <summary>
        /// Overwrites the po date with CurrentDate.ShortDate. It runs after an activity
        /// double-click, so the date shown is the client's rather than the server date that
        /// ShowDataProject_act wrote first.
        /// </summary>
        private void dNow()
        {
            cDate = new finance_project.MyClass.CurrentDate();
            mskDatePo.Text = cDate.ShortDate;
        }
        /// <summary>
        /// Opens the connection, fills the budget and po-type combos, and, when a project id was
        /// passed in, selects its budget and year and loads the passed activity.
        /// </summary>
        private void frm_po_main_Load(object sender, EventArgs e)
        {
            // Closing first means Open() is never called on a connection that is already open,
            // which SqlConnection rejects.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            ComboBudget();
            ComboTypePo();
            txtProjectID.Text = projectid;
            // Both budget and year come from fixed positions of the project id. For an id starting
            // "652", the budget key is "2", the year control gets "65" and "2565", and the
            // SelectBudget procedure looks up budget "2".
            if (projectid != "")
            {
                //Load year budget
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "SelectBudget";
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.Connection = conn.dbcon;

                SqlDataAdapter adap = new SqlDataAdapter(cmd1);
                adap.SelectCommand.Parameters.Add("@BudgetID", SqlDbType.VarChar).Value = projectid.Substring(2, 1);
                DataTable dtBudget = new DataTable();
                adap.Fill(dtBudget);
                // Changing the selected budget fires SelectedIndexChanged, which runs
                // cboBudget_TextChanged and clears both field groups. That is why the combos are
                // set before ShowDataProject_act fills the fields.
                cboBudget.SelectedValue = projectid.Substring(2, 1);
                // Assumes SelectBudget returns at least one row. With none, Rows[0] throws and
                // Load stops here.
                cboBudget.Text = dtBudget.Rows[0]["budget_sname"].ToString();
                cboYear.SetYearValue(projectid.Substring(0, 2), "25" + projectid.Substring(0, 2));

                ShowDataProject_act(project_act_id_send);
            }
            // Requires cboTypePo to hold at least one row. Otherwise SelectedValue is null and
            // ToString throws.
            TypePo = cboTypePo.SelectedValue.ToString();
        }
        /// <summary>
        /// Binds ref_budget to cboBudget. DataSource is assigned before ValueMember and
        /// DisplayMember, and binding selects the first row, which fires SelectedIndexChanged and
        /// its clearing handler while the fields are still empty.
        /// </summary>
        private void ComboBudget()
        {
            DataTable dt = new DataTable();
            String sql = "SELECT budget_id, budget_sname FROM ref_budget";

            SqlDataAdapter adap = new SqlDataAdapter(sql, conn.dbcon);
            adap.Fill(dt);
            cboBudget.DataSource = dt;
            cboBudget.ValueMember = "budget_id";
            cboBudget.DisplayMember = "budget_sname";
        }
        /// <summary>
        /// Offers only the five type_po ids listed, sorted ascending. The members are set before
        /// DataSource so the first selection already uses type_po_id as its value.
        /// </summary>
        private void ComboTypePo()
        {
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT type_po_id, type_po_detail FROM type_po");
            sb.Append(" WHERE type_po_id IN('04', '05', '06','14','17')");
            sb.Append(" ORDER BY type_po_id ASC");
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());

            cboTypePo.ValueMember = "type_po_id";
            cboTypePo.DisplayMember = "type_po_detail";
            cboTypePo.DataSource = dt;
        }
        //Create number return
        private int AutoPoIdDept(String activity_id)
        {
            
            sb.Remove(0, sb.Length);
            sb.Append("SELECT MAX(value1) AS MaxValue FROM tb_po_id_dept WHERE ref_activity_id = '" + activity_id.Substring(8,5) + "'");
            sb.Append(" AND ref_yr = '" + activity_id.Substring(0, 2) + "'");
            dt = new DataTable();
            SqlDataAdapter adap = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            adap.Fill(dt);
            int mont = 0;
            // MAX over no rows gives NULL. DataTable stores that as DBNull, whose ToString() is
            // "", which selects the start value of 1.
            if (dt.Rows[0][0].ToString() != "")
            {
                mont = Convert.ToInt32(dt.Rows[0][0]) + 1;
            }
            else
            {
                mont = 1;
            }
            return mont;
        }
        //Project search...................................................
        private void txtProjectID_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Column order here must match the item[0..3] assignments in show_project.
        /// </summary>
        private void create_head_project()
        {
            dt_project.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ประเภทงบ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
        }
        /// <summary>
        /// Lists projects visible to the login for the chosen budget and year whose id contains
        /// txtProjectID's text. Each project's money is reformatted with grouping and two decimals,
        /// for example 150000 becomes "150,000.00".
        /// </summary>
        private void show_project(String project_id)
        {
            dt_project.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT tb_account_project.project_id, project_main.project_name, ref_budget.budget_sname, project_main.money");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_budget ON project_main.budget_id = ref_budget.budget_id");
            sb.Append(" WHERE tb_account_project.citizen_id='" + id_login + "' AND (project_main.budget_id = '" + cboBudget.SelectedValue.ToString() + "')");
            sb.Append(" AND (project_main.project_id LIKE '%" + txtProjectID.Text + "%')");
            sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue + "')");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow item = dt_project.NewRow();
                item[0] = dr["project_id"];
                item[1] = dr["project_name"];
                item[2] = dr["budget_sname"];
                // The money column is read back as a string and parsed, so the table stores text
                // and the grid sorts it as text.
                Double mPo = Convert.ToDouble(dr["money"].ToString());
                item[3] = mPo.ToString("#,##0.00");
                dt_project.Rows.Add(item);
            }
            dr.Close();
            dgProject.DataSource = dt_project;
            MyStyle ms = new MyStyle();
            ms.SetDataGridView(dgProject);
            //Frozen column............................
            this.dgProject.Columns[0].Frozen = true;
            //Set Width Column.......................
            dgProject.Columns[0].Width = 120;
            dgProject.Columns[1].Width = 230;
            dgProject.Columns[2].Width = 100;
            dgProject.Columns[3].Width = 80;

            dgProject.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        private void btn_close_pn_project_Click(object sender, EventArgs e)
        {
            pn_project.Visible = false;
        }
        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form before the focused control.
        /// Ctrl+F jumps to the project id and Esc hides the project and person pop-up panels.
        /// </summary>
        private void frm_po_main_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control) && (e.KeyCode == Keys.F))
            {
                txtProjectID.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            {
                pn_project.Visible = false;
                pn_showdata.Visible = false;
            }
        }
        /// <summary>
        /// Enter or Down moves focus into the project grid, but only when a project id has been
        /// typed.
        /// </summary>
        private void txtProjectID_KeyDown(object sender, KeyEventArgs e)
        {
            if (txtProjectID.Text != "")
            {
                if (e.KeyCode == Keys.Return)
                {
                    dgProject.Focus();
                }
                if (e.KeyCode == Keys.Down)
                {
                    dgProject.Focus();
                }
            }
        }
        private void dgProject_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CurrentDgProject();
            }
        }
        private void dgProject_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CurrentDgProject();
        }
        /// <summary>
        /// Loads the project of the grid's current row. With no current row, CurrentRow is null,
        /// and the exception is turned into a "No Record" message.
        /// </summary>
        private void CurrentDgProject()
        {
            try
            {
                ProjectID = dgProject.CurrentRow.Cells[0].Value.ToString();
                ShowDataProject(ProjectID);
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Loads one project, resets the po fields, puts today's server date into mskDatePo and
        /// compares it with the project's date_expire to lock or unlock the form. It then hides
        /// pn_project and relists po rows for the current activity.
        /// </summary>
        private void ShowDataProject(String project_id)
        {
            DataTable dt = new DataTable();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT project_main.project_id, project_main.project_name, ref_dept.department, ref_plan.plan_name,");
            sb.Append(" ref_product.product_name, ref_main_work.mwork_name, ref_activity.activity_name,");
            sb.Append(" project_main.budget_id, project_main.money, project_main.date_expire");
            // The RIGHT OUTER JOIN chain is filtered on project_main.project_id, so only a row for
            // this project survives. Rows[0] below assumes one does, otherwise it throws.
            sb.Append(" FROM project_main RIGHT OUTER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id RIGHT OUTER JOIN");
            sb.Append(" ref_main_work ON project_main.mwork_id = ref_main_work.mwork_id RIGHT OUTER JOIN");
            sb.Append(" ref_product ON project_main.product_id = ref_product.product_id RIGHT OUTER JOIN");
            sb.Append(" ref_dept ON project_main.dapartment_id = ref_dept.dept_id RIGHT OUTER JOIN");
            sb.Append(" ref_plan ON project_main.plan_id = ref_plan.plan_id");
            sb.Append(" WHERE (project_main.project_id = '" + project_id + "')");
            SqlDataAdapter adap = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            adap.Fill(dt);
            txtProjectID.Text = dt.Rows[0]["project_id"].ToString();
            ProjectID = txtProjectID.Text;
            lblProjectName.Text = dt.Rows[0]["project_name"].ToString();
            budget_id = dt.Rows[0]["budget_id"].ToString();
            // Runs before the date is written, because ClearText2 clears mskDatePo.
            ClearText2();
            //nowDate.......................
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "GetDateTime";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = conn.dbcon;
            SqlDataReader dr1 = cmd.ExecuteReader();
            dr1.Read();
            // GetDateTime returns the server's current time, and only its date is kept, as
            // dd/MM/yyyy. That string is parsed back with Convert.ToDateTime under the current
            // culture, so the culture's day and month order must match.
            String now_date = Convert.ToDateTime(dr1[0]).Date.ToString("dd/MM/yyyy");
            dr1.Close();
            mskDatePo.Text = now_date;
            //....................................
            if (dt.Rows[0]["date_expire"].ToString() != "")
            {
                DateTime datSbj = Convert.ToDateTime(dt.Rows[0]["date_expire"].ToString());
                lblDateExpire.Text = datSbj.ToLongDateString();
                // Days left until expiry. With expiry on the 10th and today the 7th the label
                // shows 3 and the form stays enabled. With today the 12th it shows -2 and
                // SetEnabledFalse locks it.
                TimeSpan datAlt = datSbj.Subtract(Convert.ToDateTime(now_date));
                string result1 = datAlt.TotalDays.ToString();
                lblDateResult.Text = result1;
                if (Convert.ToInt32(result1) < 0)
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
                // A project without date_expire is reported as not yet open for po entry. The
                // project fields are cleared, but the input groups are still enabled.
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clear_text1();
                SetEnabledTrue();
            }
            txtActivities.Focus();
            pn_project.Visible = false;
            ShowPoData();
        }

        /// <summary>
        /// Locks the po detail group, the po grid, all write buttons and the search box, and shows
        /// pnExpire at a fixed spot. Closing pnExpire only hides it; the controls stay disabled
        /// until SetEnabledTrue runs.
        /// </summary>
        private void SetEnabledFalse()
        {
            g2.Enabled = false;
            g3.Enabled = false;
            btn_save_po.Enabled = false;
            btn_edit.Enabled = false;
            btnDel.Enabled = false;
            txtKeyword.Enabled = false;
            pnExpire.Location = new Point(184, 197);
            pnExpire.Visible = true;

        }
        /// <summary>
        /// Re-enables entry for a new po only. btn_edit and btnDel stay as they are because
        /// search_po and ClearText2 control them.
        /// </summary>
        private void SetEnabledTrue()
        {
            g2.Enabled = true;
            g3.Enabled = true;
            btn_save_po.Enabled = true;
            txtKeyword.Enabled = true;
            pnExpire.Visible = false;
        }
        //Create head for dgMain............................
        private void CreateHeadPo()
        {
            dtPo.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วันที่ขอเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ชื่อผู้เบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ประเภทชุดเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("หนังสือราชการ", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วัตถุประสงค์", typeof(string)));
            dtPo.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dtPo.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));

        }
        //Show data to dgMain....................................
        private void ShowPoData()
        {
            dtPo.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po, po_main.project_id");
            sb.Append(" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE po_main.project_activities_id = '" + Project_actID + "'");
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow item = dtPo.NewRow();
                item[0] = dr["po_id_dept"].ToString();
                item[1] = dr["po_date"].ToString();
                item[2] = dr["own_name"].ToString();
                item[3] = dr["type_po_detail"].ToString();
                item[4] = dr["book_id"].ToString();
                item[5] = dr["po_object"].ToString();
                // Amounts are formatted as text such as "1,250.00", so dgMain shows and sorts them
                // as strings.
                Double mPo = Convert.ToDouble(dr["money_po"]);
                item[6] = mPo.ToString("#,##0.00");
                item[7] = dr["project_id"].ToString();
                dtPo.Rows.Add(item);
            }
            dr.Close();
            //Data Bind
            dgMain.DataSource = dtPo;
            MyClass.MyStyle ms = new MyClass.MyStyle();
            ms.SetDataGridView(dgMain);
            //Frozen dgMain...................
            dgMain.Columns[0].Frozen = true;
            //Column Align...........................
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            //Width Column...........................
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 100;
            dgMain.Columns[2].Width = 150;
            dgMain.Columns[3].Width = 100;
            dgMain.Columns[4].Width = 100;
            dgMain.Columns[5].Width = 200;
            dgMain.Columns[6].Width = 100;
            dgMain.Columns[7].Width = 120;
        }
   
        /// <summary>
        /// Typing a requester name drops the previously chosen id and opens the person pop-up
        /// filtered by the text. Setting the text from code fires this as well, which is why
        /// callers assign own_id only after setting the text.
        /// </summary>
        private void txt_own_po_name_TextChanged(object sender, EventArgs e)
        {
            own_id = "";
            if (txt_own_po_name.Text != "")
            {
                id_person = "own_pc";
                pn_showdata.Location = new Point(180, 230);
                pn_showdata.Visible = true;
                pn_showdata.TabIndex = 6;
                show_data_person(txt_own_po_name.Text, "1");
            }
            else
            {
                pn_showdata.Visible = false; ;
                id_person = "";
            }
        }
        //Show data person or vendor ........................
        private void show_data_person(String keyword1,String keyword2)
        {
            dg_showperson.DataSource = null;
            dt_person = new DataTable();
            sb.Remove(0, sb.Length);
            if (keyword2 == "1")
            {
                dt_person.Columns.Add(new DataColumn("รหัสประจำตัวประชาชน", typeof(string)));
                dt_person.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
                sb.Append(" SELECT CITIZEN_ID, tb_prefix.PREFIX_NAME + '' + T_NAME + ' ' + T_SURNAME AS per_name");
                sb.Append(" FROM tb_person LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
                sb.Append(" WHERE tb_prefix.PREFIX_NAME + '' + T_NAME + ' ' + T_SURNAME LIKE '%' + @keyword + '%'");
            }
            if (keyword2 == "2")
            {
                dt_person.Columns.Add(new DataColumn("รหัสหลักผู้ขาย", typeof(string)));
                dt_person.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                sb.Append("SELECT parties_id, parties_name,tax_id FROM tb_parties");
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
            // The search text goes in as a parameter and is placed between '%' wildcards in SQL,
            // so any substring matches. A null keyword becomes "", which matches every row.
            cmd.Parameters.AddWithValue("@keyword", keyword1 ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow item = dt_person.NewRow();
                item[0] = dr[0];
                item[1] = dr[1];
                dt_person.Rows.Add(item);
            }
            dr.Close();
            dg_showperson.DataSource = dt_person;
            MyStyle ms = new MyStyle();
            ms.SetDataGridView(dg_showperson);
            dg_showperson.Columns[0].Visible = false;
            dg_showperson.Columns[1].Width = 230;
        }
        private void btn_close_pn_Click(object sender, EventArgs e)
        {
            pn_showdata.Visible = false;
        }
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
        /// Applies the chosen pop-up row to the field named by id_person. For parties the list
        /// entry is "name id"; for sub-parties it is "id name". An exact duplicate entry is refused
        /// and no row is added. With no current row, the exception is reported as "No Record".
        /// </summary>
        private void current_dg_showperson()
        {
            try
            {
                String id1 = dg_showperson.CurrentRow.Cells[0].Value.ToString();
                if (id1 != "")
                {
                    if (id_person == "own_pc")
                    {
                        // Setting the text fires txt_own_po_name_TextChanged, which clears own_id
                        // and reopens the pop-up. own_id is assigned and the panel hidden
                        // afterwards so that they stay in effect.
                        txt_own_po_name.Text = dg_showperson.CurrentRow.Cells[1].Value.ToString();
                        own_id = id1;
                        pn_showdata.Visible = false;
                        cboTypePo.Focus();
                    }
                    if (id_person == "parties_name")
                    {
                        // Built as "name id" because the save and list_parties_Click read the id
                        // as the last 10 characters of each entry.
                        string par = dg_showperson.CurrentRow.Cells[1].Value.ToString() + " " + id1;
                        for (int i = 0; i < list_parties.Items.Count; i++)
                        {
                            if (par == list_parties.Items[i].ToString())
                            {
                                MessageBox.Show("หลักผู้ขายซ้ำ ไม่สามารถเพิ่มได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txt_parties_name.Focus();
                                return;
                            }
                        }
                        list_parties.Items.Add(par);
                        pn_showdata.Visible = false;
                        this.txt_parties_name.Clear();
                        this.txt_parties_name.Focus();

                    }
                    if (id_person == "sub_parties_name")
                    {
                        // Built as "id name" because the save reads the id as the first 13
                        // characters of each entry.
                        String sPaiD = id1 + " " + dg_showperson.CurrentRow.Cells[1].Value.ToString();
                        for (int i = 0; i < list_sub_parties.Items.Count; i++)
                        {
                            if (sPaiD == list_sub_parties.Items[i].ToString())
                            {
                                MessageBox.Show("ผู้รับเงินย่อยซ้ำ ไม่สามารถเพิ่มได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txt_sub_parties_name.Focus();
                                return;
                            }
                        }
                        list_sub_parties.Items.Add(sPaiD);
                        pn_showdata.Visible = false;
                        this.txt_sub_parties_name.Clear();
                        this.txt_sub_parties_name.Focus();
                    }
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //manage data
        private void manage_data(String sql, SqlConnection conn)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns how much may still be spent for the selected expenditure code. It first works
        /// out the user's own allotment left (when QueryExpen lists per-user rows for this activity
        /// and login), then the activity-wide amount left, and returns the smaller one. Codes
        /// starting "4" except "491" are pooled, "491" stands alone, codes starting "5" except
        /// "590" are pooled, "590" stands alone, and any other code is taken exactly.
        /// </summary>
        private double DomoneyResult1()
        {
            double DomoneyExpen = 0,totalMoney = 0;
            try
            {
                finance_project.MyClass.QueryExpen qe = new finance_project.MyClass.QueryExpen();
                DataTable dt = new DataTable();
                dt = qe.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                // Only logins that have per-user allotment rows go through this first pass. Others
                // keep DomoneyExpen at 0, and it is never compared.
                if (dt.Rows.Count > 0)
                {
                    //กำหนดสิทธิ์ให้หมวดเงินเดือน
                    if ((cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4") && cbo_expenditure.SelectedValue.ToString() != "491")
                    {
                        //check เงินเดือน
                        sb.Remove(0, sb.Length);
                        // Allotment pass for a pooled "4" code. It sums this citizen's
                        // tb_account_expenditure money over every code in the pool.
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id NOT IN ('491') ");
                        // A null or empty scalar means no allotment rows. DomoneyExpen then stays
                        // 0.
                        Object reMoney = mData.ExcuteByScalar(sb.ToString());
                        if (reMoney != null && reMoney.ToString() != "")
                        {
                            DomoneyExpen = Convert.ToDouble(reMoney);
                        }
                        //check เงินเดือน that po
                        sb.Remove(0, sb.Length);
                        // Subtracts what this login already requested in the same pool, matched on
                        // po_main.user_update rather than on citizen id. Allotment 10,000 with
                        // 3,000 requested leaves 7,000.
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('491') ");
                        Object reMoneyPo = mData.ExcuteByScalar(sb.ToString());
                        if (reMoneyPo.ToString() != "")
                        {
                            Double moneyDoPo = Convert.ToDouble(reMoneyPo);
                            DomoneyExpen = DomoneyExpen - moneyDoPo;
                        }
                    }
                    //กำหนดสิทธิ์ให้สวัดิการ
                    else if ((cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4") && (cbo_expenditure.SelectedValue.ToString() == "491"))
                    { 
                        //check เงินเดือน
                        sb.Remove(0, sb.Length);
                        // Allotment pass for "491" alone. The code is restricted twice, once from
                        // the combo value and once as a literal, and both are the same value.
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                        sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id = '491' ");
                        Object reMoney = mData.ExcuteByScalar(sb.ToString());
                        if (reMoney != null && reMoney.ToString() != "")
                        {
                            DomoneyExpen = Convert.ToDouble(reMoney);
                        }
                        //check เงินเดือน that po
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '491'");
                        Object reMoneyPo = mData.ExcuteByScalar(sb.ToString());
                        if (reMoneyPo.ToString() != "")
                        {
                            Double moneyDoPo = Convert.ToDouble(reMoneyPo);
                            DomoneyExpen = DomoneyExpen - moneyDoPo;
                        }
                    }
                    //กำหนดสิทธิ์ให้ดำเนินงาน
                    else if ((cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5") && (cbo_expenditure.SelectedValue.ToString() != "590"))
                    {
                        //check ดำเนินงาน
                        sb.Remove(0, sb.Length);
                        // Same allotment calculation for the pool of "5" codes other than "590".
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id NOT IN ('590') ");
                        Object reMoney = mData.ExcuteByScalar(sb.ToString());
                        if (reMoney != null && reMoney.ToString() != "")
                        {
                            DomoneyExpen = Convert.ToDouble(reMoney);
                        }
                        //check ดำเนินงาน that po
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('590') ");
                        Object reMoneyPo = mData.ExcuteByScalar(sb.ToString());
                        if (reMoneyPo.ToString() != "")
                        {
                            Double moneyDoPo = Convert.ToDouble(reMoneyPo);
                            DomoneyExpen = DomoneyExpen - moneyDoPo;
                        }
                    }
                    //กำหนดสิทธิ์ให้ดำเนินงาน
                    else if ((cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5") && (cbo_expenditure.SelectedValue.ToString() == "590"))
                    {
                        //check ดำเนินงาน
                        sb.Remove(0, sb.Length);
                        // Allotment pass for "590" alone.
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                        sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id = '590' ");
                        Object reMoney = mData.ExcuteByScalar(sb.ToString());
                        if (reMoney != null && reMoney.ToString() != "")
                        {
                            DomoneyExpen = Convert.ToDouble(reMoney);
                        }
                        //check ดำเนินงาน that po
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '590'");
                        Object reMoneyPo = mData.ExcuteByScalar(sb.ToString());
                        if (reMoneyPo.ToString() != "")
                        {
                            Double moneyDoPo = Convert.ToDouble(reMoneyPo);
                            DomoneyExpen = DomoneyExpen - moneyDoPo;
                        }
                    }
                    else
                    { 
                        sb.Remove(0, sb.Length);
                        // Any code outside the two pools is matched exactly, both for the
                        // allotment and for this user's po total.
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                        sb.Append(" AND citizen_id = '" + id_login + "' ");
                        Object reMoney = mData.ExcuteByScalar(sb.ToString());
                        if (reMoney != null && reMoney.ToString() != "")
                        {
                            DomoneyExpen = Convert.ToDouble(reMoney);
                        }
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                        sb.Append(" AND user_update = '" + user_login + "' ");
                        Object reMoneyPo = mData.ExcuteByScalar(sb.ToString());
                        if (reMoneyPo.ToString() != "")
                        {
                            Double moneyDoPo = Convert.ToDouble(reMoneyPo);
                            DomoneyExpen = DomoneyExpen - moneyDoPo;
                        }
                    }
                }
                //กำหนดสิทธิ์ให้หมวดเงินเดือน
                if ((cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4") && cbo_expenditure.SelectedValue.ToString() != "491")
                {
                    // Activity-wide pass using the same grouping. It sums the planned
                    // money_expenditure for the activity from project_detail_expenditure and
                    // subtracts every po_main amount in that group, whoever entered it.
                    String cExpent1 = cbo_expenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");
                    Object result = mData.ExcuteByScalar(sb.ToString());
                    if (result != null && result.ToString() != "")
                    {
                        totalMoney = Convert.ToDouble(result);
                    }

                    sb.Remove(0, sb.Length);
                    // This subtraction covers every user's po rows, unlike the first pass.
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");
                    Object reMoneyPo = mData.ExcuteByScalar(sb.ToString());
                    if (reMoneyPo.ToString() != "")
                    {
                        Double moneyDoPo = Convert.ToDouble(reMoneyPo);
                        totalMoney = totalMoney - moneyDoPo;
                    }
                }
                //กำหนดสิทธิ์ให้สวัดิการ
                else if ((cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4") && cbo_expenditure.SelectedValue.ToString() == "491")
                {
                    String cExpent1 = cbo_expenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '491'");
                    Object result = mData.ExcuteByScalar(sb.ToString());
                    if (result != null && result.ToString() != "")
                    {
                        totalMoney = Convert.ToDouble(result);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '491'");
                    Object reMoneyPo = mData.ExcuteByScalar(sb.ToString());
                    if (reMoneyPo.ToString() != "")
                    {
                        Double moneyDoPo = Convert.ToDouble(reMoneyPo);
                        totalMoney = totalMoney - moneyDoPo;
                    }
                }
                //กำหนดสิทธิ์ให้ดำเนินงาน
                else if ((cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5") && cbo_expenditure.SelectedValue.ToString() != "590")
                {
                    String cExpent1 = cbo_expenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('590')");
                    Object result = mData.ExcuteByScalar(sb.ToString());
                    if (result != null && result.ToString() != "")
                    {
                        totalMoney = Convert.ToDouble(result);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('590')");
                    Object reMoneyPo = mData.ExcuteByScalar(sb.ToString());
                    if (reMoneyPo.ToString() != "")
                    {
                        Double moneyDoPo = Convert.ToDouble(reMoneyPo);
                        totalMoney = totalMoney - moneyDoPo;
                    }
                }
                //กำหนดสิทธิ์ให้ดำเนินงาน
                else if ((cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5") && cbo_expenditure.SelectedValue.ToString() == "590")
                {
                    String cExpent1 = cbo_expenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '590'");
                    Object result = mData.ExcuteByScalar(sb.ToString());
                    if (result != null && result.ToString() != "")
                    {
                        totalMoney = Convert.ToDouble(result);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '590'");
                    Object reMoneyPo = mData.ExcuteByScalar(sb.ToString());
                    if (reMoneyPo.ToString() != "")
                    {
                        Double moneyDoPo = Convert.ToDouble(reMoneyPo);
                        totalMoney = totalMoney - moneyDoPo;
                    }
                }
                else
                {
                    String cExpent1 = cbo_expenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    // Exact-code planned total for codes outside the pools.
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND expenditure_id = '" + cExpent1 + "'");
                    Object result = mData.ExcuteByScalar(sb.ToString());
                    if (result != null && result.ToString() != "")
                    {
                        totalMoney = Convert.ToDouble(result);
                    }
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                    Object reMoneyPo = mData.ExcuteByScalar(sb.ToString());
                    if (reMoneyPo.ToString() != "")
                    {
                        Double moneyDoPo = Convert.ToDouble(reMoneyPo);
                        totalMoney = totalMoney - moneyDoPo;
                    }
                }
                // A user with allotment rows is capped at the smaller balance. With 7,000 left
                // personally and 5,000 left in the activity group the result is 5,000. With 7,000
                // and 9,000 it is 7,000.
                if (dt.Rows.Count > 0)
                {
                    if (DomoneyExpen < totalMoney)
                    {
                        totalMoney = DomoneyExpen;
                    }
                }
            }
            catch 
            {
                // On any failure, including an empty expenditure combo, the user sees a generic
                // error and the method returns whatever activity-wide total had been reached,
                // starting from 0.
                MessageBox.Show("Error!", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return totalMoney;
        }
        /// <summary>
        /// Validates the form, refuses a po id already stored for this project and activity, and
        /// checks the amount against DomoneyResult1. After confirmation it assigns a new po id and
        /// writes po_main, the sub-party rows, the party rows, the counter row and the optional
        /// cash-return row in one transaction. On success it opens a follow-up form chosen by po
        /// type and closes this form.
        /// </summary>
        private void btn_save_po_Click(object sender, EventArgs e)
        {
            // The date is treated as empty when mskDatePo's text equals the blank text of its
            // ##/##/#### mask.
            if (ProjectID == "" || mskDatePo.Text == "  /  /" || own_id == "" || txt_po_object.Text == "" || txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
                sb.Remove(0, sb.Length);
                // After ClearText2 the label holds "Auto", so this count only finds a row when the
                // label holds a real stored id.
                sb.Append("SELECT COUNT(po_id_dept) FROM po_main WHERE po_id_dept = '" + lblPoIdDept.Text + "'");
                sb.Append(" AND project_id = '" + ProjectID + "' AND project_activities_id = '"+Project_actID+"'");
                SqlCommand cmd1 = new SqlCommand(sb.ToString(), conn.dbcon);
                SqlDataReader Idr = cmd1.ExecuteReader();
                Idr.Read();
                int result = Convert.ToInt32(Idr[0]);
                Idr.Close();
                if (result >= 1)
                {
                    MessageBox.Show("รหัสชุดเบิกนี้ถูกบันทึกแล้ว ไม่สามารถบันทึกซ้ำได้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The limit is rounded to two decimals before the comparison. With 1,000.004
                    // left, 1,000.00 passes and 1,000.01 is refused.
                    double moneyCheck = DomoneyResult1();
                    if (Convert.ToDouble(txtMoneyPo.Text) > Math.Round(moneyCheck,2))
                    {
                        finance_project.MyClass.QueryExpen qe = new finance_project.MyClass.QueryExpen();
                        DataTable dt = new DataTable();
                        // The same per-user lookup as in DomoneyResult1 chooses the message
                        // wording. Both messages show the unrounded balance.
                        dt = qe.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                        if (dt.Rows.Count > 0)
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้ "+
                                "ยอดคงเหลือคือ "+moneyCheck+" บาท", "คำแนะนำ",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน "+
                                " ยอดคงเหลือคือ "+moneyCheck+" บาท", "คำแนะนำ",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            String n_date = DateTime.Now.ToLongDateString().ToString();
                            String n_time = DateTime.Now.ToLongTimeString().ToString();
                            String ActivityID = ProjectID.Substring(8, 5);
                            //auto po_id_dept
                            int aiPoIdx = AutoPoIdDept(ProjectID);
                            // New po id: the sequence number, then "/25", then the first two
                            // characters of the project id. Sequence 7 on a project starting "65"
                            // gives "7/2565".
                            String po_id_deptx = aiPoIdx.ToString() + "/25" + ProjectID.Substring(0, 2);
                            // From here until Commit or Rollback, every command on conn.dbcon is
                            // given tr.
                            tr = conn.dbcon.BeginTransaction();
                            try
                            {
                                int result1 = 0; int result2 = 0; int result3 = 0; int result4 = 0;
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO po_main(project_id, budget_id, po_id_dept, ref_budget,");
                                sb.Append(" po_object, po_date, dept_id, type_po_id, book_id, expenditure_id,");
                                sb.Append(" status_paid_id, status_work_id, own_po, money_po, last_date,");
                                sb.Append(" last_time, user_update, no2, project_activities_id)");
                                // budget_id receives the first 13 characters of the project id and
                                // ref_budget its third character. po_object, book_id and
                                // project_activities_id go in as parameters, and the rest is
                                // spliced into the text.
                                sb.Append(" VALUES('" + ProjectID + "', '" + ProjectID.Substring(0, 13) + "', '" + po_id_deptx + "'");
                                sb.Append(", '" + ProjectID.Substring(2, 1) + "', @po_object, '" + mskDatePo.Text + "'");
                                sb.Append(", '" + depart_id + "', '" + cboTypePo.SelectedValue.ToString() + "', @book_id");
                                sb.Append(", '" + cbo_expenditure.SelectedValue.ToString() + "', '0','0', '" + own_id + "'");
                                sb.Append(", '" + Convert.ToDouble(txtMoneyPo.Text) + "'");
                                sb.Append(", '" + n_date + "', '" + n_time + "', '" + user_login + "', '" + lblBorrowNo.Text + "', @project_activities_id)");

                                SqlCommand cmdPo = new SqlCommand();
                                cmdPo.CommandText = sb.ToString();
                                cmdPo.CommandType = CommandType.Text;
                                cmdPo.Connection = conn.dbcon;
                                cmdPo.Transaction = tr;
                                cmdPo.Parameters.AddWithValue("@po_object", txt_po_object.Text);
                                cmdPo.Parameters.AddWithValue("@book_id", txt_book_id.Text);
                                // project_activities_id is taken from txtActivities, which
                                // ShowDataProject_act fills from the loaded activity.
                                cmdPo.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                result1 = cmdPo.ExecuteNonQuery();

                                // One po_sub_parties row per list entry. The id is the first 13
                                // characters of the "id name" entry, so each entry must be at
                                // least 13 characters long.
                                if (list_sub_parties.Items.Count > 0)
                                {
                                    for (int i = 0; i < list_sub_parties.Items.Count; i++)
                                    {
                                        int lPar = list_sub_parties.Items[i].ToString().Length;
                                        String subParID = list_sub_parties.Items[i].ToString().Substring(0, 13);
                                        sb.Remove(0, sb.Length);
                                        sb.Append("INSERT INTO po_sub_parties(po_id_dept, ref_project_id, ref_budget_id, ref_sub_parties_id,");
                                        sb.Append(" last_date, last_time, user_update, project_activities_id)");
                                        sb.Append(" VALUES('" + po_id_deptx + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                        sb.Append(", '" + subParID + "', '" + n_date + "', '" + n_time + "', '" + user_login + "', @project_activities_id)");
                                        SqlCommand cmd2 = new SqlCommand();
                                        cmd2.CommandText = sb.ToString();
                                        cmd2.CommandType = CommandType.Text;
                                        cmd2.Connection = conn.dbcon;
                                        cmd2.Transaction = tr;
                                        cmd2.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                        result3 = cmd2.ExecuteNonQuery();
                                    }
                                }
                                //save parties
                                if (list_parties.Items.Count > 0)
                                {
                                    // One po_parties row per list entry. The id is the last 10
                                    // characters of the "name id" entry, so "Shop A 1000000001"
                                    // gives "1000000001".
                                    for (int i = 0; i < list_parties.Items.Count; i++)
                                    {
                                        int lPar = list_parties.Items[i].ToString().Length;
                                        int gPar = lPar-10;
                                        String subParID = list_parties.Items[i].ToString().Substring(gPar, 10);
                                        sb.Remove(0, sb.Length);
                                        sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id,");
                                        sb.Append(" last_date, last_time, user_update, project_activities_id)");
                                        sb.Append(" VALUES('" + po_id_deptx + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                        sb.Append(", '" + subParID + "', '" + n_date + "', '" + n_time + "', '" + user_login + "', @project_activities_id)");
                                        SqlCommand cmd2 = new SqlCommand();
                                        cmd2.CommandText = sb.ToString();
                                        cmd2.CommandType = CommandType.Text;
                                        cmd2.Connection = conn.dbcon;
                                        cmd2.Transaction = tr;
                                        cmd2.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                        result2 = cmd2.ExecuteNonQuery();
                                    }
                                }

                                // Records the number just used, so the next AutoPoIdDept call for
                                // the same activity part and year returns one more.
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO tb_po_id_dept(ref_activity_id, ref_yr, value1, value_display)");
                                sb.Append(" VALUES('" + ProjectID.Substring(8, 5) + "', '" + ProjectID.Substring(0, 2) + "'");
                                sb.Append(", '" + aiPoIdx.ToString() + "', '" + po_id_deptx + "')");
                                SqlCommand cmdMaxpo = new SqlCommand();
                                cmdMaxpo.CommandText = sb.ToString();
                                cmdMaxpo.CommandType = CommandType.Text;
                                cmdMaxpo.Connection = conn.dbcon;
                                cmdMaxpo.Transaction = tr;
                                int result4x = cmdMaxpo.ExecuteNonQuery();
                                // The cash-return name is stored only when chkCurrent is ticked;
                                // the earlier check already required it to be non-empty.
                                if (chkCurrent.Checked)
                                {
                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                    sb.Append(", last_date, last_time, user_update, project_activities_id)");
                                    sb.Append(" VALUES('" + po_id_deptx + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                    sb.Append(", @name_current, '" + n_date + "', '" + n_time + "', '" + user_login + "', @project_activities_id)");
                                    SqlCommand cmd3 = new SqlCommand();
                                    cmd3.CommandText = sb.ToString();
                                    cmd3.CommandType = CommandType.Text;
                                    cmd3.Connection = conn.dbcon;
                                    cmd3.Transaction = tr;
                                    cmd3.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
                                    cmd3.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                    result4 = cmd3.ExecuteNonQuery();
                                }
                                // Only the po_main insert and the counter insert must affect rows.
                                // result2 and result3 keep the count of the last loop insert only,
                                // and result4 stays 0 when no cash-return row was written.
                                if ((result1 > 0) && (result2 >= 0) && (result3 >= 0) && (result4>=0) && result4x>0)
                                {
                                    tr.Commit();
                                    // Both values are kept before ShowDataProject_act and
                                    // ClearText2 reset the label and reload the project id.
                                    String KeepPoIdDept = lblPoIdDept.Text;
                                    String KeepProjectID = ProjectID;
                                    lblPoIdDept.Text = po_id_deptx;
                                    sb.Remove(0, sb.Length);
                                    sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
                                    sb.Append("รหัสชุดเบิกที่ได้คือ "+po_id_deptx);
                                    MessageBox.Show(sb.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    ShowDataProject_act(Project_actID);
                                    ClearText2();
                                    String TypePo = cboTypePo.SelectedValue.ToString();
                                    String BudgetID = cboBudget.SelectedValue.ToString();
                                    
                                    // After a save, types "04", "05" and "14" continue in frm_pay
                                    // and type "06" in frm_governmentNew. Each is opened as a
                                    // child of this form's MDI parent with the new po id. Other
                                    // types only close this form.
                                    if (TypePo == "04" || TypePo == "05" || TypePo == "14")
                                    {
                                        frm_pay frmpay = new frm_pay(user_login, depart_id, po_id_deptx, KeepProjectID, id_login,Project_actID);
                                        frmpay.MdiParent = this.MdiParent;
                                        frmpay.Show();

                                    }
                                    if (TypePo == "06")
                                    {
                                        frm_governmentNew frmgo = new frm_governmentNew(user_login, depart_id, po_id_deptx, KeepProjectID, id_login,Project_actID);
                                        frmgo.MdiParent = this.MdiParent;
                                        frmgo.Show();

                                    }
                                    this.Close();
                                }
                                else
                                {
                                    tr.Rollback();
                                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            catch (Exception ex)
                            {
                                // SqlTransaction.Connection is null once the transaction has been
                                // committed or rolled back. A failure after Commit, for example
                                // while opening the follow-up form, is then only reported and no
                                // Rollback is attempted.
                                if (tr.Connection == null)
                                {
                                    MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    tr.Rollback();
                                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            
                        }
                    }
                }
                }
        }
        /// <summary>
        /// Clears the project header fields and ProjectID. The activity fields are left to
        /// clear_text2.
        /// </summary>
        private void clear_text1()
        {
            ProjectID = "";
            txtProjectID.Clear();
            lblProjectName.Text = "";
            txtMoneyProject.Text = "";
            txtMoneyPoProject.Text = "";
            txtMoneyOnhand.Text = "";
        }
        /// <summary>
        /// Returns the detail area to new-po mode. The label shows "Auto", the lists, borrow number
        /// and cash-return data are emptied, and only Save is enabled. Clearing txt_own_po_name
        /// fires its handler, which hides the person pop-up and resets id_person.
        /// </summary>
        private void ClearText2()
        {
            lblPoIdDept.Text = "Auto";
            mskDatePo.Clear();
            txt_own_po_name.Clear();
            txt_book_id.Clear();
            cbo_expenditure.Text = "";
            txt_po_object.Clear();
            txtMoneyPo.Clear();
            own_id = "";
            this.list_sub_parties.Items.Clear();
            this.list_parties.Items.Clear();
            this.lblBorrowNo.Text = "";
            this.txtNameCurrent.Text = "";
            this.chkCurrent.Checked = false;
            btn_del_sub_parties.Enabled = false;
            btn_del_parties.Enabled = false;
            btn_edit.Enabled = false;
            btnDel.Enabled = false;
            btnCancle.Enabled = false;
            btn_save_po.Enabled = true;
        }
        /// <summary>
        /// Validates and saves changes to the po shown in the detail area. It checks the new amount
        /// against the remaining balance plus the po's own old amount where applicable, refuses po
        /// rows whose status_work_id is 4, 7, 8 or 9, and then rewrites po_main and its child rows
        /// in one transaction.
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "" || mskDatePo.Text == "  /  /" || own_id == "" || txt_po_object.Text == "" || txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (cbo_expenditure.Text == "")
            {
                MessageBox.Show("กรุณาเลือกหมวดรายจ่าย", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
                double compareMoney = 0;
                // The balance already subtracts this po's stored amount, so the amount is added
                // back when old and new codes fall in the same pool or are the same code. With
                // 2,000 left and an old amount of 5,000, the edit may go up to 7,000. A move to
                // another group is checked against the plain balance.
                double dOnhand = DomoneyResult1();
                //เงินบุคคล
                if ((cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4") && cbo_expenditure.SelectedValue.ToString() != "491" && expenditureId.StartsWith("4") && expenditureId != "491")
                {
                    compareMoney = dOnhand + Convert.ToDouble(moneypo);
                }
                //เงินดำเนินงาน
                else if ((cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5") && cbo_expenditure.SelectedValue.ToString() != "590" && expenditureId.StartsWith("5") && expenditureId != "590")
                {
                    compareMoney = dOnhand + Convert.ToDouble(moneypo);
                }
                else
                {
                    // Codes outside both pools get the old amount back only on an exact code
                    // match.
                    if (cbo_expenditure.SelectedValue.ToString() == expenditureId)
                    {
                        compareMoney = dOnhand + Convert.ToDouble(moneypo);
                    }
                    else
                    {
                        compareMoney = dOnhand;
                    }
                }
                if (Convert.ToDouble(txtMoneyPo.Text) > compareMoney)
                {
                    finance_project.MyClass.QueryExpen qe = new finance_project.MyClass.QueryExpen();
                    DataTable dt = new DataTable();
                    dt = qe.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                    // Unlike the save messages, the per-user wording here does not show the
                    // amount.
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้", "คำแนะนำ",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน " + compareMoney + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    sb.Remove(0, sb.Length);
                    // Looks up the stored status by po id and project only. If no row is found,
                    // the edit goes ahead.
                    sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = '" + lblPoIdDept.Text + "'");
                    sb.Append(" AND project_id = '" + ProjectID + "'");
                    DataTable dtTemp1 = new DataTable();
                    SqlDataAdapter adap = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    adap.Fill(dtTemp1);
                    if (dtTemp1.Rows.Count > 0)
                    {
                        String sStatus = dtTemp1.Rows[0]["status_work_id"].ToString();
                        if (sStatus == "4" || sStatus == "7" || sStatus == "8" || sStatus == "9")
                        {
                            MessageBox.Show("ไม่สามารถแก้ไขชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของงานคลัง", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        String nDate = DateTime.Now.ToLongDateString();
                        String nTime = DateTime.Now.ToLongTimeString();
                        // Every statement from here to Commit or Rollback is enlisted in tr.
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            int result1 = 0; int result2s = 0; int result11 = 0; int result12 = 0; int result2p = 0; int result11c = 0;
                            sb.Remove(0, sb.Length);
                            // Updates the po_main row identified by po id, project and activity.
                            // po_object and book_id go in as parameters.
                            sb.Append("UPDATE po_main SET type_po_id = '" + cboTypePo.SelectedValue.ToString() + "'");
                            sb.Append(", po_object = @po_object");
                            sb.Append(", expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                            sb.Append(", book_id = @book_id, money_po = '" + Convert.ToDouble(txtMoneyPo.Text) + "'");
                            sb.Append(", own_po = '" + own_id + "', po_date = '" + mskDatePo.Text + "', no2 = '" + lblBorrowNo.Text + "'");
                            sb.Append(" WHERE po_id_dept = '" + lblPoIdDept.Text + "' AND project_id = '" + ProjectID + "' AND project_activities_id = '"+Project_actID+"'");

                            SqlCommand cmd1 = new SqlCommand();
                            cmd1.CommandText = sb.ToString();
                            cmd1.CommandType = CommandType.Text;
                            cmd1.Connection = conn.dbcon;
                            cmd1.Transaction = tr;
                            cmd1.Parameters.AddWithValue("@po_object", txt_po_object.Text);
                            cmd1.Parameters.AddWithValue("@book_id", txt_book_id.Text);
                            result1 = cmd1.ExecuteNonQuery();

                            // Child rows are replaced rather than compared: all sub-party rows for
                            // this po id and project are deleted, then one is inserted per list
                            // entry, using the same 13-character id rule as the save.
                            sb.Remove(0, sb.Length);
                            sb.Append("DELETE FROM po_sub_parties WHERE po_id_dept = '" + lblPoIdDept.Text + "'");
                            sb.Append(" AND ref_project_id='" + ProjectID + "'");
                            SqlCommand cmd2s = new SqlCommand();
                            cmd2s.CommandText = sb.ToString();
                            cmd2s.CommandType = CommandType.Text;
                            cmd2s.Connection = conn.dbcon;
                            cmd2s.Transaction = tr;
                            result2s = cmd2s.ExecuteNonQuery();

                            if (list_sub_parties.Items.Count > 0)
                            {
                                for (int i = 0; i < list_sub_parties.Items.Count; i++)
                                {
                                    int lPar = list_sub_parties.Items[i].ToString().Length;
                                    String subParID = list_sub_parties.Items[i].ToString().Substring(0, 13);
                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_sub_parties(po_id_dept, ref_project_id, ref_budget_id, ref_sub_parties_id,");
                                    sb.Append(" last_date, last_time, user_update ,project_activities_id)");
                                    sb.Append(" VALUES('" + lblPoIdDept.Text + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                    sb.Append(", '" + subParID + "', '" + nDate + "', '" + nTime + "', '" + user_login + "', @project_activities_id)");
                                    SqlCommand cmd2 = new SqlCommand();
                                    cmd2.CommandText = sb.ToString();
                                    cmd2.CommandType = CommandType.Text;
                                    cmd2.Connection = conn.dbcon;
                                    cmd2.Transaction = tr;
                                    cmd2.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                    result11c = cmd2.ExecuteNonQuery();
                                }
                            }
                            sb.Remove(0, sb.Length);
                            // Party rows are replaced the same way, using the same 10-character id
                            // rule as the save.
                            sb.Append("DELETE FROM po_parties WHERE po_id_dept = '" + lblPoIdDept.Text + "'");
                            sb.Append(" AND ref_project_id='" + ProjectID + "'");
                            SqlCommand cmd2p = new SqlCommand();
                            cmd2p.CommandText = sb.ToString();
                            cmd2p.CommandType = CommandType.Text;
                            cmd2p.Connection = conn.dbcon;
                            cmd2p.Transaction = tr;
                            result2p = cmd2p.ExecuteNonQuery();
                            //save parties
                            if (list_parties.Items.Count > 0)
                            {
                                for (int i = 0; i < list_parties.Items.Count; i++)
                                {
                                    int lPar = list_parties.Items[i].ToString().Length;
                                    int gPar = lPar - 10;
                                    String subParID = list_parties.Items[i].ToString().Substring(gPar, 10);
                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id,");
                                    sb.Append(" last_date, last_time, user_update, project_activities_id)");
                                    sb.Append(" VALUES('" + lblPoIdDept.Text + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                    sb.Append(", '" + subParID + "', '" + nDate + "', '" + nTime + "', '" + user_login + "', @project_activities_id)");
                                    SqlCommand cmd6p = new SqlCommand();
                                    cmd6p.CommandText = sb.ToString();
                                    cmd6p.CommandType = CommandType.Text;
                                    cmd6p.Connection = conn.dbcon;
                                    cmd6p.Transaction = tr;
                                    cmd6p.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                    result12 = cmd6p.ExecuteNonQuery();
                                }
                            }
                            sb.Remove(0, sb.Length);
                            // Keeps the expenditure code and amount in any po_cutter_faculty rows
                            // of this po in step with po_main. Zero matching rows still pass the
                            // check below.
                            sb.Append("UPDATE po_cutter_faculty SET expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                            sb.Append(", money = '" + Convert.ToDouble(txtMoneyPo.Text) + "'");
                            sb.Append(" WHERE po_id_dept = '" + lblPoIdDept.Text + "' AND ref_project_id = '" + ProjectID + "'AND project_activities_id = '"+Project_actID+"'");
                            SqlCommand cmd6 = new SqlCommand();
                            cmd6.CommandText = sb.ToString();
                            cmd6.CommandType = CommandType.Text;
                            cmd6.Connection = conn.dbcon;
                            cmd6.Transaction = tr;
                            result11 = cmd6.ExecuteNonQuery();

                            sb.Remove(0, sb.Length);
                            // The cash-return row is always deleted and re-added only when
                            // chkCurrent is ticked, so unticking it removes the stored name.
                            sb.Append("DELETE FROM tb_po_current WHERE ref_po_id_dept = '" + lblPoIdDept.Text + "'");
                            sb.Append(" AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
                            SqlCommand cmd5 = new SqlCommand();
                            cmd5.CommandText = sb.ToString();
                            cmd5.CommandType = CommandType.Text;
                            cmd5.Connection = conn.dbcon;
                            cmd5.Transaction = tr;
                            result12 = cmd5.ExecuteNonQuery();
                            if (chkCurrent.Checked)
                            {
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                sb.Append(", last_date, last_time, user_update,project_activities_id)");
                                sb.Append(" VALUES('" + lblPoIdDept.Text + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                sb.Append(", @name_current, '" + nDate + "', '" + nTime + "', '" + user_login + "', @project_activities_id)");
                                SqlCommand cmd7 = new SqlCommand();
                                cmd7.CommandText = sb.ToString();
                                cmd7.CommandType = CommandType.Text;
                                cmd7.Connection = conn.dbcon;
                                cmd7.Transaction = tr;
                                cmd7.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
                                cmd7.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                result2p = cmd7.ExecuteNonQuery();
                            }
                            
                            // Every count is compared with >= 0, so only negative counts reach
                            // Rollback. An exception reaches the catch block instead.
                            if ((result1 >= 0) && (result2s >= 0) && (result11 >=0) && (result12 >= 0) &&
                                (result2p >= 0) && (result11c >= 0))
                            {
                                tr.Commit();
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
                            // Rolls back only when the transaction is still active, because
                            // Connection is null after Commit or Rollback.
                            if (tr.Connection != null) tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Loads one po of the current activity into the detail area and switches the buttons to
        /// edit mode. It then refills the parties and sub-parties lists for that po id regardless
        /// of whether the main row was found.
        /// </summary>
        private void search_po(String po_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT po_main.po_id_dept, po_main.po_date, po_main.own_po,");
            sb.Append(" tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" po_main.type_po_id, type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po,");
            sb.Append(" po_main.expenditure_id, ref_expenditure.expenditure_name, po_main.no2,po_main.project_eGP,");
            sb.Append(" po_main.contract_eGP,po_main.po_eGP,tb_po_current.name_current");
            sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            // The INNER JOINs to tb_person, ref_expenditure, type_po and tb_project_activities
            // mean a po missing any of those rows is not found, and the form is cleared instead.
            sb.Append(" FROM po_main INNER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN");
            sb.Append(" type_po ON po_main.type_po_id = type_po.type_po_id");
            sb.Append(" LEFT OUTER JOIN tb_po_current ON po_main.po_id_dept = tb_po_current.ref_po_id_dept ");
            sb.Append(" AND po_main.project_id = tb_po_current.ref_project_id");
            sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id ");
            sb.Append(" AND po_main.project_id = tb_project_activities.ref_project_id");
            sb.Append(" WHERE (po_main.po_id_dept = @po_id)");
            sb.Append(" AND po_main.project_activities_id = '" + Project_actID + "'");
            dt_po_dept = new DataTable();
            SqlDataAdapter adap = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            adap.SelectCommand.Parameters.AddWithValue("@po_id", po_id ?? "");
            adap.Fill(dt_po_dept);
            if (dt_po_dept.Rows.Count >= 1)
            {
                this.mskDatePo.Text = dt_po_dept.Rows[0]["po_date"].ToString();
                // Setting the name fires txt_own_po_name_TextChanged, which clears own_id and
                // reopens the pop-up. own_id is therefore set on the next line, and the pop-up is
                // hidden further down.
                this.txt_own_po_name.Text = dt_po_dept.Rows[0]["own_name"].ToString();
                this.own_id = dt_po_dept.Rows[0]["own_po"].ToString();
                this.cboTypePo.SelectedValue = dt_po_dept.Rows[0]["type_po_id"].ToString();
                this.cboTypePo.Text = dt_po_dept.Rows[0]["type_po_detail"].ToString();
                this.cbo_expenditure.SelectedValue = dt_po_dept.Rows[0]["expenditure_id"].ToString();
                // expenditureId and moneypo are the baseline that btn_edit_Click uses when
                // deciding whether to add the old amount back.
                expenditureId = dt_po_dept.Rows[0]["expenditure_id"].ToString();
                this.cbo_expenditure.Text = dt_po_dept.Rows[0]["expenditure_name"].ToString();
                this.txt_book_id.Text = dt_po_dept.Rows[0]["book_id"].ToString();
                this.txt_po_object.Text = dt_po_dept.Rows[0]["po_object"].ToString();
                Double mPo = Convert.ToDouble(dt_po_dept.Rows[0]["money_po"]);
                txtMoneyPo.Text = mPo.ToString();
                moneypo = mPo.ToString();
                lblPoIdDept.Text = po_id;
                lblBorrowNo.Text = dt_po_dept.Rows[0]["no2"].ToString();
                txtNameCurrent.Text = dt_po_dept.Rows[0]["name_current"].ToString();
                String sComCur = txtNameCurrent.Text;
                // A stored cash-return name implies the checkbox. Ticking it moves focus to
                // txtNameCurrent through chkCurrent_CheckedChanged.
                if (sComCur != "")
                {
                    chkCurrent.Checked = true;
                }
                else
                {
                    chkCurrent.Checked = false;
                }
                this.pn_showdata.Visible = false;
                btn_edit.Enabled = true;
                btnDel.Enabled = true;
                btnCancle.Enabled = true;
                btn_save_po.Enabled = false;
            }
            else
            {
                ClearText2();
            }
            //ค้นหาหลักผู้ขาย
            this.list_parties.Items.Clear();
            DataTable dtPay = new DataTable();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_parties.ref_parties_id, tb_parties.parties_name");
            sb.Append(" FROM po_parties LEFT OUTER JOIN tb_parties ON po_parties.ref_parties_id = tb_parties.parties_id");
            sb.Append(" WHERE po_parties.po_id_dept = @po_id");
            sb.Append(" AND (po_parties.ref_project_id = '" + ProjectID + "')");
            sb.Append(" AND po_parties.project_activities_id = '"+Project_actID+"'");

            SqlDataAdapter adapPay = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            adapPay.SelectCommand.Parameters.AddWithValue("@po_id", po_id ?? "");
            adapPay.Fill(dtPay);
            for (int i = 0; i < dtPay.Rows.Count; i++)
            {
                this.list_parties.Items.Add(dtPay.Rows[i]["parties_name"].ToString() + " " + dtPay.Rows[i]["ref_parties_id"].ToString());
            }
            //ค้นหาผู้รับเงินย่อย
            this.list_sub_parties.Items.Clear();
            DataTable dt20 = new DataTable();
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT po_sub_parties.ref_sub_parties_id, tb_sub_partiesNew.prefix_name+tb_sub_partiesNew.fnamethai+' '+tb_sub_partiesNew.lnamethai AS sub_partiesName" );
            sb.Append(" FROM po_sub_parties LEFT OUTER JOIN tb_sub_partiesNew ON po_sub_parties.ref_sub_parties_id = tb_sub_partiesNew.citizen_id");
            sb.Append(" WHERE po_sub_parties.po_id_dept = @po_id");
            sb.Append(" AND po_sub_parties.ref_project_id = '" + ProjectID + "'");
            sb.Append(" AND po_sub_parties.project_activities_id = '"+Project_actID+"'");

            SqlDataAdapter adap2 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            adap2.SelectCommand.Parameters.AddWithValue("@po_id", po_id ?? "");
            adap2.Fill(dt20);
            for (int i = 0; i < dt20.Rows.Count; i++)
            {
                this.list_sub_parties.Items.Add(dt20.Rows[i]["ref_sub_parties_id"].ToString() + " " + dt20.Rows[i]["sub_partiesName"].ToString());
            }
        }
        /// <summary>
        /// Searches on every keystroke. The po id must match exactly, so while "12/2565" is being
        /// typed, each shorter prefix finds nothing and clears the detail area. Emptying the box
        /// resets the area to new-po mode.
        /// </summary>
        private void txtKeyword_TextChanged(object sender, EventArgs e)
        {
            if (txtKeyword.Text.Length >= 1)
            {
                if (ProjectID == "")
                {
                    MessageBox.Show("กรุณาเลือกโครงการก่อน","คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    search_po(txtKeyword.Text);
                }
            }
            else
            {
                ClearText2();
                txtKeyword.Focus();
            }
        }
        private void cbo_budget_TextChanged(object sender, EventArgs e)
        {
            clear_text1();
            ClearText2();
            txtProjectID.Focus();
        }
        /// <summary>
        /// Enter repeats the search for the current text.
        /// </summary>
        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                search_po(txtKeyword.Text);
            }
        }

        private void msk_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txt_own_po_name.Focus();
            }
        }
        private void txt_book_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cbo_expenditure.Focus();
            }
        }
        private void txt_po_object_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtMoneyPo.Focus();
            }
        }
        private void txt_money_po_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtMoneyPo.Text != "")
                {
                    if (Convert.ToDouble(txtMoneyPo.Text) > Convert.ToDouble(txtMoneyOnhand.Text))
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือ","คำแนะนำ",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("กรุณาระบุจำนวนเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Enter moves to the pop-up grid when a name is typed and to Save when the box is empty.
        /// </summary>
        private void txt_sub_parties_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_sub_parties_name.Text == "")
                {
                    this.btn_save_po.Focus();
                }
                else
                {
                    this.dg_showperson.Focus();
                }
            }
        }
        /// <summary>
        /// Sub-party lookup is allowed for every po type except "17". For "17" the box is disabled
        /// and the pop-up closed. Any text change, including clearing the box after a pick, re-runs
        /// the lookup.
        /// </summary>
        private void txt_sub_parties_name_TextChanged(object sender, EventArgs e)
        {
                if (cboTypePo.SelectedValue.ToString() != "17")
                {
                    txt_sub_parties_name.Enabled = true;
                    id_person = "sub_parties_name";
                    pn_showdata.Location = new Point(657, 290);
                    pn_showdata.Visible = true;
                    show_data_person(txt_sub_parties_name.Text, "3");
                }
                else
                {
                    MessageBox.Show("ชุดเบิกหมวดรายจ่ายอื่นต้องเลือกข้อมูลหลักผู้ขายค่ะ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_sub_parties_name.Enabled = false;
                    pn_showdata.Visible = false;
                    id_person = "";
                }
        }
        /// <summary>
        /// Removes the selected entry from list_sub_parties after confirmation. With no selection,
        /// SelectedItem is null and the exception produces a "select an item" message.
        /// </summary>
        private void btn_del_sub_parties_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ลบข้อมูลนี้ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (id_del_sub_parties != "")
                {
                    try
                    {
                        list_sub_parties.Items.Remove(list_sub_parties.SelectedItem.ToString());
                        id_del_sub_parties = "";
                        this.btn_del_sub_parties.Enabled = false;
                        this.txt_sub_parties_name.Focus();
                    }
                    catch
                    {
                        MessageBox.Show("กรุณาคลิกเลือกรายการที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the shown po and its child rows, unless its status_work_id is 4 to 9. It then
        /// logs the deletion in transaction_po and reloads the activity.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "")
            {
                MessageBox.Show("ไม่พบข้อมูลที่จะลบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            sb.Remove(0, sb.Length);
            sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = '" + lblPoIdDept.Text + "'");
            sb.Append(" AND project_id = '" + ProjectID + "'");
            DataTable dtTemp1 = new DataTable();
            dtTemp1 = mData.SelectByDataTable(sb.ToString());
            if (dtTemp1.Rows.Count > 0)
            {
                String sStatus = dtTemp1.Rows[0]["status_work_id"].ToString();
                if (sStatus == "4" || sStatus == "5" || sStatus == "6" || sStatus == "7" || sStatus == "8" || sStatus == "9")
                {
                    MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            if (MessageBox.Show("ต้องการลบชุดเบิกที่ " + lblPoIdDept.Text + " ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    //delete po

                    String delPo = "DELETE FROM po_main WHERE po_id_dept = '" + lblPoIdDept.Text + "' AND project_id = '" + ProjectID + "'AND project_activities_id = '" + Project_actID + "'";
                    // Each DELETE runs as a separate mData.ExcuteData call, not inside tr. The
                    // same po id, project and activity filter is applied to po_main and to six
                    // child tables.
                    int iDelpo = mData.ExcuteData(delPo);
                    //delete po_sub_parties
                    String delpublic = "DELETE FROM po_sub_parties WHERE po_id_dept ='" + lblPoIdDept.Text + "' AND ref_project_id='" + ProjectID + "'AND project_activities_id = '"+Project_actID+"'";
                    int idelpublic = mData.ExcuteData(delpublic);
                    //delete แจกแจง
                    String delCutFac = "DELETE FROM po_cutter_faculty WHERE po_id_dept = '" + lblPoIdDept.Text + "' AND ref_project_id = '" + ProjectID + "'AND project_activities_id = '"+Project_actID+"'" ;
                    int iDelCutFac = mData.ExcuteData(delCutFac);
                    //delete รายละเอียดการเดินทาง
                    String delVisit = "DELETE FROM tb_detail_journey WHERE po_id_dept = '" + lblPoIdDept.Text + "' AND ref_project_id = '" + ProjectID + "'AND project_activities_id = '"+Project_actID+"'";
                    int iVisit = mData.ExcuteData(delVisit);
                    //delete วันที่ออกปฏิบัติงาน
                    String delDatework = "DELETE FROM tb_date_work WHERE po_id_dept = '" + lblPoIdDept.Text + "' AND ref_project_id = '" + ProjectID + "'AND project_activities_id = '"+Project_actID+"'";
                    int iDatework = mData.ExcuteData(delDatework);
                    //delete บุคคลเสียโอกาส
                    String sdelcom = "DELETE FROM compensation_po WHERE po_id_dept = '" + lblPoIdDept.Text + "' AND ref_project_id = '" + ProjectID + "'AND project_activities_id = '"+Project_actID+"'";
                    int ireldelcom = mData.ExcuteData(sdelcom);
                    //delete parties
                    String sDelPara = "DELETE FROM po_parties WHERE po_id_dept  ='" + lblPoIdDept.Text + "' AND ref_project_id='" + ProjectID + "' AND project_activities_id = '"+Project_actID+"'";
                    int isDelPara = mData.ExcuteData(sDelPara);


                    // The log row uses CurrentDate's short date and time and records id_login as
                    // user_update.
                    finance_project.MyClass.CurrentDate dt = new finance_project.MyClass.CurrentDate();
                    sb.Remove(0, sb.Length);
                    sb.Append("INSERT INTO transaction_po(project_id, po_id_dept, last_date, last_time, user_update)");
                    sb.Append(" VALUES('" + ProjectID + "', '" + lblPoIdDept.Text + "', '" + dt.ShortDate + "'");
                    sb.Append(", '" + dt.ShortTime + "', '" + id_login + "')");
                    mData.ExcuteData(sb.ToString());
                    MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ShowDataProject_act(Project_actID);
                }
                catch
                {
                    MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Takes the last 13 characters of the selected entry. The value only enables the delete
        /// button; the delete itself removes the selected entry.
        /// </summary>
        private void list_sub_parties_Click(object sender, EventArgs e)
        {
            int nC = list_sub_parties.Items.Count;
            if (nC > 0)
            {
                if (list_sub_parties.SelectedIndex != -1)
                {
                    int gcLenth = list_sub_parties.SelectedItem.ToString().Length;
                    int gcSubLenth = gcLenth - 13;
                    String getSub = list_sub_parties.SelectedItem.ToString().Substring(gcSubLenth, 13);
                    id_del_sub_parties = getSub;
                    if (id_del_sub_parties != "")
                    {
                        btn_del_sub_parties.Enabled = true;
                    }
                }
            }
        }
        private void cbo_expenditure_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtPoIdDept_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.mskDatePo.Focus();
            }
        }

        
        /// <summary>
        /// Clicking any cell loads that row's po by the id in column 0. ClearText2 runs first so no
        /// fields from the previous po remain if the search finds nothing.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                String id = dgMain.CurrentRow.Cells[0].Value.ToString();
                if (id != "")
                {
                    ClearText2();
                    search_po(id);
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Rejects non-numeric input by dropping the last character. "12a" becomes "12", and
        /// setting Text fires this handler again, which then parses. A pasted "ab" shows the
        /// message twice and ends empty.
        /// </summary>
        private void txt_money_po_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyPo.Text != "")
            {
                try
                {
                    double mDo = double.Parse(txtMoneyPo.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int lenMoney = txtMoneyPo.Text.Length;
                    txtMoneyPo.Text = txtMoneyPo.Text.Substring(0, lenMoney - 1);
                }
            }
        }

        /// <summary>
        /// Wired to cboBudget's SelectedIndexChanged. Changing the budget clears the project and
        /// detail fields, and focus ends on the activity code box.
        /// </summary>
        private void cboBudget_TextChanged(object sender, EventArgs e)
        {
            clear_text1();
            ClearText2();
            txtProjectID.Focus();
            txtActivities.Focus();
        }

        private void txt_own_po_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_own_po_name.Text != "")
                {
                    this.dg_showperson.Focus();
                }
                else
                {
                    this.cboTypePo.Focus();
                }
            }
        }
        /// <summary>
        /// Leaves edit mode without saving and drops the grid selection.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearText2();
            dgMain.ClearSelection();
        }
        /// <summary>
        /// Opens the borrow-number picker modally for the current project and activity. Its
        /// DataUpdate event calls getBorrowID, which puts the chosen number into lblBorrowNo, saved
        /// as po_main.no2.
        /// </summary>
        private void btnBorrowID_Click(object sender, EventArgs e)
        {
            BoxBorrowID bBorrow = new BoxBorrowID(ProjectID,Project_actID);
            bBorrow.DataUpdate += new BoxBorrowID.DataLoad(this.getBorrowID);
            bBorrow.ShowDialog();
        }
        private void getBorrowID(object sender, DataBorrow e)
        {
            lblBorrowNo.Text = e.BorrowNo;
        }

        private void btnClosePnExpire_Click(object sender, EventArgs e)
        {
            pnExpire.Visible = false;
        }

        /// <summary>
        /// Unticking clears the cash-return name so that a later save or edit does not store it.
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
        /// Loads an activity and everything that depends on it. It fills the header and money
        /// fields, reads today's server date for the expiry check, fills the expenditure combo,
        /// resets the detail area and lists the activity's po rows.
        /// </summary>
        private void ShowDataProject_act(String project_act_id)
        {
            Project_actID = project_act_id;
            finance_project.MyClass.SelectProjectActivities sp = new finance_project.MyClass.SelectProjectActivities(Project_actID);
            // Setting the activity code fires txtActivities_TextChanged, which clears the project
            // fields and ProjectID and opens the activities pop-up. The assignments after this
            // line restore those fields, and the pop-up is hidden at the end.
            txtActivities.Text = sp.ProjectActID;
            txtActivities_Name.Text = sp.ProjectActName;
            txtProjectID.Text = sp.ProjectID;
            lblProjectName.Text = sp.ProjectName;
            ProjectID = sp.ProjectID;
            double MoneyPj = sp.MoneyProjectAct;
            txtMoneyProject.Text = sp.MoneyProjectAct.ToString("#,##0.00");
            //เช็ควันที่บันทึกชุดเบิก
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "GetDateTime";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = conn.dbcon;
            SqlDataReader dr1 = cmd.ExecuteReader();
            dr1.Read();
            // Server time from GetDateTime, reduced to dd/MM/yyyy. The expiry arithmetic below
            // works on that date string.
            DateTime mDate = Convert.ToDateTime(dr1[0]);
            String now_date = mDate.Date.ToString("dd/MM/yyyy");
            dr1.Close();
            mskDatePo.Text = now_date;
            //------------------------
            //กำหนดวันที่หมดอายุ
            if (sp.DateExpire != "")
            {
                // Same expiry rule as ShowDataProject: a negative day count locks the form through
                // SetEnabledFalse.
                DateTime datSbj = Convert.ToDateTime(sp.DateExpire);
                lblDateExpire.Text = datSbj.ToLongDateString();
                TimeSpan datAlt = datSbj.Subtract(Convert.ToDateTime(now_date));
                string result1 = datAlt.TotalDays.ToString();
                lblDateResult.Text = result1;
                if (Convert.ToInt32(result1) < 0)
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
                clear_text1();
                SetEnabledTrue();
            }
            txtActivities.Focus();
            //เงินที่เบิกแล้ว
            finance_project.MyClass.SumPaidProjectById st1 = new finance_project.MyClass.SumPaidProjectById(Project_actID);
            // Amount already paid for the activity, as reported by SumPaidProjectById.
            double MoneyPaid = st1.MoneyPaidDept;
            txtMoneyPoProject.Text = MoneyPaid.ToString("#,##0.00");
            //เงินคงเหลือในกิจกรรม
            double MoneyOhnhand = MoneyPj - MoneyPaid;
            // Activity balance, equal to planned money minus paid money. 100,000 minus 35,500.50
            // shows "64,499.50".
            txtMoneyOnhand.Text = MoneyOhnhand.ToString("#,##0.00");
            
            //load expenditure combo
            DataTable dt = new DataTable();
            QueryExpen qe = new QueryExpen();
            DataTable dtcom = new DataTable();
            // A login with per-user rows sees only its own expenditure codes. Otherwise the combo
            // gets the activity's list from ExpenByProjectIDNotIn100.
            dtcom = qe.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
            if (dtcom.Rows.Count > 0)
            {
                dt = dtcom;
            }
            else
            {
                dt = qe.ExpenByProjectIDNotIn100(Project_actID);
            }
            this.cbo_expenditure.DisplayMember = "expenditure_name";
            this.cbo_expenditure.ValueMember = "expenditure_id";
            this.cbo_expenditure.DataSource = dt;
            // Runs after the combo is bound so the detail area starts blank. The date is then
            // rewritten from CurrentDate, replacing the server date set above.
            ClearText2();
            cDate = new finance_project.MyClass.CurrentDate();
            mskDatePo.Text = cDate.ShortDate;
            // Hides the pop-up that the txtActivities_TextChanged cascade opened earlier in this
            // method.
            this.pnprojectActivities.Visible = false;
            
            // Runs last because it filters on Project_actID, which this method set at its start.
            ShowPoData();
        }
        /// <summary>
        /// Column order must match item[0..3] in ShowProject_act, and column 0 is the activity id
        /// that dgProject_activities_CellDoubleClick reads.
        /// </summary>
        private void CreateHeadProject_act()
        {
            dt_project_act.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
        }
        /// <summary>
        /// Lists activities assigned to the login within the chosen budget and year, keeping those
        /// whose id contains txtActivities' text, ordered by project id. The text goes in as a
        /// parameter wrapped in '%' wildcards.
        /// </summary>
        private void ShowProject_act(String project_act_id)
        {
            dt_project_act.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_account_project.project_id, project_main.project_name");
            sb.Append(",tb_account_project.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id ");
            sb.Append(" INNER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
            sb.Append(" WHERE tb_account_project.citizen_id = '" + id_login + "' AND (project_main.budget_id = '" + cboBudget.SelectedValue.ToString() + "')");
            sb.Append(" AND (tb_account_project.project_activities_id LIKE '%' + @project_act_id + '%')");
            sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue + "')");
            sb.Append(" ORDER BY project_main.project_id ASC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@project_act_id", txtActivities.Text ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow item = dt_project_act.NewRow();
                item[0] = dr["project_activities_id"];
                item[1] = dr["project_activities_name"];
                item[2] = dr["project_id"];
                item[3] = dr["project_name"];
                dt_project_act.Rows.Add(item);
            }
            dr.Close();
            dgProject_activities.DataSource = dt_project_act;
            MyStyle ms = new MyStyle();
            ms.SetDataGridView(dgProject_activities);
            //Frozen column............................
            this.dgProject_activities.Columns[0].Frozen = true;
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
        /// Loads the double-clicked activity. With no current row, Project_actID is reset and "No
        /// Record" is shown. dNow then always replaces the po date with the client's date.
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
            dNow();
        }

        /// <summary>
        /// Any edit of the activity code empties the po list and every field, then shows the
        /// activities pop-up filtered by the new text. Emptying the box clears the activity fields
        /// and Project_actID instead.
        /// </summary>
        private void txtActivities_TextChanged(object sender, EventArgs e)
        {
            dtPo.Clear();
            ClearText2();
            clear_text1();
            pnExpire.Visible = false;
            if (txtActivities.Text != "")
            {
                pnprojectActivities.Location = new Point(101, 125);
                pnprojectActivities.Visible = true;
                pnprojectActivities.TabIndex = 2;
                pnprojectActivities.TabIndex = 3;
                ShowProject_act(txtActivities.Text);
            }
            else
            {
                clear_text2();
            }
        }
        /// <summary>
        /// Besides the activity fields and totals, it sets lblPoIdDept to "" and Project_actID to
        /// "", so later queries match no activity until one is loaded.
        /// </summary>
        private void clear_text2()
        {
            lblPoIdDept.Text = "";
            Project_actID = "";
            txtActivities.Clear();
            txtActivities_Name.Clear();
            txtMoneyProject.Clear();
            txtMoneyPoProject.Clear();
            txtMoneyOnhand.Clear();
        }

        /// <summary>
        /// Party lookup by tax id is offered only for po type "17". For other types a message is
        /// shown, the party box is disabled and the pop-up hidden.
        /// </summary>
        private void txt_parties_name_TextChanged(object sender, EventArgs e)
        {
            if (cboTypePo.SelectedValue.ToString() == "17")
            {
                txt_sub_parties_name.Enabled = true;
                id_person = "parties_name";
                pn_showdata.Location = new Point(857, 290);
                pn_showdata.Visible = true;
                show_data_person(txt_parties_name.Text, "2");
            }
            else
            {
                MessageBox.Show("ไม่ใช่ชุดเบิกหมวดรายจ่ายอื่นต้องเลือกข้อมูลผู้รับเงินย่อยค่ะ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_parties_name.Enabled = false;
                pn_showdata.Visible = false;
                id_person = "";
            }
        }

        /// <summary>
        /// Takes the last 10 characters of the selected "name id" entry. The value only enables the
        /// delete button.
        /// </summary>
        private void list_parties_Click(object sender, EventArgs e)
        {
            int nC = list_parties.Items.Count;
            if (nC > 0)
            {
                if (list_parties.SelectedIndex != -1)
                {
                    int gcLenth = list_parties.SelectedItem.ToString().Length;
                    int gcSubLenth = gcLenth - 10;
                    String getSub = list_parties.SelectedItem.ToString().Substring(gcSubLenth, 10);
                    id_del_parties = getSub;
                    if (id_del_parties != "")
                    {
                        btn_del_parties.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the selected party entry after confirmation. Without a selection, the exception
        /// produces a "select an item" message.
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
                        this.btn_del_parties.Enabled = false;
                        this.txt_parties_name.Focus();
                    }
                    catch
                    {
                        MessageBox.Show("กรุณาคลิกเลือกรายการที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
    }
}
