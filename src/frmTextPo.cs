/*
 * Records, edits and deletes disbursement records (po_main rows plus their committee, checker,
 * parties and cash-return child rows) for one project activity, and checks each requested amount
 * against what is left in its expenditure group. Picking an activity runs ShowDataProject_act,
 * which loads the project, the expiry and the money totals, binds the expenditure list and calls
 * ShowPoData to fill the record grid. Clicking a grid row or typing an ID runs search_po, which
 * loads that record into the inputs and into the ID fields that btn_edit_Click and btnDel_Click
 * read. Most SQL is built in one shared StringBuilder that each method empties before use, and it
 * runs either through mData or on the connection opened in frmTextPo_Load. A save numbers the
 * record from the tb_po_id_dept counter inside one transaction, then opens frmTextPoDetail for the
 * new record and closes this form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;

namespace finance_project
{
	/// <summary>
	/// Selection state lives in string fields, not in the controls: a text box only shows a picked
	/// name, while the matching ID field is set by a lookup dialog callback or by search_po. The
	/// save and edit statements read those ID fields.
	/// </summary>
	public class frmTextPo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtProjectId;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel pnProject;
		private System.Windows.Forms.Button btn_close_pn_project;
		private System.Windows.Forms.DataGridView dgProject;
		private System.Windows.Forms.TextBox txtProjectName;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox g1;
		private System.Windows.Forms.GroupBox g2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.MaskedTextBox mskDate;
		private System.Windows.Forms.TextBox txtOwnPoName;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtPoObject;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtMoneyPo;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.TextBox txtMoneyProject;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtMoneyPoProject;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtMoneyOnhand;
		private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cboExpenditure;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox txt_po_id;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.GroupBox g3;
		private System.Windows.Forms.DataGridView dgMain;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox cboBudget;
		private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.TextBox txtPoIdDept;
        private YearControl cboYear;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblDateExpire;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblDateResult;
        private System.Windows.Forms.Panel pnExpire;
        private System.Windows.Forms.Button btnClosePnExpire;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtSubDept;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtStaffSupplies;
        private System.Windows.Forms.TextBox txtAgree;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnAgree;
        private System.Windows.Forms.Button btnStaffSupplies;
        private System.Windows.Forms.Button btnOwnPo;
        private System.Windows.Forms.Button btnCommit;
        private System.Windows.Forms.TextBox txtCommitName;
        private System.Windows.Forms.Button btnPlanPurchase;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtBorrowNo;
        private System.Windows.Forms.Button btnBorrowID;
        private System.Windows.Forms.Button btnActivity;
        private System.Windows.Forms.Button btnDept;
        private System.Windows.Forms.Button btnApprove;
        private System.Windows.Forms.TextBox txtApprove;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.MaskedTextBox mskSubProjectEnd;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.MaskedTextBox mskSubProjectStart;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnDelCheck;
        private System.Windows.Forms.DataGridView dgCheckDetail;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Button btnParties;
        private System.Windows.Forms.TextBox txtPartiesName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel pnCheck;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtKeywordCheck;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboTypeCheck;
        private System.Windows.Forms.Button btnClosePnCheck;
        private System.Windows.Forms.DataGridView dgCheck;
        private System.Windows.Forms.CheckBox chkCurrent;
        private System.Windows.Forms.TextBox txtNameCurrent;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtActivities_Name;
        private System.Windows.Forms.TextBox txtActivities;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnprojectActivities;
        private System.Windows.Forms.Button btn_close_pnProject_act;
        private System.Windows.Forms.DataGridView dgProject_activities;

		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Query helper used for lookups, sums, the record list and the deletes. Commands that must
        /// take part in the transaction held in tr are built on conn.dbcon instead.
        /// </summary>
        private MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Connection opened in frmTextPo_Load. ShowProject, ShowProject_act and every command
        /// issued inside a save or edit transaction run on it.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Backing tables for the lookup and record grids. The CreateHead methods add their columns
        /// once from the constructor, and each fill method calls Clear, which drops the rows but
        /// keeps the columns.
        /// </summary>
        private DataTable dt_project = new DataTable();
        private DataTable dtPo = new DataTable();
        /// <summary>
        /// Checker rows laid out as type_check_id, check_id, CheckName and type_check_name.
        /// search_po adds these columns the first time it runs. Save and edit insert one
        /// po_mid_check row per entry, reading index 1 as check_id and index 0 as type_check_id.
        /// While it has no columns it also has no rows, so those insert loops do nothing.
        /// </summary>
        private DataTable dtCheck = new DataTable();
        private DataTable dt_project_act = new DataTable();
        /// <summary>
        /// Transaction shared by btnSave_Click and btn_edit_Click. While it is open, every command
        /// on the connection must carry it, because SqlClient refuses to run a command on a
        /// connection with a pending local transaction unless that command is enlisted in it.
        /// </summary>
        private SqlTransaction tr;
        /// <summary>
        /// Shared SQL buffer. BarcodeID, AutoPoIdDept, CheckPlanPurchase and DomoneyResult1 also
        /// empty and refill it, so a caller must finish with its contents before calling any of
        /// them.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Current date and time from the project's date helper. dNow, ShowDataProject and
        /// ShowDataProject_act refresh it, and the delete log writes its ShortDate and ShortTime.
        /// </summary>
        MyClass.CurrentDate cDate;

        /// <summary>
        /// Login name written into the user_update columns. The per-user sums in DomoneyResult1
        /// match po_main rows against it.
        /// </summary>
        private string user_login;
        /// <summary>
        /// Citizen ID of the logged-in user. It is matched against citizen_id in the account
        /// tables, so projects, activities and allocations are limited to this user. It is also
        /// written to transaction_po when a record is deleted.
        /// </summary>
        private string id_login;
        /// <summary>
        /// Department code from the caller. It is saved as dept_id on new records and passed on to
        /// the detail form.
        /// </summary>
        private string depart_id;
        private string sub_department;
        private string budget_id;
        /// <summary>
        /// Project code from the caller; empty means none was passed. When set, frmTextPo_Load
        /// reads the budget code from its third character and the year code from its first two.
        /// </summary>
        private string project_id_send;
        /// <summary>
        /// Project of the activity on screen. An empty value blocks saving and searching.
        /// ShowDataProject_act and ShowDataProject fill it, and clear_text1 empties it.
        /// </summary>
        private string ProjectID;
        /// <summary>
        /// po_id_dept of the record loaded by search_po. Empty means no record is loaded, and then
        /// edit, delete and print refuse to act.
        /// </summary>
        private string PoIdEdit;
        /// <summary>
        /// Amount and expenditure code the loaded record had when search_po read it. btn_edit_Click
        /// uses them to add the record's own amount back onto the remaining balance before it
        /// compares.
        /// </summary>
        private string moneypo;
        private string expenditureId;
        private string Project_actID;       // กิจกรรม หลัก
        /// <summary>
        /// Activity code from the caller; frmTextPo_Load loads it when a project was also passed.
        /// </summary>
        private string project_act_id_send;
        /// <summary>
        /// ID fields set by the picker callbacks or by search_po. ClearText2 resets them to empty
        /// strings, and save and edit require most of them to be filled before they write.
        /// </summary>
        private string OwnPo;
        private string SuppliesID;
        private string CommitID;
        private string AgreeID;
        private string ApproveID;
        /// <summary>
        /// Faculty picked in BoxDept. btnActivity_Click needs it before it opens the sub-unit
        /// picker. ClearText2 empties it and search_po does not restore it, so after loading a
        /// record the faculty must be picked again before a sub-unit can be chosen.
        /// </summary>
        private string DeptID;
        private string PartiesID;
        private string IdDelCheck;
		/// <summary>
		/// Stores the caller's session values and prepares the form before it is shown. dNow fills
		/// the request date, and the three CreateHead calls add the grid columns. The CreateHead
		/// calls must run only once, because adding a column name that already exists throws.
		/// </summary>
		public frmTextPo(string user_log, string id_log, string Depart_id, string Sub_department,string Project_id_send,string project_Act_id)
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
		/// Standard disposal: the designer's components container is released only on an explicit
		/// dispose, and then the base form disposes its own controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTextPo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.txtProjectId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnProject = new System.Windows.Forms.Panel();
            this.btn_close_pn_project = new System.Windows.Forms.Button();
            this.dgProject = new System.Windows.Forms.DataGridView();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.g1 = new System.Windows.Forms.GroupBox();
            this.txtActivities_Name = new System.Windows.Forms.TextBox();
            this.txtActivities = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnPlanPurchase = new System.Windows.Forms.Button();
            this.txtMoneyPoProject = new System.Windows.Forms.TextBox();
            this.cboYear = new finance_project.YearControl();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cboBudget = new System.Windows.Forms.ComboBox();
            this.txtMoneyProject = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMoneyOnhand = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.lblDateResult = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblDateExpire = new System.Windows.Forms.Label();
            this.g2 = new System.Windows.Forms.GroupBox();
            this.label50 = new System.Windows.Forms.Label();
            this.chkCurrent = new System.Windows.Forms.CheckBox();
            this.txtNameCurrent = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.btnParties = new System.Windows.Forms.Button();
            this.txtPartiesName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnDelCheck = new System.Windows.Forms.Button();
            this.dgCheckDetail = new System.Windows.Forms.DataGridView();
            this.btnCheck = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.mskSubProjectEnd = new System.Windows.Forms.MaskedTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.mskSubProjectStart = new System.Windows.Forms.MaskedTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.btnApprove = new System.Windows.Forms.Button();
            this.txtApprove = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.btnActivity = new System.Windows.Forms.Button();
            this.btnDept = new System.Windows.Forms.Button();
            this.txtSubDept = new System.Windows.Forms.TextBox();
            this.btnBorrowID = new System.Windows.Forms.Button();
            this.txtBorrowNo = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.btnCommit = new System.Windows.Forms.Button();
            this.txtCommitName = new System.Windows.Forms.TextBox();
            this.btnOwnPo = new System.Windows.Forms.Button();
            this.btnStaffSupplies = new System.Windows.Forms.Button();
            this.btnAgree = new System.Windows.Forms.Button();
            this.mskDate = new System.Windows.Forms.MaskedTextBox();
            this.txtMoneyPo = new System.Windows.Forms.TextBox();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.txtAgree = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtStaffSupplies = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cboExpenditure = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtPoObject = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtOwnPoName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_po_id = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.g3 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.label24 = new System.Windows.Forms.Label();
            this.pnprojectActivities = new System.Windows.Forms.Panel();
            this.btn_close_pnProject_act = new System.Windows.Forms.Button();
            this.dgProject_activities = new System.Windows.Forms.DataGridView();
            this.pnExpire = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnClosePnExpire = new System.Windows.Forms.Button();
            this.pnCheck = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.txtKeywordCheck = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboTypeCheck = new System.Windows.Forms.ComboBox();
            this.btnClosePnCheck = new System.Windows.Forms.Button();
            this.dgCheck = new System.Windows.Forms.DataGridView();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.pnProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).BeginInit();
            this.g1.SuspendLayout();
            this.g2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckDetail)).BeginInit();
            this.pnprojectActivities.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).BeginInit();
            this.g3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.pnExpire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheck)).BeginInit();
            this.SuspendLayout();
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
            this.txtProjectId.TextChanged += new System.EventHandler(this.txtProjectId_TextChanged);
            this.txtProjectId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_project_id_KeyDown);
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
            // pnProject
            // 
            this.pnProject.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnProject.BackColor = System.Drawing.SystemColors.Control;
            this.pnProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnProject.Controls.Add(this.btn_close_pn_project);
            this.pnProject.Controls.Add(this.dgProject);
            this.pnProject.Location = new System.Drawing.Point(1173, 13);
            this.pnProject.Name = "pnProject";
            this.pnProject.Size = new System.Drawing.Size(510, 239);
            this.pnProject.TabIndex = 9;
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
            this.dgProject.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_CellDoubleClick);
            this.dgProject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_project_KeyDown);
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(267, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "ชื่อโครงการ";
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
            this.g1.Location = new System.Drawing.Point(12, 27);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(1155, 134);
            this.g1.TabIndex = 0;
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
            this.btnPlanPurchase.Click += new System.EventHandler(this.btnPlanPurchase_Click);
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
            this.cboBudget.TextChanged += new System.EventHandler(this.cboBudget_TextChanged);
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
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(836, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 13);
            this.label17.TabIndex = 114;
            this.label17.Text = "เบิกแล้ว";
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
            this.g2.Controls.Add(this.label50);
            this.g2.Controls.Add(this.chkCurrent);
            this.g2.Controls.Add(this.txtNameCurrent);
            this.g2.Controls.Add(this.label40);
            this.g2.Controls.Add(this.btnParties);
            this.g2.Controls.Add(this.txtPartiesName);
            this.g2.Controls.Add(this.label8);
            this.g2.Controls.Add(this.btnDelCheck);
            this.g2.Controls.Add(this.dgCheckDetail);
            this.g2.Controls.Add(this.btnCheck);
            this.g2.Controls.Add(this.label31);
            this.g2.Controls.Add(this.txtLocation);
            this.g2.Controls.Add(this.mskSubProjectEnd);
            this.g2.Controls.Add(this.label28);
            this.g2.Controls.Add(this.mskSubProjectStart);
            this.g2.Controls.Add(this.label30);
            this.g2.Controls.Add(this.btnApprove);
            this.g2.Controls.Add(this.txtApprove);
            this.g2.Controls.Add(this.label27);
            this.g2.Controls.Add(this.btnActivity);
            this.g2.Controls.Add(this.btnDept);
            this.g2.Controls.Add(this.txtSubDept);
            this.g2.Controls.Add(this.btnBorrowID);
            this.g2.Controls.Add(this.txtBorrowNo);
            this.g2.Controls.Add(this.label33);
            this.g2.Controls.Add(this.btnCommit);
            this.g2.Controls.Add(this.txtCommitName);
            this.g2.Controls.Add(this.btnOwnPo);
            this.g2.Controls.Add(this.btnStaffSupplies);
            this.g2.Controls.Add(this.btnAgree);
            this.g2.Controls.Add(this.mskDate);
            this.g2.Controls.Add(this.txtMoneyPo);
            this.g2.Controls.Add(this.txtDept);
            this.g2.Controls.Add(this.txtAgree);
            this.g2.Controls.Add(this.label25);
            this.g2.Controls.Add(this.txtStaffSupplies);
            this.g2.Controls.Add(this.label22);
            this.g2.Controls.Add(this.label21);
            this.g2.Controls.Add(this.label26);
            this.g2.Controls.Add(this.txtPoIdDept);
            this.g2.Controls.Add(this.label29);
            this.g2.Controls.Add(this.label19);
            this.g2.Controls.Add(this.cboExpenditure);
            this.g2.Controls.Add(this.label15);
            this.g2.Controls.Add(this.label14);
            this.g2.Controls.Add(this.txtPoObject);
            this.g2.Controls.Add(this.label11);
            this.g2.Controls.Add(this.txtOwnPoName);
            this.g2.Controls.Add(this.label10);
            this.g2.Controls.Add(this.label9);
            this.g2.Location = new System.Drawing.Point(12, 167);
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(1152, 315);
            this.g2.TabIndex = 12;
            this.g2.TabStop = false;
            this.g2.Text = "รายละเอียดชุดเบิก";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Red;
            this.label50.Location = new System.Drawing.Point(374, 301);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(186, 13);
            this.label50.TabIndex = 197;
            this.label50.Text = "**** ตัวอย่างเช่น นายแดง  เขียวน้ำเงิน";
            // 
            // chkCurrent
            // 
            this.chkCurrent.AutoSize = true;
            this.chkCurrent.ForeColor = System.Drawing.Color.Red;
            this.chkCurrent.Location = new System.Drawing.Point(6, 285);
            this.chkCurrent.Name = "chkCurrent";
            this.chkCurrent.Size = new System.Drawing.Size(108, 17);
            this.chkCurrent.TabIndex = 196;
            this.chkCurrent.Text = "ในกรณีคืนเงินสด";
            this.chkCurrent.UseVisualStyleBackColor = true;
            // 
            // txtNameCurrent
            // 
            this.txtNameCurrent.BackColor = System.Drawing.Color.White;
            this.txtNameCurrent.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNameCurrent.Location = new System.Drawing.Point(130, 286);
            this.txtNameCurrent.Name = "txtNameCurrent";
            this.txtNameCurrent.Size = new System.Drawing.Size(245, 20);
            this.txtNameCurrent.TabIndex = 195;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Red;
            this.label40.Location = new System.Drawing.Point(374, 287);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(219, 13);
            this.label40.TabIndex = 193;
            this.label40.Text = "** กรอกในกรณีที่ชุดเบิกเป็นชุดเบิกคืนเงินสด";
            // 
            // btnParties
            // 
            this.btnParties.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnParties.Image = ((System.Drawing.Image)(resources.GetObject("btnParties.Image")));
            this.btnParties.Location = new System.Drawing.Point(405, 219);
            this.btnParties.Name = "btnParties";
            this.btnParties.Size = new System.Drawing.Size(26, 23);
            this.btnParties.TabIndex = 184;
            this.btnParties.UseVisualStyleBackColor = true;
            this.btnParties.Click += new System.EventHandler(this.btnParties_Click);
            // 
            // txtPartiesName
            // 
            this.txtPartiesName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPartiesName.Location = new System.Drawing.Point(130, 219);
            this.txtPartiesName.Name = "txtPartiesName";
            this.txtPartiesName.ReadOnly = true;
            this.txtPartiesName.Size = new System.Drawing.Size(275, 20);
            this.txtPartiesName.TabIndex = 183;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 222);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 13);
            this.label8.TabIndex = 185;
            this.label8.Text = "หลักผู้ขาย/ผู้รับจ้าง";
            // 
            // btnDelCheck
            // 
            this.btnDelCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelCheck.Enabled = false;
            this.btnDelCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnDelCheck.Image")));
            this.btnDelCheck.Location = new System.Drawing.Point(944, 186);
            this.btnDelCheck.Name = "btnDelCheck";
            this.btnDelCheck.Size = new System.Drawing.Size(23, 23);
            this.btnDelCheck.TabIndex = 180;
            this.btnDelCheck.UseVisualStyleBackColor = true;
            this.btnDelCheck.Visible = false;
            // 
            // dgCheckDetail
            // 
            this.dgCheckDetail.AllowUserToAddRows = false;
            this.dgCheckDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheckDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgCheckDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgCheckDetail.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgCheckDetail.Location = new System.Drawing.Point(608, 178);
            this.dgCheckDetail.MultiSelect = false;
            this.dgCheckDetail.Name = "dgCheckDetail";
            this.dgCheckDetail.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheckDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgCheckDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCheckDetail.Size = new System.Drawing.Size(335, 118);
            this.dgCheckDetail.TabIndex = 182;
            this.dgCheckDetail.Visible = false;
            // 
            // btnCheck
            // 
            this.btnCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCheck.Location = new System.Drawing.Point(438, 180);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(165, 23);
            this.btnCheck.TabIndex = 181;
            this.btnCheck.Text = "แต่งตั้งคณะกรรมการตรวจรับ";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Visible = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(18, 155);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(91, 13);
            this.label31.TabIndex = 179;
            this.label31.Text = "สถานที่ดำเนินการ";
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(130, 152);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(498, 20);
            this.txtLocation.TabIndex = 27;
            // 
            // mskSubProjectEnd
            // 
            this.mskSubProjectEnd.Location = new System.Drawing.Point(764, 140);
            this.mskSubProjectEnd.Mask = "##/##/####";
            this.mskSubProjectEnd.Name = "mskSubProjectEnd";
            this.mskSubProjectEnd.Size = new System.Drawing.Size(175, 20);
            this.mskSubProjectEnd.TabIndex = 26;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(718, 139);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 13);
            this.label28.TabIndex = 177;
            this.label28.Text = "ถึงวันที่";
            // 
            // mskSubProjectStart
            // 
            this.mskSubProjectStart.Location = new System.Drawing.Point(764, 115);
            this.mskSubProjectStart.Mask = "##/##/####";
            this.mskSubProjectStart.Name = "mskSubProjectStart";
            this.mskSubProjectStart.Size = new System.Drawing.Size(175, 20);
            this.mskSubProjectStart.TabIndex = 25;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(655, 118);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(103, 13);
            this.label30.TabIndex = 175;
            this.label30.Text = "ระยะเวลาดำเนินการ";
            // 
            // btnApprove
            // 
            this.btnApprove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApprove.Image = ((System.Drawing.Image)(resources.GetObject("btnApprove.Image")));
            this.btnApprove.Location = new System.Drawing.Point(406, 264);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(26, 23);
            this.btnApprove.TabIndex = 35;
            this.btnApprove.UseVisualStyleBackColor = true;
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // txtApprove
            // 
            this.txtApprove.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtApprove.Location = new System.Drawing.Point(130, 264);
            this.txtApprove.Name = "txtApprove";
            this.txtApprove.ReadOnly = true;
            this.txtApprove.Size = new System.Drawing.Size(275, 20);
            this.txtApprove.TabIndex = 34;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(67, 266);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(42, 13);
            this.label27.TabIndex = 166;
            this.label27.Text = "ผู้อนุมัติ";
            // 
            // btnActivity
            // 
            this.btnActivity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActivity.Image = ((System.Drawing.Image)(resources.GetObject("btnActivity.Image")));
            this.btnActivity.Location = new System.Drawing.Point(753, 62);
            this.btnActivity.Name = "btnActivity";
            this.btnActivity.Size = new System.Drawing.Size(26, 23);
            this.btnActivity.TabIndex = 21;
            this.btnActivity.UseVisualStyleBackColor = true;
            this.btnActivity.Click += new System.EventHandler(this.btnActivity_Click);
            // 
            // btnDept
            // 
            this.btnDept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDept.Image = ((System.Drawing.Image)(resources.GetObject("btnDept.Image")));
            this.btnDept.Location = new System.Drawing.Point(753, 38);
            this.btnDept.Name = "btnDept";
            this.btnDept.Size = new System.Drawing.Size(26, 23);
            this.btnDept.TabIndex = 17;
            this.btnDept.UseVisualStyleBackColor = true;
            this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
            // 
            // txtSubDept
            // 
            this.txtSubDept.BackColor = System.Drawing.Color.White;
            this.txtSubDept.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSubDept.Location = new System.Drawing.Point(471, 62);
            this.txtSubDept.Name = "txtSubDept";
            this.txtSubDept.Size = new System.Drawing.Size(275, 20);
            this.txtSubDept.TabIndex = 20;
            // 
            // btnBorrowID
            // 
            this.btnBorrowID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrowID.Image = ((System.Drawing.Image)(resources.GetObject("btnBorrowID.Image")));
            this.btnBorrowID.Location = new System.Drawing.Point(306, 15);
            this.btnBorrowID.Name = "btnBorrowID";
            this.btnBorrowID.Size = new System.Drawing.Size(26, 23);
            this.btnBorrowID.TabIndex = 14;
            this.btnBorrowID.UseVisualStyleBackColor = true;
            this.btnBorrowID.Click += new System.EventHandler(this.btnBorrowID_Click);
            // 
            // txtBorrowNo
            // 
            this.txtBorrowNo.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtBorrowNo.Location = new System.Drawing.Point(130, 16);
            this.txtBorrowNo.Name = "txtBorrowNo";
            this.txtBorrowNo.ReadOnly = true;
            this.txtBorrowNo.Size = new System.Drawing.Size(175, 20);
            this.txtBorrowNo.TabIndex = 13;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(31, 20);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(78, 13);
            this.label33.TabIndex = 159;
            this.label33.Text = "คืนเงินยืมเลขที่";
            // 
            // btnCommit
            // 
            this.btnCommit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCommit.Image = ((System.Drawing.Image)(resources.GetObject("btnCommit.Image")));
            this.btnCommit.Location = new System.Drawing.Point(406, 197);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(26, 23);
            this.btnCommit.TabIndex = 31;
            this.btnCommit.UseVisualStyleBackColor = true;
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // txtCommitName
            // 
            this.txtCommitName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtCommitName.Location = new System.Drawing.Point(130, 197);
            this.txtCommitName.Name = "txtCommitName";
            this.txtCommitName.ReadOnly = true;
            this.txtCommitName.Size = new System.Drawing.Size(275, 20);
            this.txtCommitName.TabIndex = 30;
            // 
            // btnOwnPo
            // 
            this.btnOwnPo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOwnPo.Image = ((System.Drawing.Image)(resources.GetObject("btnOwnPo.Image")));
            this.btnOwnPo.Location = new System.Drawing.Point(306, 59);
            this.btnOwnPo.Name = "btnOwnPo";
            this.btnOwnPo.Size = new System.Drawing.Size(26, 23);
            this.btnOwnPo.TabIndex = 19;
            this.btnOwnPo.UseVisualStyleBackColor = true;
            this.btnOwnPo.Click += new System.EventHandler(this.btnOwnPo_Click);
            // 
            // btnStaffSupplies
            // 
            this.btnStaffSupplies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStaffSupplies.Image = ((System.Drawing.Image)(resources.GetObject("btnStaffSupplies.Image")));
            this.btnStaffSupplies.Location = new System.Drawing.Point(406, 175);
            this.btnStaffSupplies.Name = "btnStaffSupplies";
            this.btnStaffSupplies.Size = new System.Drawing.Size(26, 23);
            this.btnStaffSupplies.TabIndex = 29;
            this.btnStaffSupplies.UseVisualStyleBackColor = true;
            this.btnStaffSupplies.Click += new System.EventHandler(this.btnStaffSupplies_Click);
            // 
            // btnAgree
            // 
            this.btnAgree.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAgree.Image = ((System.Drawing.Image)(resources.GetObject("btnAgree.Image")));
            this.btnAgree.Location = new System.Drawing.Point(405, 241);
            this.btnAgree.Name = "btnAgree";
            this.btnAgree.Size = new System.Drawing.Size(26, 23);
            this.btnAgree.TabIndex = 33;
            this.btnAgree.UseVisualStyleBackColor = true;
            this.btnAgree.Click += new System.EventHandler(this.btnAgree_Click);
            // 
            // mskDate
            // 
            this.mskDate.Location = new System.Drawing.Point(130, 38);
            this.mskDate.Mask = "##/##/####";
            this.mskDate.Name = "mskDate";
            this.mskDate.Size = new System.Drawing.Size(122, 20);
            this.mskDate.TabIndex = 15;
            this.mskDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskDate_KeyDown);
            // 
            // txtMoneyPo
            // 
            this.txtMoneyPo.Location = new System.Drawing.Point(471, 84);
            this.txtMoneyPo.Name = "txtMoneyPo";
            this.txtMoneyPo.Size = new System.Drawing.Size(275, 20);
            this.txtMoneyPo.TabIndex = 23;
            this.txtMoneyPo.TextChanged += new System.EventHandler(this.txt_money_po_TextChanged);
            this.txtMoneyPo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_money_po_KeyDown);
            // 
            // txtDept
            // 
            this.txtDept.BackColor = System.Drawing.Color.White;
            this.txtDept.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDept.Location = new System.Drawing.Point(471, 40);
            this.txtDept.Name = "txtDept";
            this.txtDept.Size = new System.Drawing.Size(275, 20);
            this.txtDept.TabIndex = 16;
            // 
            // txtAgree
            // 
            this.txtAgree.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtAgree.Location = new System.Drawing.Point(130, 241);
            this.txtAgree.Name = "txtAgree";
            this.txtAgree.ReadOnly = true;
            this.txtAgree.Size = new System.Drawing.Size(275, 20);
            this.txtAgree.TabIndex = 32;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(55, 244);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(54, 13);
            this.label25.TabIndex = 158;
            this.label25.Text = "ผู้เห็นชอบ";
            // 
            // txtStaffSupplies
            // 
            this.txtStaffSupplies.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtStaffSupplies.Location = new System.Drawing.Point(130, 175);
            this.txtStaffSupplies.Name = "txtStaffSupplies";
            this.txtStaffSupplies.ReadOnly = true;
            this.txtStaffSupplies.Size = new System.Drawing.Size(275, 20);
            this.txtStaffSupplies.TabIndex = 28;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(382, 43);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(87, 13);
            this.label22.TabIndex = 155;
            this.label22.Text = "คณะ/ศูนย์/สำนัก";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(366, 64);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(103, 13);
            this.label21.TabIndex = 146;
            this.label21.Text = "สาขา/โปรแกรม/งาน";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 202);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(99, 13);
            this.label26.TabIndex = 124;
            this.label26.Text = "หัวหน้าพัสดุ/ผู้จัดซื้อ";
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtPoIdDept.ForeColor = System.Drawing.Color.Red;
            this.txtPoIdDept.Location = new System.Drawing.Point(471, 17);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new System.Drawing.Size(175, 20);
            this.txtPoIdDept.TabIndex = 14;
            this.txtPoIdDept.Text = "Auto";
            this.txtPoIdDept.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPoIdDept.Click += new System.EventHandler(this.txtPoIdDept_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(38, 179);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(71, 13);
            this.label29.TabIndex = 139;
            this.label29.Text = "เจ้าหน้าที่พัสดุ";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(39, 88);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 13);
            this.label19.TabIndex = 126;
            this.label19.Text = "หมวดรายจ่าย";
            // 
            // cboExpenditure
            // 
            this.cboExpenditure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExpenditure.FormattingEnabled = true;
            this.cboExpenditure.Location = new System.Drawing.Point(130, 85);
            this.cboExpenditure.Name = "cboExpenditure";
            this.cboExpenditure.Size = new System.Drawing.Size(175, 21);
            this.cboExpenditure.TabIndex = 22;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(364, 84);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(105, 13);
            this.label15.TabIndex = 122;
            this.label15.Text = "จำนวนเงินที่ขออนุมัติ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 111);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 13);
            this.label14.TabIndex = 120;
            this.label14.Text = "วัตถุประสงค์การเบิก";
            // 
            // txtPoObject
            // 
            this.txtPoObject.Location = new System.Drawing.Point(130, 108);
            this.txtPoObject.Multiline = true;
            this.txtPoObject.Name = "txtPoObject";
            this.txtPoObject.Size = new System.Drawing.Size(519, 42);
            this.txtPoObject.TabIndex = 24;
            this.txtPoObject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_po_object_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(48, 65);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 13);
            this.label11.TabIndex = 115;
            this.label11.Text = "ผู้ขออนุญาต";
            // 
            // txtOwnPoName
            // 
            this.txtOwnPoName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtOwnPoName.Location = new System.Drawing.Point(130, 61);
            this.txtOwnPoName.Name = "txtOwnPoName";
            this.txtOwnPoName.ReadOnly = true;
            this.txtOwnPoName.Size = new System.Drawing.Size(175, 20);
            this.txtOwnPoName.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(34, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 13);
            this.label10.TabIndex = 113;
            this.label10.Text = "วันที่ขออนุญาต";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(355, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 13);
            this.label9.TabIndex = 111;
            this.label9.Text = "รหัสชุดเบิก (หน่วยงาน)";
            // 
            // txt_po_id
            // 
            this.txt_po_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_po_id.Location = new System.Drawing.Point(118, 710);
            this.txt_po_id.Name = "txt_po_id";
            this.txt_po_id.Size = new System.Drawing.Size(113, 20);
            this.txt_po_id.TabIndex = 40;
            this.txt_po_id.TextChanged += new System.EventHandler(this.txt_po_id_TextChanged);
            this.txt_po_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_po_id_KeyDown);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(12, 713);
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
            this.g3.Location = new System.Drawing.Point(11, 488);
            this.g3.Name = "g3";
            this.g3.Size = new System.Drawing.Size(1147, 220);
            this.g3.TabIndex = 38;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgMain.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgMain.Location = new System.Drawing.Point(7, 16);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1129, 198);
            this.dgMain.TabIndex = 39;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("TH SarabunPSK", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(9, -3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(314, 39);
            this.label24.TabIndex = 147;
            this.label24.Text = "การเบิกจ่ายค่าใช้จ่ายระหว่างฝึกอบรม";
            // 
            // pnprojectActivities
            // 
            this.pnprojectActivities.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnprojectActivities.BackColor = System.Drawing.SystemColors.Control;
            this.pnprojectActivities.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnprojectActivities.Controls.Add(this.btn_close_pnProject_act);
            this.pnprojectActivities.Controls.Add(this.dgProject_activities);
            this.pnprojectActivities.Location = new System.Drawing.Point(15, 733);
            this.pnprojectActivities.Name = "pnprojectActivities";
            this.pnprojectActivities.Size = new System.Drawing.Size(510, 239);
            this.pnprojectActivities.TabIndex = 243;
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
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject_activities.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgProject_activities.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgProject_activities.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgProject_activities.Location = new System.Drawing.Point(2, 2);
            this.dgProject_activities.MultiSelect = false;
            this.dgProject_activities.Name = "dgProject_activities";
            this.dgProject_activities.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject_activities.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgProject_activities.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProject_activities.Size = new System.Drawing.Size(504, 207);
            this.dgProject_activities.TabIndex = 2;
            this.dgProject_activities.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_activities_CellDoubleClick);
            // 
            // pnExpire
            // 
            this.pnExpire.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnExpire.BackColor = System.Drawing.Color.Gold;
            this.pnExpire.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnExpire.Controls.Add(this.pictureBox1);
            this.pnExpire.Controls.Add(this.label7);
            this.pnExpire.Controls.Add(this.btnClosePnExpire);
            this.pnExpire.Location = new System.Drawing.Point(1170, 463);
            this.pnExpire.Name = "pnExpire";
            this.pnExpire.Size = new System.Drawing.Size(510, 239);
            this.pnExpire.TabIndex = 148;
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
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new System.Drawing.Point(3, 129);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(495, 20);
            this.label7.TabIndex = 11;
            this.label7.Text = "โครงการนี้สิ้นสุดระยะเวลาการใช้งบประมาณแล้ว ไม่สามารถทำรายการได้";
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
            // pnCheck
            // 
            this.pnCheck.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnCheck.BackColor = System.Drawing.SystemColors.Control;
            this.pnCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnCheck.Controls.Add(this.label12);
            this.pnCheck.Controls.Add(this.txtKeywordCheck);
            this.pnCheck.Controls.Add(this.label13);
            this.pnCheck.Controls.Add(this.cboTypeCheck);
            this.pnCheck.Controls.Add(this.btnClosePnCheck);
            this.pnCheck.Controls.Add(this.dgCheck);
            this.pnCheck.Location = new System.Drawing.Point(1173, 255);
            this.pnCheck.Name = "pnCheck";
            this.pnCheck.Size = new System.Drawing.Size(506, 205);
            this.pnCheck.TabIndex = 186;
            this.pnCheck.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(219, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 13);
            this.label12.TabIndex = 164;
            this.label12.Text = "ค้นหา";
            // 
            // txtKeywordCheck
            // 
            this.txtKeywordCheck.Location = new System.Drawing.Point(259, 6);
            this.txtKeywordCheck.Name = "txtKeywordCheck";
            this.txtKeywordCheck.Size = new System.Drawing.Size(175, 20);
            this.txtKeywordCheck.TabIndex = 48;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 13);
            this.label13.TabIndex = 163;
            this.label13.Text = "เลือก";
            // 
            // cboTypeCheck
            // 
            this.cboTypeCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeCheck.FormattingEnabled = true;
            this.cboTypeCheck.Location = new System.Drawing.Point(41, 5);
            this.cboTypeCheck.Name = "cboTypeCheck";
            this.cboTypeCheck.Size = new System.Drawing.Size(163, 21);
            this.cboTypeCheck.TabIndex = 47;
            // 
            // btnClosePnCheck
            // 
            this.btnClosePnCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePnCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnCheck.Image")));
            this.btnClosePnCheck.Location = new System.Drawing.Point(478, 3);
            this.btnClosePnCheck.Name = "btnClosePnCheck";
            this.btnClosePnCheck.Size = new System.Drawing.Size(23, 23);
            this.btnClosePnCheck.TabIndex = 50;
            this.btnClosePnCheck.UseVisualStyleBackColor = true;
            // 
            // dgCheck
            // 
            this.dgCheck.AllowUserToAddRows = false;
            this.dgCheck.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheck.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgCheck.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgCheck.Location = new System.Drawing.Point(2, 32);
            this.dgCheck.MultiSelect = false;
            this.dgCheck.Name = "dgCheck";
            this.dgCheck.ReadOnly = true;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheck.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgCheck.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCheck.Size = new System.Drawing.Size(500, 169);
            this.dgCheck.TabIndex = 49;
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.ForeColor = System.Drawing.Color.Black;
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(869, 710);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(80, 37);
            this.btnCancle.TabIndex = 45;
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
            this.btnDel.Location = new System.Drawing.Point(763, 710);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 37);
            this.btnDel.TabIndex = 43;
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
            this.btnEdit.Location = new System.Drawing.Point(638, 710);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(121, 37);
            this.btnEdit.TabIndex = 42;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(532, 710);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 37);
            this.btnSave.TabIndex = 41;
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
            this.btnClose.Location = new System.Drawing.Point(1072, 709);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(89, 37);
            this.btnClose.TabIndex = 46;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDetail.Image = ((System.Drawing.Image)(resources.GetObject("btnDetail.Image")));
            this.btnDetail.Location = new System.Drawing.Point(955, 709);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(111, 37);
            this.btnDetail.TabIndex = 45;
            this.btnDetail.Text = "กรอกรายละเอียด";
            this.btnDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // frmTextPo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1184, 752);
            this.Controls.Add(this.pnprojectActivities);
            this.Controls.Add(this.pnCheck);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.pnProject);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.pnExpire);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.g3);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.g2);
            this.Controls.Add(this.txt_po_id);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmTextPo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "การเบิกจ่ายค่าใช้จ่ายระหว่างฝึกอบรม";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTextPo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTextPo_KeyDown);
            this.pnProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.g2.ResumeLayout(false);
            this.g2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckDetail)).EndInit();
            this.pnprojectActivities.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).EndInit();
            this.g3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.pnExpire.ResumeLayout(false);
            this.pnExpire.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnCheck.ResumeLayout(false);
            this.pnCheck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheck)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        /// <summary>
        /// Runs when the form first loads. It reopens the shared connection, resets the selection
        /// fields, fills the budget list and, when the caller passed a project, preselects its
        /// budget and year and loads the activity.
        /// </summary>
        private void frmTextPo_Load(object sender, System.EventArgs e)
        {
            //********* Open Connection *********
            if (conn.dbcon.State == ConnectionState.Open)
            {
                // Closing first means the Open below always starts from a closed connection; Open
                // on an SqlConnection that is already open throws.
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            //***************************************************
            //               Initial Value
            //***************************************************
            ProjectID = "";
            // Empty strings here let the equality checks elsewhere treat these fields as unset.
            PoIdEdit = "";
            DeptID = "";
            comboBudget();

            // project_id_send is read by position: characters 0-1 are the year code and character
            // 2 is the budget code. Setting the budget combo fires cboBudget_TextChanged, which
            // clears the inputs, so the activity is loaded last so that its values stay on screen.
            if (project_id_send != "")
            {
                // Expects the budget lookup to return at least one row for this code; an empty
                // result throws at Rows[0].
                MyClass.QueryBudgetById bg = new finance_project.MyClass.QueryBudgetById(project_id_send.Substring(2, 1));
                DataTable dtBg = new DataTable();
                dtBg = bg.Budget;
                cboBudget.SelectedValue = project_id_send.Substring(2, 1);
                cboBudget.Text = dtBg.Rows[0]["budget_sname"].ToString();
                // Example: a project code starting with '66' passes '66' and '2566' to the year
                // control.
                cboYear.SetYearValue(project_id_send.Substring(0, 2), "25" + project_id_send.Substring(0, 2));
                ShowDataProject_act(project_act_id_send);
            }
        }

        #region -- DatatableLookup --
        /// <summary>
        /// Binds every budget returned by QueryBudget to cboBudget. SelectedValue is budget_id,
        /// which the project and activity lookups filter on.
        /// </summary>
        private void comboBudget()
        {
            DataTable dtBudget = new DataTable();
            MyClass.QueryBudget bg = new finance_project.MyClass.QueryBudget();
            dtBudget = bg.dtBudget;
            cboBudget.DataSource = dtBudget;
            cboBudget.ValueMember = "budget_id";
            cboBudget.DisplayMember = "budget_sname";
        }

        #endregion

        #region  -- ShowDataProject --
        /// <summary>
        /// Sets the request date to today. It is called again after Cancel and after an activity is
        /// picked, because ClearText2 empties mskDate.
        /// </summary>
        private void dNow()
        {
            cDate = new MyClass.CurrentDate();
            mskDate.Text = cDate.ShortDate;
        }

        private void txtProjectId_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Defines the four display columns of the project lookup grid; ShowProject fills them by
        /// position in this order.
        /// </summary>
        private void CreateHeadProject()
        {
            // ------------- create dt for project ---------

            dt_project.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("กิจกรรมรอง", typeof(string)));
        }

        /// <summary>
        /// Lists the projects the user holds for the chosen budget and year whose ID contains the
        /// typed text, and shows them in dgProject.
        /// </summary>
        private void ShowProject(string project_id)
        {
            dt_project.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT tb_account_project.project_id, project_main.project_name, ref_budget.budget_sname, ref_activity.activity_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_budget ON project_main.budget_id = ref_budget.budget_id INNER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id");
            // The LIKE pattern is passed as a parameter wrapped in '%', so typing '12' matches any
            // project_id that contains '12'. DISTINCT collapses repeated account rows for the same
            // project into one line.
            sb.Append(" WHERE tb_account_project.citizen_id = '" + id_login + "' AND (project_main.budget_id = '" + cboBudget.SelectedValue.ToString() + "')");
            sb.Append(" AND (project_main.project_id LIKE @project_id)");
            sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue + "')");

            SqlCommand cmdProject = new SqlCommand(sb.ToString(), conn.dbcon);
            cmdProject.Parameters.AddWithValue("@project_id", "%" + txtProjectId.Text + "%");
            // The reader runs on conn.dbcon directly, so it must be closed before any other
            // command uses that connection; dr.Close below does that.
            SqlDataReader dr = cmdProject.ExecuteReader();
            while (dr.Read())
            {
                DataRow row = dt_project.NewRow();
                row[0] = dr["project_id"];
                row[1] = dr["project_name"];
                row[2] = dr["budget_sname"];
                row[3] = dr["activity_name"];
                dt_project.Rows.Add(row);
            }
            dr.Close();
            dgProject.DataSource = dt_project;
            // Styling and widths are applied after binding, because the grid only creates its
            // columns once DataSource is set.
            MyClass.MyStyle myStyle = new MyClass.MyStyle();
            myStyle.SetDataGridView(dgProject);
            dgProject.Columns[0].Frozen = true;
            dgProject.Columns[0].Width = 130;
            dgProject.Columns[1].Width = 200;
            dgProject.Columns[2].Width = 100;
            dgProject.Columns[3].Width = 150;
            dgProject.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }


        /// <summary>
        /// Hides the project lookup panel without choosing a project.
        /// </summary>
        private void btn_close_pn_project_Click(object sender, System.EventArgs e)
        {
            pnProject.Visible = false;
        }

        /// <summary>
        /// KeyPreview is set on the form, so this handler sees keys before the focused control
        /// does. Ctrl+F jumps to the project ID box, and Escape hides the project lookup panel from
        /// any field.
        /// </summary>
        private void frmTextPo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control == true)
            {
                if (e.KeyCode == Keys.F)
                {
                    txtProjectId.Focus();
                }
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                pnProject.Visible = false;
            }
        }

        /// <summary>
        /// Once a project ID has been typed, Tab, Enter or Down moves focus into the result grid so
        /// a row can be chosen with the keyboard. With an empty box these keys behave normally.
        /// </summary>
        private void txt_project_id_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (txtProjectId.Text != "")
            {
                if (e.KeyCode == Keys.Tab)
                {
                    dgProject.Focus();
                }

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

        #endregion

        /// <summary>
        /// Enter in the grid reuses the double-click handler with null arguments. That works
        /// because the handler reads CurrentRow and ignores its event arguments.
        /// </summary>
        private void dg_project_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgProject_CellDoubleClick(null, null);
            }

        }

        /// <summary>
        /// Loads the project in the current row. With no current row an exception is thrown; it is
        /// caught, ProjectID is cleared and a no-record message is shown.
        /// </summary>
        private void dgProject_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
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
        /// Loads a project by code. It fills the ID and name, resets the request date, checks the
        /// disbursement expiry, hides the lookup panel and updates the plan-purchase button.
        /// </summary>
        private void ShowDataProject(string project_id)
        {
            ProjectID = project_id;
            MyClass.SelectProjectById slpj = new finance_project.MyClass.SelectProjectById(ProjectID);
            txtProjectId.Text = slpj.ProjectID;
            txtProjectName.Text = slpj.ProjectName;
            cDate = new MyClass.CurrentDate();
            mskDate.Text = cDate.ShortDate;

            // An empty expiry means the project is not open for disbursement. The else branch
            // reports this and clears the project fields and ProjectID, but still re-enables the
            // inputs; the empty ProjectID is what then blocks a save.
            if (slpj.DateExpire != "")
            {
                // วันที่ คงเหลือ
                DateTime datenow = Convert.ToDateTime(slpj.DateExpire);
                lblDateExpire.Text = datenow.ToLongDateString();

                //ตรวจสอบดูว่า วันที่หมดอายุน้อยกว่าวันที่ปัจจุบันหรือไม่
                TimeSpan ts = datenow.Subtract(Convert.ToDateTime(cDate.ShortDate));

                // Days left until expiry. An expiry two days after today gives '2', today gives
                // '0', and a passed expiry gives a negative value, which locks the form through
                // SetEnabledFalse. Convert.ToInt32 on this text expects a whole number, which
                // holds when neither date carries a time part.
                string ss = ts.TotalDays.ToString();

                lblDateResult.Text = ss;

                if (Convert.ToInt32(ss) < 0)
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
            pnProject.Visible = false;
            // CheckPlanPurchase reads ProjectID, so it must run after ProjectID is assigned at the
            // top of this method.
            CheckPlanPurchase();
        }

        /// <summary>
        /// Enables the plan-purchase button only when tb_plan_purchase has at least one row for the
        /// current project; a count of 0 disables it.
        /// </summary>
        private void CheckPlanPurchase()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT COUNT(ref_project_id) FROM tb_plan_purchase WHERE ref_project_id = '" + ProjectID + "'");
            object a1 = mData.ExcuteByScalar(sb.ToString());
            if (Convert.ToInt32(a1) > 0)
            {
                btnPlanPurchase.Enabled = true;
            }
            else
            {
                btnPlanPurchase.Enabled = false;
            }
        }

        /// <summary>
        /// Locks everything that could create or change a record for an expired project and shows
        /// the warning panel over the entry area. The pickers in g1 stay usable, so another
        /// activity can still be chosen.
        /// </summary>
        private void SetEnabledFalse()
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
        /// Reopens the entry areas after a valid project or activity loads. Edit and Delete are
        /// left as they are, because only search_po turns them on for a loaded record.
        /// </summary>
        private void SetEnabledTrue()
        {
            g2.Enabled = true;
            g3.Enabled = true;
            btnSave.Enabled = true;
            txt_po_id.Enabled = true;
            pnExpire.Visible = false;
        }

        #region  -- SELECT Pay-Order --
        /// <summary>
        /// Eight display columns for the record grid. The last one holds the project code and is
        /// hidden in ShowPoData.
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
        /// Reloads all records of the current activity into dgMain, with the highest numbers first.
        /// </summary>
        private void ShowPoData()
        {
            dtPo.Clear();
            sb.Remove(0, sb.Length);
            // The owner name joins prefix, first name and surname. Because of the LEFT OUTER JOINs
            // a record with no matching person is still listed; the concatenation then gives NULL,
            // which ToString turns into an empty cell.
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po, po_main.project_id,po_main.project_activities_id");
            sb.Append(" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE po_main.project_activities_id = '" + Project_actID + "'");
            // Sorts by the ID read as a number after the slash is removed. '42/2566' becomes
            // 422566 and '9/2566' becomes 92566, so within one year the higher counters come
            // first.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");
            SqlDataReader dr = mData.SelectByDataReader(sb.ToString());
            while (dr.Read())
            {
                DataRow dtrow = dtPo.NewRow();
                dtrow[0] = dr["po_id_dept"].ToString();
                dtrow[1] = dr["po_date"].ToString();
                dtrow[2] = dr["own_name"].ToString();
                dtrow[3] = dr["type_po_detail"].ToString();
                dtrow[4] = dr["book_id"].ToString();
                dtrow[5] = dr["po_object"].ToString();
                double result = Convert.ToDouble(dr["money_po"]);
                dtrow[6] = result.ToString("#,##0.00");
                dtrow[7] = dr["project_id"].ToString();
                dtPo.Rows.Add(dtrow);
            }
            dr.Close();
            dgMain.DataSource = dtPo;
            MyClass.MyStyle me = new finance_project.MyClass.MyStyle();
            me.SetDataGridView(dgMain);
            dgMain.Columns[0].Frozen = true;
            // The project code stays in the table but is not shown in the grid.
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



        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns the next counter for a new record: the highest value1 stored for this activity
        /// and year plus one, or 1 when there is none yet.
        /// </summary>
        private int AutoPoIdDept(string activity_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT MAX(value1) AS MaxValue FROM tb_po_id_dept");
            // The argument is a full project code. Characters 8-12 give the activity part and
            // characters 0-1 the year, so the code must be at least 13 characters long. Example: a
            // stored maximum of 41 returns 42, and no row or a NULL maximum returns 1.
            sb.Append(" WHERE ref_activity_id = '" + activity_id.Substring(8, 5) + "'");
            sb.Append(" AND ref_yr = '" + activity_id.Substring(0, 2) + "'");
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());
            int a1;
            if (dt.Rows[0][0].ToString() != "")
            {
                a1 = Convert.ToInt32(dt.Rows[0][0]) + 1;
            }
            else
            {
                a1 = 1;
            }
            return a1;
        }

        /// <summary>
        /// Returns how much can still be requested under the chosen expenditure code for this
        /// activity. It takes the activity budget for the code's group minus every record already
        /// filed in that group. When the user has personal allocations, it also takes the user's
        /// allocation minus the user's own records, and returns the smaller of the two figures.
        /// </summary>
        private double DomoneyResult1()
        {
            // ค้นหายอดเงินคงเหลือในหมดของ กค. ที่ บงก. กำหนด
            double moneyAct = 0;
            double expenTwo = 0;
            try
            {
                // A non-empty result means the user has per-person allocations on this activity,
                // which brings in the personal limit.
                MyClass.QueryExpen expen = new MyClass.QueryExpen();
                DataTable dtExpen = new DataTable();
                dtExpen = expen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login); //ค้นหาหมวดเงิน ของ ผู้รับเบิก
                if (dtExpen.Rows.Count > 0)
                {
                    // Codes are grouped by their first character. A code starting with '4' is
                    // pooled with all other '4' codes except 491, and 491 stands alone. '5' codes
                    // work the same way with 590 kept apart, and any other code is matched only
                    // against itself.
                    if ((cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4") && (cboExpenditure.SelectedValue.ToString() != "491") )
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                            sb.Append(" AND ref_expenditure_id NOT IN ('491') ");
                        // SUM over no rows returns NULL, so the empty-value check leaves moneyAct
                        // at 0 when the user has nothing allocated in this group.
                        object a1 = mData.ExcuteByScalar(sb.ToString());
                        if (a1 != null && a1.ToString() != "")
                        {
                            moneyAct = Convert.ToDouble(a1);
                        }
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                            sb.Append(" AND expenditure_id NOT IN ('491') ");
                        object oo = mData.ExcuteByScalar(sb.ToString());
                        if (oo.ToString() != "")
                        {
                            double uu = Convert.ToDouble(oo);
                            // Subtracts what this user has already filed in the same group; the
                            // user's records are found through user_update.
                            moneyAct = moneyAct - uu;
                        }

                    }
                    else if ((cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4") && (cboExpenditure.SelectedValue.ToString() == "491"))
                    {
                        // For 491 alone, both sums are limited to that single code, so its balance
                        // never mixes with the other '4' codes.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                            sb.Append(" AND ref_expenditure_id = '491' ");
                        object a1 = mData.ExcuteByScalar(sb.ToString());
                        if (a1 != null && a1.ToString() != "")
                        {
                            moneyAct = Convert.ToDouble(a1);
                        }
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                            sb.Append(" AND expenditure_id = '491'");
                        object oo = mData.ExcuteByScalar(sb.ToString());
                        if (oo.ToString() != "")
                        {
                            double uu = Convert.ToDouble(oo);
                            moneyAct = moneyAct - uu;
                        }

                    }
                    else if ((cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5") && (cboExpenditure.SelectedValue.ToString() != "590") )
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                            sb.Append(" AND ref_expenditure_id NOT IN ('590') ");
                        object a1 = mData.ExcuteByScalar(sb.ToString());
                        if (a1 != null && a1.ToString() != "")
                        {
                            moneyAct = Convert.ToDouble(a1);
                        }
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                            sb.Append(" AND expenditure_id NOT IN ('590') ");
                        object oo = mData.ExcuteByScalar(sb.ToString());
                        if (oo.ToString() != "")
                        {
                            double uu = Convert.ToDouble(oo);
                            moneyAct = moneyAct - uu;
                        }

                    }
                    else if ((cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5") && (cboExpenditure.SelectedValue.ToString() == "590"))
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                            sb.Append(" AND ref_expenditure_id = '590' ");
                        object a1 = mData.ExcuteByScalar(sb.ToString());
                        if (a1 != null && a1.ToString() != "")
                        {
                            moneyAct = Convert.ToDouble(a1);
                        }
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                            sb.Append(" AND expenditure_id = '590'");
                        object oo = mData.ExcuteByScalar(sb.ToString());
                        if (oo.ToString() != "")
                        {
                            double uu = Convert.ToDouble(oo);
                            moneyAct = moneyAct - uu;
                        }

                    }
                    else
                    {
                        // A code outside the '4' and '5' groups is summed only for that exact
                        // code, on both the allocation side and the filed side.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' ");
                        object a1 = mData.ExcuteByScalar(sb.ToString());
                        if (a1 != null && a1.ToString() != "")
                        {
                            moneyAct = Convert.ToDouble(a1);
                        }
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND user_update = '" + user_login + "' ");
                        object oo = mData.ExcuteByScalar(sb.ToString());
                        if (oo.ToString() != "")
                        {
                            double uu = Convert.ToDouble(oo);
                            moneyAct = moneyAct - uu;
                        }
                    }

                }

                // Activity budget side. The same grouping is applied to
                // project_detail_expenditure, and then every record filed on this activity in that
                // group is subtracted, whoever filed it.
                if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() != "491" )
                {
                    String dd = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('491')");
                    object expenseTwo = mData.ExcuteByScalar(sb.ToString());
                    if (expenseTwo != null && expenseTwo.ToString() != "")
                    {
                        expenTwo = Convert.ToDouble(expenseTwo);
                    }
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('491')");
                    object oo = mData.ExcuteByScalar(sb.ToString());
                    if (oo.ToString() != "")
                    {
                        double uu = Convert.ToDouble(oo);
                        expenTwo = expenTwo - uu;
                    }

                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() == "491")
                {
                    String dd = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '491'");
                    object expenedTwo = mData.ExcuteByScalar(sb.ToString());
                    if (expenedTwo != null && expenedTwo.ToString() != "")
                    {
                        expenTwo = Convert.ToDouble(expenedTwo);
                    }
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '491'");
                    object oo = mData.ExcuteByScalar(sb.ToString());
                    if (oo.ToString() != "")
                    {
                        double uu = Convert.ToDouble(oo);
                        expenTwo = expenTwo - uu;
                    }

                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() != "590")
                {
                    String dd = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('590')");
                    object expenseTwo = mData.ExcuteByScalar(sb.ToString());
                    if (expenseTwo != null && expenseTwo.ToString() != "")
                    {
                        expenTwo = Convert.ToDouble(expenseTwo);
                    }
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('590')");
                    object oo = mData.ExcuteByScalar(sb.ToString());
                    if (oo.ToString() != "")
                    {
                        double uu = Convert.ToDouble(oo);
                        expenTwo = expenTwo - uu;
                    }

                }
                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() == "590")
                {
                    String dd = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '590'");
                    object expenedTwo = mData.ExcuteByScalar(sb.ToString());
                    if (expenedTwo != null && expenedTwo.ToString() != "")
                    {
                        expenTwo = Convert.ToDouble(expenedTwo);
                    }
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '590'");
                    object oo = mData.ExcuteByScalar(sb.ToString());
                    if (oo.ToString() != "")
                    {
                        double uu = Convert.ToDouble(oo);
                        expenTwo = expenTwo - uu;
                    }

                }
                else
                {
                    String dd = cboExpenditure.SelectedValue.ToString();
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND expenditure_id = '" + dd + "'");
                    object expenedTwo = mData.ExcuteByScalar(sb.ToString());
                    if (expenedTwo != null && expenedTwo.ToString() != "")
                    {
                        expenTwo = Convert.ToDouble(expenedTwo);
                    }
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
                    object oo = mData.ExcuteByScalar(sb.ToString());
                    if (oo.ToString() != "")
                    {
                        double uu = Convert.ToDouble(oo);
                        expenTwo = expenTwo - uu;
                    }
                }

                // With personal allocations, the lower limit wins. Example: an activity budget of
                // 10,000 with 4,000 already filed leaves 6,000; the user's allocation of 5,000
                // with 3,000 filed leaves 2,000, so 2,000 is returned. Without allocations, 6,000
                // is returned.
                if (dtExpen.Rows.Count > 0)
                {
                    if (moneyAct < expenTwo)
                    {
                        expenTwo = moneyAct;
                    }
                }
            }
            catch
            {
                // Any failure, for example when no expenditure code is selected, shows a generic
                // error and returns whatever expenTwo held at that point, which is often 0.
                MessageBox.Show("Error!", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return expenTwo;
        }

        /// <summary>
        /// Builds the barcode for a new record from the year code, two lookups and the next
        /// counter. Example with assumed lookup results: year '66', ref_dept id '3', activity part
        /// '12' and counter 42 give '66' + '3' + '12' + '0042' = '663120042'.
        /// </summary>
        private string BarcodeID(string project_id)
        {
            sb.Remove(0, sb.Length);
            // Characters 8-10 of the project code give the department code and characters 8-12 the
            // activity code. SUBSTRING(activity_id, 4, 2) then takes the activity's fourth and
            // fifth characters.
            sb.Append("SELECT id FROM ref_dept WHERE dept_id = '" + project_id.Substring(8, 3) + "'");
            object a1 = mData.ExcuteByScalar(sb.ToString());
            sb.Remove(0, sb.Length);
            sb.Append("SELECT SUBSTRING(activity_id, 4, 2) AS a1 FROM ref_activity WHERE activity_id = '" + project_id.Substring(8, 5) + "'");
            object a2 = mData.ExcuteByScalar(sb.ToString());

            // บรรทัดที่
            sb.Remove(0, sb.Length);
            // Reads the same counter as AutoPoIdDept, so the two return the same next value when
            // they are called back to back before the save transaction stores it.
            sb.Append("SELECT MAX(value1) AS max1 FROM tb_po_id_dept");
            sb.Append(" WHERE ref_activity_id = '" + project_id.Substring(8, 5) + "'");
            sb.Append(" AND ref_yr = '" + project_id.Substring(0, 2) + "'");
            object strLines = mData.ExcuteByScalar(sb.ToString());
            int result;
            if (strLines.ToString() != "")
            {
                result = Convert.ToInt32(strLines) + 1;
            }
            else
            {
                result = 1;
            }
            String gResult = "";
            // Left-pads the counter to four digits: 7 becomes '0007' and 123 becomes '0123'. The
            // cases cover counters of one to four digits.
            switch (result.ToString().Length) {
                case 1 :
                    gResult = "000" + result.ToString();
                    break;
                case 2 :
                    gResult = "00" + result.ToString();
                    break;
                case 3 :
                    gResult = "0" + result.ToString();
                    break;
                case 4 :
                    gResult = result.ToString();
                    break;

            }
            return project_id.Substring(0, 2) + a1.ToString() + a2.ToString() + gResult;
        }


        /// <summary>
        /// Creates a new record. Validation runs first, in this order: required fields and picked
        /// IDs, period dates, location, and the cash-return name when that box is ticked. Then come
        /// the duplicate check and the balance check. Only after the user confirms are the number
        /// and barcode built and all rows written in one transaction.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // '  /  /' is the text this form treats as an unfilled ##/##/#### date box, so
            // comparing with it detects a missing date.
            if (ProjectID == "" || mskDate.Text == "  /  /" || OwnPo == "" || txtPoObject.Text == "" || txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (AgreeID == "" || ApproveID == "" || SuppliesID == "" || String.IsNullOrEmpty(PartiesID) )
                {
                    MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {

                    if (mskSubProjectStart.Text == "  /  /" || mskSubProjectEnd.Text == "  /  /")
                    {
                        MessageBox.Show("กรุณากรอกวันที่ดำเนินการและวันที่สิ้นสุด", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {

                        if (txtLocation.Text == "")
                        {
                            MessageBox.Show("กรุณากรอกสถานที่ดำเนินการ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            //การเบิกคืนเงินสด
                            if (chkCurrent.Checked == true)
                            {
                                if (txtNameCurrent.Text == "")
                                {
                                    MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }

                            //*********** Check Exist PO ID  ************
                            sb.Remove(0, sb.Length);
                            // Counts rows that already use the ID shown in txtPoIdDept for this
                            // project; any match stops the save with a duplicate message.
                            sb.Append("SELECT COUNT(po_id_dept) FROM po_main WHERE po_id_dept = '" + txtPoIdDept.Text + "'");
                            sb.Append(" AND project_id = '" + ProjectID + "'");
                            object oo = mData.ExcuteByScalar(sb.ToString());
                            int po;
                            po = Convert.ToInt32(oo);
                            if (po < 1)
                            {
                                // ------- จำนวนเงินคงเหลือ --------
                                double expenTotal = DomoneyResult1();
                                // The balance is rounded to cents before the comparison, so an
                                // amount equal to the rounded balance is allowed. Example:
                                // 1,500.00 against a balance of 1499.999 compares with 1,500.00
                                // and passes.
                                if (Convert.ToDouble(txtMoneyPo.Text) <= Math.Round(expenTotal, 2))
                                {
                                    #region -- Save --
                                    if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        MyClass.CurrentDate crDate = new finance_project.MyClass.CurrentDate();

                                        String a1 = ProjectID.Substring(8, 5);
                                        // BarcodeID and AutoPoIdDept reuse sb, so both run before
                                        // the INSERT text is built. Both read the counter before
                                        // the transaction begins.
                                        String barcodeId = BarcodeID(ProjectID);
                                        int countAutoId, gPoIdDept;
                                        gPoIdDept = AutoPoIdDept(ProjectID);
                                        // The display ID is the counter, a slash, and '25' plus
                                        // the year code: counter 42 in year '66' gives '42/2566'.
                                        string poIdDept = gPoIdDept.ToString() + "/25" + ProjectID.Substring(0, 2);
                                        // From here on every command uses tr, so the parent row,
                                        // its child rows and the counter update are committed or
                                        // rolled back together.
                                        tr = conn.dbcon.BeginTransaction();
                                        try
                                        {
                                            int Q, R = 0, R2 = 0, R3 = 0, R4, R5 = 0, R6 = 0;
                                            sb.Remove(0, sb.Length);
                                            sb.Append("INSERT INTO po_main(project_id, budget_id, po_id_dept, ref_budget");
                                            sb.Append(", po_object, po_date, dept_id, type_po_id, expenditure_id");
                                            sb.Append(", status_paid_id, status_work_id, own_po, money_po, last_date");
                                            sb.Append(", last_time, user_update, own_sub_dept, own_dept, supplies_id");
                                            sb.Append(", agree_pc, barcode_id1, no2");
                                            sb.Append(", approve_pc, agree_po, sub_project_start, sub_project_end, sub_project_location");
                                            sb.Append(", project_activities_id)");
                                            // budget_id takes the first 13 characters of the
                                            // project code and ref_budget its third character.
                                            // type_po_id is fixed at '07', and btnDel_Click
                                            // requires that value before it deletes a record.
                                            sb.Append(" VALUES('" + ProjectID + "', '" + ProjectID.Substring(0, 13) + "', '" + poIdDept + "'");
                                            sb.Append(", '" + ProjectID.Substring(2, 1) + "', @po_object, @po_date");
                                            sb.Append(", '" + depart_id + "', '07', '" + cboExpenditure.SelectedValue.ToString() + "'");
                                            // status_paid_id and status_work_id start at '0'. Edit
                                            // and delete later read status_work_id and refuse
                                            // records whose status has changed to certain values.
                                            sb.Append(", '0', '0', '" + OwnPo + "'");
                                            sb.Append(", @money_po, '" + crDate.ShortDate + "'");
                                            sb.Append(", '" + crDate.ShortTime + "', '" + user_login + "'");
                                            sb.Append(", @own_sub_dept, @own_dept, '" + SuppliesID + "'");
                                            sb.Append(", '" + AgreeID + "', '" + barcodeId + "', @no2");
                                            // AgreeID fills both agree_pc and agree_po.
                                            sb.Append(", '" + ApproveID + "', '" + AgreeID + "', @sub_project_start, @sub_project_end");
                                            sb.Append(", @sub_project_location, @project_activities_id");
                                            sb.Append(")");
                                            SqlCommand cmd_m = new SqlCommand();
                                            cmd_m.CommandText = sb.ToString();
                                            cmd_m.CommandType = System.Data.CommandType.Text;
                                            cmd_m.Connection = conn.dbcon;
                                            cmd_m.Transaction = tr;
                                            cmd_m.Parameters.AddWithValue("@po_object", txtPoObject.Text);
                                            cmd_m.Parameters.AddWithValue("@po_date", mskDate.Text);
                                            // Typed values go in as parameters. money_po is sent
                                            // as the typed text, which txt_money_po_TextChanged
                                            // has already checked parses as a number.
                                            cmd_m.Parameters.AddWithValue("@money_po", txtMoneyPo.Text);
                                            cmd_m.Parameters.AddWithValue("@own_sub_dept", txtSubDept.Text);
                                            cmd_m.Parameters.AddWithValue("@own_dept", txtDept.Text);
                                            cmd_m.Parameters.AddWithValue("@no2", txtBorrowNo.Text);
                                            cmd_m.Parameters.AddWithValue("@sub_project_start", mskSubProjectStart.Text);
                                            cmd_m.Parameters.AddWithValue("@sub_project_end", mskSubProjectEnd.Text);
                                            cmd_m.Parameters.AddWithValue("@sub_project_location", txtLocation.Text);
                                            // The activity column takes the text in txtActivities,
                                            // which ShowDataProject_act set to the loaded activity
                                            // code.
                                            cmd_m.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                            R = cmd_m.ExecuteNonQuery();

                                            // ------- commit -----------

                                            sb.Remove(0, sb.Length);
                                            // Exactly one committee row is written, even when
                                            // CommitID is empty because no committee member was
                                            // picked.
                                            sb.Append("INSERT INTO po_mid_commit(po_id_dept, ref_project_id, ref_budget_id, commit_id, last_date");
                                            sb.Append(", last_time, user_update,project_activities_id)");
                                            sb.Append(" VALUES('" + poIdDept + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                            sb.Append(", '" + CommitID + "'");
                                            sb.Append(", '" + crDate.ShortDate + "', '" + crDate.ShortTime + "', '" + user_login + "', @project_activities_id)");
                                            SqlCommand com2 = new SqlCommand();
                                            com2.CommandText = sb.ToString();
                                            com2.CommandType = CommandType.Text;
                                            com2.Connection = conn.dbcon;
                                            com2.Transaction = tr;
                                            com2.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                            R2 = com2.ExecuteNonQuery();

                                            Q = 0;
                                            // Writes one po_mid_check row per entry in dtCheck;
                                            // with no entries nothing is inserted.
                                            while (Q < dtCheck.Rows.Count)
                                            {
                                                sb.Remove(0, sb.Length);
                                                sb.Append("INSERT INTO po_mid_check(po_id_dept, ref_project_id, ref_budget_id, check_id");
                                                sb.Append(", last_date, last_time, user_update, type_check_id,project_activities_id)");
                                                sb.Append(" VALUES('" + poIdDept + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                                sb.Append(", '" + dtCheck.Rows[Q][1].ToString() + "', '" + crDate.ShortDate + "', '" + crDate.ShortTime + "'");
                                                sb.Append(", '" + user_login + "', '" + dtCheck.Rows[Q][0].ToString() + "', @project_activities_id)");
                                                SqlCommand com4 = new SqlCommand();
                                                com4.CommandText = sb.ToString();
                                                com4.CommandType = CommandType.Text;
                                                com4.Connection = conn.dbcon;
                                                com4.Transaction = tr;
                                                com4.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                                R3 = com4.ExecuteNonQuery();
                                                Q += 1;
                                            }

                                            //--------- parties -----------

                                            sb.Remove(0, sb.Length);
                                            sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id");
                                            sb.Append(", last_date, last_time, user_update,project_activities_id)");
                                            sb.Append(" VALUES('" + poIdDept + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                            sb.Append(", '" + PartiesID + "', '" + crDate.ShortDate + "', '" + crDate.ShortTime + "', '" + user_login + "', @project_activities_id)");
                                            SqlCommand comPrt = new SqlCommand();
                                            comPrt.CommandText = sb.ToString();
                                            comPrt.CommandType = CommandType.Text;
                                            comPrt.Connection = conn.dbcon;
                                            comPrt.Transaction = tr;
                                            comPrt.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                            R6 = comPrt.ExecuteNonQuery();
                                            //--------- check Validate to insert No2 ---------
                                            sb.Remove(0, sb.Length);
                                            // A counter of 1 means no tb_po_id_dept row existed
                                            // for this activity and year, so one is inserted;
                                            // otherwise the existing row is set to the new value.
                                            // This keeps one counter row per activity and year.
                                            if (gPoIdDept == 1)
                                            {
                                                sb.Append("INSERT INTO tb_po_id_dept(ref_activity_id, ref_yr, value1, value_display)");
                                                sb.Append(" VALUES('" + ProjectID.Substring(8, 5) + "', '" + ProjectID.Substring(0, 2) + "'");
                                                sb.Append(", '" + gPoIdDept.ToString() + "', '" + poIdDept + "')");
                                            }
                                            else
                                            {
                                                sb.Append("UPDATE tb_po_id_dept SET value1 = '" + gPoIdDept.ToString() + "'");
                                                sb.Append(", value_display = '" + poIdDept + "'");
                                                sb.Append(" WHERE ref_activity_id = '" + ProjectID.Substring(8, 5) + "'");
                                                sb.Append(" AND ref_yr = '" + ProjectID.Substring(0, 2) + "'");
                                            }
                                            SqlCommand comNo2 = new SqlCommand();
                                            comNo2.CommandText = sb.ToString();
                                            comNo2.CommandType = CommandType.Text;
                                            comNo2.Connection = conn.dbcon;
                                            comNo2.Transaction = tr;
                                            countAutoId = comNo2.ExecuteNonQuery();

                                            //การเบิกคืนเงินสด
                                            if (chkCurrent.Checked == true)
                                            {
                                                
                                                // A tb_po_current row holding the cash-return name
                                                // is written only when the box is ticked, and its
                                                // row count is not part of the commit condition.
                                                sb.Remove(0, sb.Length);
                                                sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                                sb.Append(", last_date, last_time, user_update,project_activities_id)");
                                                sb.Append(" VALUES('" + poIdDept + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                                sb.Append(", @name_current, '" + crDate.ShortDate + "', '" + crDate.ShortTime + "', '" + user_login + "', @project_activities_id)");
                                                SqlCommand comCurr = new SqlCommand();
                                                comCurr.CommandText = sb.ToString();
                                                comCurr.CommandType = CommandType.Text;
                                                comCurr.Connection = conn.dbcon;
                                                comCurr.Transaction = tr;
                                                comCurr.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
                                                comCurr.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                                R4 = comCurr.ExecuteNonQuery();
                                            }
                                            //-------
                                            if (R > 0 && R2 >= 0 && countAutoId > 0)
                                            {
                                                // Commits only when the parent insert and the
                                                // counter write each affected at least one row.
                                                tr.Commit();
                                                string getpoId = txtPoIdDept.Text;
                                                // ProjectID is copied before the reloads below, so
                                                // the detail form receives the project of the record
                                                // just saved.
                                                string getProjectID = ProjectID;
                                                txtPoIdDept.Text = poIdDept;
                                                sb.Remove(0, sb.Length);
                                                sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
                                                sb.Append("รหัสชุดเบิกที่ได้คือ " + poIdDept);
                                                MessageBox.Show(sb.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                                ClearText2();
                                                // The reloads refresh the totals and the grid. After
                                                // that the form hands over to the detail form for
                                                // the new record, as a child of the same MDI parent,
                                                // and closes itself.
                                                ShowDataProject(ProjectID);
                                                ShowDataProject_act(Project_actID);
                                                ShowPoData();
                                                frmTextPoDetail frm = new frmTextPoDetail(user_login, depart_id, poIdDept, getProjectID, id_login,Project_actID);
                                                frm.MdiParent = this.MdiParent;
                                                frm.Show();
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
                                            // After Commit or Rollback, a SqlTransaction's
                                            // Connection is null, so this guard rolls back only a
                                            // transaction that is still open.
                                            if (tr.Connection != null) tr.Rollback();
                                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                    #endregion
                                }
                                else
                                {
                                    // Over the limit. The wording depends on whether the user has
                                    // personal allocations, and both messages show the remaining
                                    // balance.
                                    MyClass.QueryExpen QExpen = new finance_project.MyClass.QueryExpen();
                                    DataTable DtExpen = new DataTable();
                                    DtExpen = QExpen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                                    if (DtExpen.Rows.Count > 0)
                                    {
                                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้ ยอดคงเหลือคือ " + expenTotal + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    else
                                    {
                                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน  ยอดคงเหลือคือ " + expenTotal + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("รหัสชุดเบิกนี้ถูกบันทึกแล้ว ไม่สามารถบันทึกซ้ำได้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                        }
                    }
                }
            }
        }
        




        #region  -- Clear TextBox --

        /// <summary>
        /// Clears the project part of the form and ProjectID. With ProjectID empty, saving and
        /// searching are blocked until a project or activity is loaded again.
        /// </summary>
        private void clear_text1()
        {
            ProjectID = "";
            txtProjectId.Clear();
            txtProjectName.Clear();
            txtMoneyProject.Clear();
            txtMoneyPoProject.Clear();
            txtMoneyOnhand.Clear();
            txtPartiesName.Clear();
            lblDateExpire.Text = "";
            lblDateResult.Text = "";
        }

        /// <summary>
        /// Resets the record part of the form to a blank new entry. All picked IDs become empty
        /// strings, PoIdEdit is cleared, the ID box shows 'Auto', Save is enabled and Edit and
        /// Delete are disabled. dtCheck keeps its columns and loses its rows.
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
            txtStaffSupplies.Clear();
            txtAgree.Clear();
            txtApprove.Clear();
            txtCommitName.Clear();
            PoIdEdit = "";
            mskSubProjectStart.Clear();
            mskSubProjectEnd.Clear();
            txtLocation.Clear();
            txtNameCurrent.Text = "";
            chkCurrent.Checked = false;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            btnSave.Enabled = true;
            txtPartiesName.Clear();
            PartiesID = "";
            dtCheck.Clear();
        }
        #endregion
        /// <summary>
        /// Saves changes to the record loaded by search_po. It runs the same checks as save and
        /// also requires an expenditure code. It then compares the new amount with the balance
        /// after adding back the record's old amount, and refuses records whose status_work_id is
        /// 4, 7, 8 or 9. Finally, in one transaction, it updates po_main and replaces the
        /// committee, checker, parties and cash-return rows.
        /// </summary>
        private void btn_edit_Click(object sender, System.EventArgs e)
        {
            if (PoIdEdit == "" || mskDate.Text == "  /  /" || OwnPo == "" || txtPoObject.Text == "" || txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (AgreeID == "" || ApproveID == "" || SuppliesID == "" || PartiesID == "")
                {
                    MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (cboExpenditure.Text == "")
                    {
                        MessageBox.Show("กรุณาเลือกหมวดรายจ่าย", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {

                        if (mskSubProjectStart.Text == "  /  /" || mskSubProjectEnd.Text == "  /  /")
                        {
                            MessageBox.Show("กรุณากรอกวันที่ดำเนินการและวันที่สิ้นสุด", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {

                            if (txtLocation.Text == "")
                            {
                                MessageBox.Show("กรุณากรอกสถานที่ดำเนินการ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                //การเบิกคืนเงินสด
                                if (chkCurrent.Checked == true)
                                {
                                    if (txtNameCurrent.Text == "")
                                    {
                                        MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }
                                }

                                // DomoneyResult1 already subtracts this record's old amount, so
                                // the amount is added back when the old and new codes fall in the
                                // same group. Example: a balance of 1,000 and an old amount of 500
                                // in the same group allow up to 1,500; if the code moved to
                                // another group, only 1,000 is allowed.
                                double p1 = 0;
                                double expenTotal = DomoneyResult1();
                                // Uses the same grouping as DomoneyResult1: '4' codes other than
                                // 491 together, '5' codes other than 590 together.
                                if ( (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" ) && cboExpenditure.SelectedValue.ToString() != "491" )
                                {
                                    // ถ้าเป็น 4 ลบของเดิมออกมา
                                    p1 = expenTotal;
                                    if (expenditureId.StartsWith("4") && expenditureId != "491")
                                    {
                                        p1 = expenTotal + Convert.ToDouble(moneypo);
                                    }
                                }
                                else if ((cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5") && cboExpenditure.SelectedValue.ToString() != "590")
                                {
                                    // ถ้าเป็น 5 ลบของเดิมออกมา
                                    p1 = expenTotal;
                                    if (expenditureId.StartsWith("5") && expenditureId != "590")
                                    {
                                        p1 = expenTotal + Convert.ToDouble(moneypo);
                                    }
                                }
                                else
                                {
                                    // Here 491, 590 and all other codes count as the same group
                                    // only when they equal the original code.
                                    if (cboExpenditure.SelectedValue.ToString() == expenditureId)
                                    {
                                        p1 = expenTotal + Convert.ToDouble(moneypo);
                                    }
                                    else if (cboExpenditure.SelectedValue.ToString() != expenditureId)
                                    {
                                        p1 = expenTotal;
                                    }
                                    else
                                    {
                                        p1 = expenTotal;
                                    }
                                }
                                // An amount above the adjusted limit stops the edit. The message
                                // that states the figure appears only for users without personal
                                // allocations.
                                if (Convert.ToDouble(txtMoneyPo.Text) > p1)
                                {
                                    MyClass.QueryExpen QExpen = new finance_project.MyClass.QueryExpen();
                                    DataTable DtExpen = new DataTable();
                                    DtExpen = QExpen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                                    if (DtExpen.Rows.Count > 0)
                                    {
                                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    else
                                    {
                                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน " + p1 + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                                else
                                {
                                    sb.Remove(0, sb.Length);
                                    // The status check runs only when the row is found; a missing
                                    // row lets the edit continue.
                                    sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = '" + PoIdEdit + "'");
                                    sb.Append(" AND project_id = '" + ProjectID + "'");
                                    DataTable dtPoId = new DataTable();
                                    dtPoId = mData.SelectByDataTable(sb.ToString());
                                    if (dtPoId.Rows.Count > 0)
                                    {
                                        string status_work_id = dtPoId.Rows[0]["status_work_id"].ToString();
                                        if (status_work_id == "4" || status_work_id == "7" || status_work_id == "8" || status_work_id == "9")
                                        {
                                            MessageBox.Show("ไม่สามารถแก้ไขชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของงานคลัง", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }
                                    }

                                    if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        MyClass.CurrentDate crDate = new finance_project.MyClass.CurrentDate();
                                        // Everything below runs in tr, so the update and the
                                        // delete-and-reinsert of the child rows succeed or fail
                                        // together.
                                        tr = conn.dbcon.BeginTransaction();
                                        try
                                        {
                                            // ------ อัพเดท Pay Id ของผ้เบิก -------
                                            sb.Remove(0, sb.Length);
                                            sb.Append("UPDATE po_main SET");
                                            sb.Append(" po_object = @po_object");
                                            sb.Append(", expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
                                            sb.Append(", money_po = @money_po");
                                            sb.Append(", own_po = '" + OwnPo + "'");
                                            sb.Append(", po_date = @po_date");
                                            sb.Append(", last_date = '" + crDate.ShortDate + "'");
                                            sb.Append(", last_time = '" + crDate.ShortTime + "'");
                                            sb.Append(", user_update = '" + user_login + "'");
                                            sb.Append(", own_sub_dept = @own_sub_dept");
                                            sb.Append(", own_dept = @own_dept");
                                            sb.Append(", supplies_id = '" + SuppliesID + "'");
                                            sb.Append(", agree_pc = '" + AgreeID + "'");
                                            sb.Append(", no2 = @no2");
                                            sb.Append(", approve_pc = '" + ApproveID + "'");
                                            sb.Append(", agree_po = '" + AgreeID + "'");
                                            sb.Append(", sub_project_start = @sub_project_start");
                                            sb.Append(", sub_project_end = @sub_project_end");
                                            sb.Append(", sub_project_location = @sub_project_location");
                                            // The WHERE clause also matches the activity, so a
                                            // record is only updated under the activity it was
                                            // loaded from.
                                            sb.Append(" WHERE po_id_dept = '" + PoIdEdit + "' AND project_id = '" + ProjectID + "' AND project_activities_id = '"+Project_actID+"'");
                                            SqlCommand com1 = new SqlCommand();
                                            com1.CommandText = sb.ToString();
                                            com1.CommandType = System.Data.CommandType.Text;
                                            com1.Connection = conn.dbcon;
                                            com1.Transaction = tr;
                                            com1.Parameters.AddWithValue("@po_object", txtPoObject.Text);
                                            com1.Parameters.AddWithValue("@money_po", txtMoneyPo.Text);
                                            com1.Parameters.AddWithValue("@po_date", mskDate.Text);
                                            com1.Parameters.AddWithValue("@own_sub_dept", txtSubDept.Text);
                                            com1.Parameters.AddWithValue("@own_dept", txtDept.Text);
                                            com1.Parameters.AddWithValue("@no2", txtBorrowNo.Text);
                                            com1.Parameters.AddWithValue("@sub_project_start", mskSubProjectStart.Text);
                                            com1.Parameters.AddWithValue("@sub_project_end", mskSubProjectEnd.Text);
                                            com1.Parameters.AddWithValue("@sub_project_location", txtLocation.Text);
                                            int R1 = com1.ExecuteNonQuery();

                                            //******* Delete commit *******
                                            sb.Remove(0, sb.Length);
                                            // Child rows are replaced rather than updated: the old
                                            // ones are deleted and the current selections
                                            // inserted. Removing a checker from dtCheck therefore
                                            // removes its row as well.
                                            sb.Append("DELETE FROM po_mid_commit WHERE po_id_dept = '" + PoIdEdit + "'");
                                            sb.Append(" AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
                                            SqlCommand setCm = new SqlCommand();
                                            setCm.CommandText = sb.ToString();
                                            setCm.CommandType = CommandType.Text;
                                            setCm.Connection = conn.dbcon;
                                            setCm.Transaction = tr;
                                            int setC = setCm.ExecuteNonQuery();

                                            //******* Add Commit *******
                                            sb.Remove(0, sb.Length);
                                            sb.Append("INSERT INTO po_mid_commit(po_id_dept, ref_project_id, ref_budget_id, commit_id,");
                                            sb.Append(" last_date, last_time, user_update,project_activities_id)");
                                            sb.Append(" VALUES('" + PoIdEdit + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                            sb.Append(", '" + CommitID + "', '" + crDate.ShortDate + "', '" + crDate.ShortTime + "', '" + user_login + "', @project_activities_id)");
                                            SqlCommand comm1 = new SqlCommand();
                                            comm1.CommandText = sb.ToString();
                                            comm1.CommandType = CommandType.Text;
                                            comm1.Connection = conn.dbcon;
                                            comm1.Transaction = tr;
                                            comm1.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                            int R2 = comm1.ExecuteNonQuery();

                                            //******* Delete Check *******
                                            sb.Remove(0, sb.Length);
                                            sb.Append("DELETE FROM po_mid_check WHERE po_id_dept = '" + PoIdEdit + "'");
                                            sb.Append(" AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
                                            SqlCommand checkDel = new SqlCommand();
                                            checkDel.CommandText = sb.ToString();
                                            checkDel.CommandType = CommandType.Text;
                                            checkDel.Connection = conn.dbcon;
                                            checkDel.Transaction = tr;
                                            int R3 = checkDel.ExecuteNonQuery();

                                            //******* Add Check 1 *******
                                            int i = 0;
                                            while (i < dtCheck.Rows.Count)
                                            {
                                                sb.Remove(0, sb.Length);
                                                sb.Append("INSERT INTO po_mid_check(po_id_dept, ref_project_id, ref_budget_id, check_id");
                                                sb.Append(", last_date, last_time, user_update, type_check_id,project_activities_id)");
                                                sb.Append(" VALUES('" + PoIdEdit + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                                sb.Append(", '" + dtCheck.Rows[i][1].ToString() + "', '" + crDate.ShortDate + "', '" + crDate.ShortTime + "'");
                                                sb.Append(", '" + user_login + "', '" + dtCheck.Rows[i][0].ToString() + "', @project_activities_id)");
                                                SqlCommand check = new SqlCommand();
                                                check.CommandText = sb.ToString();
                                                check.CommandType = CommandType.Text;
                                                check.Connection = conn.dbcon;
                                                check.Transaction = tr;
                                                check.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                                R3 = check.ExecuteNonQuery();

                                                i = i + 1;
                                            }

                                            //******* Delete Parties *******
                                            sb.Remove(0, sb.Length);
                                            sb.Append("DELETE FROM po_parties WHERE po_id_dept = '" + PoIdEdit + "'");
                                            sb.Append(" AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
                                            SqlCommand checkParties = new SqlCommand();
                                            checkParties.CommandText = sb.ToString();
                                            checkParties.CommandType = CommandType.Text;
                                            checkParties.Connection = conn.dbcon;
                                            checkParties.Transaction = tr;
                                            int R4 = checkParties.ExecuteNonQuery();

                                            //******* Insert Parties *******
                                            sb.Remove(0, sb.Length);
                                            sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id");
                                            sb.Append(", last_date, last_time, user_update,project_activities_id)");
                                            sb.Append(" VALUES('" + PoIdEdit + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                            sb.Append(", '" + PartiesID + "', '" + crDate.ShortDate + "', '" + crDate.ShortTime + "', '" + user_login + "', @project_activities_id)");
                                            SqlCommand checkPartiesAdd = new SqlCommand();
                                            checkPartiesAdd.CommandText = sb.ToString();
                                            checkPartiesAdd.CommandType = CommandType.Text;
                                            checkPartiesAdd.Connection = conn.dbcon;
                                            checkPartiesAdd.Transaction = tr;
                                            checkPartiesAdd.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                            int R5 = checkPartiesAdd.ExecuteNonQuery();

                                            sb.Remove(0, sb.Length);
                                            // Any po_cutter_faculty rows for the record follow the
                                            // new code and amount. Having none is accepted,
                                            // because a count of zero still passes the commit
                                            // condition.
                                            sb.Append(" UPDATE po_cutter_faculty SET expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
                                            sb.Append(", money = @money");
                                            sb.Append(" WHERE po_id_dept = '" + PoIdEdit + "'");
                                            sb.Append(" AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
                                            SqlCommand comCutter = new SqlCommand();
                                            comCutter.CommandText = sb.ToString();
                                            comCutter.CommandType = CommandType.Text;
                                            comCutter.Connection = conn.dbcon;
                                            comCutter.Transaction = tr;
                                            comCutter.Parameters.AddWithValue("@money", txtMoneyPo.Text);
                                            int countCutter = comCutter.ExecuteNonQuery();

                                            //******* Delete Current *******
                                            sb.Remove(0, sb.Length);
                                            // The cash-return row is always deleted and only
                                            // reinserted while the box is ticked; that is how
                                            // unticking the box removes it.
                                            sb.Append("DELETE FROM tb_po_current WHERE ref_po_id_dept = '" + PoIdEdit + "'");
                                            sb.Append(" AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
                                            SqlCommand delCurr = new SqlCommand();
                                            delCurr.CommandText = sb.ToString();
                                            delCurr.CommandType = CommandType.Text;
                                            delCurr.Connection = conn.dbcon;
                                            delCurr.Transaction = tr;
                                            int countDelCurr = delCurr.ExecuteNonQuery();

                                            //การเบิกคืนเงินสด
                                            if (chkCurrent.Checked == true)
                                            {
                                                sb.Remove(0, sb.Length);
                                                sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                                sb.Append(", last_date, last_time, user_update,project_activities_id)");
                                                sb.Append(" VALUES('" + PoIdEdit + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                                sb.Append(", @name_current, '" + crDate.ShortDate + "', '" + crDate.ShortTime + "', '" + user_login + "', @project_activities_id)");
                                                SqlCommand comCurr = new SqlCommand();
                                                comCurr.CommandText = sb.ToString();
                                                comCurr.CommandType = CommandType.Text;
                                                comCurr.Connection = conn.dbcon;
                                                comCurr.Transaction = tr;
                                                comCurr.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
                                                comCurr.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                                int countCurr = comCurr.ExecuteNonQuery();
                                            }

                                            // ExecuteNonQuery returns row counts, so these checks
                                            // accept zero rows. Failures arrive as exceptions and
                                            // are handled in the catch below.
                                            if (R1 >= 0 && setC >= 0 && R2 >= 0 && countCutter >= 0)
                                            {
                                                tr.Commit();
                                                // ClearText2 runs before the reload, and
                                                // ShowDataProject_act then clears again and
                                                // refreshes the totals and the list.
                                                ClearText2();
                                                MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        }

        #region  -- Select PayOrder by Id --
        /// <summary>
        /// Loads a record by ID into the form for editing. It resets with ClearText2 first, so an
        /// ID that is not found leaves a blank form. A found record fills the inputs, the ID
        /// fields, the original amount and code kept for the edit check, and the parties, committee
        /// and checker rows.
        /// </summary>
        private void search_po(string PoIdDept)
        {
            ClearText2();
            MyClass.SelectPoById po = new finance_project.MyClass.SelectPoById(ProjectID, PoIdDept);
            // SelectPoById signals "not found" with an empty PoIdDept.
            if (po.PoIdDept != "")
            {
                mskDate.Text = po.PoDate;
                OwnPo = po.OwnPo;
                txtOwnPoName.Text = po.OwnName;
                txtSubDept.Text = po.OwnSubDept;
                txtDept.Text = po.OwnDept;
                // Setting SelectedValue selects the item when the code is in the current
                // expenditure list; the next line then sets the name shown in the box.
                cboExpenditure.SelectedValue = po.ExpenditureId;
                cboExpenditure.Text = po.ExpenditureName;
                txtPoObject.Text = po.PoObject;
                txtMoneyPo.Text = po.MoneyPo.ToString();
                txtBorrowNo.Text = po.No2;
                txtPoIdDept.Text = po.PoIdDept;
                txtStaffSupplies.Text = po.SuppliesName;
                SuppliesID = po.SuppliesId;
                PoIdEdit = po.PoIdDept;
                moneypo = po.MoneyPo.ToString();
                expenditureId = po.ExpenditureId;
                txtAgree.Text = po.AgreeName;
                AgreeID = po.AgrreeId;
                txtApprove.Text = po.ApprovePcName;
                ApproveID = po.ApprovePc;
                mskSubProjectStart.Text = po.SubProjectStart;
                mskSubProjectEnd.Text = po.SubProjectEnd;
                txtLocation.Text = po.SubProjectLocation;
                txtNameCurrent.Text = po.Name_Current.ToString();
                // The cash-return box is ticked when a name was stored and cleared when it was
                // not.
                if (po.Name_Current != "")
                {
                    chkCurrent.Checked = true;
                }
                else
                {
                    chkCurrent.Checked = false;
                }

                #region ผู้ทำหนังสือขออนุมัติฯ
                MyClass.QueryParties Q = new finance_project.MyClass.QueryParties();
                DataTable gDTPrt = new DataTable();
                gDTPrt = Q.PartiesDatable(ProjectID, PoIdEdit);
                if (gDTPrt.Rows.Count > 0)
                {
                    txtPartiesName.Text = gDTPrt.Rows[0]["parties_name"].ToString();
                    PartiesID = gDTPrt.Rows[0]["ref_parties_id"].ToString();
                }
                #endregion
                #region  -- CommitTable --
                txtAgree.Text = po.AgreeName;
                AgreeID = po.AgrreeId;
                //*******for find commit
                DataTable dtCommit = new DataTable();
                MyClass.SelectCommitById commit = new finance_project.MyClass.SelectCommitById();
                dtCommit = commit.CommitTable(ProjectID, PoIdDept);
                if (dtCommit.Rows.Count > 0)
                {
                    txtCommitName.Text = dtCommit.Rows[0]["commit_name"].ToString();
                    CommitID = dtCommit.Rows[0]["commit_id"].ToString();
                }
                else
                {
                    txtCommitName.Clear();
                    CommitID = "";
                }
                #endregion

                #region -- CheckTable --
                dtCheck.Clear();
                // Columns are added on the first call only; later calls just clear and refill the
                // rows.
                if (dtCheck.Columns.Count == 0)
                {
                    dtCheck.Columns.Add("type_check_id", typeof(string));
                    dtCheck.Columns.Add("check_id", typeof(string));
                    dtCheck.Columns.Add("CheckName", typeof(string));
                    dtCheck.Columns.Add("type_check_name", typeof(string));
                }
                DataTable dtCheck1 = new DataTable();
                MyClass.SelectCheckById check = new finance_project.MyClass.SelectCheckById();
                dtCheck1 = check.CheckTable(ProjectID, PoIdDept);
                DataRow dr1;
                for (int ii = 0; ii < dtCheck1.Rows.Count; ii++)
                {
                    string TypeCheckIDMid, CheckIDMid, CheckNameMid, TypeCheckNameMid;
                    dr1 = dtCheck1.Rows[ii];
                    TypeCheckIDMid = dr1["type_check_id"].ToString();
                    CheckIDMid = dr1["check_id"].ToString();
                    CheckNameMid = dr1["CheckName"].ToString();
                    TypeCheckNameMid = dr1["type_check_name"].ToString();
                    dtCheck.Rows.Add(TypeCheckIDMid, CheckIDMid, CheckNameMid, TypeCheckNameMid);
                }
                #endregion
               
                //***** Lock Button ****
                btnEdit.Enabled = true;
                // With a record loaded, Save is turned off so the same data cannot be inserted
                // again. Cancel or any call to ClearText2 turns it back on.
                btnDel.Enabled = true;
                btnSave.Enabled = false;
                //***** End lock *****
            }
        }
        #endregion

        /// <summary>
        /// Searches on every change to the search box, so typing '12' looks up '1' and then '12',
        /// and each lookup resets the form first. Emptying the box clears the record inputs and
        /// keeps focus there.
        /// </summary>
        private void txt_po_id_TextChanged(object sender, System.EventArgs e)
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

        /// <summary>
        /// Clears both parts of the form and returns focus to the project ID box.
        /// </summary>
        private void cbo_budget_TextChanged(object sender, System.EventArgs e)
        {
            clear_text1();
            ClearText2();
            txtProjectId.Focus();
        }


        /// <summary>
        /// Enter repeats the search for the current text.
        /// </summary>
        private void txt_po_id_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                search_po(txt_po_id.Text);
            }
        }

        /// <summary>
        /// Enter in the date box moves on to the requester name.
        /// </summary>
        private void mskDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtOwnPoName.Focus();
            }
        }

        /// <summary>
        /// Enter moves on to the expenditure list.
        /// </summary>
        private void txt_book_id_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cboExpenditure.Focus();
            }
        }

        /// <summary>
        /// Enter in the purpose box moves to the amount box.
        /// </summary>
        private void txt_po_object_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMoneyPo.Focus();
            }
        }


        /// <summary>
        /// Enter does a quick check of the amount against the activity balance shown in
        /// txtMoneyOnhand before moving on. The full group limit is applied when saving.
        /// </summary>
        private void txt_money_po_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
        /// Deletes the loaded record and everything linked to it, then logs the deletion in
        /// transaction_po with the user's citizen ID.
        /// </summary>
        private void btnDel_Click(object sender, System.EventArgs e)
        {
            if (PoIdEdit == "")
            {
                MessageBox.Show("ไม่พบข้อมูลที่จะลบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MyClass.SelectPoById po = new finance_project.MyClass.SelectPoById(ProjectID, PoIdEdit);
                string stat1 = po.StatusWorkId;
                string stat2 = po.TypePoId;
                // Statuses 4 to 9 block deletion. Only records of type '07', the type this form
                // saves, may be deleted here.
                if (stat1 == "4" || stat1 == "5" || stat1 == "6" || stat1 == "7" || stat1 == "8" || stat1 == "9")
                {
                    MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (stat2 != "07")
                {
                    MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากชุดเบิกไม่ใช่ประเภทชุดเบิกค่าใช้จ่ายระหว่างฝึกอบรม", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (MessageBox.Show("ต้องการลบชุดเบิกที่ " + PoIdEdit + " ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // Each delete runs on its own through mData, not under tr, so an exception
                        // stops the sequence with the earlier deletes already applied. tb_discount
                        // rows are matched by record and project only.
                        string cmdPo = "DELETE FROM po_main WHERE po_id_dept = '" + PoIdEdit + "' AND project_id = '" + ProjectID+ "' AND project_activities_id = '" + Project_actID + "'";
                        int R = mData.ExcuteData(cmdPo);
                        string cmdCheck = "DELETE FROM po_mid_check WHERE po_id_dept ='" + PoIdEdit + "' AND ref_project_id='" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'";
                        int R1 = mData.ExcuteData(cmdCheck);
                        string cmdCommit = "DELETE FROM po_mid_commit WHERE po_id_dept ='" + PoIdEdit + "' AND ref_project_id='" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'";
                        int R2 = mData.ExcuteData(cmdCommit);
                        string cmd_Par = "DELETE FROM po_parties WHERE po_id_dept  ='" + PoIdEdit + "' AND ref_project_id='" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'";
                        int R6 = mData.ExcuteData(cmd_Par);
                        string cmd_SubPar = "DELETE FROM po_sub_parties WHERE po_id_dept ='" + PoIdEdit + "' AND ref_project_id='" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'";
                        int R7 = mData.ExcuteData(cmd_SubPar);
                        string cmdCutter = "DELETE FROM po_cutter_faculty WHERE po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'";
                        int R3 = mData.ExcuteData(cmdCutter);
                        string cmdBook = "DELETE FROM tb_textPo WHERE po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'";
                        int R4 = mData.ExcuteData(cmdBook);
                        string cmdDisc = "DELETE FROM tb_discount WHERE ref_po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "'";
                        int R5 = mData.ExcuteData(cmdDisc);
                        sb.Remove(0, sb.Length);
                        sb.Append("INSERT INTO transaction_po(project_id, po_id_dept, last_date, last_time, user_update)");
                        // The log uses cDate as set when the activity was last loaded, not a fresh
                        // timestamp.
                        sb.Append(" VALUES('" + ProjectID + "', '" + PoIdEdit + "', '" + cDate.ShortDate + "'");
                        sb.Append(", '" + cDate.ShortTime + "', '" + id_login + "')");
                        mData.ExcuteData(sb.ToString());

                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Reloading the activity clears the form and refreshes the totals and the
                        // list.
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
        /// Enter moves focus to the date box.
        /// </summary>
        private void txtPoIdDept_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mskDate.Focus();
            }
        }



        /// <summary>
        /// Loads the record in the clicked row. An empty ID clears the form, and a missing row is
        /// caught and reported.
        /// </summary>
        private void dgMain_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                string pc = dgMain.CurrentRow.Cells[0].Value.ToString();
                if (pc != "")
                {
                    search_po(pc);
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
        /// Rejects text that does not parse as a number by dropping its last character, so '12a'
        /// becomes '12'. Setting Text fires this handler again, so the removal repeats until the
        /// text parses or is empty.
        /// </summary>
        private void txt_money_po_TextChanged(object sender, System.EventArgs e)
        {
            if (txtMoneyPo.Text != "")
            {
                try
                {
                    double d1 = double.Parse(txtMoneyPo.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int sDel = txtMoneyPo.Text.Length;
                    txtMoneyPo.Text = txtMoneyPo.Text.Substring(0, sDel - 1);
                    
                }
            }

        }

        /// <summary>
        /// A budget change invalidates the loaded project and record, so both parts of the form are
        /// cleared and focus moves to the activity box.
        /// </summary>
        private void cboBudget_TextChanged(object sender, System.EventArgs e)
        {
            clear_text1();
            ClearText2();
            txtActivities.Focus();
        }

        /// <summary>
        /// The record ID box is read-only and filled on save; clicking it only shows a notice.
        /// </summary>
        private void txtPoIdDept_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("รหัสชุดเบิกระบบจะรันให้อัตโนมัติ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClosePnExpire_Click(object sender, System.EventArgs e)
        {
            pnExpire.Visible = false;
        }

        /// <summary>
        /// Abandons the current entry: it clears the record part, restores today's date and
        /// deselects the grid row so a new record can be entered.
        /// </summary>
        private void btnCancle_Click(object sender, System.EventArgs e)
        {
            ClearText2();
            dNow();
            dgMain.ClearSelection();
        }

        private void btnOwnPo_Click(object sender, System.EventArgs e)
        {
            ShowBoxData("Person", "OwnPo");
        }


        private void btnStaffSupplies_Click(object sender, System.EventArgs e)
        {
            ShowBoxData("Person", "Supplies");
        }

        private void btnCommit_Click(object sender, System.EventArgs e)
        {
            ShowBoxData("Person", "Commit");
        }

        private void btnParties_Click(object sender, System.EventArgs e)
        {
            finance_project.BoxData.BoxParties frmP = new finance_project.BoxData.BoxParties();
            frmP.DataUpdate += new finance_project.BoxData.BoxParties.DataLoad(getParties);
            frmP.ShowDialog();
        }

        private void btnAgree_Click(object sender, System.EventArgs e)
        {
            ShowBoxData("Person", "Agree");
        }


        /// <summary>
        /// Opens the person picker modally and subscribes the callback for the requested role to
        /// its DataUpdate event. A role outside the five cases subscribes nothing, so the person
        /// chosen in the dialog is not stored.
        /// </summary>
        private void ShowBoxData(string ID, string ID2)
        {
            BoxData1 frm = new BoxData1(ID);

            switch (ID2)
            {
                case "OwnPo":
                    frm.DataUpdate += new BoxData1.DataLoad(getOwnPo);
                    break;
                case "Supplies":
                    frm.DataUpdate += new BoxData1.DataLoad(getSupplies);
                    break;
                case "Commit":
                    frm.DataUpdate += new BoxData1.DataLoad(getCommit);
                    break;
                case "Agree":
                    frm.DataUpdate += new BoxData1.DataLoad(getAgree);
                    break;
                case "Approve":
                    frm.DataUpdate += new BoxData1.DataLoad(getApprove);
                    break;
            }
            frm.ShowDialog();
        }

        /// <summary>
        /// Picker callbacks: each one shows the chosen name and keeps the ID for the save and edit
        /// statements.
        /// </summary>
        private void getOwnPo(object sender, Data_arg e)
        {
            txtOwnPoName.Text = e.Name;
            OwnPo = e.ID1;
        }

        private void getSupplies(object sender, Data_arg e)
        {
            txtStaffSupplies.Text = e.Name;
            SuppliesID = e.ID1;
        }

        /// <summary>
        /// Keeps the chosen parties ID, which save and edit write into po_parties.
        /// </summary>
        private void getParties(object sender, finance_project.BoxData.BoxParties.parties_arg e)
        {
            txtPartiesName.Text = e.Name;
            PartiesID = e.ID1;
        }

        private void getCommit(object sender, Data_arg e)
        {
            txtCommitName.Text = e.Name;
            CommitID = e.ID1;
        }

        private void getAgree(object sender, Data_arg e)
        {
            txtAgree.Text = e.Name;
            AgreeID = e.ID1;
        }

        private void getApprove(object sender, Data_arg e)
        {
            txtApprove.Text = e.Name;
            ApproveID = e.ID1;
        }

        /// <summary>
        /// Shows the purchase plan for the current project. CheckPlanPurchase enables the button
        /// only when such a plan exists.
        /// </summary>
        private void btnPlanPurchase_Click(object sender, System.EventArgs e)
        {
            frmPlanPurchaseDetail frm = new frmPlanPurchaseDetail(ProjectID);
            frm.ShowDialog();
        }

        /// <summary>
        /// Lets the user choose a borrowing number for the current project and activity. Only the
        /// number text is kept, and it is saved as no2.
        /// </summary>
        private void btnBorrowID_Click(object sender, System.EventArgs e)
        {
            finance_project.BoxData.BoxBorrowID frmB = new finance_project.BoxData.BoxBorrowID(ProjectID, Project_actID);
            frmB.DataUpdate += new finance_project.BoxData.BoxBorrowID.DataLoad(getBorrowID);
            frmB.ShowDialog();
        }

        private void getBorrowID(object sender, finance_project.BoxData.DataBorrow e)
        {
                txtBorrowNo.Text = e.BorrowNo;
        }
        /// <summary>
        /// Picks a faculty. Its ID goes to DeptID for btnActivity_Click, and its name is saved as
        /// the own_dept text.
        /// </summary>
        private void btnDept_Click(object sender, EventArgs e)
        {
            finance_project.BoxData.BoxDept frmD = new finance_project.BoxData.BoxDept();
            frmD.DataUpdate += new finance_project.BoxData.BoxDept.DataLoad(getDept);
            frmD.ShowDialog();
        }
        private void getDept(object sender, finance_project.BoxData.Dept_arg e)
        {
            txtDept.Text = e.Name;
            DeptID = e.ID1;
        }

        /// <summary>
        /// Sub-unit choices depend on the faculty, so the picker opens only once DeptID is set.
        /// </summary>
        private void btnActivity_Click(object sender, EventArgs e)
        {
            if (DeptID == "")
            {
                MessageBox.Show("กรุณาเลือกคณะ/ศูนย์/สำนัก จากกล่องตัวเลือก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                finance_project.BoxData.BoxActivity frmA = new finance_project.BoxData.BoxActivity(DeptID);
                frmA.DataUpdate += new finance_project.BoxData.BoxActivity.DataLoad(getActivity);
                frmA.ShowDialog();
            }
        }
        /// <summary>
        /// Only the sub-unit name is kept; it is saved as the own_sub_dept text.
        /// </summary>
        private void getActivity(object sender, finance_project.BoxData.Activity_arg e)
        {
            txtSubDept.Text = e.Name;

        }

        /// <summary>
        /// Opens the report for the loaded record as a child of the same MDI parent.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (PoIdEdit == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                finance_project.frmReport.frmReportPublicUtility frm = new finance_project.frmReport.frmReportPublicUtility(id_login, ProjectID, PoIdEdit,Project_actID);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
        }



        private void btnApprove_Click(object sender, EventArgs e)
        {
            ShowBoxData("Person", "Approve");
        }


        /// <summary>
        /// Opens the detail form for the loaded record. With nothing loaded, PoIdEdit is empty and
        /// the form receives an empty ID.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {

            frmTextPoDetail frm = new frmTextPoDetail(user_login, depart_id, PoIdEdit, ProjectID, id_login,Project_actID);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        #region กิจกรรมหลักงบสาขา

        /// <summary>
        /// Main loader for an activity. It fills the activity and project, checks the expiry,
        /// computes the money totals, binds the expenditure list and refreshes the record grid.
        /// </summary>
        private void ShowDataProject_act(string project_act_id)
        {
            Project_actID = project_act_id;
            MyClass.SelectProjectActivities slpj = new finance_project.MyClass.SelectProjectActivities(Project_actID);
            // Setting txtActivities first fires txtActivities_TextChanged, which clears the form
            // and opens the lookup panel. The lines after it refill the fields, and the panel is
            // hidden near the end. Moving this assignment later would wipe the values set before
            // it.
            txtActivities.Text = slpj.ProjectActID;
            txtActivities_Name.Text = slpj.ProjectActName;
            txtProjectId.Text = slpj.ProjectID;
            txtProjectName.Text = slpj.ProjectName;
            ProjectID = slpj.ProjectID;
            double moneyAct = slpj.MoneyProjectAct;
            txtMoneyProject.Text = slpj.MoneyProjectAct.ToString("#,##0.00");
            cDate = new MyClass.CurrentDate();
            mskDate.Text = cDate.ShortDate;
            // As in ShowDataProject, a negative day count locks the form. A missing expiry clears
            // ProjectID, so no record can be saved.
            if (slpj.DateExpire != "")
            {
                // วันที่ คงเหลือ
                DateTime datenow = Convert.ToDateTime(slpj.DateExpire);
                lblDateExpire.Text = datenow.ToLongDateString();
                //ตรวจสอบดูว่า วันที่หมดอายุน้อยกว่าวันที่ปัจจุบันหรือไม่
                TimeSpan ts = datenow.Subtract(Convert.ToDateTime(cDate.ShortDate));
                string ss = ts.TotalDays.ToString();
                lblDateResult.Text = ss;
                if (Convert.ToInt32(ss) < 0)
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
            MyClass.SumPaidProjectById paidProject = new finance_project.MyClass.SumPaidProjectById(Project_actID);
            double money_paid_dept = paidProject.MoneyPaidDept;
            txtMoneyPoProject.Text = money_paid_dept.ToString("#,##0.00");

            // Remaining money is the activity amount minus what has been paid. Example: 50,000
            // with 12,500 paid shows 12,500.00 as paid and 37,500.00 as remaining.
            double moneyCount = moneyAct - money_paid_dept;
            txtMoneyOnhand.Text = moneyCount.ToString("#,##0.00");

            //------ หมวดเงิน ของ บัญชี กรม .----------

            DataTable exp = new DataTable();
            MyClass.QueryExpen expen = new MyClass.QueryExpen();
            DataTable dtExpen = new DataTable();
            dtExpen = expen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login); //ค้นหาหมวดเงิน ของ ผู้รับเบิก
            // Users with personal allocations see only their allocated codes; other users get the
            // activity's codes from ExpenByProjectIDNotIn100.
            if (dtExpen.Rows.Count > 0)
            {
                exp = dtExpen;
            }
            else
            {
                exp = expen.ExpenByProjectIDNotIn100(Project_actID);
            }
            cboExpenditure.DisplayMember = "expenditure_name";
            cboExpenditure.ValueMember = "expenditure_id";
            // DataSource is assigned after DisplayMember and ValueMember so the list binds with
            // those fields straight away.
            cboExpenditure.DataSource = exp;
            // ClearText2 runs after binding so the combo text is reset and the record part starts
            // blank. ShowPoData then lists the activity's records.
            ClearText2();
            txtBorrowNo.Focus();
            pnprojectActivities.Visible = false;
            ShowPoData();
        }

        /// <summary>
        /// Four display columns for the activity lookup grid; ShowProject_act fills them by
        /// position.
        /// </summary>
        private void CreateHeadProject_act()
        {
            // ------------- create dt for project ---------

            dt_project_act.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
        }

        /// <summary>
        /// Lists the activities the user holds for the chosen budget and year whose activity ID
        /// contains the typed text, ordered by project code. The parameter is wrapped in '%' so it
        /// matches any part of the ID.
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
            sb.Append(" AND (tb_account_project.project_activities_id LIKE @project_activities_id)");
            sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue + "')");
            sb.Append(" ORDER BY project_main.project_id ASC");

            SqlCommand cmdAct = new SqlCommand(sb.ToString(), conn.dbcon);
            cmdAct.Parameters.AddWithValue("@project_activities_id", "%" + txtActivities.Text + "%");
            SqlDataReader dr = cmdAct.ExecuteReader();
            while (dr.Read())
            {
                DataRow row = dt_project_act.NewRow();
                row[0] = dr["project_activities_id"];
                row[1] = dr["project_activities_name"];
                row[2] = dr["project_id"];
                row[3] = dr["project_name"];
                dt_project_act.Rows.Add(row);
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
        /// <summary>
        /// Typing an activity ID clears everything and opens the lookup panel, filtered by that
        /// text. Clearing the box resets the activity fields instead.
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
                // The second assignment wins, so TabIndex ends at 3.
                pnprojectActivities.TabIndex = 2;
                pnprojectActivities.TabIndex = 3;
                ShowProject_act(txtActivities.Text);
            }
            else
            {
                // clear_text2 clears txtActivities, which is already empty here, so TextChanged
                // does not fire again.
                clear_text2();
                pnprojectActivities.Visible = false;
            }
        }

        /// <summary>
        /// Resets the activity part of the form and Project_actID. txtPoIdDept is left empty here
        /// rather than showing 'Auto'.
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
        /// Loads the chosen activity. With no current row, the exception clears Project_actID and
        /// reports that no record was found. The date is reset afterwards in either case.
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
        #endregion
    }
}
