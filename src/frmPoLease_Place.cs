/*
 * Runs a WinForms screen for picking a project activity and listing its existing withdrawal
 * records. The constructor stores the caller's login and project identifiers, sets both date boxes
 * to today and gives three DataTables their columns once. On Load the shared connection is opened,
 * the budget combo is filled and, when a project id was passed in, the budget and year are taken
 * from that id before ShowDataProject_act loads the activity. Loading an activity or project fills
 * the summary boxes, compares the expiry date with today to enable or lock the entry panels, and
 * ends by filling dgMain from ShowPoData. Every query method clears the shared StringBuilder first
 * and runs on conn.dbcon, which must already be open.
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
    public partial class frmPoLease_Place : Form
    {
        MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// conn.dbcon is the single connection all queries in this form run on; Load opens it, and
        /// each reader is closed before the next command runs.
        /// </summary>
        db_connect conn = new db_connect();

        /// <summary>
        /// These tables get their columns once, in the constructor; the query methods only Clear
        /// their rows, so the bound grids keep the same column order between refreshes.
        /// </summary>
        DataTable dt_project = new DataTable();
        DataTable dtPo = new DataTable();
        DataTable dtCheck = new DataTable();
        DataTable dt_project_act = new DataTable();
        /// <summary>
        /// Shared query buffer; ShowProject, ShowProject_act and ShowPoData each empty it with
        /// Remove(0, Length) before appending, so two of them must not build a query at the same
        /// time.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        string user_login;
        string id_login;
        string depart_id;
        string sub_department;
        string own_id;
        string budget_id;
        string Project_actID;
        string project_act_id_send;
        string project_id_send;
        string id_person;
        /// <summary>
        /// Set by ShowDataProject and ShowDataProject_act, and reset to "" on Load, in clear_text1
        /// and when a project double-click fails.
        /// </summary>
        string ProjectID;
        string projectid;
        string id_del_sub_parties;
        string expenditureId;
        string moneypo;
        string TypePo;
        string id_del_parties;
        string OwnPo; string SuppliesID; string CommitID; string AgreeID; string ApproveID; string DeptID; string PartiesID;
        string IdDelCheck;
        string PoIdEdit;
        DataTable dt_person;
        DataTable dt_po_dept;

        private SqlTransaction tr;
        /// <summary>
        /// A new CurrentDate is created each time the dates are refreshed, so ShortDate reflects
        /// the moment of that call, not the moment the form opened.
        /// </summary>
        MyClass.CurrentDate cDate;

        public frmPoLease_Place(string user_log, string id_log, string Depart_id, string Sub_department, string Project_id_send, string project_Act_id)
        {
            // Must run first, because dNow and the CreateHead methods below use controls and grids
            // built by InitializeComponent.
            InitializeComponent();

            this.user_login = user_log;
            this.id_login = id_log;
            this.depart_id = Depart_id;
            this.sub_department = Sub_department;
            this.project_id_send = Project_id_send;
            this.project_act_id_send = project_Act_id;

            dNow();
            // The column setup runs only here; DataTable throws on a duplicate column name, so
            // these methods must not be called a second time.
            CreateHeadProject();
            CreateHeadPo();
            CreateHeadProject_act();
        }
        #region "Form Event"
        private void frmPoLease_Place_Load(object sender, EventArgs e)
        {
            // Closing first when already open means Open below always starts from a closed
            // connection, whatever state the connection object was left in.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            ProjectID = "";
            PoIdEdit = "";
            DeptID = "";
            // Fills the combo before SelectedValue is assigned below, because that value has to
            // exist in the combo's data source.
            ComboBudget();
            if (project_id_send != "")
            {
                
                // The passed project id encodes its budget in the third character and its year in
                // the first two. For an id starting "623", the budget value is "3", and the year
                // control gets "62" with display text "2562".
                MyClass.QueryBudgetById p = new MyClass.QueryBudgetById(project_id_send.Substring(2, 1));
                DataTable dt = new DataTable();
                dt = p.Budget;
                cboBudget.SelectedValue = project_id_send.Substring(2, 1);
                // The text shown is the short budget name from the first row the budget lookup
                // returns.
                cboBudget.Text = dt.Rows[0]["budget_sname"].ToString();

                cboYear.SetYearValue(project_id_send.Substring(0, 2), "25" + project_id_send.Substring(0, 2));

                ShowDataProject_act(project_act_id_send);
            }
        }
        #endregion

        private void ComboBudget()
        {
            DataTable dt = new DataTable();
            string sqlcommand = "SELECT budget_id, budget_sname FROM ref_budget";
            SqlDataAdapter adapter = new SqlDataAdapter(sqlcommand, conn.dbcon);
            adapter.Fill(dt);
            cboBudget.DataSource = dt;
            cboBudget.ValueMember = "budget_id";
            cboBudget.DisplayMember = "budget_sname";
        }

        /// <summary>
        /// Resets both the request date and the letter date to today; it is called from the
        /// constructor and after every activity double-click.
        /// </summary>
        private void dNow()
        {
            cDate = new MyClass.CurrentDate();
            mskDatePo.Text = cDate.ShortDate;
            mskDateBook.Text = cDate.ShortDate;
        }

        #region "Show Detail Project"
        /// <summary>
        /// Column order matters: ShowProject fills cells by index, and the double-click handler
        /// reads Cells[0] as the project id.
        /// </summary>
        private void CreateHeadProject()
        {
            dt_project.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("กิจกรรมรอง", typeof(string)));
        }

        /// <summary>
        /// Lists projects linked to the logged-in citizen for the selected budget and year, whose
        /// id contains the text typed in txtProjectId; the LIKE pattern '%' + x + '%' means empty
        /// text matches every project. DISTINCT collapses the repeats that the join through
        /// tb_account_project can produce.
        /// </summary>
        private void ShowProject(string project_id)
        {
            dt_project.Clear();
            sb.Remove(0, sb.Length);

            sb.Append("SELECT DISTINCT tb_account_project.project_id, project_main.project_name, ref_budget.budget_sname, ref_activity.activity_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_budget ON project_main.budget_id = ref_budget.budget_id INNER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id");
            sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id AND (project_main.budget_id = @budget_id)");
            sb.Append(" AND (project_main.project_id LIKE '%' + @project_id + '%')");
            sb.Append(" AND (project_main.yr_id = @yr_id)");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@citizen_id", id_login ?? "");
            cmd.Parameters.AddWithValue("@budget_id", cboBudget.SelectedValue.ToString());
            cmd.Parameters.AddWithValue("@project_id", txtProjectId.Text);
            cmd.Parameters.AddWithValue("@yr_id", Convert.ToString(cboYear.GetYearValue));
            SqlDataReader dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                DataRow dr2 = dt_project.NewRow();
                dr2[0] = dr["project_id"];
                dr2[1] = dr["project_name"];
                dr2[2] = dr["budget_sname"];
                dr2[3] = dr["activity_name"];

                dt_project.Rows.Add(dr2);
            }

            // The reader is closed before the grid work and before any later command, since the
            // connection serves one open reader at a time unless multiple active result sets are
            // enabled.
            dr.Close();
            dgProject.DataSource = dt_project;
            MyClass.MyStyle my_Style = new MyClass.MyStyle();
            my_Style.SetDataGridView(dgProject);
            // Widths and alignments are set by index and assume exactly the four columns built by
            // CreateHeadProject.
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


        private void dgProject_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception from the lookup, including there being no current row, ends in the
            // catch, which clears ProjectID and shows an error instead of leaving half-loaded
            // state.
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
        /// Loads one project's expiry, shows the days left, and locks or unlocks entry. If expiry
        /// is 5 days after today, TotalDays gives "5" and entry stays enabled; a negative count
        /// locks it. Zero, meaning it expires today, still counts as open.
        /// </summary>
        private void ShowDataProject(string project_id)
        {
            ProjectID = project_id;
            MyClass.SelectProjectById project = new MyClass.SelectProjectById(ProjectID);

            cDate = new MyClass.CurrentDate();
            mskDatePo.Text = cDate.ShortDate;
            if (project.DateExpire != "")
            {
                DateTime date_expire = Convert.ToDateTime(project.DateExpire);
                lblDateExpire.Text = date_expire.ToLongDateString();
                string expire_result = date_expire.Subtract(Convert.ToDateTime(cDate.ShortDate)).TotalDays.ToString();
                lblDateResult.Text = expire_result;
                if (Convert.ToInt32(expire_result) < 0)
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
                // A project without an expiry date gets an error, has its summary fields cleared,
                // and yet leaves the entry panels enabled.
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clear_text1();
                SetEnabledTrue();
            }
            txtActivities.Focus();
            // Hides the project picker once a choice has been handled, whichever branch ran.
            pnProject.Visible = false;
        }

        /// <summary>
        /// Locks the detail and record groups and all three action buttons, then moves pnExpire to
        /// a visible point; the designer places it at x=1180, outside the 1190-wide client area.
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
        /// Re-enables only Save; Edit and Delete keep whatever state they had, which is disabled in
        /// the designer.
        /// </summary>
        private void SetEnabledTrue()
        {
            g2.Enabled = true;
            g3.Enabled = true;
            btnSave.Enabled = true;
            pnExpire.Visible = false;
        }

        /// <summary>
        /// Clears the project fields, the money totals and the expiry labels, but leaves the
        /// activity id and name boxes as they were.
        /// </summary>
        private void clear_text1()
        {
            txtPoIdDept.Clear();
            ProjectID = ""; txtProjectId.Clear(); txtProjectName.Clear(); txtMoneyProject.Clear(); txtMoneyPoProject.Clear(); txtMoneyOnhand.Clear();
            lblDateExpire.Text = "";
            lblDateResult.Text = "";

        }

        /// <summary>
        /// Fills every summary field from the activity lookup, applies the same expiry rule as
        /// ShowDataProject, computes the money left, loads the expenditure choices, then refreshes
        /// the record grid for this activity.
        /// </summary>
        private void ShowDataProject_act(string project_act_id)
        {
            Project_actID = project_act_id;
            MyClass.SelectProjectActivities act = new MyClass.SelectProjectActivities(Project_actID);
            txtActivities.Text = act.ProjectActID;
            txtActivities_Name.Text = act.ProjectActName;
            txtProjectId.Text = act.ProjectID;
            txtProjectName.Text = act.ProjectName;
            ProjectID = act.ProjectID;
            double moneyProj = act.MoneyProjectAct;
            // The activity budget is shown in "#,##0.00" format, for example 100000 as
            // "100,000.00".
            txtMoneyProject.Text = act.MoneyProjectAct.ToString("#,##0.00");

            cDate = new MyClass.CurrentDate();
            mskDatePo.Text = cDate.ShortDate;
            mskDateBook.Text = cDate.ShortDate;
            if (act.DateExpire != "")
            {
                DateTime date_expire = Convert.ToDateTime(act.DateExpire);
                lblDateExpire.Text = date_expire.ToLongDateString();
                TimeSpan expire1 = date_expire.Subtract(Convert.ToDateTime(cDate.ShortDate));
                string expire_result = expire1.TotalDays.ToString();
                lblDateResult.Text = expire_result;
                if (Convert.ToInt32(expire_result) < 0)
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

            // The paid total is read even when the activity has expired or has no date, so the
            // money boxes are always filled.
            MyClass.SumPaidProjectById sumPaid = new MyClass.SumPaidProjectById(Project_actID);
            double paidDept = sumPaid.MoneyPaidDept;


            txtMoneyPoProject.Text = paidDept.ToString("#,##0.00");
            // Money left is the activity budget minus what has been paid: 100,000 − 35,250.5 gives
            // 64,749.50, shown as "64,749.50".
            double money_onhand = moneyProj - paidDept;
            txtMoneyOnhand.Text = money_onhand.ToString("#,##0.00");


            DataTable dt = new DataTable();
            MyClass.QueryExpen queryExpen = new MyClass.QueryExpen();
            DataTable dt_citizen = new DataTable();
            // The expenditure categories tied to this activity and login are preferred; when that
            // list is empty, the broader list for the activity is used instead.
            dt_citizen = queryExpen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
            if (dt_citizen.Rows.Count > 0)
            {
                dt = dt_citizen;
            }
            else
            {
                dt = queryExpen.ExpenByProjectIDNotIn100(Project_actID);
            }
            // DisplayMember and ValueMember are set before DataSource, so the combo binds with the
            // right fields on its first fill.
            cbo_expenditure.DisplayMember = "expenditure_name";
            cbo_expenditure.ValueMember = "expenditure_id";
            cbo_expenditure.DataSource = dt;

            pnprojectActivities.Visible = false;
            // Must come after Project_actID is assigned above, because ShowPoData filters on that
            // field.
            ShowPoData();
        }
        #endregion

        #region "Project มารอง"
        /// <summary>
        /// Column 0 holds the activity id that dgProject_activities_CellDoubleClick passes to
        /// ShowDataProject_act.
        /// </summary>
        private void CreateHeadProject_act()
        {
            dt_project_act.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
        }

        /// <summary>
        /// Same filters as ShowProject, but on the activity id typed into txtActivities and without
        /// DISTINCT, ordered by project id.
        /// </summary>
        private void ShowProject_act(string project_act_id)
        {
            dt_project_act.Clear();
            sb.Remove(0, sb.Length);

            sb.Append("SELECT tb_account_project.project_id, project_main.project_name");
            sb.Append(",tb_account_project.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id ");
            sb.Append(" INNER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
            sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id AND (project_main.budget_id = @budget_id)");
            sb.Append(" AND (tb_account_project.project_activities_id LIKE '%' + @project_activities_id + '%')");
            sb.Append(" AND (project_main.yr_id = @yr_id)");
            sb.Append(" ORDER BY project_main.project_id ASC");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@citizen_id", id_login ?? "");
            cmd.Parameters.AddWithValue("@budget_id", cboBudget.SelectedValue.ToString());
            cmd.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
            cmd.Parameters.AddWithValue("@yr_id", Convert.ToString(cboYear.GetYearValue));
            SqlDataReader dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                DataRow dr2 = dt_project_act.NewRow();

                dr2[0] = dr["project_activities_id"];
                dr2[1] = dr["project_activities_name"];
                dr2[2] = dr["project_id"];
                dr2[3] = dr["project_name"];

                dt_project_act.Rows.Add(dr2);
            }
            dr.Close();
            dgProject_activities.DataSource = dt_project_act;
            MyClass.MyStyle my_Style = new MyClass.MyStyle();
            my_Style.SetDataGridView(dgProject_activities);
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
        #endregion

        #region "Show Data PO"
        /// <summary>
        /// Eight text columns; the eighth, the project id, is kept for the row but hidden in
        /// ShowPoData.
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

        /// <summary>
        /// Lists every record for the current activity, newest first. LEFT joins keep records whose
        /// type or requester has no match; such name and type cells then show as empty text.
        /// </summary>
        private void ShowPoData()
        {
            dtPo.Clear();
            sb.Remove(0, sb.Length);

            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po, po_main.project_id,po_main.project_activities_id");
            sb.Append(" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE po_main.project_activities_id = @project_activities_id");
            // Sorting removes the slashes and compares the id as a number, so "12/2562" sorts as
            // 122562, and a later number in the same year sorts above it.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            // A null activity id is sent as "", which matches no record, so the grid ends up empty
            // instead of the command failing on a null parameter.
            cmd.Parameters.AddWithValue("@project_activities_id", Project_actID ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            DataRow dr2;
            while (dr.Read())
            {
                dr2 = dtPo.NewRow();

                dr2[0] = dr["po_id_dept"].ToString();
                dr2[1] = dr["po_date"].ToString();
                dr2[2] = dr["own_name"].ToString();
                dr2[3] = dr["type_po_detail"].ToString();
                dr2[4] = dr["book_id"].ToString();
                dr2[5] = dr["po_object"].ToString();
                double money = Convert.ToDouble(dr["money_po"]);
                // The amount is stored as formatted text, so sorting this grid column compares
                // strings, not amounts.
                dr2[6] = money.ToString("#,##0.00");
                dr2[7] = dr["project_id"].ToString();

                dtPo.Rows.Add(dr2);
            }
            dr.Close();

            dgMain.DataSource = dtPo;
            MyClass.MyStyle my_Style = new MyClass.MyStyle();
            my_Style.SetDataGridView(dgMain);
            dgMain.Columns[0].Frozen = true;
            // Hides the project id column while keeping it in the bound table.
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


        private void dgProject_activities_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Loads the activity from the first cell of the chosen row; failures clear
                // Project_actID and show an error.
                ShowDataProject_act(dgProject_activities.CurrentRow.Cells[0].Value.ToString());
            }
            catch
            {
                Project_actID = "";
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs after both the success and the failure path, so both date boxes return to today
            // either way.
            dNow();
        }
    }
}
