/*
 * Lets the logged-in user record, edit, delete and list public-utility disbursement sets (po_main
 * rows of type '08') for one project activity. The constructor stores the caller's login and
 * department values and builds the grid column tables. The Load handler opens the shared
 * connection conn.dbcon, fills the budget and year combos and, when a project id was passed in,
 * loads its activity through ShowDataProject_act. Picking an activity sets ProjectID and
 * Project_actID, which every later query, the spending limit in DomoneyResult1 and the save, edit
 * and delete handlers all read. Lookup dialogs hand people and parties back through callbacks into
 * string id fields, and SQL text is built in the one shared StringBuilder sb, which each query
 * empties first.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using finance_project;
using finance_project.MyClass;
using finance_project.BoxData;
using finance_project.frmReport;

namespace finance_project
{
	/// <summary>
	/// Description of frmPublicUtility
	/// </summary>
	public class frmPublicUtility : System.Windows.Forms.Form
	{
		#region myVars
		/// <summary>
		/// Helper for reads and single writes outside a transaction (SelectByDataReader,
		/// SelectByDataTable, ExcuteByScalar, ExcuteData). The transactional save and edit paths
		/// use conn.dbcon directly instead.
		/// </summary>
		private manageData mData = new manageData();
		/// <summary>
		/// Owns conn.dbcon, the connection opened in the Load handler. The save and edit
		/// transactions and the parameterised activity search all run on it, so it must be open
		/// before any of them is used.
		/// </summary>
		db_connect conn = new db_connect();
		/// <summary>
		/// Backing table for dgProject. Its columns are added once in the constructor, and each
		/// search clears only the rows, so the column layout survives repeated searches.
		/// </summary>
		private DataTable dt_project = new DataTable();
		/// <summary>
		/// Backing table for dgMain, refilled by ShowPoData for the current Project_actID.
		/// txtActivities_TextChanged clears it so the old list is not shown while a different
		/// activity is being picked.
		/// </summary>
		private DataTable dtPo = new DataTable();	
		/// <summary>
		/// Backing table for dgProject_activities, the activity pick list filled by
		/// ShowProject_act.
		/// </summary>
		private DataTable dt_project_act = new DataTable();
		/// <summary>
		/// One buffer shared by every SQL statement and some message text, and each use starts by
		/// emptying it. btnSave_Click calls DomoneyResult1, BarcodeID and AutoPoIdDept before it
		/// builds its own insert text, because each of those overwrites the buffer.
		/// </summary>
		StringBuilder sb = new StringBuilder();
		#endregion
		#region prop
		/// <summary>
		/// user_login is written into user_update columns and matched against po_main.user_update
		/// in DomoneyResult1. id_login is matched against citizen_id in the account tables and is
		/// written into the delete log.
		/// </summary>
		string user_login;
		string id_login;
		string depart_id;
		string sub_department;
		string budget_id;
		string project_id_send;
		/// <summary>
		/// Project of the loaded activity, set by ShowDataProject and ShowDataProject_act and
		/// emptied by clear_text1. It is sliced by position when ids are built: characters 0-1 go
		/// to ref_yr, character 2 to the budget columns, characters 8-10 to dept_id and characters
		/// 8-12 to ref_activity_id.
		/// </summary>
		string ProjectID;
		/// <summary>
		/// po_id_dept of the record loaded by search_po. Empty means new-record mode, and edit,
		/// delete and print refuse to act while it is empty.
		/// </summary>
		string PoIdEdit;
		/// <summary>
		/// moneypo and expenditureId keep the loaded record's stored amount and expenditure code.
		/// btn_edit_Click uses them to add the record's own amount back when it checks a changed
		/// amount against the remaining budget.
		/// </summary>
		string moneypo;
		string expenditureId;
		/// <summary>
		/// OwnPo, SuppliesID, CommitID, PartiesID, AgreeID and ApproveID hold ids returned by the
		/// lookup dialogs. ClearText2 resets them to empty, and save and edit refuse to run while
		/// any of them is empty.
		/// </summary>
		string OwnPo;
		string SuppliesID;
		string CommitID;
		string PartiesID;
		string AgreeID;
		string ApproveID;
		/// <summary>
		/// Set by getDept. btnActivity_Click needs it before it can open the sub-department lookup.
		/// </summary>
		string DeptID;
		
		/// <summary>
		/// The activity that every list, limit check and write filters on. ShowDataProject_act sets
		/// it and clear_text2 empties it.
		/// </summary>
		string Project_actID;
		/// <summary>
		/// Activity id passed in by the caller. It is loaded in the Load handler only when
		/// project_id_send is non-empty.
		/// </summary>
		string project_act_id_send;
		/// <summary>
		/// Transaction started on conn.dbcon for a single save or edit. Every command in that
		/// operation is attached to it, so all the rows commit or roll back together.
		/// </summary>
		private SqlTransaction tr;
		/// <summary>
		/// Holds the date and time captured by the last dNow call or project load. btnDel_Click
		/// writes these stored values into its log row.
		/// </summary>
		private CurrentDate cDate ;
		#endregion
		
		#region control
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtProjectId;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel pnProject;
		private System.Windows.Forms.Button btn_close_pn_project;
		private System.Windows.Forms.DataGridView dgProject;
		private System.Windows.Forms.TextBox txtProjectName;
		private System.Windows.Forms.Label label3;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox g1;
		private System.Windows.Forms.GroupBox g2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.MaskedTextBox mskDate;
		private System.Windows.Forms.TextBox txtOwnPoName;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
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
		private System.Windows.Forms.TextBox txtPartiesName;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox txt_po_id;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.GroupBox g3;
		private System.Windows.Forms.DataGridView dgMain;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox cboBudget;
		private System.Windows.Forms.Button btnDel;
		private System.Windows.Forms.TextBox txtPoIdDept;
		/// <summary>
		/// Year filter for the project and activity searches. The Load handler sets it from the
		/// first two characters of project_id_send.
		/// </summary>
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
		private System.Windows.Forms.Button btnParties;
		private System.Windows.Forms.Button btnOwnPo;
		private System.Windows.Forms.Button btnCommit;
		private System.Windows.Forms.TextBox txtCommitName;
		private System.Windows.Forms.Button btnPlanPurchase;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.TextBox txtBorrowNo;
		private System.Windows.Forms.Button btnBorrowID;
		/// <summary>
		/// Utility type selector. Type id "5" makes the free-text txtOrther mandatory and adds
		/// type_publicutility_orther to the insert.
		/// </summary>
		private finance_project.MyControl.PublicUtilityControl cboPublicUtility;
		private System.Windows.Forms.Label label8;
		private MonthControl cboMonth;
		private System.Windows.Forms.Button btnActivity;
		private System.Windows.Forms.Button btnDept;
		private System.Windows.Forms.TextBox txtOrther;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button btnApprove;
		private System.Windows.Forms.TextBox txtApprove;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Button btnDetail;
		private Label label30;
		private CheckBox chkCurrent;
		private TextBox txtNameCurrent;
		private Label label40;
		private Label label39;
		private Label label50;
		private TextBox txtActivities_Name;
		private TextBox txtActivities;
		private Label label45;
		private Label label5;
		private Panel pnprojectActivities;
		private Button btn_close_pnProject_act;
		private DataGridView dgProject_activities;
		/// <summary>
		/// Year stored with the bill as publicutility_year, bound by comboYear. Save and edit read
		/// its SelectedValue, so it must be bound before either runs.
		/// </summary>
		private System.Windows.Forms.ComboBox cboYR;
		#endregion

		#region constructor
		/// <summary>
		/// Stores the caller's login, department, project and activity values, then fills the date
		/// box and builds the three grid column sets. InitializeComponent has to run first because
		/// dNow writes into mskDate. The CreateHead methods may run only once, since adding an
		/// existing column name to a DataTable throws.
		/// </summary>
		public frmPublicUtility(string user_log,string id_log,string Depart_id,string Sub_department,string Project_id_send,string project_Act_id)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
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
		#endregion

		#region Event
		private void frm_po_main_Load(object sender, System.EventArgs e)
		{
			// SqlConnection.Open throws on a connection that is already open, so any open
			// connection is closed first and then reopened.
			if(conn.dbcon.State == ConnectionState.Open){conn.dbcon.Close();}
			conn.dbcon.Open();
			ProjectID = "";
			PoIdEdit = "";
			DeptID="";
			// Binding cboBudget raises cboBudget_TextChanged, which clears the project header and
			// entry area. This happens before any project is loaded, so nothing is lost.
			comboBudget();
			
			// project_id_send needs at least three characters: character 2 selects the budget and
			// characters 0-1 the year. Budget and year are set before ShowDataProject_act because
			// a budget text change clears the form.
			if(project_id_send != ""){
				QueryBudgetById qb = new QueryBudgetById(project_id_send.Substring(2,1));
				DataTable dt_budget = new DataTable();
				dt_budget = qb.Budget;
				cboBudget.SelectedValue = project_id_send.Substring(2,1);
				cboBudget.Text = dt_budget.Rows[0]["budget_sname"].ToString();
				// Passes the two year characters and the same two prefixed with "25", e.g. "65"
				// and "2565".
				cboYear.SetYearValue(project_id_send.Substring(0,2),"25"+ project_id_send.Substring(0,2));
				ShowDataProject_act(project_act_id_send);
			}
			comboYear();
		}
		#endregion

		#region Method
		/// <summary>
		/// Binds cboBudget to QueryBudget's table, valued by budget_id and displayed by
		/// budget_sname. Its SelectedValue feeds the budget filter of both project searches.
		/// </summary>
		private void comboBudget(){
			DataTable dt = new DataTable();
			QueryBudget qb = new QueryBudget();
			dt = qb.dtBudget;
			cboBudget.DataSource = dt;
			cboBudget.ValueMember = "budget_id";
			cboBudget.DisplayMember ="budget_sname";
		}
		/// <summary>
		/// Binds cboYR with yr_id as the value and yr_detail as the text. save, edit and search_po
		/// all read or set cboYR by yr_id.
		/// </summary>
		private void comboYear(){
			DataTable dt = new DataTable();
			QueryYear_yr qy = new QueryYear_yr();
			dt = qy.dtYear_id;
			cboYR.DataSource = dt;
			cboYR.ValueMember = "yr_id";
		
			cboYR.DisplayMember ="yr_detail";
		}
		/// <summary>
		/// Refreshes cDate and writes its short date into mskDate. It is used after ClearText2 has
		/// emptied the date box.
		/// </summary>
		private void dNow(){
			cDate = new CurrentDate();
			mskDate.Text = cDate.ShortDate;
		}
		#endregion

		#region Project

		private void txtProjectId_TextChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Four string columns for dt_project: project id, project name, budget short name and
		/// activity name. ShowProject fills them by position, so this order must match dr[0] to
		/// dr[3].
		/// </summary>
		private void CreateHeadProject()
		{
			dt_project.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
			dt_project.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
			dt_project.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
			dt_project.Columns.Add(new DataColumn("กิจกรรมรอง", typeof(string)));
		}
		/// <summary>
		/// Lists the projects the logged-in user has account rows on into dgProject. The list is
		/// limited to the selected budget, the selected year and a partial match on the typed
		/// project id. dgProject_CellDoubleClick reads the chosen id back from column 0.
		/// </summary>
		private void ShowProject(string project_id)
		{
			// Only the rows are cleared; the columns from CreateHeadProject are kept.
			dt_project.Clear();
			sb.Remove(0,sb.Length);
			sb.Append("SELECT DISTINCT tb_account_project.project_id, project_main.project_name, ref_budget.budget_sname, ref_activity.activity_name");
			sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id INNER JOIN");
			sb.Append(" ref_budget ON project_main.budget_id = ref_budget.budget_id INNER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id");
			sb.Append(" WHERE tb_account_project.citizen_id = '" + id_login + "' AND (project_main.budget_id = '" + cboBudget.SelectedValue.ToString() + "')");
			sb.Append(" AND (project_main.project_id LIKE '%" + txtProjectId.Text + "%')");
			sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue +"')");

			
			SqlDataReader sdr = mData.SelectByDataReader(sb.ToString());
			while(sdr.Read())
			{
				DataRow dr = dt_project.NewRow();
				dr[0] =  sdr["project_id"];
				dr[1] =  sdr["project_name"];
				dr[2] =  sdr["budget_sname"];
				dr[3] =  sdr["activity_name"];
				dt_project.Rows.Add(dr);
			}
			sdr.Close();
			// Styling comes after binding because the grid creates its column objects only when
			// DataSource is set. Widths and alignment are then applied by column index.
			dgProject.DataSource = dt_project;
			MyStyle ms = new MyStyle();
			ms.SetDataGridView(dgProject);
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
		/// KeyPreview is set on the form, so this handler sees keys before the focused control
		/// does. Ctrl+F jumps to the project id box and Escape hides the project pick list.
		/// </summary>
		private void frm_po_main_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.Control && e.KeyCode == Keys.F)
			{
				txtProjectId.Focus();
			}
			if(e.KeyCode == Keys.Escape)
			{
				pnProject.Visible = false;
			}
		}

		/// <summary>
		/// Tab, Enter or Down moves focus into the project grid, but only once some project id text
		/// is present.
		/// </summary>
		private void txt_project_id_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(txtProjectId.Text != "")
			{
				if(e.KeyCode == Keys.Tab)
				{
					dgProject.Focus();
				}
				if(e.KeyCode == Keys.Return)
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
		/// Enter in the project grid acts like a double-click. The null arguments do no harm
		/// because the handler reads only dgProject.CurrentRow.
		/// </summary>
		private void dg_project_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				dgProject_CellDoubleClick(null,null);
			}
		}

		/// <summary>
		/// Loads the project in the current grid row. With no current row the access throws, so
		/// ProjectID is reset and "No Record" is shown. Any exception raised inside ShowDataProject
		/// is caught the same way.
		/// </summary>
		private void dgProject_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try{
				ShowDataProject(dgProject.CurrentRow.Cells[0].Value.ToString());
			}catch{
				ProjectID = "";
				MessageBox.Show("No Record","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Loads the project-level fields for project_id and resets the entry area. It then uses
		/// the expiry date to decide whether entry is allowed, and finally refreshes the
		/// plan-purchase button and the record list.
		/// </summary>
		private void ShowDataProject(string project_id)
		{
				ProjectID = project_id ;
				SelectProjectById sp = new SelectProjectById(ProjectID);
				txtProjectId.Text = sp.ProjectID;
				txtProjectName.Text = sp.ProjectName ;
				// ClearText2 empties mskDate, so the date is refilled right after it.
				ClearText2();
				cDate = new CurrentDate();
				mskDate.Text = cDate.ShortDate;
				if(sp.DateExpire != "")
				{
					DateTime DE = Convert.ToDateTime(sp.DateExpire);
					lblDateExpire.Text = DE.ToLongDateString();  
					// Days left is the expiry date minus today's date. For example, an expiry on
					// the 10th viewed on the 8th gives "2" and keeps entry enabled. Viewed on the
					// 11th it gives "-1" and locks the form through SetEnabledFalse.
					string day_result = DE.Subtract(Convert.ToDateTime(cDate.ShortDate)).TotalDays.ToString();
					lblDateResult.Text = day_result;
					if(Convert.ToInt32(day_result) <0){
						SetEnabledFalse();
					}else{
						SetEnabledTrue();
					}
				}else{
					// With no expiry date the user is told that disbursement sets are not yet open
					// for this project. The project fields are then cleared and the input groups
					// enabled.
					MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Error);
					clear_text1();
					SetEnabledTrue();
				}
				txtActivities.Focus();
				pnProject.Visible = false;
			
			
				CheckPlanPurchase();
				
				// ShowPoData filters on Project_actID, not ProjectID, so the list is for the
				// currently loaded activity.
				ShowPoData();
		}

		/// <summary>
		/// Enables the plan-purchase button only when tb_plan_purchase has at least one row for
		/// ProjectID. COUNT returns 0 when there are none, so the scalar always converts to an int.
		/// </summary>
		void CheckPlanPurchase()
		{
			sb.Remove(0,sb.Length);
			sb.Append("SELECT COUNT(ref_project_id) FROM tb_plan_purchase WHERE ref_project_id = '" + ProjectID + "'");
			object obj = mData.ExcuteByScalar(sb.ToString());
			if(Convert.ToInt32(obj) > 0){
				btnPlanPurchase.Enabled = true;
			}else{
				btnPlanPurchase.Enabled = false;
			}
		}
		/// <summary>
		/// Locks an expired project. Both entry groups, the save, edit and delete buttons and the
		/// search box are disabled, and the gold expiry panel is moved into view and shown.
		/// </summary>
		private void SetEnabledFalse()
		{
			g2.Enabled = false;
			g3.Enabled = false;
			btnSave.Enabled = false;
			btnEdit.Enabled = false;
			btnDel.Enabled = false;
			txt_po_id.Enabled = false;
			pnExpire.Location = new System.Drawing.Point(184,197);
			pnExpire.Visible = true;
		}
		/// <summary>
		/// Reopens entry but leaves btnEdit and btnDel unchanged. Those follow search_po, which
		/// enables them, and ClearText2, which disables them.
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
		#region po
		/// <summary>
		/// Eight string columns for dtPo, in the order ShowPoData writes dr[0] to dr[7]. Column 0
		/// holds po_id_dept, which dgMain_CellClick reads back; column 7 (project id) is hidden in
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
		/// Fills dgMain with every disbursement set of the current activity, highest running number
		/// first. Each row is joined to its type name and to the requester's prefixed full name.
		/// </summary>
		private void ShowPoData(){
			dtPo.Clear();
			sb.Remove(0,sb.Length);
			// The LEFT OUTER JOINs keep a record even when its type or requester lookup finds
			// nothing. The joined text then comes back null and is shown as empty.
			sb.Append("SELECT po_main.po_id_dept, po_main.po_date, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
			sb.Append(" type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po, po_main.project_id");
			sb.Append(" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
			sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
			sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
			sb.Append(" WHERE po_main.project_activities_id = '"+ Project_actID + "'");

			// Sorting strips the slash and converts the rest to int: "7/2565" becomes 72565 and
			// "12/2565" becomes 122565, so within one year higher running numbers come first.
			// Every po_id_dept of the activity must therefore be digits and slashes only, or the
			// query fails.
			sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");
					

			SqlDataReader sdr = mData.SelectByDataReader(sb.ToString());
			while(sdr.Read())
			{
				DataRow dr = dtPo.NewRow();
				dr[0] = sdr["po_id_dept"].ToString();
				dr[1] = sdr["po_date"].ToString();
				dr[2] = sdr["own_name"].ToString();
				dr[3] = sdr["type_po_detail"].ToString();
				dr[4] = sdr["book_id"].ToString();
				dr[5] = sdr["po_object"].ToString();
				double money_po = Convert.ToDouble(sdr["money_po"]);
				// Amounts are shown with thousands separators and two decimals, e.g. 12345.5
				// becomes "12,345.50". The grid therefore holds text, not numbers.
				dr[6] = money_po.ToString("#,##0.00");
				dr[7] = sdr["project_id"].ToString();
				dtPo.Rows.Add(dr);
			
							
			}
			sdr.Close();
			dgMain.DataSource = dtPo;
			MyStyle ms = new MyStyle();
			ms.SetDataGridView(dgMain);
			dgMain.Columns[0].Frozen = true;
			// The project id column stays in dtPo but is hidden in the grid.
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
		#region btn_Event
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion
		#region func
		/// <summary>
		/// Returns the next running number for the activity and year taken from activity_id
		/// (characters 8-12 and 0-1), so at least 13 characters are needed. MAX over no rows still
		/// returns one row holding null, whose text is empty, so the first number is 1. Otherwise
		/// it is the stored maximum plus one, e.g. 6 gives 7. btnSave_Click writes the counter back
		/// later inside its transaction.
		/// </summary>
		private int  AutoPoIdDept(string activity_id)
		{
			sb.Remove(0,sb.Length);
			sb.Append("SELECT MAX(value1) AS MaxValue FROM tb_po_id_dept");
			sb.Append(" WHERE ref_activity_id = '" + activity_id.Substring(8, 5) + "'");
			sb.Append(" AND ref_yr = '" +  activity_id.Substring(0, 2)  + "'");

			DataTable dt = new DataTable();
			dt = mData.SelectByDataTable(sb.ToString());
			
			int max_value;
			if(dt.Rows[0][0].ToString() != "")
			{
				max_value = Convert.ToInt32(dt.Rows[0][0])+1;
			}else{
				max_value = 1;
			}
			return max_value;
		}
		/// <summary>
		/// Works out how much may still be requested under the selected expenditure code for the
		/// current activity. Codes starting with 4 other than 491 are pooled and 491 stands alone;
		/// codes starting with 5 other than 590 are pooled and 590 stands alone; any other code is
		/// taken exactly. The activity remainder is the planned amount in that group minus all
		/// po_main amounts in it. When the user has a personal allocation list, the result is
		/// capped by the user's allocation in the group minus the user's own requests.
		/// </summary>
		private double DomoneyResult1()
		{
			// money_granted ends up as the activity-wide remainder. money_paid ends up as the
			// user's personal remainder and is used only when a personal list exists.
			double money_granted = 0.00;
			double money_paid = 0;
			try
			{
				QueryExpen qe = new QueryExpen();
				DataTable dt = new DataTable();
				dt = qe.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
				// A non-empty personal list switches on the per-user cap. With no list, only the
				// activity remainder counts.
				if(dt.Rows.Count > 0)
				{
					// Pooled 4 group: sums over every code whose first digit is 4, excluding 491.
					if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "4" && cboExpenditure.SelectedValue.ToString() != "491")
					{
						sb.Remove(0,sb.Length);
						sb.Append(" SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
						sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
						sb.Append(" AND ref_expenditure_id NOT IN ('491') ");
						object obj_sum_paid = mData.ExcuteByScalar(sb.ToString());
						// SUM over no rows yields null, which reads as empty text here, so
						// money_paid stays 0.
						if(obj_sum_paid != null && obj_sum_paid.ToString() != "")
						{
							money_paid = Convert.ToDouble(obj_sum_paid);  
						}
						sb.Remove(0,sb.Length);
						sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
						sb.Append(" AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
						sb.Append(" AND expenditure_id NOT IN ('491') ");
						object obj1 = mData.ExcuteByScalar(sb.ToString());
						if(obj1.ToString() != "")
						{
							double m1 = Convert.ToDouble(obj1);
							// Subtracting the user's own requests turns the allocation into what
							// is left of it, e.g. 5000 allocated minus 2000 already requested
							// leaves 3000.
							money_paid -= m1;
						}
					}else if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "4" && cboExpenditure.SelectedValue.ToString() == "491")
					{
						sb.Remove(0,sb.Length);
						sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
						sb.Append(" AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' ");
						sb.Append(" AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
						sb.Append(" AND ref_expenditure_id = '491' ");
						object obj_sum_paid = mData.ExcuteByScalar(sb.ToString());
						if(obj_sum_paid != null && obj_sum_paid.ToString() != "")
						{
							money_paid = Convert.ToDouble(obj_sum_paid);  
						}
						sb.Remove(0,sb.Length);
						sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
						sb.Append(" AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
						sb.Append(" AND expenditure_id = '491'");
						object obj1 = mData.ExcuteByScalar(sb.ToString());
						if(obj1.ToString() != "")
						{
							double m1 = Convert.ToDouble(obj1);
							money_paid -= m1;
						}
					}else if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "5" && cboExpenditure.SelectedValue.ToString() != "590")
					{
						sb.Remove(0,sb.Length);
						sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
						sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
						sb.Append(" AND ref_expenditure_id NOT IN ('590') ");
						object obj_sum_paid = mData.ExcuteByScalar(sb.ToString());
						if(obj_sum_paid != null && obj_sum_paid.ToString() != "")
						{
							money_paid = Convert.ToDouble(obj_sum_paid);  
						}
						sb.Remove(0,sb.Length);
						sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
						sb.Append(" AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
						sb.Append(" AND expenditure_id NOT IN ('590') ");
						object obj1 = mData.ExcuteByScalar(sb.ToString());
						if(obj1.ToString() != "")
						{
							double m1 = Convert.ToDouble(obj1);
							money_paid -= m1;
						}
						
					}else if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "5" && cboExpenditure.SelectedValue.ToString() == "590")
					{
						sb.Remove(0,sb.Length);
						sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
						sb.Append(" AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' ");
						sb.Append(" AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
						sb.Append(" AND ref_expenditure_id = '590' ");
						object obj_sum_paid = mData.ExcuteByScalar(sb.ToString());
						if(obj_sum_paid != null && obj_sum_paid.ToString() != "")
						{
							money_paid = Convert.ToDouble(obj_sum_paid);  
						}
						sb.Remove(0,sb.Length);
						sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
						sb.Append(" AND user_update = '" + user_login + "' AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
						sb.Append(" AND expenditure_id = '590'");
						object obj1 = mData.ExcuteByScalar(sb.ToString());
						if(obj1.ToString() != "")
						{
							double m1 = Convert.ToDouble(obj1);
							money_paid -= m1;
						}

						
						
					}else{
						sb.Remove(0,sb.Length);
						sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
						sb.Append(" AND ref_expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "' AND citizen_id = '" + id_login + "' ");
						object obj_sum_paid = mData.ExcuteByScalar(sb.ToString());
						if(obj_sum_paid != null && obj_sum_paid.ToString() != "")
						{
							money_paid = Convert.ToDouble(obj_sum_paid);  
						}
						sb.Remove(0,sb.Length);
						sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
						sb.Append(" AND expenditure_id = '" +  cboExpenditure.SelectedValue.ToString() + "' AND user_update = '" + user_login + "' ");
						object obj1 = mData.ExcuteByScalar(sb.ToString());
						if(obj1.ToString() != "")
						{
							double m1 = Convert.ToDouble(obj1);
							money_paid -= m1;
						}
					}
					
				}
				// The activity-wide remainder uses the same grouping but counts requests from
				// every user, not only this one.
				if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "4" && cboExpenditure.SelectedValue.ToString() != "491")
				{
					string str_moneyGrant = cboExpenditure.SelectedValue.ToString();
					sb.Remove(0,sb.Length);
					sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
					sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
					sb.Append(" AND expenditure_id NOT IN ('491')");
					object obj_sum_money = mData.ExcuteByScalar(sb.ToString());
			
					if(obj_sum_money != null && obj_sum_money.ToString() != "")
					{
						money_granted = Convert.ToDouble(obj_sum_money);
					}


					// Requests already filed in the group, by anyone, come off the planned amount,
					// e.g. 10000 planned minus 3000 filed leaves 7000.
					sb.Remove(0,sb.Length);
					sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"+ Project_actID + "'");
					sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
					sb.Append(" AND expenditure_id NOT IN ('491')");


					object obj1 = mData.ExcuteByScalar(sb.ToString());
					if(obj1.ToString() != "")
					{
						double money = Convert.ToDouble(obj1);
						money_granted -= money;
					}
				}else if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "4" && cboExpenditure.SelectedValue.ToString() == "491")
				{
					string str_moneyGrant = cboExpenditure.SelectedValue.ToString();
					sb.Remove(0,sb.Length);
					sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
					sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
					sb.Append(" AND expenditure_id = '491'");
					object obj_sum_money = mData.ExcuteByScalar(sb.ToString());
			
					if(obj_sum_money != null && obj_sum_money.ToString() != "")
					{
						money_granted = Convert.ToDouble(obj_sum_money);
					}
					sb.Remove(0,sb.Length);
					sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"+ Project_actID + "'");
					sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
					sb.Append(" AND expenditure_id = '491'");
					object obj1 = mData.ExcuteByScalar(sb.ToString());
					if(obj1.ToString() != "")
					{
						double money = Convert.ToDouble(obj1);
						money_granted -= money;
					}
				}else if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "5" && cboExpenditure.SelectedValue.ToString() != "590")
				{
					string str_moneyGrant = cboExpenditure.SelectedValue.ToString();
					sb.Remove(0,sb.Length);
					sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
					sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
					sb.Append(" AND expenditure_id NOT IN ('590')");
					object obj_sum_money = mData.ExcuteByScalar(sb.ToString());
			
					if(obj_sum_money != null && obj_sum_money.ToString() != "")
					{
						money_granted = Convert.ToDouble(obj_sum_money);
					}


					sb.Remove(0,sb.Length);
					sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"+ Project_actID + "'");
					sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
					sb.Append(" AND expenditure_id NOT IN ('590')");
					object obj1 = mData.ExcuteByScalar(sb.ToString());
					if(obj1.ToString() != "")
					{
						double money = Convert.ToDouble(obj1);
						money_granted -= money;
					}
				}else if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "5" && cboExpenditure.SelectedValue.ToString() == "590")
				{
					string str_moneyGrant = cboExpenditure.SelectedValue.ToString();
					sb.Remove(0,sb.Length);
					sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
					sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
					sb.Append(" AND expenditure_id = '590'");
					object obj_sum_money = mData.ExcuteByScalar(sb.ToString());
			
					if(obj_sum_money != null && obj_sum_money.ToString() != "")
					{
						money_granted = Convert.ToDouble(obj_sum_money);
					}


					sb.Remove(0,sb.Length);
					sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '"+ Project_actID + "'");
					sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cboExpenditure.SelectedValue.ToString().Substring(0,1) + "' ");
					sb.Append(" AND expenditure_id = '590'");
					object obj1 = mData.ExcuteByScalar(sb.ToString());
					if(obj1.ToString() != "")
					{
						double money = Convert.ToDouble(obj1);
						money_granted -= money;
					}
				}else
				{
					string str_moneyGrant = cboExpenditure.SelectedValue.ToString();
					sb.Remove(0,sb.Length);
					sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
					sb.Append(" AND expenditure_id = '" + str_moneyGrant + "'");
					object obj_sum_money = mData.ExcuteByScalar(sb.ToString());
					if(obj_sum_money != null && obj_sum_money.ToString() != "")
					{
						money_granted = Convert.ToDouble(obj_sum_money);
					}
					sb.Remove(0,sb.Length);
					sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id ='" + Project_actID + "'");
					sb.Append(" AND expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
					object obj1 = mData.ExcuteByScalar(sb.ToString());
					if(obj1.ToString() != "")
					{
						double money = Convert.ToDouble(obj1);
						money_granted -= money;
					}
				}
				// With a personal list the lower of the two remainders wins. Continuing the
				// examples, min(3000, 7000) returns 3000.
				if(dt.Rows.Count > 0)
				{
					if(money_paid < money_granted){
						money_granted = money_paid;
					}
				}
			}catch{
				MessageBox.Show("Error!", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return money_granted;
		}
		/// <summary>
		/// Builds the barcode id from four parts. These are the first two characters of project_id,
		/// the ref_dept id found from characters 8-10, the two characters at position 4 of the
		/// activity found from characters 8-12, and the next running number padded to four digits.
		/// </summary>
		private string BarcodeID(string project_id)
		{
			sb.Remove(0, sb.Length);
			sb.Append("SELECT id FROM ref_dept WHERE dept_id = '" + project_id.Substring(8,3) +"'");
			object obj1 = mData.ExcuteByScalar(sb.ToString());

			sb.Remove(0, sb.Length);
			sb.Append("SELECT SUBSTRING(activity_id, 4, 2) AS a1 FROM ref_activity WHERE activity_id = '" + project_id.Substring(8,5) +"'");
			object obj2 = mData.ExcuteByScalar(sb.ToString());

			sb.Remove(0, sb.Length);
			sb.Append("SELECT MAX(value1) AS max1 FROM tb_po_id_dept");
			sb.Append(" WHERE ref_activity_id = '" + project_id.Substring(8, 5) + "'");
			sb.Append(" AND ref_yr = '" +  project_id.Substring(0, 2)  + "'");

			object obj = mData.ExcuteByScalar(sb.ToString());
			// Uses the same next-number rule as AutoPoIdDept, so the two agree when called back to
			// back before the counter is written.
			int max_value = 1;
			if(obj.ToString() != "")
			{
				max_value = Convert.ToInt32(obj) + 1;
			}
			string a3 = "";
			// Pads by digit count: 7 gives "0007", 42 gives "0042" and 123 gives "0123". A value
			// of 10000 or more matches no case and leaves a3 empty.
			switch(max_value.ToString().Length)
			{
				case 1:
					a3 = "000"+ max_value.ToString();
					break;
				case 2:
					a3 = "00" + max_value.ToString();
					break;
				case 3:
					a3 = "0" + max_value.ToString();
					break;
				case 4:
					a3 = max_value.ToString();
					break;
			}
			return  project_id.Substring(0,2) + obj1.ToString() + obj2.ToString() + a3;
		}
		#endregion

		/// <summary>
		/// Saves a new disbursement set. It first checks the required fields, the other-type text,
		/// the cash-return name, duplicates and the spending limit, then writes every row inside
		/// one transaction on conn.dbcon.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// "  /  /" is the text of the masked date box when no digits have been typed.
			if(ProjectID == "" || mskDate.Text == "  /  /" || OwnPo=="" || txtPoObject.Text == "" || txtMoneyPo.Text == "")
			{
				MessageBox.Show("กรุณากรอกข้อมูลให้ครบ","ข้อผิดพลาด",
					MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
			else if(SuppliesID =="" || CommitID == "" || PartiesID == "" || AgreeID == "" || ApproveID == "")
			{
				MessageBox.Show("กรุณากรอกข้อมูลให้ครบ","ข้อผิดพลาด",
					MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
			else{
				// Type "5" needs its free-text description before saving.
				if(cboPublicUtility.GetPublicUtilityID == "5")
				{
					if(txtOrther.Text == "")
					{
						MessageBox.Show("กรุณากรอกชนิดของค่าสาธารณูปโภคอื่นๆ","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						txtOrther.Focus();
						return;
					}
				}

				// A cash-return set needs the name entered next to the checkbox.
				if(chkCurrent.Checked)
				{
					if(txtNameCurrent.Text == "")
					{
						MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}

				// Counts existing rows with the id shown in txtPoIdDept for this project. Any
				// match stops the save.
				sb.Remove(0,sb.Length);
				sb.Append("SELECT COUNT(po_id_dept) FROM po_main WHERE po_id_dept = '" + txtPoIdDept.Text + "'");
				sb.Append(" AND project_id = '" + ProjectID + "'");
				object obj = mData.ExcuteByScalar(sb.ToString());

				int count_po = Convert.ToInt32(obj);
				if(count_po >= 1)
				{
					MessageBox.Show("รหัสชุดเบิกนี้ถูกบันทึกแล้ว ไม่สามารถบันทึกซ้ำได้","คำแนะนำ",MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
				}else{
					double money_result = DomoneyResult1();
					// The limit is rounded to cents before the comparison. For example, a
					// remainder of 100.004 allows a request of 100.00 but not 100.01.
					if(Convert.ToDouble(txtMoneyPo.Text) > Math.Round(money_result, 2))
					{
						QueryExpen qe = new QueryExpen();
						DataTable dt = new DataTable();
						dt = qe.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
						// The warning wording depends on whether a personal allocation applies;
						// the amount shown is the unrounded remainder.
						if(dt.Rows.Count > 0)
						{
							MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้ ยอดคงเหลือคือ " + money_result +" บาท",
								"คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						}else{
							MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน  ยอดคงเหลือคือ " + money_result +" บาท",
								"คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						}
					}else
					{
						if(MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่","คำยืนยัน",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == 
							DialogResult.Yes)
						{

							CurrentDate c1 = new CurrentDate();
							string activity_id = ProjectID.Substring(8,5);
							// The barcode and running number are read before the transaction
							// starts and before sb is reused. The displayed id joins the number
							// with "/25" and the project's first two characters, e.g. number 7
							// with "65" gives "7/2565".
							string barcode_id = BarcodeID(ProjectID);
							int MaxID = AutoPoIdDept(ProjectID);
							string a1 = MaxID.ToString() + "/25" + ProjectID.Substring(0,2);
							// Every command below is bound to tr, and the catch rolls it back if
							// any of them throws.
							tr = conn.dbcon.BeginTransaction();
							try
							{
								int r1; int r2=0; 
								int r3 = 0;
								sb.Remove(0,sb.Length);
								sb.Append("INSERT INTO po_main(project_id, budget_id, po_id_dept, ref_budget");
								sb.Append(", po_object, po_date, dept_id, type_po_id, expenditure_id");
								sb.Append(", status_paid_id, status_work_id, own_po, money_po, last_date");
								sb.Append(", last_time, user_update, own_sub_dept, own_dept, supplies_id");
								sb.Append(", agree_pc, barcode_id1, no2, id_type_publicutility, publicutility_month, publicutility_year");
								// The optional column here and its value placeholder further down
								// are added under the same condition, so the column list and
								// VALUES keep the same length.
								if(cboPublicUtility.GetPublicUtilityID == "5")
								{
									sb.Append(", type_publicutility_orther");
								}
								sb.Append(", approve_pc, agree_po");
								sb.Append(", project_activities_id)");
								// budget_id takes the first 13 characters of ProjectID and
								// ref_budget its third character. type_po_id is fixed at "08", the
								// type btnDel_Click requires before it will delete.
								sb.Append(" VALUES('" + ProjectID + "', '" + ProjectID.Substring(0,13) + "', '" + a1 + "'");
								sb.Append(", '" + ProjectID.Substring(2,1) + "', @po_object, @po_date");
								sb.Append(", '" + depart_id + "', '08', '" + cboExpenditure.SelectedValue.ToString() + "'");
								// Paid and work statuses both start at "0". Editing refuses work
								// statuses 4, 7, 8 and 9, and deleting refuses 4 to 9.
								sb.Append(", '0', '0', '" + OwnPo + "'");
								sb.Append(", @money_po, '" + c1.ShortDate + "', '" + c1.ShortTime + "', '" + user_login + "'");
								sb.Append(", @own_sub_dept, @own_dept, '" + SuppliesID + "'");
								sb.Append(", '" + AgreeID + "', '" + barcode_id + "', @no2");
								sb.Append(", '" + cboPublicUtility.GetPublicUtilityID + "', '" + cboMonth.GetMonthValue + "'");
								sb.Append(", '" + cboYR.SelectedValue.ToString() + "'");
								if(cboPublicUtility.GetPublicUtilityID == "5")
								{
									sb.Append(", @orther");
								}
								sb.Append(", '" + ApproveID + "', '" + AgreeID + "', @project_activities_id");
								sb.Append(")");

								SqlCommand mycommand1 = new SqlCommand();
								mycommand1.CommandText = sb.ToString();
								mycommand1.CommandType = CommandType.Text;
								mycommand1.Connection = conn.dbcon;
								mycommand1.Transaction = tr;
								mycommand1.Parameters.AddWithValue("@po_object", txtPoObject.Text);
								mycommand1.Parameters.AddWithValue("@own_sub_dept", txtSubDept.Text);
								mycommand1.Parameters.AddWithValue("@own_dept", txtDept.Text);
								mycommand1.Parameters.AddWithValue("@orther", txtOrther.Text);
								mycommand1.Parameters.AddWithValue("@po_date", mskDate.Text);
								mycommand1.Parameters.AddWithValue("@money_po", txtMoneyPo.Text);
								mycommand1.Parameters.AddWithValue("@no2", txtBorrowNo.Text);
								// project_activities_id comes from the activity text box, which
								// ShowDataProject_act sets to the loaded activity id.
								mycommand1.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
								r1 = mycommand1.ExecuteNonQuery();

								sb.Remove(0,sb.Length);
								// Links the chosen commit person to the new id in po_mid_commit.
								sb.Append("INSERT INTO po_mid_commit(po_id_dept, ref_project_id, ref_budget_id, commit_id, last_date");
								sb.Append(", last_time, user_update, project_activities_id)");
								sb.Append(" VALUES('" + a1 + "', '" + ProjectID + "', '" + ProjectID.Substring(2,1) + "'");
								sb.Append(", '" + CommitID + "', '" + c1.ShortDate + "', '" + c1.ShortTime + "', '" + user_login + "', @project_activities_id)");
								SqlCommand mycommand2 = new SqlCommand();
								mycommand2.CommandText = sb.ToString();
								mycommand2.CommandType = CommandType.Text;
								mycommand2.Connection = conn.dbcon;
								mycommand2.Transaction = tr;
								mycommand2.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
								r2 = mycommand2.ExecuteNonQuery();

								sb.Remove(0,sb.Length);
								// Links the chosen party to the new id in po_parties.
								sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id");
								sb.Append(", last_date, last_time, user_update, project_activities_id)");
								sb.Append(" VALUES('" + a1 + "', '" + ProjectID + "', '" + ProjectID.Substring(2,1) + "'");
								sb.Append(", '" + PartiesID + "', '" + c1.ShortDate + "', '" + c1.ShortTime + "', '" + user_login + "', @project_activities_id)");
								SqlCommand mycommand3 = new SqlCommand();
								mycommand3.CommandText = sb.ToString();
								mycommand3.CommandType = CommandType.Text;
								mycommand3.Connection = conn.dbcon;
								mycommand3.Transaction = tr;
								mycommand3.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
								r3 = mycommand3.ExecuteNonQuery();
								sb.Remove(0,sb.Length);
								// MaxID 1 means AutoPoIdDept found no counter row for this
								// activity and year, so one is inserted. Otherwise the existing
								// row is moved up to MaxID with its new display id.
								if(MaxID ==1)
								{
									sb.Append("INSERT INTO tb_po_id_dept(ref_activity_id, ref_yr, value1, value_display)");
									sb.Append(" VALUES('" + ProjectID.Substring(8,5) + "', '" + ProjectID.Substring(0,2) + "'");
									sb.Append(", '" + MaxID.ToString() + "', '" + a1 + "')");
								}else{
									sb.Append("UPDATE tb_po_id_dept SET value1 = '" + MaxID.ToString() + "'");
									sb.Append(", value_display = '" + a1+ "'");
									sb.Append(" WHERE ref_activity_id = '" + ProjectID.Substring(8,5) + "'");
									sb.Append(" AND ref_yr = '" + ProjectID.Substring(0,2) +"'");
								}
								SqlCommand mycommand4 = new SqlCommand();
								mycommand4.CommandText = sb.ToString();
								mycommand4.CommandType = CommandType.Text;
								mycommand4.Connection = conn.dbcon;
								mycommand4.Transaction = tr;
								int r4 = mycommand4.ExecuteNonQuery();


								// The cash-return row is written only when the box is checked, and
								// its count is not part of the commit test.
								if(chkCurrent.Checked == true)
								{
									sb.Remove(0,sb.Length);
									sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
									sb.Append(", last_date, last_time, user_update, project_activities_id)");
									sb.Append(" VALUES('" + a1 + "', '" + ProjectID + "', '" + ProjectID.Substring(2,1) + "'");
									sb.Append(", @name_current, '" + c1.ShortDate + "', '" + c1.ShortTime + "', '" + user_login + "', @project_activities_id)");
									SqlCommand mycurrent = new SqlCommand();
									mycurrent.CommandText = sb.ToString();
									mycurrent.CommandType = CommandType.Text;
									mycurrent.Connection = conn.dbcon;
									mycurrent.Transaction = tr;
									mycurrent.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
									mycurrent.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
									int r5 = mycurrent.ExecuteNonQuery();
								}

								// The commit needs the main insert and the counter write to touch
								// at least one row each. The commit and party inserts may report
								// zero.
								if(r1 > 0 && r2 >= 0 && r3 >= 0 && r4 > 0)
								{
									tr.Commit();

									string oldPoIdDept = txtPoIdDept.Text;
									string oldProjectID = ProjectID;
									txtPoIdDept.Text = a1;
									sb.Remove(0,sb.Length);
									sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
									sb.Append("รหัสชุดเบิกที่ได้คือ " + a1);
									MessageBox.Show(sb.ToString(),"ผลการทำงาน",
										MessageBoxButtons.OK,MessageBoxIcon.Information);
									
									// After the commit the entry area is reset and the project,
									// activity and record list are reloaded, so the new id appears
									// in dgMain.
									ClearText2();
									ShowDataProject(ProjectID);
									ShowDataProject_act(Project_actID);
									ShowPoData();
								}else{
									tr.Rollback();
									MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้","",MessageBoxButtons.OK,MessageBoxIcon.Error);
								}
							}catch(Exception ex)
							{
								// A completed SqlTransaction has no Connection, so rollback is
								// attempted only while the transaction is still pending.
								if(tr.Connection != null) tr.Rollback();
								MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message,"",
									MessageBoxButtons.OK,MessageBoxIcon.Error);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Resets the project header: ProjectID, the project fields, the money boxes and the expiry
		/// labels. The entry area and the activity fields are left to ClearText2 and clear_text2.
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
		/// Puts the entry area into new-record mode. Every input, name box, selected id and
		/// PoIdEdit is emptied, txtPoIdDept shows "Auto", and only the save button stays enabled.
		/// The date box is cleared too, so callers that want today's date refill it afterwards.
		/// </summary>
		private void ClearText2()
		{
			txtBorrowNo.Clear();
			txtPoIdDept.Text="Auto";
			mskDate.Clear();
			txtOrther.Clear();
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
			txtApprove.Clear();
			txtCommitName.Clear();
			PoIdEdit = "";
			txtNameCurrent.Text = "";
			chkCurrent.Checked = false;
			btnEdit.Enabled = false;
			btnDel.Enabled = false;
			btnSave.Enabled  =true;
		}
		/// <summary>
		/// Saves changes to the record loaded by search_po. It checks the same fields as saving
		/// plus a selected expenditure and recomputes the limit, and it refuses records in work
		/// status 4, 7, 8 or 9. It then updates po_main and replaces the commit, party and
		/// cash-return rows in one transaction.
		/// </summary>
		private void btn_edit_Click(object sender, System.EventArgs e)
		{
			if(PoIdEdit == "" || mskDate.Text == "  /  /" || OwnPo=="" || txtPoObject.Text == "" || txtMoneyPo.Text == "")
			{
				MessageBox.Show("กรุณากรอกข้อมูลให้ครบ","ข้อผิดพลาด",MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}else if(SuppliesID =="" || CommitID == "" || PartiesID == "" || AgreeID == "" || ApproveID == "")
			{
				MessageBox.Show("กรุณากรอกข้อมูลให้ครบ","ข้อผิดพลาด",MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}else if(cboExpenditure.Text == "")
			{
				MessageBox.Show("กรุณาเลือกหมวดรายจ่าย","ข้อผิดพลาด",MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
			else{
				if(cboPublicUtility.GetPublicUtilityID == "5")
				{
					
					 if(txtOrther.Text == "")
					{
						MessageBox.Show("กรุณากรอกชนิดของค่าสาธารณูปโภคอื่นๆ","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						txtOrther.Focus();
						return;
					}
				}
				if(chkCurrent.Checked)
				{
					if(txtNameCurrent.Text == "")
					{
						MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}

				// The record's old amount is added back when the old and new codes fall in the
				// same group, since DomoneyResult1 already counts it as used. For example, with an
				// old amount of 1500 under a pooled 4 code and 2000 remaining, a new amount up to
				// 3500 is accepted.
				double money_result = 0;
				
				double money_result1 = DomoneyResult1();
				if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "4" && cboExpenditure.SelectedValue.ToString() != "491" && expenditureId.StartsWith("4") && expenditureId != "491")
				{
					money_result = money_result1 + Convert.ToDouble(moneypo);
				}else if(cboExpenditure.SelectedValue.ToString().Substring(0,1) == "5" && cboExpenditure.SelectedValue.ToString() != "590" && expenditureId.StartsWith("5") && expenditureId != "590")
				{
					money_result = money_result1 + Convert.ToDouble(moneypo);
				}else{
					// Outside the pooled groups the old amount is added back only for the very
					// same code. A change to another code is checked against that code's remainder
					// alone.
					if(cboExpenditure.SelectedValue.ToString() == expenditureId)
					{
						money_result = money_result1 + Convert.ToDouble(moneypo);
					}else if(cboExpenditure.SelectedValue.ToString() != expenditureId)
					{
						money_result = money_result1;
					}else{
						money_result = money_result1;
					}
				}

				// Unlike btnSave_Click, the limit here is compared without rounding.
				if(Convert.ToDouble(txtMoneyPo.Text) > money_result)
				{
					QueryExpen qe = new QueryExpen();
					DataTable dt = new DataTable();
					dt = qe.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
					if(dt.Rows.Count > 0)
					{
						MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้",
							"คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					}else{
						MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน " + money_result.ToString() +" บาท",
							"คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					}
				}else{
					// Reads the stored work status. Statuses 4, 7, 8 and 9 block editing; if no
					// row is found the edit goes on.
					sb.Remove(0,sb.Length);
					sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = '" + PoIdEdit + "'");
					sb.Append(" AND project_id = '" + ProjectID + "'");
					
					DataTable dt1 = new DataTable();
					dt1 = mData.SelectByDataTable(sb.ToString());
					if(dt1.Rows.Count > 0)
					{
						string statusWork = dt1.Rows[0]["status_work_id"].ToString();
						if(statusWork == "4" || statusWork == "7" ||  statusWork == "8" || statusWork == "9")
						{
							MessageBox.Show("ไม่สามารถแก้ไขชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของงานคลัง",
								"คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Warning);
							return;
						}
					}
					if(MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่","คำยืนยัน",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == 
						DialogResult.Yes)
					{
						// This local CurrentDate shadows the cDate field for this method only, so
						// the stamps below carry the moment of saving.
						CurrentDate cDate = new CurrentDate();
						tr = conn.dbcon.BeginTransaction();
						try
						{
							int r1; int r2 = 0; int r3=0; int r4=0;
							sb.Remove(0,sb.Length);
							sb.Append("UPDATE po_main SET");
							sb.Append(" po_object = @po_object, expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
							sb.Append(", money_po = @money_po, own_po = '" + OwnPo + "', po_date = @po_date");
							sb.Append(", last_date = '" + cDate.ShortDate + "', last_time = '" + cDate.ShortTime + "'");
							sb.Append(", user_update = '" + user_login + "', own_sub_dept = @own_sub_dept");
							sb.Append(", own_dept = @own_dept, supplies_id = '" + SuppliesID + "', agree_pc = '" + AgreeID + "'");
							sb.Append(", no2 = @no2, id_type_publicutility = '" + cboPublicUtility.GetPublicUtilityID + "'");
							sb.Append(", publicutility_month = '" + cboMonth.GetMonthValue + "'");
							sb.Append(", publicutility_year = '" + cboYR.SelectedValue.ToString() + "'");
							if(cboPublicUtility.GetPublicUtilityID == "5")
							{
								sb.Append(", type_publicutility_orther = @orther");
							}else{
								sb.Append(", type_publicutility_orther = ''");
							}
							sb.Append(", approve_pc = '" + ApproveID + "', agree_po = '" + AgreeID 	+ "'");
							// The update is limited to this record id within the loaded project
							// and activity.
							sb.Append(" WHERE po_id_dept = '" + PoIdEdit + "' AND project_id = '" + ProjectID + "'");
							sb.Append(" AND project_activities_id = '" + Project_actID + "'");


							SqlCommand mycommand1 = new SqlCommand();
							mycommand1.CommandText = sb.ToString();
							mycommand1.CommandType = CommandType.Text;
							mycommand1.Connection = conn.dbcon;
							mycommand1.Transaction = tr;
							mycommand1.Parameters.AddWithValue("@po_object", txtPoObject.Text);
							mycommand1.Parameters.AddWithValue("@own_sub_dept", txtSubDept.Text);
							mycommand1.Parameters.AddWithValue("@own_dept", txtDept.Text);
							mycommand1.Parameters.AddWithValue("@orther", txtOrther.Text);
							mycommand1.Parameters.AddWithValue("@money_po", txtMoneyPo.Text);
							mycommand1.Parameters.AddWithValue("@po_date", mskDate.Text);
							mycommand1.Parameters.AddWithValue("@no2", txtBorrowNo.Text);
							r1 = mycommand1.ExecuteNonQuery();

							sb.Remove(0,sb.Length);
							// Commit and party links are deleted and inserted again rather than
							// updated, so only the newly chosen person or party remains linked.
							sb.Append("DELETE FROM po_mid_commit WHERE po_id_dept = '" + PoIdEdit + "'");
							sb.Append(" AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
							SqlCommand mycommand2 = new SqlCommand();
							mycommand2.CommandText = sb.ToString();
							mycommand2.CommandType = CommandType.Text;
							mycommand2.Connection = conn.dbcon;
							mycommand2.Transaction = tr;
							r4 = mycommand2.ExecuteNonQuery();

							sb.Remove(0,sb.Length);
							sb.Append("INSERT INTO po_mid_commit(po_id_dept, ref_project_id, ref_budget_id, commit_id,");
							sb.Append(" last_date, last_time, user_update,project_activities_id)");
							sb.Append(" VALUES('" + PoIdEdit + "', '" + ProjectID + "', '" + ProjectID.Substring(2,1) + "'");
							sb.Append(", '" + CommitID + "', '" + cDate.ShortDate + "', '" + cDate.ShortTime + "', '" + user_login + "', @project_activities_id)");
							SqlCommand mycommand3 = new SqlCommand();
							mycommand3.CommandText = sb.ToString();
							mycommand3.CommandType = CommandType.Text;
							mycommand3.Connection = conn.dbcon;
							mycommand3.Transaction = tr;
							mycommand3.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
							r2 = mycommand3.ExecuteNonQuery();

							sb.Remove(0,sb.Length);
							sb.Append("DELETE FROM po_parties WHERE po_id_dept = '" + PoIdEdit + "'");
							sb.Append(" AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
							SqlCommand mycommand4 = new SqlCommand();
							mycommand4.CommandText = sb.ToString();
							mycommand4.CommandType = CommandType.Text;
							mycommand4.Connection = conn.dbcon;
							mycommand4.Transaction = tr;
							int r4x1 = mycommand4.ExecuteNonQuery();

							sb.Remove(0,sb.Length);
							sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id");
							sb.Append(", last_date, last_time, user_update,project_activities_id)");
							sb.Append(" VALUES('" + PoIdEdit + "', '" + ProjectID + "', '" + ProjectID.Substring(2,1) + "'");
							sb.Append(", '" + PartiesID + "', '" + cDate.ShortDate + "', '" + cDate.ShortTime + "', '" + user_login + "', @project_activities_id)");
							SqlCommand mycommand5 = new SqlCommand();
							mycommand5.CommandText = sb.ToString();
							mycommand5.CommandType = CommandType.Text;
							mycommand5.Connection = conn.dbcon;
							mycommand5.Transaction = tr;
							mycommand5.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
							r3 = mycommand5.ExecuteNonQuery();

							sb.Remove(0,sb.Length);
							// po_cutter_faculty rows for this record take the new expenditure code
							// and amount. If there are none, the update touches zero rows and is
							// still accepted.
							sb.Append("UPDATE po_cutter_faculty SET expenditure_id = '" + cboExpenditure.SelectedValue.ToString() + "'");
							sb.Append(", money = @money");
							sb.Append(" WHERE po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID +"'");
							sb.Append("AND project_activities_id = '" + Project_actID + "'");
							SqlCommand mycommandpo1 = new SqlCommand();
							mycommandpo1.CommandText = sb.ToString();
							mycommandpo1.CommandType = CommandType.Text;
							mycommandpo1.Connection = conn.dbcon;
							mycommandpo1.Transaction = tr;
							mycommandpo1.Parameters.AddWithValue("@money", txtMoneyPo.Text);
							int rpo1 = mycommandpo1.ExecuteNonQuery();
							
							sb.Remove(0,sb.Length);
							// The cash-return row is always removed and is written again only when
							// the box is checked, so unchecking the box drops it.
							sb.Append("DELETE FROM tb_po_current WHERE ref_po_id_dept = '" + PoIdEdit + "'");
							sb.Append(" AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
							SqlCommand mycurrentD = new SqlCommand();
							mycurrentD.CommandText = sb.ToString();
							mycurrentD.CommandType = CommandType.Text;
							mycurrentD.Connection = conn.dbcon;
							mycurrentD.Transaction = tr;
							int r8 = mycurrentD.ExecuteNonQuery();
							if(chkCurrent.Checked == true)
							{
								sb.Remove(0,sb.Length);
								sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
								sb.Append(", last_date, last_time, user_update,project_activities_id)");
								sb.Append(" VALUES('" + PoIdEdit + "', '" + ProjectID + "', '" + ProjectID.Substring(2,1) + "'");
								sb.Append(", @name_current, '" + cDate.ShortDate + "', '" + cDate.ShortTime + "', '" + user_login + "', @project_activities_id)");
								SqlCommand mycurrent = new SqlCommand();
								mycurrent.CommandText = sb.ToString();
								mycurrent.CommandType = CommandType.Text;
								mycurrent.Connection = conn.dbcon;
								mycurrent.Transaction = tr;
								mycurrent.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
								mycurrent.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
								int r7 = mycurrent.ExecuteNonQuery();
							}
							
							// Every count may be zero here, so the commit goes ahead whenever no
							// command has thrown.
							if(r1 >= 0 && r4 >= 0 && r2 >= 0 && r4x1 >= 0 && r3 >= 0 && rpo1 >= 0)
							{
								tr.Commit();
								
								
								// The entry area is reset before the project reload, which also
								// refreshes the list through ShowPoData.
								ClearText2();
								MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว","ผลการทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Information);
								ShowDataProject(ProjectID);
								ShowPoData();
							}else{
								tr.Rollback();
								MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้","",MessageBoxButtons.OK,MessageBoxIcon.Error);
							}
						}catch(Exception ex)
						{
							if(tr.Connection != null) tr.Rollback();
							MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message,"",
								MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
					}
				}
				
			}
					
		}

		/// <summary>
		/// Loads one disbursement set by its department id within ProjectID into the entry area and
		/// switches to edit mode. When SelectPoById finds nothing, the area stays as ClearText2
		/// left it. Party and commit come from their own tables and stay empty when no row exists.
		/// </summary>
		private void search_po(string PoIdDept)
		{
			ClearText2();
			SelectPoById sp = new SelectPoById(ProjectID,PoIdDept);
			if(sp.PoIdDept != "")
			{
				mskDate.Text = sp.PoDate;
				OwnPo = sp.OwnPo;
				txtOwnPoName.Text = sp.OwnName;
				txtSubDept.Text = sp.OwnSubDept;
				txtDept.Text = sp.OwnDept;
				cboExpenditure.SelectedValue = sp.ExpenditureId;
				cboExpenditure.Text = sp.ExpenditureName;
				txtPoObject.Text = sp.PoObject;
				txtMoneyPo.Text = sp.MoneyPo.ToString();
				txtBorrowNo.Text = sp.No2;
				txtPoIdDept.Text = sp.PoIdDept;
				txtStaffSupplies.Text = sp.SuppliesName;
				SuppliesID = sp.SuppliesId;
				PoIdEdit = sp.PoIdDept;
				// The stored amount and code are kept for the limit check in btn_edit_Click.
				moneypo = sp.MoneyPo.ToString();
				expenditureId = sp.ExpenditureId;

				cboPublicUtility.SetPublicUtility(sp.IdTypePublicUtility);
				txtOrther.Text = sp.TypePublicUtilityOrther;
				cboMonth.SetMonthType(sp.PublicUtilityMonth);
				// The year combo is set only when a year was stored with the record.
				if(sp.PublicutilityYear != "")
				{
					QueryYear qy;
					qy = new QueryYear();
					qy.SelectYearByID(sp.PublicutilityYear);
					cboYR.SelectedValue = sp.PublicutilityYear;
					cboYR.SelectedText = qy.YearDetail;
				}
				QueryParties qp = new QueryParties();

				DataTable dt_parties = new DataTable();
				dt_parties = qp.PartiesDatable(ProjectID, PoIdEdit);
				if(dt_parties.Rows.Count > 0)
				{
					txtPartiesName.Text = dt_parties.Rows[0]["parties_name"].ToString();
					PartiesID = dt_parties.Rows[0]["ref_parties_id"].ToString();
				}

				txtAgree.Text = sp.AgreeName;
				AgreeID = sp.AgrreeId;
				txtApprove.Text = sp.ApprovePcName;
				ApproveID = sp.ApprovePc;
				txtNameCurrent.Text = sp.Name_Current.ToString();
				// The cash-return box follows whether a name is stored.
				if(sp.Name_Current != "")
				{
					chkCurrent.Checked = true;
				}else
				{
					chkCurrent.Checked = false;
				}
				

				DataTable dt = new DataTable();
				SelectCommitById scm = new SelectCommitById();
				dt = scm.CommitTable(ProjectID, PoIdDept);
				if(dt.Rows.Count >= 1)
				{
					txtCommitName.Text = dt.Rows[0]["commit_name"].ToString();
					CommitID = dt.Rows[0]["commit_id"].ToString();
				}else
				{
					txtCommitName.Clear();
					CommitID = "";
				}
				btnEdit.Enabled = true;
				btnDel.Enabled = true;
				btnSave.Enabled = false;
			}
		}
		/// <summary>
		/// Searches on every change to the search box, and emptying the box resets the entry area.
		/// A project must be loaded first because search_po filters on ProjectID.
		/// </summary>
		private void txt_po_id_TextChanged(object sender, System.EventArgs e)
		{
			if(txt_po_id.Text.Length >= 1)
			{
				if(ProjectID == "")
				{
					MessageBox.Show("กรุณาเลือกโครงการก่อน","คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}else{

					search_po(txt_po_id.Text);
					
				}
			}else{
				ClearText2();
				txt_po_id.Focus();
			} 
		}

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
			if(e.KeyCode == Keys.Return)
			{
				search_po(txt_po_id.Text);
			}
		}

		/// <summary>
		/// Enter in the date box moves on to the requester name box.
		/// </summary>
		private void mskDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				txtOwnPoName.Focus();
			}
		}

		private void txt_book_id_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				cboExpenditure.Focus(); 
			}
		}

		/// <summary>
		/// Enter in the purpose box moves on to the amount box.
		/// </summary>
		private void txt_po_object_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				txtMoneyPo.Focus();
			}
		}

		/// <summary>
		/// Enter on the amount compares it with the activity's displayed remaining balance. This is
		/// a quick check against the whole activity; saving applies the per-code limit from
		/// DomoneyResult1.
		/// </summary>
		private void txt_money_po_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				if(txtMoneyPo.Text != "")
				{
					if(txtMoneyOnhand.Text != "" && Convert.ToDouble(txtMoneyPo.Text) > Convert.ToDouble(txtMoneyOnhand.Text))
					{
						MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือ","คำแนะนำ",
							MessageBoxButtons.OK,MessageBoxIcon.Warning);
					}else{
						txtPoObject.Focus(); 
					}
				}else{
					MessageBox.Show("กรุณาระบุจำนวนเงิน","คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Deletes the loaded record and its linked rows after checking its status and type, then
		/// writes a log row to transaction_po.
		/// </summary>
		private void btnDel_Click(object sender, System.EventArgs e)
		{
			if(PoIdEdit == "")
			{
				MessageBox.Show("ไม่พบข้อมูลที่จะลบ","คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}else{
				SelectPoById sp = new SelectPoById(ProjectID, PoIdEdit);
				string status_work = sp.StatusWorkId;
				string type_po_id = sp.TypePoId;
				// Work statuses 4 to 9 block deletion, a wider range than for editing. Only
				// records of type "08", the type this form inserts, may be deleted here.
				if(status_work == "4" || status_work == "5" || status_work == "6" || status_work == "7" || 
					status_work == "8" || status_work == "9")
				{
					MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน",
						"คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}else if(type_po_id != "08")
				{
					MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากชุดเบิกไม่ใช่ประเภทชุดเบิกค่าสาธารณูปโภค",
						"คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
				if(MessageBox.Show("ต้องการลบชุดเบิกที่ " + PoIdEdit + " ใช่หรือไม่","คำยืนยัน",
					MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
				{

					try{
						// Rows are removed from po_main and then from each linked table, each
						// through a separate mData.ExcuteData call. tb_discount is matched on
						// record and project only.
						string m1 = "DELETE FROM po_main WHERE po_id_dept = '" + PoIdEdit + "' AND project_id = '" + ProjectID +
							"' AND project_activities_id = '" + Project_actID +"'";
						int a1 = mData.ExcuteData(m1);

						string m2 = "DELETE FROM po_mid_commit WHERE po_id_dept ='" + PoIdEdit + "' AND ref_project_id='" + ProjectID+ 
							"' AND project_activities_id = '" + Project_actID +"'";
						int a2 = mData.ExcuteData(m2);

						string m3 = "DELETE FROM po_parties WHERE po_id_dept  ='" + PoIdEdit + "' AND ref_project_id='" +ProjectID+ 
							"' AND project_activities_id = '" + Project_actID +"'";
						int a3 = mData.ExcuteData(m3);
						
						string m4 = "DELETE FROM po_sub_parties WHERE po_id_dept ='" + PoIdEdit + "' AND ref_project_id='" +ProjectID+
							"' AND project_activities_id = '" + Project_actID +"'";
						int a4 = mData.ExcuteData(m4);

						string m5 = "DELETE FROM po_cutter_faculty WHERE po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "'";
						      m5 = m5 + " AND project_activities_id = '" + Project_actID +"'";
						int a5 = mData.ExcuteData(m5);

						string m6 = "DELETE FROM public_utility WHERE po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "'";
						      m6 = m6 + " AND project_activities_id = '" + Project_actID +"'";
						int a6 = mData.ExcuteData(m6);
						
						string mtb_discount = "DELETE FROM tb_discount WHERE ref_po_id_dept = '" + PoIdEdit + "' AND ref_project_id = '" + ProjectID + "'";
						int atb_discount = mData.ExcuteData(mtb_discount);
						
						sb.Remove(0,sb.Length);
						sb.Append("INSERT INTO transaction_po(project_id, po_id_dept, last_date, last_time, user_update)");
						// The log uses the date and time held in the cDate field, and id_login as
						// the user.
						sb.Append(" VALUES('" + ProjectID + "', '" + PoIdEdit + "', '" + cDate.ShortDate + "'");
						sb.Append(", '" + cDate.ShortTime + "', '" + id_login + "')");
						mData.ExcuteData(sb.ToString());
						MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว","ผลการทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Information);

						// ShowDataProject reloads the project and the list. It also runs
						// ClearText2, which empties PoIdEdit.
						ShowDataProject(ProjectID);
					}catch{
						MessageBox.Show("ไม่สามารถลบข้อมูลได้","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Error);
					}
				}
			}
		}

		/// <summary>
		/// Enter in the id box moves on to the date box.
		/// </summary>
		private void txtPoIdDept_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				mskDate.Focus();
			}
		}

		/// <summary>
		/// Clicking a row loads the record whose id is in column 0. An empty id resets the entry
		/// area, and a click with no current row lands in the catch.
		/// </summary>
		private void dgMain_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				string str =  dgMain.CurrentRow.Cells[0].Value.ToString();
				if(str != "")
				{
					search_po(str);
				}else{
					ClearText2();
				}
			}catch
			{
				MessageBox.Show("No Record","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Rejects text that does not parse as a number by dropping the last character, e.g. "12a"
		/// becomes "12". Setting Text raises this handler again, so a longer bad paste is trimmed
		/// one character per pass, with a message each time.
		/// </summary>
		private void txt_money_po_TextChanged(object sender, System.EventArgs e)
		{
			if(txtMoneyPo.Text != "")
			{
				try{ 
					double a = double.Parse(txtMoneyPo.Text);
				}catch{
					MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น","ข้อผิดพลาด",MessageBoxButtons.OK,
						MessageBoxIcon.Error);
					int l = txtMoneyPo.Text.Length;
					txtMoneyPo.Text = txtMoneyPo.Text.Substring(0,l-1);
				}
			}
		}

		/// <summary>
		/// Any budget change resets the project header and the entry area and puts the cursor in
		/// the activity box.
		/// </summary>
		private void cboBudget_TextChanged(object sender, System.EventArgs e)
		{
			clear_text1();
			ClearText2();
			txtActivities.Focus();
		}

		/// <summary>
		/// The id box is read-only. Clicking it only tells the user that the id is assigned
		/// automatically.
		/// </summary>
		private void txtPoIdDept_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("รหัสชุดเบิกระบบจะรันให้อัตโนมัติ","คำแนะนำ",
				MessageBoxButtons.OK,MessageBoxIcon.Information);
		}


		private void btnClosePnExpire_Click(object sender, System.EventArgs e)
		{
			pnExpire.Visible = false;
		}

		/// <summary>
		/// Returns to new-record mode with today's date and no grid selection; the loaded activity
		/// stays.
		/// </summary>
		private void btnCancle_Click(object sender, System.EventArgs e)
		{
			ClearText2();
			dNow();
			dgMain.ClearSelection();
		}

		private void btnOwnPo_Click(object sender, System.EventArgs e)
		{
			ShowBoxData("Person","OwnPo");
		}

		private void btnStaffSupplies_Click(object sender, System.EventArgs e)
		{
			ShowBoxData("Person","Supplies");
		}

		private void btnCommit_Click(object sender, System.EventArgs e)
		{
			ShowBoxData("Person","Commit");
		}

		/// <summary>
		/// Parties use their own dialog, whose DataUpdate goes to getParties.
		/// </summary>
		private void btnParties_Click(object sender, System.EventArgs e)
		{
			BoxParties bp = new BoxParties();
			bp.DataUpdate += new BoxParties.DataLoad(getParties);
			bp.ShowDialog();
		}

		private void btnAgree_Click(object sender, System.EventArgs e)
		{
			ShowBoxData("Person","Agree");
		}
		/// <summary>
		/// Opens the person lookup and routes its DataUpdate to the setter named by ID2. An ID2
		/// outside the five cases opens the dialog with no handler, so the choice is not kept.
		/// </summary>
		private void ShowBoxData(string ID, string ID2)
		{
			BoxData1 bx1 = new BoxData1(ID);
			switch(ID2)
			{
				case "OwnPo":
					bx1.DataUpdate += new BoxData1.DataLoad(getOwnPo);
					break;
				case "Supplies":
					bx1.DataUpdate += new BoxData1.DataLoad(getSupplies);
					break;
				case "Commit":
					bx1.DataUpdate += new BoxData1.DataLoad(getCommit);
					break;
				case "Agree":
					bx1.DataUpdate += new BoxData1.DataLoad(getAgree);
					break;
				case "Approve":
					bx1.DataUpdate += new BoxData1.DataLoad(getApprove);
					break;
			}
			bx1.ShowDialog();
		}

		/// <summary>
		/// Each setter copies the chosen name into its text box and the chosen id into the field
		/// that save and edit require.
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
		
		private void getParties(object sender, BoxParties.parties_arg e)
		{
			txtPartiesName.Text = e.Name;
			PartiesID = e.ID1;
		}

		/// <summary>
		/// Shows the purchase plan of the loaded project; the button is enabled only by
		/// CheckPlanPurchase.
		/// </summary>
		private void btnPlanPurchase_Click(object sender, System.EventArgs e)
		{
			
			frmPlanPurchaseDetail ppt = new frmPlanPurchaseDetail(ProjectID);
			ppt.ShowDialog();
		}

		/// <summary>
		/// The borrow lookup is filtered by project and activity, and only the chosen number is
		/// copied back.
		/// </summary>
		private void btnBorrowID_Click(object sender, System.EventArgs e)
		{
			BoxBorrowID b = new BoxBorrowID(ProjectID, Project_actID);
			b.DataUpdate += new BoxBorrowID.DataLoad(getBorrowID);
			b.ShowDialog();

		}
		private void getBorrowID(object sender, DataBorrow e)
		{
			txtBorrowNo.Text = e.BorrowNo;
		}

		private void btnDept_Click(object sender, System.EventArgs e)
		{
			BoxDept bd = new BoxDept();
			bd.DataUpdate += new BoxDept.DataLoad(getDept);
			bd.ShowDialog();
		}
		/// <summary>
		/// Stores the department name and its id. The id gates the sub-department lookup in
		/// btnActivity_Click.
		/// </summary>
		private void getDept(object sender, Dept_arg e)
		{
			txtDept.Text = e.Name;
			DeptID = e.ID1;
		}

		/// <summary>
		/// The sub-department lookup is scoped to DeptID, so a department must be chosen first.
		/// </summary>
		private void btnActivity_Click(object sender, System.EventArgs e)
		{
			if(DeptID == "")
			{
				MessageBox.Show("กรุณาเลือกคณะ/ศูนย์/สำนัก จากกล่องตัวเลือก","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}else
			{
				BoxActivity ba = new BoxActivity(DeptID);
				ba.DataUpdate += new BoxActivity.DataLoad(getActivity);
				ba.ShowDialog();
			}
		}
		/// <summary>
		/// Only the name is kept; no sub-department id is stored.
		/// </summary>
		private void getActivity(object sender, Activity_arg e)
		{
			txtSubDept.Text = e.Name;
		}

		/// <summary>
		/// Opens the report for the loaded record as a child of the same MDI parent.
		/// </summary>
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			if(PoIdEdit == "")
			{
				MessageBox.Show("กรุณาเลือกชุดเบิก","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}else{
				frmReportPublicUtility ppu = new frmReportPublicUtility(id_login, ProjectID, PoIdEdit,Project_actID);
				ppu.MdiParent = this.MdiParent;
				ppu.Show();
			}
		}

		private void btnApprove_Click(object sender, System.EventArgs e)
		{
			ShowBoxData("Person","Approve");
		}

		/// <summary>
		/// Passes PoIdEdit as it stands, which is empty when no record is loaded.
		/// </summary>
		private void btnDetail_Click(object sender, System.EventArgs e)
		{
			frmPublicUtilityDetail pud = new frmPublicUtilityDetail(user_login, depart_id, PoIdEdit, ProjectID, id_login, Project_actID);
			pud.MdiParent = this.MdiParent;
			pud.Show();
		}

		/// <summary>
		/// Unchecking clears the cash-return name; checking it moves the cursor to the name box.
		/// </summary>
		private void chkCurrent_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkCurrent.Checked == false)
			{
				txtNameCurrent.Text = "";
			}else{
				txtNameCurrent.Focus();
			}
		}
		/// <summary>
		/// Loads an activity and its project: the activity money, paid and remaining amounts, the
		/// expiry state and the expenditure list. It then resets the entry area and lists the
		/// activity's records.
		/// </summary>
		private void ShowDataProject_act(string project_act_id)
		{
			Project_actID = project_act_id;
			SelectProjectActivities sp = new SelectProjectActivities(Project_actID);
			// txtActivities is written first because its TextChanged handler clears the project
			// header and the record list. The fields below are filled after that clearing has run.
			txtActivities.Text = sp.ProjectActID;
			txtActivities_Name.Text = sp.ProjectActName;
			txtProjectId.Text = sp.ProjectID;
			txtProjectName.Text = sp.ProjectName;
			// ProjectID is set only after the clear_text1 call that txtActivities_TextChanged
			// makes has already emptied it.
			ProjectID = sp.ProjectID;
			double money_project_act = sp.MoneyProjectAct;
			txtMoneyProject.Text = sp.MoneyProjectAct.ToString("#,##0.00");
			cDate = new CurrentDate();
			mskDate.Text = cDate.ShortDate;
			// Same expiry rule as ShowDataProject: a negative day count locks entry, and a missing
			// date clears the header.
			if(sp.DateExpire != "")
			{
				DateTime DE = Convert.ToDateTime(sp.DateExpire);
				lblDateExpire.Text = DE.ToLongDateString();  
				string day_result = DE.Subtract(Convert.ToDateTime(cDate.ShortDate)).TotalDays.ToString();
				lblDateResult.Text = day_result;
				if(Convert.ToInt32(day_result) <0){
					SetEnabledFalse();
				}else{
					SetEnabledTrue();
				}
			}else{
				MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Error);
				clear_text1();
				SetEnabledTrue();
			}
			SumPaidProjectById sp1 = new SumPaidProjectById(Project_actID);
			double money_paid = sp1.MoneyPaidDept;
			txtMoneyPoProject.Text = money_paid.ToString("#,##0.00");
			// Remaining equals activity money minus paid, e.g. 50000 - 12500.75 = 37499.25, shown
			// as "37,499.25".
			double money_onhand = money_project_act - money_paid;
			txtMoneyOnhand.Text = money_onhand.ToString("#,##0.00");

			DataTable dt = new DataTable();
			QueryExpen qe = new QueryExpen();
			DataTable dt1 = new DataTable();
			dt1 = qe.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
			// A user with a personal allocation sees only those codes. Otherwise the activity's
			// list from ExpenByProjectIDNotIn100 is used.
			if(dt1.Rows.Count > 0)
			{
				dt = dt1;
			}else{
				dt = qe.ExpenByProjectIDNotIn100(Project_actID);
			}	
			// The member names are set before DataSource so the bound list uses them as soon as it
			// is attached.
			cboExpenditure.DisplayMember = "expenditure_name";
			cboExpenditure.ValueMember = "expenditure_id";
			cboExpenditure.DataSource = dt;

			// ClearText2 empties the date again; the double-click caller restores it with dNow.
			ClearText2();
			txtBorrowNo.Focus();
			// Hides the pick list that txtActivities_TextChanged showed.
			pnprojectActivities.Visible = false;
			ShowPoData();
		}

		/// <summary>
		/// Four string columns for dt_project_act, in the order ShowProject_act writes dr[0] to
		/// dr[3]. Column 0 is the activity id read back on double-click.
		/// </summary>
		private void CreateHeadProject_act()
		{
			dt_project_act.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
			dt_project_act.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
			dt_project_act.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
			dt_project_act.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
		}
		/// <summary>
		/// Searches the user's activities for the selected budget and year whose id contains the
		/// typed text, ordered by project id, into dgProject_activities. Unlike the other queries
		/// it runs directly on conn.dbcon with the typed text as a parameter, so that connection
		/// must already be open.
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
			// The contains pattern is built on the server from the parameter, e.g. typed "012"
			// matches any activity id containing 012.
			sb.Append(" AND (tb_account_project.project_activities_id LIKE '%' + @project_activities_id + '%')");
			sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue +"')");

			sb.Append(" ORDER BY project_main.project_id ASC");

			SqlCommand cmdProjectAct = new SqlCommand(sb.ToString(), conn.dbcon);
			cmdProjectAct.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
			SqlDataReader sdr = cmdProjectAct.ExecuteReader();
			while(sdr.Read())
			{
				DataRow dr = dt_project_act.NewRow();
				
				dr[0] =  sdr["project_activities_id"];
				dr[1] =  sdr["project_activities_name"];
				dr[2] =  sdr["project_id"];
				dr[3] =  sdr["project_name"];

				dt_project_act.Rows.Add(dr);
			}
			// The reader is closed before anything else runs on conn.dbcon, since a SqlConnection
			// serves one open reader at a time by default.
			sdr.Close();
			dgProject_activities.DataSource = dt_project_act;
			MyStyle ms = new MyStyle();
			ms.SetDataGridView(dgProject_activities);
			dgProject_activities.Columns[0].Frozen = true;
			dgProject_activities.Columns[0].Width = 130;
			dgProject_activities.Columns[1].Width = 200;
			dgProject_activities.Columns[2].Width = 100;
			dgProject_activities.Columns[3].Width = 150;
			dgProject_activities.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgProject_activities.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		}

		/// <summary>
		/// Runs on every keystroke in the activity box. The record list, entry area and project
		/// header are cleared, and for non-empty text the pick list is shown and searched. Emptying
		/// the box also clears the activity fields and hides the list.
		/// </summary>
		private void txtActivities_TextChanged(object sender, EventArgs e)
		{
			dtPo.Clear();
			ClearText2();
			clear_text1();
			pnExpire.Visible = false;
			if (txtActivities.Text != "")
			{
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
		/// Resets the activity part of the header, including Project_actID, which makes later list
		/// and limit queries match no activity.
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
		/// Hides the activity pick list without changing any loaded data.
		/// </summary>
		private void btn_close_pnProject_act_Click(object sender, EventArgs e)
		{
			pnprojectActivities.Visible = false;
		}

		/// <summary>
		/// Loads the activity in the current row; with no row the catch clears Project_actID. dNow
		/// then puts today's date back, because ShowDataProject_act ends with ClearText2.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer-held components are released only on an explicit dispose, not during
			// finalization; the base form then does its own cleanup.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPublicUtility));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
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
			this.cboYR = new System.Windows.Forms.ComboBox();
			this.label50 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.chkCurrent = new System.Windows.Forms.CheckBox();
			this.txtNameCurrent = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.btnApprove = new System.Windows.Forms.Button();
			this.txtApprove = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.txtOrther = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.btnActivity = new System.Windows.Forms.Button();
			this.btnDept = new System.Windows.Forms.Button();
			this.cboMonth = new finance_project.MonthControl();
			this.label8 = new System.Windows.Forms.Label();
			this.txtSubDept = new System.Windows.Forms.TextBox();
			this.cboPublicUtility = new finance_project.MyControl.PublicUtilityControl();
			this.btnBorrowID = new System.Windows.Forms.Button();
			this.txtBorrowNo = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.btnCommit = new System.Windows.Forms.Button();
			this.txtCommitName = new System.Windows.Forms.TextBox();
			this.btnOwnPo = new System.Windows.Forms.Button();
			this.btnParties = new System.Windows.Forms.Button();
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
			this.txtPartiesName = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.cboExpenditure = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.txtPoObject = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.txtOwnPoName = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.txt_po_id = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.g3 = new System.Windows.Forms.GroupBox();
			this.dgMain = new System.Windows.Forms.DataGridView();
			this.label24 = new System.Windows.Forms.Label();
			this.pnExpire = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label7 = new System.Windows.Forms.Label();
			this.btnClosePnExpire = new System.Windows.Forms.Button();
			this.btnCancle = new System.Windows.Forms.Button();
			this.btnDel = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnDetail = new System.Windows.Forms.Button();
			this.pnprojectActivities = new System.Windows.Forms.Panel();
			this.btn_close_pnProject_act = new System.Windows.Forms.Button();
			this.dgProject_activities = new System.Windows.Forms.DataGridView();
			this.pnProject.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgProject)).BeginInit();
			this.g1.SuspendLayout();
			this.g2.SuspendLayout();
			this.g3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			this.pnExpire.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.pnprojectActivities.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).BeginInit();
			this.SuspendLayout();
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
			this.txtProjectId.Location = new System.Drawing.Point(89, 46);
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
			this.label2.Location = new System.Drawing.Point(18, 49);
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
			this.pnProject.Location = new System.Drawing.Point(1214, 7);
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
			this.txtProjectName.Location = new System.Drawing.Point(340, 42);
			this.txtProjectName.Multiline = true;
			this.txtProjectName.Name = "txtProjectName";
			this.txtProjectName.ReadOnly = true;
			this.txtProjectName.Size = new System.Drawing.Size(458, 45);
			this.txtProjectName.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(273, 50);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(61, 13);
			this.label3.TabIndex = 12;
			this.label3.Text = "ชื่อโครงการ";
			// 
			// g1
			// 
			this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
			this.g1.Location = new System.Drawing.Point(12, 30);
			this.g1.Name = "g1";
			this.g1.Size = new System.Drawing.Size(1199, 147);
			this.g1.TabIndex = 0;
			this.g1.TabStop = false;
			this.g1.Text = "เลือกโครงการ";
			// 
			// txtActivities_Name
			// 
			this.txtActivities_Name.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtActivities_Name.Location = new System.Drawing.Point(341, 89);
			this.txtActivities_Name.Multiline = true;
			this.txtActivities_Name.Name = "txtActivities_Name";
			this.txtActivities_Name.ReadOnly = true;
			this.txtActivities_Name.Size = new System.Drawing.Size(457, 47);
			this.txtActivities_Name.TabIndex = 193;
			// 
			// txtActivities
			// 
			this.txtActivities.Location = new System.Drawing.Point(87, 84);
			this.txtActivities.Name = "txtActivities";
			this.txtActivities.Size = new System.Drawing.Size(179, 20);
			this.txtActivities.TabIndex = 192;
			this.txtActivities.TextChanged += new System.EventHandler(this.txtActivities_TextChanged);
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(276, 94);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(59, 13);
			this.label45.TabIndex = 191;
			this.label45.Text = "ชื่อกิจกรรม";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(19, 87);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(65, 13);
			this.label5.TabIndex = 190;
			this.label5.Text = "รหัสกิจกรรม";
			// 
			// btnPlanPurchase
			// 
			this.btnPlanPurchase.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPlanPurchase.Enabled = false;
			this.btnPlanPurchase.Image = ((System.Drawing.Image)(resources.GetObject("btnPlanPurchase.Image")));
			this.btnPlanPurchase.Location = new System.Drawing.Point(912, 93);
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
			this.txtMoneyPoProject.Location = new System.Drawing.Point(912, 43);
			this.txtMoneyPoProject.Name = "txtMoneyPoProject";
			this.txtMoneyPoProject.ReadOnly = true;
			this.txtMoneyPoProject.Size = new System.Drawing.Size(110, 20);
			this.txtMoneyPoProject.TabIndex = 8;
			this.txtMoneyPoProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cboYear
			// 
			this.cboYear.Location = new System.Drawing.Point(87, 14);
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
			this.label20.Location = new System.Drawing.Point(18, 21);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(65, 13);
			this.label20.TabIndex = 148;
			this.label20.Text = "ปีงบประมาณ";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(810, 22);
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
			this.cboBudget.Location = new System.Drawing.Point(340, 18);
			this.cboBudget.MaxDropDownItems = 20;
			this.cboBudget.Name = "cboBudget";
			this.cboBudget.Size = new System.Drawing.Size(280, 21);
			this.cboBudget.TabIndex = 2;
			this.cboBudget.TextChanged += new System.EventHandler(this.cboBudget_TextChanged);
			// 
			// txtMoneyProject
			// 
			this.txtMoneyProject.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtMoneyProject.ForeColor = System.Drawing.Color.Red;
			this.txtMoneyProject.Location = new System.Drawing.Point(912, 19);
			this.txtMoneyProject.Name = "txtMoneyProject";
			this.txtMoneyProject.ReadOnly = true;
			this.txtMoneyProject.Size = new System.Drawing.Size(110, 20);
			this.txtMoneyProject.TabIndex = 7;
			this.txtMoneyProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(1067, 70);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(89, 13);
			this.label6.TabIndex = 153;
			this.label6.Text = "เหลือเวลาอีก (วัน)";
			// 
			// txtMoneyOnhand
			// 
			this.txtMoneyOnhand.BackColor = System.Drawing.Color.Gold;
			this.txtMoneyOnhand.ForeColor = System.Drawing.Color.Red;
			this.txtMoneyOnhand.Location = new System.Drawing.Point(912, 67);
			this.txtMoneyOnhand.Name = "txtMoneyOnhand";
			this.txtMoneyOnhand.ReadOnly = true;
			this.txtMoneyOnhand.Size = new System.Drawing.Size(110, 20);
			this.txtMoneyOnhand.TabIndex = 9;
			this.txtMoneyOnhand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(810, 46);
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
			this.lblDateResult.Location = new System.Drawing.Point(1044, 89);
			this.lblDateResult.Name = "lblDateResult";
			this.lblDateResult.Size = new System.Drawing.Size(137, 21);
			this.lblDateResult.TabIndex = 11;
			this.lblDateResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(1067, 22);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(90, 13);
			this.label4.TabIndex = 151;
			this.label4.Text = "เบิกจ่ายได้ถึงวันที่";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(810, 70);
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
			this.lblDateExpire.Location = new System.Drawing.Point(1044, 43);
			this.lblDateExpire.Name = "lblDateExpire";
			this.lblDateExpire.Size = new System.Drawing.Size(137, 21);
			this.lblDateExpire.TabIndex = 10;
			this.lblDateExpire.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// g2
			// 
			this.g2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.g2.BackColor = System.Drawing.Color.Transparent;
			this.g2.Controls.Add(this.cboYR);
			this.g2.Controls.Add(this.label50);
			this.g2.Controls.Add(this.label39);
			this.g2.Controls.Add(this.chkCurrent);
			this.g2.Controls.Add(this.txtNameCurrent);
			this.g2.Controls.Add(this.label40);
			this.g2.Controls.Add(this.label30);
			this.g2.Controls.Add(this.btnApprove);
			this.g2.Controls.Add(this.txtApprove);
			this.g2.Controls.Add(this.label27);
			this.g2.Controls.Add(this.txtOrther);
			this.g2.Controls.Add(this.label13);
			this.g2.Controls.Add(this.btnActivity);
			this.g2.Controls.Add(this.btnDept);
			this.g2.Controls.Add(this.cboMonth);
			this.g2.Controls.Add(this.label8);
			this.g2.Controls.Add(this.txtSubDept);
			this.g2.Controls.Add(this.cboPublicUtility);
			this.g2.Controls.Add(this.btnBorrowID);
			this.g2.Controls.Add(this.txtBorrowNo);
			this.g2.Controls.Add(this.label33);
			this.g2.Controls.Add(this.btnCommit);
			this.g2.Controls.Add(this.txtCommitName);
			this.g2.Controls.Add(this.btnOwnPo);
			this.g2.Controls.Add(this.btnParties);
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
			this.g2.Controls.Add(this.txtPartiesName);
			this.g2.Controls.Add(this.label28);
			this.g2.Controls.Add(this.label19);
			this.g2.Controls.Add(this.cboExpenditure);
			this.g2.Controls.Add(this.label15);
			this.g2.Controls.Add(this.label14);
			this.g2.Controls.Add(this.txtPoObject);
			this.g2.Controls.Add(this.label12);
			this.g2.Controls.Add(this.label11);
			this.g2.Controls.Add(this.txtOwnPoName);
			this.g2.Controls.Add(this.label10);
			this.g2.Controls.Add(this.label9);
			this.g2.Location = new System.Drawing.Point(12, 179);
			this.g2.Name = "g2";
			this.g2.Size = new System.Drawing.Size(1199, 246);
			this.g2.TabIndex = 12;
			this.g2.TabStop = false;
			this.g2.Text = "รายละเอียดชุดเบิก";
			// 
			// cboYR
			// 
			this.cboYR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYR.FormattingEnabled = true;
			this.cboYR.Location = new System.Drawing.Point(453, 93);
			this.cboYR.Name = "cboYR";
			this.cboYR.Size = new System.Drawing.Size(82, 21);
			this.cboYR.TabIndex = 257;
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.ForeColor = System.Drawing.Color.Red;
			this.label50.Location = new System.Drawing.Point(793, 228);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(186, 13);
			this.label50.TabIndex = 197;
			this.label50.Text = "**** ตัวอย่างเช่น นายแดง  เขียวน้ำเงิน";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.ForeColor = System.Drawing.Color.Red;
			this.label39.Location = new System.Drawing.Point(907, 214);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(106, 13);
			this.label39.TabIndex = 196;
			this.label39.Text = "เป็นชุดเบิกคืนเงินสด";
			// 
			// chkCurrent
			// 
			this.chkCurrent.AutoSize = true;
			this.chkCurrent.ForeColor = System.Drawing.Color.Red;
			this.chkCurrent.Location = new System.Drawing.Point(436, 214);
			this.chkCurrent.Name = "chkCurrent";
			this.chkCurrent.Size = new System.Drawing.Size(108, 17);
			this.chkCurrent.TabIndex = 195;
			this.chkCurrent.Text = "ในกรณีคืนเงินสด";
			this.chkCurrent.UseVisualStyleBackColor = true;
			this.chkCurrent.CheckedChanged += new System.EventHandler(this.chkCurrent_CheckedChanged);
			// 
			// txtNameCurrent
			// 
			this.txtNameCurrent.BackColor = System.Drawing.Color.White;
			this.txtNameCurrent.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtNameCurrent.Location = new System.Drawing.Point(550, 213);
			this.txtNameCurrent.Name = "txtNameCurrent";
			this.txtNameCurrent.Size = new System.Drawing.Size(245, 20);
			this.txtNameCurrent.TabIndex = 194;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.ForeColor = System.Drawing.Color.Red;
			this.label40.Location = new System.Drawing.Point(792, 214);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(120, 13);
			this.label40.TabIndex = 193;
			this.label40.Text = "** กรอกในกรณีที่ชุดเบิก";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(338, 97);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(29, 13);
			this.label30.TabIndex = 167;
			this.label30.Text = "พ.ศ.";
			// 
			// btnApprove
			// 
			this.btnApprove.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnApprove.Image = ((System.Drawing.Image)(resources.GetObject("btnApprove.Image")));
			this.btnApprove.Location = new System.Drawing.Point(827, 188);
			this.btnApprove.Name = "btnApprove";
			this.btnApprove.Size = new System.Drawing.Size(26, 23);
			this.btnApprove.TabIndex = 38;
			this.btnApprove.UseVisualStyleBackColor = true;
			this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
			// 
			// txtApprove
			// 
			this.txtApprove.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtApprove.Location = new System.Drawing.Point(551, 190);
			this.txtApprove.Name = "txtApprove";
			this.txtApprove.ReadOnly = true;
			this.txtApprove.Size = new System.Drawing.Size(275, 20);
			this.txtApprove.TabIndex = 37;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(436, 193);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(42, 13);
			this.label27.TabIndex = 166;
			this.label27.Text = "ผู้อนุมัติ";
			// 
			// txtOrther
			// 
			this.txtOrther.Location = new System.Drawing.Point(683, 48);
			this.txtOrther.Name = "txtOrther";
			this.txtOrther.Size = new System.Drawing.Size(245, 20);
			this.txtOrther.TabIndex = 17;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(621, 50);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(54, 13);
			this.label13.TabIndex = 163;
			this.label13.Text = "อื่นๆ (ระบุ)";
			// 
			// btnActivity
			// 
			this.btnActivity.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnActivity.Image = ((System.Drawing.Image)(resources.GetObject("btnActivity.Image")));
			this.btnActivity.Location = new System.Drawing.Point(929, 93);
			this.btnActivity.Name = "btnActivity";
			this.btnActivity.Size = new System.Drawing.Size(26, 23);
			this.btnActivity.TabIndex = 26;
			this.btnActivity.UseVisualStyleBackColor = true;
			this.btnActivity.Click += new System.EventHandler(this.btnActivity_Click);
			// 
			// btnDept
			// 
			this.btnDept.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDept.Image = ((System.Drawing.Image)(resources.GetObject("btnDept.Image")));
			this.btnDept.Location = new System.Drawing.Point(929, 70);
			this.btnDept.Name = "btnDept";
			this.btnDept.Size = new System.Drawing.Size(26, 23);
			this.btnDept.TabIndex = 22;
			this.btnDept.UseVisualStyleBackColor = true;
			this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
			// 
			// cboMonth
			// 
			this.cboMonth.Location = new System.Drawing.Point(450, 66);
			this.cboMonth.Name = "cboMonth";
			this.cboMonth.Size = new System.Drawing.Size(128, 28);
			this.cboMonth.TabIndex = 20;	
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(338, 71);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(62, 13);
			this.label8.TabIndex = 161;
			this.label8.Text = "ประจำเดือน";
			// 
			// txtSubDept
			// 
			this.txtSubDept.BackColor = System.Drawing.Color.White;
			this.txtSubDept.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtSubDept.Location = new System.Drawing.Point(683, 94);
			this.txtSubDept.Name = "txtSubDept";
			this.txtSubDept.Size = new System.Drawing.Size(245, 20);
			this.txtSubDept.TabIndex = 25;
			// 
			// cboPublicUtility
			// 
			this.cboPublicUtility.Location = new System.Drawing.Point(450, 42);
			this.cboPublicUtility.Name = "cboPublicUtility";
			this.cboPublicUtility.Size = new System.Drawing.Size(170, 27);
			this.cboPublicUtility.TabIndex = 16;
			// 
			// btnBorrowID
			// 
			this.btnBorrowID.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBorrowID.Image = ((System.Drawing.Image)(resources.GetObject("btnBorrowID.Image")));
			this.btnBorrowID.Location = new System.Drawing.Point(306, 18);
			this.btnBorrowID.Name = "btnBorrowID";
			this.btnBorrowID.Size = new System.Drawing.Size(26, 23);
			this.btnBorrowID.TabIndex = 14;
			this.btnBorrowID.UseVisualStyleBackColor = true;
			this.btnBorrowID.Click += new System.EventHandler(this.btnBorrowID_Click);
			// 
			// txtBorrowNo
			// 
			this.txtBorrowNo.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtBorrowNo.Location = new System.Drawing.Point(130, 19);
			this.txtBorrowNo.Name = "txtBorrowNo";
			this.txtBorrowNo.ReadOnly = true;
			this.txtBorrowNo.Size = new System.Drawing.Size(175, 20);
			this.txtBorrowNo.TabIndex = 13;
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
			// btnCommit
			// 
			this.btnCommit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCommit.Image = ((System.Drawing.Image)(resources.GetObject("btnCommit.Image")));
			this.btnCommit.Location = new System.Drawing.Point(406, 185);
			this.btnCommit.Name = "btnCommit";
			this.btnCommit.Size = new System.Drawing.Size(26, 23);
			this.btnCommit.TabIndex = 32;
			this.btnCommit.UseVisualStyleBackColor = true;
			this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
			// 
			// txtCommitName
			// 
			this.txtCommitName.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtCommitName.Location = new System.Drawing.Point(130, 187);
			this.txtCommitName.Name = "txtCommitName";
			this.txtCommitName.ReadOnly = true;
			this.txtCommitName.Size = new System.Drawing.Size(275, 20);
			this.txtCommitName.TabIndex = 31;
			// 
			// btnOwnPo
			// 
			this.btnOwnPo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOwnPo.Image = ((System.Drawing.Image)(resources.GetObject("btnOwnPo.Image")));
			this.btnOwnPo.Location = new System.Drawing.Point(306, 66);
			this.btnOwnPo.Name = "btnOwnPo";
			this.btnOwnPo.Size = new System.Drawing.Size(26, 23);
			this.btnOwnPo.TabIndex = 19;
			this.btnOwnPo.UseVisualStyleBackColor = true;
			this.btnOwnPo.Click += new System.EventHandler(this.btnOwnPo_Click);
			// 
			// btnParties
			// 
			this.btnParties.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnParties.Image = ((System.Drawing.Image)(resources.GetObject("btnParties.Image")));
			this.btnParties.Location = new System.Drawing.Point(406, 208);
			this.btnParties.Name = "btnParties";
			this.btnParties.Size = new System.Drawing.Size(26, 23);
			this.btnParties.TabIndex = 34;
			this.btnParties.UseVisualStyleBackColor = true;
			this.btnParties.Click += new System.EventHandler(this.btnParties_Click);
			// 
			// btnStaffSupplies
			// 
			this.btnStaffSupplies.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnStaffSupplies.Image = ((System.Drawing.Image)(resources.GetObject("btnStaffSupplies.Image")));
			this.btnStaffSupplies.Location = new System.Drawing.Point(406, 162);
			this.btnStaffSupplies.Name = "btnStaffSupplies";
			this.btnStaffSupplies.Size = new System.Drawing.Size(26, 23);
			this.btnStaffSupplies.TabIndex = 30;
			this.btnStaffSupplies.UseVisualStyleBackColor = true;
			this.btnStaffSupplies.Click += new System.EventHandler(this.btnStaffSupplies_Click);
			// 
			// btnAgree
			// 
			this.btnAgree.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAgree.Image = ((System.Drawing.Image)(resources.GetObject("btnAgree.Image")));
			this.btnAgree.Location = new System.Drawing.Point(827, 165);
			this.btnAgree.Name = "btnAgree";
			this.btnAgree.Size = new System.Drawing.Size(26, 23);
			this.btnAgree.TabIndex = 36;
			this.btnAgree.UseVisualStyleBackColor = true;
			this.btnAgree.Click += new System.EventHandler(this.btnAgree_Click);
			// 
			// mskDate
			// 
			this.mskDate.Location = new System.Drawing.Point(130, 43);
			this.mskDate.Mask = "##/##/####";
			this.mskDate.Name = "mskDate";
			this.mskDate.Size = new System.Drawing.Size(175, 20);
			this.mskDate.TabIndex = 15;
			this.mskDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskDate_KeyDown);
			// 
			// txtMoneyPo
			// 
			this.txtMoneyPo.Location = new System.Drawing.Point(683, 117);
			this.txtMoneyPo.Name = "txtMoneyPo";
			this.txtMoneyPo.Size = new System.Drawing.Size(245, 20);
			this.txtMoneyPo.TabIndex = 28;		
			this.txtMoneyPo.TextChanged += new System.EventHandler(this.txt_money_po_TextChanged);
			this.txtMoneyPo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_money_po_KeyDown);
			// 
			// txtDept
			// 
			this.txtDept.BackColor = System.Drawing.Color.White;
			this.txtDept.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtDept.Location = new System.Drawing.Point(683, 71);
			this.txtDept.Name = "txtDept";
			this.txtDept.Size = new System.Drawing.Size(245, 20);
			this.txtDept.TabIndex = 21;
			// 
			// txtAgree
			// 
			this.txtAgree.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtAgree.Location = new System.Drawing.Point(551, 167);
			this.txtAgree.Name = "txtAgree";
			this.txtAgree.ReadOnly = true;
			this.txtAgree.Size = new System.Drawing.Size(275, 20);
			this.txtAgree.TabIndex = 35;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(436, 170);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(54, 13);
			this.label25.TabIndex = 158;
			this.label25.Text = "ผู้เห็นชอบ";
			// 
			// txtStaffSupplies
			// 
			this.txtStaffSupplies.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtStaffSupplies.Location = new System.Drawing.Point(130, 164);
			this.txtStaffSupplies.Name = "txtStaffSupplies";
			this.txtStaffSupplies.ReadOnly = true;
			this.txtStaffSupplies.Size = new System.Drawing.Size(275, 20);
			this.txtStaffSupplies.TabIndex = 29;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(577, 75);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(87, 13);
			this.label22.TabIndex = 155;
			this.label22.Text = "คณะ/ศูนย์/สำนัก";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(577, 97);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(103, 13);
			this.label21.TabIndex = 146;
			this.label21.Text = "สาขา/โปรแกรม/งาน";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(15, 190);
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
			this.txtPoIdDept.Location = new System.Drawing.Point(453, 20);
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
			this.label29.Location = new System.Drawing.Point(15, 167);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(71, 13);
			this.label29.TabIndex = 139;
			this.label29.Text = "เจ้าหน้าที่พัสดุ";
			// 
			// txtPartiesName
			// 
			this.txtPartiesName.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtPartiesName.Location = new System.Drawing.Point(130, 210);
			this.txtPartiesName.Name = "txtPartiesName";
			this.txtPartiesName.ReadOnly = true;
			this.txtPartiesName.Size = new System.Drawing.Size(275, 20);
			this.txtPartiesName.TabIndex = 33;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(15, 213);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(93, 13);
			this.label28.TabIndex = 136;
			this.label28.Text = "หลักผู้ขาย/ผู้รับจ้าง";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(15, 97);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(70, 13);
			this.label19.TabIndex = 126;
			this.label19.Text = "หมวดรายจ่าย";
			// 
			// cboExpenditure
			// 
			this.cboExpenditure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboExpenditure.FormattingEnabled = true;
			this.cboExpenditure.Location = new System.Drawing.Point(130, 92);
			this.cboExpenditure.Name = "cboExpenditure";
			this.cboExpenditure.Size = new System.Drawing.Size(175, 21);
			this.cboExpenditure.TabIndex = 23;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(577, 122);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(105, 13);
			this.label15.TabIndex = 122;
			this.label15.Text = "จำนวนเงินที่ขออนุมัติ";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(15, 122);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(115, 13);
			this.label14.TabIndex = 120;
			this.label14.Text = "วัตถุประสงค์การซื้อ/จ้าง";
			// 
			// txtPoObject
			// 
			this.txtPoObject.Location = new System.Drawing.Point(130, 118);
			this.txtPoObject.Multiline = true;
			this.txtPoObject.Name = "txtPoObject";
			this.txtPoObject.Size = new System.Drawing.Size(429, 42);
			this.txtPoObject.TabIndex = 27;
			this.txtPoObject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_po_object_KeyDown);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(338, 46);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(87, 13);
			this.label12.TabIndex = 116;
			this.label12.Text = "ประเภทค่าใช้จ่าย";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(15, 71);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(61, 13);
			this.label11.TabIndex = 115;
			this.label11.Text = "ผู้ขออนุญาต";
			// 
			// txtOwnPoName
			// 
			this.txtOwnPoName.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtOwnPoName.Location = new System.Drawing.Point(130, 68);
			this.txtOwnPoName.Name = "txtOwnPoName";
			this.txtOwnPoName.ReadOnly = true;
			this.txtOwnPoName.Size = new System.Drawing.Size(175, 20);
			this.txtOwnPoName.TabIndex = 18;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(15, 46);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(75, 13);
			this.label10.TabIndex = 113;
			this.label10.Text = "วันที่ขออนุญาต";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(338, 23);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(114, 13);
			this.label9.TabIndex = 111;
			this.label9.Text = "รหัสชุดเบิก (หน่วยงาน)";
			// 
			// txt_po_id
			// 
			this.txt_po_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_po_id.Location = new System.Drawing.Point(118, 684);
			this.txt_po_id.Name = "txt_po_id";
			this.txt_po_id.Size = new System.Drawing.Size(99, 20);
			this.txt_po_id.TabIndex = 45;
			this.txt_po_id.TextChanged += new System.EventHandler(this.txt_po_id_TextChanged);
			this.txt_po_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_po_id_KeyDown);
			// 
			// label23
			// 
			this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label23.AutoSize = true;
			this.label23.BackColor = System.Drawing.Color.Transparent;
			this.label23.Location = new System.Drawing.Point(12, 687);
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
			this.g3.Location = new System.Drawing.Point(12, 429);
			this.g3.Name = "g3";
			this.g3.Size = new System.Drawing.Size(1199, 246);
			this.g3.TabIndex = 40;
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
			this.dgMain.Size = new System.Drawing.Size(1182, 223);
			this.dgMain.TabIndex = 41;
			this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("TH SarabunPSK", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label24.ForeColor = System.Drawing.Color.Black;
			this.label24.Location = new System.Drawing.Point(12, -3);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(243, 39);
			this.label24.TabIndex = 147;
			this.label24.Text = "การเบิกจ่ายค่าสาธารณูปโภค";
			// 
			// pnExpire
			// 
			this.pnExpire.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pnExpire.BackColor = System.Drawing.Color.Gold;
			this.pnExpire.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnExpire.Controls.Add(this.pictureBox1);
			this.pnExpire.Controls.Add(this.label7);
			this.pnExpire.Controls.Add(this.btnClosePnExpire);
			this.pnExpire.Location = new System.Drawing.Point(5, 720);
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
			// btnCancle
			// 
			this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCancle.ForeColor = System.Drawing.Color.Black;
			this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
			this.btnCancle.Location = new System.Drawing.Point(917, 680);
			this.btnCancle.Name = "btnCancle";
			this.btnCancle.Size = new System.Drawing.Size(80, 37);
			this.btnCancle.TabIndex = 50;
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
			this.btnDel.Location = new System.Drawing.Point(726, 680);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(93, 37);
			this.btnDel.TabIndex = 48;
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
			this.btnEdit.Location = new System.Drawing.Point(599, 680);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(121, 37);
			this.btnEdit.TabIndex = 47;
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
			this.btnSave.Location = new System.Drawing.Point(495, 680);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(98, 37);
			this.btnSave.TabIndex = 46;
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
			this.btnClose.Location = new System.Drawing.Point(1120, 680);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(81, 37);
			this.btnClose.TabIndex = 52;
			this.btnClose.Text = "ปิดหน้าจอ";
			this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPrint.ForeColor = System.Drawing.Color.Black;
			this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
			this.btnPrint.Location = new System.Drawing.Point(825, 679);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(86, 37);
			this.btnPrint.TabIndex = 49;
			this.btnPrint.Text = "พิมพ์";
			this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnDetail
			// 
			this.btnDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDetail.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDetail.Image = ((System.Drawing.Image)(resources.GetObject("btnDetail.Image")));
			this.btnDetail.Location = new System.Drawing.Point(1003, 680);
			this.btnDetail.Name = "btnDetail";
			this.btnDetail.Size = new System.Drawing.Size(111, 37);
			this.btnDetail.TabIndex = 51;
			this.btnDetail.Text = "กรอกรายละเอียด";
			this.btnDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnDetail.UseVisualStyleBackColor = true;
			this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
			// 
			// pnprojectActivities
			// 
			this.pnprojectActivities.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pnprojectActivities.BackColor = System.Drawing.SystemColors.Control;
			this.pnprojectActivities.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnprojectActivities.Controls.Add(this.btn_close_pnProject_act);
			this.pnprojectActivities.Controls.Add(this.dgProject_activities);
			this.pnprojectActivities.Location = new System.Drawing.Point(1214, 252);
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
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgProject_activities.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
			this.dgProject_activities.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgProject_activities.DefaultCellStyle = dataGridViewCellStyle17;
			this.dgProject_activities.Location = new System.Drawing.Point(2, 2);
			this.dgProject_activities.MultiSelect = false;
			this.dgProject_activities.Name = "dgProject_activities";
			this.dgProject_activities.ReadOnly = true;
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgProject_activities.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
			this.dgProject_activities.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgProject_activities.Size = new System.Drawing.Size(504, 207);
			this.dgProject_activities.TabIndex = 2;
			this.dgProject_activities.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_activities_CellDoubleClick);
			// 
			// frmPublicUtility
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(1223, 730);
			this.Controls.Add(this.pnprojectActivities);
			this.Controls.Add(this.btnDetail);
			this.Controls.Add(this.btnPrint);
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
			this.Name = "frmPublicUtility";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "การเบิกจ่ายค่าสาธารณูปโภค";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frm_po_main_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_po_main_KeyDown);
			this.pnProject.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgProject)).EndInit();
			this.g1.ResumeLayout(false);
			this.g1.PerformLayout();
			this.g2.ResumeLayout(false);
			this.g2.PerformLayout();
			this.g3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			this.pnExpire.ResumeLayout(false);
			this.pnExpire.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.pnprojectActivities.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
