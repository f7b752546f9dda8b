/*
 * Lets a logged-in user choose a budget type, year, project and project activity, then create,
 * look up, edit or delete po_main sets together with their po_sub_parties, po_parties and
 * tb_po_current rows. All queries share the connection conn.dbcon opened in Load, and most
 * builders reuse the StringBuilder sb, emptying it first. Choosing a project runs ShowDataProject,
 * which locks or unlocks editing by expiry date; choosing an activity runs ShowDataProject_act,
 * which fills money totals and categories and lists the sets through ShowPoData. Save and edit
 * check the amount against the balance from DomoneyResult1, then write every row in one
 * SqlTransaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Text;


namespace finance_project
{
    public partial class frm_po_main_new1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Query helper that this code hands plain SQL text: ComboTypePo uses its SelectByDataTable
        /// result as the type list, and DomoneyResult1 reads every category sum through
        /// ExcuteByScalar. Unlike the other queries here, those calls are not passed conn.dbcon.
        /// </summary>
        MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Owner of the SqlConnection dbcon that Load opens and that every adapter, reader, command
        /// and transaction in this form uses. Because they all share it, each reader loop closes
        /// its reader before the next command runs on the connection.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// dt_project, dtPo and dt_project_act are created once here and get their columns in the
        /// constructor; after that the show methods only Clear their rows and refill them. dt,
        /// dt_po_dept and dt_person are replaced with a new DataTable on each use.
        /// </summary>
        System.Data.DataTable dt_moneypo_project, dt_project = new System.Data.DataTable(), dt, dtPo = new System.Data.DataTable(), dt_po_dept, dt_person, dt_project_act = new System.Data.DataTable();
        /// <summary>
        /// user_login and id_login come from the constructor. id_login filters tb_account_project
        /// and tb_account_expenditure by citizen_id. user_login is written as user_update and
        /// filters the user's own sums in DomoneyResult1. own_id holds the citizen id picked for
        /// the requester and stays empty until the popup supplies one, which is what the save and
        /// edit checks test.
        /// </summary>
        string user_login, id_login, depart_id, sub_department, own_id, budget_id, Project_actID, project_act_id_send;
        /// <summary>
        /// id_person tells current_dg_showperson which box the person popup serves, either "own_pc"
        /// or "sub_parties_name". projectid is the id handed to the constructor, while ProjectID is
        /// the project currently loaded. id_del_sub_parties holds the 10-character id of the
        /// clicked list entry.
        /// </summary>
        string id_person, ProjectID, projectid, id_del_sub_parties;
        /// <summary>
        /// expenditureId and moneypo keep the category and amount of the set that search_po loaded,
        /// so that btn_edit_Click can add the old amount back to the balance. TypePo is read once,
        /// at the end of Load.
        /// </summary>
        string expenditureId, moneypo, TypePo, DeptID;
        MyClass.CurrentDate cDate;
        /// <summary>
        /// Shared builder for nearly every SQL statement. Each builder empties it first with
        /// Remove(0, sb.Length). btn_save_po_Click calls DomoneyResult1 and AutoPoIdDept, which
        /// rebuild sb themselves, so a caller must take sb.ToString() before making such a call.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Transaction begun on conn.dbcon by save and edit. While it is pending, ADO.NET refuses
        /// to run a command on that connection unless its Transaction is set to tr, which is why
        /// every command inside those blocks sets it.
        /// </summary>
        SqlTransaction tr;
        private Label label1;
        private TextBox txtProjectID;
        private Label label2;
        private Panel pn_project;
        private Button btn_close_pn_project;
        private DataGridView dgProject;
        private Label label3;
        private GroupBox g1;
        private Button btn_edit;
        private Button btn_save_po;
        private Button btnClose;
        private Label label16;
        private Label label17;
        private Label label18;
        private TextBox txtKeyword;
        private Label label23;
        private GroupBox g3;
        private DataGridView dgMain;
        private ComboBox cboBudget;
        private Button btnDel;
        private YearControl cboYear;
        private Label label20;
        private Label lblProjectName;
        private Button btnCancle;
        private System.ComponentModel.IContainer components = null;
        private Label label6;
        private Label lblDateResult;
        private Label label7;
        private Label lblDateExpire;
        private Label label8;
        private Panel pnExpire;
        private PictureBox pictureBox1;
        private Label label21;
        private Button btnClosePnExpire;
        private DataGridView dg_showperson;
        private Button btn_close_pn;
        private Panel pn_showdata;
        private Label label9;
        private Label label10;
        private TextBox txt_own_po_name;
        private Label label11;
        private Label label12;
        private TextBox txt_book_id;
        private Label label13;
        private Label label14;
        private TextBox txtMoneyPo;
        private Label label15;
        private ComboBox cbo_expenditure;
        private Label label19;
        private Label label29;
        private TextBox txt_sub_parties_name;
        private ListBox list_sub_parties;
        private Button btn_del_sub_parties;
        private Label lblPoIdDept;
        private Label label4;
        private Label lblBorrowNo;
        private Button btnBorrowID;
        private ComboBox cboTypePo;
        private Label label40;
        private Label label39;
        private TextBox txtNameCurrent;
        private CheckBox chkCurrent;
        private GroupBox g2;
        private Label label50;
        private TextBox txt_po_object;
        private TextBox txtActivities_Name;
        private TextBox txtActivities;
        private Label label5;
        private Label label52;
        private Panel pnprojectActivities;
        private Button btn_close_pnProject_act;
        private DataGridView dgProject_activities;
        private TextBox txtMoneyPoProject;
        private TextBox txtMoneyProject;
        private TextBox txtMoneyOnhand;
        private MaskedTextBox mskDatePo;
        private Button btn_del_parties;
        private ListBox list_parties;
        private TextBox txt_parties_name;
        private Label label28;
        /// <summary>
        /// Keeps the login, department and the preselected project and activity ids, then builds
        /// the column sets of the three display tables. No database work happens here; Load opens
        /// the connection and runs the first queries.
        /// </summary>
        public frm_po_main_new1(string user_log, string id_log, string Depart_id, string Sub_department, string Project_id_send,
            string project_Act_id)
        {
            InitializeComponent();
            user_login = user_log;
            id_login = id_log;
            depart_id = Depart_id;
            sub_department = Sub_department;
            projectid = Project_id_send;
            project_act_id_send = project_Act_id;
            // These three column builders must run exactly once per form: a second call would add
            // columns whose names already exist, and DataTable would throw a
            // DuplicateNameException.
            create_head_project();
            CreateHeadPo();
            CreateHeadProject_act();
        }
        void dNow()
        {
            cDate = new MyClass.CurrentDate();
            mskDatePo.Text = cDate.ShortDate;
        }
        /// <summary>
        /// Closes the shared connection if it is open and opens it again, then fills the budget and
        /// type lists. When a project id was passed in, it selects that project's budget and year
        /// and loads the project and activity. Assigning txtProjectID.Text fires
        /// txtProjectID_TextChanged, which opens the project popup and searches before the block
        /// below runs.
        /// </summary>
        private void frm_po_main_Load(object sender, EventArgs e)
        {
            if (conn.dbcon.State == ConnectionState.Open) 
            {
                conn.dbcon.Close();
            }
            // Must run before ComboBudget and every later query, since all of them use conn.dbcon.
            conn.dbcon.Open();
            ComboBudget();
            ComboTypePo();
            txtProjectID.Text = projectid;
            if (projectid != "") 
            {
                SqlCommand aa = new SqlCommand();
                aa.CommandText = "SelectBudget";
                aa.CommandType = CommandType.StoredProcedure;
                aa.Connection = conn.dbcon;
                SqlDataAdapter da = new SqlDataAdapter(aa);
                // The third character of the passed project id is used as the budget id: for an id
                // starting "XY7", "7" is sent to SelectBudget and also set as
                // cboBudget.SelectedValue.
                da.SelectCommand.Parameters.Add("@BudgetID", System.Data.SqlDbType.VarChar).Value = projectid.Substring(2, 1);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // If this changes the selection, SelectedIndexChanged runs cboBudget_TextChanged,
                // which clears txtProjectID and the entry fields; ShowDataProject below writes
                // them back from the database, so it has to come after. Rows[0] on the next line
                // needs SelectBudget to return at least one row.
                cboBudget.SelectedValue = projectid.Substring(2, 1);
                cboBudget.Text = dt.Rows[0]["budget_sname"].ToString();
                // The first two characters give both the year code and the displayed year, which
                // is prefixed with "25": an id starting "XY" calls SetYearValue("XY", "25XY").
                cboYear.SetYearValue(projectid.Substring(0, 2), "25" + projectid.Substring(0, 2));
                ShowDataProject(projectid);
                // Runs after ShowDataProject because it sets Project_actID and lists that
                // activity's sets. The ShowPoData call inside ShowDataProject still uses the
                // previous Project_actID, which is null at this point and matches no rows.
                ShowDataProject_act(project_act_id_send);
            }
            // Needs cboTypePo to have a selection; an empty type_po result leaves SelectedValue
            // null, and ToString then throws.
            TypePo = cboTypePo.SelectedValue.ToString();
        }
        /// <summary>
        /// Binds every ref_budget row, with budget_id as the value and budget_sname as the text.
        /// Binding can change the selection and so fire cboBudget_TextChanged, which resets the
        /// project and entry fields.
        /// </summary>
        void ComboBudget()
        {
            DataTable dt_Budget = new DataTable();
            string sql = "SELECT budget_id, budget_sname FROM ref_budget";
            SqlDataAdapter da = new SqlDataAdapter(sql, conn.dbcon);
            da.Fill(dt_Budget);
            cboBudget.DataSource = dt_Budget;
            cboBudget.ValueMember = "budget_id";
            cboBudget.DisplayMember = "budget_sname";
        }
        void ComboTypePo()
        {
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT type_po_id, type_po_detail FROM type_po");
            // Only these five type codes are offered. They are sorted ascending, so the first code
            // is selected by default. btn_save_po_Click picks the follow-up form from the same
            // codes.
            sb.Append(" WHERE type_po_id IN('04', '05', '06','14','17')");
            sb.Append(" ORDER BY type_po_id ASC");
            DataTable dtTypePo = new DataTable();
            dtTypePo = mData.SelectByDataTable(sb.ToString());
            // ValueMember is set before DataSource, so SelectedValue already holds the type_po_id
            // string when cboTypePo_SelectedValueChanged fires during binding.
            cboTypePo.ValueMember = "type_po_id";
            cboTypePo.DisplayMember = "type_po_detail";
            cboTypePo.DataSource = dtTypePo;
        }

        /// <summary>
        /// Returns the next running number for a set id: the largest value1 stored in tb_po_id_dept
        /// for the same key plus one, or 1 when none exists. The key is characters 8 to 12
        /// (ref_activity_id) and 0 to 1 (ref_yr) of the given id, so the id needs at least 13
        /// characters. Example: stored values 1 to 7 give MAX 7 and a result of 8. The number is
        /// only recorded as used when btn_save_po_Click inserts it into tb_po_id_dept.
        /// </summary>
        int AutoPoIdDept(string activity_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT MAX(value1) AS MaxValue FROM tb_po_id_dept WHERE ref_activity_id = @ref_activity_id");
            sb.Append(" AND ref_yr = @ref_yr");
            dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@ref_activity_id", activity_id.Substring(8, 5));
            da.SelectCommand.Parameters.AddWithValue("@ref_yr", activity_id.Substring(0, 2));
            da.Fill(dt);
            int DataID;
            // MAX over no rows is NULL, and the text of DBNull is empty, so the first set for a
            // key gets 1.
            if (dt.Rows[0][0].ToString() != "")
            {
                DataID = Convert.ToInt32(dt.Rows[0][0]) + 1;
            }
            else
            {
                DataID = 1;
            }
            return DataID;
        }
        /// <summary>
        /// Runs on every keystroke. It empties the set list and the entry fields, then either
        /// searches projects by the typed text in the pn_project popup or, when the box is empty,
        /// clears the project part. ShowDataProject also writes this box, which re-enters here and
        /// reopens the popup; ShowDataProject hides it again afterwards.
        /// </summary>
        private void txtProjectID_TextChanged(object sender, EventArgs e)
        {
            dtPo.Clear();
            ClearText2();
            if (txtProjectID.Text != "")
            {
                // The popup is moved to a fixed point under the project box, because its designer
                // position is off to the side of the form.
                pn_project.Location = new Point(91, 53);
                pn_project.Visible = true;
                pn_project.TabIndex = 2;
                dgProject.TabIndex = 3;
                show_project(txtProjectID.Text);
            }
            else
            {
                clear_text1();
                pn_project.Visible = false;
            }
        }

        /// <summary>
        /// Column order must match show_project, which fills rows by index 0 to 3, and
        /// CurrentDgProject, which reads the project id from column 0.
        /// </summary>
        void create_head_project()
        {
            dt_project.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ประเภทงบ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
        }
        /// <summary>
        /// แสดงรายการโครงการ
        /// </summary>
        /// <param name="project_id"></param>
        void show_project(string project_id)
        {
            // Lists the projects that the login is linked to in tb_account_project for the
            // selected budget and year, keeping those whose id contains the typed text, in the
            // reused dt_project. DISTINCT collapses repeated rows from the account join. Money is
            // shown with grouping and two decimals, so 1234567.5 becomes "1,234,567.50".
            dt_project.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT tb_account_project.project_id, project_main.project_name, ref_budget.budget_sname, project_main.money");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_budget ON project_main.budget_id = ref_budget.budget_id");
            sb.Append(" WHERE tb_account_project.citizen_id='" + id_login + "' AND (project_main.budget_id = '" +
                cboBudget.SelectedValue.ToString() + "')");
            sb.Append(" AND (project_main.project_id LIKE '%' + @project_id + '%')");
            sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue + "')");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);
            SqlDataReader rs = cmd.ExecuteReader();
            while (rs.Read())
            {
                DataRow dr = dt_project.NewRow();
                dr[0] = rs["project_id"];
                dr[1] = rs["project_name"];
                dr[2] = rs["budget_sname"];
                double aa = Convert.ToDouble(rs["money"].ToString());
                dr[3] = aa.ToString("#,##0.00");
                dt_project.Rows.Add(dr);
            }
            rs.Close();
            dgProject.DataSource = dt_project;
            MyClass.MyStyle myStyle = new MyClass.MyStyle();
            myStyle.SetDataGridView(dgProject);
            // The widths and alignment set here assume the four columns created in
            // create_head_project.
            dgProject.Columns[0].Frozen = true;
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
        /// KeyPreview is set on the form, so these keys reach here even when a child control has
        /// focus. Ctrl+F jumps to the project id box, and Escape hides the project and person
        /// popups.
        /// </summary>
        private void frm_po_main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F)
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
        /// ปุ่มกด
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtProjectID_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Down moves focus into the project grid so a row can be picked by keyboard.
            // Nothing happens while the box is empty, because no popup is open then.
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
        /// Shared by Enter and double-click on the project grid: takes the id from column 0 of the
        /// current row and loads it. The catch turns both a missing current row and any failure
        /// inside ShowDataProject into a "No Record" message.
        /// </summary>
        void CurrentDgProject() 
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
        /// Loads one project by id, reads the server date through GetDateTime and compares it with
        /// date_expire to lock or unlock the form, then hides the popup and refreshes the set list.
        /// The outer joins only add names from the reference tables; the WHERE on project_main
        /// narrows the result to the one project.
        /// </summary>
        void ShowDataProject(string project_id)
        {
            System.Data.DataTable dt = new DataTable();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT project_main.project_id, project_main.project_name, ref_dept.department, ref_plan.plan_name,");
            sb.Append(" ref_product.product_name, ref_main_work.mwork_name, ref_activity.activity_name,");
            sb.Append(" project_main.budget_id, project_main.money, project_main.date_expire");
            sb.Append(" FROM project_main RIGHT OUTER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id RIGHT OUTER JOIN");
            sb.Append(" ref_main_work ON project_main.mwork_id = ref_main_work.mwork_id RIGHT OUTER JOIN");
            sb.Append(" ref_product ON project_main.product_id = ref_product.product_id RIGHT OUTER JOIN");
            sb.Append(" ref_dept ON project_main.dapartment_id = ref_dept.dept_id RIGHT OUTER JOIN");
            sb.Append(" ref_plan ON project_main.plan_id = ref_plan.plan_id");
            sb.Append(" WHERE (project_main.project_id = @project_id)");
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@project_id", project_id ?? "");
            da.Fill(dt);
            // Rows[0] needs the project to exist; an unknown id throws here, and CurrentDgProject
            // reports it as "No Record". Writing txtProjectID fires its TextChanged handler, which
            // clears the set list and the entry fields again.
            txtProjectID.Text = dt.Rows[0]["project_id"].ToString();
            ProjectID = txtProjectID.Text;
            lblProjectName.Text = dt.Rows[0]["project_name"].ToString();
            budget_id = dt.Rows[0]["budget_id"].ToString();
            // Clears the entry fields before the date is written and before SetEnabledFalse or
            // SetEnabledTrue runs. ClearText2 empties mskDatePo and re-enables the save button, so
            // calling it later would undo both.
            ClearText2();
            SqlCommand aa = new SqlCommand();
            // Today's date comes from the database server through this procedure rather than from
            // the client clock, so the expiry comparison uses the server's date.
            aa.CommandText = "GetDateTime";
            aa.CommandType = CommandType.StoredProcedure;
            aa.Connection = conn.dbcon;
            SqlDataReader dr = aa.ExecuteReader();
            dr.Read();
            // Formatted as dd/MM/yyyy to fit the ##/##/#### mask of mskDatePo.
            string dateTime = Convert.ToDateTime(dr[0]).Date.ToString("dd/MM/yyyy");
            dr.Close();

            mskDatePo.Text = dateTime;//set date to mskdatpo
            if (dt.Rows[0]["date_expire"].ToString() != "")
            {
                DateTime dateTime1 = Convert.ToDateTime(dt.Rows[0]["date_expire"].ToString());
                lblDateExpire.Text = dateTime1.ToLongDateString();
                // TotalDays is the expiry date minus today: ten days before expiry gives 10, and
                // ten days after gives -10.
                TimeSpan timeSpan = dateTime1.Subtract(Convert.ToDateTime(dateTime));
                string aa2 = timeSpan.TotalDays.ToString();
                lblDateResult.Text = aa2;
                // A negative count means the expiry has passed, and the form is locked. Zero,
                // which is the expiry day itself, still allows entry.
                if (Convert.ToInt32(aa2) < 0)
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
                // An empty date_expire means sets cannot be filed for this project yet: the
                // message is shown, the project fields are cleared, and the form is left unlocked.
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clear_text1();
                SetEnabledTrue();
            }
            txtActivities.Focus();
            // pn_project is hidden last because writing txtProjectID earlier in this method
            // reopened it.
            pn_project.Visible = false;
            // Lists the sets of the current Project_actID, which is still the previously chosen
            // activity until ShowDataProject_act runs.
            ShowPoData();
        }
        /// <summary>
        /// Locks the form for an expired project. The entry and list groups, the three action
        /// buttons and the search box are disabled, and the warning panel is moved into view.
        /// </summary>
        void SetEnabledFalse()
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
        /// Unlocks entry, the list, save and search, and hides the warning. Edit and delete are
        /// left as they are, because only search_po enables them, once a set has been loaded.
        /// </summary>
        void SetEnabledTrue()
        {
            g2.Enabled = true;
            g3.Enabled = true;
            btn_save_po.Enabled = true;
            txtKeyword.Enabled = true;
            pnExpire.Visible = false;
        }
        /// <summary>
        /// Eight columns, in the order in which ShowPoData fills and formats them by index.
        /// dgMain_CellClick reads the set id from column 0.
        /// </summary>
        void CreateHeadPo()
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
        /// <summary>
        /// แสดงข้อมูลชุดเบิก
        /// </summary>
        void ShowPoData()
        {
            // Lists every set of the current activity into dtPo. A null Project_actID is sent as
            // an empty string and matches no rows.
            dtPo.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po, po_main.project_id");
            sb.Append(" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE po_main.project_activities_id = @project_activities_id");
            // Sorts by the id with '/' removed and read as an integer, largest first. For two ids
            // with the same suffix, "12/…" sorts above "9/…", because 12 followed by the suffix
            // digits is a larger integer than 9 followed by them. An id whose remaining characters
            // are not all digits makes the CONVERT fail on the server.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@project_activities_id", Project_actID ?? "");
            SqlDataReader rs = cmd.ExecuteReader();
            while (rs.Read())
            {
                DataRow dr = dtPo.NewRow();
                dr[0] = rs["po_id_dept"].ToString();
                dr[1] = rs["po_date"].ToString();
                dr[2] = rs["own_name"].ToString();
                dr[3] = rs["type_po_detail"].ToString();
                dr[4] = rs["book_id"].ToString();
                dr[5] = rs["po_object"].ToString();
                double aa = Convert.ToDouble(rs["money_po"]);
                dr[6] = aa.ToString("#,##0.00");
                dr[7] = rs["project_id"].ToString();
                dtPo.Rows.Add(dr);
            }
            rs.Close();
            dgMain.DataSource = dtPo;
            MyClass.MyStyle myStyle = new MyClass.MyStyle();
            myStyle.SetDataGridView(dgMain);
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 100;
            dgMain.Columns[2].Width = 150;
            dgMain.Columns[3].Width = 100;
            dgMain.Columns[4].Width = 100;
            dgMain.Columns[5].Width = 200;
            dgMain.Columns[6].Width = 100;
            dgMain.Columns[7].Width = 120;
        }

        private void txt_own_po_name_TextChanged(object sender, EventArgs e)
        {
            // own_id is reset on every change, so typed text alone never counts as a chosen
            // requester. current_dg_showperson and search_po therefore write this box first and
            // own_id after it, because writing the box runs this handler.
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
                pn_showdata.Visible = false;
                id_person = "";
            }
        }
        /// <summary>
        /// แสดงข้อมูลบุคลากร
        /// </summary>
        /// <param name="keyword1"></param>
        /// <param name="keyword2"></param>
        void show_data_person(string keyword1, string keyword2)
        {
            // Fills the shared person popup in one of three modes: "1" searches people by prefix
            // and full name, "2" searches tb_parties by tax id, and "3" searches tb_sub_partiesNew
            // by name. Each call builds a fresh two-column dt_person, and the reader copies its
            // first two columns into it. Any other mode leaves sb empty, so the command has no
            // text and fails. The keyword is passed as a parameter and wrapped in '%', so an empty
            // keyword matches every row.
            dg_showperson.DataSource = "";
            dt_person = new DataTable();
            sb.Remove(0, sb.Length);
            if (keyword2 == "1")//person
            {
                dt_person.Columns.Add(new DataColumn("รหัสประจำตัวประชาชน", typeof(string)));
                dt_person.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
                sb.Append("SELECT CITIZEN_ID, tb_prefix.PREFIX_NAME + '' + T_NAME + ' ' + T_SURNAME AS per_name");
                sb.Append(" FROM tb_person LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
                sb.Append(" WHERE tb_prefix.PREFIX_NAME + '' + T_NAME + ' ' + T_SURNAME LIKE '%' + @keyword + '%'");
            }
            if (keyword2 == "2")//parties
            {
                dt_person.Columns.Add(new DataColumn("รหัสผู้เสียภาษี", typeof(string)));
                dt_person.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                sb.Append("SELECT tax_id, parties_name FROM tb_parties");
                sb.Append(" WHERE tax_id LIKE '%' + @keyword + '%'");
            }
            if (keyword2 == "3")//sub_parties
            {
                dt_person.Columns.Add(new DataColumn("รหัส", typeof(string)));
                dt_person.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                sb.Append(" SELECT citizen_id,prefix_name+fnamethai+' '+lnamethai AS subpartiesName FROM tb_sub_partiesNew");
                sb.Append(" WHERE fnamethai+' '+lnamethai LIKE '%' + @keyword + '%'");
            }
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@keyword", keyword1);
            SqlDataReader rs = cmd.ExecuteReader();
            while (rs.Read())
            {
                DataRow dr = dt_person.NewRow();
                dr[0] = rs[0];
                dr[1] = rs[1];
                dt_person.Rows.Add(dr);
            }
            rs.Close();
            dg_showperson.DataSource = dt_person;
            finance_project.MyClass.MyStyle myStyle = new MyClass.MyStyle();
            myStyle.SetDataGridView(dg_showperson);
            // Column 1 holds the name or description text, so it gets the extra width.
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
        /// Applies the row chosen in the person popup to whichever box id_person names. For the
        /// requester, it copies the name and keeps the id in own_id. For sub-parties, it adds "name
        /// id" to list_sub_parties unless the same text is already in the list. A missing current
        /// row or a null cell lands in the catch.
        /// </summary>
        void current_dg_showperson()
        {
            try
            {
                string id = dg_showperson.CurrentRow.Cells[0].Value.ToString();//id
                if (id != "")
                {
                    if (id_person == "own_pc")
                    {
                        txt_own_po_name.Text = dg_showperson.CurrentRow.Cells[1].Value.ToString();
                        own_id = id;
                        pn_showdata.Visible = false;
                        cboTypePo.Focus();
                    }
                    if (id_person == "sub_parties_name")// sub_parties
                    {
                        // The entry text is the name, a space and the id. list_sub_parties_Click
                        // and the save and edit loops recover the id as the last 10 characters, so
                        // "ABC 1234567890" yields "1234567890"; the id therefore has to be 10
                        // characters long.
                        string sub_parties_person = dg_showperson.CurrentRow.Cells[1].Value.ToString() + " " + id;//prefix,firstname,lastname,id
                        //ตรวจสอบข้อมูลซ้ำ
                        for (int i = 0; i < list_sub_parties.Items.Count; i++)
                        {
                            // Duplicates are detected by comparing the whole "name id" text of
                            // each entry.
                            if (sub_parties_person == list_sub_parties.Items[i].ToString())
                            {
                                MessageBox.Show("ผู้รับเงินย่อยซ้ำ ไม่สามารถเพิ่มได้", "ข้อผิดพลาด", MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                                txt_sub_parties_name.Focus();
                                // Returns with the popup still open, so another row can be chosen.
                                return;//out form;
                            }
                        }
                        list_sub_parties.Items.Add(sub_parties_person);
                        pn_showdata.Visible = false;
                        txt_sub_parties_name.Clear();
                        txt_sub_parties_name.Focus();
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
            Close();
        }

        void manage_data(string sql, SqlConnection conn)
        {
            SqlCommand mN = new SqlCommand(sql, conn);
            mN.ExecuteNonQuery();
        }

        private int ExecutePoData(string sql)
        {
            SqlCommand cmd = new SqlCommand(sql, conn.dbcon);
            cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            cmd.Parameters.AddWithValue("@project_id", ProjectID ?? "");
            cmd.Parameters.AddWithValue("@project_activities_id", Project_actID ?? "");
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// หาเงินคงเหลือ
        /// </summary>
        /// <returns></returns>
        double DomoneyResult1()
        {
            // Returns the money still available in the selected expenditure category. aa is the
            // activity-wide figure: project_detail_expenditure sums minus all po_main sets. aa1 is
            // the user's figure, computed only when ExpenByProjectIDANDCITIZENID returns rows:
            // tb_account_expenditure sums for id_login minus the sets filed by user_login. When
            // both figures apply, the smaller one is returned. Any error shows a message and
            // returns aa as far as it got.
            double aa = 0, aa1 = 0;
            try
            {
                MyClass.QueryExpen queryExpen = new MyClass.QueryExpen();
                DataTable dt = new DataTable();
                // Rows from this call mean a per-user allowance exists for this activity and
                // login. That decides whether aa1 is computed here and whether it caps the result
                // at the end.
                dt = queryExpen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);//เงื่อนไข
                if (dt.Rows.Count > 0)
                {//ตรวจสอบเงื่อนไข
                    // Codes starting with "4" share one pool except "491", which stands alone, and
                    // codes starting with "5" likewise except "590"; any other code is matched
                    // exactly. Selecting a 4-code other than 491 therefore sums every 4-code
                    // except 491.
                    if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4" &&
                        cbo_expenditure.SelectedValue.ToString() != "491")
                    {
                        sb.Remove(0, sb.Length);
                        // Allowance granted to this login for the pool, from
                        // tb_account_expenditure rows carrying the login's citizen_id.
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) +
                            "' ");
                        sb.Append(" AND ref_expenditure_id NOT IN ('491') ");
                        object money = mData.ExcuteByScalar(sb.ToString());
                        if (money != null && money.ToString() != "")
                        {
                            aa1 = Convert.ToDouble(money);
                        }
                        //เบิกไปแล้ว
                        sb.Remove(0, sb.Length);
                        // Subtracts what this user has already filed in the same pool. These rows
                        // are matched by user_update against user_login, not by citizen id.
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" +
                            cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('491') ");
                        object money1 = mData.ExcuteByScalar(sb.ToString());
                        if (money1.ToString() != "")
                        {
                            double dtpo2 = Convert.ToDouble(money1);
                            aa1 = aa1 - dtpo2;//เงินคงเหลือ                    
                        }
                    }
                    else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4" &&
                        cbo_expenditure.SelectedValue.ToString() == "491")
                    {
                        // The same pair of sums, restricted to code 491 alone.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() +
                            "' AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" +
                            cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id = '491' ");
                        object money = mData.ExcuteByScalar(sb.ToString());
                        if (money != null && money.ToString() != "")
                        {
                            aa1 = Convert.ToDouble(money);
                        }
                        //เบิกไปแล้ว
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" +
                            user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" +
                            cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '491'");
                        object money1 = mData.ExcuteByScalar(sb.ToString());
                        if (money1.ToString() != "")
                        {
                            double dtpo2 = Convert.ToDouble(money1);
                            aa1 = aa1 - dtpo2;//เงินคงเหลือ                    
                        }
                    }
                    else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5" &&
                        cbo_expenditure.SelectedValue.ToString() != "590")
                    {
                        // The same pair of sums as the 4-pool, for codes starting with "5" other
                        // than "590".
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" +
                            cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id NOT IN ('590') ");
                        object money = mData.ExcuteByScalar(sb.ToString());
                        if (money != null && money.ToString() != "")
                        {
                            aa1 = Convert.ToDouble(money);
                        }
                        //เบิกไปแล้ว
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" +
                            user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" +
                            cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('590') ");
                        object money1 = mData.ExcuteByScalar(sb.ToString());
                        if (money1.ToString() != "")
                        {
                            double dtpo2 = Convert.ToDouble(money1);
                            aa1 = aa1 - dtpo2;//เงินคงเหลือ                    
                        }
                    }
                    else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5" &&
                        cbo_expenditure.SelectedValue.ToString() == "590")
                    {
                        // The same pair of sums, restricted to code 590 alone.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() +
                            "' AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" +
                            cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id = '590' ");
                        object money = mData.ExcuteByScalar(sb.ToString());
                        if (money != null && money.ToString() != "")
                        {
                            aa1 = Convert.ToDouble(money);
                        }
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" +
                            cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '590'");
                        object money1 = mData.ExcuteByScalar(sb.ToString());
                        if (money1.ToString() != "")
                        {
                            double dtpo2 = Convert.ToDouble(money1);
                            aa1 = aa1 - dtpo2;//เงินคงเหลือ                    
                        }
                    }
                    else//ไม่ใช่หมวดวิจัย 
                    {
                        // A code starting with neither "4" nor "5" is matched exactly in both the
                        // allowance and the filed sets.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' ");
                        object money = mData.ExcuteByScalar(sb.ToString());
                        if (money != null && money.ToString() != "")
                        {
                            aa1 = Convert.ToDouble(money);
                        }
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "' AND user_update = '" + user_login + "' ");
                        object money1 = mData.ExcuteByScalar(sb.ToString());
                        if (money1.ToString() != "")
                        {
                            double dtpo2 = Convert.ToDouble(money1);
                            aa1 = aa1 - dtpo2;//เงินคงเหลือ                    
                        }
                    }
                }
                //หาเงินคงเหลือจากชุดเบิก หมวดย่อย
                if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4" &&
                        cbo_expenditure.SelectedValue.ToString() != "491")
                {
                    // Activity-wide figure for the same pools, with no per-user filter: planned
                    // money in project_detail_expenditure minus every set of the activity in that
                    // pool.
                    string id = cbo_expenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) +
                        "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");
                    object money = mData.ExcuteByScalar(sb.ToString());
                    if (money != null && money.ToString() != "")
                    {
                        aa = Convert.ToDouble(money);
                    }
                    //หาเงินคงเหลือจากชุดเบิก
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) +
                        "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");
                    object money1 = mData.ExcuteByScalar(sb.ToString());
                    if (money1.ToString() != "")
                    {
                        double dtpo2 = Convert.ToDouble(money1);
                        aa = aa - dtpo2;//เงินคงเหลือ                    
                    }
                }
                else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4" &&
                    cbo_expenditure.SelectedValue.ToString() == "491")
                {
                    // Activity-wide figure for code 491 alone.
                    string id = cbo_expenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) +
                        "' ");
                    sb.Append(" AND expenditure_id = '491'");
                    object money = mData.ExcuteByScalar(sb.ToString());
                    if (money != null && money.ToString() != "")
                    {
                        aa = Convert.ToDouble(money);
                    }
                    //หาเงินคงเหลือจากชุดเบิก
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) +
                        "' ");
                    sb.Append(" AND expenditure_id = '491'");
                    object money1 = mData.ExcuteByScalar(sb.ToString());
                    if (money1.ToString() != "")
                    {
                        double dtpo2 = Convert.ToDouble(money1);
                        aa = aa - dtpo2;//เงินคงเหลือ                    
                    }
                }
                else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5" &&
                    cbo_expenditure.SelectedValue.ToString() != "590")
                {
                    // Activity-wide figure for the 5-pool, leaving out 590.
                    string id = cbo_expenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) +
                        "' ");
                    sb.Append(" AND expenditure_id NOT IN ('590')");
                    object money = mData.ExcuteByScalar(sb.ToString());
                    if (money != null && money.ToString() != "")
                    {
                        aa = Convert.ToDouble(money);
                    }
                    //หาเงินคงเหลือจากชุดเบิก
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) +
                        "' ");
                    sb.Append(" AND expenditure_id NOT IN ('590')");
                    object money1 = mData.ExcuteByScalar(sb.ToString());
                    if (money1.ToString() != "")
                    {
                        double dtpo2 = Convert.ToDouble(money1);
                        aa = aa - dtpo2;//เงินคงเหลือ                    
                    }
                }
                else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5" &&
                    cbo_expenditure.SelectedValue.ToString() == "590")
                {
                    // Activity-wide figure for code 590 alone.
                    string id = cbo_expenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) +
                        "' ");
                    sb.Append(" AND expenditure_id = '590'");
                    object money = mData.ExcuteByScalar(sb.ToString());
                    if (money != null && money.ToString() != "")
                    {
                        aa = Convert.ToDouble(money);
                    }
                    //หาเงินคงเหลือจากชุดเบิก
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) +
                        "' ");
                    sb.Append(" AND expenditure_id = '590'");
                    object money1 = mData.ExcuteByScalar(sb.ToString());
                    if (money1.ToString() != "")
                    {
                        double dtpo2 = Convert.ToDouble(money1);
                        aa = aa - dtpo2;//เงินคงเหลือ                    
                    }
                }
                else//ไม่ใช่หมวดวิจัย 
                {
                    // Activity-wide figure for any other code, matched exactly.
                    string id = cbo_expenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND expenditure_id = '" + id + "'");
                    object money = mData.ExcuteByScalar(sb.ToString());
                    if (money != null && money.ToString() != "")
                    {
                        aa = Convert.ToDouble(money);
                    }
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                    object money1 = mData.ExcuteByScalar(sb.ToString());
                    if (money1.ToString() != "")
                    {
                        double dtpo2 = Convert.ToDouble(money1);
                        aa = aa - dtpo2;//เงินคงเหลือ                    
                    }
                }
                // When a per-user allowance exists, the lower figure wins. Example: 50,000 left in
                // the activity pool and 20,000 left of the user allowance gives 20,000; with no
                // allowance rows, the 50,000 is returned.
                if (dt.Rows.Count > 0)//ตรวจสอบเงื่อนไข
                {

                    if (aa1 < aa)
                    {
                        aa = aa1;
                    }
                }
            }
            catch 
            {
                MessageBox.Show("Error!", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return aa;
        }

        private void btn_save_po_Click(object sender, EventArgs e)
        {
            // Requires a loaded project, a date (the empty mask reads "  /  /"), a requester
            // chosen from the popup, a purpose and an amount.
            if (ProjectID == "" || mskDatePo.Text == "  /  /" || own_id == "" || txt_po_object.Text == "" || txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else 
            {
                // A ticked cash-return box needs the name that goes into the tb_po_current row.
                if (chkCurrent.Checked)
                {
                    if (txtNameCurrent.Text == "")
                    {
                        MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;//out form;
                    }
                }
                //ตรวจสอบเลขชุดเบิกซ้ำ
                sb.Remove(0, sb.Length);
                // Refuses to save when po_main already holds a row with the label's id for this
                // project and activity. For a new set, the label reads "Auto", which ClearText2
                // wrote.
                sb.Append("SELECT COUNT(po_id_dept) FROM po_main WHERE po_id_dept = @po_id_dept");
                sb.Append(" AND project_id = @project_id AND project_activities_id = @project_activities_id");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                cmd.Parameters.AddWithValue("@project_id", ProjectID ?? "");
                cmd.Parameters.AddWithValue("@project_activities_id", Project_actID ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                dr.Read();
                Int32 CountPoid = Convert.ToInt32(dr[0]);
                dr.Close();
                if (CountPoid >= 1)
                {
                    MessageBox.Show("รหัสชุดเบิกนี้ถูกบันทึกแล้ว ไม่สามารถบันทึกซ้ำได้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // DomoneyResult1 reads cbo_expenditure, so a category has to be selected
                    // before saving.
                    double aa = DomoneyResult1();
                    // The balance is rounded to two decimals before the comparison: a balance of
                    // 1000.004 becomes 1000.00, so 1000.01 is refused and 1000.00 is accepted.
                    // Which warning text appears depends on whether a per-user allowance exists.
                    if (Convert.ToDouble(txtMoneyPo.Text) > Math.Round(aa,2))
                    {
                        MyClass.QueryExpen queryExpen = new MyClass.QueryExpen();
                        DataTable dt = new DataTable();
                        dt = queryExpen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);//เงื่อนไข
                        if (dt.Rows.Count > 0)//ตรวจสอบเงื่อนไข
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้ ยอดคงเหลือคือ " + aa + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน  ยอดคงเหลือคือ " + aa + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // After confirmation, the code builds the date and time strings for the
                        // audit columns, gets the next running number, and then runs all inserts
                        // in one transaction.
                        if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            string dateTime = DateTime.Now.ToLongDateString();
                            string time = DateTime.Now.ToLongTimeString();
                            string firstId = ProjectID.Substring(8, 5);
                            //AutoData
                            int myKeyID = AutoPoIdDept(ProjectID);
                            // The set id is the number, then "/25", then the first two characters
                            // of the project id: number 8 on a project starting "XY" gives
                            // "8/25XY".
                            string poiddept = myKeyID + "/25" + ProjectID.Substring(0, 2);
                            // From here on, every command sets Transaction = tr, and the catch
                            // below rolls everything back if any insert throws.
                            tr = conn.dbcon.BeginTransaction();
                            try
                            {
                                int SavePoMain = 0, SaveSubParties = 0, SavePartiesID = 0, SaveCutter = 0;
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO po_main(project_id, budget_id, po_id_dept, ref_budget,");
                                sb.Append(" po_object, po_date, dept_id, type_po_id, book_id, expenditure_id,");
                                sb.Append(" status_paid_id, status_work_id, own_po, money_po, last_date,");
                                sb.Append(" last_time, user_update, no2, project_activities_id)");
                                sb.Append(" VALUES(@project_id, @budget_id, @po_id_dept");
                                sb.Append(", @ref_budget, @po_object, @po_date");
                                // status_paid_id and status_work_id start at '0'. btn_edit_Click
                                // and btnDel_Click later read status_work_id and refuse changes
                                // for certain codes.
                                sb.Append(", '" + depart_id + "', '" + cboTypePo.SelectedValue.ToString() + "', @book_id");
                                sb.Append(", '" + cbo_expenditure.SelectedValue.ToString() + "', '0','0', @own_po");
                                sb.Append(", '" + Convert.ToDouble(txtMoneyPo.Text) + "'");
                                sb.Append(", '" + dateTime + "', '" + time + "', '" + user_login +
                                    "', @no2, @project_activities_id)");
                                SqlCommand add_data = new SqlCommand();
                                add_data.CommandText = sb.ToString();
                                add_data.CommandType = CommandType.Text;
                                add_data.Connection = conn.dbcon;
                                add_data.Transaction = tr;
                                add_data.Parameters.AddWithValue("@project_id", ProjectID);
                                // budget_id stores the first 13 characters of the project id and
                                // ref_budget stores its third character, so ProjectID must have at
                                // least 13 characters.
                                add_data.Parameters.AddWithValue("@budget_id", ProjectID.Substring(0, 13));
                                add_data.Parameters.AddWithValue("@po_id_dept", poiddept);
                                add_data.Parameters.AddWithValue("@ref_budget", ProjectID.Substring(2, 1));
                                add_data.Parameters.AddWithValue("@po_date", mskDatePo.Text);
                                add_data.Parameters.AddWithValue("@own_po", own_id ?? "");
                                add_data.Parameters.AddWithValue("@no2", lblBorrowNo.Text);
                                add_data.Parameters.AddWithValue("@po_object", txt_po_object.Text);
                                add_data.Parameters.AddWithValue("@book_id", txt_book_id.Text);
                                // The activity id comes from txtActivities, which
                                // ShowDataProject_act fills with the activity's id.
                                add_data.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                SavePoMain = add_data.ExecuteNonQuery();//insert po_main
                                // Writes one po_sub_parties row per list entry. The id is the
                                // entry's last 10 characters, matching the "name id" text built by
                                // current_dg_showperson and search_po. An entry shorter than 10
                                // characters makes Substring throw, which rolls back the whole
                                // save.
                                if (list_sub_parties.Items.Count > 0)
                                {
                                    for (int i = 0; i < list_sub_parties.Items.Count; i++)
                                    {
                                        int stirng_lenght = list_sub_parties.Items[i].ToString().Length;
                                        int remove = stirng_lenght - 10;
                                        string sub_parties_id = list_sub_parties.Items[i].ToString().Substring(remove, 10);
                                        sb.Remove(0, sb.Length);
                                        sb.Append("INSERT INTO po_sub_parties(po_id_dept, ref_project_id, ref_budget_id, ref_sub_parties_id,");
                                        sb.Append(" last_date, last_time, user_update, project_activities_id)");
                                        sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                                        sb.Append(", @ref_sub_parties_id, '" + dateTime + "'");
                                        sb.Append(", '" + time + "', '" + user_login + "', @project_activities_id)");
                                        SqlCommand add = new SqlCommand();
                                        add.CommandText = sb.ToString();
                                        add.CommandType = CommandType.Text;
                                        add.Connection = conn.dbcon;
                                        add.Transaction = tr;
                                        add.Parameters.AddWithValue("@po_id_dept", poiddept);
                                        add.Parameters.AddWithValue("@ref_project_id", ProjectID);
                                        add.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                                        add.Parameters.AddWithValue("@ref_sub_parties_id", sub_parties_id);
                                        add.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                        SaveCutter = add.ExecuteNonQuery();
                                    }
                                }
                                // Same pattern for list_parties into po_parties; these rows carry
                                // no activity id.
                                if (list_parties.Items.Count > 0)
                                {
                                    for (int i = 0; i < list_parties.Items.Count; i++)
                                    {
                                        int stirng_lenght = list_parties.Items[i].ToString().Length;
                                        int remove = stirng_lenght - 10;
                                        string parties_id = list_parties.Items[i].ToString().Substring(remove, 10);
                                        sb.Remove(0, sb.Length);
                                        sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id,");
                                        sb.Append(" last_date, last_time, user_update)");
                                        sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                                        sb.Append(", @ref_parties_id, '" + dateTime + "'");
                                        sb.Append(", '" + time + "', '" + user_login + "')");
                                        SqlCommand add = new SqlCommand();
                                        add.CommandText = sb.ToString();
                                        add.CommandType = CommandType.Text;
                                        add.Connection = conn.dbcon;
                                        add.Transaction = tr;
                                        add.Parameters.AddWithValue("@po_id_dept", poiddept);
                                        add.Parameters.AddWithValue("@ref_project_id", ProjectID);
                                        add.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                                        add.Parameters.AddWithValue("@ref_parties_id", parties_id);
                                        SavePartiesID = add.ExecuteNonQuery();
                                    }
                                }
                                //tb_po_id_dept
                                sb.Remove(0, sb.Length);
                                // Records the used number, so the next AutoPoIdDept for this key
                                // returns one more; value_display keeps the full set id. Because
                                // this runs inside the transaction, a rollback also releases the
                                // number.
                                sb.Append("INSERT INTO tb_po_id_dept(ref_activity_id, ref_yr, value1, value_display)");
                                sb.Append(" VALUES(@ref_activity_id, @ref_yr");
                                sb.Append(", '" + myKeyID.ToString() + "', @value_display)");
                                SqlCommand InsertTbPoIdDept = new SqlCommand();
                                InsertTbPoIdDept.CommandText = sb.ToString();
                                InsertTbPoIdDept.CommandType = CommandType.Text;
                                InsertTbPoIdDept.Connection = conn.dbcon;
                                InsertTbPoIdDept.Transaction = tr;
                                InsertTbPoIdDept.Parameters.AddWithValue("@ref_activity_id", ProjectID.Substring(8, 5));
                                InsertTbPoIdDept.Parameters.AddWithValue("@ref_yr", ProjectID.Substring(0, 2));
                                InsertTbPoIdDept.Parameters.AddWithValue("@value_display", poiddept);
                                int storePoID = InsertTbPoIdDept.ExecuteNonQuery();

                                //สำหรับระบุคืนเงิน
                                if (chkCurrent.Checked) 
                                {
                                    // Written only when the cash-return box is ticked; it is tied
                                    // to the new set id, project and activity.
                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                    sb.Append(", last_date, last_time, user_update, project_activities_id)");
                                    sb.Append(" VALUES(@ref_po_id_dept, @ref_project_id, @ref_budget_id");
                                    sb.Append(", @name_current, '" + dateTime + "'");
                                    sb.Append(", '" + time + "', '" + user_login + "', @project_activities_id)");
                                    SqlCommand addCurrent = new SqlCommand();
                                    addCurrent.CommandText = sb.ToString();
                                    addCurrent.CommandType = CommandType.Text;
                                    addCurrent.Connection = conn.dbcon;
                                    addCurrent.Transaction = tr;
                                    addCurrent.Parameters.AddWithValue("@ref_po_id_dept", poiddept);
                                    addCurrent.Parameters.AddWithValue("@ref_project_id", ProjectID);
                                    addCurrent.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                                    addCurrent.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
                                    addCurrent.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                    int SavePoCurrent = addCurrent.ExecuteNonQuery();
                                }
                                // Commits only when the po_main insert and the tb_po_id_dept
                                // insert each report at least one row. A statement that fails goes
                                // to the catch instead.
                                if (SavePoMain > 0 && SaveSubParties >= 0 && SavePartiesID >= 0 && SaveCutter >= 0 && storePoID > 0)
                                {
                                    tr.Commit();
                                    var bb = lblPoIdDept.Text;
                                    // Captured before the refresh calls, which rewrite ProjectID
                                    // and, when no expiry date is found, clear it through
                                    // clear_text1.
                                    var savedProjectID = ProjectID;
                                    lblPoIdDept.Text = poiddept;
                                    sb.Remove(0, sb.Length);
                                    sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
                                    sb.Append("รหัสชุดเบิกที่ได้คือ " + poiddept);
                                    MessageBox.Show(sb.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // Reloads the project and the activity so the totals and the
                                    // list include the new set; ClearText2 then returns the entry
                                    // fields to new-set state.
                                    ShowDataProject(ProjectID);
                                    ShowDataProject_act(Project_actID);
                                    ClearText2();
                                    // ClearText2 does not touch cboTypePo, so this is still the
                                    // type that was just saved.
                                    string typePo_id = cboTypePo.SelectedValue.ToString();
                                    string Budget_id = cboBudget.SelectedValue.ToString();
                                    // Opens the follow-up form for the type: "04", "05" and "14"
                                    // open frm_pay, "17" opens frm_pay_other, and "06" opens
                                    // frm_governmentNew. Each form gets the user, department, new
                                    // set id, project, login id and activity and shares this
                                    // form's MDI parent. This form then closes.
                                    if (typePo_id == "04" || typePo_id == "05" || typePo_id == "14")
                                    {
                                        frm_pay Frm_pay = new frm_pay(user_login, depart_id, poiddept, savedProjectID, id_login, Project_actID);
                                        Frm_pay.MdiParent = this.MdiParent;
                                        Frm_pay.Show();
                                    }
                                    if (typePo_id == "17")
                                    {
                                        frm_pay_other Frm_pay = new frm_pay_other(user_login, depart_id, poiddept, savedProjectID, id_login, Project_actID);
                                        Frm_pay.MdiParent = this.MdiParent;
                                        Frm_pay.Show();
                                    }
                                    if (typePo_id == "06")
                                    {
                                        frm_governmentNew Frm_pay = new frm_governmentNew(user_login,
                                            depart_id, poiddept, savedProjectID, id_login, Project_actID);
                                        Frm_pay.MdiParent = this.MdiParent;
                                        Frm_pay.Show();
                                    }
                                    this.Close();
                                }
                                else
                                {
                                    tr.Rollback();
                                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            catch (Exception ae)
                            {
                                // Connection is null once the transaction has been committed or
                                // rolled back. So an exception raised after Commit, for example
                                // while opening the follow-up form, only shows its message instead
                                // of calling Rollback on a finished transaction.
                                if (tr.Connection == null)
                                {
                                    MessageBox.Show(ae.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    tr.Rollback();
                                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ae.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// Resets the project part of the form. Clearing txtProjectID fires its TextChanged
        /// handler, which calls back here once more; that second pass finds the box already empty,
        /// so no further event fires.
        /// </summary>
        void clear_text1()//ล้างค่า1
        {
            ProjectID = "";
            txtProjectID.Clear();
            lblProjectName.Text = "";
            txtMoneyProject.Text = "";
            txtMoneyPoProject.Text = "";
            txtMoneyOnhand.Text = "";
        }

        /// <summary>
        /// Returns the entry fields to new-set state: the id label reads "Auto", sub-parties and
        /// cash-return are cleared, edit, delete and cancel are disabled, and save is enabled. Code
        /// that must keep the form locked calls SetEnabledFalse after this, not before.
        /// </summary>
        void ClearText2()//ล้างค่า2
        {
            lblPoIdDept.Text = "Auto";
            mskDatePo.Clear();
            txt_own_po_name.Clear();
            txt_book_id.Clear();
            cbo_expenditure.Text = "";
            txt_po_object.Clear();
            txtMoneyPo.Clear();
            own_id = "";
            list_sub_parties.Items.Clear();
            lblBorrowNo.Text = "";
            txtNameCurrent.Text = "";
            chkCurrent.Checked = false;
            btn_del_sub_parties.Enabled = false;
            btn_edit.Enabled = false;
            btnDel.Enabled = false;
            btnCancle.Enabled = false;
            btn_save_po.Enabled = true;
        }

        /// <summary>
        /// Saves changes to the set loaded by search_po. The balance check adds the set's own old
        /// amount back, because DomoneyResult1 already counts it as spent. The edit is then refused
        /// for certain status codes, and all updates run in one transaction.
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            // Same required fields as saving, checked against the loaded set's id in lblPoIdDept.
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
                        return;//out form;
                    }
                }
                // money1 becomes the upper limit for the new amount.
                double money1 = 0;
                double aa1 = DomoneyResult1();
                // The old amount is added back when the old and new categories fall in the same
                // pool. Example: the set held 3,000 under a 4-code other than 491 and the balance
                // is 1,000. Moving to another such code allows up to 4,000, while moving to 491
                // allows only 1,000.
                if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4" &&
                        cbo_expenditure.SelectedValue.ToString() != "491" && expenditureId.StartsWith("4") && expenditureId != "491")
                {
                    money1 = aa1 + Convert.ToDouble(moneypo);
                }
                else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5" &&
                    cbo_expenditure.SelectedValue.ToString() != "590" && expenditureId.StartsWith("5") && expenditureId != "590")
                {
                    money1 = aa1 + Convert.ToDouble(moneypo);
                }
                else
                {
                    // Outside the two pools, the old amount counts only when the code is
                    // unchanged.
                    if (cbo_expenditure.SelectedValue.ToString() == expenditureId)
                    {
                        money1 = aa1 + Convert.ToDouble(moneypo);
                    }
                    else
                    {
                        money1 = aa1;
                    }
                }
                if (Convert.ToDouble(txtMoneyPo.Text) > money1)
                {
                    MyClass.QueryExpen queryExpen = new MyClass.QueryExpen();
                    DataTable dt = new DataTable();
                    dt = queryExpen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);//เงื่อนไข
                    if (dt.Rows.Count > 0)//ตรวจสอบเงื่อนไข
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                    MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน " + money1 + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // Reads the set's status. Codes 4, 7, 8 and 9 stop the edit before anything is
                    // written.
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = @po_id_dept");
                    sb.Append(" AND project_id = @project_id");
                    dt_po_dept = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    da.SelectCommand.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                    da.SelectCommand.Parameters.AddWithValue("@project_id", ProjectID ?? "");
                    da.Fill(dt_po_dept);
                    if (dt_po_dept.Rows.Count > 0)
                    {
                        string status_work_id = dt_po_dept.Rows[0]["status_work_id"].ToString();
                        if (status_work_id == "4" || status_work_id == "7" || status_work_id == "8" || status_work_id == "9")
                        {
                            MessageBox.Show("ไม่สามารถแก้ไขชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของงานคลัง", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;//out form;
                        }
                    }
                    if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes)
                    {
                        string dateTime = DateTime.Now.ToLongDateString();
                        string time = DateTime.Now.ToLongTimeString();
                        // One transaction covers the po_main update, the replacement of the
                        // sub-party rows, the po_cutter_faculty update and the replacement of the
                        // cash-return row.
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            int edtMainPo = 0, delSubParties = 0, edtSubParties = 0, edtCastter = 0,deleteCurrent = 0,addCurrent = 0;
                            sb.Remove(0, sb.Length);
                            // Type, category and money are written into the text; the other values
                            // are parameters. The WHERE matches the set by id, project and
                            // activity.
                            sb.Append("UPDATE po_main SET type_po_id = '" + cboTypePo.SelectedValue.ToString() + "'");
                            sb.Append(", po_object = @po_object");
                            sb.Append(", expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                            sb.Append(", book_id = @book_id, money_po = '" + Convert.ToDouble(txtMoneyPo.Text) + "'");
                            sb.Append(", own_po = @own_po, po_date = @po_date, no2 = @no2");
                            sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id AND project_activities_id = @project_activities_id");
                            SqlCommand insert = new SqlCommand();
                            insert.CommandText = sb.ToString();
                            insert.CommandType = CommandType.Text;
                            insert.Connection = conn.dbcon;
                            insert.Transaction = tr;
                            insert.Parameters.AddWithValue("@own_po", own_id ?? "");
                            insert.Parameters.AddWithValue("@po_date", mskDatePo.Text);
                            insert.Parameters.AddWithValue("@no2", lblBorrowNo.Text);
                            insert.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            insert.Parameters.AddWithValue("@project_id", ProjectID ?? "");
                            insert.Parameters.AddWithValue("@project_activities_id", Project_actID ?? "");
                            insert.Parameters.AddWithValue("@po_object", txt_po_object.Text);
                            insert.Parameters.AddWithValue("@book_id", txt_book_id.Text);
                            edtMainPo = insert.ExecuteNonQuery();
                            //ลบผู้รับเงิน
                            sb.Remove(0, sb.Length);
                            // Sub-parties are replaced, not merged: every row for this set id and
                            // project is deleted, then the current list is inserted again, so
                            // removals from the list take effect.
                            sb.Append("DELETE FROM po_sub_parties WHERE po_id_dept = @po_id_dept");
                            sb.Append(" AND ref_project_id = @ref_project_id");
                            SqlCommand del_po_sub_parties = new SqlCommand();
                            del_po_sub_parties.CommandText = sb.ToString();
                            del_po_sub_parties.CommandType = CommandType.Text;
                            del_po_sub_parties.Connection = conn.dbcon;
                            del_po_sub_parties.Transaction = tr;
                            del_po_sub_parties.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            del_po_sub_parties.Parameters.AddWithValue("@ref_project_id", ProjectID ?? "");
                            delSubParties = del_po_sub_parties.ExecuteNonQuery();
                            //insert ใหม่ ถ้ามีการแก้ไข
                            if (list_sub_parties.Items.Count > 0)
                            {
                                for (int i = 0; i < list_sub_parties.Items.Count; i++)
                                {
                                    int stirng_lenght = list_sub_parties.Items[i].ToString().Length;
                                    int remove = stirng_lenght - 10;
                                    string sub_parties_id = list_sub_parties.Items[i].ToString().Substring(remove, 10);
                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_sub_parties(po_id_dept, ref_project_id, ref_budget_id, ref_sub_parties_id,");
                                    sb.Append(" last_date, last_time, user_update ,project_activities_id)");
                                    sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                                    sb.Append(", @ref_sub_parties_id, '" + dateTime + "'");
                                    sb.Append(", '" + time + "', '" + user_login + "', @project_activities_id)");
                                    SqlCommand add = new SqlCommand();
                                    add.CommandText = sb.ToString();
                                    add.CommandType = CommandType.Text;
                                    add.Connection = conn.dbcon;
                                    add.Transaction = tr;
                                    add.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                                    add.Parameters.AddWithValue("@ref_project_id", ProjectID);
                                    add.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                                    add.Parameters.AddWithValue("@ref_sub_parties_id", sub_parties_id);
                                    add.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                    edtSubParties = add.ExecuteNonQuery();
                                }
                            }
                            //Update cutter
                            sb.Remove(0, sb.Length);
                            // Carries the new category and amount into the po_cutter_faculty rows
                            // of the same set; zero matching rows is accepted.
                            sb.Append("UPDATE po_cutter_faculty SET expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                            sb.Append(", money = '" + Convert.ToDouble(txtMoneyPo.Text) + "'");
                            sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @ref_project_id");
                            sb.Append(" AND project_activities_id = @project_activities_id");
                            SqlCommand queryEditCutter = new SqlCommand();
                            queryEditCutter.CommandText = sb.ToString();
                            queryEditCutter.CommandType = CommandType.Text;
                            queryEditCutter.Connection = conn.dbcon;
                            queryEditCutter.Transaction = tr;
                            queryEditCutter.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            queryEditCutter.Parameters.AddWithValue("@ref_project_id", ProjectID ?? "");
                            queryEditCutter.Parameters.AddWithValue("@project_activities_id", Project_actID ?? "");
                            edtCastter = queryEditCutter.ExecuteNonQuery();

                            sb.Remove(0, sb.Length);
                            // The cash-return row is likewise deleted and written again only if
                            // the box is still ticked, so unticking the box removes the row.
                            sb.Append("DELETE FROM tb_po_current WHERE ref_po_id_dept = @ref_po_id_dept");
                            sb.Append(" AND ref_project_id = @ref_project_id AND project_activities_id = @project_activities_id");
                            SqlCommand del_current = new SqlCommand();
                            del_current.CommandText = sb.ToString();
                            del_current.CommandType = CommandType.Text;
                            del_current.Connection = conn.dbcon;
                            del_current.Transaction = tr;
                            del_current.Parameters.AddWithValue("@ref_po_id_dept", lblPoIdDept.Text);
                            del_current.Parameters.AddWithValue("@ref_project_id", ProjectID ?? "");
                            del_current.Parameters.AddWithValue("@project_activities_id", Project_actID ?? "");
                            deleteCurrent = del_current.ExecuteNonQuery();
                            //เพิ่มใหม่
                            if (chkCurrent.Checked) 
                            {
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                sb.Append(", last_date, last_time, user_update,project_activities_id)");
                                sb.Append(" VALUES(@ref_po_id_dept, @ref_project_id, @ref_budget_id");
                                sb.Append(", @name_current, '" + dateTime + "'");
                                sb.Append(", '" + time + "', '" + user_login + "', @project_activities_id)");
                                SqlCommand addCurrents = new SqlCommand();
                                addCurrents.CommandText = sb.ToString();
                                addCurrents.CommandType = CommandType.Text;
                                addCurrents.Connection = conn.dbcon;
                                addCurrents.Transaction = tr;
                                addCurrents.Parameters.AddWithValue("@ref_po_id_dept", lblPoIdDept.Text);
                                addCurrents.Parameters.AddWithValue("@ref_project_id", ProjectID);
                                addCurrents.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                                addCurrents.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
                                addCurrents.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                addCurrent = addCurrents.ExecuteNonQuery();
                            }
                            // For these statements, ExecuteNonQuery returns the affected row
                            // count, zero included, so this test passes unless a statement throws;
                            // errors reach the catch.
                            if (edtMainPo >= 0 && delSubParties >= 0 && edtSubParties >= 0 && edtCastter >=0)
                            {
                                tr.Commit();
                                ClearText2();
                                dgMain.ClearSelection();
                                MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ShowDataProject(ProjectID);
                            }
                            else
                            {
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception ae)
                        {
                            // Rolls back only while the transaction is still pending; after
                            // Commit, its Connection is null.
                            if (tr.Connection != null) tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ae.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads one set by id for the current project and activity into the entry fields and
        /// switches to edit mode. Because of the inner joins to person, expenditure, type and
        /// activity, a set lacking any of those rows is not found, and the fields are cleared
        /// instead. Sub-parties are loaded even then, by a second query.
        /// </summary>
        void search_po(string po_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, po_main.own_po,");
            sb.Append(" tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" po_main.type_po_id, type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po,");
            sb.Append(" po_main.expenditure_id, ref_expenditure.expenditure_name, po_main.no2,po_main.project_eGP,");
            sb.Append(" po_main.contract_eGP,po_main.po_eGP,tb_po_current.name_current");
            sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM po_main INNER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN");
            sb.Append(" type_po ON po_main.type_po_id = type_po.type_po_id");
            sb.Append(" LEFT OUTER JOIN tb_po_current ON po_main.po_id_dept = tb_po_current.ref_po_id_dept ");
            sb.Append(" AND po_main.project_id = tb_po_current.ref_project_id");
            sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id ");
            sb.Append(" AND po_main.project_id = tb_project_activities.ref_project_id");
            sb.Append(" WHERE (po_main.po_id_dept = @po_id)");
            sb.Append(" AND (po_main.project_id = @project_id)");
            sb.Append(" AND po_main.project_activities_id = @project_activities_id");


            dt_po_dept = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@po_id", po_id);
            da.SelectCommand.Parameters.AddWithValue("@project_id", ProjectID ?? "");
            da.SelectCommand.Parameters.AddWithValue("@project_activities_id", Project_actID ?? "");
            da.Fill(dt_po_dept);
            if (dt_po_dept.Rows.Count >= 1)
            {
                mskDatePo.Text = dt_po_dept.Rows[0]["po_date"].ToString();
                // The name is written before own_id, because writing the name runs
                // txt_own_po_name_TextChanged, which clears own_id and opens the person popup; the
                // popup is hidden again further down.
                txt_own_po_name.Text = dt_po_dept.Rows[0]["own_name"].ToString();
                own_id = dt_po_dept.Rows[0]["own_po"].ToString();
                cboTypePo.SelectedValue = dt_po_dept.Rows[0]["type_po_id"].ToString();
                cboTypePo.Text = dt_po_dept.Rows[0]["type_po_detail"].ToString();
                cbo_expenditure.SelectedValue = dt_po_dept.Rows[0]["expenditure_id"].ToString();
                // Stored for the balance rule in btn_edit_Click; moneypo below likewise keeps the
                // old amount.
                expenditureId = dt_po_dept.Rows[0]["expenditure_id"].ToString();
                cbo_expenditure.Text = dt_po_dept.Rows[0]["expenditure_name"].ToString();
                txt_book_id.Text = dt_po_dept.Rows[0]["book_id"].ToString();
                txt_po_object.Text = dt_po_dept.Rows[0]["po_object"].ToString();
                double aa = Convert.ToDouble(dt_po_dept.Rows[0]["money_po"]);
                // Plain ToString, without grouping, so txt_money_po_TextChanged can parse it.
                txtMoneyPo.Text = aa.ToString();
                moneypo = aa.ToString();
                lblPoIdDept.Text = po_id;
                lblBorrowNo.Text = dt_po_dept.Rows[0]["no2"].ToString();
                txtNameCurrent.Text = dt_po_dept.Rows[0]["name_current"].ToString();
                var aa1 = txtNameCurrent.Text;
                // The cash-return box shows whether a tb_po_current row joined, that is, whether
                // name_current is non-empty.
                if (aa1 != "")
                {
                    chkCurrent.Checked = true;
                }
                else 
                {
                    chkCurrent.Checked = false;
                }
                pn_showdata.Visible = false;
                btn_edit.Enabled = true;
                btnDel.Enabled = true;
                btnCancle.Enabled = true;
                // Edit mode: edit, delete and cancel are on, and save is off until ClearText2
                // runs.
                btn_save_po.Enabled = false;
            }
            else 
            {
                ClearText2();
            }
            //sub
            list_sub_parties.Items.Clear();
            // Entries are rebuilt as "name id" from tb_sub_parties, the form from which the save
            // and edit loops cut the last 10 characters. A missing name leaves just a space before
            // the id.
            DataTable dt_sub_parties = new DataTable();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_sub_parties.ref_sub_parties_id, tb_sub_parties.sub_parties_name");
            sb.Append(" FROM po_sub_parties LEFT OUTER JOIN tb_sub_parties ON po_sub_parties.ref_sub_parties_id = tb_sub_parties.sub_parties_id");
            sb.Append(" WHERE po_sub_parties.po_id_dept = @po_id");
            sb.Append(" AND po_sub_parties.ref_project_id = @project_id");
            sb.Append(" AND po_sub_parties.project_activities_id = @project_activities_id");
            SqlDataAdapter da1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da1.SelectCommand.Parameters.AddWithValue("@po_id", po_id);
            da1.SelectCommand.Parameters.AddWithValue("@project_id", ProjectID ?? "");
            da1.SelectCommand.Parameters.AddWithValue("@project_activities_id", Project_actID ?? "");
            da1.Fill(dt_sub_parties);
            for (int i = 0; i < dt_sub_parties.Rows.Count; i++)
            {
                list_sub_parties.Items.Add(dt_sub_parties.Rows[i]["sub_parties_name"].ToString() + " " +
                    dt_sub_parties.Rows[i]["ref_sub_parties_id"].ToString());
            }
        }

        /// <summary>
        /// Searches by exact set id on every change to the keyword box; emptying the box returns
        /// the entry fields to new-set state. A project must be loaded first.
        /// </summary>
        private void txtKeyword_TextChanged(object sender, EventArgs e)
        {
            if (txtKeyword.Text.Length < 1)
            {
                ClearText2();
                txtKeyword.Focus();
            }
            else 
            {
                    if (ProjectID == "")
                    {
                        MessageBox.Show("กรุณาเลือกโครงการก่อน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        search_po(txtKeyword.Text);
                    }
            }
        }

        private void cbo_budget_TextChanged(object sender, EventArgs e)
        {
            clear_text1();
            ClearText2();
            txtProjectID.Focus();
        }
        /// <summary>
        /// คีย์บอร์ด
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        #region คีย์บอร์ด
        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search without the project check; with no project loaded, the
            // query matches project_id ''.
            if (e.KeyCode == Keys.Return)
            {
                search_po(txtKeyword.Text);
            }
        }
        private void msk_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txt_own_po_name.Focus();
            }
        }
        /// <summary>
        /// Enter moves from the book number to the category list.
        /// </summary>
        private void txt_book_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbo_expenditure.Focus();
            }
        }
        private void txt_po_object_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMoneyPo.Focus();
            }
        }
        /// <summary>
        /// ตรวจสอบเงิน
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_money_po_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtMoneyPo.Text != "")
                {
                    if (Convert.ToDouble(txtMoneyPo.Text) > Convert.ToDouble(txtMoneyOnhand.Text))
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                    }
                }
                else
                {
                    MessageBox.Show("กรุณาระบุจำนวนเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        private void txt_sub_parties_name_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes to the popup grid when a name was typed, otherwise on to the save button.
            if (e.KeyCode == Keys.Return)
            {
                if (txt_sub_parties_name.Text != "")
                {
                    dg_showperson.Focus();
                }
                else
                {
                    btn_save_po.Focus();
                }
            }
        }
        #endregion
        /// <summary>
        /// Runs on every change. For type "17" it searches tb_parties by tax id (mode "2"); for
        /// other types it searches tb_sub_partiesNew by name (mode "3"). Both modes send the pick
        /// to list_sub_parties. Empty text also searches, and the resulting '%%' pattern lists
        /// every row.
        /// </summary>
        private void txt_sub_parties_name_TextChanged(object sender, EventArgs e)
        {
            string typePo = cboTypePo.SelectedValue.ToString();
            if (typePo == "17")
            {
                id_person = "sub_parties_name";
                pn_showdata.Location = new Point(657, 290);
                pn_showdata.Visible = true;
                show_data_person(txt_sub_parties_name.Text, "2");
            }
            else
            {
                id_person = "sub_parties_name";
                pn_showdata.Location = new Point(657, 290);
                pn_showdata.Visible = true;
                show_data_person(txt_sub_parties_name.Text, "3");
            }
        }
        /// <summary>
        /// Removes the clicked entry from list_sub_parties only; the database changes on the next
        /// save or edit. With nothing selected, SelectedItem is null and the catch asks for a
        /// selection.
        /// </summary>
        private void btn_del_sub_parties_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ลบข้อมูลนี้ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
            DialogResult.Yes)
            {
                // id_del_sub_parties is set by list_sub_parties_Click and cleared after each
                // removal.
                if (id_del_sub_parties != "")
                {
                    try
                    {
                        list_sub_parties.Items.Remove(list_sub_parties.SelectedItem.ToString());
                        id_del_sub_parties = "";//clear ค่า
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

        /// <summary>
        /// Deletes the loaded set after a status check and a confirmation. po_main goes first, then
        /// the sub-party, cutter, journey, work-date and compensation rows, each through
        /// ExecutePoData. The deletion is then logged in transaction_po with the login's citizen
        /// id.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "")
            {
                MessageBox.Show("ไม่พบข้อมูลที่จะลบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                //ตรวจสอบชุดเบิก
                sb.Remove(0, sb.Length);
                sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = @po_id_dept");
                sb.Append(" AND project_id = @project_id");
                DataTable da = new DataTable();
                SqlDataAdapter daStatus = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                daStatus.SelectCommand.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                daStatus.SelectCommand.Parameters.AddWithValue("@project_id", ProjectID ?? "");
                daStatus.Fill(da);
                if (da.Rows.Count > 0)
                {
                    string status_work_id = da.Rows[0]["status_work_id"].ToString();
                    // Codes 4 to 9 block deletion, a wider set than the 4, 7, 8 and 9 that block
                    // editing.
                    if (status_work_id == "4" || status_work_id == "5" || status_work_id == "6" || status_work_id == "7" ||
                        status_work_id == "8" || status_work_id == "9")
                    {
                        MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;//out form;
                    }
                }
                if (MessageBox.Show("ต้องการลบชุดเบิกที่ " + lblPoIdDept.Text + " ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.Yes)
                {
                    try
                    {
                        // Each delete matches by set id, project and activity through the
                        // parameters that ExecutePoData supplies.
                        string sql = "DELETE FROM po_main WHERE po_id_dept = @po_id_dept" +
                            " AND project_id = @project_id AND project_activities_id = @project_activities_id";
                        int delPoMain = ExecutePoData(sql);
                        //del po_sub_parties
                        string sql1 = "DELETE FROM po_sub_parties WHERE po_id_dept = @po_id_dept" +
                            " AND ref_project_id = @project_id AND project_activities_id = @project_activities_id";
                        int delSubPaties = ExecutePoData(sql1);
                        //del po_cutter_faculty
                        string sql2 = "DELETE FROM po_cutter_faculty WHERE po_id_dept = @po_id_dept" +
                            " AND ref_project_id = @project_id AND project_activities_id = @project_activities_id";
                        int delCutterFaculty = ExecutePoData(sql2);
                        //del tb_detail_journey
                        string sql3 = "DELETE FROM tb_detail_journey WHERE po_id_dept = @po_id_dept" +
                            " AND ref_project_id = @project_id AND project_activities_id = @project_activities_id";
                        int delDetailJourney = ExecutePoData(sql3);
                        //del tb_date_work
                        string sql4 = "DELETE FROM tb_date_work WHERE po_id_dept = @po_id_dept" +
                            " AND ref_project_id = @project_id AND project_activities_id = @project_activities_id";
                        int delWork = ExecutePoData(sql4);
                        //del compensation_po
                        string sql5 = "DELETE FROM compensation_po WHERE po_id_dept = @po_id_dept" +
                            " AND ref_project_id = @project_id AND project_activities_id = @project_activities_id";
                        int compensation_po = ExecutePoData(sql5);
                        //บันทึก transaction_po
                        MyClass.CurrentDate cDate1 = new MyClass.CurrentDate();
                        sb.Remove(0, sb.Length);
                        sb.Append("INSERT INTO transaction_po(project_id, po_id_dept, last_date, last_time, user_update)");
                        // ExecutePoData supplies @project_id and @po_id_dept here too; this
                        // statement simply does not use its third parameter.
                        sb.Append(" VALUES(@project_id, @po_id_dept, '" + cDate1.ShortDate + "'");
                        sb.Append(", '" + cDate1.ShortTime + "', '" + id_login + "')");
                        ExecutePoData(sb.ToString());

                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Reloads the project, which also refreshes the set list and clears the
                        // entry fields.
                        ShowDataProject(ProjectID);
                    }
                    catch
                    {
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }
        }

        /// <summary>
        /// Remembers the clicked entry's id, which is its last 10 characters, and enables the
        /// remove button. An entry shorter than 10 characters would give Substring a negative start
        /// and throw.
        /// </summary>
        private void list_sub_parties_Click(object sender, EventArgs e)
        {
            int count_item = list_sub_parties.Items.Count;
            if (count_item > 0)
            {
                if (list_sub_parties.SelectedIndex != -1)//-1 unselect item.
                {
                    int stirng_lenght = list_sub_parties.SelectedItem.ToString().Length;
                    int remove = stirng_lenght - 10;
                    string sub_parties_id = list_sub_parties.SelectedItem.ToString().Substring(remove, 10);
                    id_del_sub_parties = sub_parties_id;
                    if (id_del_sub_parties != "")
                    {
                        btn_del_sub_parties.Enabled = true;
                    }
                }
            }
        }
        #region คีย์บอร์ด

        private void cbo_expenditure_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtPoIdDept_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mskDatePo.Focus();
            }
        }
        #endregion
        /// <summary>
        /// Clicking any cell clears the entry fields and loads that row's set through search_po;
        /// the catch covers a click with no current row.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string aa = dgMain.CurrentRow.Cells[0].Value.ToString();
                if (aa != "")
                {
                    ClearText2();
                    search_po(aa);
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// ตรวจสอบข้อความ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_money_po_TextChanged(object sender, EventArgs e)
        {
            // Rejects non-numeric input one character at a time. The last character is cut, which
            // fires this handler again until the text parses. Typing "12a" warns once and leaves
            // "12"; pasting "1x2" warns twice, first leaving "1x" and then "1".
            if (txtMoneyPo.Text != "")
            {
                try
                {
                    double aa = double.Parse(txtMoneyPo.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int aa = txtMoneyPo.Text.Length ;
                    txtMoneyPo.Text = txtMoneyPo.Text.Substring(0, aa - 1);
                }
            }
        }

        /// <summary>
        /// Wired to SelectedIndexChanged of the budget list: any budget change empties the project
        /// and entry parts and puts focus back on the project id box.
        /// </summary>
        private void cboBudget_TextChanged(object sender, EventArgs e)
        {
            clear_text1();
            ClearText2();
            txtProjectID.Focus();
        }

        /// <summary>
        /// Enter goes into the person popup when a name was typed, otherwise on to the type list.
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
                    cboTypePo.Focus();
                }
            }
        }

        /// <summary>
        /// Leaves edit mode without saving: the fields go back to new-set state and no row stays
        /// selected.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearText2();
            dgMain.ClearSelection();
        }

        /// <summary>
        /// Opens the borrow-number dialog for the current project and activity. getBorrowID is
        /// attached before ShowDialog, so a number chosen inside the modal dialog reaches
        /// lblBorrowNo, which save and edit store as no2.
        /// </summary>
        private void btnBorrowID_Click(object sender, EventArgs e)
        {
            BoxData.BoxBorrowID boxBorrowID = new BoxData.BoxBorrowID(ProjectID, Project_actID);
            boxBorrowID.DataUpdate += new BoxData.BoxBorrowID.DataLoad(getBorrowID);
            boxBorrowID.ShowDialog();
        }
        /// <summary>
        /// Receives the borrow number through the dialog's DataUpdate event.
        /// </summary>
        void getBorrowID(object sender, BoxData.DataBorrow e) 
        {
            lblBorrowNo.Text = e.BorrowNo;
        }

        /// <summary>
        /// Hides the warning only; the controls that SetEnabledFalse disabled stay disabled.
        /// </summary>
        private void btnClosePnExpire_Click(object sender, EventArgs e)
        {
            pnExpire.Visible = false;
        }

        /// <summary>
        /// Unticking empties the name, so the save and edit checks no longer require it.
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
        //PROJECT ACTIVITIES
        #region
        /// <summary>
        /// แสดงข้อมูลโครงการ
        /// </summary>
        /// <param name="project_act_id"></param>
        void ShowDataProject_act(string project_act_id)
        {
            // Loads one activity. Its id, name and money come from SelectProjectActivities, the
            // money already paid comes from SumPaidProjectById, and the remaining amount is the
            // difference: 100,000 allocated and 35,250.50 paid shows "64,749.50" on hand. It then
            // binds the categories, resets the entry fields with today's date and lists the
            // activity's sets.
            Project_actID = project_act_id;
            MyClass.SelectProjectActivities selectProjectActivities = new MyClass.SelectProjectActivities(Project_actID);
            // Writing txtActivities fires txtActivities_TextChanged, which opens the activity
            // popup and runs ShowProject_act; the popup is hidden again near the end of this
            // method.
            txtActivities.Text = selectProjectActivities.ProjectActID;
            txtActivities_Name.Text = selectProjectActivities.ProjectActName;
            double aa = selectProjectActivities.MoneyProjectAct;
            txtMoneyProject.Text = selectProjectActivities.MoneyProjectAct.ToString("#,##0.00");
            //หาเงินที่เบิกไป
            MyClass.SumPaidProjectById sumPaidProjectById = new MyClass.SumPaidProjectById(Project_actID);
            double aa1 = sumPaidProjectById.MoneyPaidDept;
            txtMoneyPoProject.Text = aa1.ToString("#,##0.00");
            //เงินคงเหลือ
            double aa2 = aa - aa1;
            txtMoneyOnhand.Text = aa2.ToString("#,##0.00");
            //หาหมวดรายจ่าย
            DataTable dt = new DataTable();
            MyClass.QueryExpen queryExpen = new MyClass.QueryExpen();
            DataTable da = new DataTable();
            // When ExpenByProjectIDANDCITIZENID returns rows for this login, only those categories
            // are offered; otherwise ExpenByProjectIDNotIn100 supplies the list.
            da = queryExpen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);//เงื่อนไข
            if (da.Rows.Count > 0)
            {
                dt = da;
            }
            else
            {
                dt = queryExpen.ExpenByProjectIDNotIn100(Project_actID);//ไม่มีเงื่อนไข
            }
            // Members are set before DataSource, so SelectedValue is the expenditure_id string
            // that DomoneyResult1 cuts with Substring.
            cbo_expenditure.DisplayMember = "expenditure_name";
            cbo_expenditure.ValueMember = "expenditure_id";
            cbo_expenditure.DataSource = dt;
            // ClearText2 empties mskDatePo, so the date is written after it.
            ClearText2();
            cDate = new MyClass.CurrentDate();
            mskDatePo.Text = cDate.ShortDate;
            pnprojectActivities.Visible = false;
            ShowPoData();
        }
        /// <summary>
        /// The activity id must stay in column 0, because dgProject_activities_CellDoubleClick
        /// reads it from there.
        /// </summary>
        void CreateHeadProject_act()
        {
            dt_project_act.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
        }
        /// <summary>
        /// แสดงรายการกิจกรรม
        /// </summary>
        /// <param name="project_act_id"></param>
        void ShowProject_act(string project_act_id)
        {
            // Lists the activities linked to the login in tb_account_project for the selected
            // budget, year and the exact project id in txtProjectID, keeping those whose activity
            // id contains the typed text. A project must be loaded first for any row to match.
            dt_project_act.Clear();

            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_account_project.project_id, project_main.project_name");
            sb.Append(",tb_account_project.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id ");
            sb.Append(" INNER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
            sb.Append(" WHERE tb_account_project.citizen_id = '" + id_login + "' AND (project_main.budget_id = '" +
                cboBudget.SelectedValue.ToString() + "')");
            sb.Append(" AND (tb_account_project.project_id = @project_id)");
            sb.Append(" AND (tb_account_project.project_activities_id LIKE '%' + @project_activities_id + '%')");
            sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue + "')");
            sb.Append(" ORDER BY project_main.project_id ASC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);
            cmd.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
            SqlDataReader dr = cmd.ExecuteReader();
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
        }
        private void btn_close_pnProject_act_Click(object sender, EventArgs e)
        {
            pnprojectActivities.Visible = false;
        }
        private void dgProject_activities_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-click loads the chosen activity; on failure, Project_actID is cleared, so
                // later queries find nothing.
                ShowDataProject_act(dgProject_activities.CurrentRow.Cells[0].Value.ToString());
            }
            catch
            {
                Project_actID = "";
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on every change. It empties the set list and the entry fields and hides the expiry
        /// warning, then either searches activities in the popup or, when the box is empty, clears
        /// the activity part.
        /// </summary>
        private void txtActivities_TextChanged(object sender, EventArgs e)
        {
            dtPo.Clear();
            ClearText2();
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
        void clear_text2()
        {
            // Clears the activity part. Unlike ClearText2, it leaves lblPoIdDept empty rather than
            // "Auto". When the box still held text, clearing txtActivities re-enters
            // txtActivities_TextChanged once with empty text.
            lblPoIdDept.Text = "";
            Project_actID = "";
            txtActivities.Clear();
            txtActivities_Name.Clear();
            txtMoneyProject.Clear();
            txtMoneyPoProject.Clear();
            txtMoneyOnhand.Clear();
        }
        #endregion

        /// <summary>
        /// Type "17" switches entry from the sub-party box to the party box, and every other type
        /// does the reverse. This handler can fire while ComboTypePo binds the list.
        /// </summary>
        private void cboTypePo_SelectedValueChanged(object sender, EventArgs e)
        {
            string typePo = cboTypePo.SelectedValue.ToString();
            if (typePo == "17")
            {
                txt_parties_name.Enabled = true;
                txt_sub_parties_name.Enabled = false;
            }
            else
            {
                txt_parties_name.Enabled = false;
                txt_sub_parties_name.Enabled = true;
            }
        }
        #region Designer

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and wires its events. The four popups (project, person,
        /// activity and expiry warning) start hidden at out-of-the-way positions, and the code
        /// moves them into view through Location when they are needed. KeyPreview lets
        /// frm_po_main_KeyDown see keys first. The budget, type and category lists are drop-down
        /// only, so only bound values can be chosen, and mskDatePo takes the ##/##/#### mask.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_po_main_new1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.txtProjectID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pn_project = new System.Windows.Forms.Panel();
            this.btn_close_pn_project = new System.Windows.Forms.Button();
            this.dgProject = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.g1 = new System.Windows.Forms.GroupBox();
            this.txtMoneyOnhand = new System.Windows.Forms.TextBox();
            this.txtMoneyPoProject = new System.Windows.Forms.TextBox();
            this.txtMoneyProject = new System.Windows.Forms.TextBox();
            this.txtActivities_Name = new System.Windows.Forms.TextBox();
            this.txtActivities = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblDateResult = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblDateExpire = new System.Windows.Forms.Label();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.cboYear = new YearControl();
            this.label20 = new System.Windows.Forms.Label();
            this.cboBudget = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.g3 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.pnExpire = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.btnClosePnExpire = new System.Windows.Forms.Button();
            this.dg_showperson = new System.Windows.Forms.DataGridView();
            this.pn_showdata = new System.Windows.Forms.Panel();
            this.btn_close_pn = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_own_po_name = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_book_id = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtMoneyPo = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbo_expenditure = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_sub_parties_name = new System.Windows.Forms.TextBox();
            this.list_sub_parties = new System.Windows.Forms.ListBox();
            this.lblPoIdDept = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblBorrowNo = new System.Windows.Forms.Label();
            this.btnBorrowID = new System.Windows.Forms.Button();
            this.cboTypePo = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.txtNameCurrent = new System.Windows.Forms.TextBox();
            this.chkCurrent = new System.Windows.Forms.CheckBox();
            this.g2 = new System.Windows.Forms.GroupBox();
            this.mskDatePo = new System.Windows.Forms.MaskedTextBox();
            this.txt_po_object = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.btn_del_sub_parties = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btn_edit = new System.Windows.Forms.Button();
            this.btn_save_po = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnprojectActivities = new System.Windows.Forms.Panel();
            this.btn_close_pnProject_act = new System.Windows.Forms.Button();
            this.dgProject_activities = new System.Windows.Forms.DataGridView();
            this.btn_del_parties = new System.Windows.Forms.Button();
            this.list_parties = new System.Windows.Forms.ListBox();
            this.txt_parties_name = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.pn_project.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).BeginInit();
            this.g1.SuspendLayout();
            this.g3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.pnExpire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_showperson)).BeginInit();
            this.pn_showdata.SuspendLayout();
            this.g2.SuspendLayout();
            this.pnprojectActivities.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(228, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "ประเภทงบประมาณ";
            // 
            // txtProjectID
            // 
            this.txtProjectID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtProjectID.Location = new System.Drawing.Point(84, 50);
            this.txtProjectID.Name = "txtProjectID";
            this.txtProjectID.Size = new System.Drawing.Size(172, 21);
            this.txtProjectID.TabIndex = 1;
            this.txtProjectID.TextChanged += new System.EventHandler(this.txtProjectID_TextChanged);
            this.txtProjectID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProjectID_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "รหัสโครงการ";
            // 
            // pn_project
            // 
            this.pn_project.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pn_project.BackColor = System.Drawing.SystemColors.Control;
            this.pn_project.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pn_project.Controls.Add(this.btn_close_pn_project);
            this.pn_project.Controls.Add(this.dgProject);
            this.pn_project.Location = new System.Drawing.Point(1174, 166);
            this.pn_project.Name = "pn_project";
            this.pn_project.Size = new System.Drawing.Size(508, 235);
            this.pn_project.TabIndex = 9;
            this.pn_project.Visible = false;
            // 
            // btn_close_pn_project
            // 
            this.btn_close_pn_project.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close_pn_project.Image = ((System.Drawing.Image)(resources.GetObject("btn_close_pn_project.Image")));
            this.btn_close_pn_project.Location = new System.Drawing.Point(483, 209);
            this.btn_close_pn_project.Name = "btn_close_pn_project";
            this.btn_close_pn_project.Size = new System.Drawing.Size(23, 23);
            this.btn_close_pn_project.TabIndex = 10;
            this.btn_close_pn_project.UseVisualStyleBackColor = true;
            this.btn_close_pn_project.Click += new System.EventHandler(this.btn_close_pn_project_Click);
            // 
            // dgProject
            // 
            this.dgProject.AllowUserToAddRows = false;
            this.dgProject.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgProject.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgProject.Location = new System.Drawing.Point(1, 1);
            this.dgProject.MultiSelect = false;
            this.dgProject.Name = "dgProject";
            this.dgProject.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProject.Size = new System.Drawing.Size(504, 207);
            this.dgProject.TabIndex = 2;
            this.dgProject.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_CellDoubleClick);
            this.dgProject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgProject_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(262, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "ชื่อโครงการ";
            // 
            // g1
            // 
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.Controls.Add(this.txtMoneyOnhand);
            this.g1.Controls.Add(this.txtMoneyPoProject);
            this.g1.Controls.Add(this.txtMoneyProject);
            this.g1.Controls.Add(this.txtActivities_Name);
            this.g1.Controls.Add(this.txtActivities);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.label52);
            this.g1.Controls.Add(this.label8);
            this.g1.Controls.Add(this.label6);
            this.g1.Controls.Add(this.lblDateResult);
            this.g1.Controls.Add(this.label7);
            this.g1.Controls.Add(this.lblDateExpire);
            this.g1.Controls.Add(this.lblProjectName);
            this.g1.Controls.Add(this.cboYear);
            this.g1.Controls.Add(this.label20);
            this.g1.Controls.Add(this.cboBudget);
            this.g1.Controls.Add(this.label17);
            this.g1.Controls.Add(this.label18);
            this.g1.Controls.Add(this.label16);
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.txtProjectID);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label3);
            this.g1.Location = new System.Drawing.Point(12, 2);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(1156, 140);
            this.g1.TabIndex = 0;
            this.g1.TabStop = false;
            this.g1.Text = "เลือกโครงการ";
            // 
            // txtMoneyOnhand
            // 
            this.txtMoneyOnhand.BackColor = System.Drawing.Color.Gold;
            this.txtMoneyOnhand.ForeColor = System.Drawing.Color.Red;
            this.txtMoneyOnhand.Location = new System.Drawing.Point(852, 73);
            this.txtMoneyOnhand.Name = "txtMoneyOnhand";
            this.txtMoneyOnhand.ReadOnly = true;
            this.txtMoneyOnhand.Size = new System.Drawing.Size(123, 20);
            this.txtMoneyOnhand.TabIndex = 204;
            this.txtMoneyOnhand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMoneyPoProject
            // 
            this.txtMoneyPoProject.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyPoProject.ForeColor = System.Drawing.Color.Red;
            this.txtMoneyPoProject.Location = new System.Drawing.Point(852, 48);
            this.txtMoneyPoProject.Name = "txtMoneyPoProject";
            this.txtMoneyPoProject.ReadOnly = true;
            this.txtMoneyPoProject.Size = new System.Drawing.Size(123, 20);
            this.txtMoneyPoProject.TabIndex = 203;
            this.txtMoneyPoProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMoneyProject
            // 
            this.txtMoneyProject.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyProject.ForeColor = System.Drawing.Color.Red;
            this.txtMoneyProject.Location = new System.Drawing.Point(852, 24);
            this.txtMoneyProject.Name = "txtMoneyProject";
            this.txtMoneyProject.ReadOnly = true;
            this.txtMoneyProject.Size = new System.Drawing.Size(123, 20);
            this.txtMoneyProject.TabIndex = 202;
            this.txtMoneyProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtActivities_Name
            // 
            this.txtActivities_Name.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtActivities_Name.Location = new System.Drawing.Point(329, 89);
            this.txtActivities_Name.Multiline = true;
            this.txtActivities_Name.Name = "txtActivities_Name";
            this.txtActivities_Name.ReadOnly = true;
            this.txtActivities_Name.Size = new System.Drawing.Size(419, 47);
            this.txtActivities_Name.TabIndex = 201;
            // 
            // txtActivities
            // 
            this.txtActivities.Location = new System.Drawing.Point(84, 85);
            this.txtActivities.Name = "txtActivities";
            this.txtActivities.Size = new System.Drawing.Size(176, 20);
            this.txtActivities.TabIndex = 200;
            this.txtActivities.TextChanged += new System.EventHandler(this.txtActivities_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(266, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 199;
            this.label5.Text = "ชื่อกิจกรรม";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(10, 88);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 13);
            this.label52.TabIndex = 198;
            this.label52.Text = "รหัสกิจกรรม";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1120, 69);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 13);
            this.label8.TabIndex = 159;
            this.label8.Text = "วัน";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(998, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 158;
            this.label6.Text = "เหลือ";
            // 
            // lblDateResult
            // 
            this.lblDateResult.BackColor = System.Drawing.Color.Red;
            this.lblDateResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDateResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDateResult.ForeColor = System.Drawing.Color.White;
            this.lblDateResult.Location = new System.Drawing.Point(1035, 66);
            this.lblDateResult.Name = "lblDateResult";
            this.lblDateResult.Size = new System.Drawing.Size(79, 21);
            this.lblDateResult.TabIndex = 157;
            this.lblDateResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1016, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 156;
            this.label7.Text = "เบิกจ่ายได้ถึงวันที่";
            // 
            // lblDateExpire
            // 
            this.lblDateExpire.BackColor = System.Drawing.Color.White;
            this.lblDateExpire.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDateExpire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDateExpire.ForeColor = System.Drawing.Color.Red;
            this.lblDateExpire.Location = new System.Drawing.Point(984, 33);
            this.lblDateExpire.Name = "lblDateExpire";
            this.lblDateExpire.Size = new System.Drawing.Size(157, 21);
            this.lblDateExpire.TabIndex = 155;
            this.lblDateExpire.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProjectName
            // 
            this.lblProjectName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProjectName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProjectName.Location = new System.Drawing.Point(329, 40);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(419, 47);
            this.lblProjectName.TabIndex = 150;
            this.lblProjectName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboYear
            // 
            this.cboYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboYear.Location = new System.Drawing.Point(84, 19);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 149;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(10, 26);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 148;
            this.label20.Text = "ปีงบประมาณ";
            // 
            // cboBudget
            // 
            this.cboBudget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBudget.DropDownWidth = 230;
            this.cboBudget.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboBudget.FormattingEnabled = true;
            this.cboBudget.Location = new System.Drawing.Point(329, 14);
            this.cboBudget.MaxDropDownItems = 20;
            this.cboBudget.Name = "cboBudget";
            this.cboBudget.Size = new System.Drawing.Size(296, 23);
            this.cboBudget.TabIndex = 0;
            this.cboBudget.SelectedIndexChanged += new System.EventHandler(this.cboBudget_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(775, 50);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 13);
            this.label17.TabIndex = 114;
            this.label17.Text = "เงินที่เบิกแล้ว";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(750, 76);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 13);
            this.label18.TabIndex = 116;
            this.label18.Text = "คงเหลือในกิจกรรม";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(768, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(78, 13);
            this.label16.TabIndex = 112;
            this.label16.Text = "เงินในกิจกรรม";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtKeyword.Location = new System.Drawing.Point(118, 770);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(81, 20);
            this.txtKeyword.TabIndex = 2;
            this.txtKeyword.TextChanged += new System.EventHandler(this.txtKeyword_TextChanged);
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyDown);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(12, 773);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(105, 13);
            this.label23.TabIndex = 143;
            this.label23.Text = "ค้นหาตามรหัสชุดเบิก";
            // 
            // g3
            // 
            this.g3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g3.BackColor = System.Drawing.Color.Transparent;
            this.g3.Controls.Add(this.dgMain);
            this.g3.Location = new System.Drawing.Point(12, 358);
            this.g3.Name = "g3";
            this.g3.Size = new System.Drawing.Size(1168, 406);
            this.g3.TabIndex = 146;
            this.g3.TabStop = false;
            this.g3.Text = "ข้อมูลชุดเบิก";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(7, 15);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1152, 383);
            this.dgMain.TabIndex = 0;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // pnExpire
            // 
            this.pnExpire.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnExpire.BackColor = System.Drawing.Color.Gold;
            this.pnExpire.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnExpire.Controls.Add(this.pictureBox1);
            this.pnExpire.Controls.Add(this.label21);
            this.pnExpire.Controls.Add(this.btnClosePnExpire);
            this.pnExpire.Location = new System.Drawing.Point(1177, 407);
            this.pnExpire.Name = "pnExpire";
            this.pnExpire.Size = new System.Drawing.Size(510, 239);
            this.pnExpire.TabIndex = 149;
            this.pnExpire.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(219, 56);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(60, 60);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label21.Location = new System.Drawing.Point(3, 129);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(495, 20);
            this.label21.TabIndex = 11;
            this.label21.Text = "โครงการนี้สิ้นสุดระยะเวลาการใช้งบประมาณแล้ว ไม่สามารถทำรายการได้";
            // 
            // btnClosePnExpire
            // 
            this.btnClosePnExpire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePnExpire.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnExpire.Image")));
            this.btnClosePnExpire.Location = new System.Drawing.Point(482, 211);
            this.btnClosePnExpire.Name = "btnClosePnExpire";
            this.btnClosePnExpire.Size = new System.Drawing.Size(23, 23);
            this.btnClosePnExpire.TabIndex = 10;
            this.btnClosePnExpire.UseVisualStyleBackColor = true;
            this.btnClosePnExpire.Click += new System.EventHandler(this.btnClosePnExpire_Click);
            // 
            // dg_showperson
            // 
            this.dg_showperson.AllowUserToAddRows = false;
            this.dg_showperson.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_showperson.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg_showperson.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_showperson.DefaultCellStyle = dataGridViewCellStyle5;
            this.dg_showperson.Location = new System.Drawing.Point(1, 1);
            this.dg_showperson.MultiSelect = false;
            this.dg_showperson.Name = "dg_showperson";
            this.dg_showperson.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_showperson.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dg_showperson.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_showperson.Size = new System.Drawing.Size(302, 131);
            this.dg_showperson.TabIndex = 9;
            this.dg_showperson.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_showperson_CellDoubleClick);
            this.dg_showperson.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_showperson_KeyDown);
            // 
            // pn_showdata
            // 
            this.pn_showdata.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pn_showdata.BackColor = System.Drawing.SystemColors.Control;
            this.pn_showdata.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pn_showdata.Controls.Add(this.btn_close_pn);
            this.pn_showdata.Controls.Add(this.dg_showperson);
            this.pn_showdata.Location = new System.Drawing.Point(1177, 1);
            this.pn_showdata.Name = "pn_showdata";
            this.pn_showdata.Size = new System.Drawing.Size(308, 159);
            this.pn_showdata.TabIndex = 6;
            this.pn_showdata.Visible = false;
            // 
            // btn_close_pn
            // 
            this.btn_close_pn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close_pn.Image = ((System.Drawing.Image)(resources.GetObject("btn_close_pn.Image")));
            this.btn_close_pn.Location = new System.Drawing.Point(280, 133);
            this.btn_close_pn.Name = "btn_close_pn";
            this.btn_close_pn.Size = new System.Drawing.Size(23, 23);
            this.btn_close_pn.TabIndex = 10;
            this.btn_close_pn.UseVisualStyleBackColor = true;
            this.btn_close_pn.Click += new System.EventHandler(this.btn_close_pn_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 13);
            this.label9.TabIndex = 111;
            this.label9.Text = "รหัสชุดเบิก (หน่วยงาน)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(59, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 113;
            this.label10.Text = "วันที่ขอเบิก";
            // 
            // txt_own_po_name
            // 
            this.txt_own_po_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_own_po_name.Location = new System.Drawing.Point(122, 84);
            this.txt_own_po_name.Name = "txt_own_po_name";
            this.txt_own_po_name.Size = new System.Drawing.Size(203, 21);
            this.txt_own_po_name.TabIndex = 2;
            this.txt_own_po_name.TextChanged += new System.EventHandler(this.txt_own_po_name_TextChanged);
            this.txt_own_po_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_own_po_name_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(73, 88);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 115;
            this.label11.Text = "ผู้ขอเบิก";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(41, 109);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 13);
            this.label12.TabIndex = 116;
            this.label12.Text = "ประเภทชุดเบิก";
            // 
            // txt_book_id
            // 
            this.txt_book_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_book_id.Location = new System.Drawing.Point(122, 182);
            this.txt_book_id.MaxLength = 30;
            this.txt_book_id.Name = "txt_book_id";
            this.txt_book_id.Size = new System.Drawing.Size(203, 21);
            this.txt_book_id.TabIndex = 4;
            this.txt_book_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_book_id_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(19, 186);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(99, 13);
            this.label13.TabIndex = 118;
            this.label13.Text = "เลขที่หนังสือราชการ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 135);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 13);
            this.label14.TabIndex = 120;
            this.label14.Text = "วัตถุประสงค์การเบิก";
            // 
            // txtMoneyPo
            // 
            this.txtMoneyPo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoneyPo.Location = new System.Drawing.Point(526, 50);
            this.txtMoneyPo.Name = "txtMoneyPo";
            this.txtMoneyPo.Size = new System.Drawing.Size(228, 21);
            this.txtMoneyPo.TabIndex = 7;
            this.txtMoneyPo.TextChanged += new System.EventHandler(this.txt_money_po_TextChanged);
            this.txtMoneyPo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_money_po_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(436, 54);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 13);
            this.label15.TabIndex = 122;
            this.label15.Text = "จำนวนเงินที่เบิก";
            // 
            // cbo_expenditure
            // 
            this.cbo_expenditure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_expenditure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbo_expenditure.FormattingEnabled = true;
            this.cbo_expenditure.Location = new System.Drawing.Point(525, 24);
            this.cbo_expenditure.Name = "cbo_expenditure";
            this.cbo_expenditure.Size = new System.Drawing.Size(245, 23);
            this.cbo_expenditure.TabIndex = 5;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(450, 29);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 13);
            this.label19.TabIndex = 126;
            this.label19.Text = "หมวดรายจ่าย";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(455, 77);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 13);
            this.label29.TabIndex = 139;
            this.label29.Text = "ผู้รับเงินย่อย";
            // 
            // txt_sub_parties_name
            // 
            this.txt_sub_parties_name.Location = new System.Drawing.Point(526, 74);
            this.txt_sub_parties_name.Name = "txt_sub_parties_name";
            this.txt_sub_parties_name.Size = new System.Drawing.Size(227, 20);
            this.txt_sub_parties_name.TabIndex = 11;
            this.txt_sub_parties_name.TextChanged += new System.EventHandler(this.txt_sub_parties_name_TextChanged);
            this.txt_sub_parties_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sub_parties_name_KeyDown);
            // 
            // list_sub_parties
            // 
            this.list_sub_parties.BackColor = System.Drawing.Color.LemonChiffon;
            this.list_sub_parties.FormattingEnabled = true;
            this.list_sub_parties.HorizontalScrollbar = true;
            this.list_sub_parties.Location = new System.Drawing.Point(527, 98);
            this.list_sub_parties.Name = "list_sub_parties";
            this.list_sub_parties.Size = new System.Drawing.Size(227, 69);
            this.list_sub_parties.TabIndex = 18;
            this.list_sub_parties.Click += new System.EventHandler(this.list_sub_parties_Click);
            // 
            // lblPoIdDept
            // 
            this.lblPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPoIdDept.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblPoIdDept.ForeColor = System.Drawing.Color.Red;
            this.lblPoIdDept.Location = new System.Drawing.Point(122, 38);
            this.lblPoIdDept.Name = "lblPoIdDept";
            this.lblPoIdDept.Size = new System.Drawing.Size(106, 22);
            this.lblPoIdDept.TabIndex = 155;
            this.lblPoIdDept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 156;
            this.label4.Text = "คืนเงินยืมเลขที่";
            // 
            // lblBorrowNo
            // 
            this.lblBorrowNo.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblBorrowNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBorrowNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblBorrowNo.Location = new System.Drawing.Point(122, 15);
            this.lblBorrowNo.Name = "lblBorrowNo";
            this.lblBorrowNo.Size = new System.Drawing.Size(106, 22);
            this.lblBorrowNo.TabIndex = 155;
            this.lblBorrowNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBorrowID
            // 
            this.btnBorrowID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrowID.Location = new System.Drawing.Point(234, 15);
            this.btnBorrowID.Name = "btnBorrowID";
            this.btnBorrowID.Size = new System.Drawing.Size(28, 25);
            this.btnBorrowID.TabIndex = 157;
            this.btnBorrowID.Text = "...";
            this.btnBorrowID.UseVisualStyleBackColor = true;
            this.btnBorrowID.Click += new System.EventHandler(this.btnBorrowID_Click);
            // 
            // cboTypePo
            // 
            this.cboTypePo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypePo.FormattingEnabled = true;
            this.cboTypePo.Location = new System.Drawing.Point(122, 107);
            this.cboTypePo.Name = "cboTypePo";
            this.cboTypePo.Size = new System.Drawing.Size(203, 21);
            this.cboTypePo.TabIndex = 158;
            this.cboTypePo.SelectedValueChanged += new System.EventHandler(this.cboTypePo_SelectedValueChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Red;
            this.label40.Location = new System.Drawing.Point(777, 173);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(120, 13);
            this.label40.TabIndex = 193;
            this.label40.Text = "** กรอกในกรณีที่ชุดเบิก";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Red;
            this.label39.Location = new System.Drawing.Point(892, 173);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(106, 13);
            this.label39.TabIndex = 194;
            this.label39.Text = "เป็นชุดเบิกคืนเงินสด";
            // 
            // txtNameCurrent
            // 
            this.txtNameCurrent.BackColor = System.Drawing.Color.White;
            this.txtNameCurrent.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNameCurrent.Location = new System.Drawing.Point(530, 171);
            this.txtNameCurrent.Name = "txtNameCurrent";
            this.txtNameCurrent.Size = new System.Drawing.Size(245, 20);
            this.txtNameCurrent.TabIndex = 195;
            // 
            // chkCurrent
            // 
            this.chkCurrent.AutoSize = true;
            this.chkCurrent.ForeColor = System.Drawing.Color.Red;
            this.chkCurrent.Location = new System.Drawing.Point(421, 174);
            this.chkCurrent.Name = "chkCurrent";
            this.chkCurrent.Size = new System.Drawing.Size(108, 17);
            this.chkCurrent.TabIndex = 196;
            this.chkCurrent.Text = "ในกรณีคืนเงินสด";
            this.chkCurrent.UseVisualStyleBackColor = true;
            this.chkCurrent.CheckedChanged += new System.EventHandler(this.chkCurrent_CheckedChanged);
            // 
            // g2
            // 
            this.g2.BackColor = System.Drawing.Color.Transparent;
            this.g2.Controls.Add(this.btn_del_parties);
            this.g2.Controls.Add(this.list_parties);
            this.g2.Controls.Add(this.txt_parties_name);
            this.g2.Controls.Add(this.label28);
            this.g2.Controls.Add(this.mskDatePo);
            this.g2.Controls.Add(this.txt_po_object);
            this.g2.Controls.Add(this.label50);
            this.g2.Controls.Add(this.chkCurrent);
            this.g2.Controls.Add(this.txtNameCurrent);
            this.g2.Controls.Add(this.label39);
            this.g2.Controls.Add(this.label40);
            this.g2.Controls.Add(this.cboTypePo);
            this.g2.Controls.Add(this.btnBorrowID);
            this.g2.Controls.Add(this.lblBorrowNo);
            this.g2.Controls.Add(this.label4);
            this.g2.Controls.Add(this.lblPoIdDept);
            this.g2.Controls.Add(this.btn_del_sub_parties);
            this.g2.Controls.Add(this.list_sub_parties);
            this.g2.Controls.Add(this.txt_sub_parties_name);
            this.g2.Controls.Add(this.label29);
            this.g2.Controls.Add(this.label19);
            this.g2.Controls.Add(this.cbo_expenditure);
            this.g2.Controls.Add(this.label15);
            this.g2.Controls.Add(this.txtMoneyPo);
            this.g2.Controls.Add(this.label14);
            this.g2.Controls.Add(this.label13);
            this.g2.Controls.Add(this.txt_book_id);
            this.g2.Controls.Add(this.label12);
            this.g2.Controls.Add(this.label11);
            this.g2.Controls.Add(this.txt_own_po_name);
            this.g2.Controls.Add(this.label10);
            this.g2.Controls.Add(this.label9);
            this.g2.Location = new System.Drawing.Point(12, 144);
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(1156, 212);
            this.g2.TabIndex = 1;
            this.g2.TabStop = false;
            this.g2.Text = "รายละเอียดชุดเบิก";
            // 
            // mskDatePo
            // 
            this.mskDatePo.Location = new System.Drawing.Point(123, 62);
            this.mskDatePo.Mask = "##/##/####";
            this.mskDatePo.Name = "mskDatePo";
            this.mskDatePo.Size = new System.Drawing.Size(88, 20);
            this.mskDatePo.TabIndex = 202;
            this.mskDatePo.ValidatingType = typeof(System.DateTime);
            // 
            // txt_po_object
            // 
            this.txt_po_object.Location = new System.Drawing.Point(122, 130);
            this.txt_po_object.Multiline = true;
            this.txt_po_object.Name = "txt_po_object";
            this.txt_po_object.Size = new System.Drawing.Size(293, 50);
            this.txt_po_object.TabIndex = 201;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Red;
            this.label50.Location = new System.Drawing.Point(789, 190);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(186, 13);
            this.label50.TabIndex = 197;
            this.label50.Text = "**** ตัวอย่างเช่น นายแดง  เขียวน้ำเงิน";
            // 
            // btn_del_sub_parties
            // 
            this.btn_del_sub_parties.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del_sub_parties.Enabled = false;
            this.btn_del_sub_parties.Image = ((System.Drawing.Image)(resources.GetObject("btn_del_sub_parties.Image")));
            this.btn_del_sub_parties.Location = new System.Drawing.Point(757, 99);
            this.btn_del_sub_parties.Name = "btn_del_sub_parties";
            this.btn_del_sub_parties.Size = new System.Drawing.Size(26, 23);
            this.btn_del_sub_parties.TabIndex = 19;
            this.btn_del_sub_parties.UseVisualStyleBackColor = true;
            this.btn_del_sub_parties.Click += new System.EventHandler(this.btn_del_sub_parties_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Enabled = false;
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(980, 765);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(92, 37);
            this.btnCancle.TabIndex = 147;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Enabled = false;
            this.btnDel.ForeColor = System.Drawing.Color.Red;
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.Location = new System.Drawing.Point(874, 765);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 37);
            this.btnDel.TabIndex = 33;
            this.btnDel.Text = "ลบชุดเบิก";
            this.btnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_edit.Enabled = false;
            this.btn_edit.Image = ((System.Drawing.Image)(resources.GetObject("btn_edit.Image")));
            this.btn_edit.Location = new System.Drawing.Point(762, 765);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(106, 37);
            this.btn_edit.TabIndex = 31;
            this.btn_edit.Text = "บันทึกการแก้ไข";
            this.btn_edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_edit.UseVisualStyleBackColor = true;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_save_po
            // 
            this.btn_save_po.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save_po.Image = ((System.Drawing.Image)(resources.GetObject("btn_save_po.Image")));
            this.btn_save_po.Location = new System.Drawing.Point(654, 765);
            this.btn_save_po.Name = "btn_save_po";
            this.btn_save_po.Size = new System.Drawing.Size(102, 37);
            this.btn_save_po.TabIndex = 30;
            this.btn_save_po.Text = "บันทึกข้อมูล";
            this.btn_save_po.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save_po.UseVisualStyleBackColor = true;
            this.btn_save_po.Click += new System.EventHandler(this.btn_save_po_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(1078, 764);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 34;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnprojectActivities
            // 
            this.pnprojectActivities.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnprojectActivities.BackColor = System.Drawing.SystemColors.Control;
            this.pnprojectActivities.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnprojectActivities.Controls.Add(this.btn_close_pnProject_act);
            this.pnprojectActivities.Controls.Add(this.dgProject_activities);
            this.pnprojectActivities.Location = new System.Drawing.Point(12, 793);
            this.pnprojectActivities.Name = "pnprojectActivities";
            this.pnprojectActivities.Size = new System.Drawing.Size(510, 239);
            this.pnprojectActivities.TabIndex = 247;
            this.pnprojectActivities.Visible = false;
            // 
            // btn_close_pnProject_act
            // 
            this.btn_close_pnProject_act.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close_pnProject_act.Image = ((System.Drawing.Image)(resources.GetObject("btn_close_pnProject_act.Image")));
            this.btn_close_pnProject_act.Location = new System.Drawing.Point(483, 212);
            this.btn_close_pnProject_act.Name = "btn_close_pnProject_act";
            this.btn_close_pnProject_act.Size = new System.Drawing.Size(23, 23);
            this.btn_close_pnProject_act.TabIndex = 10;
            this.btn_close_pnProject_act.UseVisualStyleBackColor = true;
            this.btn_close_pnProject_act.Click += new System.EventHandler(this.btn_close_pnProject_act_Click);
            // 
            // dgProject_activities
            // 
            this.dgProject_activities.AllowUserToAddRows = false;
            this.dgProject_activities.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject_activities.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgProject_activities.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgProject_activities.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgProject_activities.Location = new System.Drawing.Point(2, 2);
            this.dgProject_activities.MultiSelect = false;
            this.dgProject_activities.Name = "dgProject_activities";
            this.dgProject_activities.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject_activities.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgProject_activities.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProject_activities.Size = new System.Drawing.Size(504, 207);
            this.dgProject_activities.TabIndex = 2;
            this.dgProject_activities.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_activities_CellDoubleClick);
            // 
            // btn_del_parties
            // 
            this.btn_del_parties.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del_parties.Enabled = false;
            this.btn_del_parties.Image = ((System.Drawing.Image)(resources.GetObject("btn_del_parties.Image")));
            this.btn_del_parties.Location = new System.Drawing.Point(1001, 98);
            this.btn_del_parties.Name = "btn_del_parties";
            this.btn_del_parties.Size = new System.Drawing.Size(26, 23);
            this.btn_del_parties.TabIndex = 205;
            this.btn_del_parties.UseVisualStyleBackColor = true;
            // 
            // list_parties
            // 
            this.list_parties.BackColor = System.Drawing.Color.LemonChiffon;
            this.list_parties.FormattingEnabled = true;
            this.list_parties.HorizontalScrollbar = true;
            this.list_parties.Location = new System.Drawing.Point(792, 98);
            this.list_parties.Name = "list_parties";
            this.list_parties.Size = new System.Drawing.Size(208, 69);
            this.list_parties.TabIndex = 204;
            // 
            // txt_parties_name
            // 
            this.txt_parties_name.Enabled = false;
            this.txt_parties_name.Location = new System.Drawing.Point(792, 76);
            this.txt_parties_name.Name = "txt_parties_name";
            this.txt_parties_name.Size = new System.Drawing.Size(208, 20);
            this.txt_parties_name.TabIndex = 203;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(789, 60);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 13);
            this.label28.TabIndex = 206;
            this.label28.Text = "ข้อมูลหลักผู้ขาย";
            // 
            // frm_po_main_new1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1191, 803);
            this.Controls.Add(this.pnprojectActivities);
            this.Controls.Add(this.pn_showdata);
            this.Controls.Add(this.pnExpire);
            this.Controls.Add(this.pn_project);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.g3);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.btn_save_po);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.g2);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.txtKeyword);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frm_po_main_new";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "จัดการข้อมูลชุดเบิก";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_po_main_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_po_main_KeyDown);
            this.pn_project.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.g3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.pnExpire.ResumeLayout(false);
            this.pnExpire.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_showperson)).EndInit();
            this.pn_showdata.ResumeLayout(false);
            this.g2.ResumeLayout(false);
            this.g2.PerformLayout();
            this.pnprojectActivities.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
