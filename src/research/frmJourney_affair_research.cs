/*
 * Records and manages expense claims for official travel to present research results, one claim at
 * a time within a selected project activity. The user picks a budget, year and activity, and
 * ShowDataProject_act loads the activity's money totals, expiry date and allowed expenditure
 * codes, then lists its claims through ShowPoData. The user then fills in travel details and cost
 * lines, which SumMoney totals. btnSave checks the input and the remaining money from
 * DomoneyResult1, then writes several tables in one SqlTransaction. Clicking a listed claim loads
 * it through search_po for btnEdit or btnDel. All SQL shares one open connection (conn), one
 * StringBuilder (sb) and one transaction field (tr).
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using finance_project.MyClass;
using finance_project.BoxData;
using finance_project.frmReport;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace finance_project.research
{
	/// <summary>
	/// Form for entering, editing, deleting and printing research travel claims for the logged-in
	/// user's project activities; most state lives in private string fields that the load, select
	/// and save handlers fill and read in turn.
	/// </summary>
	public class frmJourney_affair_research : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox g1;
		private finance_project.YearControl cboYear;
		private System.Windows.Forms.Button btnPlanPurchase;
		private System.Windows.Forms.TextBox txtMoneyPoProject;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox cboBudget;
		private System.Windows.Forms.TextBox txtMoneyProject;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtMoneyOnhand;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtProjectId;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblDateResult;
		private System.Windows.Forms.TextBox txtProjectName;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label lblDateExpire;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.GroupBox g2;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.TextBox txtNameCurrent;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.CheckBox chkCurrent;
		private System.Windows.Forms.TextBox txtDepartment;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.TextBox txtPosition;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.MaskedTextBox mskTimeBack;
		private System.Windows.Forms.TextBox txtWithPerson;
		private System.Windows.Forms.MaskedTextBox mskTimeGo;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtDetailOther;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.TextBox txtRent_lodging;
		private System.Windows.Forms.TextBox txtAllovance;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.TextBox txtOrtherMoney;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.TextBox txtMoneyVehicle;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.TextBox txtMoneyRent;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.TextBox txtMoneyAllowance;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.RadioButton radGroup;
		private System.Windows.Forms.RadioButton radOwn;
		private System.Windows.Forms.TextBox txtTotalTime;
		private System.Windows.Forms.TextBox txtTotalDate;
		private System.Windows.Forms.TextBox txtEvidence;
		private System.Windows.Forms.ComboBox cboTypeAdd2;
		private System.Windows.Forms.MaskedTextBox mskDateBack;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.ComboBox cboTypeAdd;
		private System.Windows.Forms.MaskedTextBox mskDateGo;
		private System.Windows.Forms.MaskedTextBox mskDateBook;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txt_book_id;
		private System.Windows.Forms.Button btnBorrowID;
		private System.Windows.Forms.TextBox txtBorrowNo;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Button btnOwnPo;
		private System.Windows.Forms.MaskedTextBox mskDatePo;
		private System.Windows.Forms.TextBox txtMoneyPo;
		private System.Windows.Forms.TextBox txtPoIdDept;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox cboExpenditure;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtPoObject;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtOwnPoName;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox g3;
		private System.Windows.Forms.DataGridView dgMain;
		private System.Windows.Forms.Button btnDetail_journey;
		private System.Windows.Forms.Button btnBackPojourney;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button btnCancle;
		private System.Windows.Forms.Button btnDel;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.TextBox txt_po_id;
		private System.Windows.Forms.Panel pnProject;
		private System.Windows.Forms.Button btn_close_pn_project;
		private System.Windows.Forms.DataGridView dgProject;
		private System.Windows.Forms.Panel pnExpire;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Button btnClosePnExpire;
		private System.Windows.Forms.TextBox txtActivities_Name;
		private System.Windows.Forms.TextBox txtActivities;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Panel pnprojectActivities;
		private System.Windows.Forms.Button btn_close_pnProject_act;
		private System.Windows.Forms.DataGridView dgProject_activities;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Helper used for most ad hoc queries (SelectByDataTable, SelectByDataReader,
		/// ExcuteByScalar, ExcuteData); parameterized commands instead go straight to conn.dbcon.
		/// </summary>
		private finance_project.MyClass.manageData mData = new manageData();
		/// <summary>
		/// Connection reopened in the Load handler; every SqlCommand and the transaction tr run on
		/// conn.dbcon, so it must stay open while the form is used.
		/// </summary>
		private finance_project.db_connect conn = new db_connect();
		/// <summary>
		/// Backing table for the project lookup grid; its columns are added once in
		/// CreateHeadProject and refilled by ShowProject.
		/// </summary>
		private DataTable dt_project = new DataTable();
		/// <summary>
		/// Backing table for the claim list in dgMain; ShowPoData fills it by column index, so the
		/// column order set in CreateHeadPo must match.
		/// </summary>
		private DataTable dtPo = new DataTable();
		private DataTable dtCheck = new DataTable();
		/// <summary>
		/// Backing table for the activity lookup popup, built by CreateHeadProject_act and filled
		/// by ShowProject_act.
		/// </summary>
		private DataTable dt_project_act = new DataTable();
		/// <summary>
		/// The user name written to user_update columns; DomoneyResult1 also uses it to match
		/// claims made by this user.
		/// </summary>
		private string user_login;
		/// <summary>
		/// The login's citizen id; it filters the projects and activities the user may see and
		/// selects per-person spending rights in QueryExpen.
		/// </summary>
		private string id_login;
		private string depart_id;
		private string sub_department;
		private string budget_id;
		private string project_id_send;
		/// <summary>
		/// The project currently shown. Many SQL strings and key fragments are cut from it by
		/// position (Substring(0,2), (2,1), (8,5), (0,13)), so it must be long enough once set; ""
		/// means no project is selected.
		/// </summary>
		private string ProjectID;
		/// <summary>
		/// Claim number (po_id_dept) of the record loaded by search_po; btnEdit and btnDel use it
		/// as the key of the rows they change.
		/// </summary>
		private string PoIdEdit;
		/// <summary>
		/// Amount of the loaded claim as it was read from the database; btnEdit adds it back to the
		/// remaining money so the claim's own amount does not count against itself.
		/// </summary>
		private string moneypo;
		/// <summary>
		/// Expenditure code of the loaded claim before editing, compared in btnEdit with the code
		/// now chosen.
		/// </summary>
		private string expenditureId;
		/// <summary>
		/// Current project activity id; ShowPoData, DomoneyResult1 and the update and delete
		/// statements filter on it.
		/// </summary>
		private string Project_actID;
		private string project_act_id_send;
		private string OwnPo;
		private string SuppliesID;
		private string CommitID;
		private string PartiesID;
		private string AgreeID;
		private string IdDelCheck;
		private string DeptID;
		/// <summary>
		/// One shared builder for every SQL string and some message texts; each use starts with
		/// sb.Remove(0, sb.Length), so a builder left half-filled by one method never leaks into
		/// the next.
		/// </summary>
		private StringBuilder sb = new StringBuilder();
		/// <summary>
		/// Transaction begun by btnSave or btnEdit; each command in a save sets Transaction = tr so
		/// that all inserts or updates commit or roll back together.
		/// </summary>
		private SqlTransaction tr;
		/// <summary>
		/// Holds the date and time used to fill the date boxes and the audit timestamp in btnDel;
		/// it is set again by dNow, ShowDataProject and ShowDataProject_act.
		/// </summary>
		private CurrentDate cDate;
		
		/// <summary>
		/// Receives the login data and an optional project and activity to open directly. The three
		/// CreateHead calls must run before any data is loaded, because the fill methods write rows
		/// by column index into those tables.
		/// </summary>
		public frmJourney_affair_research(string user_log,string id_log,string Depart_id, string Sub_department,string Project_id_send,string project_Act_id)
		{
			InitializeComponent();
			user_login = user_log;
			id_login = id_log;
			depart_id = Depart_id;
			sub_department = Sub_department;
			project_id_send = Project_id_send;
			project_act_id_send = project_Act_id;
			CreateHeadProject();
			CreateHeadPo();
			CreateHeadProject_act();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases designer components only when disposing from code, then lets the base form
			// release its own handles.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer-built layout. The event wiring here connects the money boxes to the sum
		/// handlers, the grids to their selection handlers and txtActivities to the activity
		/// search.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJourney_affair_research));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			this.g1 = new System.Windows.Forms.GroupBox();
			this.txtActivities_Name = new System.Windows.Forms.TextBox();
			this.txtActivities = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.cboYear = new finance_project.YearControl();
			this.btnPlanPurchase = new System.Windows.Forms.Button();
			this.txtMoneyPoProject = new System.Windows.Forms.TextBox();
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
			this.label24 = new System.Windows.Forms.Label();
			this.g2 = new System.Windows.Forms.GroupBox();
			this.label50 = new System.Windows.Forms.Label();
			this.txtNameCurrent = new System.Windows.Forms.TextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.chkCurrent = new System.Windows.Forms.CheckBox();
			this.txtDepartment = new System.Windows.Forms.TextBox();
			this.label49 = new System.Windows.Forms.Label();
			this.txtPosition = new System.Windows.Forms.TextBox();
			this.label48 = new System.Windows.Forms.Label();
			this.mskTimeBack = new System.Windows.Forms.MaskedTextBox();
			this.txtWithPerson = new System.Windows.Forms.TextBox();
			this.mskTimeGo = new System.Windows.Forms.MaskedTextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtDetailOther = new System.Windows.Forms.TextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.txtRent_lodging = new System.Windows.Forms.TextBox();
			this.txtAllovance = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.lblTotal = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.txtOrtherMoney = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.txtMoneyVehicle = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.txtMoneyRent = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.txtMoneyAllowance = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.radGroup = new System.Windows.Forms.RadioButton();
			this.radOwn = new System.Windows.Forms.RadioButton();
			this.txtTotalTime = new System.Windows.Forms.TextBox();
			this.txtTotalDate = new System.Windows.Forms.TextBox();
			this.txtEvidence = new System.Windows.Forms.TextBox();
			this.cboTypeAdd2 = new System.Windows.Forms.ComboBox();
			this.mskDateBack = new System.Windows.Forms.MaskedTextBox();
			this.label45 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.cboTypeAdd = new System.Windows.Forms.ComboBox();
			this.mskDateGo = new System.Windows.Forms.MaskedTextBox();
			this.mskDateBook = new System.Windows.Forms.MaskedTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.txt_book_id = new System.Windows.Forms.TextBox();
			this.btnBorrowID = new System.Windows.Forms.Button();
			this.txtBorrowNo = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.btnOwnPo = new System.Windows.Forms.Button();
			this.mskDatePo = new System.Windows.Forms.MaskedTextBox();
			this.txtMoneyPo = new System.Windows.Forms.TextBox();
			this.txtPoIdDept = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cboExpenditure = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.txtPoObject = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtOwnPoName = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.g3 = new System.Windows.Forms.GroupBox();
			this.dgMain = new System.Windows.Forms.DataGridView();
			this.label23 = new System.Windows.Forms.Label();
			this.txt_po_id = new System.Windows.Forms.TextBox();
			this.pnProject = new System.Windows.Forms.Panel();
			this.btn_close_pn_project = new System.Windows.Forms.Button();
			this.dgProject = new System.Windows.Forms.DataGridView();
			this.pnExpire = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label43 = new System.Windows.Forms.Label();
			this.btnClosePnExpire = new System.Windows.Forms.Button();
			this.btnDetail_journey = new System.Windows.Forms.Button();
			this.btnBackPojourney = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnCancle = new System.Windows.Forms.Button();
			this.btnDel = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.pnprojectActivities = new System.Windows.Forms.Panel();
			this.btn_close_pnProject_act = new System.Windows.Forms.Button();
			this.dgProject_activities = new System.Windows.Forms.DataGridView();
			this.g1.SuspendLayout();
			this.g2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.g3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			this.pnProject.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgProject)).BeginInit();
			this.pnExpire.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.pnprojectActivities.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).BeginInit();
			this.SuspendLayout();
			// 
			// g1
			// 
			this.g1.BackColor = System.Drawing.Color.Transparent;
			this.g1.Controls.Add(this.txtActivities_Name);
			this.g1.Controls.Add(this.txtActivities);
			this.g1.Controls.Add(this.label5);
			this.g1.Controls.Add(this.label52);
			this.g1.Controls.Add(this.cboYear);
			this.g1.Controls.Add(this.btnPlanPurchase);
			this.g1.Controls.Add(this.txtMoneyPoProject);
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
			this.g1.Location = new System.Drawing.Point(6, 23);
			this.g1.Name = "g1";
			this.g1.Size = new System.Drawing.Size(1207, 138);
			this.g1.TabIndex = 151;
			this.g1.TabStop = false;
			this.g1.Text = "เลือกโครงการ";
			// 
			// txtActivities_Name
			// 
			this.txtActivities_Name.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtActivities_Name.Location = new System.Drawing.Point(340, 88);
			this.txtActivities_Name.Multiline = true;
			this.txtActivities_Name.Name = "txtActivities_Name";
			this.txtActivities_Name.ReadOnly = true;
			this.txtActivities_Name.Size = new System.Drawing.Size(453, 47);
			this.txtActivities_Name.TabIndex = 205;
			// 
			// txtActivities
			// 
			this.txtActivities.Location = new System.Drawing.Point(86, 84);
			this.txtActivities.Name = "txtActivities";
			this.txtActivities.Size = new System.Drawing.Size(185, 20);
			this.txtActivities.TabIndex = 204;
			this.txtActivities.TextChanged += new System.EventHandler(this.txtActivities_TextChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(277, 92);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(59, 13);
			this.label5.TabIndex = 203;
			this.label5.Text = "ชื่อกิจกรรม";
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(21, 87);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(65, 13);
			this.label52.TabIndex = 202;
			this.label52.Text = "รหัสกิจกรรม";
			// 
			// cboYear
			// 
			this.cboYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.cboYear.Location = new System.Drawing.Point(89, 15);
			this.cboYear.Name = "cboYear";
			this.cboYear.Size = new System.Drawing.Size(67, 25);
			this.cboYear.TabIndex = 1;
			// 
			// btnPlanPurchase
			// 
			this.btnPlanPurchase.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPlanPurchase.Enabled = false;
			this.btnPlanPurchase.Image = ((System.Drawing.Image)(resources.GetObject("btnPlanPurchase.Image")));
			this.btnPlanPurchase.Location = new System.Drawing.Point(921, 86);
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
			this.txtMoneyPoProject.Location = new System.Drawing.Point(921, 39);
			this.txtMoneyPoProject.Name = "txtMoneyPoProject";
			this.txtMoneyPoProject.ReadOnly = true;
			this.txtMoneyPoProject.Size = new System.Drawing.Size(110, 20);
			this.txtMoneyPoProject.TabIndex = 8;
			this.txtMoneyPoProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.BackColor = System.Drawing.Color.Transparent;
			this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label20.ForeColor = System.Drawing.Color.Black;
			this.label20.Location = new System.Drawing.Point(18, 21);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(65, 13);
			this.label20.TabIndex = 148;
			this.label20.Text = "ปีงบประมาณ";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(819, 18);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(80, 13);
			this.label16.TabIndex = 112;
			this.label16.Text = "เงินในโครงการ";
			// 
			// cboBudget
			// 
			this.cboBudget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBudget.DropDownWidth = 230;
			this.cboBudget.FormattingEnabled = true;
			this.cboBudget.Location = new System.Drawing.Point(340, 18);
			this.cboBudget.MaxDropDownItems = 20;
			this.cboBudget.Name = "cboBudget";
			this.cboBudget.Size = new System.Drawing.Size(294, 21);
			this.cboBudget.TabIndex = 2;
			this.cboBudget.TextChanged += new System.EventHandler(this.cboBudget_TextChanged);
			// 
			// txtMoneyProject
			// 
			this.txtMoneyProject.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtMoneyProject.ForeColor = System.Drawing.Color.Red;
			this.txtMoneyProject.Location = new System.Drawing.Point(921, 15);
			this.txtMoneyProject.Name = "txtMoneyProject";
			this.txtMoneyProject.ReadOnly = true;
			this.txtMoneyProject.Size = new System.Drawing.Size(110, 20);
			this.txtMoneyProject.TabIndex = 7;
			this.txtMoneyProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(1076, 60);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(89, 13);
			this.label6.TabIndex = 153;
			this.label6.Text = "เหลือเวลาอีก (วัน)";
			// 
			// txtMoneyOnhand
			// 
			this.txtMoneyOnhand.BackColor = System.Drawing.Color.Gold;
			this.txtMoneyOnhand.ForeColor = System.Drawing.Color.Red;
			this.txtMoneyOnhand.Location = new System.Drawing.Point(921, 63);
			this.txtMoneyOnhand.Name = "txtMoneyOnhand";
			this.txtMoneyOnhand.ReadOnly = true;
			this.txtMoneyOnhand.Size = new System.Drawing.Size(110, 20);
			this.txtMoneyOnhand.TabIndex = 9;
			this.txtMoneyOnhand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(273, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(58, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "งบประมาณ";
			// 
			// txtProjectId
			// 
			this.txtProjectId.Location = new System.Drawing.Point(89, 44);
			this.txtProjectId.Name = "txtProjectId";
			this.txtProjectId.ReadOnly = true;
			this.txtProjectId.Size = new System.Drawing.Size(179, 20);
			this.txtProjectId.TabIndex = 3;
			this.txtProjectId.TextChanged += new System.EventHandler(this.txtProjectId_TextChanged);
			this.txtProjectId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProjectId_KeyDown);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(819, 42);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(46, 13);
			this.label17.TabIndex = 114;
			this.label17.Text = "เบิกแล้ว";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(18, 46);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(67, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "รหัสโครงการ";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(273, 46);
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
			this.lblDateResult.Location = new System.Drawing.Point(1053, 79);
			this.lblDateResult.Name = "lblDateResult";
			this.lblDateResult.Size = new System.Drawing.Size(137, 21);
			this.lblDateResult.TabIndex = 11;
			this.lblDateResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtProjectName
			// 
			this.txtProjectName.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtProjectName.Location = new System.Drawing.Point(340, 42);
			this.txtProjectName.Multiline = true;
			this.txtProjectName.Name = "txtProjectName";
			this.txtProjectName.ReadOnly = true;
			this.txtProjectName.Size = new System.Drawing.Size(453, 46);
			this.txtProjectName.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(1076, 12);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(90, 13);
			this.label4.TabIndex = 151;
			this.label4.Text = "เบิกจ่ายได้ถึงวันที่";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(819, 66);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(98, 13);
			this.label18.TabIndex = 116;
			this.label18.Text = "คงเหลือในโครงการ";
			// 
			// lblDateExpire
			// 
			this.lblDateExpire.BackColor = System.Drawing.Color.White;
			this.lblDateExpire.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDateExpire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.lblDateExpire.ForeColor = System.Drawing.Color.Red;
			this.lblDateExpire.Location = new System.Drawing.Point(1053, 33);
			this.lblDateExpire.Name = "lblDateExpire";
			this.lblDateExpire.Size = new System.Drawing.Size(137, 21);
			this.lblDateExpire.TabIndex = 10;
			this.lblDateExpire.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.BackColor = System.Drawing.Color.Transparent;
			this.label24.Font = new System.Drawing.Font("TH SarabunPSK", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label24.ForeColor = System.Drawing.Color.Black;
			this.label24.Location = new System.Drawing.Point(3, -2);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(442, 36);
			this.label24.TabIndex = 152;
			this.label24.Text = "การเบิกจ่ายการเดินทางไปราชการเพื่อนำเสนอผลงานวิจัย";
			// 
			// g2
			// 
			this.g2.BackColor = System.Drawing.Color.Transparent;
			this.g2.Controls.Add(this.label50);
			this.g2.Controls.Add(this.txtNameCurrent);
			this.g2.Controls.Add(this.label51);
			this.g2.Controls.Add(this.chkCurrent);
			this.g2.Controls.Add(this.txtDepartment);
			this.g2.Controls.Add(this.label49);
			this.g2.Controls.Add(this.txtPosition);
			this.g2.Controls.Add(this.label48);
			this.g2.Controls.Add(this.mskTimeBack);
			this.g2.Controls.Add(this.txtWithPerson);
			this.g2.Controls.Add(this.mskTimeGo);
			this.g2.Controls.Add(this.label37);
			this.g2.Controls.Add(this.groupBox1);
			this.g2.Controls.Add(this.radGroup);
			this.g2.Controls.Add(this.radOwn);
			this.g2.Controls.Add(this.txtTotalTime);
			this.g2.Controls.Add(this.txtTotalDate);
			this.g2.Controls.Add(this.txtEvidence);
			this.g2.Controls.Add(this.cboTypeAdd2);
			this.g2.Controls.Add(this.mskDateBack);
			this.g2.Controls.Add(this.label45);
			this.g2.Controls.Add(this.label44);
			this.g2.Controls.Add(this.label42);
			this.g2.Controls.Add(this.label22);
			this.g2.Controls.Add(this.label30);
			this.g2.Controls.Add(this.label28);
			this.g2.Controls.Add(this.label25);
			this.g2.Controls.Add(this.label31);
			this.g2.Controls.Add(this.label27);
			this.g2.Controls.Add(this.label26);
			this.g2.Controls.Add(this.cboTypeAdd);
			this.g2.Controls.Add(this.mskDateGo);
			this.g2.Controls.Add(this.mskDateBook);
			this.g2.Controls.Add(this.label7);
			this.g2.Controls.Add(this.label29);
			this.g2.Controls.Add(this.label13);
			this.g2.Controls.Add(this.label15);
			this.g2.Controls.Add(this.txt_book_id);
			this.g2.Controls.Add(this.btnBorrowID);
			this.g2.Controls.Add(this.txtBorrowNo);
			this.g2.Controls.Add(this.label33);
			this.g2.Controls.Add(this.btnOwnPo);
			this.g2.Controls.Add(this.mskDatePo);
			this.g2.Controls.Add(this.txtMoneyPo);
			this.g2.Controls.Add(this.txtPoIdDept);
			this.g2.Controls.Add(this.label19);
			this.g2.Controls.Add(this.cboExpenditure);
			this.g2.Controls.Add(this.label21);
			this.g2.Controls.Add(this.label12);
			this.g2.Controls.Add(this.label8);
			this.g2.Controls.Add(this.label14);
			this.g2.Controls.Add(this.txtPoObject);
			this.g2.Controls.Add(this.label11);
			this.g2.Controls.Add(this.txtOwnPoName);
			this.g2.Controls.Add(this.label10);
			this.g2.Controls.Add(this.label9);
			this.g2.Location = new System.Drawing.Point(6, 162);
			this.g2.Name = "g2";
			this.g2.Size = new System.Drawing.Size(1207, 291);
			this.g2.TabIndex = 153;
			this.g2.TabStop = false;
			this.g2.Text = "รายละเอียดชุดเบิก";
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.ForeColor = System.Drawing.Color.Red;
			this.label50.Location = new System.Drawing.Point(881, 268);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(186, 13);
			this.label50.TabIndex = 195;
			this.label50.Text = "**** ตัวอย่างเช่น นายแดง  เขียวน้ำเงิน";
			// 
			// txtNameCurrent
			// 
			this.txtNameCurrent.BackColor = System.Drawing.Color.White;
			this.txtNameCurrent.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtNameCurrent.Location = new System.Drawing.Point(423, 266);
			this.txtNameCurrent.Name = "txtNameCurrent";
			this.txtNameCurrent.Size = new System.Drawing.Size(245, 20);
			this.txtNameCurrent.TabIndex = 194;
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.ForeColor = System.Drawing.Color.Red;
			this.label51.Location = new System.Drawing.Point(665, 267);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(219, 13);
			this.label51.TabIndex = 192;
			this.label51.Text = "** กรอกในกรณีที่ชุดเบิกเป็นชุดเบิกคืนเงินสด";
			// 
			// chkCurrent
			// 
			this.chkCurrent.AutoSize = true;
			this.chkCurrent.ForeColor = System.Drawing.Color.Red;
			this.chkCurrent.Location = new System.Drawing.Point(311, 267);
			this.chkCurrent.Name = "chkCurrent";
			this.chkCurrent.Size = new System.Drawing.Size(108, 17);
			this.chkCurrent.TabIndex = 191;
			this.chkCurrent.Text = "ในกรณีคืนเงินสด";
			this.chkCurrent.UseVisualStyleBackColor = true;
			this.chkCurrent.CheckedChanged += new System.EventHandler(this.chkCurrent_CheckedChanged);
			// 
			// txtDepartment
			// 
			this.txtDepartment.Location = new System.Drawing.Point(127, 106);
			this.txtDepartment.Name = "txtDepartment";
			this.txtDepartment.Size = new System.Drawing.Size(266, 20);
			this.txtDepartment.TabIndex = 16;
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(15, 110);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(78, 13);
			this.label49.TabIndex = 190;
			this.label49.Text = "สังกัดหน่วยงาน";
			// 
			// txtPosition
			// 
			this.txtPosition.Location = new System.Drawing.Point(127, 84);
			this.txtPosition.Name = "txtPosition";
			this.txtPosition.Size = new System.Drawing.Size(266, 20);
			this.txtPosition.TabIndex = 15;
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(15, 85);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(101, 13);
			this.label48.TabIndex = 188;
			this.label48.Text = "ตำแหน่งผู้ขออนุญาต";
			// 
			// mskTimeBack
			// 
			this.mskTimeBack.Location = new System.Drawing.Point(842, 49);
			this.mskTimeBack.Mask = "90:00";
			this.mskTimeBack.Name = "mskTimeBack";
			this.mskTimeBack.Size = new System.Drawing.Size(67, 20);
			this.mskTimeBack.TabIndex = 31;
			this.mskTimeBack.ValidatingType = typeof(System.DateTime);
			// 
			// txtWithPerson
			// 
			this.txtWithPerson.Location = new System.Drawing.Point(128, 196);
			this.txtWithPerson.Name = "txtWithPerson";
			this.txtWithPerson.Size = new System.Drawing.Size(278, 20);
			this.txtWithPerson.TabIndex = 22;
			// 
			// mskTimeGo
			// 
			this.mskTimeGo.Location = new System.Drawing.Point(842, 24);
			this.mskTimeGo.Mask = "90:00";
			this.mskTimeGo.Name = "mskTimeGo";
			this.mskTimeGo.Size = new System.Drawing.Size(67, 20);
			this.mskTimeGo.TabIndex = 28;
			this.mskTimeGo.ValidatingType = typeof(System.DateTime);
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(722, 75);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(129, 13);
			this.label37.TabIndex = 187;
			this.label37.Text = "หลักฐานที่ส่งมาด้วยจำนวน";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtDetailOther);
			this.groupBox1.Controls.Add(this.label46);
			this.groupBox1.Controls.Add(this.txtRent_lodging);
			this.groupBox1.Controls.Add(this.txtAllovance);
			this.groupBox1.Controls.Add(this.label32);
			this.groupBox1.Controls.Add(this.lblTotal);
			this.groupBox1.Controls.Add(this.label34);
			this.groupBox1.Controls.Add(this.label35);
			this.groupBox1.Controls.Add(this.label36);
			this.groupBox1.Controls.Add(this.label47);
			this.groupBox1.Controls.Add(this.txtOrtherMoney);
			this.groupBox1.Controls.Add(this.label38);
			this.groupBox1.Controls.Add(this.txtMoneyVehicle);
			this.groupBox1.Controls.Add(this.label39);
			this.groupBox1.Controls.Add(this.txtMoneyRent);
			this.groupBox1.Controls.Add(this.label40);
			this.groupBox1.Controls.Add(this.txtMoneyAllowance);
			this.groupBox1.Controls.Add(this.label41);
			this.groupBox1.Location = new System.Drawing.Point(487, 98);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(506, 158);
			this.groupBox1.TabIndex = 186;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "รายละเอียดในการเบิกค่าใช้จ่าย";
			// 
			// txtDetailOther
			// 
			this.txtDetailOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txtDetailOther.Location = new System.Drawing.Point(61, 94);
			this.txtDetailOther.Name = "txtDetailOther";
			this.txtDetailOther.Size = new System.Drawing.Size(278, 21);
			this.txtDetailOther.TabIndex = 40;
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label46.Location = new System.Drawing.Point(472, 126);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(26, 13);
			this.label46.TabIndex = 175;
			this.label46.Text = "บาท";
			// 
			// txtRent_lodging
			// 
			this.txtRent_lodging.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txtRent_lodging.Location = new System.Drawing.Point(95, 49);
			this.txtRent_lodging.Name = "txtRent_lodging";
			this.txtRent_lodging.Size = new System.Drawing.Size(245, 21);
			this.txtRent_lodging.TabIndex = 37;
			// 
			// txtAllovance
			// 
			this.txtAllovance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txtAllovance.Location = new System.Drawing.Point(94, 26);
			this.txtAllovance.Name = "txtAllovance";
			this.txtAllovance.Size = new System.Drawing.Size(245, 21);
			this.txtAllovance.TabIndex = 35;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label32.Location = new System.Drawing.Point(472, 99);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(26, 13);
			this.label32.TabIndex = 27;
			this.label32.Text = "บาท";
			// 
			// lblTotal
			// 
			this.lblTotal.BackColor = System.Drawing.Color.LemonChiffon;
			this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotal.Location = new System.Drawing.Point(346, 122);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(120, 21);
			this.lblTotal.TabIndex = 42;
			this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label34.Location = new System.Drawing.Point(472, 76);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(26, 13);
			this.label34.TabIndex = 26;
			this.label34.Text = "บาท";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label35.Location = new System.Drawing.Point(472, 53);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(26, 13);
			this.label35.TabIndex = 25;
			this.label35.Text = "บาท";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label36.Location = new System.Drawing.Point(472, 30);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(26, 13);
			this.label36.TabIndex = 24;
			this.label36.Text = "บาท";
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label47.Location = new System.Drawing.Point(17, 127);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(330, 13);
			this.label47.TabIndex = 174;
			this.label47.Text = "รวมเป็นเงินทั้งสิ้น................................................................................";
			// 
			// txtOrtherMoney
			// 
			this.txtOrtherMoney.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txtOrtherMoney.Location = new System.Drawing.Point(346, 94);
			this.txtOrtherMoney.Name = "txtOrtherMoney";
			this.txtOrtherMoney.Size = new System.Drawing.Size(120, 21);
			this.txtOrtherMoney.TabIndex = 41;
			this.txtOrtherMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOrtherMoney.TextChanged += new System.EventHandler(this.txtOrtherMoney_TextChanged);
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label38.Location = new System.Drawing.Point(17, 99);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(39, 13);
			this.label38.TabIndex = 21;
			this.label38.Text = "4. อื่นๆ";
			// 
			// txtMoneyVehicle
			// 
			this.txtMoneyVehicle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txtMoneyVehicle.Location = new System.Drawing.Point(346, 71);
			this.txtMoneyVehicle.Name = "txtMoneyVehicle";
			this.txtMoneyVehicle.Size = new System.Drawing.Size(120, 21);
			this.txtMoneyVehicle.TabIndex = 39;
			this.txtMoneyVehicle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMoneyVehicle.TextChanged += new System.EventHandler(this.txtMoneyVehicle_TextChanged);
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label39.Location = new System.Drawing.Point(17, 76);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(322, 13);
			this.label39.TabIndex = 21;
			this.label39.Text = "3. ค่าพาหนะ......................................................................................";
			// 
			// txtMoneyRent
			// 
			this.txtMoneyRent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txtMoneyRent.Location = new System.Drawing.Point(346, 48);
			this.txtMoneyRent.Name = "txtMoneyRent";
			this.txtMoneyRent.Size = new System.Drawing.Size(120, 21);
			this.txtMoneyRent.TabIndex = 38;
			this.txtMoneyRent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMoneyRent.TextChanged += new System.EventHandler(this.txtMoneyRent_TextChanged);
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label40.Location = new System.Drawing.Point(17, 53);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(70, 13);
			this.label40.TabIndex = 19;
			this.label40.Text = "2. ค่าเช่าที่พัก";
			// 
			// txtMoneyAllowance
			// 
			this.txtMoneyAllowance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txtMoneyAllowance.Location = new System.Drawing.Point(346, 25);
			this.txtMoneyAllowance.Name = "txtMoneyAllowance";
			this.txtMoneyAllowance.Size = new System.Drawing.Size(120, 21);
			this.txtMoneyAllowance.TabIndex = 36;
			this.txtMoneyAllowance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMoneyAllowance.TextChanged += new System.EventHandler(this.txtMoneyAllowance_TextChanged);
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label41.Location = new System.Drawing.Point(17, 30);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(73, 13);
			this.label41.TabIndex = 18;
			this.label41.Text = "1. ค่าเบี้ยเลี้ยง";
			// 
			// radGroup
			// 
			this.radGroup.AutoSize = true;
			this.radGroup.Location = new System.Drawing.Point(219, 264);
			this.radGroup.Name = "radGroup";
			this.radGroup.Size = new System.Drawing.Size(83, 17);
			this.radGroup.TabIndex = 25;
			this.radGroup.TabStop = true;
			this.radGroup.Text = "คณะเดินทาง";
			this.radGroup.UseVisualStyleBackColor = true;
			// 
			// radOwn
			// 
			this.radOwn.AutoSize = true;
			this.radOwn.Location = new System.Drawing.Point(130, 262);
			this.radOwn.Name = "radOwn";
			this.radOwn.Size = new System.Drawing.Size(60, 17);
			this.radOwn.TabIndex = 24;
			this.radOwn.TabStop = true;
			this.radOwn.Text = "ข้าพเจ้า";
			this.radOwn.UseVisualStyleBackColor = true;
			// 
			// txtTotalTime
			// 
			this.txtTotalTime.Location = new System.Drawing.Point(605, 70);
			this.txtTotalTime.Name = "txtTotalTime";
			this.txtTotalTime.Size = new System.Drawing.Size(57, 20);
			this.txtTotalTime.TabIndex = 33;
			this.txtTotalTime.Text = " ";
			// 
			// txtTotalDate
			// 
			this.txtTotalDate.Location = new System.Drawing.Point(507, 70);
			this.txtTotalDate.Name = "txtTotalDate";
			this.txtTotalDate.Size = new System.Drawing.Size(67, 20);
			this.txtTotalDate.TabIndex = 32;
			this.txtTotalDate.Text = " ";
			// 
			// txtEvidence
			// 
			this.txtEvidence.Location = new System.Drawing.Point(857, 72);
			this.txtEvidence.Name = "txtEvidence";
			this.txtEvidence.Size = new System.Drawing.Size(78, 20);
			this.txtEvidence.TabIndex = 34;
			// 
			// cboTypeAdd2
			// 
			this.cboTypeAdd2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTypeAdd2.FormattingEnabled = true;
			this.cboTypeAdd2.Location = new System.Drawing.Point(472, 47);
			this.cboTypeAdd2.Name = "cboTypeAdd2";
			this.cboTypeAdd2.Size = new System.Drawing.Size(152, 21);
			this.cboTypeAdd2.TabIndex = 29;
			// 
			// mskDateBack
			// 
			this.mskDateBack.Location = new System.Drawing.Point(684, 48);
			this.mskDateBack.Mask = "##/##/####";
			this.mskDateBack.Name = "mskDateBack";
			this.mskDateBack.Size = new System.Drawing.Size(109, 20);
			this.mskDateBack.TabIndex = 30;
			this.mskDateBack.ValidatingType = typeof(System.DateTime);
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(916, 56);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(18, 13);
			this.label45.TabIndex = 179;
			this.label45.Text = "น.";
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(915, 31);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(18, 13);
			this.label44.TabIndex = 179;
			this.label44.Text = "น.";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(941, 77);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(29, 13);
			this.label42.TabIndex = 179;
			this.label42.Text = "ฉบับ";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(809, 51);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(29, 13);
			this.label22.TabIndex = 179;
			this.label22.Text = "เวลา";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(668, 75);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(37, 13);
			this.label30.TabIndex = 180;
			this.label30.Text = "ชั่วโมง";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(578, 75);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(21, 13);
			this.label28.TabIndex = 180;
			this.label28.Text = "วัน";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(650, 51);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(28, 13);
			this.label25.TabIndex = 180;
			this.label25.Text = "วันที่";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(12, 265);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(112, 13);
			this.label31.TabIndex = 181;
			this.label31.Text = "ขอเบิกค่าใช้จ่ายสำหรับ";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(406, 73);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(101, 13);
			this.label27.TabIndex = 181;
			this.label27.Text = "รวมไปราชการครั้งนี้";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(408, 50);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(58, 13);
			this.label26.TabIndex = 181;
			this.label26.Text = "และกลับถึง";
			// 
			// cboTypeAdd
			// 
			this.cboTypeAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTypeAdd.FormattingEnabled = true;
			this.cboTypeAdd.Location = new System.Drawing.Point(472, 23);
			this.cboTypeAdd.Name = "cboTypeAdd";
			this.cboTypeAdd.Size = new System.Drawing.Size(152, 21);
			this.cboTypeAdd.TabIndex = 26;
			// 
			// mskDateGo
			// 
			this.mskDateGo.Location = new System.Drawing.Point(684, 24);
			this.mskDateGo.Mask = "##/##/####";
			this.mskDateGo.Name = "mskDateGo";
			this.mskDateGo.Size = new System.Drawing.Size(109, 20);
			this.mskDateGo.TabIndex = 27;
			this.mskDateGo.ValidatingType = typeof(System.DateTime);
			// 
			// mskDateBook
			// 
			this.mskDateBook.Location = new System.Drawing.Point(351, 175);
			this.mskDateBook.Mask = "##/##/####";
			this.mskDateBook.Name = "mskDateBook";
			this.mskDateBook.Size = new System.Drawing.Size(109, 20);
			this.mskDateBook.TabIndex = 21;
			this.mskDateBook.ValidatingType = typeof(System.DateTime);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(308, 180);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(39, 13);
			this.label7.TabIndex = 171;
			this.label7.Text = "ลงวันที่";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(15, 200);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(54, 13);
			this.label29.TabIndex = 170;
			this.label29.Text = "พร้อมด้วย";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(15, 178);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(99, 13);
			this.label13.TabIndex = 170;
			this.label13.Text = "เลขที่หนังสือราชการ";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(15, 157);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(105, 13);
			this.label15.TabIndex = 122;
			this.label15.Text = "จำนวนเงินที่ขออนุมัติ";
			// 
			// txt_book_id
			// 
			this.txt_book_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_book_id.Location = new System.Drawing.Point(128, 173);
			this.txt_book_id.MaxLength = 30;
			this.txt_book_id.Name = "txt_book_id";
			this.txt_book_id.Size = new System.Drawing.Size(174, 21);
			this.txt_book_id.TabIndex = 20;
			// 
			// btnBorrowID
			// 
			this.btnBorrowID.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBorrowID.Image = ((System.Drawing.Image)(resources.GetObject("btnBorrowID.Image")));
			this.btnBorrowID.Location = new System.Drawing.Point(303, 18);
			this.btnBorrowID.Name = "btnBorrowID";
			this.btnBorrowID.Size = new System.Drawing.Size(26, 23);
			this.btnBorrowID.TabIndex = 14;
			this.btnBorrowID.UseVisualStyleBackColor = true;
			this.btnBorrowID.Click += new System.EventHandler(this.btnBorrowID_Click);
			// 
			// txtBorrowNo
			// 
			this.txtBorrowNo.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtBorrowNo.Location = new System.Drawing.Point(127, 19);
			this.txtBorrowNo.Name = "txtBorrowNo";
			this.txtBorrowNo.ReadOnly = true;
			this.txtBorrowNo.Size = new System.Drawing.Size(175, 20);
			this.txtBorrowNo.TabIndex = 12;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(15, 23);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(78, 13);
			this.label33.TabIndex = 159;
			this.label33.Text = "คืนเงินยืมเลขที่";
			// 
			// btnOwnPo
			// 
			this.btnOwnPo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOwnPo.Image = ((System.Drawing.Image)(resources.GetObject("btnOwnPo.Image")));
			this.btnOwnPo.Location = new System.Drawing.Point(303, 60);
			this.btnOwnPo.Name = "btnOwnPo";
			this.btnOwnPo.Size = new System.Drawing.Size(26, 23);
			this.btnOwnPo.TabIndex = 19;
			this.btnOwnPo.UseVisualStyleBackColor = true;
			this.btnOwnPo.Click += new System.EventHandler(this.btnOwnPo_Click);
			// 
			// mskDatePo
			// 
			this.mskDatePo.Location = new System.Drawing.Point(398, 131);
			this.mskDatePo.Mask = "##/##/####";
			this.mskDatePo.Name = "mskDatePo";
			this.mskDatePo.Size = new System.Drawing.Size(88, 20);
			this.mskDatePo.TabIndex = 18;
			this.mskDatePo.ValidatingType = typeof(System.DateTime);
			// 
			// txtMoneyPo
			// 
			this.txtMoneyPo.Location = new System.Drawing.Point(127, 151);
			this.txtMoneyPo.Name = "txtMoneyPo";
			this.txtMoneyPo.Size = new System.Drawing.Size(245, 20);
			this.txtMoneyPo.TabIndex = 19;
			this.txtMoneyPo.TextChanged += new System.EventHandler(this.txtMoneyPo_TextChanged);
			// 
			// txtPoIdDept
			// 
			this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txtPoIdDept.ForeColor = System.Drawing.Color.Red;
			this.txtPoIdDept.Location = new System.Drawing.Point(127, 41);
			this.txtPoIdDept.Name = "txtPoIdDept";
			this.txtPoIdDept.ReadOnly = true;
			this.txtPoIdDept.Size = new System.Drawing.Size(175, 20);
			this.txtPoIdDept.TabIndex = 13;
			this.txtPoIdDept.Text = "Auto";
			this.txtPoIdDept.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(15, 135);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(70, 13);
			this.label19.TabIndex = 126;
			this.label19.Text = "หมวดรายจ่าย";
			// 
			// cboExpenditure
			// 
			this.cboExpenditure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboExpenditure.FormattingEnabled = true;
			this.cboExpenditure.Location = new System.Drawing.Point(127, 128);
			this.cboExpenditure.Name = "cboExpenditure";
			this.cboExpenditure.Size = new System.Drawing.Size(185, 21);
			this.cboExpenditure.TabIndex = 17;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(809, 27);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(29, 13);
			this.label21.TabIndex = 122;
			this.label21.Text = "เวลา";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(629, 27);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(55, 13);
			this.label12.TabIndex = 122;
			this.label12.Text = "ตั้งแต่วันที่";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(385, 27);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(81, 13);
			this.label8.TabIndex = 122;
			this.label8.Text = "โดยเดินทางจาก";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(6, 224);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(121, 13);
			this.label14.TabIndex = 120;
			this.label14.Text = "เดินทางไปปฏิบัติราชการ";
			// 
			// txtPoObject
			// 
			this.txtPoObject.Location = new System.Drawing.Point(127, 219);
			this.txtPoObject.Multiline = true;
			this.txtPoObject.Name = "txtPoObject";
			this.txtPoObject.Size = new System.Drawing.Size(356, 42);
			this.txtPoObject.TabIndex = 23;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(15, 65);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(61, 13);
			this.label11.TabIndex = 115;
			this.label11.Text = "ผู้ขออนุญาต";
			// 
			// txtOwnPoName
			// 
			this.txtOwnPoName.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtOwnPoName.Location = new System.Drawing.Point(127, 62);
			this.txtOwnPoName.Name = "txtOwnPoName";
			this.txtOwnPoName.ReadOnly = true;
			this.txtOwnPoName.Size = new System.Drawing.Size(175, 20);
			this.txtOwnPoName.TabIndex = 14;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(318, 135);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(75, 13);
			this.label10.TabIndex = 113;
			this.label10.Text = "วันที่ขออนุญาต";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(15, 44);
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
			this.g3.Location = new System.Drawing.Point(6, 454);
			this.g3.Name = "g3";
			this.g3.Size = new System.Drawing.Size(1202, 306);
			this.g3.TabIndex = 154;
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
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgMain.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgMain.Location = new System.Drawing.Point(7, 17);
			this.dgMain.MultiSelect = false;
			this.dgMain.Name = "dgMain";
			this.dgMain.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgMain.Size = new System.Drawing.Size(1184, 283);
			this.dgMain.TabIndex = 50;
			this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
			// 
			// label23
			// 
			this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label23.AutoSize = true;
			this.label23.BackColor = System.Drawing.Color.Transparent;
			this.label23.Location = new System.Drawing.Point(11, 775);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(105, 13);
			this.label23.TabIndex = 168;
			this.label23.Text = "ค้นหาตามรหัสชุดเบิก";
			// 
			// txt_po_id
			// 
			this.txt_po_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_po_id.Location = new System.Drawing.Point(121, 771);
			this.txt_po_id.Name = "txt_po_id";
			this.txt_po_id.Size = new System.Drawing.Size(113, 20);
			this.txt_po_id.TabIndex = 166;
			// 
			// pnProject
			// 
			this.pnProject.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pnProject.BackColor = System.Drawing.SystemColors.Control;
			this.pnProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnProject.Controls.Add(this.btn_close_pn_project);
			this.pnProject.Controls.Add(this.dgProject);
			this.pnProject.Location = new System.Drawing.Point(601, 806);
			this.pnProject.Name = "pnProject";
			this.pnProject.Size = new System.Drawing.Size(510, 239);
			this.pnProject.TabIndex = 172;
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
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgProject.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dgProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgProject.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgProject.Location = new System.Drawing.Point(2, 2);
			this.dgProject.MultiSelect = false;
			this.dgProject.Name = "dgProject";
			this.dgProject.ReadOnly = true;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgProject.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.dgProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgProject.Size = new System.Drawing.Size(504, 207);
			this.dgProject.TabIndex = 2;
			this.dgProject.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_CellDoubleClick);
			this.dgProject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgProject_KeyDown);
			// 
			// pnExpire
			// 
			this.pnExpire.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pnExpire.BackColor = System.Drawing.Color.Gold;
			this.pnExpire.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnExpire.Controls.Add(this.pictureBox1);
			this.pnExpire.Controls.Add(this.label43);
			this.pnExpire.Controls.Add(this.btnClosePnExpire);
			this.pnExpire.Location = new System.Drawing.Point(84, 809);
			this.pnExpire.Name = "pnExpire";
			this.pnExpire.Size = new System.Drawing.Size(510, 239);
			this.pnExpire.TabIndex = 173;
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
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label43.Location = new System.Drawing.Point(3, 129);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(495, 20);
			this.label43.TabIndex = 11;
			this.label43.Text = "โครงการนี้สิ้นสุดระยะเวลาการใช้งบประมาณแล้ว ไม่สามารถทำรายการได้";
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
			// btnDetail_journey
			// 
			this.btnDetail_journey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDetail_journey.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDetail_journey.ForeColor = System.Drawing.Color.Black;
			this.btnDetail_journey.Image = ((System.Drawing.Image)(resources.GetObject("btnDetail_journey.Image")));
			this.btnDetail_journey.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDetail_journey.Location = new System.Drawing.Point(854, 767);
			this.btnDetail_journey.Name = "btnDetail_journey";
			this.btnDetail_journey.Size = new System.Drawing.Size(95, 37);
			this.btnDetail_journey.TabIndex = 163;
			this.btnDetail_journey.Text = "กรอกรายละเอียด";
			this.btnDetail_journey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnDetail_journey.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnDetail_journey.UseVisualStyleBackColor = true;
			this.btnDetail_journey.Click += new System.EventHandler(this.btnDetail_journey_Click);
			// 
			// btnBackPojourney
			// 
			this.btnBackPojourney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBackPojourney.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBackPojourney.ForeColor = System.Drawing.Color.Black;
			this.btnBackPojourney.Image = ((System.Drawing.Image)(resources.GetObject("btnBackPojourney.Image")));
			this.btnBackPojourney.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBackPojourney.Location = new System.Drawing.Point(756, 767);
			this.btnBackPojourney.Name = "btnBackPojourney";
			this.btnBackPojourney.Size = new System.Drawing.Size(95, 37);
			this.btnBackPojourney.TabIndex = 162;
			this.btnBackPojourney.Text = "พิมพ์ใบอนุมัติ";
			this.btnBackPojourney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBackPojourney.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnBackPojourney.UseVisualStyleBackColor = true;
			this.btnBackPojourney.Click += new System.EventHandler(this.btnBackPojourney_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPrint.ForeColor = System.Drawing.Color.Black;
			this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
			this.btnPrint.Location = new System.Drawing.Point(661, 767);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(92, 37);
			this.btnPrint.TabIndex = 161;
			this.btnPrint.Text = "พิมพ์";
			this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnCancle
			// 
			this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCancle.ForeColor = System.Drawing.Color.Black;
			this.btnCancle.Image = global::finance_project.Properties.Resources.file_delete;
			this.btnCancle.Location = new System.Drawing.Point(1041, 767);
			this.btnCancle.Name = "btnCancle";
			this.btnCancle.Size = new System.Drawing.Size(80, 37);
			this.btnCancle.TabIndex = 165;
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
			this.btnDel.Image = global::finance_project.Properties.Resources.delete_752_546711;
			this.btnDel.Location = new System.Drawing.Point(953, 767);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(84, 37);
			this.btnDel.TabIndex = 164;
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
			this.btnEdit.Image = global::finance_project.Properties.Resources.maintenance_icon;
			this.btnEdit.Location = new System.Drawing.Point(546, 767);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(112, 37);
			this.btnEdit.TabIndex = 160;
			this.btnEdit.Text = "บันทึกการแก้ไข";
			this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSave.Image = global::finance_project.Properties.Resources.save_128;
			this.btnSave.Location = new System.Drawing.Point(442, 767);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(102, 37);
			this.btnSave.TabIndex = 159;
			this.btnSave.Text = "บันทึกข้อมูล";
			this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClose.Image = global::finance_project.Properties.Resources.Actions_session_exit_icon;
			this.btnClose.Location = new System.Drawing.Point(1124, 767);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(89, 37);
			this.btnClose.TabIndex = 167;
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
			this.pnprojectActivities.Location = new System.Drawing.Point(1210, 471);
			this.pnprojectActivities.Name = "pnprojectActivities";
			this.pnprojectActivities.Size = new System.Drawing.Size(510, 239);
			this.pnprojectActivities.TabIndex = 249;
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
			// frmJourney_affair_research
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(1220, 825);
			this.Controls.Add(this.pnprojectActivities);
			this.Controls.Add(this.pnExpire);
			this.Controls.Add(this.pnProject);
			this.Controls.Add(this.btnDetail_journey);
			this.Controls.Add(this.btnBackPojourney);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnCancle);
			this.Controls.Add(this.btnDel);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.txt_po_id);
			this.Controls.Add(this.g3);
			this.Controls.Add(this.g2);
			this.Controls.Add(this.g1);
			this.Controls.Add(this.label24);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmJourney_affair_research";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "จัดการชุดเบิกนำเสนอผลงานวิจัย";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmJourney_affair_research_Load);
			this.g1.ResumeLayout(false);
			this.g1.PerformLayout();
			this.g2.ResumeLayout(false);
			this.g2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.g3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			this.pnProject.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgProject)).EndInit();
			this.pnExpire.ResumeLayout(false);
			this.pnExpire.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.pnprojectActivities.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Resets the four date boxes (request, letter, departure, return) to today's short date
		/// after a selection or a cancel.
		/// </summary>
		private void dNow()
		{
			cDate = new CurrentDate();
			mskDatePo.Text = cDate.ShortDate;
			mskDateBook.Text = cDate.ShortDate;
			mskDateGo.Text = cDate.ShortDate;
			mskDateBack.Text = cDate.ShortDate;
		}
		/// <summary>
		/// Closes and reopens the connection so the form starts from a known open state, fills the
		/// lookup combos, and then, when a project id was passed in, preselects its budget and year
		/// and loads the project and activity.
		/// </summary>
		private void frmJourney_affair_research_Load(object sender, System.EventArgs e)
		{
			if(conn.dbcon.State == ConnectionState.Open)
			{
				conn.dbcon.Close();
			}
			conn.dbcon.Open();
			ProjectID = "";
			PoIdEdit = "";
			
			// Binding the budget combo raises cboBudget_TextChanged, which clears the form; it
			// runs before any project data is shown, so nothing loaded later is lost.
			comboBudget();
			type_address();
			type_address2();

			if(project_id_send != "")
			{
				// Character 2 of the project id is the budget id; for example "62A..." gives
				// budget "A", and the first matching row supplies the short name shown.
				QueryBudgetById budget = new QueryBudgetById(project_id_send.Substring(2,1));
				DataTable dt = new DataTable();
				dt = budget.Budget;
				cboBudget.SelectedValue = project_id_send.Substring(2,1);
				cboBudget.Text = dt.Rows[0]["budget_sname"].ToString();
				// The first two characters are the year value, and the text shown prefixes "25";
				// for "62..." the value is "62" and the year shown is "2562".
				cboYear.SetYearValue(project_id_send.Substring(0,2),("25" + project_id_send.Substring(0,2)));
				ShowDataProject(project_id_send);
				ShowDataProject_act(project_act_id_send);
			}
		}

		#region method
		/// <summary>
		/// Binds the budget list so SelectedValue gives budget_id, which the search queries put
		/// into their WHERE clauses.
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
		/// <summary>
		/// Fills the departure-place type combo from ref_type_address; ValueMember is set before
		/// DataSource so SelectedValue returns type_add_id at once.
		/// </summary>
		private void type_address()
		{
			string sql = "SELECT type_add_id, type_add_name FROM ref_type_address ORDER BY type_add_id";
			DataTable da = new DataTable();
			da = mData.SelectByDataTable(sql);
			cboTypeAdd.ValueMember = "type_add_id";
			cboTypeAdd.DisplayMember = "type_add_name";
			cboTypeAdd.DataSource = da;
		}
		/// <summary>
		/// Same lookup as type_address but bound to the return-place combo; each combo gets its own
		/// DataTable so their selections stay independent.
		/// </summary>
		private void type_address2()
		{
			string sql = "SELECT type_add_id, type_add_name FROM ref_type_address ORDER BY type_add_id";
			DataTable da = new DataTable();
			da = mData.SelectByDataTable(sql);
			cboTypeAdd2.ValueMember = "type_add_id";
			cboTypeAdd2.DisplayMember = "type_add_name";
			cboTypeAdd2.DataSource = da;
		}
		private void txtProjectId_TextChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Column headers for the project lookup grid, in the order ShowProject writes them: id,
		/// name, budget, activity.
		/// </summary>
		private void CreateHeadProject()
		{
			dt_project.Columns.Add(new DataColumn("รหัสโครงการ",typeof(string)));
			dt_project.Columns.Add(new DataColumn("ชื่อโครงการ",typeof(string)));
			dt_project.Columns.Add(new DataColumn("งบประมาณ",typeof(string)));
			dt_project.Columns.Add(new DataColumn("กิจกรรมรอง",typeof(string)));
		}
		/// <summary>
		/// Lists the projects assigned to the logged-in user for the chosen budget and year whose
		/// id contains the text typed in txtProjectId (LIKE '%' + value + '%'). DISTINCT keeps one
		/// row per project even when several account rows point to it.
		/// </summary>
		private void ShowProject(string project_id)
		{
			dt_project.Clear();
			sb.Remove(0,sb.Length);
			sb.Append("SELECT DISTINCT tb_account_project.project_id, project_main.project_name, ref_budget.budget_sname, ref_activity.activity_name");
			sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id INNER JOIN");
			sb.Append(" ref_budget ON project_main.budget_id = ref_budget.budget_id INNER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id");
			sb.Append(" WHERE tb_account_project.citizen_id = '" + id_login + "' AND (project_main.budget_id = '" + cboBudget.SelectedValue.ToString() + "')");
			sb.Append(" AND (project_main.project_id LIKE '%' + @project_id + '%')");
			sb.Append(" AND (project_main.yr_id = @yr_id)");

			SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
			cmd.Parameters.AddWithValue("@project_id", txtProjectId.Text);
			cmd.Parameters.AddWithValue("@yr_id", cboYear.GetYearValue.ToString());
			SqlDataReader dr = cmd.ExecuteReader();
			while(dr.Read())
			{
				DataRow newRow = dt_project.NewRow();
				newRow[0] = dr["project_id"];
				newRow[1] = dr["project_name"];
				newRow[2] = dr["budget_sname"];
				newRow[3] = dr["activity_name"];
				dt_project.Rows.Add(newRow);
			}
			dr.Close();

			// Column widths and alignment are set after binding because the grid columns are only
			// created from dt_project at that moment.
			dgProject.DataSource = dt_project;
			MyStyle style = new MyStyle();
			style.SetDataGridView(dgProject);
			dgProject.Columns[0].Frozen = true;
			dgProject.Columns[0].Width = 130;
			dgProject.Columns[1].Width = 200;
			dgProject.Columns[2].Width = 100;
			dgProject.Columns[3].Width = 150;
			dgProject.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgProject.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		}
		private void btn_close_pn_project_Click(object sender, System.EventArgs e)
		{
			pnProject.Visible = false;
		}
		/// <summary>
		/// Tab, Enter and Down move focus into the lookup grid only when an id has been typed, so
		/// an empty box behaves like a normal text field.
		/// </summary>
		private void txtProjectId_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(txtProjectId.Text != "")
			{
				if(e.KeyCode == Keys.Tab)
				{
					dgProject.Focus();
				}
				if(e.KeyCode == Keys.Enter)
				{
					dgProject.Focus();
				}
				if(e.KeyCode == Keys.Down)
				{
					dgProject.Focus();
				}
			}
		}
		/// <summary>
		/// Enter in the grid acts like a double click; passing null arguments works because the
		/// handler reads only dgProject.CurrentRow.
		/// </summary>
		private void dgProject_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				dgProject_CellDoubleClick(null,null);
			}
		}
		/// <summary>
		/// Loads the project in the current grid row; with no row or an empty cell the exception is
		/// caught, ProjectID is reset to "" and a message is shown. dNow runs in both cases so the
		/// date boxes hold today again.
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
				MessageBox.Show("No Record","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
			dNow();	
		}
		/// <summary>
		/// Loads the project header, clears the claim fields and decides from the expiry date
		/// whether claims may still be entered, then hides the lookup panel and refreshes the claim
		/// list.
		/// </summary>
		private void ShowDataProject(string project_id)
		{
			ProjectID = project_id;
			SelectProjectById model = new SelectProjectById(ProjectID);
			txtProjectId.Text = model.ProjectID;
			txtProjectName.Text = model.ProjectName;
			budget_id = model.BudgetID;
			ClearText2();
			cDate = new CurrentDate();
			mskDatePo.Text = cDate.ShortDate;
			if(model.DateExpire != "")
			{
				DateTime dateExpire = Convert.ToDateTime(model.DateExpire);
				lblDateExpire.Text = dateExpire.ToLongDateString();
				// Days left = expiry date minus today; for example an expiry two days ago gives
				// -2, which locks the form through SetEnabledFalse, while 0 or more keeps it
				// editable.
				TimeSpan span = dateExpire.Subtract(Convert.ToDateTime(cDate.ShortDate));
				string result = span.TotalDays.ToString();
				lblDateResult.Text = result;
				if(Convert.ToInt32(result) < 0)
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
				// An empty expiry date means the project is not yet opened for claims: the header
				// is cleared, but the input areas are left enabled.
				MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				clear_text1();
				SetEnabledTrue();
			}
			
			txtActivities.Focus();
			pnProject.Visible = false;
			ShowPoData();
		}
		/// <summary>
		/// Locks the claim input, the list, the save, edit and delete buttons and the search box,
		/// and moves the expiry notice panel into view over the form.
		/// </summary>
		private void SetEnabledFalse()
		{
			g2.Enabled = false;
			g3.Enabled = false;
			btnSave.Enabled = false;
			btnEdit.Enabled = false;
			btnDel.Enabled = false;
			txt_po_id.Enabled = false;
			pnExpire.Location = new Point(184,197);
			pnExpire.Visible = true;
		}
		/// <summary>
		/// Reverses SetEnabledFalse except for btnEdit and btnDel, which stay off until search_po
		/// loads an existing claim.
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
		/// Eight columns for the claim list; the last one, the project id, is hidden in ShowPoData.
		/// </summary>
		private void CreateHeadPo()
		{
			dtPo.Columns.Add(new DataColumn("รหัสชุดเบิก",typeof(string)));
			dtPo.Columns.Add(new DataColumn("วันที่ขอเบิก",typeof(string)));
			dtPo.Columns.Add(new DataColumn("ชื่อผู้เบิก",typeof(string)));
			dtPo.Columns.Add(new DataColumn("ประเภทชุดเบิก",typeof(string)));
			dtPo.Columns.Add(new DataColumn("หนังสือราชการ",typeof(string)));
			dtPo.Columns.Add(new DataColumn("วัตถุประสงค์การเบิก",typeof(string)));
			dtPo.Columns.Add(new DataColumn("เงินที่ขอเบิก",typeof(string)));
			dtPo.Columns.Add(new DataColumn("รหัสโครงการ",typeof(string)));
		}
		/// <summary>
		/// Reloads the claim list for the current activity, joining the claim type and the
		/// requester's prefix, first name and surname into one display name.
		/// </summary>
		private void ShowPoData()
		{
			dtPo.Clear();
			sb.Remove(0,sb.Length);
			sb.Append("SELECT po_main.po_id_dept, po_main.po_date, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
			sb.Append(" type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po, po_main.project_id");
			sb.Append(" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
			sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
			sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
			sb.Append(" WHERE po_main.project_activities_id = '" + Project_actID + "'");
			// Sorts by the claim number with its slash removed, read as an integer, newest first;
			// for example "12/2562" becomes 122562 and "8/2562" becomes 82562, so 12 is listed
			// before 8.
			sb.Append(" ORDER BY CONVERT(int,REPLACE(po_main.po_id_dept,'/',''))DESC");
			SqlDataReader dr = mData.SelectByDataReader(sb.ToString());
			while(dr.Read())
			{
				DataRow newRow = dtPo.NewRow();
				newRow[0] = dr["po_id_dept"].ToString();
				newRow[1] = dr["po_date"].ToString();
				newRow[2] = dr["own_name"].ToString();
				newRow[3] = dr["type_po_detail"].ToString();
				newRow[4] = dr["book_id"].ToString();
				newRow[5] = dr["po_object"].ToString();
				double n = System.Convert.ToDouble(dr["money_po"]);
				// The amount is stored in the grid as text formatted with thousands separators,
				// for example 3000 becomes "3,000.00".
				newRow[6] = n.ToString("#,##0.00");
				newRow[7] = dr["project_id"].ToString();
				dtPo.Rows.Add(newRow);
			}
			dr.Close();

			dgMain.DataSource = dtPo;
			MyStyle style = new MyStyle();
			style.SetDataGridView(dgMain);
			dgMain.Columns[0].Frozen = true;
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
		/// <summary>
		/// Returns the next running number for claim ids. The argument is a project id: characters
		/// 8 to 12 pick the activity and characters 0 to 1 the year in tb_po_id_dept. MAX on no
		/// rows gives NULL, read here as "", so the counter starts at 1; otherwise a stored maximum
		/// of 7 gives 8.
		/// </summary>
		private int AutoPoIdDept(string activity_id)
		{
			sb.Remove(0,sb.Length);
			sb.Append("SELECT MAX(value1) AS MaxValue FROM tb_po_id_dept");
			sb.Append(" WHERE ref_activity_id = '" + activity_id.Substring(8,5) + "'");
			sb.Append(" AND ref_yr = '" + activity_id.Substring(0,2) + "'");
			DataTable dt = new DataTable();
			dt = mData.SelectByDataTable(sb.ToString());
			int result;
			if(dt.Rows[0][0].ToString() != "")
			{
				result = Convert.ToInt32(dt.Rows[0][0]) + 1;
			}
			else
			{
				result = 1;
			}

			return result;
		}
		/// <summary>
		/// Computes how much may still be claimed under the chosen expenditure code. m = planned
		/// money for the code's group in project_detail_expenditure minus all claims already filed
		/// in that group. When the user has per-person rights (QueryExpen returns rows), po_expen =
		/// the user's allotted money minus the claims this user filed, and the smaller value is
		/// returned. Any failure shows an error and returns m as computed so far.
		/// </summary>
		private double DomoneyResult1()
		{
			double m = 0;
			double po_expen = 0;
			try
			{
				//--- เช็คสิทธิ์เบิก
				QueryExpen b = new QueryExpen();
				DataTable db = new DataTable();
				db = b.ExpenByProjectIDANDCITIZENID(Project_actID,id_login);
				if(db.Rows.Count > 0)
				{
					// Grouping rule used in both halves: codes starting with 4 are pooled except
					// 491, which stands alone; codes starting with 5 are pooled except 590, which
					// stands alone; any other code is checked on its own.
					if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "4" && cboExpenditure.SelectedValue.ToString() != "491")
					{
						sb.Remove(0,sb.Length);
						sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '"+ Project_actID +"'");
						sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
						sb.Append(" AND ref_expenditure_id NOT IN ('491') ");
						object a = mData.ExcuteByScalar(sb.ToString());
						if(a != null && a.ToString() != "")
						{
							po_expen = Convert.ToDouble(a);
						}

						sb.Remove(0,sb.Length);
						sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"+ Project_actID +"'");
						sb.Append(" AND user_update = '"+user_login+"' AND SUBSTRING(expenditure_id,1,1) = '"+cboExpenditure.SelectedValue.ToString().Substring(0,1) +"' ");
						sb.Append(" AND expenditure_id NOT IN ('491') ");
						object ob = mData.ExcuteByScalar(sb.ToString());
						if(ob.ToString() != "")
						{
							double oc = Convert.ToDouble(ob);
							po_expen = po_expen - oc;
						}
					}
					else if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "4" && cboExpenditure.SelectedValue.ToString() == "491") 
					{
						sb.Remove(0,sb.Length);
						sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '"+ Project_actID +"'");
						sb.Append(" AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
						sb.Append(" AND ref_expenditure_id = '491' ");
						object a = mData.ExcuteByScalar(sb.ToString());
						if(a != null && a.ToString() != "")
						{
							po_expen = Convert.ToDouble(a);
						}

						sb.Remove(0,sb.Length);
						sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"+ Project_actID +"'");
						sb.Append(" AND user_update = '"+user_login+"' AND SUBSTRING(expenditure_id,1,1) = '"+cboExpenditure.SelectedValue.ToString().Substring(0,1) +"' ");
						sb.Append(" AND expenditure_id = '491'");
						object ob = mData.ExcuteByScalar(sb.ToString());
						if(ob.ToString() != "")
						{
							double oc = Convert.ToDouble(ob);
							po_expen = po_expen - oc;
						}
					}
					else if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "5" && cboExpenditure.SelectedValue.ToString() != "590")
					{
						sb.Remove(0,sb.Length);
						sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '"+ Project_actID +"'");
						sb.Append("AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
						sb.Append(" AND ref_expenditure_id NOT IN ('590') ");
						object a = mData.ExcuteByScalar(sb.ToString());
						if(a != null && a.ToString() != "")
						{
							po_expen = Convert.ToDouble(a);
						}

						sb.Remove(0,sb.Length);
						sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"+ Project_actID +"'");
						sb.Append(" AND user_update = '"+user_login+"' AND SUBSTRING(expenditure_id,1,1) = '"+cboExpenditure.SelectedValue.ToString().Substring(0,1) +"' ");
						sb.Append(" AND expenditure_id NOT IN ('590') ");
						object ob = mData.ExcuteByScalar(sb.ToString());
						if(ob.ToString() != "")
						{
							double oc = Convert.ToDouble(ob);
							po_expen = po_expen - oc;
						}
					}
					else if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "5" && cboExpenditure.SelectedValue.ToString() == "590")
					{
						sb.Remove(0,sb.Length);
						sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '"+ Project_actID +"'");
						sb.Append(" AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
						sb.Append(" AND ref_expenditure_id = '590' ");
						object a = mData.ExcuteByScalar(sb.ToString());
						if(a != null && a.ToString() != "")
						{
							po_expen = Convert.ToDouble(a);
						}

						sb.Remove(0,sb.Length);
						sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"+ Project_actID +"'");
						sb.Append(" AND user_update = '"+user_login+"' AND SUBSTRING(expenditure_id,1,1) = '"+cboExpenditure.SelectedValue.ToString().Substring(0,1) +"' ");
						sb.Append(" AND expenditure_id = '590'");
						object ob = mData.ExcuteByScalar(sb.ToString());
						if(ob.ToString() != "")
						{
							double oc = Convert.ToDouble(ob);
							po_expen = po_expen - oc;
						}
					}
					else
					{
						sb.Remove(0,sb.Length);
						sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '"+ Project_actID +"'");
						sb.Append(" AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' ");
						object a = mData.ExcuteByScalar(sb.ToString());
						if(a != null && a.ToString() != "")
						{
							po_expen = Convert.ToDouble(a);
						}

						sb.Remove(0,sb.Length);
						sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"+ Project_actID +"'");
						sb.Append(" AND expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND user_update = '" + user_login + "' ");
						object ob = mData.ExcuteByScalar(sb.ToString());
						if(ob.ToString() != "")
						{
							double oc = Convert.ToDouble(ob);
							po_expen = po_expen - oc;
						}
					}
				}

				// Project-wide remainder for the same group; for example a planned 50,000 minus
				// 30,000 already claimed leaves m = 20,000.
				if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "4" && cboExpenditure.SelectedValue.ToString() != "491")
				{
					sb.Remove(0,sb.Length);
					sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '"+ Project_actID +"'");
					sb.Append(" AND SUBSTRING(expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
					sb.Append(" AND expenditure_id NOT IN ('491')");
					object a = mData.ExcuteByScalar(sb.ToString());
					if(a != null && a.ToString() != "")
					{
						m = Convert.ToDouble(a);
					}

					sb.Remove(0,sb.Length);
					sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"+ Project_actID +"'");
					sb.Append(" AND SUBSTRING(expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
					sb.Append(" AND expenditure_id NOT IN ('491')");
					object ob = mData.ExcuteByScalar(sb.ToString());
					if(ob.ToString() != "")
					{
						double oc = Convert.ToDouble(ob);
						m = m - oc;
					}
				}
				else if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "4" && cboExpenditure.SelectedValue.ToString() == "491")
				{
					sb.Remove(0,sb.Length);
					sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '"+ Project_actID +"'");
					sb.Append(" AND SUBSTRING(expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
					sb.Append(" AND expenditure_id = '491'");
					object a = mData.ExcuteByScalar(sb.ToString());
					if(a != null && a.ToString() != "")
					{
						m = Convert.ToDouble(a);
					}

					sb.Remove(0,sb.Length);
					sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"+ Project_actID +"'");
					sb.Append(" AND SUBSTRING(expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
					sb.Append(" AND expenditure_id = '491'");
					object ob = mData.ExcuteByScalar(sb.ToString());
					if(ob.ToString() != "")
					{
						double oc = Convert.ToDouble(ob);
						m = m - oc;
					}
				}
				else if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "5" && cboExpenditure.SelectedValue.ToString() != "590")
				{
					sb.Remove(0,sb.Length);
					sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '"+ Project_actID +"'");
					sb.Append(" AND SUBSTRING(expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
					sb.Append(" AND expenditure_id NOT IN ('590')");
					object a = mData.ExcuteByScalar(sb.ToString());
					if(a != null && a.ToString() != "")
					{
						m = Convert.ToDouble(a);
					}

					sb.Remove(0,sb.Length);
					sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"+ Project_actID +"'");
					sb.Append(" AND SUBSTRING(expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
					sb.Append(" AND expenditure_id NOT IN ('590')");
					object ob = mData.ExcuteByScalar(sb.ToString());
					if(ob.ToString() != "")
					{
						double oc = Convert.ToDouble(ob);
						m = m - oc;
					}
				}

				else if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "5" && cboExpenditure.SelectedValue.ToString() == "590")
				{
					sb.Remove(0,sb.Length);
					sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '"+ Project_actID +"'");
					sb.Append(" AND SUBSTRING(expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
					sb.Append(" AND expenditure_id = '590'");
					object a = mData.ExcuteByScalar(sb.ToString());
					if(a != null && a.ToString() != "")
					{
						m = Convert.ToDouble(a);
					}

					sb.Remove(0,sb.Length);
					sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"+ Project_actID +"'");
					sb.Append(" AND SUBSTRING(expenditure_id,1,1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
					sb.Append(" AND expenditure_id = '590'");
					object ob = mData.ExcuteByScalar(sb.ToString());
					if(ob.ToString() != "")
					{
						double oc = Convert.ToDouble(ob);
						m = m - oc;
					}
				}
				else
				{
					string exp1 = cboExpenditure.SelectedValue.ToString();
					sb.Remove(0,sb.Length);
					sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '"+ Project_actID +"'");
					sb.Append(" AND expenditure_id = '" + exp1 + "'");
					object a = mData.ExcuteByScalar(sb.ToString());
					if(a != null && a.ToString() != "")
					{
						m = Convert.ToDouble(a);
					}

					sb.Remove(0,sb.Length);
					sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"+ Project_actID +"'");
					sb.Append(" AND expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
					object ob = mData.ExcuteByScalar(sb.ToString());
					if(ob.ToString() != "")
					{
						double oc = Convert.ToDouble(ob);
						m = m - oc;
					}
				}

				//--- เช็คเงินเบิกมากกว่าเงินที่กิต.ให้หรือไม่
				if(db.Rows.Count>0)
				{
					// Caps the result at the user's own remainder; continuing the example, rights
					// of 10,000 with 4,000 already claimed give 6,000, so 6,000 is returned
					// instead of 20,000.
					if(po_expen < m)
					{
						m = po_expen;
					}
				}
			}
			catch
			{
				MessageBox.Show("Error!","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
			return m;
		}
		/// <summary>
		/// Clears the project header and ProjectID, so later save checks treat the form as having
		/// no project.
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
		/// Resets every claim input to its blank state, with "Auto" in the claim number and "0" in
		/// the four money boxes, and switches back to add mode (Save on, Edit and Delete off).
		/// Setting the money boxes raises their TextChanged handlers, which recompute lblTotal.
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
			btnEdit.Enabled = false;
			btnDel.Enabled = false;
			btnSave.Enabled = true;
			radGroup.Checked = false;
			radOwn.Checked = false;
		}
		/// <summary>
		/// Loads the clicked claim for editing; a row with an empty number just clears the inputs,
		/// and a click with no current row is caught and reported.
		/// </summary>
		private void dgMain_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				string code = dgMain.CurrentRow.Cells[0].Value.ToString();
				if(code != "")
				{
					search_po(code);
				}
				else
				{
					ClearText2();
				}
			}
			catch 
			{
				MessageBox.Show("No Record","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Clears first so that fields the loaded claim leaves empty do not keep values from a
		/// previous claim, then copies the SelectPoJourney result into the inputs. PoIdEdit,
		/// moneypo and expenditureId keep the stored key, amount and code for btnEdit. Nothing is
		/// filled when no claim matches.
		/// </summary>
		private void search_po(string PoIdDept)
		{
			ClearText2();
			SelectPoJourney model = new SelectPoJourney(ProjectID,PoIdDept);
			if(model.PoIdDept != "")
			{
				mskDatePo.Text = model.PoDate;
				OwnPo = model.OwnPo;
				txtOwnPoName.Text = model.OwnName;
				// SelectedValue and then Text are both set, so the combo shows the stored name
				// even when the code is not in the current list.
				cboExpenditure.SelectedValue = model.ExpenditureId;
				cboExpenditure.Text = model.ExpenditureName;
				txtPoObject.Text = model.PoObject;
				txtMoneyPo.Text = model.MoneyPo.ToString();
				txtBorrowNo.Text = model.No2;
				txtPoIdDept.Text = model.PoIdDept;
				PoIdEdit = model.PoIdDept;
				moneypo = model.MoneyPo.ToString();
				expenditureId = model.ExpenditureId;
				txt_book_id.Text = model.BookId;
				mskDateBook.Text = model.dateBook;
				txtWithPerson.Text = model.withJourney;
				cboTypeAdd.SelectedValue = model.typeAddGo;
				cboTypeAdd.Text = model.typeAddName;
				mskDateGo.Text = model.dateGo;
				mskTimeGo.Text = model.timeGo;
				cboTypeAdd2.SelectedValue = model.typeAddBack;
				cboTypeAdd2.Text = model.typeAddNameBack;
				mskDateBack.Text = model.dateBack;
				mskTimeBack.Text = model.timeBack;
				txtTotalDate.Text = model.totalDate;
				txtTotalTime.Text = model.totalTime;
				// typePaid "1" selects the own-expense radio and "2" the group radio; any other
				// value leaves both unchecked, and btnSave or btnEdit will then ask for a choice.
				if(model.typePaid == "1")
				{
					radOwn.Checked = true;
				}
				if(model.typePaid == "2")
				{
					radGroup.Checked = true;
				}
				txtEvidence.Text = model.Evidence;
				txtAllovance.Text = model.detailAllovance;
				txtMoneyAllowance.Text = model.totalMoneyAllov;
				txtRent_lodging.Text = model.detailRent;
				txtMoneyRent.Text = model.totalMoneyRent;
				txtMoneyVehicle.Text = model.totalMoneyVehicle;
				txtOrtherMoney.Text = model.totalMoneyOther;
				txtDetailOther.Text = model.Detailother;
				txtPosition.Text = model.Position;
				txtDepartment.Text = model.Department;
				txtNameCurrent.Text = model.Namecurrent;
				// The cash refund box is ticked exactly when a refund name was stored, matching
				// how btnSave and btnEdit write tb_po_current.
				if(model.Namecurrent != "")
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

		#region Event
		/// <summary>
		/// Saves a new claim. The checks run in a fixed order: required fields, travel places,
		/// dates and times, totals, amount equal to the cost total, refund name, payer choice,
		/// duplicate number, remaining money. Only then, after confirmation, does it write every
		/// table in one transaction.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// The blank-date test compares against the text the empty ##/##/#### mask gives; the
			// travel fields below instead strip the separators and trim, so a partly typed date
			// also fails.
			if(ProjectID == "" || mskDatePo.Text == "  /  /" || OwnPo == "" || txtPoObject.Text == "" || txtMoneyPo.Text == "" || txtPosition.Text == "" || txtDepartment.Text == "")
			{
				MessageBox.Show("กรุณากรอกข้อมูลให้ครบ","คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
			else if(cboTypeAdd.Text == "" || cboTypeAdd2.Text == "" || mskDateGo.Text.Replace("/","").Trim() == "" || mskTimeGo.Text.Replace(":","").Trim() == "" || mskDateBack.Text.Replace("/","").Trim() == "" || mskTimeBack.Text.Replace(":","").Trim() == "")
			{
				MessageBox.Show("กรุณากรอกข้อมูลให้ครบ","คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
            else if(txtTotalDate.Text == "" || lblTotal.Text == "")
			{
				MessageBox.Show("กรุณากรอกข้อมูลให้ครบ","คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
			else if((Convert.ToDouble(txtMoneyPo.Text) != Convert.ToDouble(lblTotal.Text)))
			{
				MessageBox.Show("กรุณาตรวจสอบยอดเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				if(chkCurrent.Checked == true)
				{
					if(txtNameCurrent.Text == "")
					{
						MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด","คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
						return;
					}
				}
				if(radOwn.Checked == false && radGroup.Checked == false)
				{
					MessageBox.Show("กรุณาระบุข้อมูลขอเบิกค่าใช้จ่ายสำหรับ","คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				}
				else
				{
					//---ตรวจสอบรหัสชุดเบิกว่าถูกบันทึกหรือยัง
					sb.Remove(0,sb.Length);
					// Counts existing claims with the number now shown in txtPoIdDept for this
					// project; in add mode that box holds "Auto", and the real number is only
					// created later by AutoPoIdDept.
					sb.Append("SELECT COUNT(po_id_dept) FROM po_main WHERE po_id_dept = @po_id_dept");
					sb.Append(" AND project_id = @project_id");
					SqlCommand cmd_count = new SqlCommand(sb.ToString(), conn.dbcon);
					cmd_count.Parameters.AddWithValue("@po_id_dept", txtPoIdDept.Text);
					cmd_count.Parameters.AddWithValue("@project_id", ProjectID);
					object obj = cmd_count.ExecuteScalar();
					int count_po_id = Convert.ToInt32(obj);
					if(count_po_id >= 1)
					{
						MessageBox.Show("รหัสชุดเบิกนี้ถูกบันทึกแล้ว ไม่สามารถบันทึกซ้ำได้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					else
					{
						double money_amount = DomoneyResult1();
						// Rounding the allowance to two decimals keeps floating-point residue from
						// rejecting an amount that exactly uses up the remainder, for example
						// 6000.0000001 against 6000.
						if(Convert.ToDouble(txtMoneyPo.Text) > Math.Round(money_amount,2))
						{
							QueryExpen m = new QueryExpen();
							DataTable dt = new DataTable();
							dt = m.ExpenByProjectIDANDCITIZENID(Project_actID,id_login);
							if(dt.Rows.Count > 0)
							{
								MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้ ยอดคงเหลือคือ "+money_amount+" บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							else
							{
								MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน  ยอดคงเหลือคือ "+money_amount+" บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
						}
						else
						{
							double poMount = Convert.ToDouble(lblTotal.Text);
							if(Convert.ToDouble(txtMoneyPo.Text) < poMount)
							{
								MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							else
							{
								if(MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่","คำยืนยัน",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
								{
									CurrentDate cDate = new CurrentDate();
									// Claim number = running number + "/25" + the project's
									// two-digit year; counter 8 and year "62" give "8/2562".
									int master = AutoPoIdDept(ProjectID);
									string numberPo_id = master + "/25" + ProjectID.Substring(0,2);
									// Every command from here on sets Transaction = tr; a command
									// on this connection without it would fail while the
									// transaction is open.
									tr = conn.dbcon.BeginTransaction();
									try
									{
										int r_detail_po=0;
										int r_po=0;
										int r_po_id_dept=0;
										int r_current=0;
										int r_type=0;

										sb.Remove(0,sb.Length);
										sb.Append("INSERT INTO po_main(project_id, budget_id, po_id_dept, ref_budget");
										sb.Append(", po_object, po_date, dept_id, type_po_id,book_id, expenditure_id");
										sb.Append(", status_paid_id, status_work_id, own_po, money_po, last_date");
										sb.Append(", last_time, user_update,no2, project_activities_id)");
										// The budget_id column takes the first 13 characters of
										// the project id, ref_budget takes its third character,
										// and type_po_id is fixed at '03', the same code btnDel
										// requires before it deletes.
										sb.Append(" VALUES('" + ProjectID + "', '" + ProjectID.Substring(0, 13) + "', '" + numberPo_id + "'");
										sb.Append(", '" + ProjectID.Substring(2,1) +"', @po_object, @po_date");
										sb.Append(", '" + depart_id + "', '03', @book_id");
										sb.Append(", '" + cboExpenditure.SelectedValue.ToString() + "', '0', '0', '"+ OwnPo +"'");
										sb.Append(", @money_po, '"+ cDate.ShortDate +"', '"+ cDate.ShortTime +"', '"+ user_login +"'");
										sb.Append(", @no2, @project_activities_id)");
										SqlCommand cmd_po = new SqlCommand();
										cmd_po.CommandText = sb.ToString();
										cmd_po.CommandType = CommandType.Text;
										cmd_po.Parameters.AddWithValue("@po_object", txtPoObject.Text);
										cmd_po.Parameters.AddWithValue("@po_date", mskDatePo.Text);
										cmd_po.Parameters.AddWithValue("@book_id", txt_book_id.Text);
										cmd_po.Parameters.AddWithValue("@money_po", txtMoneyPo.Text);
										cmd_po.Parameters.AddWithValue("@no2", txtBorrowNo.Text);
										cmd_po.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
										cmd_po.Connection = conn.dbcon;
										cmd_po.Transaction = tr;
										r_po = cmd_po.ExecuteNonQuery();

										sb.Remove(0,sb.Length);
										sb.Append("INSERT INTO tb_detail_journey(po_id_dept, ref_project_id, ref_budget_id, type_po_id, date_book");
										sb.Append(", with_journey,type_add_go,date_go,time_go,type_add_back,date_back,time_back,total_date,total_time,type_paid,detail_allovance");
										sb.Append(", total_money_allovance,detail_rent,total_money_rent,total_money_vehicle,total_money_other,evidence");
										sb.Append(", last_date, user_update,detail_other,position,department,last_time,project_activities_id)");
										sb.Append(" VALUES('" + numberPo_id + "', '" + ProjectID + "', '" + ProjectID.Substring(2,1) + "'");
										sb.Append(", '03', @date_book, @with_journey, '"+ cboTypeAdd.SelectedValue.ToString() +"', @date_go");
										sb.Append(", @time_go, '"+ cboTypeAdd2.SelectedValue.ToString() +"', @date_back");
										sb.Append(" , @time_back, @total_date");
										sb.Append(", @total_time");
										// Exactly one of the two radio buttons is checked at this
										// point, because the earlier check refused a save with
										// neither; it supplies the single type_paid value the
										// column list expects.
										if(radOwn.Checked == true)
										{
											sb.Append(", '1' ");
										}
										if(radGroup.Checked == true)
										{
											sb.Append(",'2' ");
										}
											
										sb.Append(", @detail_allovance, @total_money_allovance, @detail_rent");
										sb.Append(", @total_money_rent, @total_money_vehicle");
										sb.Append(", @total_money_other, @evidence");
										sb.Append(", '" + cDate.ShortDate + "', '" + user_login + "', @detail_other, @position");
										sb.Append(", @department, '" + cDate.ShortTime + "', @project_activities_id)");
										SqlCommand cmd_detail = new SqlCommand();
										cmd_detail.CommandText = sb.ToString();
										cmd_detail.CommandType = CommandType.Text;
										cmd_detail.Parameters.AddWithValue("@date_book", mskDateBook.Text);
										cmd_detail.Parameters.AddWithValue("@with_journey", txtWithPerson.Text);
										cmd_detail.Parameters.AddWithValue("@date_go", mskDateGo.Text);
										cmd_detail.Parameters.AddWithValue("@time_go", mskTimeGo.Text);
										cmd_detail.Parameters.AddWithValue("@date_back", mskDateBack.Text);
										cmd_detail.Parameters.AddWithValue("@time_back", mskTimeBack.Text);
										cmd_detail.Parameters.AddWithValue("@total_date", txtTotalDate.Text);
										cmd_detail.Parameters.AddWithValue("@total_time", txtTotalTime.Text);
										cmd_detail.Parameters.AddWithValue("@detail_allovance", txtAllovance.Text);
										cmd_detail.Parameters.AddWithValue("@total_money_allovance", txtMoneyAllowance.Text);
										cmd_detail.Parameters.AddWithValue("@detail_rent", txtRent_lodging.Text);
										cmd_detail.Parameters.AddWithValue("@total_money_rent", txtMoneyRent.Text);
										cmd_detail.Parameters.AddWithValue("@total_money_vehicle", txtMoneyVehicle.Text);
										cmd_detail.Parameters.AddWithValue("@total_money_other", txtOrtherMoney.Text);
										cmd_detail.Parameters.AddWithValue("@evidence", txtEvidence.Text);
										cmd_detail.Parameters.AddWithValue("@detail_other", txtDetailOther.Text);
										cmd_detail.Parameters.AddWithValue("@position", txtPosition.Text);
										cmd_detail.Parameters.AddWithValue("@department", txtDepartment.Text);
										cmd_detail.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
										cmd_detail.Connection = conn.dbcon;
										cmd_detail.Transaction = tr;
										r_detail_po = cmd_detail.ExecuteNonQuery();

										sb.Remove(0,sb.Length);
										// Counter 1 means AutoPoIdDept found no row for this
										// activity and year, so one is inserted; otherwise the
										// existing row is moved up to the new number.
										if(master == 1)
										{
											sb.Append("INSERT INTO tb_po_id_dept(ref_activity_id, ref_yr, value1, value_display)");
											sb.Append(" VALUES('" + ProjectID.Substring(8,5) + "', '" + ProjectID.Substring(0,2) + "'");
											sb.Append(", '"+ master.ToString() +"', '"+ numberPo_id +"')");
										}
										else
										{
											sb.Append("UPDATE tb_po_id_dept SET value1 = '"+ master.ToString() +"'");
											sb.Append(", value_display = '" + numberPo_id + "'");
											sb.Append(" WHERE ref_activity_id = '" + ProjectID.Substring(8,5) + "'");
											sb.Append(" AND ref_yr = '" + ProjectID.Substring(0,2) + "'");
										}
										SqlCommand cmd_id_dept = new SqlCommand();
										cmd_id_dept.CommandText = sb.ToString();
										cmd_id_dept.CommandType = CommandType.Text;
										cmd_id_dept.Connection = conn.dbcon;
										cmd_id_dept.Transaction = tr;
										r_po_id_dept = cmd_id_dept.ExecuteNonQuery();

										//----คืนเงินสด
										if(chkCurrent.Checked == true)
										{
											sb.Remove(0,sb.Length);
											sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
											sb.Append(", last_date, last_time, user_update,project_activities_id)");
											sb.Append(" VALUES('" + numberPo_id + "', '" + ProjectID + "', '" + ProjectID.Substring(2,1) + "'");
											sb.Append(", @name_current, '" + cDate.ShortDate + "', '" + cDate.ShortTime + "', '" + user_login + "', @project_activities_id)");
											SqlCommand cmd_current = new SqlCommand();
											cmd_current.CommandText = sb.ToString();
											cmd_current.CommandType = CommandType.Text;
											cmd_current.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
											cmd_current.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
											cmd_current.Connection = conn.dbcon;
											cmd_current.Transaction = tr;
											r_current = cmd_current.ExecuteNonQuery();
										}

										sb.Remove(0,sb.Length);
										sb.Append("INSERT INTO tb_type_po_research(ref_po_id_dept, ref_project_id, ref_budget_id,ref_id_type_po_res");
										sb.Append(", last_date, last_time, user_update,project_activities_id)");
										sb.Append(" VALUES('" + numberPo_id + "', '" + ProjectID + "', '" + ProjectID.Substring(2,1) + "'");
										// Tags the claim in tb_type_po_research with the fixed
										// code '04' in ref_id_type_po_res, keyed by the new claim
										// number and project.
										sb.Append(", '04', '" + cDate.ShortDate + "', '" + cDate.ShortTime + "', '" + user_login + "', @project_activities_id)");
										SqlCommand cmd_type = new SqlCommand();
										cmd_type.CommandText = sb.ToString();
										cmd_type.CommandType = CommandType.Text;
										cmd_type.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
										cmd_type.Connection = conn.dbcon;
										cmd_type.Transaction = tr;
										r_type = cmd_type.ExecuteNonQuery();

										// Commits only when the po_main insert reported at least
										// one row; otherwise everything in the transaction is
										// rolled back.
										if(r_po > 0 && r_detail_po >= 0 && r_po_id_dept >= 0 && r_type >= 0)
										{
											tr.Commit();
											// After the commit, the header and list are reloaded
											// so the remaining money and the claim list include
											// the new claim; ClearText2 runs first so the form
											// returns to add mode.
											txtPoIdDept.Text = numberPo_id;

											sb.Remove(0,sb.Length);
											sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
											sb.Append("รหัสชุดเบิกที่ได้คือ " + numberPo_id);
											MessageBox.Show(sb.ToString(),"ผลการทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Information);
											ClearText2();
											
											ShowDataProject(ProjectID);
											ShowDataProject_act(Project_actID);
											ShowPoData();
										}
										else
										{
											tr.Rollback();
											MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้","",MessageBoxButtons.OK,MessageBoxIcon.Hand);
										}
									}
									catch(Exception ex)
									{
										// A SqlTransaction has a null Connection once it has been
										// committed or rolled back, so this rolls back only while
										// the transaction is still live.
										if (tr.Connection != null) tr.Rollback();
										MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก "+ex.Message,"",MessageBoxButtons.OK,MessageBoxIcon.Hand);
									}
								}
							}
						}
					}
				}
			}
		}
		private void btnOwnPo_Click(object sender, System.EventArgs e)
		{
			ShowBoxData("Person","OwnPo");
		}
		/// <summary>
		/// Opens the BoxData1 dialog modally with the given lookup key. The second argument picks
		/// which handler is subscribed to its DataUpdate event, and only "OwnPo" is handled. Focus
		/// then moves to the position box, the next input after the requester.
		/// </summary>
		private void ShowBoxData(string ID, string ID2)
		{
			BoxData1 model = new BoxData1(ID);
			switch(ID2)
			{
				case "OwnPo":
					model.DataUpdate+=new BoxData1.DataLoad(getOwnPo);
					break;
			}
			
			model.ShowDialog();
			txtPosition.Focus();
		}
		/// <summary>
		/// Receives the chosen person from the dialog event: the display name goes to the text box
		/// and ID1 to OwnPo, which the save checks require and the insert stores in own_po.
		/// </summary>
		private void getOwnPo(object sender,Data_arg e)
		{
			txtOwnPoName.Text = e.Name;
			OwnPo = e.ID1;
		}
		
		/// <summary>
		/// Abandons the current entry: clears the inputs, puts today's dates back and removes the
		/// grid selection, so the next grid click loads a claim again.
		/// </summary>
		private void btnCancle_Click(object sender, System.EventArgs e)
		{
			ClearText2();
			dNow();
			dgMain.ClearSelection();
		}
		/// <summary>
		/// Saves changes to the claim loaded by search_po. The checks mirror btnSave, except that
		/// position and department are not required and the running total is not re-checked. The
		/// claim's current work status must also allow editing.
		/// </summary>
		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			if(ProjectID == "" || mskDatePo.Text == "  /  /" || OwnPo == "" || txtPoObject.Text == "" || txtMoneyPo.Text == "")
			{
				MessageBox.Show("กรุณากรอกข้อมูลให้ครบ","คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
			else if(cboTypeAdd.Text == "" || cboTypeAdd2.Text == "" || mskDateGo.Text.Replace("/","").Trim() == "" || mskTimeGo.Text.Replace(":","").Trim() == "" || mskDateBack.Text.Replace("/","").Trim() == "" || mskTimeBack.Text.Replace(":","").Trim() == "")
			{
				MessageBox.Show("กรุณากรอกข้อมูลให้ครบ","คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
			else if((Convert.ToDouble(txtMoneyPo.Text) != Convert.ToDouble(lblTotal.Text)) )
			{
				MessageBox.Show("กรุณาตรวจสอบยอดเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				if(chkCurrent.Checked == true)
				{
					if(txtNameCurrent.Text == "")
					{
						MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด","คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
						return;
					}
				}
				// money5 is the limit for the edited amount. When the new code is in the same
				// group as the stored code (pooled 4xx without 491, pooled 5xx without 590, or the
				// identical code), the claim's original amount is added back, because
				// DomoneyResult1 already subtracted it. With 6,000 remaining and an original
				// 2,000, the limit is 8,000; a move to another group keeps 6,000.
				double money5 = 0;
				double moneyuse = DomoneyResult1();
				if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "4" && cboExpenditure.SelectedValue.ToString() != "491" && expenditureId.StartsWith("4") && expenditureId != "491")
				{
					money5 = moneyuse + Convert.ToDouble(moneypo);
				}
				else if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "5" && cboExpenditure.SelectedValue.ToString() != "590" && expenditureId.StartsWith("5") && expenditureId != "590")
				{
					money5 = moneyuse + Convert.ToDouble(moneypo);
				}
				else
				{
					if(cboExpenditure.SelectedValue.ToString() == expenditureId)
					{
						money5 = moneyuse + Convert.ToDouble(moneypo);
					}
					else if(cboExpenditure.SelectedValue.ToString() != expenditureId)
					{
						money5 = moneyuse;
					}
					else
					{
						money5 = moneyuse;
					}
				}
				if(Convert.ToDouble(txtMoneyPo.Text) > money5)
				{
					QueryExpen m = new QueryExpen();
					DataTable dt = new DataTable();
					dt = m.ExpenByProjectIDANDCITIZENID(Project_actID,id_login);
					if(dt.Rows.Count > 0)
					{
						MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้",  "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					else
					{
						MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน "+money5+" บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
				else
				{
					//----------ตรวจสอบสถานะ
					sb.Remove(0,sb.Length);
					sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = '" + PoIdEdit + "' AND project_id = '" + ProjectID + "'");
					sb.Append(" AND project_activities_id = '" + Project_actID + "'");
					DataTable dt2 = new DataTable();
					dt2 = mData.SelectByDataTable(sb.ToString());
					if(dt2.Rows.Count > 0)
					{
						string sWork = dt2.Rows[0]["status_work_id"].ToString();
						// Work status 4, 7, 8 or 9 blocks editing, and the handler leaves before
						// asking for confirmation.
						if(sWork == "4" || sWork == "7" || sWork == "8" || sWork == "9")
						{
							MessageBox.Show("ไม่สามารถแก้ไขชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของงานคลัง","คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
							return;
						}
					}
					
					if(MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่","คำยืนยัน",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
					{
						CurrentDate cDate = new CurrentDate();
						tr = conn.dbcon.BeginTransaction();
						try
						{
							//-----Update PO
							sb.Remove(0,sb.Length);
							sb.Append("UPDATE po_main SET");
							sb.Append(" po_object = @po_object, expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
							sb.Append(", money_po = @money_po,book_id = @book_id");
							sb.Append(", own_po = '" + OwnPo + "', po_date = @po_date");
							sb.Append(", last_date = '" + cDate.ShortDate + "', last_time = '" + cDate.ShortTime + "'");
							sb.Append(", user_update = '" + user_login + "'");
							sb.Append(", no2 = @no2");
							sb.Append(" WHERE po_id_dept = '" + PoIdEdit + "' AND project_id = '" + ProjectID + "'");
							sb.Append(" AND project_activities_id = '" + Project_actID + "'");
							SqlCommand cmd1 = new SqlCommand();
							cmd1.CommandText = sb.ToString();
							cmd1.CommandType = CommandType.Text;
							cmd1.Parameters.AddWithValue("@po_object", txtPoObject.Text);
							cmd1.Parameters.AddWithValue("@money_po", txtMoneyPo.Text);
							cmd1.Parameters.AddWithValue("@book_id", txt_book_id.Text);
							cmd1.Parameters.AddWithValue("@po_date", mskDatePo.Text);
							cmd1.Parameters.AddWithValue("@no2", txtBorrowNo.Text);
							cmd1.Connection = conn.dbcon;
							cmd1.Transaction = tr;
							int r1 = cmd1.ExecuteNonQuery();

							//-----Update Detail
							sb.Remove(0,sb.Length);
							sb.Append("UPDATE tb_detail_journey SET");
							sb.Append(" date_book = @date_book, with_journey = @with_journey,type_add_go = '"+ cboTypeAdd.SelectedValue.ToString() +"'");
							sb.Append(", date_go = @date_go,time_go = @time_go,type_add_back = '"+ cboTypeAdd2.SelectedValue.ToString() +"'");
							sb.Append(", date_back = @date_back, time_back = @time_back,total_date = @total_date");
							sb.Append(", total_time = @total_time,detail_allovance = @detail_allovance,total_money_allovance = @total_money_allovance");
							sb.Append(", detail_rent = @detail_rent,total_money_rent = @total_money_rent,total_money_vehicle = @total_money_vehicle");
							sb.Append(", total_money_other = @total_money_other,evidence = @evidence,last_date = '" + cDate.ShortDate + "'");
							sb.Append(",user_update = '" + user_login + "',detail_other = @detail_other");
							sb.Append(", position = @position,department = @department, last_time = '" + cDate.ShortTime + "'");  
							sb.Append(" WHERE po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "'");
							sb.Append(" AND ref_budget_id = '" + ProjectID.Substring(2,1) + "' AND project_activities_id = '" + Project_actID + "'");
							SqlCommand cmd2 = new SqlCommand();
							cmd2.CommandText = sb.ToString();
							cmd2.CommandType = CommandType.Text;
							cmd2.Parameters.AddWithValue("@date_book", mskDateBook.Text);
							cmd2.Parameters.AddWithValue("@with_journey", txtWithPerson.Text);
							cmd2.Parameters.AddWithValue("@date_go", mskDateGo.Text);
							cmd2.Parameters.AddWithValue("@time_go", mskTimeGo.Text);
							cmd2.Parameters.AddWithValue("@date_back", mskDateBack.Text);
							cmd2.Parameters.AddWithValue("@time_back", mskTimeBack.Text);
							cmd2.Parameters.AddWithValue("@total_date", txtTotalDate.Text);
							cmd2.Parameters.AddWithValue("@total_time", txtTotalTime.Text);
							cmd2.Parameters.AddWithValue("@detail_allovance", txtAllovance.Text);
							cmd2.Parameters.AddWithValue("@total_money_allovance", txtMoneyAllowance.Text);
							cmd2.Parameters.AddWithValue("@detail_rent", txtRent_lodging.Text);
							cmd2.Parameters.AddWithValue("@total_money_rent", txtMoneyRent.Text);
							cmd2.Parameters.AddWithValue("@total_money_vehicle", txtMoneyVehicle.Text);
							cmd2.Parameters.AddWithValue("@total_money_other", txtOrtherMoney.Text);
							cmd2.Parameters.AddWithValue("@evidence", txtEvidence.Text);
							cmd2.Parameters.AddWithValue("@detail_other", txtDetailOther.Text);
							cmd2.Parameters.AddWithValue("@position", txtPosition.Text);
							cmd2.Parameters.AddWithValue("@department", txtDepartment.Text);
							cmd2.Connection = conn.dbcon;
							cmd2.Transaction = tr;
							int r2 = cmd2.ExecuteNonQuery();		

							//-----Update PO Cutter
							sb.Remove(0,sb.Length);
							// Keeps the code and amount in po_cutter_faculty in step with po_main
							// for the same claim; a claim with no such row simply updates nothing.
							sb.Append("UPDATE po_cutter_faculty SET expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
							sb.Append(", money = @money");
							sb.Append(" WHERE po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "'");
							sb.Append("AND project_activities_id = '" + Project_actID + "'");
							SqlCommand cmd4 = new SqlCommand();
							cmd4.CommandText = sb.ToString();
							cmd4.CommandType = CommandType.Text;
							cmd4.Parameters.AddWithValue("@money", txtMoneyPo.Text);
							cmd4.Connection = conn.dbcon;
							cmd4.Transaction = tr;
							int r4 = cmd4.ExecuteNonQuery();

							sb.Remove(0,sb.Length);
							// Any refund row is deleted and then inserted again only if the box is
							// still ticked, so unticking the box removes the refund record.
							sb.Append("DELETE FROM tb_po_current WHERE ref_po_id_dept = '" + PoIdEdit + "'");
							sb.Append(" AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
							SqlCommand cmd_clR = new SqlCommand();
							cmd_clR.CommandText = sb.ToString();
							cmd_clR.CommandType = CommandType.Text;
							cmd_clR.Connection = conn.dbcon;
							cmd_clR.Transaction = tr;
							int r_clR = cmd_clR.ExecuteNonQuery();
							// Insert คืนเงินสด
							if(chkCurrent.Checked == true)
							{
								sb.Remove(0,sb.Length);
								sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
								sb.Append(", last_date, last_time, user_update,project_activities_id)");
								sb.Append(" VALUES('" + PoIdEdit + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
								sb.Append(", @name_current, '" + cDate.ShortDate + "', '" + cDate.ShortTime + "', '" + user_login + "', @project_activities_id)");
								SqlCommand cmd_cR = new SqlCommand();
								cmd_cR.CommandText = sb.ToString();
								cmd_cR.CommandType = CommandType.Text;
								cmd_cR.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
								cmd_cR.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
								cmd_cR.Connection = conn.dbcon;
								cmd_cR.Transaction = tr;
								int r_cR = cmd_cR.ExecuteNonQuery();
							}

							// Commits when none of the three main updates reported an error count;
							// zero matched rows still counts as success.
							if(r1 >= 0 && r2 >= 0 && r4 >= 0)
							{
								tr.Commit();
								ClearText2();
								MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว","ผลการทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Information);
								ShowDataProject(ProjectID);
								ShowPoData();
							}
							else
							{
								tr.Rollback();
								MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้","",MessageBoxButtons.OK,MessageBoxIcon.Hand);
							}
						}
						catch (Exception ex)
						{
							if (tr.Connection != null) tr.Rollback();
							MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก "+ex.Message,"",MessageBoxButtons.OK,MessageBoxIcon.Hand);
						}
					}
				}
			}
		}
		/// <summary>
		/// Deletes the loaded claim after checking that it is not in status 4 to 9 and is of claim
		/// type '03'. Each table (po_main, jorney_crown, po_sub_parties, po_cutter_faculty,
		/// tb_detail_journey, tb_date_work) is cleared by its own call in the order shown. An entry
		/// is then added to transaction_po with the login id and the date held in cDate.
		/// </summary>
		private void btnDel_Click(object sender, System.EventArgs e)
		{
			if(PoIdEdit == "")
			{
				MessageBox.Show("ไม่พบข้อมูลที่จะลบ","คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
			else
			{
				SelectPoById check = new SelectPoById(ProjectID,PoIdEdit);
                string statusWork = check.StatusWorkId;
				string typePo = check.TypePoId;
				if(statusWork == "4" || statusWork == "5" || statusWork == "6" || statusWork == "7" || statusWork == "8" || statusWork == "9")
				{
					MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน","คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				}
				else if(typePo != "03")
				{
					MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากชุดเบิกไม่ใช่ประเภทชุดเบิกเดินทางไปราชการ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else if(MessageBox.Show("ต้องการลบชุดเบิกที่ "+PoIdEdit+" ใช่หรือไม่","คำยืนยัน",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
				{
					try
					{	
						//*Delete po
						string s_po1 = "DELETE FROM po_main WHERE po_id_dept = '"+PoIdEdit+"' AND project_id = '"+ProjectID+"'AND project_activities_id = '"+Project_actID+"'";
						int r_po1 = mData.ExcuteData(s_po1);
						//*Delete commite
						string s_commit1 = "DELETE FROM jorney_crown WHERE po_id_dept ='"+PoIdEdit+"' AND ref_project_id='"+ProjectID+"'AND project_activities_id = '"+Project_actID+"'";
						int r_commit1 = mData.ExcuteData(s_commit1);
						//*Delete parties
						string s_parties1 = "DELETE FROM po_sub_parties WHERE po_id_dept ='"+PoIdEdit+"' AND ref_project_id='"+ProjectID+"'AND project_activities_id = '"+Project_actID+"'";
						int r_parties1 = mData.ExcuteData(s_parties1);
						//*Delete po_cutter
						string s_cutter1 = "DELETE FROM po_cutter_faculty WHERE po_id_dept = '"+PoIdEdit+"' AND ref_project_id = '"+ProjectID+"'AND project_activities_id = '"+Project_actID+"'";
						int r_cutter1 = mData.ExcuteData(s_cutter1);
						//*Delete detail
						string s_detail1 = "DELETE FROM tb_detail_journey WHERE po_id_dept = '"+PoIdEdit+"' AND ref_project_id = '"+ProjectID+"'AND project_activities_id = '"+Project_actID+"'";
						int r_detail1 = mData.ExcuteData(s_detail1);
						//----Delete Time
						string s_time1 = "DELETE FROM tb_date_work WHERE po_id_dept = '"+PoIdEdit+"' AND ref_project_id = '"+ProjectID+"'AND project_activities_id = '"+Project_actID+"'";
						int r_time1 = mData.ExcuteData(s_time1);

						sb.Remove(0,sb.Length);
						sb.Append("INSERT INTO transaction_po(project_id, po_id_dept, last_date, last_time, user_update)");
						sb.Append(" VALUES('" + ProjectID + "', '" + PoIdEdit + "', '" + cDate.ShortDate + "'");
						sb.Append(", '" + cDate.ShortTime + "', '" + id_login + "')");
						mData.ExcuteData(sb.ToString());
						MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว","ผลการทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Information);
						// Reloading the project clears the inputs, puts the buttons back in add
						// mode and refreshes the claim list without the deleted row.
						ShowDataProject(ProjectID);
					}
					catch
					{
						MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
		}
		/// <summary>
		/// Adds the allowance, lodging, vehicle and other amounts, counting an empty box as 0; for
		/// example 1,200 + 1,500 + 300 + 0 gives "3,000.00" in lblTotal, which btnSave and btnEdit
		/// compare with the requested amount.
		/// </summary>
		private void SumMoney()
		{
			try
			{
				double m1 = 0;
				double m2 = 0;
				double m3 = 0;
				double m4 = 0;
                if(txtMoneyAllowance.Text != "")
                {
                    m1 = Convert.ToDouble(txtMoneyAllowance.Text);
                }
				if(txtMoneyRent.Text != "")
				{
					m2 = Convert.ToDouble(txtMoneyRent.Text);
				}
				if(txtMoneyVehicle.Text != "")
				{
					m3 = Convert.ToDouble(txtMoneyVehicle.Text);
				}
				
				if(txtOrtherMoney.Text != "")
				{
					m4 = Convert.ToDouble(txtOrtherMoney.Text);
				}
				double r = m1+m2+m3+m4;
				lblTotal.Text = r.ToString("#,##0.00");
			}
			catch(Exception ex)
			{
				MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก "+ex.Message,"ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Rejects any non-numeric input by removing the last character typed, for example "12a"
		/// becomes "12". That assignment raises TextChanged again, which checks "12" and recomputes
		/// the total.
		/// </summary>
		private void txtMoneyAllowance_TextChanged(object sender, System.EventArgs e)
		{
            if(txtMoneyAllowance.Text != "")
            {
                try 
                {
                    double n = double.Parse(txtMoneyAllowance.Text);               
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                    int leng = txtMoneyAllowance.Text.Length;
                    txtMoneyAllowance.Text = txtMoneyAllowance.Text.Substring(0,leng - 1);
                }
            }
			SumMoney();
		}
		/// <summary>
		/// Same check-and-trim rule as the allowance box, for the lodging amount, followed by a new
		/// total.
		/// </summary>
		private void txtMoneyRent_TextChanged(object sender, System.EventArgs e)
		{
			if(txtMoneyRent.Text != "")
			{
				try
				{
					double n = double.Parse(txtMoneyRent.Text);
				}
				catch
				{
					MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Hand);
					int leng = txtMoneyRent.Text.Length;
					txtMoneyRent.Text = txtMoneyRent.Text.Substring(0,leng-1);
				}
			}
			SumMoney();
		}
		/// <summary>
		/// Same check-and-trim rule for the vehicle amount, then a new total.
		/// </summary>
		private void txtMoneyVehicle_TextChanged(object sender, System.EventArgs e)
		{
			if(txtMoneyVehicle.Text != "")
			{
				try
				{
					double n = double.Parse(txtMoneyVehicle.Text);
				}
				catch
				{
					MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Hand);
					int leng = txtMoneyVehicle.Text.Length;
					txtMoneyVehicle.Text = txtMoneyVehicle.Text.Substring(0,leng-1);
				}
			}			
			SumMoney();
		}
		/// <summary>
		/// Same check-and-trim rule for the other-costs amount, then a new total.
		/// </summary>
		private void txtOrtherMoney_TextChanged(object sender, System.EventArgs e)
		{
			if(txtOrtherMoney.Text != "")
			{
				try 
				{
					double n = double.Parse(txtOrtherMoney.Text);
				}
				catch
				{
					MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Hand);
					int leng = txtOrtherMoney.Text.Length;
					txtOrtherMoney.Text = txtOrtherMoney.Text.Substring(0,leng-1);
				}
			}		
			SumMoney();
		}
		/// <summary>
		/// Checks the requested amount the same way but does not call SumMoney, because this box is
		/// the figure compared against lblTotal and is not part of it.
		/// </summary>
		private void txtMoneyPo_TextChanged(object sender, System.EventArgs e)
		{
			if(txtMoneyPo.Text != "")
			{
				try
				{
					double n = double.Parse(txtMoneyPo.Text);
				}
				catch
				{
					MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Hand);
					int leng = txtMoneyPo.Text.Length;
					txtMoneyPo.Text = txtMoneyPo.Text.Substring(0,leng-1);
				}
			}
		}
		private void btnClosePnExpire_Click(object sender, System.EventArgs e)
		{
			pnExpire.Visible = false;
		}
		/// <summary>
		/// Opens the claim report with the year (first two characters of the project id),
		/// characters 8 to 12 of that id and the loaded claim number; with no project all three
		/// arguments are empty.
		/// </summary>
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			frmReportJourneyAffair fr;
			if(ProjectID != "")
			{
				fr = new frmReportJourneyAffair(ProjectID.Substring(0,2),ProjectID.Substring(8,5),PoIdEdit);
			}
			else
			{
				fr = new frmReportJourneyAffair("","","");
			}
			fr.MdiParent = this.MdiParent;
			fr.Show();
		}
		/// <summary>
		/// Opens the approval form for this login and project as an MDI child of the same parent.
		/// </summary>
		private void btnBackPojourney_Click(object sender, System.EventArgs e)
		{
			frmBackPojourney fr;
			if(ProjectID != "")
			{
				fr = new frmBackPojourney(id_login,ProjectID,"","");
			}
			else
			{
				fr = new frmBackPojourney(id_login,ProjectID,"","");
			}
			fr.MdiParent = this.MdiParent;
			fr.Show();
		}
		
		/// <summary>
		/// Opens the detail entry form for the loaded claim, passing user, department, claim
		/// number, project and login id.
		/// </summary>
		private void btnDetail_journey_Click(object sender, System.EventArgs e)
		{
			frm_governmentNew journey = new frm_governmentNew(user_login,depart_id,PoIdEdit,ProjectID,id_login,"");
			journey.MdiParent = this.MdiParent;
			journey.Show();
		}

		/// <summary>
		/// Shows the borrow-number lookup for the current project and activity; getBorrowID copies
		/// the chosen number into the read-only borrow box.
		/// </summary>
		private void btnBorrowID_Click(object sender, System.EventArgs e)
		{
			BoxBorrowID model = new BoxBorrowID(ProjectID,Project_actID);
			model.DataUpdate+=new BoxBorrowID.DataLoad(getBorrowID);
			model.ShowDialog();
		}
		private void getBorrowID(object sender,DataBorrow e)
		{
			txtBorrowNo.Text = e.BorrowNo;
		}

		/// <summary>
		/// Unticking cash refund clears the refund name, so a stale name cannot be saved; ticking
		/// it moves the cursor to the name box.
		/// </summary>
		private void chkCurrent_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkCurrent.Checked == false)
			{
				txtNameCurrent.Text = "";
			}
			else
			{
				txtNameCurrent.Focus();
			}
		}
		#endregion

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Loads one project activity. It sets Project_actID and ProjectID from the activity, shows
		/// its money, paid and remaining totals and its expiry state, and binds the expenditure
		/// codes the user may use. It then clears the claim inputs and lists the activity's claims.
		/// </summary>
		private void ShowDataProject_act(string project_act_id)
		{
			Project_actID = project_act_id;
			SelectProjectActivities model = new SelectProjectActivities(Project_actID);

			// Assigning a different id here raises txtActivities_TextChanged, which clears the
			// form and opens the activity list. The rest of this method runs after that handler
			// returns, and it fills the fields again and hides the list panel at the end.
			txtActivities.Text = model.ProjectActID;
			txtActivities_Name.Text = model.ProjectActName;
			txtProjectId.Text = model.ProjectID;
			txtProjectName.Text = model.ProjectName;
			ProjectID = model.ProjectID;
			double mp = model.MoneyProjectAct;
			txtMoneyProject.Text = model.MoneyProjectAct.ToString("#,##0.00");
			cDate = new CurrentDate();
			mskDatePo.Text = cDate.ShortDate;
			if(model.DateExpire != "")
			{
				DateTime dateExpire = Convert.ToDateTime(model.DateExpire);
				lblDateExpire.Text = dateExpire.ToLongDateString();
				TimeSpan span = dateExpire.Subtract(Convert.ToDateTime(cDate.ShortDate));
				string result = span.TotalDays.ToString();
				lblDateResult.Text = result;
				if(Convert.ToInt32(result) < 0)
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
				MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				clear_text1();
				SetEnabledTrue();
			}

			SumPaidProjectById po = new SumPaidProjectById(Project_actID);
			double po_amount = po.MoneyPaidDept;
			txtMoneyPoProject.Text = po_amount.ToString("#,##0.00");
			// Remaining money = activity money minus the amount already paid; for example 100,000
			// minus 35,500 shows "64,500.00".
			double money_onhand = mp-po_amount;
			txtMoneyOnhand.Text = money_onhand.ToString("#,##0.00");

			DataTable dtExp_new = new DataTable();
			QueryExpen exp = new QueryExpen();
			DataTable dtExpAll = new DataTable();
			dtExpAll = exp.ExpenByProjectIDANDCITIZENID(Project_actID,id_login);
			// When the user has per-person spending rights for this activity, only those codes are
			// offered; otherwise the list comes from ExpenByProjectIDNotIn100 for the whole
			// activity.
			if(dtExpAll.Rows.Count>0)
			{
				dtExp_new = dtExpAll;
			}
			else
			{
				dtExp_new = exp.ExpenByProjectIDNotIn100(Project_actID);
			}

			cboExpenditure.DisplayMember = "expenditure_name";
			cboExpenditure.ValueMember = "expenditure_id";
			cboExpenditure.DataSource = dtExp_new;
			// ClearText2 runs after the code list is bound so the combo starts with no code
			// chosen; it also blanks the request date, which the next line sets again.
			ClearText2();
			cDate = new CurrentDate();
			mskDatePo.Text = cDate.ShortDate;
			pnprojectActivities.Visible = false;
			ShowPoData();
		}
		private void CreateHeadProject_act()
		{
			dt_project_act.Columns.Add(new DataColumn("รหัสกิจกรรม",typeof(string)));
			dt_project_act.Columns.Add(new DataColumn("ชื่อกิจกรรม",typeof(string)));
			dt_project_act.Columns.Add(new DataColumn("รหัสโครงการ",typeof(string)));
			dt_project_act.Columns.Add(new DataColumn("ชื่อโครงการ",typeof(string)));
		}
		/// <summary>
		/// Lists the activities assigned to the logged-in user under the chosen budget and year
		/// whose activity id contains the typed text, ordered by project id.
		/// </summary>
		private void ShowProject_act(string project_act_id)
		{
			dt_project_act.Clear();
			sb.Remove(0,sb.Length);
			sb.Append("SELECT tb_account_project.project_id, project_main.project_name");
			sb.Append(",tb_account_project.project_activities_id,tb_project_activities.project_activities_name");
			sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id ");
			sb.Append(" INNER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
			sb.Append(" WHERE tb_account_project.citizen_id = '" + id_login + "' AND (project_main.budget_id = '" + cboBudget.SelectedValue.ToString() + "')");
			sb.Append(" AND (tb_account_project.project_activities_id LIKE '%' + @project_activities_id + '%')");
			sb.Append(" AND (project_main.yr_id = @yr_id)");
			sb.Append(" ORDER BY project_main.project_id ASC");

			SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
			cmd.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
			cmd.Parameters.AddWithValue("@yr_id", cboYear.GetYearValue.ToString());
			SqlDataReader dr = cmd.ExecuteReader();
			while(dr.Read())
			{
				DataRow newRow = dt_project_act.NewRow();
				newRow[0] = dr["project_activities_id"];
				newRow[1] = dr["project_activities_name"];
				newRow[2] = dr["project_id"];
				newRow[3] = dr["project_name"];
				dt_project_act.Rows.Add(newRow);
			}
			dr.Close();

			dgProject_activities.DataSource = dt_project_act;
			MyStyle style = new MyStyle();
			style.SetDataGridView(dgProject_activities);
			dgProject_activities.Columns[0].Frozen = true;
			dgProject_activities.Columns[0].Width = 130;
			dgProject_activities.Columns[1].Width = 200;
			dgProject_activities.Columns[2].Width = 100;
			dgProject_activities.Columns[3].Width = 150;
			dgProject_activities.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgProject_activities.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		}
		private void btn_close_pnProject_act_Click(object sender, System.EventArgs e)
		{
			pnprojectActivities.Visible = false;
		}
		/// <summary>
		/// Loads the activity in the current row of the popup; a failure resets Project_actID and
		/// reports it. The dates are reset to today in both cases.
		/// </summary>
		private void dgProject_activities_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				ShowDataProject_act(dgProject_activities.CurrentRow.Cells[0].Value.ToString());
			}
			catch 
			{
				Project_actID = "";
				MessageBox.Show("No Record","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
			dNow();
		}
		/// <summary>
		/// Any change to the activity box discards the shown activity and claim inputs, hides the
		/// expiry notice and, for non-empty text, opens the lookup popup filtered by that text.
		/// Empty text clears the activity header instead; clearing an already empty box raises no
		/// further change event.
		/// </summary>
		private void txtActivities_TextChanged(object sender, System.EventArgs e)
		{
			dtPo.Clear();
			ClearText2();
			clear_text1();
			pnExpire.Visible = false;
			if(txtActivities.Text != "")
			{
				pnprojectActivities.Location = new Point(101,125);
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
		/// Clears the activity header and Project_actID and blanks the claim number box.
		/// </summary>
		private void clear_text2()
		{
			txtPoIdDept.Text = "";
			Project_actID = "";
			txtActivities.Clear();
			txtActivities_Name.Clear();
			txtMoneyProject.Clear();
			txtMoneyPoProject.Clear();
			txtMoneyOnhand.Clear();
		}

		/// <summary>
		/// A new budget choice makes the loaded project and claim invalid, so both are cleared and
		/// focus goes to the activity box to start a new search.
		/// </summary>
		private void cboBudget_TextChanged(object sender, System.EventArgs e)
		{
			clear_text1();
			ClearText2();
			txtActivities.Focus();
		}
	}
}
