/*
 * Lets a user pick a project activity and then create, edit or delete the disbursement records
 * stored in po_main for that activity, along with their sub-payee rows, an optional cash-return
 * name and a numbering row. The constructor stores the login context and builds the fixed grid
 * columns. Load opens the shared connection and, when a project id was passed in, preselects
 * budget and year and calls ShowDataProject_act; that method fills the header totals, locks or
 * unlocks entry by the expiry date, loads the expenditure categories and lists existing records
 * through ShowPoData. Save and edit first compare the entered amount with the limit from
 * DomoneyResult1, then write every table inside one SqlTransaction on conn.dbcon. ProjectID,
 * Project_actID, own_id and the shared StringBuilder sb carry state between handlers, so a record
 * can be saved only after an activity is loaded and own_id holds a person picked from the lookup
 * grid or loaded from an existing record.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using finance_project.BoxData;
using finance_project.MyClass;

namespace finance_project.Fundpo
{
	public class frmpo_fundOther : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox g1;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnPlanPurchase;
        private System.Windows.Forms.TextBox txtMoneyPoProject;
        private YearControl cboYear;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cboBudget;
        private System.Windows.Forms.TextBox txtMoneyProject;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Read-only amount left in the activity: ShowDataProject_act sets it to the activity money
        /// minus the paid total.
        /// </summary>
        private System.Windows.Forms.TextBox txtMoneyOnhand;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Shows the whole days left until the expiry date. ShowDataProject_act locks entry through
        /// SetEnabledFalse when this value is negative.
        /// </summary>
        private System.Windows.Forms.Label lblDateResult;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblDateExpire;
        private System.Windows.Forms.GroupBox g2;
        /// <summary>
        /// Holds the id of the record currently loaded by search_po. Empty means new-record mode;
        /// btnEdit and btnDel use this text as the key in their WHERE clauses.
        /// </summary>
        private System.Windows.Forms.Label lblPoIdDept;
        private System.Windows.Forms.Button btn_del_sub_parties;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cboExpenditure;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtMoneyPo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_book_id;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox g3;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Panel pnProject;
        private System.Windows.Forms.Button btn_close_pn_project;
        private System.Windows.Forms.DataGridView dgProject;
        private System.Windows.Forms.Panel pnprojectActivities;
        private System.Windows.Forms.Button btn_close_pnProject_act;
        private System.Windows.Forms.DataGridView dgProject_activities;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Warning panel kept hidden at the form's right edge until SetEnabledFalse moves it over
        /// the entry area and shows it.
        /// </summary>
        private System.Windows.Forms.Panel pnExpire;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnClosePnExpire;
        private Panel pn_showdata;
        private Button btn_close_pn;
        private DataGridView dg_showperson;
        /// <summary>
        /// Date box with mask ##/##/####. Its text goes unchanged into po_main.po_date on save and
        /// edit, and search_po writes the stored text back into it.
        /// </summary>
        private MaskedTextBox mskDatePo;
		/// <summary>
		/// Designer component container; Dispose releases it when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Runs the string-built queries (scalar, table, reader and non-query). None of these calls
        /// receives the transaction held in tr.
        /// </summary>
        private manageData mData = new manageData();
        /// <summary>
        /// Its dbcon is opened in Load and stays open. Every SqlCommand and SqlDataAdapter built in
        /// this form, and both transactions, use this one connection.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Grid source for the project lookup. CreateHeadProject adds its columns once; ShowProject
        /// clears and refills its rows.
        /// </summary>
        private DataTable dt_project = new DataTable();
        /// <summary>
        /// user_login is written to user_update columns and filters the user's own totals in
        /// DomoneyResult1. id_login is matched against citizen_id columns and written to the delete
        /// log. depart_id becomes po_main.dept_id.
        /// </summary>
        private string user_login, id_login, depart_id, sub_department, budget_id, own_id;
        /// <summary>
        /// When not empty, Load reads the year key (characters 0-1) and the budget code (character
        /// 2) from this id.
        /// </summary>
        private string project_id_send;
        /// <summary>
        /// Project id of the loaded activity, set in ShowDataProject_act and reset by clear_text1.
        /// Save and edit read fixed positions from it: characters 0-1 the year key, character 2 the
        /// budget code, characters 8-12 the activity key and the first 13 characters the budget_id.
        /// An id shorter than 13 characters makes Substring throw.
        /// </summary>
        private string ProjectID;
        /// <summary>
        /// Grid source for dgMain. CreateHeadPo defines its eight columns and ShowPoData refills
        /// it.
        /// </summary>
        private DataTable dtPo = new DataTable();
        private DataTable dtCheck = new DataTable();
        private string PoIdEdit;
        /// <summary>
        /// Amount and category of the record loaded by search_po. btnEdit uses them to add the
        /// record's old amount back to the limit when the category pool is unchanged.
        /// </summary>
        private string moneypo, expenditureId;
        /// <summary>
        /// Grid source for the activity lookup, with columns from CreateHeadProject_act and rows
        /// from ShowProject_act.
        /// </summary>
        private DataTable dt_project_act = new DataTable();
        /// <summary>
        /// Key of the loaded activity. It filters the record list, every balance sum in
        /// DomoneyResult1 and the WHERE clauses of edit and delete.
        /// </summary>
        private string Project_actID;
        /// <summary>
        /// Activity loaded by Load when project_id_send is not empty.
        /// </summary>
        private string project_act_id_send;
        private string OwnPo, SuppliesID, CommitID, AgreeID, ApproveID;
        private string DeptID;
        private string PartiesID;
        private string IdDelCheck;
        /// <summary>
        /// Either "own_pc" or "sub_parties_name". It tells current_dg_showperson which field
        /// receives the picked row; any other value makes a pick do nothing.
        /// </summary>
        private string id_person;
        private TextBox txt_po_object;
        private TextBox txt_own_po_name;
        /// <summary>
        /// Lookup result, recreated on every show_data_person call because the column captions
        /// differ by search mode.
        /// </summary>
        private DataTable dt_person;
        private TextBox txt_sub_parties_name;
        /// <summary>
        /// Id cut from the clicked list item; it enables and guards btn_del_sub_parties.
        /// </summary>
        private string id_del_sub_parties;
        /// <summary>
        /// Each item reads "name id", with the id as the last 13 characters. Save, edit and the
        /// list click handler all cut that tail back out with Substring(length - 13, 13).
        /// </summary>
        private ListBox list_sub_parties;
        /// <summary>
        /// Result of search_po. Only row 0 is read.
        /// </summary>
        private DataTable dt_po_dept;
        /// <summary>
        /// Transaction opened by btnSave and btnEdit on conn.dbcon. Each command joins it by
        /// setting Transaction = tr, and the handler commits or rolls it back.
        /// </summary>
        private SqlTransaction tr;
        /// <summary>
        /// One builder shared by all SQL-building code. Each method empties it before appending, so
        /// a nested call such as AutoPoIdDept inside btnSave overwrites it. For that reason btnSave
        /// builds its insert text only after that call returns.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        private TextBox txtNameCurrent;
        private Label label51;
        private CheckBox chkCurrent;
        private Button btnBorrowID;
        private Label lblBorrowNo;
        private Label label7;
        private Label label8;
        private TextBox txtActivities_Name;
        private TextBox txtActivities;
        private TextBox txtProjectName;
        private TextBox txtProjectId;
        /// <summary>
        /// Current date source. dNow and ShowDataProject_act replace it; ShortDate fills mskDatePo
        /// and, with ShortTime, stamps tb_po_current rows.
        /// </summary>
        private CurrentDate cDate;

        /// <summary>
        /// Stores the login and department context and the project and activity to open with,
        /// creates cDate, and adds the grid columns. The CreateHead methods add columns to tables
        /// that live for the whole form, so they run only here; adding the same column name twice
        /// to a DataTable throws DuplicateNameException. No database work happens until Load.
        /// </summary>
        public frmpo_fundOther(string user_log, string id_log, string Depart_id, string Sub_department,
            string Project_id_send, string project_Act_id)
		{
			InitializeComponent();
            user_login = user_log;
            id_login = id_log;
            depart_id = Depart_id;
            sub_department = Sub_department;
            project_id_send = Project_id_send;
            project_act_id_send = project_Act_id;
            dNow();
            CreateHeadProject();
            CreateHeadPo();
            CreateHeadProject_act();
		}

        /// <summary>
        /// Releases the designer components only when disposing is true, then lets the base Form
        /// release its handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the layout and wires the event handlers. pnprojectActivities, pnExpire and
        /// pn_showdata start hidden at the form's right or bottom edge; code sets their Location
        /// before making them visible. btnEdit, btnDel, btnPlanPurchase and btn_del_sub_parties
        /// start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmpo_fundOther));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label24 = new System.Windows.Forms.Label();
            this.g1 = new System.Windows.Forms.GroupBox();
            this.txtActivities_Name = new System.Windows.Forms.TextBox();
            this.txtActivities = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnPlanPurchase = new System.Windows.Forms.Button();
            this.txtMoneyPoProject = new System.Windows.Forms.TextBox();
            this.cboYear = new YearControl();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cboBudget = new System.Windows.Forms.ComboBox();
            this.txtMoneyProject = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMoneyOnhand = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtProjectId = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDateResult = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblDateExpire = new System.Windows.Forms.Label();
            this.g2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNameCurrent = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.chkCurrent = new System.Windows.Forms.CheckBox();
            this.mskDatePo = new System.Windows.Forms.MaskedTextBox();
            this.txt_po_object = new System.Windows.Forms.TextBox();
            this.lblPoIdDept = new System.Windows.Forms.Label();
            this.btn_del_sub_parties = new System.Windows.Forms.Button();
            this.list_sub_parties = new System.Windows.Forms.ListBox();
            this.txt_sub_parties_name = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cboExpenditure = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMoneyPo = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_book_id = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_own_po_name = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.g3 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.label23 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.pnProject = new System.Windows.Forms.Panel();
            this.btn_close_pn_project = new System.Windows.Forms.Button();
            this.dgProject = new System.Windows.Forms.DataGridView();
            this.pnprojectActivities = new System.Windows.Forms.Panel();
            this.btn_close_pnProject_act = new System.Windows.Forms.Button();
            this.dgProject_activities = new System.Windows.Forms.DataGridView();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnExpire = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.btnClosePnExpire = new System.Windows.Forms.Button();
            this.pn_showdata = new System.Windows.Forms.Panel();
            this.btn_close_pn = new System.Windows.Forms.Button();
            this.dg_showperson = new System.Windows.Forms.DataGridView();
            this.btnBorrowID = new System.Windows.Forms.Button();
            this.lblBorrowNo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.g1.SuspendLayout();
            this.g2.SuspendLayout();
            this.g3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.pnProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).BeginInit();
            this.pnprojectActivities.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).BeginInit();
            this.pnExpire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pn_showdata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_showperson)).BeginInit();
            this.SuspendLayout();
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("TH SarabunPSK", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(12, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(245, 39);
            this.label24.TabIndex = 149;
            this.label24.Text = "การเบิกจ่ายชุดเบิกเงินกองทุน";
            // 
            // g1
            // 
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.Controls.Add(this.txtActivities_Name);
            this.g1.Controls.Add(this.txtActivities);
            this.g1.Controls.Add(this.label45);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.btnPlanPurchase);
            this.g1.Controls.Add(this.txtMoneyPoProject);
            this.g1.Controls.Add(this.cboYear);
            this.g1.Controls.Add(this.label20);
            this.g1.Controls.Add(this.label16);
            this.g1.Controls.Add(this.cboBudget);
            this.g1.Controls.Add(this.txtMoneyProject);
            this.g1.Controls.Add(this.label6);
            this.g1.Controls.Add(this.txtMoneyOnhand);
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.txtProjectId);
            this.g1.Controls.Add(this.label17);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.lblDateResult);
            this.g1.Controls.Add(this.txtProjectName);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.label18);
            this.g1.Controls.Add(this.lblDateExpire);
            this.g1.Location = new System.Drawing.Point(10, 34);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(1155, 129);
            this.g1.TabIndex = 150;
            this.g1.TabStop = false;
            this.g1.Text = "เลือกโครงการ";
            // 
            // txtActivities_Name
            // 
            this.txtActivities_Name.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtActivities_Name.Location = new System.Drawing.Point(331, 77);
            this.txtActivities_Name.Multiline = true;
            this.txtActivities_Name.Name = "txtActivities_Name";
            this.txtActivities_Name.ReadOnly = true;
            this.txtActivities_Name.Size = new System.Drawing.Size(447, 47);
            this.txtActivities_Name.TabIndex = 181;
            // 
            // txtActivities
            // 
            this.txtActivities.Location = new System.Drawing.Point(81, 73);
            this.txtActivities.Name = "txtActivities";
            this.txtActivities.Size = new System.Drawing.Size(179, 20);
            this.txtActivities.TabIndex = 180;
            this.txtActivities.TextChanged += new System.EventHandler(this.txtActivities_TextChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(266, 82);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(59, 13);
            this.label45.TabIndex = 179;
            this.label45.Text = "ชื่อกิจกรรม";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 178;
            this.label5.Text = "รหัสกิจกรรม";
            // 
            // btnPlanPurchase
            // 
            this.btnPlanPurchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlanPurchase.Enabled = false;
            this.btnPlanPurchase.Image = ((System.Drawing.Image)(resources.GetObject("btnPlanPurchase.Image")));
            this.btnPlanPurchase.Location = new System.Drawing.Point(888, 94);
            this.btnPlanPurchase.Name = "btnPlanPurchase";
            this.btnPlanPurchase.Size = new System.Drawing.Size(110, 23);
            this.btnPlanPurchase.TabIndex = 169;
            this.btnPlanPurchase.Text = "แผนการจัดซื้อ";
            this.btnPlanPurchase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPlanPurchase.UseVisualStyleBackColor = true;
            // 
            // txtMoneyPoProject
            // 
            this.txtMoneyPoProject.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyPoProject.ForeColor = System.Drawing.Color.Red;
            this.txtMoneyPoProject.Location = new System.Drawing.Point(888, 44);
            this.txtMoneyPoProject.Name = "txtMoneyPoProject";
            this.txtMoneyPoProject.ReadOnly = true;
            this.txtMoneyPoProject.Size = new System.Drawing.Size(110, 20);
            this.txtMoneyPoProject.TabIndex = 8;
            this.txtMoneyPoProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(79, 16);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(10, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 148;
            this.label20.Text = "ปีงบประมาณ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(804, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(78, 13);
            this.label16.TabIndex = 112;
            this.label16.Text = "เงินในกิจกรรม";
            // 
            // cboBudget
            // 
            this.cboBudget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBudget.DropDownWidth = 230;
            this.cboBudget.FormattingEnabled = true;
            this.cboBudget.Location = new System.Drawing.Point(331, 14);
            this.cboBudget.MaxDropDownItems = 20;
            this.cboBudget.Name = "cboBudget";
            this.cboBudget.Size = new System.Drawing.Size(297, 21);
            this.cboBudget.TabIndex = 2;
            // 
            // txtMoneyProject
            // 
            this.txtMoneyProject.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyProject.ForeColor = System.Drawing.Color.Red;
            this.txtMoneyProject.Location = new System.Drawing.Point(888, 20);
            this.txtMoneyProject.Name = "txtMoneyProject";
            this.txtMoneyProject.ReadOnly = true;
            this.txtMoneyProject.Size = new System.Drawing.Size(110, 20);
            this.txtMoneyProject.TabIndex = 7;
            this.txtMoneyProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(1030, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 153;
            this.label6.Text = "เหลือเวลาอีก (วัน)";
            // 
            // txtMoneyOnhand
            // 
            this.txtMoneyOnhand.BackColor = System.Drawing.Color.Gold;
            this.txtMoneyOnhand.ForeColor = System.Drawing.Color.Red;
            this.txtMoneyOnhand.Location = new System.Drawing.Point(888, 68);
            this.txtMoneyOnhand.Name = "txtMoneyOnhand";
            this.txtMoneyOnhand.ReadOnly = true;
            this.txtMoneyOnhand.Size = new System.Drawing.Size(110, 20);
            this.txtMoneyOnhand.TabIndex = 9;
            this.txtMoneyOnhand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(265, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "งบประมาณ";
            // 
            // txtProjectId
            // 
            this.txtProjectId.Location = new System.Drawing.Point(81, 44);
            this.txtProjectId.Name = "txtProjectId";
            this.txtProjectId.ReadOnly = true;
            this.txtProjectId.Size = new System.Drawing.Size(179, 20);
            this.txtProjectId.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(836, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 13);
            this.label17.TabIndex = 114;
            this.label17.Text = "เบิกแล้ว";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "รหัสโครงการ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(267, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "ชื่อโครงการ";
            // 
            // lblDateResult
            // 
            this.lblDateResult.BackColor = System.Drawing.Color.Red;
            this.lblDateResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDateResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDateResult.ForeColor = System.Drawing.Color.White;
            this.lblDateResult.Location = new System.Drawing.Point(1007, 90);
            this.lblDateResult.Name = "lblDateResult";
            this.lblDateResult.Size = new System.Drawing.Size(137, 21);
            this.lblDateResult.TabIndex = 11;
            this.lblDateResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtProjectName
            // 
            this.txtProjectName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectName.Location = new System.Drawing.Point(331, 36);
            this.txtProjectName.Multiline = true;
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.ReadOnly = true;
            this.txtProjectName.Size = new System.Drawing.Size(447, 40);
            this.txtProjectName.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1030, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 151;
            this.label4.Text = "เบิกจ่ายได้ถึงวันที่";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(786, 71);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 13);
            this.label18.TabIndex = 116;
            this.label18.Text = "คงเหลือในกิจกรรม";
            // 
            // lblDateExpire
            // 
            this.lblDateExpire.BackColor = System.Drawing.Color.White;
            this.lblDateExpire.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDateExpire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDateExpire.ForeColor = System.Drawing.Color.Red;
            this.lblDateExpire.Location = new System.Drawing.Point(1007, 44);
            this.lblDateExpire.Name = "lblDateExpire";
            this.lblDateExpire.Size = new System.Drawing.Size(137, 21);
            this.lblDateExpire.TabIndex = 10;
            this.lblDateExpire.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // g2
            // 
            this.g2.BackColor = System.Drawing.Color.Transparent;
            this.g2.Controls.Add(this.btnBorrowID);
            this.g2.Controls.Add(this.lblBorrowNo);
            this.g2.Controls.Add(this.label7);
            this.g2.Controls.Add(this.label8);
            this.g2.Controls.Add(this.txtNameCurrent);
            this.g2.Controls.Add(this.label51);
            this.g2.Controls.Add(this.chkCurrent);
            this.g2.Controls.Add(this.mskDatePo);
            this.g2.Controls.Add(this.txt_po_object);
            this.g2.Controls.Add(this.lblPoIdDept);
            this.g2.Controls.Add(this.btn_del_sub_parties);
            this.g2.Controls.Add(this.list_sub_parties);
            this.g2.Controls.Add(this.txt_sub_parties_name);
            this.g2.Controls.Add(this.label29);
            this.g2.Controls.Add(this.label19);
            this.g2.Controls.Add(this.cboExpenditure);
            this.g2.Controls.Add(this.label15);
            this.g2.Controls.Add(this.txtMoneyPo);
            this.g2.Controls.Add(this.label14);
            this.g2.Controls.Add(this.label13);
            this.g2.Controls.Add(this.txt_book_id);
            this.g2.Controls.Add(this.label11);
            this.g2.Controls.Add(this.txt_own_po_name);
            this.g2.Controls.Add(this.label10);
            this.g2.Controls.Add(this.label9);
            this.g2.Location = new System.Drawing.Point(9, 168);
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(1156, 226);
            this.g2.TabIndex = 151;
            this.g2.TabStop = false;
            this.g2.Text = "รายละเอียดชุดเบิก";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(930, 124);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(186, 13);
            this.label8.TabIndex = 253;
            this.label8.Text = "**** ตัวอย่างเช่น นายแดง  เขียวน้ำเงิน";
            // 
            // txtNameCurrent
            // 
            this.txtNameCurrent.BackColor = System.Drawing.Color.White;
            this.txtNameCurrent.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNameCurrent.Location = new System.Drawing.Point(667, 104);
            this.txtNameCurrent.Name = "txtNameCurrent";
            this.txtNameCurrent.Size = new System.Drawing.Size(245, 20);
            this.txtNameCurrent.TabIndex = 252;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.Red;
            this.label51.Location = new System.Drawing.Point(918, 108);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(219, 13);
            this.label51.TabIndex = 251;
            this.label51.Text = "** กรอกในกรณีที่ชุดเบิกเป็นชุดเบิกคืนเงินสด";
            // 
            // chkCurrent
            // 
            this.chkCurrent.AutoSize = true;
            this.chkCurrent.ForeColor = System.Drawing.Color.Red;
            this.chkCurrent.Location = new System.Drawing.Point(555, 104);
            this.chkCurrent.Name = "chkCurrent";
            this.chkCurrent.Size = new System.Drawing.Size(108, 17);
            this.chkCurrent.TabIndex = 250;
            this.chkCurrent.Text = "ในกรณีคืนเงินสด";
            this.chkCurrent.UseVisualStyleBackColor = true;
            this.chkCurrent.CheckedChanged += new System.EventHandler(this.chkCurrent_CheckedChanged);
            // 
            // mskDatePo
            // 
            this.mskDatePo.Location = new System.Drawing.Point(126, 59);
            this.mskDatePo.Mask = "##/##/####";
            this.mskDatePo.Name = "mskDatePo";
            this.mskDatePo.Size = new System.Drawing.Size(88, 20);
            this.mskDatePo.TabIndex = 202;
            this.mskDatePo.ValidatingType = typeof(System.DateTime);
            // 
            // txt_po_object
            // 
            this.txt_po_object.Location = new System.Drawing.Point(125, 126);
            this.txt_po_object.Multiline = true;
            this.txt_po_object.Name = "txt_po_object";
            this.txt_po_object.Size = new System.Drawing.Size(538, 50);
            this.txt_po_object.TabIndex = 201;
            // 
            // lblPoIdDept
            // 
            this.lblPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPoIdDept.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblPoIdDept.ForeColor = System.Drawing.Color.Red;
            this.lblPoIdDept.Location = new System.Drawing.Point(125, 35);
            this.lblPoIdDept.Name = "lblPoIdDept";
            this.lblPoIdDept.Size = new System.Drawing.Size(106, 22);
            this.lblPoIdDept.TabIndex = 155;
            this.lblPoIdDept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_del_sub_parties
            // 
            this.btn_del_sub_parties.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del_sub_parties.Enabled = false;
            this.btn_del_sub_parties.Image = ((System.Drawing.Image)(resources.GetObject("btn_del_sub_parties.Image")));
            this.btn_del_sub_parties.Location = new System.Drawing.Point(900, 32);
            this.btn_del_sub_parties.Name = "btn_del_sub_parties";
            this.btn_del_sub_parties.Size = new System.Drawing.Size(26, 23);
            this.btn_del_sub_parties.TabIndex = 19;
            this.btn_del_sub_parties.UseVisualStyleBackColor = true;
            this.btn_del_sub_parties.Click += new System.EventHandler(this.btn_del_sub_parties_Click);
            // 
            // list_sub_parties
            // 
            this.list_sub_parties.BackColor = System.Drawing.Color.LemonChiffon;
            this.list_sub_parties.FormattingEnabled = true;
            this.list_sub_parties.HorizontalScrollbar = true;
            this.list_sub_parties.Location = new System.Drawing.Point(667, 32);
            this.list_sub_parties.Name = "list_sub_parties";
            this.list_sub_parties.Size = new System.Drawing.Size(227, 69);
            this.list_sub_parties.TabIndex = 18;
            this.list_sub_parties.Click += new System.EventHandler(this.list_sub_parties_Click);
            // 
            // txt_sub_parties_name
            // 
            this.txt_sub_parties_name.Location = new System.Drawing.Point(667, 11);
            this.txt_sub_parties_name.Name = "txt_sub_parties_name";
            this.txt_sub_parties_name.Size = new System.Drawing.Size(227, 20);
            this.txt_sub_parties_name.TabIndex = 11;
            this.txt_sub_parties_name.TextChanged += new System.EventHandler(this.txt_sub_parties_name_TextChanged);
            this.txt_sub_parties_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sub_parties_name_KeyDown);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(598, 14);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 13);
            this.label29.TabIndex = 139;
            this.label29.Text = "ผู้รับเงินย่อย";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(50, 181);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 13);
            this.label19.TabIndex = 126;
            this.label19.Text = "หมวดรายจ่าย";
            // 
            // cboExpenditure
            // 
            this.cboExpenditure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExpenditure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboExpenditure.FormattingEnabled = true;
            this.cboExpenditure.Location = new System.Drawing.Point(125, 178);
            this.cboExpenditure.Name = "cboExpenditure";
            this.cboExpenditure.Size = new System.Drawing.Size(245, 23);
            this.cboExpenditure.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(36, 205);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 13);
            this.label15.TabIndex = 122;
            this.label15.Text = "จำนวนเงินที่เบิก";
            // 
            // txtMoneyPo
            // 
            this.txtMoneyPo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoneyPo.Location = new System.Drawing.Point(126, 202);
            this.txtMoneyPo.Name = "txtMoneyPo";
            this.txtMoneyPo.Size = new System.Drawing.Size(228, 21);
            this.txtMoneyPo.TabIndex = 7;
            this.txtMoneyPo.TextChanged += new System.EventHandler(this.txtMoneyPo_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(21, 128);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 13);
            this.label14.TabIndex = 120;
            this.label14.Text = "วัตถุประสงค์การเบิก";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(57, 103);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 13);
            this.label13.TabIndex = 118;
            this.label13.Text = "เลขที่หนังสือ";
            // 
            // txt_book_id
            // 
            this.txt_book_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_book_id.Location = new System.Drawing.Point(126, 104);
            this.txt_book_id.MaxLength = 30;
            this.txt_book_id.Name = "txt_book_id";
            this.txt_book_id.Size = new System.Drawing.Size(203, 21);
            this.txt_book_id.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(76, 81);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 115;
            this.label11.Text = "ผู้ขอเบิก";
            // 
            // txt_own_po_name
            // 
            this.txt_own_po_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_own_po_name.Location = new System.Drawing.Point(125, 81);
            this.txt_own_po_name.Name = "txt_own_po_name";
            this.txt_own_po_name.Size = new System.Drawing.Size(375, 21);
            this.txt_own_po_name.TabIndex = 2;
            this.txt_own_po_name.TextChanged += new System.EventHandler(this.txt_own_po_name_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(62, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 113;
            this.label10.Text = "วันที่ขอเบิก";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 13);
            this.label9.TabIndex = 111;
            this.label9.Text = "รหัสชุดเบิก (หน่วยงาน)";
            // 
            // g3
            // 
            this.g3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g3.BackColor = System.Drawing.Color.Transparent;
            this.g3.Controls.Add(this.dgMain);
            this.g3.Location = new System.Drawing.Point(9, 395);
            this.g3.Name = "g3";
            this.g3.Size = new System.Drawing.Size(1159, 426);
            this.g3.TabIndex = 152;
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
            this.dgMain.Size = new System.Drawing.Size(1143, 403);
            this.dgMain.TabIndex = 0;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(11, 829);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(105, 13);
            this.label23.TabIndex = 159;
            this.label23.Text = "ค้นหาตามรหัสชุดเบิก";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtKeyword.Location = new System.Drawing.Point(117, 826);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(81, 20);
            this.txtKeyword.TabIndex = 158;
            // 
            // pnProject
            // 
            this.pnProject.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnProject.BackColor = System.Drawing.SystemColors.Control;
            this.pnProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnProject.Controls.Add(this.btn_close_pn_project);
            this.pnProject.Controls.Add(this.dgProject);
            this.pnProject.Location = new System.Drawing.Point(1171, 6);
            this.pnProject.Name = "pnProject";
            this.pnProject.Size = new System.Drawing.Size(510, 239);
            this.pnProject.TabIndex = 198;
            this.pnProject.Visible = false;
            // 
            // btn_close_pn_project
            // 
            this.btn_close_pn_project.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close_pn_project.Image = ((System.Drawing.Image)(resources.GetObject("btn_close_pn_project.Image")));
            this.btn_close_pn_project.Location = new System.Drawing.Point(483, 212);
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
            this.dgProject.Location = new System.Drawing.Point(2, 2);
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
            // 
            // pnprojectActivities
            // 
            this.pnprojectActivities.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnprojectActivities.BackColor = System.Drawing.SystemColors.Control;
            this.pnprojectActivities.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnprojectActivities.Controls.Add(this.btn_close_pnProject_act);
            this.pnprojectActivities.Controls.Add(this.dgProject_activities);
            this.pnprojectActivities.Location = new System.Drawing.Point(1171, 251);
            this.pnprojectActivities.Name = "pnprojectActivities";
            this.pnprojectActivities.Size = new System.Drawing.Size(510, 239);
            this.pnprojectActivities.TabIndex = 245;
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject_activities.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgProject_activities.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgProject_activities.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgProject_activities.Location = new System.Drawing.Point(2, 2);
            this.dgProject_activities.MultiSelect = false;
            this.dgProject_activities.Name = "dgProject_activities";
            this.dgProject_activities.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject_activities.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgProject_activities.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProject_activities.Size = new System.Drawing.Size(504, 207);
            this.dgProject_activities.TabIndex = 2;
            this.dgProject_activities.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_activities_CellDoubleClick);
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.ForeColor = System.Drawing.Color.Black;
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(997, 827);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(80, 37);
            this.btnCancle.TabIndex = 208;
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
            this.btnDel.Location = new System.Drawing.Point(891, 827);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 37);
            this.btnDel.TabIndex = 207;
            this.btnDel.Text = "ลบข้อมูล";
            this.btnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(766, 827);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(121, 37);
            this.btnEdit.TabIndex = 206;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(660, 827);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 37);
            this.btnSave.TabIndex = 205;
            this.btnSave.Text = "บันทึกข้อมูล";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(1080, 828);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(89, 37);
            this.btnClose.TabIndex = 210;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnExpire
            // 
            this.pnExpire.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnExpire.BackColor = System.Drawing.Color.Gold;
            this.pnExpire.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnExpire.Controls.Add(this.pictureBox1);
            this.pnExpire.Controls.Add(this.label30);
            this.pnExpire.Controls.Add(this.btnClosePnExpire);
            this.pnExpire.Location = new System.Drawing.Point(1171, 507);
            this.pnExpire.Name = "pnExpire";
            this.pnExpire.Size = new System.Drawing.Size(510, 239);
            this.pnExpire.TabIndex = 246;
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
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label30.Location = new System.Drawing.Point(3, 129);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(495, 20);
            this.label30.TabIndex = 11;
            this.label30.Text = "โครงการนี้สิ้นสุดระยะเวลาการใช้งบประมาณแล้ว ไม่สามารถทำรายการได้";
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
            // 
            // pn_showdata
            // 
            this.pn_showdata.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pn_showdata.BackColor = System.Drawing.SystemColors.Control;
            this.pn_showdata.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pn_showdata.Controls.Add(this.btn_close_pn);
            this.pn_showdata.Controls.Add(this.dg_showperson);
            this.pn_showdata.Location = new System.Drawing.Point(9, 852);
            this.pn_showdata.Name = "pn_showdata";
            this.pn_showdata.Size = new System.Drawing.Size(314, 159);
            this.pn_showdata.TabIndex = 205;
            this.pn_showdata.Visible = false;
            // 
            // btn_close_pn
            // 
            this.btn_close_pn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close_pn.Image = ((System.Drawing.Image)(resources.GetObject("btn_close_pn.Image")));
            this.btn_close_pn.Location = new System.Drawing.Point(286, 134);
            this.btn_close_pn.Name = "btn_close_pn";
            this.btn_close_pn.Size = new System.Drawing.Size(23, 23);
            this.btn_close_pn.TabIndex = 10;
            this.btn_close_pn.UseVisualStyleBackColor = true;
            this.btn_close_pn.Click += new System.EventHandler(this.btn_close_pn_Click);
            // 
            // dg_showperson
            // 
            this.dg_showperson.AllowUserToAddRows = false;
            this.dg_showperson.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_showperson.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dg_showperson.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_showperson.DefaultCellStyle = dataGridViewCellStyle8;
            this.dg_showperson.Location = new System.Drawing.Point(1, 1);
            this.dg_showperson.MultiSelect = false;
            this.dg_showperson.Name = "dg_showperson";
            this.dg_showperson.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_showperson.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dg_showperson.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_showperson.Size = new System.Drawing.Size(310, 131);
            this.dg_showperson.TabIndex = 9;
            this.dg_showperson.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_showperson_CellDoubleClick);
            this.dg_showperson.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_showperson_KeyDown);
            // 
            // btnBorrowID
            // 
            this.btnBorrowID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrowID.Location = new System.Drawing.Point(233, 10);
            this.btnBorrowID.Name = "btnBorrowID";
            this.btnBorrowID.Size = new System.Drawing.Size(28, 25);
            this.btnBorrowID.TabIndex = 256;
            this.btnBorrowID.Text = "...";
            this.btnBorrowID.UseVisualStyleBackColor = true;
            this.btnBorrowID.Click += new System.EventHandler(this.btnBorrowID_Click);
            // 
            // lblBorrowNo
            // 
            this.lblBorrowNo.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblBorrowNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBorrowNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblBorrowNo.Location = new System.Drawing.Point(125, 11);
            this.lblBorrowNo.Name = "lblBorrowNo";
            this.lblBorrowNo.Size = new System.Drawing.Size(106, 22);
            this.lblBorrowNo.TabIndex = 254;
            this.lblBorrowNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(43, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 13);
            this.label7.TabIndex = 255;
            this.label7.Text = "คืนเงินยืมเลขที่";
            // 
            // frmpo_fundOther
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1177, 871);
            this.Controls.Add(this.pn_showdata);
            this.Controls.Add(this.pnExpire);
            this.Controls.Add(this.pnprojectActivities);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.pnProject);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtKeyword);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.g3);
            this.Controls.Add(this.g2);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.label24);
            this.Name = "frmpo_fundOther";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "การจัดการข้อมูลชุดเบิกกองทุน";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmpo_fundOther_Load);
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.g2.ResumeLayout(false);
            this.g2.PerformLayout();
            this.g3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.pnProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).EndInit();
            this.pnprojectActivities.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).EndInit();
            this.pnExpire.ResumeLayout(false);
            this.pnExpire.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pn_showdata.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_showperson)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void frmpo_fundOther_Load(object sender, System.EventArgs e)
        {
            // Closing first means Open is never called on a connection that is already open, which
            // would throw InvalidOperationException. The readers below need the connection open.
            if (conn.dbcon.State == ConnectionState.Open)
            { conn.dbcon.Close(); }
            conn.dbcon.Open();
            ProjectID = "";
            PoIdEdit = "";
            DeptID = "";
            // The budget list must be filled before SelectedValue is set below; otherwise the
            // value has no matching item.
            this.comboBudget();
            if (project_id_send != "")
            {
                // Character 2 of the passed id is the budget code. For an id beginning "58X", the
                // budget code is "X" and the year key is "58".
                QueryBudgetById qBudget = new QueryBudgetById(project_id_send.Substring(2,1));
                DataTable d1 = new DataTable();
                d1 = qBudget.Budget;
                cboBudget.SelectedValue = project_id_send.Substring(2,1);
                // Rows[0] requires the budget lookup to return a row. Text is set after
                // SelectedValue so the combo shows the short name.
                cboBudget.Text = d1.Rows[0]["budget_sname"].ToString();
                // Passes the two-digit year key and a display value prefixed with "25": "58"
                // becomes "2558".
                cboYear.SetYearValue(project_id_send.Substring(0,2), "25" + project_id_send.Substring(0,2));
                // Loading the activity fills the header, the totals, the expenditure list and the
                // record grid in one pass.
                this.ShowDataProject_act(project_act_id_send);
            }
        }

        /// <summary>
        /// Fills cboBudget with the one ref_budget row whose id is fixed in the query and binds
        /// budget_id as the value and budget_sname as the text.
        /// </summary>
        private void comboBudget()
        {
            DataTable dt = new DataTable();
            string strQuery = "SELECT budget_id, budget_sname FROM ref_budget WHERE budget_id = 'W'";
            SqlDataAdapter da = new SqlDataAdapter(strQuery, conn.dbcon);
            da.Fill(dt);
            cboBudget.DataSource = dt;
            cboBudget.ValueMember = "budget_id";
            cboBudget.DisplayMember = "budget_sname";
        }

        /// <summary>
        /// Replaces cDate with a fresh CurrentDate. It runs at construction and after each pick
        /// from the activity lookup.
        /// </summary>
        private void dNow()
        {
            cDate = new CurrentDate();
        }

        /// <summary>
        /// The four columns must stay in this order because ShowProject writes rows by index 0-3.
        /// </summary>
        private void CreateHeadProject()
        {
            dt_project.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("กิจกรรมรอง", typeof(string)));
        }

        /// <summary>
        /// Lists the projects linked to the logged-in citizen id in tb_account_project, limited to
        /// the chosen budget and year. DISTINCT collapses repeated identical result rows from the
        /// joins.
        /// </summary>
        private void ShowProject(string project_id)
        {
            dt_project.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT tb_account_project.project_id, project_main.project_name, ref_budget.budget_sname, ref_activity.activity_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_budget ON project_main.budget_id = ref_budget.budget_id INNER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id");
            sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id AND (project_main.budget_id = @budget_id)");
            // The typed id is wrapped in '%' on both sides, so "12" matches any project id
            // containing "12" and an empty box matches every project.
            sb.Append(" AND (project_main.project_id LIKE '%' + @project_id + '%')");
            sb.Append(" AND (project_main.yr_id = @yr_id)");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            AddParameter(cmd, "@citizen_id", id_login);
            AddParameter(cmd, "@budget_id", cboBudget.SelectedValue.ToString());
            AddParameter(cmd, "@project_id", txtProjectId.Text);
            AddParameter(cmd, "@yr_id", cboYear.GetYearValue);
            SqlDataReader dr = cmd.ExecuteReader();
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
            // Styling and widths are applied after binding because the columns exist only once
            // DataSource is set. Freezing column 0 keeps the id visible while scrolling sideways.
            dgProject.DataSource = dt_project;
            MyStyle st = new MyStyle();
            st.SetDataGridView(dgProject);
            dgProject.Columns[0].Frozen = true;
            dgProject.Columns[0].Width = 130;
            dgProject.Columns[1].Width = 200;
            dgProject.Columns[2].Width = 100;
            dgProject.Columns[3].Width = 150;
            dgProject.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Enables the plan button only when tb_plan_purchase holds at least one row for ProjectID.
        /// COUNT returns 0, not null, when there are none, so the conversion always has a number.
        /// </summary>
        private void CheckPlanPurchase()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT COUNT(ref_project_id) FROM tb_plan_purchase WHERE ref_project_id = '" + ProjectID + "'");
            object x = mData.ExcuteByScalar(sb.ToString());
            if (Convert.ToInt32(x) > 0)
            {
                btnPlanPurchase.Enabled = true;
            }
            else
            {
                btnPlanPurchase.Enabled = false;
            }
        }

        /// <summary>
        /// Locks every part of entry: both groups and all three action buttons. pnExpire is moved
        /// to 184,197 over the entry area before it is shown.
        /// </summary>
        private void SetEnabledFalse()
        {
            g2.Enabled = false;
            g3.Enabled = false;
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            pnExpire.Location = new System.Drawing.Point(184, 197);
            pnExpire.Visible = true;
        }

        /// <summary>
        /// Re-enables the groups and Save only. Edit and Delete stay as they are until search_po
        /// enables them for a loaded record.
        /// </summary>
        private void SetEnabledTrue()
        {
            g2.Enabled = true;
            g3.Enabled = true;
            btnSave.Enabled = true;
            pnExpire.Visible = false;
        }

        /// <summary>
        /// Eight columns in the order ShowPoData writes them. Index 7, the project id, is hidden in
        /// the grid.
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
        /// Lists the records of the current Project_actID. Person, type and prefix are LEFT joins,
        /// so a record still appears with blank name or type when those rows are missing.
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
            sb.Append(" WHERE po_main.project_activities_id = '" + Project_actID + "'");
            // Ordering strips the slash and sorts the result as an int. Within one year "12/2558"
            // becomes 122558 and "9/2558" becomes 92558, so run 12 is listed above run 9.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");
            SqlDataReader dr = mData.SelectByDataReader(sb.ToString());
            while (dr.Read())
            {
                DataRow dr1 = dtPo.NewRow();
                dr1[0] = dr["po_id_dept"].ToString();
                dr1[1] = dr["po_date"].ToString();
                dr1[2] = dr["own_name"].ToString();
                dr1[3] = dr["type_po_detail"].ToString();
                dr1[4] = dr["book_id"].ToString();
                dr1[5] = dr["po_object"].ToString();
                // The amount is formatted with thousands separators and two decimals: 1234.5 shows
                // as "1,234.50".
                double m1 = Convert.ToDouble(dr["money_po"]);
                dr1[6] = m1.ToString("#,##0.00");
                dr1[7] = dr["project_id"].ToString();
                dtPo.Rows.Add(dr1);
            }
            dr.Close();
            dgMain.DataSource = dtPo;
            MyStyle st = new MyStyle();
            st.SetDataGridView(dgMain);
            dgMain.Columns[0].Frozen = true;
            // The project id stays in the row data but is hidden, so only column 0 is read back on
            // click.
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

        // ฟังชั่นรันหมายเลข
        private int AutoPoIdDept(string activity_id)
        {
            // Returns the next run number for the activity key (characters 8-12) and year key
            // (characters 0-1) of the id passed in; btnSave passes ProjectID. With no rows, MAX is
            // NULL, its text is empty and the result is 1. A stored maximum of 41 gives 42.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT MAX(value1) AS MaxValue FROM tb_po_id_dept");
            sb.Append(" WHERE ref_activity_id = '" + activity_id.Substring(8, 5) + "'");
            sb.Append(" AND ref_yr = '" + activity_id.Substring(0, 2) + "'");
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());
            int maxPo;
            if (dt.Rows[0][0].ToString() != "")
            {
                maxPo = Convert.ToInt32(dt.Rows[0][0]) + 1;
            }
            else
            {
                maxPo = 1;
            }
            return maxPo;
        }

        /// <summary>
        /// Builds a code from the year key, the ref_dept id found by characters 8-10, two
        /// characters of the activity id and the next run number, padded to four digits. The run
        /// number comes from the same MAX query as AutoPoIdDept.
        /// </summary>
        private string BarcodeID(string project_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT id FROM ref_dept WHERE dept_id = '" + project_id.Substring(8, 3) + "'");
            object a1 = mData.ExcuteByScalar(sb.ToString());
            sb.Remove(0, sb.Length);
            // SQL SUBSTRING is 1-based, so this takes the 4th and 5th characters of activity_id.
            sb.Append("SELECT SUBSTRING(activity_id, 4, 2) AS a1 FROM ref_activity WHERE activity_id = '" + project_id.Substring(8, 5) + "'");
            object a2 = mData.ExcuteByScalar(sb.ToString());
            sb.Remove(0, sb.Length);
            sb.Append("SELECT MAX(value1) AS max1 FROM tb_po_id_dept");
            sb.Append(" WHERE ref_activity_id = '" + project_id.Substring(8, 5) + "'");
            sb.Append(" AND ref_yr = '" + project_id.Substring(0, 2) + "'");
            object m1 = mData.ExcuteByScalar(sb.ToString());
            int a3 = 1;
            if (m1.ToString() != "")
            {
                a3 = Convert.ToInt32(m1) + 1;
            }
            string s1 = "";
            // Pads by digit count: 7 becomes "0007" and 123 becomes "0123". A number of five or
            // more digits matches no case and leaves s1 empty.
            switch (a3.ToString().Length)
            {
                case 1:
                    s1 = "000" + a3.ToString();
                    break;
                case 2:
                    s1 = "00" + a3.ToString();
                    break;
                case 3:
                    s1 = "0" + a3.ToString();
                    break;
                case 4:
                    s1 = a3.ToString();
                    break;
            }
            // With year key "58", dept id "3", activity part "12" and run number 7, the result is
            // "583120007".
            string barcode = project_id.Substring(0, 2) + a1.ToString() + a2.ToString() + s1;
            return barcode;
        }

        /// <summary>
        /// Clears the project header and ProjectID. With ProjectID empty, btnSave refuses to save.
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
        /// Puts the form back into new-record mode. Setting txt_own_po_name.Text raises its
        /// TextChanged handler, which clears own_id and hides pn_showdata when the box held text.
        /// Setting txt_sub_parties_name.Text raises its handler, which reopens the lookup when the
        /// box held text. chkCurrent keeps its state.
        /// </summary>
        private void ClearText2()
        {
            DeptID = "";
            OwnPo = "";
            SuppliesID = "";
            CommitID = "";
            AgreeID = "";
            ApproveID = "";
            txt_own_po_name.Text = "";
            txt_book_id.Text = "";
            txt_po_object.Text = "";
            txt_sub_parties_name.Text = "";
            list_sub_parties.Items.Clear();
            txtMoneyPo.Text = "";
            txtNameCurrent.Text = "";
            lblBorrowNo.Text = "";
            lblPoIdDept.Text = "";
            dtCheck.Clear();
            // With no record loaded, only Save stays usable.
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Loads one activity and everything that depends on it: header fields, expiry state, paid
        /// and remaining totals, the expenditure list and the record grid. Save, edit and delete
        /// call it again afterwards to refresh totals.
        /// </summary>
        private void ShowDataProject_act(string project_act_id)
        {
            Project_actID = project_act_id;
            SelectProjectActivities dp = new SelectProjectActivities(Project_actID);
            // Setting txtActivities.Text raises txtActivities_TextChanged, which clears ProjectID
            // and the header and opens the activity lookup. That is why the header fields are
            // filled after this line and the lookup panel is hidden again near the end. When the
            // text is unchanged, no event is raised.
            txtActivities.Text = dp.ProjectActID;
            txtActivities_Name.Text = dp.ProjectActName;
            txtProjectId.Text = dp.ProjectID;
            txtProjectName.Text = dp.ProjectName;
            ProjectID = dp.ProjectID;
            double money1 = dp.MoneyProjectAct;
            txtMoneyProject.Text = dp.MoneyProjectAct.ToString("#,##0.00");
            this.cDate = new CurrentDate();
            this.mskDatePo.Text = cDate.ShortDate;
            // An empty expiry date means the activity has not been opened for records. A present
            // date decides whether entry is locked.
            if (dp.DateExpire != "")
            {
                DateTime dateExp = Convert.ToDateTime(dp.DateExpire);
                this.lblDateExpire.Text = dateExp.ToLongDateString();
                // Days left is expiry minus today: an expiry of 31 March checked on 29 March gives
                // 2, and one of 27 March gives -2, which locks entry.
                TimeSpan tsDate = dateExp.Subtract(Convert.ToDateTime(this.cDate.ShortDate));
                string sDate = tsDate.TotalDays.ToString();
                this.lblDateResult.Text = sDate;
                // Convert.ToInt32 on the TotalDays text needs a whole number, so this relies on
                // both dates carrying no time of day.
                if (Convert.ToInt32(sDate) < 0)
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
                // After the error the header is cleared. The groups stay enabled, but Save refuses
                // because ProjectID is now empty.
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.clear_text1();
                this.SetEnabledTrue();
            }
            txtActivities.Focus();
            // ยอดจ่ายไปแล้ว
            SumPaidProjectById s1 = new SumPaidProjectById(Project_actID);
            // Remaining money is the activity amount minus the paid sum: 50,000 minus 12,500 shows
            // "37,500.00".
            double sumPaid = s1.MoneyPaidDept;
            this.txtMoneyPoProject.Text = sumPaid.ToString("#,##0.00");
            double onhand = money1 - sumPaid;
            this.txtMoneyOnhand.Text = onhand.ToString("#,##0.00");
            DataTable dt = new DataTable();
            QueryExpen exp = new QueryExpen();
            DataTable dt1 = new DataTable();
            dt1 = exp.ExpenByProjectIDANDCITIZENID(Project_actID, this.id_login);
            // Categories assigned to this citizen for the activity are used when any exist.
            // Otherwise the general list from ExpenByProjectIDNotIn100 is used.
            if (dt1.Rows.Count > 0)
            {
                dt = dt1;
            }
            else
            {
                dt = exp.ExpenByProjectIDNotIn100(Project_actID);
            }
            // The members are set before the data source so the combo binds with the right value
            // and display fields.
            this.cboExpenditure.DisplayMember = "expenditure_name";
            this.cboExpenditure.ValueMember = "expenditure_id";
            this.cboExpenditure.DataSource = dt;
            this.ClearText2();
            // Hides the lookup that the text change above reopened, then rebuilds the record grid.
            pnprojectActivities.Visible = false;
            this.ShowPoData();
        }

        /// <summary>
        /// Column 0 holds the activity id that dgProject_activities_CellDoubleClick reads; the
        /// order matches the index writes in ShowProject_act.
        /// </summary>
        private void CreateHeadProject_act()
        {
            dt_project_act.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
        }

        /// <summary>
        /// Lists the activities linked to the logged-in citizen for the chosen budget and year,
        /// matched as a substring of the text in txtActivities and ordered by project id.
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
            // The typed text is wrapped in '%', so a partial activity id matches, and an empty
            // text matches every linked activity.
            sb.Append(" AND (tb_account_project.project_activities_id LIKE '%' + @project_activities_id + '%')");
            sb.Append(" AND (project_main.yr_id = @yr_id)");
            sb.Append(" ORDER BY project_main.project_id ASC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            AddParameter(cmd, "@citizen_id", id_login);
            AddParameter(cmd, "@budget_id", cboBudget.SelectedValue.ToString());
            AddParameter(cmd, "@project_activities_id", txtActivities.Text);
            AddParameter(cmd, "@yr_id", cboYear.GetYearValue);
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

        /// <summary>
        /// Clears the activity fields, Project_actID and the loaded record id when the activity box
        /// is emptied.
        /// </summary>
        private void clear_text2()
        {
            this.lblPoIdDept.Text = "";
            Project_actID = "";
            this.txtActivities.Clear();
            this.txtActivities_Name.Clear();
            this.txtMoneyProject.Clear();
            this.txtMoneyPoProject.Clear();
            this.txtMoneyOnhand.Clear();
        }

        private void btn_close_pn_project_Click(object sender, System.EventArgs e)
        {
            pnProject.Visible = false;
        }                              

        private void btn_close_pnProject_act_Click(object sender, System.EventArgs e)
        {
            pnprojectActivities.Visible = false;
        }

        /// <summary>
        /// A double-click loads the activity in the row's first cell. With no current row the
        /// lookup throws, the catch clears Project_actID and reports it, and cDate is refreshed on
        /// both paths.
        /// </summary>
        private void dgProject_activities_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                this.ShowDataProject_act(dgProject_activities.CurrentRow.Cells[0].Value.ToString());
            }
            catch
            {
                Project_actID = "";
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.dNow();
        }

        /// <summary>
        /// Runs on every change, including changes made by code. It wipes the loaded record and
        /// header and hides pnExpire. Non-empty text opens the lookup at 101,125 and queries it;
        /// empty text also clears the activity fields.
        /// </summary>
        private void txtActivities_TextChanged(object sender, System.EventArgs e)
        {
            this.dtPo.Clear();
            this.ClearText2();
            this.clear_text1();
            this.pnExpire.Visible = false;
            if (this.txtActivities.Text != "")
            {
                this.pnprojectActivities.Location = new System.Drawing.Point(101, 125);
                pnprojectActivities.Visible = true;
                this.pnprojectActivities.TabIndex = 2;
                this.pnprojectActivities.TabIndex = 3;
                this.ShowProject_act(this.txtActivities.Text);
            }
            else
            {
                this.clear_text2();
                pnprojectActivities.Visible = false;
            }
        }

        private void txt_own_po_name_TextChanged(object sender, System.EventArgs e)
        {
            // own_id is emptied on every change, so a typed name never counts. Only a pick in the
            // lookup or search_po sets it again, and btnSave rejects an empty own_id.
            own_id = "";
            if (txt_own_po_name.Text != "")
            {
                id_person = "own_pc";
                pn_showdata.Location = new System.Drawing.Point(180, 230);
                pn_showdata.Visible = true;
                pn_showdata.TabIndex = 6;
                // Mode "1" searches persons by full name including the prefix.
                show_data_person(txt_own_po_name.Text, "1");
            }
            else
            {
                pn_showdata.Visible = false;
                id_person = "";
            }
        }

        private void btn_close_pn_Click(object sender, System.EventArgs e)
        {
            pn_showdata.Visible = false;
        }

        /// <summary>
        /// Runs one of three lookups chosen by keyword2: "1" persons by name, "2" approved parties
        /// by tax id, "3" approved sub-payees by name. Any other mode leaves sb empty, and
        /// ExecuteReader throws on a command with no text. The hidden column 0 always holds the id
        /// that current_dg_showperson reads.
        /// </summary>
        private void show_data_person(string keyword1, string keyword2)
        {
            dg_showperson.DataSource = null;
            dt_person = new DataTable();
            this.sb.Remove(0, sb.Length);
            if (keyword2 == "1")
            {
                this.dt_person.Columns.Add(new DataColumn("รหัสประจำตัวประชาชน", typeof(string)));
                this.dt_person.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
                sb.Append("SELECT CITIZEN_ID, tb_prefix.PREFIX_NAME + '' + T_NAME + ' ' + T_SURNAME AS per_name");
                sb.Append(" FROM tb_person LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
                sb.Append(" WHERE tb_prefix.PREFIX_NAME + '' + T_NAME + ' ' + T_SURNAME LIKE '%' + @keyword1 + '%'");
            }
            if (keyword2 == "2")
            {
                this.dt_person.Columns.Add(new DataColumn("รหัสหลักผู้ขาย", typeof(string)));
                this.dt_person.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                sb.Append("SELECT parties_id, parties_name,tax_id FROM tb_parties");
                sb.Append(" WHERE tax_id LIKE '%' + @keyword1 + '%' AND status_approve = '1'");
            }
            if (keyword2 == "3")
            {
                this.dt_person.Columns.Add(new DataColumn("รหัส", typeof(string)));
                this.dt_person.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                sb.Append(" SELECT citizen_id,prefix_name+fnamethai+' '+lnamethai AS subpartiesName FROM tb_sub_partiesNew");
                sb.Append(" WHERE fnamethai+' '+lnamethai LIKE '%' + @keyword1 + '%' AND status_approve = '1'");
            }
            // The keyword goes in as a parameter, and LIKE '%' + @keyword1 + '%' matches it
            // anywhere in the text.
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            AddParameter(cmd, "@keyword1", keyword1);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow dr1 = dt_person.NewRow();
                // Only the first two reader columns are copied; in mode "2" the third selected
                // column, tax_id, is not kept.
                dr1[0] = dr[0];
                dr1[1] = dr[1];
                dt_person.Rows.Add(dr1);
            }
            dr.Close();
            dg_showperson.DataSource = dt_person;
            MyStyle st = new MyStyle();
            st.SetDataGridView(dg_showperson);
            // Hiding the id column leaves only the name visible, while Cells[0] still carries the
            // id.
            dg_showperson.Columns[0].Visible = false;
            dg_showperson.Columns[1].Width = 230;
        }

        /// <summary>
        /// Enter in the lookup grid picks the current row, the same as a double-click.
        /// </summary>
        private void dg_showperson_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.current_dg_showperson();
            }
        }

        /// <summary>
        /// Copies the picked lookup row into the field named by id_person. No current row throws
        /// inside the try and ends in the message.
        /// </summary>
        private void current_dg_showperson()
        {
            try
            {
                string id_current;
                id_current = dg_showperson.CurrentRow.Cells[0].Value.ToString();
                if (id_current != "")
                {
                    if (id_person == "own_pc")
                    {
                        // Setting the name raises txt_own_po_name_TextChanged, which clears own_id
                        // and reopens the lookup. own_id is therefore assigned and the panel
                        // hidden after this line.
                        txt_own_po_name.Text = dg_showperson.CurrentRow.Cells[1].Value.ToString();
                        own_id = id_current;
                        pn_showdata.Visible = false;
                    }
                    if (id_person == "sub_parties_name")
                    {
                        // The list item is the name, a space and the id, for example "Name Surname
                        // 1111111111111". Later code cuts the last 13 characters to recover the
                        // id.
                        string fullname = dg_showperson.CurrentRow.Cells[1].Value.ToString() + " " + id_current;
                        // Rejects an exact duplicate of an item already in the list and returns
                        // with focus back in the search box.
                        for (int rs = 0; rs < list_sub_parties.Items.Count; rs++)
                        {
                            if (fullname == list_sub_parties.Items[rs].ToString())
                            {
                                MessageBox.Show("ผู้รับเงินย่อยซ้ำ ไม่สามารถเพิ่มได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txt_sub_parties_name.Focus();
                                return;
                            }
                        }
                        list_sub_parties.Items.Add(fullname);
                        pn_showdata.Visible = false;
                        // Clear raises txt_sub_parties_name_TextChanged, which shows pn_showdata
                        // again with an empty keyword.
                        txt_sub_parties_name.Clear();
                        txt_sub_parties_name.Focus();
                    }
                }
            }
            catch
            {
                // Reached when the grid has no current row or its first cell is empty.
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dg_showperson_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.current_dg_showperson();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void txtMoneyPo_TextChanged(object sender, System.EventArgs e)
        {
            if (txtMoneyPo.Text != "")
            {
                try
                {
                    double m3 = Convert.ToDouble(txtMoneyPo.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int len = this.txtMoneyPo.Text.Length;
                    txtMoneyPo.Text = txtMoneyPo.Text.Substring(0, len - 1);
                }
            }
        }

        /// <summary>
        /// Enter moves focus to the lookup grid so a second Enter picks a row. With nothing typed,
        /// focus moves to Save.
        /// </summary>
        private void txt_sub_parties_name_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txt_sub_parties_name.Text != "")
                {
                    dg_showperson.Focus();
                }
                else
                {
                    btnSave.Focus();
                }
            }
        }

        /// <summary>
        /// Every change, even to empty text, shows the lookup at 657,290 and reruns the sub-payee
        /// search in mode "3".
        /// </summary>
        private void txt_sub_parties_name_TextChanged(object sender, System.EventArgs e)
        {
            txt_sub_parties_name.Enabled = true;
            id_person = "sub_parties_name";
            pn_showdata.Location = new System.Drawing.Point(657, 290);
            pn_showdata.Visible = true;
            show_data_person(txt_sub_parties_name.Text, "3");
        }

        /// <summary>
        /// Validates the input, rejects a duplicate id, checks the amount against DomoneyResult1,
        /// then writes the record, its sub-payees, the optional cash-return row and the numbering
        /// row in one transaction.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {

            // Compares the date mask with its empty text, where only the slashes remain. own_id
            // must be set by a lookup pick.
            if (ProjectID == "" || mskDatePo.Text == "  /  /" || string.IsNullOrEmpty(own_id) || txt_po_object.Text == "" || txtMoneyPo.Text == "" )
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Counts rows with the id in lblPoIdDept for this project and activity. For a new
                // record, ClearText2 has left that label empty, so the count looks for rows stored
                // with an empty id.
                sb.Remove(0, sb.Length);
                sb.Append("SELECT COUNT(po_id_dept) FROM po_main WHERE po_id_dept = @po_id_dept");
                sb.Append(" AND project_id = @project_id AND project_activities_id = @project_activities_id");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                AddParameter(cmd, "@po_id_dept", lblPoIdDept.Text);
                AddParameter(cmd, "@project_id", ProjectID);
                AddParameter(cmd, "@project_activities_id", Project_actID);
                SqlDataReader dr = cmd.ExecuteReader();
                dr.Read();
                int x1 = Convert.ToInt32(dr[0]);
                dr.Close();
                if (x1 >= 1)
                {
                    MessageBox.Show("รหัสชุดเบิกนี้ถูกบันทึกแล้ว ไม่สามารถบันทึกซ้ำได้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The limit is rounded to two decimals before comparing. A limit of 1000.004
                    // becomes 1000.00, so 1000.01 is refused.
                    double res = DomoneyResult1();
                    if (Convert.ToDouble(txtMoneyPo.Text) > Math.Round(res, 2))
                    {
                        // The message differs by whether this citizen has categories of their own
                        // for the activity, the same test that decides the limit in
                        // DomoneyResult1.
                        QueryExpen qExp = new QueryExpen();
                        DataTable dt = new DataTable();
                        dt = qExp.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                        if (dt.Rows.Count > 0)
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้ ยอดคงเหลือคือ " + res + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            
                        }
                        else
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน  ยอดคงเหลือคือ " + res + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                           
                        }
                        return;
                    }
                    DialogResult result = MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // po_main stamps use DateTime.Now long date and time strings. The
                        // tb_po_current row below uses cDate's short forms.
                        string date1 = DateTime.Now.ToLongDateString();
                        string time1 = DateTime.Now.ToLongTimeString();
                        string a2 = ProjectID.Substring(8, 5);
                        // The new id is the next run number, "/25" and the year key: run 42 for a
                        // ProjectID starting "58" gives "42/2558".
                        int a3 = AutoPoIdDept(ProjectID);
                        string po = a3.ToString() + "/25" + ProjectID.Substring(0, 2);
                        // All inserts below join this transaction, so a failure in any of them
                        // rolls back all of them together.
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            int a5 = 0;
                            int a6 = 0;
                            int a7 = 0;
                            int chk1 = 0;
                            // บันทึกข้อมูลการเบิก ลง po_main
                            sb.Remove(0, sb.Length);
                            sb.Append("INSERT INTO po_main(project_id, budget_id, po_id_dept, ref_budget,");
                            sb.Append(" po_object, po_date, dept_id, type_po_id, book_id, expenditure_id,");
                            sb.Append(" status_work_id, own_po, money_po, last_date,");
                            sb.Append(" last_time, user_update,no2, project_activities_id)");
                            sb.Append(" VALUES(@project_id, @budget_id, @po_id_dept");
                            sb.Append(", @ref_budget, @po_object, @po_date");
                            sb.Append(", @dept_id,'19', @book_id");
                            sb.Append(", @expenditure_id, '0', @own_po");
                            sb.Append(", @money_po");
                            sb.Append(", @last_date, @last_time, @user_update, @no2, @project_activities_id)");
                            SqlCommand cmd1 = new SqlCommand();
                            cmd1.CommandText = sb.ToString();
                            cmd1.CommandType = CommandType.Text;
                            cmd1.Connection = conn.dbcon;
                            cmd1.Transaction = tr;
                            AddParameter(cmd1, "@project_id", ProjectID);
                            // budget_id stores the first 13 characters of ProjectID, and
                            // ref_budget stores character 2.
                            AddParameter(cmd1, "@budget_id", ProjectID.Substring(0, 13));
                            AddParameter(cmd1, "@po_id_dept", po);
                            AddParameter(cmd1, "@ref_budget", ProjectID.Substring(2, 1));
                            AddParameter(cmd1, "@po_object", txt_po_object.Text);
                            AddParameter(cmd1, "@po_date", mskDatePo.Text);
                            AddParameter(cmd1, "@dept_id", depart_id);
                            AddParameter(cmd1, "@book_id", txt_book_id.Text);
                            AddParameter(cmd1, "@expenditure_id", cboExpenditure.SelectedValue.ToString());
                            AddParameter(cmd1, "@own_po", own_id);
                            AddParameter(cmd1, "@money_po", Convert.ToDouble(txtMoneyPo.Text));
                            AddParameter(cmd1, "@last_date", date1);
                            AddParameter(cmd1, "@last_time", time1);
                            AddParameter(cmd1, "@user_update", user_login);
                            // The borrow number comes from the BoxBorrowID dialog and is empty
                            // when none was picked.
                            AddParameter(cmd1, "@no2", lblBorrowNo.Text);
                            AddParameter(cmd1, "@project_activities_id", txtActivities.Text);
                            a5 = cmd1.ExecuteNonQuery();
                            //ส่วน บค/จค
                            if (list_sub_parties.Items.Count > 0)
                            {
                                // One po_sub_parties row per list item, each keyed by the
                                // 13-character id cut from the end of the item text.
                                for (int rs = 0; rs < list_sub_parties.Items.Count; rs++)
                                {
                                    int lg = list_sub_parties.Items[rs].ToString().Length;
                                    int lh = lg - 13;
                                    string strId = list_sub_parties.Items[rs].ToString().Substring(lh, 13);
                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_sub_parties(po_id_dept, ref_project_id, ref_budget_id, ref_sub_parties_id,");
                                    sb.Append(" last_date, last_time, user_update, project_activities_id)");
                                    sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                                    sb.Append(", @ref_sub_parties_id, @last_date, @last_time, @user_update, @project_activities_id)");
                                    SqlCommand cmd2 = new SqlCommand();
                                    cmd2.CommandText = sb.ToString();
                                    cmd2.CommandType = CommandType.Text;
                                    cmd2.Connection = conn.dbcon;
                                    cmd2.Transaction = tr;
                                    AddParameter(cmd2, "@po_id_dept", po);
                                    AddParameter(cmd2, "@ref_project_id", ProjectID);
                                    AddParameter(cmd2, "@ref_budget_id", ProjectID.Substring(2, 1));
                                    AddParameter(cmd2, "@ref_sub_parties_id", strId);
                                    AddParameter(cmd2, "@last_date", date1);
                                    AddParameter(cmd2, "@last_time", time1);
                                    AddParameter(cmd2, "@user_update", user_login);
                                    AddParameter(cmd2, "@project_activities_id", txtActivities.Text);
                                    a6 = cmd2.ExecuteNonQuery();
                                }
                            }
                            
                            //ส่วนชุดเบิกผู้รับเงินปลายทาง
                            if (chkCurrent.Checked)
                            {
                                // Only when chkCurrent is ticked is the cash-return name stored,
                                // keyed by the new record id.
                                this.sb.Remove(0, this.sb.Length);
                                this.sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                this.sb.Append(", last_date, last_time, user_update, project_activities_id)");
                                this.sb.Append(" VALUES(@ref_po_id_dept, @ref_project_id, @ref_budget_id");
                                this.sb.Append(", @name_current, @last_date, @last_time, @user_update, @project_activities_id)");

                                SqlCommand cmd22 = new SqlCommand();
                                cmd22.CommandText = this.sb.ToString();
                                cmd22.CommandType = CommandType.Text;
                                cmd22.Connection = this.conn.dbcon;
                                cmd22.Transaction = this.tr;
                                AddParameter(cmd22, "@ref_po_id_dept", po);
                                AddParameter(cmd22, "@ref_project_id", this.ProjectID);
                                AddParameter(cmd22, "@ref_budget_id", this.ProjectID.Substring(2, 1));
                                AddParameter(cmd22, "@name_current", this.txtNameCurrent.Text);
                                // This row is stamped with cDate's short date and time, unlike the
                                // long strings used in po_main.
                                AddParameter(cmd22, "@last_date", cDate.ShortDate);
                                AddParameter(cmd22, "@last_time", cDate.ShortTime);
                                AddParameter(cmd22, "@user_update", this.user_login);
                                AddParameter(cmd22, "@project_activities_id", txtActivities.Text);
                                chk1 = cmd22.ExecuteNonQuery();
                            }

                            //ส่วนรันหมายเลข
                            sb.Remove(0, sb.Length);
                            // Records the run number used, so the next AutoPoIdDept call for this
                            // activity and year returns one more.
                            sb.Append("INSERT INTO tb_po_id_dept(ref_activity_id, ref_yr, value1, value_display)");
                            sb.Append(" VALUES(@ref_activity_id, @ref_yr");
                            sb.Append(", @value1, @value_display)");
                            SqlCommand cmd4 = new SqlCommand();
                            cmd4.CommandText = sb.ToString();
                            cmd4.CommandType = CommandType.Text;
                            cmd4.Connection = conn.dbcon;
                            cmd4.Transaction = tr;
                            AddParameter(cmd4, "@ref_activity_id", ProjectID.Substring(8, 5));
                            AddParameter(cmd4, "@ref_yr", ProjectID.Substring(0, 2));
                            AddParameter(cmd4, "@value1", a3.ToString());
                            AddParameter(cmd4, "@value_display", po);
                            a7 = cmd4.ExecuteNonQuery();

                            // Commit requires the po_main insert to report at least one row;
                            // otherwise the transaction is rolled back.
                            if (a5 > 0 && a6 >= 0 && a7 >= 0)
                            {
                                tr.Commit();
                                string s1 = lblPoIdDept.Text;
                                string s2 = ProjectID;
                                lblPoIdDept.Text = po;
                                sb.Remove(0, sb.Length);
                                sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
                                sb.Append("รหัสชุดเบิกที่ได้คือ " + po);
                                MessageBox.Show(sb.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Reloading the activity refreshes totals and the grid. ClearText2
                                // then returns the form to new-record mode.
                                this.ShowDataProject_act(Project_actID);
                                this.ClearText2();
                            }
                            else
                            {
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้","", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception from the commands rolls back every insert and shows
                            // the exception message.
                            tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns how much may still be claimed in the chosen expenditure category. Categories are
        /// grouped into pools: ids starting "4" except "491", "491" alone, ids starting "5" except
        /// "590", "590" alone, and any other id on its own. total1 is the planned pool amount minus
        /// all records in that pool. When the citizen has categories of their own, n1 is their
        /// allowance minus records saved under their login, and the smaller value is returned.
        /// </summary>
        private double DomoneyResult1()
        {
            double n1 = 0;
            double total1 = 0;
            try
            {
                QueryExpen p1 = new QueryExpen();
                DataTable dt = new DataTable();
                dt = p1.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                // The personal limit is worked out only when this citizen has categories assigned
                // for the activity. Otherwise n1 is ignored.
                if (dt.Rows.Count > 0)
                {
                    // The first character decides the pool. "411" and "420" share one pool, while
                    // "491" is kept apart.
                    if (this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && this.cboExpenditure.SelectedValue.ToString() != "491")
                    {
                        sb.Remove(0, sb.Length);
                        // Sums the citizen's allowance for every id in the pool. An empty or null
                        // result leaves n1 at 0.
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '"+Project_actID+"'");
                        sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" +
                            this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id NOT IN ('491') ");
                        object x11 = mData.ExcuteByScalar(sb.ToString());
                        if (x11 != null && x11.ToString() != "")
                        { n1 = Convert.ToDouble(x11); }
                        sb.Remove(0, sb.Length);
                        // Subtracts the records this login saved in the same pool. Records are
                        // matched on user_update, while the allowance is matched on citizen_id.
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" +
                            this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('491') ");
                        object x12 = mData.ExcuteByScalar(sb.ToString());
                        if (x12.ToString() != "")
                        {
                            double money = Convert.ToDouble(x12);
                            n1 = n1 - money;
                        }
                    }
                    else if (this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && this.cboExpenditure.SelectedValue.ToString() == "491")
                    {
                        // The "491" pool covers only that id, both for the allowance and for the
                        // saved records.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "' AND ref_expenditure_id = '" +
                            this.cboExpenditure.SelectedValue.ToString() + "' ");
                        sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" +
                            this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id = '491' ");
                        object x11 = mData.ExcuteByScalar(sb.ToString());
                        if (x11 != null && x11.ToString() != "")
                        { n1 = Convert.ToDouble(x11); }
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" +
                            this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '491'");
                        object x12 = mData.ExcuteByScalar(sb.ToString());
                        if (x12.ToString() != "")
                        {
                            double money = Convert.ToDouble(x12);
                            n1 = n1 - money;
                        }
                    }
                    else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && this.cboExpenditure.SelectedValue.ToString() != "590")
                    {
                        // Same steps for ids starting "5" other than "590".
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" +
                            this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "'");
                        sb.Append(" AND ref_expenditure_id NOT IN ('590') ");
                        object x11 = mData.ExcuteByScalar(sb.ToString());
                        if (x11 != null && x11.ToString() != "")
                        { n1 = Convert.ToDouble(x11); }
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" +
                            this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('590') ");
                        object x12 = mData.ExcuteByScalar(sb.ToString());
                        if (x12.ToString() != "")
                        {
                            double money = Convert.ToDouble(x12);
                            n1 = n1 - money;
                        }
                    }
                    else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && this.cboExpenditure.SelectedValue.ToString() == "590")
                    {
                        // The "590" pool covers only that id.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login +
                            "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id = '590' ");
                        object x11 = mData.ExcuteByScalar(sb.ToString());
                        if (x11 != null && x11.ToString() != "")
                        { n1 = Convert.ToDouble(x11); }
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" +
                            this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '590'");
                        object x12 = mData.ExcuteByScalar(sb.ToString());
                        if (x12.ToString() != "")
                        {
                            double money = Convert.ToDouble(x12);
                            n1 = n1 - money;
                        }
                    }
                    else
                    {
                        // Any other category is matched on its exact id only.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' ");
                        object x11 = mData.ExcuteByScalar(sb.ToString());
                        if (x11 != null && x11.ToString() != "")
                        { n1 = Convert.ToDouble(x11); }
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND user_update = '" + user_login + "' ");
                        object x12 = mData.ExcuteByScalar(sb.ToString());
                        if (x12.ToString() != "")
                        {
                            double money = Convert.ToDouble(x12);
                            n1 = n1 - money;
                        }
                    }
                }
                //ยอดที่เบิกได้
                if (this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && this.cboExpenditure.SelectedValue.ToString() != "491")
                {
                    // The planned amount comes from project_detail_expenditure for the same pool,
                    // whoever saved the records.
                    string s1 = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" +
                        cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");
                    object xs1 = mData.ExcuteByScalar(sb.ToString());
                    if (xs1 != null && xs1.ToString() != "")
                    { total1 = Convert.ToDouble(xs1); }
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" +
                        cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");
                    object xs2 = mData.ExcuteByScalar(sb.ToString());
                    // SUM over no rows returns NULL, whose text is empty, so nothing is
                    // subtracted.
                    if (xs2.ToString() != "")
                    {
                        double m1 = Convert.ToDouble(xs2);
                        total1 -= m1;
                    }
                }
                else if (this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && this.cboExpenditure.SelectedValue.ToString() == "491")
                {
                    string s1 = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" +
                        cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '491'");
                    object xs1 = mData.ExcuteByScalar(sb.ToString());
                    if (xs1 != null && xs1.ToString() != "")
                    { total1 = Convert.ToDouble(xs1); }
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" +
                        cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '491'");
                    object xs2 = mData.ExcuteByScalar(sb.ToString());
                    if (xs2.ToString() != "")
                    {
                        double m1 = Convert.ToDouble(xs2);
                        total1 -= m1;
                    }
                }
                else if (this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && this.cboExpenditure.SelectedValue.ToString() != "590")
                {
                    string s1 = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" +
                        cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('590')");
                    object xs1 = mData.ExcuteByScalar(sb.ToString());
                    if (xs1 != null && xs1.ToString() != "")
                    { total1 = Convert.ToDouble(xs1); }
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" +
                        cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('590')");
                    object xs2 = mData.ExcuteByScalar(sb.ToString());
                    if (xs2.ToString() != "")
                    {
                        double m1 = Convert.ToDouble(xs2);
                        total1 -= m1;
                    }
                }
                else if (this.cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && this.cboExpenditure.SelectedValue.ToString() == "590")
                {
                    string s1 = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" +
                        cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '590'");
                    object xs1 = mData.ExcuteByScalar(sb.ToString());
                    if (xs1 != null && xs1.ToString() != "")
                    { total1 = Convert.ToDouble(xs1); }
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" +
                        cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '590'");
                    object xs2 = mData.ExcuteByScalar(sb.ToString());
                    if (xs2.ToString() != "")
                    {
                        double m1 = Convert.ToDouble(xs2);
                        total1 -= m1;
                    }
                }
                else
                {
                    string s1 = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    // Other categories compare the plan and the records for the exact id.
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND expenditure_id = '" + s1 + "'");
                    object xs1 = mData.ExcuteByScalar(sb.ToString());
                    if (xs1 != null && xs1.ToString() != "")
                    { total1 = Convert.ToDouble(xs1); }
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
                    object xs2 = mData.ExcuteByScalar(sb.ToString());
                    if (xs2.ToString() != "")
                    {
                        double m1 = Convert.ToDouble(xs2);
                        total1 -= m1;
                    }
                }
                // The smaller value wins. With a pool plan of 100,000 and records of 60,000,
                // total1 is 40,000; an allowance of 30,000 with 25,000 already claimed gives n1
                // 5,000, so 5,000 is returned.
                if (dt.Rows.Count > 0)
                {
                    if (n1 < total1)
                    {
                        total1 = n1;
                    }
                }
            }
            catch
            {
                // On any exception the error is shown and total1 is returned as far as it was
                // computed, which is 0 if the failure came before the plan sum.
                MessageBox.Show("Error!", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return total1;
        }

        /// <summary>
        /// A click loads the clicked record into the entry fields. A click with no current row ends
        /// in the warning.
        /// </summary>
        private void dgMain_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                string po1 = dgMain.CurrentRow.Cells[0].Value.ToString();
                if (po1 != "")
                {
                    this.ClearText2();
                    search_po(po1);
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //ค้นหาชุดเบิก
        private void search_po(string po_id)
        {
            // Loads one record of the current activity with its requester, category, type,
            // activity and optional cash-return name. The person, category, type and activity
            // joins are INNER, so a record missing any of them is not found and the form is
            // cleared instead.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, po_main.own_po,");
            sb.Append(" tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" po_main.type_po_id, type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po,");
            sb.Append(" po_main.expenditure_id, ref_expenditure.expenditure_name,po_main.no2,");
            sb.Append(" po_main.project_activities_id,tb_project_activities.project_activities_name,");
            sb.Append(" tb_po_current.name_current");
            sb.Append(" FROM po_main INNER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN");
            sb.Append(" type_po ON po_main.type_po_id = type_po.type_po_id");
            sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id ");
            sb.Append(" AND po_main.project_id = tb_project_activities.ref_project_id");
            sb.Append(" LEFT OUTER JOIN tb_po_current ON po_main.po_id_dept = tb_po_current.ref_po_id_dept AND po_main.project_id = tb_po_current.ref_project_id");
            sb.Append(" WHERE (po_main.po_id_dept = @po_id_dept)");
            sb.Append(" AND po_main.project_activities_id = @project_activities_id");
            dt_po_dept = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            AddParameter(da.SelectCommand, "@po_id_dept", po_id);
            AddParameter(da.SelectCommand, "@project_activities_id", Project_actID);
            da.Fill(dt_po_dept);

            if (dt_po_dept.Rows.Count >= 1)
            {
                mskDatePo.Text = dt_po_dept.Rows[0]["po_date"].ToString();
                // Setting the name raises its TextChanged handler, which clears own_id and opens
                // the lookup. own_id is set after this line and the panel is hidden below.
                txt_own_po_name.Text = dt_po_dept.Rows[0]["own_name"].ToString();
                own_id = dt_po_dept.Rows[0]["own_po"].ToString();
                // SelectedValue picks the category by id. Text then shows the stored name.
                this.cboExpenditure.SelectedValue = dt_po_dept.Rows[0]["expenditure_id"].ToString();
                expenditureId = dt_po_dept.Rows[0]["expenditure_id"].ToString();
                this.cboExpenditure.Text = dt_po_dept.Rows[0]["expenditure_name"].ToString();
                txt_book_id.Text = dt_po_dept.Rows[0]["book_id"].ToString();
                txt_po_object.Text = dt_po_dept.Rows[0]["po_object"].ToString();
                lblBorrowNo.Text = dt_po_dept.Rows[0]["no2"].ToString();
                double m1 = Convert.ToDouble(dt_po_dept.Rows[0]["money_po"]);
                txtMoneyPo.Text = m1.ToString();
                // Keeps the stored amount and category for btnEdit's limit check.
                moneypo = m1.ToString();
                lblPoIdDept.Text = po_id;
                string xxx = dt_po_dept.Rows[0]["name_current"].ToString();
                txtNameCurrent.Text = xxx;
                // A stored cash-return name ticks the box. Unticking clears txtNameCurrent through
                // chkCurrent_CheckedChanged.
                if (xxx != "")
                {
                    chkCurrent.Checked = true;
                }
                else
                {
                    chkCurrent.Checked = false;
                }
                // Hides the lookup that the name change above reopened.
                pn_showdata.Visible = false;
                // Switches to edit mode: Edit, Delete and Cancel enabled, Save disabled.
                btnEdit.Enabled = true;
                btnDel.Enabled = true;
                btnCancle.Enabled = true;
                btnSave.Enabled = false;
            }
            else
            {
                ClearText2();
            }

            // Rebuilds the sub-payee list in the same "name id" form that save and edit cut apart.
            list_sub_parties.Items.Clear();
            DataTable dt_to_spm = new DataTable();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_sub_parties.ref_sub_parties_id, tb_sub_partiesNew.prefix_name+tb_sub_partiesNew.fnamethai+' '+tb_sub_partiesNew.lnamethai AS sub_partiesName");
            sb.Append(" FROM po_sub_parties LEFT OUTER JOIN tb_sub_partiesNew ON po_sub_parties.ref_sub_parties_id = tb_sub_partiesNew.citizen_id");
            sb.Append(" WHERE po_sub_parties.po_id_dept = @po_id_dept");
            sb.Append(" AND po_sub_parties.ref_project_id = @ref_project_id");
            sb.Append(" AND po_sub_parties.project_activities_id = @project_activities_id");
            SqlDataAdapter da1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            AddParameter(da1.SelectCommand, "@po_id_dept", po_id);
            AddParameter(da1.SelectCommand, "@ref_project_id", ProjectID);
            AddParameter(da1.SelectCommand, "@project_activities_id", Project_actID);
            da1.Fill(dt_to_spm);
            for (int rs = 0; rs < dt_to_spm.Rows.Count; rs++)
            {
                // The id is appended last, so the last 13 characters are the id that the save code
                // extracts.
                list_sub_parties.Items.Add(dt_to_spm.Rows[rs]["sub_partiesName"].ToString() + " " + dt_to_spm.Rows[rs]["ref_sub_parties_id"].ToString());
            }
        }

        /// <summary>
        /// Validates, checks the new amount against a limit that may include the record's own old
        /// amount, blocks records in certain statuses, then updates the record and replaces its
        /// sub-payee, cash-return and faculty rows in one transaction.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            if (lblPoIdDept.Text == "" || mskDatePo.Text == "  /  /" || own_id == "" || txt_po_object.Text == "" || txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (cboExpenditure.Text == "")
            {
                MessageBox.Show("กรุณาเลือกหมวดรายจ่าย", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                double moneyResult = 0;
                // The limit already subtracts every saved record, including this one, so the old
                // amount is added back when the record stays in the same pool.
                double res = DomoneyResult1();
                // A record of 8,000 moved between two ids of the "4" pool with 2,000 left gets a
                // limit of 10,000, so 9,500 passes. Moving from a "4" id to a "5" id gives only
                // the "5" pool's remainder.
                if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() != "491" && expenditureId.StartsWith("4") && expenditureId != "491")
                {
                    moneyResult = res + Convert.ToDouble(moneypo);
                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() != "590" && expenditureId.StartsWith("5") && expenditureId != "590")
                {
                    moneyResult = res + Convert.ToDouble(moneypo);
                }
                else
                {
                    // For "491", "590" and other single-id pools the old amount counts only when
                    // the category is unchanged.
                    if (cboExpenditure.SelectedValue.ToString() == expenditureId)
                    {
                        moneyResult = res + Convert.ToDouble(moneypo);
                    }
                    else
                    {
                        moneyResult = res;
                    }
                }
                if (Convert.ToDouble(txtMoneyPo.Text) > moneyResult)
                {
                    QueryExpen qExp = new QueryExpen();
                    DataTable dt = new DataTable();
                    dt = qExp.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน " + moneyResult + " บาท"
                            , "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // Reads the record's current status before anything is written.
                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = @po_id_dept");
                    this.sb.Append(" AND project_id = @project_id");
                    DataTable dt1_check1 = new DataTable();
                    SqlDataAdapter da1_check1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    AddParameter(da1_check1.SelectCommand, "@po_id_dept", lblPoIdDept.Text);
                    AddParameter(da1_check1.SelectCommand, "@project_id", ProjectID);
                    da1_check1.Fill(dt1_check1);
                    if (dt1_check1.Rows.Count > 0)
                    {
                        string staff = dt1_check1.Rows[0]["status_work_id"].ToString();
                        // Statuses "4", "7", "8" and "9" block editing and end the handler.
                        if (staff == "4" || staff == "7" || staff == "8" || staff == "9")
                        {
                            MessageBox.Show("ไม่สามารถแก้ไขชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของงานคลัง", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    DialogResult result = MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        string a1 = DateTime.Now.ToLongDateString();
                        string a2 = DateTime.Now.ToLongTimeString();
                        // The update, deletes and inserts below share this transaction and are
                        // committed or rolled back together.
                        this.tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            int a5 = 0;
                            int b2 = 0;
                            int chk2 = 0;
                            int chk3 = 0;
                            sb.Remove(0, sb.Length);
                            // Rewrites the editable fields. The record id, project and activity
                            // stay as keys.
                            sb.Append(" UPDATE po_main SET po_object = @po_object");
                            sb.Append(", expenditure_id = @expenditure_id");
                            sb.Append(", book_id = @book_id, money_po = @money_po");
                            sb.Append(", own_po = @own_po, po_date = @po_date, no2 = @no2");
                            sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id");
                            sb.Append(" AND project_activities_id = @project_activities_id");
                            SqlCommand cmd1 = new SqlCommand();
                            cmd1.CommandText = sb.ToString();
                            cmd1.CommandType = CommandType.Text;
                            cmd1.Connection = conn.dbcon;
                            cmd1.Transaction = tr;
                            AddParameter(cmd1, "@po_object", txt_po_object.Text);
                            AddParameter(cmd1, "@expenditure_id", cboExpenditure.SelectedValue.ToString());
                            AddParameter(cmd1, "@book_id", txt_book_id.Text);
                            AddParameter(cmd1, "@money_po", Convert.ToDouble(txtMoneyPo.Text));
                            AddParameter(cmd1, "@own_po", own_id);
                            AddParameter(cmd1, "@po_date", mskDatePo.Text);
                            AddParameter(cmd1, "@no2", this.lblBorrowNo.Text);
                            AddParameter(cmd1, "@po_id_dept", lblPoIdDept.Text);
                            AddParameter(cmd1, "@project_id", ProjectID);
                            AddParameter(cmd1, "@project_activities_id", Project_actID);
                            a5 = cmd1.ExecuteNonQuery();

                            // Sub-payees are replaced rather than compared: every row for this id
                            // and project is deleted, then one row per list item is inserted.
                            sb.Remove(0, sb.Length);
                            sb.Append("DELETE FROM po_sub_parties WHERE po_id_dept = @po_id_dept");
                            sb.Append(" AND ref_project_id = @ref_project_id");
                            SqlCommand cmd2 = new SqlCommand();
                            cmd2.CommandText = sb.ToString();
                            cmd2.CommandType = CommandType.Text;
                            cmd2.Connection = conn.dbcon;
                            cmd2.Transaction = tr;
                            AddParameter(cmd2, "@po_id_dept", lblPoIdDept.Text);
                            AddParameter(cmd2, "@ref_project_id", ProjectID);
                            b2 = cmd2.ExecuteNonQuery();

                            if (list_sub_parties.Items.Count > 0)
                            {
                                for (int rs = 0; rs < list_sub_parties.Items.Count; rs++)
                                {
                                    int lg = list_sub_parties.Items[rs].ToString().Length;
                                    int lh = lg - 13;
                                    string strId = list_sub_parties.Items[rs].ToString().Substring(lh, 13);
                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_sub_parties(po_id_dept, ref_project_id, ref_budget_id, ref_sub_parties_id,");
                                    sb.Append(" last_date, last_time, user_update ,project_activities_id)");
                                    sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                                    sb.Append(", @ref_sub_parties_id, @last_date, @last_time, @user_update, @project_activities_id)");
                                    SqlCommand cmd5 = new SqlCommand();
                                    cmd5.CommandText = sb.ToString();
                                    cmd5.CommandType = CommandType.Text;
                                    cmd5.Connection = conn.dbcon;
                                    cmd5.Transaction = tr;
                                    AddParameter(cmd5, "@po_id_dept", lblPoIdDept.Text);
                                    AddParameter(cmd5, "@ref_project_id", ProjectID);
                                    AddParameter(cmd5, "@ref_budget_id", ProjectID.Substring(2, 1));
                                    AddParameter(cmd5, "@ref_sub_parties_id", strId);
                                    AddParameter(cmd5, "@last_date", a1);
                                    AddParameter(cmd5, "@last_time", a2);
                                    AddParameter(cmd5, "@user_update", user_login);
                                    AddParameter(cmd5, "@project_activities_id", txtActivities.Text);
                                    chk2 = cmd5.ExecuteNonQuery();
                                }
                            }

                            // ลบชุดเบิกสุดปลายทาง
                            sb.Remove(0, sb.Length);
                            // The cash-return row is likewise deleted and recreated only when
                            // chkCurrent is ticked.
                            sb.Append("DELETE FROM tb_po_current WHERE ref_po_id_dept = @ref_po_id_dept");
                            sb.Append(" AND ref_project_id = @ref_project_id AND project_activities_id = @project_activities_id");
                            SqlCommand cmd6 = new SqlCommand();
                            cmd6.CommandText = sb.ToString();
                            cmd6.CommandType = CommandType.Text;
                            cmd6.Connection = conn.dbcon;
                            cmd6.Transaction = tr;
                            AddParameter(cmd6, "@ref_po_id_dept", lblPoIdDept.Text);
                            AddParameter(cmd6, "@ref_project_id", ProjectID);
                            AddParameter(cmd6, "@project_activities_id", Project_actID);
                            chk3 = cmd6.ExecuteNonQuery();

                            if (chkCurrent.Checked)
                            {
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                sb.Append(", last_date, last_time, user_update,project_activities_id)");
                                sb.Append(" VALUES(@ref_po_id_dept, @ref_project_id, @ref_budget_id");
                                sb.Append(", @name_current, @last_date, @last_time, @user_update, @project_activities_id)");
                              
                                SqlCommand cmd555 = new SqlCommand();
                                cmd555.CommandText = this.sb.ToString();
                                cmd555.CommandType = CommandType.Text;
                                cmd555.Connection = this.conn.dbcon;
                                cmd555.Transaction = this.tr;
                                AddParameter(cmd555, "@ref_po_id_dept", lblPoIdDept.Text);
                                AddParameter(cmd555, "@ref_project_id", ProjectID);
                                AddParameter(cmd555, "@ref_budget_id", ProjectID.Substring(2, 1));
                                AddParameter(cmd555, "@name_current", txtNameCurrent.Text);
                                AddParameter(cmd555, "@last_date", this.cDate.ShortDate);
                                AddParameter(cmd555, "@last_time", this.cDate.ShortTime);
                                AddParameter(cmd555, "@user_update", this.user_login);
                                AddParameter(cmd555, "@project_activities_id", txtActivities.Text);
                                chk2 = cmd555.ExecuteNonQuery();
                            }

                            // Keeps any po_cutter_faculty row in line with the new category and
                            // amount.
                            sb.Remove(0, sb.Length);
                            sb.Append("UPDATE po_cutter_faculty SET expenditure_id = @expenditure_id");
                            sb.Append(", money = @money WHERE po_id_dept = @po_id_dept AND ref_project_id = @ref_project_id"
                            + " AND project_activities_id = @project_activities_id");
                            SqlCommand cmd8 = new SqlCommand();
                            cmd8.CommandText = sb.ToString();
                            cmd8.CommandType = CommandType.Text;
                            cmd8.Connection = conn.dbcon;
                            cmd8.Transaction = tr;
                            AddParameter(cmd8, "@expenditure_id", cboExpenditure.SelectedValue.ToString());
                            AddParameter(cmd8, "@money", Convert.ToDouble(txtMoneyPo.Text));
                            AddParameter(cmd8, "@po_id_dept", lblPoIdDept.Text);
                            AddParameter(cmd8, "@ref_project_id", ProjectID);
                            AddParameter(cmd8, "@project_activities_id", Project_actID);
                            // chk2 now holds this update's count, which replaces the counts from
                            // the earlier inserts.
                            chk2 = cmd8.ExecuteNonQuery();

                            // Commit depends on the counts from the po_main update, the sub-payee
                            // delete and this last update.
                            if (a5 >= 0 && b2 >= 0 && chk2 >= 0)
                            {
                                tr.Commit();
                                this.ClearText2();
                                dgMain.ClearSelection();
                                MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.ShowDataProject_act(Project_actID);
                            }
                            else
                            {
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้","", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception ex)
                        {
                            tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A click on an item keeps its 13-character id tail and enables the delete button.
        /// </summary>
        private void list_sub_parties_Click(object sender, System.EventArgs e)
        {
            int del1 = list_sub_parties.Items.Count;
            if (del1 > 0)
            {
                if (list_sub_parties.SelectedIndex != -1)
                {
                    int len = list_sub_parties.SelectedItem.ToString().Length;
                    int len2 = len - 13;
                    string del2 = list_sub_parties.SelectedItem.ToString().Substring(len2, 13);
                    id_del_sub_parties = del2;
                    if (id_del_sub_parties != "")
                    {
                        btn_del_sub_parties.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, removes the selected item from the list only; the database changes
        /// when the record is saved or edited. With nothing selected, SelectedItem is null and the
        /// catch shows a warning.
        /// </summary>
        private void btn_del_sub_parties_Click(object sender, System.EventArgs e)
        {
            DialogResult result = MessageBox.Show("ลบข้อมูลนี้ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                if (id_del_sub_parties != "")
                {
                    try
                    {
                        list_sub_parties.Items.Remove(list_sub_parties.SelectedItem.ToString());
                        this.id_del_sub_parties = "";
                        btn_del_sub_parties.Enabled = false;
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
        /// Deletes the loaded record after a status check and confirmation, then logs who deleted
        /// it.
        /// </summary>
        private void btnDel_Click(object sender, System.EventArgs e)
        {
            if (this.lblPoIdDept.Text == "")
            {
                MessageBox.Show("ไม่พบข้อมูลที่จะลบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                sb.Remove(0, sb.Length);
                sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = '" + lblPoIdDept.Text + "'");
                sb.Append(" AND project_id = '" + ProjectID + "'");
                DataTable dt1_check1 = new DataTable();
                dt1_check1 = mData.SelectByDataTable(sb.ToString());
                if (dt1_check1.Rows.Count > 0)
                {
                    string staff = dt1_check1.Rows[0]["status_work_id"].ToString();
                    // Statuses "4" to "9" block deletion. This is a wider set than the edit check,
                    // which also lets "5" and "6" through.
                    if (staff == "4" || staff == "5" || staff == "6" || staff == "7" || staff == "8" || staff == "9")
                    {
                        MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                DialogResult result = MessageBox.Show("ต้องการลบชุดเบิกที่ " + lblPoIdDept.Text + " ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    try
                    {
                        int chk1 = 0,chk2 = 0,chk3 = 0;
                        // The record, its sub-payees and its faculty rows are deleted by three
                        // separate mData calls. An exception stops the sequence where it occurs
                        // and shows the failure message.
                        string b1 = "DELETE FROM po_main WHERE po_id_dept = '" + lblPoIdDept.Text + "' AND project_id = '" + ProjectID 
                            + "'AND project_activities_id = '" + Project_actID + "'";
                        chk1 = mData.ExcuteData(b1);
                        string b2 = "DELETE FROM po_sub_parties WHERE po_id_dept ='" + lblPoIdDept.Text + "' AND ref_project_id='" + ProjectID
                            + "'AND project_activities_id = '" + Project_actID + "'";
                        chk2 = mData.ExcuteData(b2);
                        string b3 = "DELETE FROM po_cutter_faculty WHERE po_id_dept = '" + lblPoIdDept.Text + "' AND ref_project_id = '" + ProjectID
                            + "'AND project_activities_id = '" + Project_actID + "'";
                        chk3 = mData.ExcuteData(b3);

                        //บันทึกรายชื่อผู้ลบเพื่อเก็บไว้ตรวจสอบ
                        finance_project.MyClass.CurrentDate cDate1 = new finance_project.MyClass.CurrentDate();
                        // Logs the project, record id, date, time and the deleting citizen id in
                        // transaction_po.
                        sb.Remove(0, sb.Length);
                        sb.Append("INSERT INTO transaction_po(project_id, po_id_dept, last_date, last_time, user_update)");
                        sb.Append(" VALUES('" + ProjectID + "', '" + lblPoIdDept.Text + "', '" + cDate1.ShortDate + "'");
                        sb.Append(", '" + cDate1.ShortTime + "', '" + id_login + "')");
                        mData.ExcuteData(sb.ToString());

                        // Reloading the activity refreshes totals, clears the entry fields and
                        // rebuilds the grid.
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.ShowDataProject_act(Project_actID);
                    }
                    catch
                    {
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Drops the loaded record and clears the grid selection without touching the database.
        /// </summary>
        private void btnCancle_Click(object sender, System.EventArgs e)
        {
            this.ClearText2();
            dgMain.ClearSelection();
        }

        /// <summary>
        /// Unticking clears the cash-return name so a blank name is saved. Ticking moves focus to
        /// the name box.
        /// </summary>
        private void chkCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCurrent.Checked == false)
            {
                this.txtNameCurrent.Text = "";
            }
            else
            {
                txtNameCurrent.Focus();
            }
        }

        // รับข้อมูล ชุดเบิก
        private void btnBorrowID_Click(object sender, EventArgs e)
        {
            // Opens the borrow picker for the current project and activity. Its DataUpdate event
            // delivers the chosen number through getBorrowID before the modal dialog closes.
            BoxData.BoxBorrowID frm = new BoxData.BoxBorrowID(ProjectID, Project_actID);
            frm.DataUpdate += new BoxData.BoxBorrowID.DataLoad(getBorrowID);
            frm.ShowDialog();

        }
        #region FUNCTION
        /// <summary>
        /// Puts the borrow number chosen in BoxBorrowID into lblBorrowNo. Save and edit store it as
        /// no2.
        /// </summary>
        private void getBorrowID(object sender, DataBorrow e)
        {
            this.lblBorrowNo.Text = e.BorrowNo;
        }

        /// <summary>
        /// Adds a parameter through AddWithValue, which infers the SQL type from the value, so
        /// money_po is sent as a double. A null value is sent as an empty string.
        /// </summary>
        private static void AddParameter(SqlCommand cmd, string name, object value)
        {
            cmd.Parameters.AddWithValue(name, value ?? "");
        }
        #endregion
    }
}
