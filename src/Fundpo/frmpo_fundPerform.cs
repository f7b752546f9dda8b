/*
 * Runs the screen where a user records, edits and deletes disbursement sets (rows in po_main and
 * its side tables) against one project activity of the fund budget. Work starts when an activity
 * is chosen, either passed to the constructor and loaded in the Load handler or picked from the
 * activity grid panel. ShowDataProject_act then fills the project, balance and expenditure fields,
 * resets the entry form and lists the activity's existing sets through ShowPoData. Clicking a
 * listed set runs search_po, which fills the form and switches the buttons to edit mode;
 * ClearText2 switches them back to create mode. The picker dialogs only store ids in fields such
 * as OwnPo, SuppliesID and PartiesID, which btnSave_Click and btnEdit_Click later write inside one
 * SqlTransaction on conn.dbcon, after DomoneyResult1 has checked the remaining budget.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

using System.Data.SqlClient;
using finance_project.MyClass;
using finance_project.BoxData;

namespace finance_project.Fundpo
{
    public partial class frmpo_fundPerform : Form
    {
        #region รหัสประกาศ Global

        private Label label24;
        private GroupBox g1;
        private TextBox txtActivities_Name;
        private TextBox txtActivities;
        private Label label45;
        private Label label5;
        private Button btnPlanPurchase;
        private TextBox txtMoneyPoProject;
        /// <summary>
        /// Custom year picker. The queries read the two-digit year through GetYearValue, and the
        /// Load handler sets it with SetYearValue, passing the two-digit code and its '25'-prefixed
        /// four-digit form.
        /// </summary>
        private YearControl cboYear;
        private Label label20;
        private Label label16;
        private ComboBox cboBudget;
        private TextBox txtMoneyProject;
        private Label label6;
        private TextBox txtMoneyOnhand;
        private Label label1;
        private TextBox txtProjectId;
        private Label label17;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Shows the number of days left until the expiry date, as computed in ShowDataProject and
        /// ShowDataProject_act. A negative number means SetEnabledFalse has locked the entry
        /// groups.
        /// </summary>
        private Label lblDateResult;
        private TextBox txtProjectName;
        private Label label4;
        private Label label18;
        private Label lblDateExpire;
        private GroupBox g2;
        private Label label31;
        private Button btnActivity;
        private Button btnDept;
        private TextBox txtSubDept;
        private Button btnBorrowID;
        private TextBox txtBorrowNo;
        private Label label33;
        private Button btnCommit;
        private TextBox txtCommitName;
        private Button btnOwnPo;
        private Button btnStaffSupplies;
        private MaskedTextBox mskDate;
        private TextBox txtMoneyPo;
        private TextBox txtDept;
        private TextBox txtStaffSupplies;
        private Label label22;
        private Label label21;
        private Label label26;
        /// <summary>
        /// Holds the placeholder Auto, put there by ClearText2, until search_po loads a set or
        /// btnSave_Click writes back the generated id, such as 42/2564.
        /// </summary>
        private TextBox txtPoIdDept;
        private Label label29;
        private Label label19;
        private ComboBox cboExpenditure;
        private Label label15;
        private Label label14;
        private TextBox txtPoObject;
        private Label label11;
        private TextBox txtOwnPoName;
        private Label label10;
        private Label label9;
        private MaskedTextBox mskDateBook;
        private Label label7;
        private TextBox txtBookId;
        private Label label13;
        private TextBox txtsubject;
        private Label label12;
        private TextBox txtSource;
        private TextBox txtConsider;
        private Label label25;
        private GroupBox g3;
        private DataGridView dgMain;
        private Button btnDetail;
        private Button btnCancle;
        private Button btnDel;
        private Button btnEdit;
        private Button btnSave;
        private Button btnClose;
        /// <summary>
        /// The four picker panels pnProject, pnCheck, pnExpire and pnprojectActivities start
        /// hidden. Code sets their Location first and then makes them Visible, so each one appears
        /// at a fixed spot on the form.
        /// </summary>
        private Panel pnProject;
        private Button btn_close_pn_project;
        private DataGridView dgProject;
        private Panel pnCheck;
        private Label label27;
        private TextBox txtKeywordCheck;
        private Label label28;
        private ComboBox cboTypeCheck;
        private Button btnClosePnCheck;
        private DataGridView dgCheck;
        private Panel pnExpire;
        private PictureBox pictureBox1;
        private Label label30;
        private Button btnClosePnExpire;
        private Panel pnprojectActivities;
        private Button btn_close_pnProject_act;
        private DataGridView dgProject_activities;

        /// <summary>
        /// Helper that runs every read and the delete statements. The callers close the readers
        /// returned by SelectByDataReader after each read loop.
        /// </summary>
        private manageData mData = new manageData();
        /// <summary>
        /// Connection holder. The Load handler opens its dbcon, and btnSave_Click and btnEdit_Click
        /// use dbcon directly for their SqlTransaction and commands.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Tables bound to the grids. Each is cleared, not recreated, before it is refilled, so the
        /// columns that the CreateHead methods add once in the constructor stay in place and each
        /// grid keeps the same bound object.
        /// </summary>
        private DataTable dt_project = new DataTable();
        private DataTable dtPo = new DataTable();
        private DataTable dtCheck = new DataTable();
        /// <summary>
        /// Single query buffer shared by every method. Each use empties it with Remove(0, Length)
        /// and must call ToString before calling another method that also uses it. This is why
        /// btnSave_Click calls BarcodeID and AutoPoIdDept before it builds its own statements.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        private DataTable dt_project_act = new DataTable();

        /// <summary>
        /// Login context passed to the constructor. id_login is the citizen id used to filter
        /// projects and allocations and to write the delete log. user_login goes into the
        /// user_update columns and is matched in DomoneyResult1. depart_id goes into
        /// po_main.dept_id.
        /// </summary>
        private string user_login;
        private string id_login;
        private string depart_id;
        private string sub_department;
        private string budget_id;

        /// <summary>
        /// Project and activity ids passed in by the caller. When project_id_send is not empty, the
        /// Load handler takes the year from its first two characters and the budget code from its
        /// third character.
        /// </summary>
        private string project_id_send;
        /// <summary>
        /// Project id of the loaded activity, and btnSave_Click requires it to be non-empty. The
        /// code slices it by position: characters 0-1 are the year, character 2 is the budget code,
        /// characters 0-12 go into budget_id, characters 8-12 key the per-activity counter and
        /// characters 8-10 key the department lookup.
        /// </summary>
        private string ProjectID;
        /// <summary>
        /// Id of the set loaded by search_po. An empty value means create mode, and btnEdit_Click
        /// and btnDel_Click refuse to run without it.
        /// </summary>
        private string PoIdEdit;
        /// <summary>
        /// Amount and expenditure code of the set as it was when loaded. btnEdit_Click uses them to
        /// add the old amount back to the remaining balance when the old and new codes fall in the
        /// same pool.
        /// </summary>
        private string moneypo;
        private string expenditureId;
        private Label label50;
        private TextBox txtNameCurrent;
        private Label label51;
        private CheckBox chkCurrent;
        private Label label8;
        private Button btnParties;
        private TextBox txtPartiesName;
        private Label label23;
        /// <summary>
        /// Activity id of the loaded activity. It keys ShowPoData, the balance sums in
        /// DomoneyResult1 and the WHERE clauses of the edit and delete statements.
        /// </summary>
        private string Project_actID;
        private string project_act_id_send;
        /// <summary>
        /// Transaction for the current save or edit. Every command run while it is pending must
        /// have its Transaction set to tr, because SqlClient refuses to run a command that is not
        /// enlisted on a connection with a pending local transaction.
        /// </summary>
        private SqlTransaction tr;
        /// <summary>
        /// Ids returned by the picker dialogs. ClearText2 resets all of them except PartiesID,
        /// which search_po clears separately.
        /// </summary>
        private string OwnPo;
        private string SuppliesID;
        private string CommitID;
        private string AgreeID;
        private string ApproveID;
        private string DeptID;
        private string PartiesID;
        private string IdDelCheck;
        /// <summary>
        /// Date source last created by dNow or by the Show methods. btnDel_Click takes its log date
        /// and time from this instance rather than creating a fresh one.
        /// </summary>
        private CurrentDate cDate;

        #endregion

        //--------------------- Method -----------------------

        public frmpo_fundPerform(string user_log, string id_log,
            string Depart_id, string Sub_department, string Project_id_send,string project_Act_id)
        {
            // InitializeComponent must run first. dNow writes into the masked date boxes that it
            // creates, and the CreateHead methods define the columns that the later fill methods
            // index by position.
            InitializeComponent();

            this.user_login = user_log;
            this.id_login = id_log;
            this.depart_id = Depart_id;
            this.sub_department = Sub_department;
            this.project_id_send = Project_id_send;
            this.project_act_id_send = project_Act_id;

            this.dNow();
            this.CreateHeadProject();
            this.CreateHeadPo();
            this.CreateHeadProject_act();
        }

        private void frmpo_fundPerform_Load(object sender, EventArgs e)
        {
            // Closing an already open connection before calling Open keeps Open from throwing. The
            // form therefore always starts with a freshly opened dbcon for its transactions.
            if (this.conn.dbcon.State == ConnectionState.Open)
            {
                this.conn.dbcon.Close();
            }
            this.conn.dbcon.Open();
            // These fields start as empty strings rather than null, because the checks in
            // btnSave_Click, btnEdit_Click and btnActivity_Click compare them against the empty
            // string.
            this.ProjectID = "";
            this.PoIdEdit = "";
            this.DeptID = "";

            // Binding the budget list fires cboBudget_TextChanged, which clears the form. This is
            // why the activity is loaded only after this call.
            this.comboBudget();

            if (this.project_id_send != "")
            {
                // The budget code is the third character of the project id, so an id starting 64W
                // gives W. Rows[0] is read without a count check, so that code must exist in the
                // budget table.
                QueryBudgetById qBud = new QueryBudgetById(
                    this.project_id_send.Substring(2, 1));
                DataTable data = new DataTable();
                data = qBud.Budget;

                this.cboBudget.SelectedValue = this.project_id_send.Substring(2, 1);
                this.cboBudget.Text = data.Rows[0]["budget_sname"].ToString();
                // The year code is the first two characters of the project id. For example, 64 is
                // passed along with 2564.
                this.cboYear.SetYearValue(this.project_id_send.Substring(0, 2),
                    "25" + this.project_id_send.Substring(0, 2));

                // This call runs last, after the budget and year are set. Changing the budget
                // fires cboBudget_TextChanged, which would wipe any fields filled before it.
                this.ShowDataProject_act(this.project_act_id_send);
            }
        }

        private void comboBudget()
        {
            DataTable dt_budget = new DataTable();
            // The query offers only the budget row with id W, so ShowProject and ShowProject_act
            // always filter on that code when it is selected.
            string strSql = @"SELECT budget_id, budget_sname FROM ref_budget WHERE budget_id = 'W'";
            SqlDataAdapter daBudget = new SqlDataAdapter(strSql, conn.dbcon);
            daBudget.Fill(dt_budget);
            // SelectedValue returns budget_id from this table, and ShowProject and ShowProject_act
            // embed it in their filters.
            this.cboBudget.DataSource = dt_budget;
            this.cboBudget.ValueMember = "budget_id";
            this.cboBudget.DisplayMember = "budget_sname";
        }

        private void dNow()
        {
            // The new instance is kept in cDate. Both date boxes receive its ShortDate, which must
            // fit the ##/##/#### mask.
            this.cDate = new CurrentDate();
            this.mskDate.Text = this.cDate.ShortDate;
            this.mskDateBook.Text = this.cDate.ShortDate;
        }

        private void txtProjectId_TextChanged(object sender, EventArgs e)
        {
        }

        private string SqlText(string value)
        {
            // Doubles each apostrophe so the text can sit inside a single-quoted SQL literal. For
            // example, it's becomes it''s.
            return value.Replace("'", "''");
        }

        #region รหัสส่วน show ข้อมูลโครงการ

        private void CreateHeadProject()
        {
            // Column order matters: ShowProject fills these columns by index 0-3, and
            // dgProject_CellDoubleClick reads the project id from cell 0.
            this.dt_project.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            this.dt_project.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            this.dt_project.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            this.dt_project.Columns.Add(new DataColumn("กิจกรรมรอง", typeof(string)));
        }

        private void ShowProject(string project_id)
        {
            // Clearing the rows keeps the columns created by CreateHeadProject. The query filters
            // on the login citizen id, the selected budget, a substring match on txtProjectId and
            // the selected year. DISTINCT collapses a project that is assigned to the citizen more
            // than once.
            this.dt_project.Clear();
            this.sb.Remove(0, this.sb.Length);
            this.sb.Append(@"SELECT DISTINCT tb_account_project.project_id, project_main.project_name, ref_budget.budget_sname, ref_activity.activity_name");
            this.sb.Append(@" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id INNER JOIN");
            this.sb.Append(@" ref_budget ON project_main.budget_id = ref_budget.budget_id INNER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id");
            this.sb.Append(" WHERE tb_account_project.citizen_id = '" + this.id_login +
                "' AND (project_main.budget_id = '" + this.cboBudget.SelectedValue.ToString() + "')");
            this.sb.Append(" AND (project_main.project_id LIKE '%" + this.txtProjectId.Text + "%')");
            this.sb.Append(" AND (project_main.yr_id = '" + this.cboYear.GetYearValue + "')");
            // The reader is walked row by row into dt_project and closed before the table is
            // bound, so the grid shows a detached copy of the results.
            SqlDataReader    dr_project = this.mData.SelectByDataReader(this.sb.ToString());
            while (dr_project.Read())
            {
                DataRow dr_data = this.dt_project.NewRow();
                dr_data[0] = dr_project["project_id"];
                dr_data[1] = dr_project["project_name"];
                dr_data[2] = dr_project["budget_sname"];
                dr_data[3] = dr_project["activity_name"];
                this.dt_project.Rows.Add(dr_data);
            }
            dr_project.Close();
            this.dgProject.DataSource = this.dt_project;

            MyStyle ms = new MyStyle();
            ms.SetDataGridView(this.dgProject);
            this.dgProject.Columns[0].Frozen = true;
            this.dgProject.Columns[0].Width = 130;
            this.dgProject.Columns[1].Width = 200;
            this.dgProject.Columns[2].Width = 100;
            this.dgProject.Columns[3].Width = 150;

            this.dgProject.Columns[0].DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            this.dgProject.Columns[2].DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
        }

        private void btn_close_pn_project_Click(object sender, EventArgs e)
        {
            this.pnProject.Visible = false;
        }

        private void dgProject_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // CurrentRow is null when nothing is selected. That exception lands in the catch,
                // which also empties ProjectID so a save is blocked.
                this.ShowDataProject(this.dgProject.CurrentRow.Cells[0].Value.ToString());
            }
            catch
            {
                // An empty ProjectID fails the first required-field check in btnSave_Click.
                this.ProjectID = "";
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ShowDataProject(string project_id)
        {
            this.ProjectID = project_id;
            SelectProjectById project = new SelectProjectById(this.ProjectID);

            this.cDate = new CurrentDate();
            this.mskDate.Text = this.cDate.ShortDate;

            if (project.DateExpire != "")
            {
                DateTime pjDate = Convert.ToDateTime(project.DateExpire);
                this.lblDateExpire.Text = pjDate.ToLongDateString();
                // Days left are the expiry date minus today's date. An expiry 15 days ahead gives
                // 15 and keeps the groups enabled, while an expiry 3 days past gives -3 and
                // SetEnabledFalse shows the expiry panel. The figure goes through text and back
                // through Convert.ToInt32, so it has to be a whole number.
                TimeSpan period = pjDate.Subtract(Convert.ToDateTime(this.cDate.ShortDate));
                string strPeriod = period.TotalDays.ToString();
                this.lblDateResult.Text = strPeriod;

                if (Convert.ToInt32(strPeriod) < 0)
                {

                    this.SetEnabledFalse();
                }
                else
                {
                    this.SetEnabledTrue();
                }

            }
            else
            {
                // An empty expiry date shows an error. clear_text1 then empties ProjectID, so
                // btnSave_Click's required-field check stops any save even though SetEnabledTrue
                // unlocks the groups.
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก", 
                    "ข้อผิดพลาด", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.clear_text1();
                this.SetEnabledTrue();
            }

            this.txtActivities.Focus();
            // The project panel is hidden once a project is chosen, even when the expiry check has
            // locked the form.
            this.pnProject.Visible = false;

            // Runs after ProjectID has been set, or emptied by clear_text1, so the plan button
            // always reflects the current project.
            this.CheckPlanPurchase();
        }

        private void CheckPlanPurchase()
        {
            this.sb.Remove(0, this.sb.Length);
            // Counts the purchase-plan rows for the project. A count above zero enables
            // btnPlanPurchase, and zero disables it.
            this.sb.Append("SELECT COUNT(ref_project_id) FROM tb_plan_purchase WHERE ref_project_id = '"
                + this.ProjectID + "'");
            object value = this.mData.ExcuteByScalar(this.sb.ToString());
            if (Convert.ToInt32(value) > 0)
            {
                this.btnPlanPurchase.Enabled = true;
            }
            else
            {
                this.btnPlanPurchase.Enabled = false;
            }
        }

        private void SetEnabledFalse()
        {
            // Locks the entry and list groups and the save, edit and delete buttons. It then moves
            // the expiry notice to 184,197 before showing it.
            this.g2.Enabled = false;
            this.g3.Enabled = false;
            this.btnSave.Enabled = false;
            this.btnEdit.Enabled = false;
            this.btnDel.Enabled = false;
            this.pnExpire.Location = new Point(184, 197);
            this.pnExpire.Visible = true;
        }

        private void SetEnabledTrue()
        {
            // Only the save button is re-enabled here. Edit and delete stay as they were and are
            // turned on only by search_po, after a set has been selected.
            this.g2.Enabled = true;
            this.g3.Enabled = true;
            this.btnSave.Enabled = true;
            this.pnExpire.Visible = false;
        }

        #endregion

        #region รหัสส่วนสร้าง Head ชุดเบิก

        private void CreateHeadPo()
        {
            // Eight columns in the order ShowPoData fills them. Column 0 is the set id that
            // dgMain_CellClick reads, and column 7, the project id, is hidden after binding.
            this.dtPo.Columns.Add(new DataColumn("รหัสชุดเบิก",typeof(string)));
            this.dtPo.Columns.Add(new DataColumn("วันที่ขอเบิก", typeof(string)));
            this.dtPo.Columns.Add(new DataColumn("ชื่อผู้เบิก", typeof(string)));
            this.dtPo.Columns.Add(new DataColumn("ประเภทชุดเบิก", typeof(string)));
            this.dtPo.Columns.Add(new DataColumn("หนังสือราชการ", typeof(string)));
            this.dtPo.Columns.Add(new DataColumn("วัตถุประสงค์การเบิก", typeof(string)));
            this.dtPo.Columns.Add(new DataColumn("เงินที่ขอเบิก", typeof(string)));
            this.dtPo.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
        }

        #endregion

        #region รหัสส่วน list ชุดเบิก

        private void ShowPoData()
        {
            this.dtPo.Clear();

            this.sb.Remove(0, this.sb.Length);
            // The left outer joins keep a set listed even when its type or requester has no match;
            // the name or type then comes back empty. The requester's name is built from the
            // prefix, the first name, a space and the surname.
            this.sb.Append(@"SELECT po_main.po_id_dept, po_main.po_date, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            this.sb.Append(@" type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po, po_main.project_id,po_main.project_activities_id");
            this.sb.Append(@" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
            this.sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            this.sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            this.sb.Append(" WHERE po_main.project_activities_id = '");
            this.sb.Append(this.Project_actID);
            this.sb.Append("'");
            // The sort strips the slash and compares the rest as an int. For example, 12/2564
            // becomes 122564 and 9/2564 becomes 92564, so within one year the higher sequence
            // number comes first.
            this.sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");

            SqlDataReader dr_po = this.mData.SelectByDataReader(this.sb.ToString());
            while (dr_po.Read())
            {
                DataRow dr_data = this.dtPo.NewRow();
                dr_data[0] = dr_po["po_id_dept"].ToString();
                dr_data[1] = dr_po["po_date"].ToString();
                dr_data[2] = dr_po["own_name"].ToString();
                dr_data[3] = dr_po["type_po_detail"].ToString();
                dr_data[4] = dr_po["book_id"].ToString();
                dr_data[5] = dr_po["po_object"].ToString();
                // money_po is reformatted with thousands separators and two decimals, so 1234.5
                // shows as 1,234.50. The grid holds the amount as text.
                double moneyPo = Convert.ToDouble(dr_po["money_po"]);
                dr_data[6] = moneyPo.ToString("#,##0.00");
                dr_data[7] = dr_po["project_id"].ToString();
                this.dtPo.Rows.Add(dr_data);
            }
            dr_po.Close();
            this.dgMain.DataSource = this.dtPo;

            MyStyle ms = new MyStyle();
            ms.SetDataGridView(this.dgMain);

            // These column settings must follow binding. Column 7 is hidden and column 6 is
            // right-aligned for the amounts.
            this.dgMain.Columns[0].Frozen = true;
            this.dgMain.Columns[7].Visible = false;
            this.dgMain.Columns[0].Width = 80;
            this.dgMain.Columns[1].Width = 100;
            this.dgMain.Columns[2].Width = 130;
            this.dgMain.Columns[3].Width = 130;
            this.dgMain.Columns[4].Width = 100;
            this.dgMain.Columns[5].Width = 150;
            this.dgMain.Columns[6].Width = 80;

            this.dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private int AutoPoIdDept(string activity_id)
        {
            // Returns the next sequence number for an activity and year from the counter table
            // tb_po_id_dept. The argument is a project id: characters 8-12 are the activity key
            // and characters 0-1 are the year, so the id needs at least 13 characters.
            this.sb.Remove(0, this.sb.Length);
            this.sb.Append("SELECT MAX(value1) AS MaxValue FROM tb_po_id_dept");
            this.sb.Append(" WHERE ref_activity_id = '" + activity_id.Substring(8, 5) + "'");
            this.sb.Append(" AND ref_yr = '" + activity_id.Substring(0, 2) + "'");
            DataTable dtResult = new DataTable();
            dtResult = this.mData.SelectByDataTable(this.sb.ToString());
            int value1;
            // MAX over no rows still returns one row whose value is DBNull, which converts to an
            // empty string. A stored maximum of 41 gives 42, and a missing counter gives 1. A
            // result of 1 later tells btnSave_Click to insert the counter row instead of updating
            // it.
            if (dtResult.Rows[0][0].ToString() != "")
            {
                value1 = Convert.ToInt32(dtResult.Rows[0][0]) + 1;
            }
            else
            {
                value1 = 1;
            }
            return value1;
        }

        private string BarcodeID(string project_id)
        {
            // Builds the barcode id from four parts: the two-digit year; the department id from
            // ref_dept for characters 8-10 of the project id; two characters starting at position
            // 4 of the activity id in ref_activity; and the next sequence number padded to four
            // digits.
            this.sb.Remove(0, this.sb.Length);
            this.sb.Append("SELECT id FROM ref_dept WHERE dept_id = '"
                + project_id.Substring(8, 3) + "'");
            object result0 = this.mData.ExcuteByScalar(this.sb.ToString());
            this.sb.Remove(0, this.sb.Length);
            this.sb.Append("SELECT SUBSTRING(activity_id, 4, 2) AS a1 FROM ref_activity WHERE activity_id = '"
                + project_id.Substring(8, 5) + "'");
            object result1 = this.mData.ExcuteByScalar(this.sb.ToString());

            this.sb.Remove(0, this.sb.Length);
            this.sb.Append("SELECT MAX(value1) AS max1 FROM tb_po_id_dept");
            this.sb.Append(" WHERE ref_activity_id = '" + project_id.Substring(8, 5) + "'");
            this.sb.Append(" AND ref_yr = '" + project_id.Substring(0, 2) + "'");
            // This is the same MAX query as in AutoPoIdDept, so before a save both methods produce
            // the same next number.
            object result2 = this.mData.ExcuteByScalar(this.sb.ToString());

            int value1 = 1;
            if (result2.ToString() != "")
            {
                value1 = Convert.ToInt32(result2) + 1;
            }

            string result3 = "";

            // Pads the sequence number according to its digit count: 7 becomes 0007, 42 becomes
            // 0042, 315 becomes 0315, and 1234 stays 1234.
            switch (value1.ToString().Length)
            {
                case 1:
                    result3 = "000" + value1.ToString();
                    break;
                case 2:
                    result3 = "00" + value1.ToString();
                    break;
                case 3:
                    result3 = "0" + value1.ToString();
                    break;
                case 4:
                    result3 = value1.ToString();
                    break;
            }

            // For example, year 64, department id 3, activity characters 07 and sequence 0042 give
            // 643070042.
            return project_id.Substring(0, 2) + result0.ToString() + result1.ToString() + result3;
        }

        #endregion

        private void btnOwnPo_Click(object sender, EventArgs e)
        {
            this.ShowBoxData("Person", "OwnPo");
        }

        //--------------------- Private Method ---------------------------

        private void ShowBoxData(string ID, string ID2)
        {
            // Opens the person picker modally and wires its DataUpdate event to the handler chosen
            // by ID2, so the handler has run by the time ShowDialog returns. An ID2 outside the
            // three cases shows the dialog with nothing listening, and the choice is discarded.
            BoxData1 fm = new BoxData1(ID);
            switch (ID2)
            {
                case "OwnPo":
                    fm.DataUpdate += new BoxData1.DataLoad(getOwnPo);
                    break;
                case "Supplies":
                    fm.DataUpdate += new BoxData1.DataLoad(this.getSupplies);
                    break;
                case "Commit":
                    fm.DataUpdate += new BoxData1.DataLoad(this.getCommit);
                    break;
            }
            fm.ShowDialog();
        }

        private void getOwnPo(object sender, Data_arg e)
        {
            // The name is only displayed. OwnPo holds the id that btnSave_Click requires and
            // writes as own_po.
            this.txtOwnPoName.Text = e.Name;
            this.OwnPo = e.ID1;
        }

        private void getSupplies(object sender, Data_arg e)
        {
            // btnSave_Click requires SuppliesID, and both save and edit write it to supplies_id.
            this.txtStaffSupplies.Text = e.Name;
            this.SuppliesID = e.ID1;
        }

        private void getCommit(object sender, Data_arg e)
        {
            // CommitID is written to po_mid_commit on save and edit. Save does not require it, so
            // it may be written empty.
            this.txtCommitName.Text = e.Name;
            this.CommitID = e.ID1;
        }

        private void btnDept_Click(object sender, EventArgs e)
        {
            BoxDept fm = new BoxDept();
            fm.DataUpdate += new BoxDept.DataLoad(getDept);
            fm.ShowDialog();
        }

        private void getDept(object sender, Dept_arg e)
        {
            // btnActivity_Click checks DeptID before opening the activity picker. The displayed
            // name is stored as own_dept.
            this.txtDept.Text = e.Name;
            this.DeptID = e.ID1;
        }

        private void btnActivity_Click(object sender, EventArgs e)
        {
            // The activity picker is scoped to the chosen department, so it is not opened until a
            // department has been picked.
            if (this.DeptID == "")
            {
                MessageBox.Show("กรุณาเลือกคณะ/ศูนย์/สำนัก จากกล่องตัวเลือก",
                    "ข้อผิดพลาด", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            BoxActivity fm = new BoxActivity(this.DeptID);
            fm.DataUpdate += new BoxActivity.DataLoad(getActivity);
            fm.ShowDialog();
        }

        private void getActivity(object sender, Activity_arg e)
        {
            // Only the name is kept; save and edit store it as own_sub_dept.
            this.txtSubDept.Text = e.Name;
        }

        private void dgProject_activities_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cell 0 holds the activity id, following CreateHeadProject_act's column order. A
                // missing row throws into the catch, which empties Project_actID.
                this.ShowDataProject_act(this.dgProject_activities.CurrentRow.Cells[0].Value.ToString());
            }
            catch
            {
                this.Project_actID = "";
                MessageBox.Show("No Record",
                    "ข้อผิดพลาด", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            // Runs in both the success and the failure case. ShowDataProject_act ends with
            // ClearText2, which empties mskDate, so this call puts today's date back into both
            // date boxes.
            this.dNow();
        }

        private void btn_close_pnProject_act_Click(object sender, EventArgs e)
        {
            this.pnprojectActivities.Visible = false;
        }

        //===============  Data Project Activities =============//
        #region   Data Project Activities
        private void CreateHeadProject_act()
        {
            // The order is activity id, activity name, project id and project name. Cell 0 is the
            // value that dgProject_activities_CellDoubleClick loads.
            this.dt_project_act.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            this.dt_project_act.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
            this.dt_project_act.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            this.dt_project_act.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
        }

        private void ShowProject_act(string project_act_id)
        {
            // Lists the activities assigned to the login citizen in the selected budget and year
            // whose id contains the text in txtActivities, sorted by project id. The typed text
            // passes through SqlText before it goes into the LIKE pattern.
            this.dt_project_act.Clear();
            this.sb.Remove(0, this.sb.Length);
            this.sb.Append("SELECT tb_account_project.project_id, project_main.project_name");
            this.sb.Append(",tb_account_project.project_activities_id,tb_project_activities.project_activities_name");
            this.sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id ");
            this.sb.Append(" INNER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
            this.sb.Append(" WHERE tb_account_project.citizen_id = '" + this.id_login +
                "' AND (project_main.budget_id = '" + this.cboBudget.SelectedValue.ToString() + "')");
            this.sb.Append(" AND (tb_account_project.project_activities_id LIKE '%" + this.SqlText(this.txtActivities.Text) + "%')");
            this.sb.Append(" AND (project_main.yr_id = '" + this.cboYear.GetYearValue + "')");
            this.sb.Append(" ORDER BY project_main.project_id ASC");
            SqlDataReader  dr_project = this.mData.SelectByDataReader(this.sb.ToString());
            while (dr_project.Read())
            {
                DataRow dr_data = this.dt_project_act.NewRow();
                dr_data[0] = dr_project["project_activities_id"];
                dr_data[1] = dr_project["project_activities_name"];
                dr_data[2] = dr_project["project_id"];
                dr_data[3] = dr_project["project_name"];
                this.dt_project_act.Rows.Add(dr_data);
            }
            dr_project.Close();
            this.dgProject_activities.DataSource = this.dt_project_act;

            MyStyle ms = new MyStyle();
            ms.SetDataGridView(this.dgProject_activities);
            // The widths add up to 580 pixels in a 504-pixel grid, so the frozen activity id
            // column stays visible while the rest scrolls.
            this.dgProject_activities.Columns[0].Frozen = true;
            this.dgProject_activities.Columns[0].Width = 130;
            this.dgProject_activities.Columns[1].Width = 200;
            this.dgProject_activities.Columns[2].Width = 100;
            this.dgProject_activities.Columns[3].Width = 150;

            this.dgProject_activities.Columns[0].DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            this.dgProject_activities.Columns[2].DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
        }

        #endregion

        private void clear_text1()
        {
            // Clears ProjectID and the project-level header fields. The activity-level fields are
            // handled by clear_text2.
            this.ProjectID = "";
            this.txtProjectId.Clear();
            this.txtProjectName.Clear();
            this.txtMoneyProject.Clear();
            this.txtMoneyPoProject.Clear();
            this.txtMoneyOnhand.Clear();
            this.lblDateExpire.Text = "";
            this.lblDateResult.Text = "";
        }

        private void clear_text2()
        {
            // Empties the set id box completely, unlike ClearText2, which puts the Auto
            // placeholder back.
            this.txtPoIdDept.Clear();
            this.Project_actID = "";
            this.txtActivities.Clear();
            this.txtActivities_Name.Clear();
            this.txtMoneyProject.Clear();
            this.txtMoneyPoProject.Clear();
            this.txtMoneyOnhand.Clear();
        }

        private void ClearText2()
        {
            // Resets the entry group to create mode: it empties the fields and picker ids, puts
            // Auto back in the set id, clears dtCheck, enables save and disables edit and delete.
            // PartiesID, txtPartiesName and chkCurrent are not touched, so a vendor picked for one
            // new set is kept for the next.
            this.txtBorrowNo.Clear();
            this.txtPoIdDept.Text = "Auto";
            this.mskDate.Clear();
            this.txtOwnPoName.Clear();
            this.cboExpenditure.Text = "";
            this.txtPoObject.Clear();
            this.txtMoneyPo.Clear();
            this.txtSubDept.Clear();
            this.txtDept.Clear();
            this.DeptID = "";
            this.OwnPo = ""; this.SuppliesID = "";
            this.CommitID = ""; this.AgreeID = ""; this.ApproveID = "";
            this.txtStaffSupplies.Clear();
            this.txtCommitName.Clear();
            this.PoIdEdit = "";
            this.txtSource.Text = "";
            this.txtsubject.Text = "";
            this.txtBookId.Text = "";
            this.txtConsider.Text = "";
            this.txtNameCurrent.Text = "";
            this.dtCheck.Clear();

            this.btnEdit.Enabled = false;
            this.btnDel.Enabled = false;
            this.btnSave.Enabled = true;
        }

        #region รหัสส่วนแสดงกิจกรรม

        private void ShowDataProject_act(string project_act_id)
        {
            // Central loader for one activity. It fills the header, checks the expiry date,
            // computes the balance, binds the expenditure list, resets the entry form and
            // refreshes the list of sets. It is called from Load, from the activity grid, and
            // after each save, edit and delete.
            this.Project_actID = project_act_id;
            SelectProjectActivities projectAct = new SelectProjectActivities(this.Project_actID);

            // When the text changes, this assignment fires txtActivities_TextChanged, which clears
            // the form and ProjectID and reopens the activity panel. Every field below is
            // therefore set after this line, and the panel is hidden again near the end.
            this.txtActivities.Text = projectAct.ProjectActID;
            this.txtActivities_Name.Text = projectAct.ProjectActName;
            this.txtProjectId.Text = projectAct.ProjectID;
            this.txtProjectName.Text = projectAct.ProjectName;
            this.ProjectID = projectAct.ProjectID;

            // moneyPj is kept for the balance computed below. For example, 50,000 planned minus
            // 12,500 paid shows 37,500.00 on hand.
            double moneyPj = projectAct.MoneyProjectAct;
            this.txtMoneyProject.Text = projectAct.MoneyProjectAct.ToString("#,##0.00");

            this.cDate = new CurrentDate();
            this.mskDate.Text = this.cDate.ShortDate;

            // Same expiry rule as in ShowDataProject. When there is no expiry date, clear_text1
            // wipes ProjectID and the project fields, so saving stays blocked.
            if (projectAct.DateExpire != "")
            {
                DateTime pjDate = Convert.ToDateTime(projectAct.DateExpire);
                this.lblDateExpire.Text = pjDate.ToLongDateString();
                TimeSpan period = pjDate.Subtract(Convert.ToDateTime(this.cDate.ShortDate));
                string strPeriod = period.TotalDays.ToString();
                this.lblDateResult.Text = strPeriod;

                if (Convert.ToInt32(strPeriod) < 0)
                {

                    this.SetEnabledFalse();
                }
                else
                {
                    this.SetEnabledTrue();
                }

            }
            else
            {
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก",
                    "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.clear_text1();
                this.SetEnabledTrue();
            }

            this.txtActivities.Focus();

            // Paid total for the activity, as reported by SumPaidProjectById. The on-hand figure
            // is simply planned minus paid and can go below zero.
            SumPaidProjectById sumPaid = new SumPaidProjectById(this.Project_actID);

            double moneyPaid = sumPaid.MoneyPaidDept;
            this.txtMoneyPoProject.Text = moneyPaid.ToString("#,##0.00");

            double moneyonHand = moneyPj - moneyPaid;
            this.txtMoneyOnhand.Text = moneyonHand.ToString("#,##0.00");

            DataTable dt_detail = new DataTable();
            QueryExpen qExpen = new QueryExpen();
            DataTable result = new DataTable();
            // If the login citizen has personal expenditure allocations for this activity, only
            // those codes are offered; otherwise the list comes from ExpenByProjectIDNotIn100.
            // DomoneyResult1 repeats the same check to decide whether a personal limit applies.
            result = qExpen.ExpenByProjectIDANDCITIZENID(this.Project_actID, this.id_login);
            if (result.Rows.Count > 0)
            {
                dt_detail = result;
            }
            else
            {
                dt_detail = qExpen.ExpenByProjectIDNotIn100(this.Project_actID);
            }
                
            // The members are set before DataSource, so the bound items show expenditure_name and
            // SelectedValue returns expenditure_id from the first binding.
            this.cboExpenditure.DisplayMember = "expenditure_name";
            this.cboExpenditure.ValueMember = "expenditure_id";
            this.cboExpenditure.DataSource = dt_detail;

            // ClearText2 runs after the header is filled, so the entry group starts in create mode
            // with empty ids. It also empties mskDate, which callers such as the activity grid
            // restore with dNow.
            this.ClearText2();
            this.txtBorrowNo.Focus();
            this.pnprojectActivities.Visible = false;

            // Lists the sets of this activity. This call is what refreshes dgMain after a save,
            // edit or delete.
            this.ShowPoData();
        }
        #endregion

        #region รหัสส่วนเลือกประเภทชุดเบิก

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void txtActivities_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke and on every assignment from code. It drops the listed sets
            // and clears the entry and project fields, then either opens the activity panel
            // filtered by the new text or, for empty text, also clears the activity fields.
            this.dtPo.Clear();
            this.ClearText2();
            this.clear_text1();
            // Hides the expiry notice left from the previous activity. ShowDataProject_act shows
            // it again if the newly chosen activity has expired.
            this.pnExpire.Visible = false;
            if (this.txtActivities.Text != "")
            {
                // The panel is moved under the activity box and then shown. It stays open while
                // the user types, until a row is chosen or the panel is closed.
                this.pnprojectActivities.Location = new Point(101, 125);
                this.pnprojectActivities.Visible = true;
                this.pnprojectActivities.TabIndex = 2;
                this.pnprojectActivities.TabIndex = 3;
                this.ShowProject_act(this.txtActivities.Text);
            }
            else
            {
                // When the box is emptied, the activity and balance fields are cleared as well and
                // the panel is closed.
                this.clear_text2();
                this.pnprojectActivities.Visible = false;
            }
        }

        #region btnStaffSupplies

        private void btnStaffSupplies_Click(object sender, EventArgs e)
        {
            ShowBoxData("Person", "Supplies");
        }

        #endregion

        private void btnCommit_Click(object sender, EventArgs e)
        {
            ShowBoxData("Person", "Commit");
        }

        //=================  DomoneyResult =============//

        private double DomoneyResult1()
        {
            // Returns how much can still be requested for the selected expenditure code. It always
            // computes the plan-based remainder. When the login citizen has personal allocations
            // for the activity, it also computes a personal remainder and returns the smaller of
            // the two.
            double money, moneyPo;
            money = moneyPo = 0;
            try
            {
                QueryExpen expen = new QueryExpen();
                DataTable chk = new DataTable();
                chk = expen.ExpenByProjectIDANDCITIZENID(this.Project_actID, this.id_login);
                if (chk.Rows.Count > 0)
                {
                    // Codes are pooled by their first digit. Every 4 code except 491 shares one
                    // pool and 491 stands alone; every 5 code except 590 shares another pool and
                    // 590 stands alone; every other code is matched exactly. Both halves of this
                    // method and btnEdit_Click use the same grouping.
                    if (this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4"
                            && this.cboExpenditure.SelectedValue.ToString() != "491")
                    {
                        this.sb.Remove(0, this.sb.Length);
                        // Personal remainder: the citizen's allocated total in the pool, minus the
                        // money_po of sets in the same pool that this login last updated.
                        this.sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '"
                                + this.Project_actID + "'" + " AND citizen_id = '" + this.id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '"
                                + this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        this.sb.Append(" AND ref_expenditure_id NOT IN ('491') ");
                        object result = this.mData.ExcuteByScalar(this.sb.ToString());
                        // SUM over no rows returns DBNull, which converts to an empty string, so
                        // the total stays at 0.
                        if (result != null && result.ToString() != "")
                        {
                            moneyPo = Convert.ToDouble(result);
                        }
                        this.sb.Remove(0, this.sb.Length);
                        this.sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"
                                + this.Project_actID + "'" + " AND user_update = '"
                                + this.user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '"
                                + this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        this.sb.Append(" AND expenditure_id NOT IN ('491') ");
                        object valueMoneyPo1 = this.mData.ExcuteByScalar(this.sb.ToString());
                        if (valueMoneyPo1.ToString() != "")
                        {
                            double moneyPo1 = Convert.ToDouble(valueMoneyPo1);
                            moneyPo -= moneyPo1;
                        }

                    }
                    else if (this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4"
                             && this.cboExpenditure.SelectedValue.ToString() == "491")
                    {
                        this.sb.Remove(0, this.sb.Length);
                        this.sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '"
                                + this.Project_actID + "'" + " AND ref_expenditure_id = '" + this.cboExpenditure.SelectedValue.ToString() + "'"
                                + " AND citizen_id = '" + this.id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '"
                                + this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        this.sb.Append(" AND ref_expenditure_id = '491' ");
                        object result = this.mData.ExcuteByScalar(this.sb.ToString());
                        if (result != null && result.ToString() != "")
                        {
                            moneyPo = Convert.ToDouble(result);
                        }
                        this.sb.Remove(0, this.sb.Length);
                        this.sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"
                                + this.Project_actID + "'" + " AND user_update = '"
                                + this.user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '"
                                + this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        this.sb.Append(" AND expenditure_id = '491'");
                        object valueMoneyPo1 = this.mData.ExcuteByScalar(this.sb.ToString());
                        if (valueMoneyPo1.ToString() != "")
                        {
                            double moneyPo1 = Convert.ToDouble(valueMoneyPo1);
                            moneyPo -= moneyPo1;
                        }

                    }
                    else if (this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5"
                            && this.cboExpenditure.SelectedValue.ToString() != "590")
                    {
                        this.sb.Remove(0, this.sb.Length);
                        this.sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '"
                                + this.Project_actID + "'" + " AND citizen_id = '" + this.id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '"
                                + this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        this.sb.Append(" AND ref_expenditure_id NOT IN ('590') ");
                        object result = this.mData.ExcuteByScalar(this.sb.ToString());
                        if (result != null && result.ToString() != "")
                        {
                            moneyPo = Convert.ToDouble(result);
                        }
                        this.sb.Remove(0, this.sb.Length);
                        this.sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"
                                + this.Project_actID + "'" + " AND user_update = '"
                                + this.user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '"
                                + this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        this.sb.Append(" AND expenditure_id NOT IN ('590') ");
                        object valueMoneyPo1 = this.mData.ExcuteByScalar(this.sb.ToString());
                        if (valueMoneyPo1.ToString() != "")
                        {
                            double moneyPo1 = Convert.ToDouble(valueMoneyPo1);
                            moneyPo -= moneyPo1;
                        }
                    }
                    else if (this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5"
                             && this.cboExpenditure.SelectedValue.ToString() == "590")
                    {
                        this.sb.Remove(0, this.sb.Length);
                        this.sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '"
                                + this.Project_actID + "'" + " AND ref_expenditure_id = '" + this.cboExpenditure.SelectedValue.ToString() + "'"
                                + " AND citizen_id = '" + this.id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '"
                                + this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        this.sb.Append(" AND ref_expenditure_id = '590' ");
                        object result = this.mData.ExcuteByScalar(this.sb.ToString());
                        if (result != null && result.ToString() != "")
                        {
                            moneyPo = Convert.ToDouble(result);
                        }
                        this.sb.Remove(0, this.sb.Length);
                        this.sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"
                                + this.Project_actID + "'" + " AND user_update = '"
                                + this.user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '"
                                + this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        this.sb.Append(" AND expenditure_id = '590'");
                        object valueMoneyPo1 = this.mData.ExcuteByScalar(this.sb.ToString());
                        if (valueMoneyPo1.ToString() != "")
                        {
                            double moneyPo1 = Convert.ToDouble(valueMoneyPo1);
                            moneyPo -= moneyPo1;
                        }
                    }
                    else
                    {
                        this.sb.Remove(0, this.sb.Length);
                        this.sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '"
                            + this.Project_actID + "'" + " AND ref_expenditure_id = '" + this.cboExpenditure.SelectedValue.ToString()
                            + "'" + " AND citizen_id = '" + this.id_login + "' ");
                        object result = this.mData.ExcuteByScalar(this.sb.ToString());
                        if (result != null && result.ToString() != "")
                        {
                            moneyPo = Convert.ToDouble(result);
                        }
                        this.sb.Remove(0, this.sb.Length);
                        this.sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"
                                + this.Project_actID + "'" + " AND expenditure_id = '"
                                + this.cboExpenditure.SelectedValue.ToString() + "'" + " AND user_update = '" + this.user_login + "' ");
                        object valueMoneyPo1 = this.mData.ExcuteByScalar(this.sb.ToString());
                        if (valueMoneyPo1.ToString() != "")
                        {
                            double moneyPo1 = Convert.ToDouble(valueMoneyPo1);
                            moneyPo -= moneyPo1;
                        }
                    }
                }

                // --------------- Expenditure ------------------ //

                if (this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4"
                            && this.cboExpenditure.SelectedValue.ToString() != "491")
                {
                    // Plan remainder for the same pool: the activity's planned
                    // project_detail_expenditure total, minus the money_po of all sets in the
                    // pool, no matter who entered them.
                    string EX1 = this.cboExpenditure.SelectedValue.ToString();
                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '"
                            + this.Project_actID + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '"
                            + this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    this.sb.Append(" AND expenditure_id NOT IN ('491')");
                    object valueExtra = this.mData.ExcuteByScalar(this.sb.ToString());
                    if (valueExtra != null && valueExtra.ToString() != "")
                    {
                        money = Convert.ToDouble(valueExtra);
                    }

                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"
                            + this.Project_actID + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '"
                            + this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    this.sb.Append(" AND expenditure_id NOT IN ('491')");
                    object valueMoneyPo1 = this.mData.ExcuteByScalar(this.sb.ToString());
                    if (valueMoneyPo1.ToString() != "")
                    {
                        double moneyPo1 = Convert.ToDouble(valueMoneyPo1);
                        money -= moneyPo1;
                    }
                }
                else if (this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4"
                            && this.cboExpenditure.SelectedValue.ToString() == "491")
                {
                    string EX1 = this.cboExpenditure.SelectedValue.ToString();
                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '"
                            + this.Project_actID + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '"
                            + this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    this.sb.Append(" AND expenditure_id = '491'");
                    object valueExtra = this.mData.ExcuteByScalar(this.sb.ToString());
                    if (valueExtra != null && valueExtra.ToString() != "")
                    {
                        money = Convert.ToDouble(valueExtra);
                    }

                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"
                            + this.Project_actID + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '"
                            + this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    this.sb.Append(" AND expenditure_id = '491'");
                    object valueMoneyPo1 = this.mData.ExcuteByScalar(this.sb.ToString());
                    if (valueMoneyPo1.ToString() != "")
                    {
                        double moneyPo1 = Convert.ToDouble(valueMoneyPo1);
                        money -= moneyPo1;
                    }
                }
                else if (this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5"
                            && this.cboExpenditure.SelectedValue.ToString() != "590")
                {
                    string EX1 = this.cboExpenditure.SelectedValue.ToString();
                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '"
                            + this.Project_actID + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '"
                            + this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    this.sb.Append(" AND expenditure_id NOT IN ('590')");
                    object valueExtra = this.mData.ExcuteByScalar(this.sb.ToString());
                    if (valueExtra != null && valueExtra.ToString() != "")
                    {
                        money = Convert.ToDouble(valueExtra);
                    }

                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"
                            + this.Project_actID + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '"
                            + this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    this.sb.Append(" AND expenditure_id NOT IN ('590')");
                    object valueMoneyPo1 = this.mData.ExcuteByScalar(this.sb.ToString());
                    if (valueMoneyPo1.ToString() != "")
                    {
                        double moneyPo1 = Convert.ToDouble(valueMoneyPo1);
                        money -= moneyPo1;
                    }
                }
                else if (this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5"
                             && this.cboExpenditure.SelectedValue.ToString() == "590")
                {
                    string EX1 = this.cboExpenditure.SelectedValue.ToString();
                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '"
                            + this.Project_actID + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '"
                            + this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    this.sb.Append(" AND expenditure_id = '590'");
                    object valueExtra = this.mData.ExcuteByScalar(this.sb.ToString());
                    if (valueExtra != null && valueExtra.ToString() != "")
                    {
                        money = Convert.ToDouble(valueExtra);
                    }

                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"
                            + this.Project_actID + "'" + " AND SUBSTRING(expenditure_id, 1, 1) = '"
                            + this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    this.sb.Append(" AND expenditure_id = '590'");
                    object valueMoneyPo1 = this.mData.ExcuteByScalar(this.sb.ToString());
                    if (valueMoneyPo1.ToString() != "")
                    {
                        double moneyPo1 = Convert.ToDouble(valueMoneyPo1);
                        money -= moneyPo1;
                    }
                }
                else
                {
                    string EX1 = this.cboExpenditure.SelectedValue.ToString();
                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '"
                        + this.Project_actID + "'" + " AND expenditure_id = '" + EX1 + "'" + " ");
                    object valueExtra = this.mData.ExcuteByScalar(this.sb.ToString());
                    if (valueExtra != null && valueExtra.ToString() != "")
                    {
                        money = Convert.ToDouble(valueExtra);
                    }

                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"
                            + this.Project_actID + "'" + " AND expenditure_id = '" + this.cboExpenditure.SelectedValue.ToString() + "'" + " ");
                    object valueMoneyPo1 = this.mData.ExcuteByScalar(this.sb.ToString());
                    if (valueMoneyPo1.ToString() != "")
                    {
                        double moneyPo1 = Convert.ToDouble(valueMoneyPo1);
                        money -= moneyPo1;
                    }
                }

                // With personal allocations the smaller figure wins. For example, a plan of
                // 100,000 minus 30,000 already requested leaves 70,000, and a personal allocation
                // of 40,000 minus 25,000 leaves 15,000, so 15,000 is returned. Without allocations
                // the plan remainder is returned as is.
                if (chk.Rows.Count > 0)
                {
                    if (moneyPo < money)
                    {
                        money = moneyPo;
                    }
                }
            }
            catch
            {
                // Any failure, such as no expenditure being selected so that SelectedValue is
                // null, shows a generic error and returns whatever money holds at that point,
                // which is 0 if the plan total was never read.
                MessageBox.Show("Error!",
                    "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return money;
        }

        #region btnSave Press
        //============== Save Data =================//

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Creates a new set. The checks run in this order: required fields, where "  /  /" is
            // the text of an untouched date mask; the supplies officer and vendor; a set already
            // saved with the shown id; the budget limit; and a confirmation. Only after all of
            // them pass are the new id and barcode computed and the rows written.
            if (this.ProjectID == "" ||  this.mskDate.Text == "  /  /" 
                || this.OwnPo == "" || this.txtPoObject.Text == ""
                || this.txtMoneyPo.Text == "" )
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return; 
            }
            if (this.SuppliesID == "" || string.IsNullOrEmpty(this.PartiesID))
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //---------------ตรวจสอบว่าทำรายการซ้ำไม่---------------//
            this.sb.Remove(0, this.sb.Length);
            // Looks for a po_main row that has the id currently in txtPoIdDept for this project,
            // and stops the save if one exists.
            this.sb.Append("SELECT COUNT(po_id_dept) FROM po_main WHERE po_id_dept = '" 
                + this.txtPoIdDept.Text + "'");
            this.sb.Append(" AND project_id = '" + this.ProjectID + "'");
            object result = this.mData.ExcuteByScalar(this.sb.ToString());
            int value = Convert.ToInt32(result);
            if (value >= 1)
            {
                MessageBox.Show("รหัสชุดเบิกนี้ถูกบันทึกแล้ว ไม่สามารถบันทึกซ้ำได้", 
                    "คำแนะนำ", MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning);
                return;
            }

            double moneyResult = 0;
            // Remaining amount for the chosen code. The request is compared against it rounded to
            // two places, so a remainder of 15000.004 allows up to 15000.00.
            moneyResult = this.DomoneyResult1();

            if (Convert.ToDouble(this.txtMoneyPo.Text) > Math.Round(moneyResult, 2))
            {
                // The warning text depends on whether a personal allocation applies, which is the
                // same check DomoneyResult1 makes.
                QueryExpen expen = new QueryExpen();
                DataTable chk = new DataTable();
                chk = expen.ExpenByProjectIDANDCITIZENID(this.Project_actID, this.id_login);
                if (chk.Rows.Count > 0)
                {
                    MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้ ยอดคงเหลือคือ " + moneyResult + " บาท",
                    "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน  ยอดคงเหลือคือ " + moneyResult + " บาท",
                    "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            DialogResult r = MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่",
                "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r != DialogResult.Yes)
            {
                return;
            }

            CurrentDate cd = new CurrentDate();

            string projectActId = ProjectID.Substring(8, 5);

            //=========== ส่วนค้นหา Barcode ============//

            string barCodeId = this.BarcodeID(ProjectID);

            //===========  Update value1================//
            int val1 = this.AutoPoIdDept(this.ProjectID);
            // The display id is the sequence number, a slash, and 25 followed by the two-digit
            // year, so 42 and 64 give 42/2564. ShowPoData's sort depends on this shape. The
            // barcode and the sequence number are both read through mData before the transaction
            // begins.
            string value_dis = val1.ToString() + "/25"+ProjectID.Substring(0, 2);

            // From here on, every command is enlisted in tr. Either all rows of the new set are
            // committed together, or the rollback in the else branch or the catch removes them
            // together.
            this.tr = this.conn.dbcon.BeginTransaction();
            try
            {
                this.sb.Remove(0, this.sb.Length);
                this.sb.Append("INSERT INTO po_main(project_id, budget_id, po_id_dept, ref_budget");
                this.sb.Append(", po_object, po_date, dept_id, type_po_id, expenditure_id");
                this.sb.Append(", status_paid_id, status_work_id, own_po, money_po, last_date");
                this.sb.Append(", last_time, user_update, own_sub_dept, own_dept, supplies_id");
                this.sb.Append(", agree_pc, barcode_id1, no2");
                this.sb.Append(", approve_pc, agree_po");
                this.sb.Append(", project_activities_id)");
                // budget_id gets the first 13 characters of the project id and ref_budget gets its
                // third character. type_po_id is fixed at 18, and both status columns start at 0.
                // AgreeID and ApproveID are empty after ClearText2.
                this.sb.Append(" VALUES('" + this.ProjectID + "', '" + this.ProjectID.Substring(0, 13) + "', '" + value_dis + "'");
                this.sb.Append(", '" + this.ProjectID.Substring(2, 1) + "', '" + this.SqlText(this.txtPoObject.Text));
                this.sb.Append("', '" + this.mskDate.Text + "', '" + this.depart_id);
                this.sb.Append("', '18', '" + this.cboExpenditure.SelectedValue.ToString() + "', '0', '0', '" + this.OwnPo);
                this.sb.Append("', @money_po");
                this.sb.Append(", '" + cd.ShortDate + "', '" + cd.ShortTime + "', '" + this.user_login);
                this.sb.Append("', '" + this.SqlText(this.txtSubDept.Text) + "', '" + this.SqlText(this.txtDept.Text) + "', '" + this.SuppliesID);
                this.sb.Append("', '" + this.AgreeID + "', '" + barCodeId + "', '" + this.SqlText(this.txtBorrowNo.Text));
                this.sb.Append("', '" + this.ApproveID + "', '" + this.AgreeID + "'");
                this.sb.Append(", '" + this.SqlText(this.txtActivities.Text) + "'");
                this.sb.Append(")");
                SqlCommand spObj = new SqlCommand();
                spObj.CommandText = this.sb.ToString();
                spObj.CommandType = CommandType.Text;
                spObj.Connection = this.conn.dbcon;
                spObj.Transaction = this.tr;
                spObj.Parameters.AddWithValue("@money_po", this.txtMoneyPo.Text);
                int result1 = spObj.ExecuteNonQuery();

                this.sb.Remove(0, this.sb.Length);
                this.sb.Append("INSERT INTO po_mid_commit(po_id_dept, ref_project_id, ref_budget_id, commit_id, last_date");
                this.sb.Append(", last_time, user_update,project_activities_id)");
                this.sb.Append(" VALUES('" + value_dis + "', '" + this.ProjectID + "', '" + this.ProjectID.Substring(2, 1) + "'");
                this.sb.Append(", '" + this.CommitID + "', '" + cd.ShortDate + "', '" + cd.ShortTime);
                this.sb.Append("', '" + this.user_login + "','" + this.SqlText(this.txtActivities.Text) + "')");
                SqlCommand cmdObj = new SqlCommand();
                cmdObj.CommandText = this.sb.ToString();
                cmdObj.CommandType = CommandType.Text;
                cmdObj.Connection = this.conn.dbcon;
                cmdObj.Transaction = this.tr;
                int cmd_result = cmdObj.ExecuteNonQuery();

                int check = 0;
                // Inserts one po_mid_check row per dtCheck row, taking column 0 as the check type
                // and column 1 as the person id. When dtCheck is empty, nothing is inserted.
                for (int i = 0; i < this.dtCheck.Rows.Count; i++)
                {
                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("INSERT INTO po_mid_check(po_id_dept, ref_project_id, ref_budget_id, check_id");
                    this.sb.Append(", last_date, last_time, user_update, type_check_id,project_activities_id)");
                    this.sb.Append(" VALUES('" + value_dis + "', '" + this.ProjectID + "', '" + this.ProjectID.Substring(2, 1) + "'");
                    this.sb.Append(", '" + this.dtCheck.Rows[i][1].ToString() + "', '" + cd.ShortDate + "', '" + cd.ShortTime + "'");
                    this.sb.Append(", '" + this.user_login + "', '" + this.dtCheck.Rows[i][0].ToString() + "','" + this.SqlText(this.txtActivities.Text) + "')");
                    SqlCommand objCommand = new SqlCommand();
                    objCommand.CommandText = this.sb.ToString();
                    objCommand.CommandType = CommandType.Text;
                    objCommand.Connection = this.conn.dbcon;
                    objCommand.Transaction = this.tr;
                    check = objCommand.ExecuteNonQuery();
                }

                this.sb.Remove(0, this.sb.Length);
                this.sb.Append(" INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id");
                this.sb.Append(",last_date, last_time, user_update,project_activities_id)");
                this.sb.Append(" VALUES('" + value_dis + "', '" + this.ProjectID + "', '" + this.ProjectID.Substring(2, 1) + "'");
                this.sb.Append(", '" + this.PartiesID + "', '" + cd.ShortDate + "', '" + cd.ShortTime + "'");
                this.sb.Append(", '" + this.user_login + "','" + this.SqlText(this.txtActivities.Text) + "')");
                SqlCommand comObj = new SqlCommand();
                comObj.CommandText = this.sb.ToString();
                comObj.CommandType = CommandType.Text;
                comObj.Connection = this.conn.dbcon;
                comObj.Transaction = this.tr;
                int com_result = comObj.ExecuteNonQuery();

                // The cash-refund payee is recorded only when the box is ticked.
                if (this.chkCurrent.Checked == true)
                {
                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                    this.sb.Append(", last_date, last_time, user_update, project_activities_id)");
                    this.sb.Append(" VALUES('" + value_dis + "','" + this.ProjectID + "','" + this.ProjectID.Substring(2, 1) + "'");
                    this.sb.Append(", '" + this.SqlText(this.txtNameCurrent.Text) + "','" + cd.ShortDate + "','" + cd.ShortTime + "'");
                    this.sb.Append(", '" + this.user_login + "','" + this.SqlText(this.txtActivities.Text) + "')");
                    SqlCommand currObj = new SqlCommand();
                    currObj.CommandText = this.sb.ToString();
                    currObj.CommandType = CommandType.Text;
                    currObj.Connection = this.conn.dbcon;
                    currObj.Transaction = this.tr;
                    int curr_result = currObj.ExecuteNonQuery();
                }

                this.sb.Remove(0, this.sb.Length);
                // A val1 of 1 means no counter row existed yet for this activity and year, so one
                // is inserted; otherwise the existing row is set to the new value.
                if (val1 == 1)
                {
                    this.sb.Append("INSERT INTO tb_po_id_dept(ref_activity_id, ref_yr, value1, value_display)");
                    this.sb.Append(" VALUES('" + ProjectID.Substring(8, 5)
                        + "', '" + ProjectID.Substring(0, 2) + "'");
                    this.sb.Append(", '" + val1.ToString() + "', '" + value_dis + "')");
                }
                else
                {
                    this.sb.Append("UPDATE tb_po_id_dept SET value1 = '" + val1.ToString() + "'");
                    this.sb.Append(", value_display = '" + value_dis + "'");
                    this.sb.Append(" WHERE ref_activity_id = '" + ProjectID.Substring(8, 5) + "'");
                    this.sb.Append(" AND ref_yr = '" + ProjectID.Substring(0, 2) + "'");
                }
                SqlCommand cmdUpate = new SqlCommand();
                cmdUpate.CommandText = this.sb.ToString();
                cmdUpate.CommandType = CommandType.Text;
                cmdUpate.Connection = this.conn.dbcon;
                cmdUpate.Transaction = this.tr;
                int resultUpdate1 = cmdUpate.ExecuteNonQuery();

                this.sb.Remove(0, this.sb.Length);
                this.sb.Append("INSERT INTO tb_po_fund(po_id_dept, project_id,project_activities_id, subject, source");
                this.sb.Append(", consider,fund_book_num,fund_date_book)");
                this.sb.Append(" VALUES('" + value_dis + "', '" + this.ProjectID + "','" + this.SqlText(this.txtActivities.Text) + "','" + this.SqlText(this.txtsubject.Text) + "', '" + this.SqlText(this.txtSource.Text) + "'");
                this.sb.Append(", '" + this.SqlText(this.txtConsider.Text) + "','" + this.SqlText(this.txtBookId.Text) + "','" + this.mskDateBook.Text + "')");
                SqlCommand fundObj = new SqlCommand();
                fundObj.CommandText = this.sb.ToString();
                fundObj.CommandType = CommandType.Text;
                fundObj.Connection = this.conn.dbcon;
                fundObj.Transaction = this.tr;
                int fund_result = fundObj.ExecuteNonQuery();

                // Commits only when the main row, the counter and the fund row each affected at
                // least one row. The commit-row count is accepted even when it is zero.
                if (result1 > 0 && cmd_result >= 0 && resultUpdate1 > 0 && fund_result > 0)
                {
                    this.tr.Commit();

                    string poID = this.txtPoIdDept.Text;
                    string pjID = this.ProjectID;
                    // After the commit, the shown id is replaced by the generated one, and the id
                    // is passed on to the detail form.
                    this.txtPoIdDept.Text = value_dis;

                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
                    this.sb.Append("รหัสชุดเบิกที่ได้คือ " + value_dis);
                    MessageBox.Show(this.sb.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.ClearText2();
                    this.ShowDataProject_act(this.Project_actID);
                    this.ShowPoData();
                    // Opens the detail form for the new set under the same MDI parent, then closes
                    // this form.
                    frmDetailPo_fund fm = new frmDetailPo_fund(this.user_login, this.depart_id, value_dis, pjID,
                        this.id_login,this.Project_actID);
                    fm.MdiParent = this.MdiParent;
                    fm.Show();
                    this.Close();
                }
                else
                {
                    this.tr.Rollback();
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception from a statement rolls back everything written in tr and shows the
                // exception message.
                this.tr.Rollback();
                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region EventAKCheckingPanel
        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Opens the checker picker. It first requires an amount, then loads the check types 01
            // to 04 into cboTypeCheck and shows pnCheck at 206,355.
            if (this.txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกจำนวนเงินที่ขออนุมัติ", 
                    "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.sb.Remove(0, this.sb.Length);
            this.sb.Append(@"SELECT type_check_id, type_check_name FROM type_check");
            this.sb.Append(" WHERE type_check_id IN ('01', '02','03','04')");
            this.sb.Append(@" ORDER BY type_check_id ASC");
            DataTable dtChk = new DataTable();
            dtChk = this.mData.SelectByDataTable(this.sb.ToString());
            this.cboTypeCheck.ValueMember = "type_check_id";
            this.cboTypeCheck.DisplayMember = "type_check_name";
            this.cboTypeCheck.DataSource = dtChk;

            this.pnCheck.Location = new Point(206, 355);
            this.pnCheck.Visible = true;
            this.cboTypeCheck.Focus();
        }

        private void txtKeywordCheck_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the keyword box into the result grid, so the user can pick a
            // row with the keyboard.
            if (e.KeyCode == Keys.Return)
            {
                this.dgCheck.Focus();
            }
        }

        private void dgCheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Reuses the double-click handler. That handler reads only CurrentRow and the
                // combo and never its arguments, so nulls are passed.
                this.dgCheck_CellDoubleClick(null, null);
            }
        }

        private void dgCheck_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reads the selected type and the person's name and citizen id, then clears the
                // keyword box. Clearing fires txtKeywordCheck_TextChanged, which reloads the list
                // with no filter. A missing row or type goes to the catch.
                string Text_Type = this.cboTypeCheck.SelectedValue.ToString();
                string Text_Type1 = this.cboTypeCheck.Text;
                string Text_Post = this.dgCheck.CurrentRow.Cells[1].Value.ToString();
                string Text_ID = this.dgCheck.CurrentRow.Cells[0].Value.ToString();
                this.txtKeywordCheck.Clear();
            }
            catch
            {
                MessageBox.Show("เกิดข้อผิดพลาด ชื่อผู้ตรวจรับอาจซ้ำ กรุณาตรวจสอบให้ถูกต้อง",
                    "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void txtKeywordCheck_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the person list on every keystroke, into a new table with citizen id and
            // full name. The name match and the ORDER BY use the same prefix-name-surname
            // expression as the SELECT.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสประชาชน", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
            this.sb.Remove(0, this.sb.Length);
            this.sb.Append(@"SELECT tb_person.CITIZEN_ID, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS CheckName");
            this.sb.Append(@" FROM tb_person LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            this.sb.Append(" WHERE tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME LIKE '%" + this.SqlText(this.txtKeywordCheck.Text) + "%'");
            // Type 01 limits the staff types to 01, 02 and 07. Types 02 to 04 also allow 03.
            if (this.cboTypeCheck.SelectedValue.ToString() == "01")
            {
                this.sb.Append(" AND STAFFTYPE_ID IN('01', '02', '07')");
            }
            if (this.cboTypeCheck.SelectedValue.ToString() == "02"
                || this.cboTypeCheck.SelectedValue.ToString() == "03"
                || this.cboTypeCheck.SelectedValue.ToString() == "04")
            {
                this.sb.Append(" AND STAFFTYPE_ID IN('01', '02', '03', '07')");
            }
            this.sb.Append(" ORDER BY tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME ASC");
            SqlDataReader drSearch = this.mData.SelectByDataReader(this.sb.ToString());
            while (drSearch.Read())
            {
                DataRow dr = dt.NewRow();
                dr[0] = drSearch["CITIZEN_ID"].ToString();
                dr[1] = drSearch["CheckName"].ToString();
                dt.Rows.Add(dr);
            }
            drSearch.Close();
            this.dgCheck.DataSource = dt;
            MyStyle ms = new MyStyle();
            ms.SetDataGridView(this.dgCheck);
            // The citizen id stays in the bound table but its column is hidden.
            this.dgCheck.Columns[0].Visible = false;
            this.dgCheck.Columns[1].Width = 350;
        }

        private void btnClosePnCheck_Click(object sender, EventArgs e)
        {
            this.pnCheck.Visible = false;
        }
        #endregion

        private void btnBorrowID_Click(object sender, EventArgs e)
        {
            // The borrow picker is scoped to the current project and activity. The chosen number
            // is saved as no2.
            BoxBorrowID fm = new BoxBorrowID(this.ProjectID,this.Project_actID);
            fm.DataUpdate += new BoxBorrowID.DataLoad(getBorrowID);
            fm.ShowDialog();
        }

        private void getBorrowID(object sender, DataBorrow e)
        {
            this.txtBorrowNo.Text = e.BorrowNo;
        }

        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cell 0 holds the set id. An empty id returns the form to create mode, and a
                // missing row goes to the catch.
                string id_dept = this.dgMain.CurrentRow.Cells[0].Value.ToString();
                if (id_dept != "")
                {
                    this.search_po(id_dept);
                }
                else
                {
                    this.ClearText2();
                }
            }
            catch
            {
                MessageBox.Show("No Record",
                    "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //=================  Search PO ID ==============//

        private void search_po(string PoIdDept)
        {
            // Loads one set into the form for editing. It starts with ClearText2 and also clears
            // the vendor, so PartiesID stays empty after loading, and btnEdit_Click leaves the
            // stored vendor rows alone unless a new vendor is picked.
            this.ClearText2();
            this.PartiesID = "";
            this.txtPartiesName.Clear();
            SelectPoById_fund sPo = new SelectPoById_fund(this.ProjectID, PoIdDept);
                // An empty PoIdDept from SelectPoById_fund means no match was found, and the form
                // stays cleared in create mode.
                if (sPo.PoIdDept != "")
                {
                    
                    this.mskDate.Text = sPo.PoDate;
                    this.OwnPo = sPo.OwnPo;
                    this.txtOwnPoName.Text = sPo.OwnName;
                    this.txtSubDept.Text = sPo.OwnSubDept;
                    this.txtDept.Text = sPo.OwnDept;
                    // Setting SelectedValue picks the code when it is in the bound list. Text is
                    // set as well so the stored name is shown.
                    this.cboExpenditure.SelectedValue = sPo.ExpenditureId;
                    this.cboExpenditure.Text = sPo.ExpenditureName;
                    this.txtPoObject.Text = sPo.PoObject;
                    this.txtMoneyPo.Text = sPo.MoneyPo.ToString();
                    this.txtBorrowNo.Text = sPo.No2;
                    this.txtPoIdDept.Text = sPo.PoIdDept;
                    this.txtStaffSupplies.Text = sPo.SuppliesName;
                    this.SuppliesID = sPo.SuppliesId;
                    // Setting PoIdEdit switches the form to edit mode. moneypo and expenditureId
                    // keep the original amount and code for the balance check in btnEdit_Click.
                    this.PoIdEdit = sPo.PoIdDept;
                    this.moneypo = sPo.MoneyPo.ToString();
                    this.expenditureId = sPo.ExpenditureId;
                    this.txtBookId.Text = sPo.fundbooknum;
                    this.mskDateBook.Text = sPo.funddatebook;
                    this.txtsubject.Text = sPo.Subject;
                    this.txtSource.Text = sPo.Source;
                    this.txtConsider.Text = sPo.Consider;

                    DataTable dtCommit = new DataTable();
                    SelectCommitById com = new SelectCommitById();
                    dtCommit = com.CommitTable(this.ProjectID,PoIdDept);
                    // The first commit row is used. If there is none, the commit name and id are
                    // cleared.
                    if (dtCommit.Rows.Count > 0)
                    {
                        this.txtCommitName.Text = dtCommit.Rows[0]["commit_name"].ToString();
                        this.CommitID = dtCommit.Rows[0]["commit_id"].ToString();
                    }
                    else
                    {
                        this.txtCommitName.Clear();
                        this.CommitID = "";
                    }

                    this.txtNameCurrent.Text = sPo.Namecurrent;
                    // Setting Checked fires chkCurrent_CheckedChanged. Unticking empties
                    // txtNameCurrent, which is already empty in that branch; ticking moves focus
                    // to it.
                    if (sPo.Namecurrent != "")
                    {
                        this.chkCurrent.Checked = true;
                    }
                    else
                    {
                        this.chkCurrent.Checked = false;
                    }

                    // Edit mode: edit and delete are on and save is off, until ClearText2 reverses
                    // it.
                    this.btnEdit.Enabled = true;
                    this.btnDel.Enabled = true;
                    this.btnSave.Enabled = false;
                }
        }

        //================== Edit PO Data ========================//

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Saves changes to the loaded set. After the field checks, it recomputes the allowed
            // amount, refuses sets whose status_work_id is 4, 7, 8 or 9, asks for confirmation,
            // and then rewrites the set's rows in one transaction.
            if (this.PoIdEdit == "" || this.mskDate.Text == "  /  /" 
                || this.OwnPo == "" || this.txtPoObject.Text == "" 
                || this.txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", 
                    "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (this.cboExpenditure.Text == "")
            {
                MessageBox.Show("กรุณาเลือกหมวดรายจ่าย", 
                    "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //------------- การตรวจสอบยอดเงินการแก้ไข -----------------//

            double resultMoney = 0;
            double moneyForCheck = 0;
            // DomoneyResult1 already counts this set's old amount when the old code lies in the
            // pool being checked. The branches add the old amount back only in those cases: both
            // codes in the 4 pool other than 491, both in the 5 pool other than 590, or the exact
            // same code. For example, an old 10,000 with 2,000 left allows up to 12,000.
            moneyForCheck = this.DomoneyResult1();
            if (this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4"
                && this.cboExpenditure.SelectedValue.ToString() != "491" && this.expenditureId.StartsWith("4") && this.expenditureId != "491")
            {
                resultMoney = moneyForCheck + Convert.ToDouble(this.moneypo);
            }
            else if (this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5"
                && this.cboExpenditure.SelectedValue.ToString() != "590" && this.expenditureId.StartsWith("5") && this.expenditureId != "590")
            {
                resultMoney = moneyForCheck + Convert.ToDouble(this.moneypo);
            }
            else
            {
                if (this.cboExpenditure.SelectedValue.ToString() == this.expenditureId)
                {
                            resultMoney = moneyForCheck + Convert.ToDouble(
                                this.moneypo);
                }
                else if (this.cboExpenditure.SelectedValue.ToString() != this.expenditureId)
                {
                    resultMoney = moneyForCheck;
                }
                else
                {
                    resultMoney = moneyForCheck;
                }
            }
            if (Convert.ToDouble(this.txtMoneyPo.Text) > resultMoney)
            {
                QueryExpen expen = new QueryExpen();
                DataTable chk = new DataTable();
                chk = expen.ExpenByProjectIDANDCITIZENID(this.Project_actID, this.id_login);
                if (chk.Rows.Count > 0)
                {
                    MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้",
                    "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน " + resultMoney + " บาท",
                    "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                
            }

            this.sb.Remove(0, this.sb.Length);
            // The status is read again from po_main rather than taken from search_po, so a status
            // change made since the set was loaded still blocks the edit.
            this.sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = '" + this.PoIdEdit + "'");
            this.sb.Append(" AND project_id = '" + this.ProjectID + "'");
            DataTable dtStatus = new DataTable();
            dtStatus = this.mData.SelectByDataTable(this.sb.ToString());
            if (dtStatus.Rows.Count > 0)
            {
                string status = dtStatus.Rows[0]["status_work_id"].ToString();
                if ((status == "4" ) || (status == "7") 
                    || (status == "8") || ( status== "9"))
                {
                    MessageBox.Show("ไม่สามารถแก้ไขชุดเบิกได้ " +
                        "เนื่องจากอยู่ในระหว่างการตรวจสอบของงานคลัง",
                    "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            DialogResult r = MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่",
                "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r != DialogResult.Yes)
            {
                return;
            }

            CurrentDate cd = new CurrentDate();

            // Every statement below is enlisted in tr and is committed or rolled back together
            // with the others.
            this.tr = this.conn.dbcon.BeginTransaction();
            try
            {
                this.sb.Remove(0, this.sb.Length);
                this.sb.Append("UPDATE po_main SET");
                // Only these columns change; the set id, project, type and status keep their saved
                // values. The WHERE clause also matches on the activity.
                this.sb.Append(" po_object = '" + this.SqlText(this.txtPoObject.Text) + "', expenditure_id = '" + this.cboExpenditure.SelectedValue.ToString());
                this.sb.Append("', money_po = @money_po, own_po = '" + this.OwnPo + "', po_date = '" + this.mskDate.Text + "'");
                this.sb.Append(", last_date = '" + cd.ShortDate + "', last_time = '" + cd.ShortTime + "'");
                this.sb.Append(", user_update = '" + this.user_login + "', own_sub_dept = '" + this.SqlText(this.txtSubDept.Text) + "'");
                this.sb.Append(", own_dept = '" + this.SqlText(this.txtDept.Text) + "', supplies_id = '" + this.SuppliesID + "'");
                this.sb.Append(", no2 = '" + this.SqlText(this.txtBorrowNo.Text) + "'");
                this.sb.Append(" WHERE po_id_dept = '" + this.PoIdEdit + "' AND project_id = '" + this.ProjectID + "' AND project_activities_id = '" + this.Project_actID + "'");

                SqlCommand cmd0 = new SqlCommand();
                cmd0.CommandText = this.sb.ToString();
                cmd0.CommandType = CommandType.Text;
                cmd0.Connection = this.conn.dbcon;
                cmd0.Transaction = this.tr;
                cmd0.Parameters.AddWithValue("@money_po", this.txtMoneyPo.Text);
                int result = cmd0.ExecuteNonQuery();

                this.sb.Remove(0, this.sb.Length);
                // The commit row is deleted and inserted again rather than updated, so an edit
                // also creates it when it was missing.
                this.sb.Append("DELETE FROM po_mid_commit WHERE po_id_dept = '" + this.PoIdEdit + "'");
                this.sb.Append(" AND ref_project_id = '" + this.ProjectID + "' AND project_activities_id = '" + this.Project_actID + "'");
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = this.sb.ToString();
                cmd1.CommandType = CommandType.Text;
                cmd1.Connection = this.conn.dbcon;
                cmd1.Transaction = this.tr;
                int result2 = cmd1.ExecuteNonQuery();
                this.sb.Remove(0, this.sb.Length);
                this.sb.Append("INSERT INTO po_mid_commit(po_id_dept, ref_project_id, ref_budget_id, commit_id,");
                this.sb.Append(" last_date, last_time, user_update,project_activities_id)");
                this.sb.Append(" VALUES('" + this.PoIdEdit + "', '" + this.ProjectID
                    + "', '" + this.ProjectID.Substring(2, 1) + "'");
                this.sb.Append(", '" + this.CommitID + "', '" + cd.ShortDate + "', '" + cd.ShortTime);
                this.sb.Append("', '" + this.user_login + "','" + this.SqlText(this.txtActivities.Text) + "')");
                SqlCommand cmd3 = new SqlCommand();
                cmd3.CommandText = this.sb.ToString();
                cmd3.CommandType = CommandType.Text;
                cmd3.Connection = this.conn.dbcon;
                cmd3.Transaction = this.tr;
                int results = cmd3.ExecuteNonQuery();

                // The vendor rows are replaced only when a vendor was picked during this edit.
                // search_po leaves PartiesID empty, so otherwise the rows stay as saved.
                if (!string.IsNullOrEmpty(this.PartiesID))
                {
                this.sb.Remove(0, this.sb.Length);
                this.sb.Append("DELETE FROM po_parties WHERE po_id_dept = '" + this.PoIdEdit + "'");
                this.sb.Append(" AND ref_project_id = '" + this.ProjectID + "' AND project_activities_id = '" + this.Project_actID + "'");
                SqlCommand com1 = new SqlCommand();
                com1.CommandText = this.sb.ToString();
                com1.CommandType = CommandType.Text;
                com1.Connection = this.conn.dbcon;
                com1.Transaction = this.tr;
                int result3 = com1.ExecuteNonQuery();

                this.sb.Remove(0, this.sb.Length);
                this.sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id");
                this.sb.Append(", last_date, last_time, user_update,project_activities_id)");
                this.sb.Append(" VALUES('" + this.PoIdEdit + "', '" + this.ProjectID
                    + "', '" + this.ProjectID.Substring(2, 1) + "'");
                this.sb.Append(", '" + this.PartiesID + "', '" + cd.ShortDate + "', '" + cd.ShortTime);
                this.sb.Append("', '" + this.user_login + "','" + this.SqlText(this.txtActivities.Text) + "')");
                SqlCommand com2 = new SqlCommand();
                com2.CommandText = this.sb.ToString();
                com2.CommandType = CommandType.Text;
                com2.Connection = this.conn.dbcon;
                com2.Transaction = this.tr;
                int result32 = com2.ExecuteNonQuery();
                }

                this.sb.Remove(0, this.sb.Length);
                // Keeps the expenditure code and amount of matching po_cutter_faculty rows in line
                // with the set. Zero matching rows is accepted.
                this.sb.Append(" UPDATE po_cutter_faculty SET expenditure_id = '"
                    + this.cboExpenditure.SelectedValue.ToString() + "'");
                this.sb.Append(", money = @money");
                this.sb.Append(" WHERE po_id_dept = '" + this.PoIdEdit + "' "
                    + "AND ref_project_id = '" + this.ProjectID + "' AND project_activities_id = '"
                    + this.Project_actID + "'");
                SqlCommand cmd44 = new SqlCommand();
                cmd44.CommandText = this.sb.ToString();
                cmd44.CommandType = CommandType.Text;
                cmd44.Connection = this.conn.dbcon;
                cmd44.Transaction = this.tr;
                cmd44.Parameters.AddWithValue("@money", this.txtMoneyPo.Text);
                int result4 = cmd44.ExecuteNonQuery();

                this.sb.Remove(0, this.sb.Length);
                // The cash-refund row is always removed and is added back only when the box is
                // ticked, so unticking removes the payee.
                this.sb.Append("DELETE FROM tb_po_current WHERE ref_po_id_dept = '" + this.PoIdEdit + "'");
                this.sb.Append(" AND ref_project_id = '" + this.ProjectID + "' AND project_activities_id = '" + this.Project_actID + "'");
                SqlCommand currObj2 = new SqlCommand();
                currObj2.CommandText = this.sb.ToString();
                currObj2.CommandType = CommandType.Text;
                currObj2.Connection = this.conn.dbcon;
                currObj2.Transaction = this.tr;
                int curr_result2 = currObj2.ExecuteNonQuery();

                if (this.chkCurrent.Checked == true)
                {

                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                    this.sb.Append(", last_date, last_time, user_update,project_activities_id)");
                    this.sb.Append(" VALUES('" + this.PoIdEdit + "','" + this.ProjectID + "','" + this.ProjectID.Substring(2, 1) + "'");
                    this.sb.Append(", '" + this.SqlText(this.txtNameCurrent.Text) + "','" + cd.ShortDate + "','" + cd.ShortTime + "'");
                    this.sb.Append(", '" + this.user_login + "','"+this.SqlText(this.txtActivities.Text)+"')");
                    SqlCommand currObj = new SqlCommand();
                    currObj.CommandText = this.sb.ToString();
                    currObj.CommandType = CommandType.Text;
                    currObj.Connection = this.conn.dbcon;
                    currObj.Transaction = this.tr;
                    int curr_result = currObj.ExecuteNonQuery();
                }

                this.sb.Remove(0, this.sb.Length);
                this.sb.Append("UPDATE tb_po_fund SET");
                this.sb.Append(" subject = '" + this.SqlText(this.txtsubject.Text) + "', source = '" + this.SqlText(this.txtSource.Text) + "'");
                this.sb.Append(", consider = '" + this.SqlText(this.txtConsider.Text) + "'");
                this.sb.Append(", fund_date_book = '" + this.mskDateBook.Text + "', fund_book_num = '" + this.SqlText(this.txtBookId.Text) + "'");
                this.sb.Append(" WHERE po_id_dept = '" + this.PoIdEdit + "'");
                this.sb.Append(" AND project_id = '" + this.ProjectID + "' AND project_activities_id = '" + this.Project_actID + "'");
                SqlCommand cmdFund = new SqlCommand();
                cmdFund.CommandText = this.sb.ToString();
                cmdFund.CommandType = CommandType.Text;
                cmdFund.Connection = this.conn.dbcon;
                cmdFund.Transaction = this.tr;
                int resultFund = cmdFund.ExecuteNonQuery();

                // Each count only has to be zero or more, so the edit commits whenever every
                // statement completes without throwing.
                if (result >= 0 && result2 >= 0
                    && results >= 0 && result4 >= 0
                    && resultFund >=0)
                {
                    this.tr.Commit();
                    this.ClearText2();

                    MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว",
                        "ผลการทำงาน", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    // Reloading the activity refreshes the balance fields and returns the form to
                    // create mode.
                    this.ShowDataProject_act(this.Project_actID);
                    this.ShowPoData();
                }
                else
                {
                    this.tr.Rollback();
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                this.tr.Rollback();
                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //==================== Delete PO ID ========================//

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Deletes the loaded set. It refuses while status_work_id is 4 through 9; otherwise it
            // deletes the set's rows from po_main, po_mid_commit, tb_po_fund and po_cutter_faculty
            // and logs the deletion in transaction_po.
            if (this.PoIdEdit == "")
            {
                MessageBox.Show("ไม่พบข้อมูลที่จะลบ", "คำแนะนำ", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }

            SelectPoById select3 = new SelectPoById(ProjectID, PoIdEdit);
            string status_id = select3.StatusWorkId;
            string type_id = select3.TypePoId;
            if (status_id == "4" || status_id == "5" || status_id == "6"
                || status_id == "7" || status_id == "8" || status_id == "9")
            {
                MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน",
                    "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult r = MessageBox.Show("ต้องการลบชุดเบิกที่ " + this.PoIdEdit + " ใช่หรือไม่",
                "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // These statements run one at a time through mData, with no transaction. If one
                // throws, the sequence stops, the deletes already run stay done, and the catch
                // message is shown.
                string sql1 = "DELETE FROM po_main WHERE po_id_dept = '" + this.PoIdEdit + "' AND project_id = '" + this.ProjectID + "' AND project_activities_id = '" + 
                    this.Project_actID + "'";
                int result1 = this.mData.ExcuteData(sql1);
                string sql2 = "DELETE FROM po_mid_commit WHERE po_id_dept ='" + this.PoIdEdit + "' "
                                + "AND ref_project_id='" + this.ProjectID + "' AND project_activities_id = '" + 
                    this.Project_actID + "'";
                int result2 = this.mData.ExcuteData(sql2);
                string sql3 = "DELETE FROM tb_po_fund WHERE po_id_dept ='" + this.PoIdEdit + "' "
                                + "AND project_id='" + this.ProjectID + "' AND project_activities_id = '" +
                                this.Project_actID + "'";
                int resultFund = this.mData.ExcuteData(sql3);
                string sql7 = "";
                int result7;
                sql7 = "DELETE FROM po_cutter_faculty WHERE po_id_dept = '" + this.PoIdEdit + "' "
                    + "AND ref_project_id = '" + this.ProjectID + "' AND project_activities_id = '" +
                this.Project_actID + "'";
                result7 = this.mData.ExcuteData(sql7);
                this.sb.Remove(0, this.sb.Length);
                this.sb.Append("INSERT INTO transaction_po(project_id, po_id_dept, last_date, last_time, user_update)");
                // The log row uses id_login rather than user_login, and takes its date and time
                // from cDate.
                this.sb.Append(" VALUES('" + this.ProjectID + "', '" + this.PoIdEdit
                    + "', '" + this.cDate.ShortDate + "', '" + this.cDate.ShortTime
                    + "', '" + this.id_login + "')");
                this.mData.ExcuteData(this.sb.ToString());
                MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading the activity returns the form to create mode and refreshes the list
                // and the balances.
                this.ShowDataProject_act(this.Project_actID);
            }
            catch
            {
                MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // ClearText2 empties mskDate, so dNow puts today's date back. Clearing the grid
            // selection removes the highlighted row.
            this.ClearText2();
            this.dNow();
            this.dgMain.ClearSelection();
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Opens the detail form for the loaded set, with the same arguments that btnSave_Click
            // passes. When no set is loaded, PoIdEdit is empty.
            frmDetailPo_fund fm = new frmDetailPo_fund(this.user_login, this.depart_id, this.PoIdEdit, this.ProjectID,
                this.id_login,this.Project_actID);
            fm.MdiParent = this.MdiParent;
            fm.Show();
        }

        private void txtMoneyPo_TextChanged(object sender, EventArgs e)
        {
            if (this.txtMoneyPo.Text != "")
            {
                try
                {
                    // Parse is used only as a check. On failure the last character is dropped, and
                    // that assignment fires this handler again. For example, 12a becomes 12 after
                    // one message, and 1a2 becomes 1 after two messages.
                    double m = Double.Parse(this.txtMoneyPo.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", 
                        "ข้อผิดพลาด", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    int long1 = this.txtMoneyPo.Text.Length;
                    this.txtMoneyPo.Text = this.txtMoneyPo.Text.Substring(0, long1 - 1);
                }
            }
        }

        private void cboBudget_TextChanged(object sender, EventArgs e)
        {
            // Changing the budget, including when the Load handler binds and selects it, clears
            // the project, activity and entry fields and puts focus back on the activity box.
            this.clear_text1();
            this.clear_text2();
            this.ClearText2();
            this.txtActivities.Focus();
        }

        private void chkCurrent_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking empties the payee name so no leftover name is saved. Ticking moves focus
            // to the name box.
            if (this.chkCurrent.Checked == false)
            {
                this.txtNameCurrent.Text = "";
            }
            else
            {
                this.txtNameCurrent.Focus();
            }
        }

        private void btnParties_Click(object sender, EventArgs e)
        {
            // Vendor picker. getParties stores the id that btnSave_Click requires and that
            // btnEdit_Click uses to replace the po_parties rows.
            BoxParties fm = new BoxParties();
            fm.DataUpdate += new BoxParties.DataLoad(this.getParties);
            fm.ShowDialog();
        }

        private void getParties(object sender, BoxParties.parties_arg e)
        {
            this.txtPartiesName.Text = e.Name;
            this.PartiesID = e.ID1;
        }
    }
}
