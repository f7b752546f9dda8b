/*
 * Builds a read-only spending report for the logged-in user's projects and can copy it to an Excel
 * sheet. Pressing OK, or Enter in the date box, fills dtMain from the top down. It adds one budget
 * total row, then for each project its own row, its activity rows, and under each activity its
 * expenditure group rows, each followed by its item rows. Each row holds a name, an approved
 * amount, a paid amount and a remaining amount as formatted text, plus a hidden status code.
 * SetGridView and the Excel export colour rows by that code. Paid amounts come from the TotalPaid
 * helpers, which sum po_main.money_po through GetScalar and share the fields sb and dmy, so any
 * query text held in sb must be taken out before a helper is called.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using finance_project.MyClass;
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Text;

namespace finance_project.frmReport
{
	/// <summary>
	/// Every query this form runs is scoped to the login id it is opened with, through a citizen_id
	/// filter.
	/// </summary>
	public class frmRptByProjectDept : Form
	{
		private System.ComponentModel.IContainer components = null;
		manageData mData = new manageData();
		/// <summary>
		/// Holds the report rows in display order. Its columns are created once on Load, its rows
		/// are cleared on each OK, and it is bound to dgMain after a run completes. The Excel
		/// export reads it directly, so an export before any OK finds zero rows and stops.
		/// </summary>
		System.Data.DataTable dtMain = new System.Data.DataTable();
		private System.Windows.Forms.Label label1;
		private YearControl cboYear;
		private System.Windows.Forms.Label label2;
		private BudgetControl cboBudget;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.DataGridView dgMain;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.MaskedTextBox mskDate;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnExcel;
		private string IdLogin;
		/// <summary>
		/// Holds a yyyymmdd cutoff for PO dates, or is empty for no cutoff; it is reset at the
		/// start of each OK run.
		/// </summary>
		private string dmy;
		/// <summary>
		/// Shared query buffer that btnOK_Click and each TotalPaid helper clear and refill, so its
		/// text only lasts until the next helper call.
		/// </summary>
		StringBuilder sb = new StringBuilder();

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The date box and its label start hidden, and the grid and the Excel and
		/// Close buttons are anchored so they follow the size of the maximized window.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.dgMain = new System.Windows.Forms.DataGridView();
			this.btnClose = new System.Windows.Forms.Button();
			this.mskDate = new System.Windows.Forms.MaskedTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.btnExcel = new System.Windows.Forms.Button();
			this.cboBudget = new BudgetControl();
			this.cboYear = new YearControl();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "ปีงบประมาณ";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(155, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "งบประมาณ";
			// 
			// btnOK
			// 
			this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOK.Location = new System.Drawing.Point(342, 13);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "ตกลง";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Location = new System.Drawing.Point(16, 43);
			this.dgMain.Name = "dgMain";
			this.dgMain.ReadOnly = true;
			this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgMain.Size = new System.Drawing.Size(980, 635);
			this.dgMain.TabIndex = 7;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClose.Image = global::finance_project.Properties.Resources.Actions_session_exit_icon;
			this.btnClose.Location = new System.Drawing.Point(900, 684);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(96, 43);
			this.btnClose.TabIndex = 10;
			this.btnClose.Text = "ปิดหน้าจอ";
			this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// mskDate
			// 
			this.mskDate.ForeColor = System.Drawing.Color.Black;
			this.mskDate.Location = new System.Drawing.Point(768, 18);
			this.mskDate.Mask = "##/##/####";
			this.mskDate.Name = "mskDate";
			this.mskDate.Size = new System.Drawing.Size(100, 20);
			this.mskDate.TabIndex = 5;
			this.mskDate.Visible = false;
			this.mskDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskDate_KeyDown);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(687, 21);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(68, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "ข้อมูล ณ วันที่";
			this.label3.Visible = false;
			// 
			// btnExcel
			// 
			this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnExcel.Image = global::finance_project.Properties.Resources._1;
			this.btnExcel.Location = new System.Drawing.Point(768, 684);
			this.btnExcel.Name = "btnExcel";
			this.btnExcel.Size = new System.Drawing.Size(126, 43);
			this.btnExcel.TabIndex = 9;
			this.btnExcel.Text = "ส่งออกเป็น Excel";
			this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnExcel.UseVisualStyleBackColor = true;
			this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
			// 
			// cboBudget
			// 
			this.cboBudget.Location = new System.Drawing.Point(219, 13);
			this.cboBudget.Name = "cboBudget";
			this.cboBudget.Size = new System.Drawing.Size(107, 22);
			this.cboBudget.TabIndex = 3;
			// 
			// cboYear
			// 
			this.cboYear.Location = new System.Drawing.Point(81, 12);
			this.cboYear.Name = "cboYear";
			this.cboYear.Size = new System.Drawing.Size(67, 25);
			this.cboYear.TabIndex = 1;
			// 
			// frmRptByProjectDept
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(1008, 730);
			this.Controls.Add(this.btnExcel);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.mskDate);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.dgMain);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.cboBudget);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cboYear);
			this.Controls.Add(this.label1);
			this.Name = "frmRptByProjectDept";
			this.Text = "รายงานภาพรวมการเบิกจ่ายรายโครงการ (หน่วยงาน)";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmRptByProjectDept_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Only stores id_login; the report columns are built later, on Load.
		/// </summary>
		public frmRptByProjectDept(string id_login)
		{
			InitializeComponent();
			IdLogin = id_login;
		}

		private void frmRptByProjectDept_Load(object sender, EventArgs e)
		{
			// Runs once per load; adding the same column names a second time would throw a
			// duplicate-name error, and btnOK_Click indexes these columns.
			CreateDT();
		}

		private void CreateDT()
		{
			// All five columns are strings because the amounts are stored already formatted as
			// "#,##0.00". The status column holds 1 for budget, 2 for project, 4 for activity and
			// 3 for expenditure groups and items.
			dtMain.Columns.Add(new DataColumn("รายการ", typeof(string)));	//0
			dtMain.Columns.Add(new DataColumn("งบอนุมัติ", typeof(string)));	//1
			dtMain.Columns.Add(new DataColumn("เบิกจ่ายแล้ว", typeof(string)));	//2
			dtMain.Columns.Add(new DataColumn("คงเหลือ", typeof(string)));		//3
			dtMain.Columns.Add(new DataColumn("status", typeof(string)));		//4
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Keeps the wait cursor while the whole tree is built; any exception is shown in a
			// message box, and the cursor is reset after the catch.
			Cursor = Cursors.WaitCursor;
			try
			{
				// Clear drops the previous rows but keeps the columns from CreateDT.
				dtMain.Clear();

				#region วันที่ เป็น ค.ศ.
				dmy = "";
				// Only a date typed over the blank mask text "  /  /" sets a cutoff; otherwise dmy
				// stays empty and the totals cover all POs.
				if (mskDate.Text != "  /  /")
				{
					char[] MyChar = { '/' };
					string[] myArr = mskDate.Text.Split(MyChar, StringSplitOptions.RemoveEmptyEntries);

					string d = myArr[2].ToString();
					string m = myArr[1].ToString();
					string y = myArr[0].ToString();

					// The mask is dd/mm/yyyy, so d holds the year and y the day: "05/03/2024" gives
					// "20240305" (yyyymmdd). The TotalPaid helpers read dmy, so it must be set before
					// any of them runs.
					dmy = d + m + y;
				}
				#endregion

				#region งบประมาณ
				DataRow mRow1 = dtMain.NewRow();
				// The approved amount sums money_activities for every activity linked to this
				// login whose project_id starts with the two-character year value followed by the
				// one-character budget type. For example, year "67" and type "1" match project_id
				// "671...".
				mRow1[0] = "งบประมาณ : " + cboBudget.GetBudgetText;

				sb.Remove(0, sb.Length);
				sb.Append(" SELECT SUM(tb_project_activities.money_activities)");
				sb.Append(" FROM tb_account_project INNER JOIN");
				sb.Append(" tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id ");
				sb.Append(" AND tb_account_project.project_id = tb_project_activities.ref_project_id");
				sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id");
				sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @year_value");
				sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");

				object objB = GetScalar(sb.ToString(),
					new SqlParameter("@citizen_id", IdLogin ?? ""),
					new SqlParameter("@year_value", "" + cboYear.GetYearValue),
					new SqlParameter("@budget_type", "" + cboBudget.GetBudgetType));
				// SUM over no rows gives NULL, which GetScalar turns into DBNull. Its ToString is
				// empty, so BT stays 0 instead of Convert failing.
				double BT = 0;
				if (objB.ToString() != "")
				{
					BT = Convert.ToDouble(objB);
				}
				mRow1[1] = BT.ToString("#,##0.00");
				// This call clears sb, which does no harm here because the budget query has
				// already run.
				double PaidBudget = TotalPaidBudget();
				mRow1[2] = PaidBudget.ToString("#,##0.00");
				// Remaining is approved minus paid and can be negative: 100,000.00 approved and
				// 120,000.00 paid gives -20,000.00.
				mRow1[3] = (BT - PaidBudget).ToString("#,##0.00");
				mRow1["status"] = "1";
				dtMain.Rows.Add(mRow1);
				#endregion

				#region รายการโครงการ
				sb.Remove(0, sb.Length);
				// DISTINCT folds the several account rows a login can have for one project, with
				// their differing activity ids, into one line per project, ordered by project_id.
				sb.Append("SELECT DISTINCT tb_account_project.project_id, project_main.project_name");
				sb.Append(", project_main.[money]");
				sb.Append(" FROM tb_account_project INNER JOIN project_main ON");
				sb.Append(" tb_account_project.project_id = project_main.project_id");
				sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id");
				sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @year_value");
				sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
				sb.Append(" ORDER BY tb_account_project.project_id");

				// The project reader stays open on this connection for the whole loop, so every
				// nested query below uses its own connection.
				db_connect dbc = new db_connect();
				dbc.dbcon.Open();
				SqlCommand dcmd = new SqlCommand(sb.ToString(), dbc.dbcon);
				dcmd.Parameters.AddWithValue("@citizen_id", IdLogin ?? "");
				dcmd.Parameters.AddWithValue("@year_value", "" + cboYear.GetYearValue);
				dcmd.Parameters.AddWithValue("@budget_type", "" + cboBudget.GetBudgetType);
				SqlDataReader drdr = dcmd.ExecuteReader();
				while (drdr.Read())
				{
					DataRow pRow = dtMain.NewRow();
					string p_id = drdr["project_id"].ToString();

					// The leading spaces in column 0 show the level: 5 for projects, 10 for
					// activities and groups, and 19 for expenditure items.
					pRow[0] = "     " + drdr["project_id"].ToString() + " " + drdr["project_name"].ToString();
					double p_money = Convert.ToDouble(drdr["money"].ToString());
					pRow[1] = p_money.ToString("#,##0.00");
					double p_paid = TotalPaidProject(drdr["project_id"].ToString());
					pRow[2] = p_paid.ToString("#,##0.00");
					pRow[3] = (p_money - p_paid).ToString("#,##0.00");
					pRow["status"] = "2";
					dtMain.Rows.Add(pRow);
					#region รายการกิจกรรม
					// The activity query is rebuilt for each project because TotalPaidProject has
					// just overwritten sb. Unlike the other queries, it keeps only rows whose
					// status_show and status_use are '1'. It needs no year or type filter because
					// p_id already came from the filtered project list.
					sb.Remove(0, sb.Length);
					sb.Append(" SELECT tb_account_project.project_id, tb_account_project.project_activities_id");
					sb.Append(" , tb_project_activities.project_activities_name, tb_project_activities.money_activities,tb_project_activities.ref_project_id");
					sb.Append(" FROM  tb_account_project INNER JOIN");
					sb.Append(" tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id ");
					sb.Append(" AND tb_account_project.project_id = tb_project_activities.ref_project_id");
					sb.Append(" WHERE dbo.tb_account_project.citizen_id = @citizen_id");
					sb.Append(" AND tb_account_project.project_id = @project_id");
					sb.Append(" AND tb_account_project.status_show='1' AND tb_account_project.status_use='1'");
					sb.Append(" ORDER BY project_id ASC");

					db_connect dbc_1 = new db_connect();
					dbc_1.dbcon.Open();
					// The command takes its text from sb now, so helper calls inside the loop that
					// refill sb do not change this query.
					SqlCommand dcmd_1 = new SqlCommand(sb.ToString(), dbc_1.dbcon);
					dcmd_1.Parameters.AddWithValue("@citizen_id", IdLogin ?? "");
					dcmd_1.Parameters.AddWithValue("@project_id", p_id);
					SqlDataReader drdr_1 = dcmd_1.ExecuteReader();
					while (drdr_1.Read())
					{
						DataRow acRow = dtMain.NewRow();
						string ac_id = drdr_1[1].ToString();

						// ac_id is the project_activities_id, read by column position 1.
						acRow[0] = "          " + ac_id + "  " + drdr_1[2].ToString();
						double ac_money = Convert.ToDouble(drdr_1["money_activities"].ToString());
						acRow[1] = ac_money.ToString("#,##0.00");
						// Paid for an activity sums the POs of this project whose
						// project_activities_id equals ac_id, up to the dmy cutoff.
						double ac_piad = TotalPaidProjectAct(drdr["project_id"].ToString(), drdr_1[1].ToString());
						acRow[2] = ac_piad.ToString("#,##0.00");
						acRow[3] = (ac_money - ac_piad).ToString("#,##0.00");
						acRow["status"] = "4";
						dtMain.Rows.Add(acRow);

						
						#region หมวดรายจ่าย
						// Group rows come from QueryGExpen, keyed by project and activity; each
						// reader is closed once its rows are read.
						QueryGExpen objGexpen = new QueryGExpen();
						SqlDataReader drdr_2 = objGexpen.GExpenByProjectID(drdr["project_id"].ToString(), drdr_1[1].ToString());
						while (drdr_2.Read())
						{
							DataRow gRow = dtMain.NewRow();
							string gexpen_id = drdr_2["ref_group_expenditure_id"].ToString();

							gRow[0] = "          " + drdr_2["ref_group_expenditure_id"].ToString() + " " + drdr_2["name_group_expenditure"].ToString();
							// An empty money value counts as 0 instead of failing.
							double g_money = 0;
							if (drdr_2["money"].ToString() != "")
							{
								g_money = Convert.ToDouble(drdr_2["money"].ToString());
							}
							gRow[1] = g_money.ToString("#,##0.00");
							// The group paid amount matches only the first character of
							// expenditure_id, so it counts every PO in this activity whose
							// expenditure id shares the group's leading character.
							double g_paid = TotalPaidGExpen(drdr["project_id"].ToString(), drdr_2["ref_group_expenditure_id"].ToString(), drdr_1[1].ToString());
							gRow[2] = g_paid.ToString("#,##0.00");
							gRow[3] = (g_money - g_paid).ToString("#,##0.00");
							// Group rows and item rows both get status 3, so the grid leaves them
							// in its default colour.
							gRow["status"] = "3";
							dtMain.Rows.Add(gRow);

							#region รายการรายจ่าย
							QueryGExpen objExpen = new QueryGExpen();
							// Items are filtered by project, group id and the current activity
							// ac_id.
							SqlDataReader drdr_3 = objExpen.ExpenByProjectID(drdr["project_id"].ToString(), gexpen_id, ac_id);
							while (drdr_3.Read())
							{
								DataRow expRow = dtMain.NewRow();

								expRow[0] = "                   " + drdr_3["expenditure_id"].ToString() + " " + drdr_3["expenditure_name"].ToString();
								double e_money = 0;
								if (drdr_3["money_expenditure"].ToString() != "")
								{
									e_money = Convert.ToDouble(drdr_3["money_expenditure"].ToString());
								}
								expRow[1] = e_money.ToString("#,##0.00");
								// The item paid amount is an exact expenditure_id match within the
								// project and activity.
								double e_paid = TotalPaidExpen(drdr["project_id"].ToString(), drdr_3["expenditure_id"].ToString(), drdr_1[1].ToString());
								expRow[2] = e_paid.ToString("#,##0.00");
								expRow[3] = (e_money - e_paid).ToString("#,##0.00");
								expRow["status"] = "3";
								dtMain.Rows.Add(expRow);
							}
							drdr_3.Close();
							#endregion
						}
						drdr_2.Close();
						#endregion
					}
					// Closed once per project, after that project's activities are read.
					dbc_1.dbcon.Close();
					#endregion
				}
				dbc.dbcon.Close();
				#endregion

				// The grid is bound only after the whole tree is built; SetGridView must come next
				// because it styles the columns and rows of the bound grid.
				dgMain.DataSource = dtMain;
				dgMain.ClearSelection();
				SetGridView();
			}
			catch (Exception ex)
			{
				MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Turns off sorting so the row order, which carries the tree, is kept. It then hides
		/// status and colours rows by it.
		/// </summary>
		private void SetGridView()
		{
			dgMain.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			for (int k = 0; k < dgMain.Columns.Count; k++)
			{
				dgMain.Columns[k].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			
			// Column indices follow the CreateDT order: 0 is the name, 1 to 3 are amounts and 4 is
			// status.
			dgMain.Columns[0].Width = 580;
			dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgMain.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;			
			
			dgMain.Columns[4].Visible = false;
			for (int n = 0; n < dgMain.RowCount; n++)
			{
				// Rows with status 3 match none of the branches and stay uncoloured.
				string muu = dgMain.Rows[n].Cells["status"].Value.ToString();
				if (muu == "1")
				{ //งบประมาณ
					dgMain.Rows[n].DefaultCellStyle.BackColor = Color.Gold;
					dgMain.Rows[n].DefaultCellStyle.SelectionBackColor = Color.Gold;
					dgMain.Rows[n].DefaultCellStyle.SelectionForeColor = Color.Black;
				}
				if (muu == "2")
				{ //โครงการ
					dgMain.Rows[n].DefaultCellStyle.BackColor = Color.Khaki;
					dgMain.Rows[n].DefaultCellStyle.SelectionBackColor = Color.Khaki;
					dgMain.Rows[n].DefaultCellStyle.SelectionForeColor = Color.Black;
				}
				if (muu == "4")
				{ //กิจกรรม
					dgMain.Rows[n].DefaultCellStyle.BackColor = Color.LemonChiffon; ;
					dgMain.Rows[n].DefaultCellStyle.SelectionBackColor = Color.LemonChiffon; ;
					dgMain.Rows[n].DefaultCellStyle.SelectionForeColor = Color.Black;
				}
			}
		}

		/// <summary>
		/// Sums money_po of the POs joined to this login's account rows on project and activity. It
		/// uses the same year and type prefix as the approved-budget query, so paid and approved
		/// cover the same projects.
		/// </summary>
		private double TotalPaidBudget()
		{
			sb.Remove(0, sb.Length);
			sb.Append("SELECT SUM(po_main.money_po) AS m1");
			sb.Append(" FROM tb_account_project INNER JOIN po_main ON");
			sb.Append(" tb_account_project.project_id = po_main.project_id");
			sb.Append(" AND po_main.project_activities_id = tb_account_project.project_activities_id");
			sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id");
			sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @year_value");
			sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
			// dmy is empty unless a date was typed, and then this filter is left out. po_date is
			// turned into yyyymmdd text, so comparing it with dmy follows date order.
			if (dmy != "")
			{
				sb.Append(" AND REPLACE(CONVERT(date, po_main.po_date, 103), '-', '') <= @dmy");
			}

			// @dmy is always passed; when the cutoff clause was left out, the query does not refer
			// to it.
			object objP = GetScalar(sb.ToString(),
				new SqlParameter("@citizen_id", IdLogin ?? ""),
				new SqlParameter("@year_value", "" + cboYear.GetYearValue),
				new SqlParameter("@budget_type", "" + cboBudget.GetBudgetType),
				new SqlParameter("@dmy", dmy ?? ""));
			// No matching POs gives an empty result and so 0.
			double TP = 0;
			if (objP.ToString() != "")
			{
				TP = Convert.ToDouble(objP.ToString());
			}
			return TP;
		}

		/// <summary>
		/// Computes the same sum for a single project.
		/// </summary>
		private double TotalPaidProject(string project_id)
		{
			sb.Remove(0, sb.Length);
			sb.Append("SELECT SUM(po_main.money_po) AS m1");
			sb.Append(" FROM tb_account_project INNER JOIN po_main ON");
			sb.Append(" tb_account_project.project_id = po_main.project_id");
			sb.Append(" AND po_main.project_activities_id = tb_account_project.project_activities_id");
			sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id");
			sb.Append(" AND tb_account_project.project_id = @project_id");
			if (dmy != "")
			{
				sb.Append(" AND REPLACE(CONVERT(date, po_main.po_date, 103), '-', '') <= @dmy");
			}

			object objP = GetScalar(sb.ToString(),
				new SqlParameter("@citizen_id", IdLogin ?? ""),
				new SqlParameter("@project_id", project_id ?? ""),
				new SqlParameter("@dmy", dmy ?? ""));
			double TP = 0;
			if (objP.ToString() != "")
			{
				TP = Convert.ToDouble(objP.ToString());
			}
			return TP;
		}

		/// <summary>
		/// Computes the sum for one activity of one project.
		/// </summary>
		private double TotalPaidProjectAct(string project_id, string projectAct_id)
		{
			sb.Remove(0, sb.Length);
			sb.Append(" SELECT SUM(po_main.money_po) AS m1");
			sb.Append(" FROM tb_account_project INNER JOIN po_main ON");
			sb.Append(" tb_account_project.project_id = po_main.project_id");
			sb.Append(" AND po_main.project_activities_id = tb_account_project.project_activities_id");
			sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id");
			sb.Append(" AND tb_account_project.project_id = @project_id");
			sb.Append(" AND po_main.project_activities_id = @project_activities_id");
			if (dmy != "")
			{
				sb.Append(" AND REPLACE(CONVERT(date, po_main.po_date, 103), '-', '') <= @dmy");
			}

			object objP = GetScalar(sb.ToString(),
				new SqlParameter("@citizen_id", IdLogin ?? ""),
				new SqlParameter("@project_id", project_id ?? ""),
				new SqlParameter("@project_activities_id", projectAct_id ?? ""),
				new SqlParameter("@dmy", dmy ?? ""));
			double TP = 0;
			if (objP.ToString() != "")
			{
				TP = Convert.ToDouble(objP.ToString());
			}
			return TP;
		}

		/// <summary>
		/// gexpen_id must be non-empty because its first character is taken. For example, a group
		/// id starting with "2" sums the POs whose expenditure_id starts with "2".
		/// </summary>
		private double TotalPaidGExpen(string project_id, string gexpen_id, string projectAct_id)
		{
			sb.Remove(0, sb.Length);
			sb.Append("SELECT SUM(po_main.money_po) AS m1");
			sb.Append(" FROM tb_account_project INNER JOIN po_main ON");
			sb.Append(" tb_account_project.project_id = po_main.project_id");
			sb.Append(" AND po_main.project_activities_id = tb_account_project.project_activities_id");
			sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id");
			sb.Append(" AND tb_account_project.project_id = @project_id");
			sb.Append(" AND SUBSTRING(po_main.expenditure_id, 1, 1) = @gexpen_prefix");
			sb.Append(" AND po_main.project_activities_id = @project_activities_id");
			if (dmy != "")
			{
				sb.Append(" AND REPLACE(CONVERT(date, po_main.po_date, 103), '-', '') <= @dmy");
			}

			object objP = GetScalar(sb.ToString(),
				new SqlParameter("@citizen_id", IdLogin ?? ""),
				new SqlParameter("@project_id", project_id ?? ""),
				new SqlParameter("@gexpen_prefix", gexpen_id.Substring(0, 1)),
				new SqlParameter("@project_activities_id", projectAct_id ?? ""),
				new SqlParameter("@dmy", dmy ?? ""));
			double TP = 0;
			if (objP.ToString() != "")
			{
				TP = Convert.ToDouble(objP.ToString());
			}
			return TP;
		}

		/// <summary>
		/// Sums the POs for one exact expenditure id within one project activity.
		/// </summary>
		private double TotalPaidExpen(string project_id, string expen_id, string project_act_id)
		{
			sb.Remove(0, sb.Length);
			sb.Append("SELECT SUM(po_main.money_po) AS m1");
			sb.Append(" FROM tb_account_project INNER JOIN po_main ON");
			sb.Append(" tb_account_project.project_id = po_main.project_id");
			sb.Append(" AND po_main.project_activities_id = tb_account_project.project_activities_id");
			sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id");
			sb.Append(" AND tb_account_project.project_id = @project_id");
			sb.Append(" AND po_main.expenditure_id = @expenditure_id");
			sb.Append(" AND po_main.project_activities_id = @project_activities_id");
			if (dmy != "")
			{
				sb.Append(" AND REPLACE(CONVERT(date, po_main.po_date, 103), '-', '') <= @dmy");
			}

			object objP = GetScalar(sb.ToString(),
				new SqlParameter("@citizen_id", IdLogin ?? ""),
				new SqlParameter("@project_id", project_id ?? ""),
				new SqlParameter("@expenditure_id", expen_id ?? ""),
				new SqlParameter("@project_activities_id", project_act_id ?? ""),
				new SqlParameter("@dmy", dmy ?? ""));
			double TP = 0;
			if (objP.ToString() != "")
			{
				TP = Convert.ToDouble(objP.ToString());
			}
			return TP;
		}

		/// <summary>
		/// Opens a fresh connection for each call and closes it in finally, even when the query
		/// throws, so the helpers can run while the caller's project reader holds another
		/// connection. A null result becomes DBNull, so callers can test ToString() for empty
		/// without a null check.
		/// </summary>
		private object GetScalar(string sql, params SqlParameter[] parameters)
		{
			db_connect dbc = new db_connect();
			dbc.dbcon.Open();
			try
			{
				SqlCommand cmd = new SqlCommand(sql, dbc.dbcon);
				cmd.Parameters.AddRange(parameters);
				object result = cmd.ExecuteScalar();
				return result ?? DBNull.Value;
			}
			finally
			{
				dbc.dbcon.Close();
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnExcel_Click(object sender, EventArgs e)
		{
			// There is nothing to export until OK has produced rows.
			if (dtMain.Rows.Count <= 0)
			{
				MessageBox.Show("กรุณาเลือกข้อมูล", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (MessageBox.Show("ต้องการส่งออกเป็น Excel ใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Cursor = Cursors.WaitCursor;
				// Switches the UI thread's culture to en-US before using Excel, and it stays that
				// way for the rest of the thread's life.
				Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");

				Microsoft.Office.Interop.Excel.Application xlexcel = new Microsoft.Office.Interop.Excel.Application();
				xlexcel.SheetsInNewWorkbook = 1;
				Microsoft.Office.Interop.Excel.Workbook xlWorkBook = xlexcel.Workbooks.Add(System.Type.Missing);
				Worksheet xlWorkSheet = null;
				xlWorkSheet = (Worksheet)xlWorkBook.Worksheets[1];

				Microsoft.Office.Interop.Excel.Range aCell = null;
				Microsoft.Office.Interop.Excel.Range bCell = null;
				Microsoft.Office.Interop.Excel.Range cCell = null;
				Microsoft.Office.Interop.Excel.Range dCell = null;

				// Excel is shown before the sheet is filled, so rows appear as they are written;
				// the workbook is left open and unsaved.
				xlexcel.Visible = true;

				// Sheet rows are laid out as follows: k=0 is the title, k=1 the year and any typed
				// date, k=2 the headers, and from k=3 on, dtMain row k-3. For example, 5 report
				// rows fill sheet rows 1 to 8.
				for (int k = 0; k < dtMain.Rows.Count + 3; k++)
				{
					aCell = xlWorkSheet.get_Range("A" + (k + 1));
					bCell = xlWorkSheet.get_Range("B" + (k + 1));
					cCell = xlWorkSheet.get_Range("C" + (k + 1));
					dCell = xlWorkSheet.get_Range("D" + (k + 1));

					string _valstatus = "";
					if (k == 0)
					{
						aCell.Value2 = "สรุปการเบิกจ่ายงบประมาณ " + cboBudget.GetBudgetText + " (ส่วนหน่วยงาน)";
					}
					else if (k == 1)
					{
						aCell.Value2 = "ประจำปีงบประมาณ พ.ศ." + cboYear.GetYearText;
						// Uses the same blank-mask test as btnOK_Click.
						if (mskDate.Text != "  /  /")
						{
							aCell.Value2 = aCell.Value2 + " ข้อมูล ณ วันที่ " + mskDate.Text;
						}
					}
					else if (k == 2)
					{
						aCell.Value2 = "รายการโครงการ";
						bCell.Value2 = "งบอนุมัติ";
						cCell.Value2 = "เบิกจ่ายแล้ว";
						dCell.Value2 = "คงเหลือ";
						aCell.Cells.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.FromArgb(18, 120, 255));
						bCell.Cells.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.FromArgb(18, 120, 255));
						cCell.Cells.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.FromArgb(18, 120, 255));
						dCell.Cells.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.FromArgb(18, 120, 255));
						aCell.Cells.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, 1);
						bCell.Cells.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, 1);
						cCell.Cells.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, 1);
						dCell.Cells.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, 1);
					}
					else
					{
						aCell.Cells.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, 1);
						bCell.Cells.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, 1);
						cCell.Cells.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, 1);
						dCell.Cells.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, 1);

						// Only the four visible columns are written, as text. status only picks
						// the fill: yellow for 1, orange for 2, none for the rest.
						DataRow bRow = dtMain.Rows[k - 3];
						_valstatus = bRow["status"].ToString();

						aCell.Value2 = bRow[0].ToString();
						bCell.Value2 = bRow[1].ToString();
						cCell.Value2 = bRow[2].ToString();
						dCell.Value2 = bRow[3].ToString();

						if (_valstatus == "1")
						{ //หัวข้องป.
							aCell.Cells.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.FromArgb(255, 250, 38));
							bCell.Cells.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.FromArgb(255, 250, 38));
							cCell.Cells.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.FromArgb(255, 250, 38));
							dCell.Cells.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.FromArgb(255, 250, 38));
						}
						if (_valstatus == "2")
						{
							aCell.Cells.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.FromArgb(255, 214, 124));
							bCell.Cells.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.FromArgb(255, 214, 124));
							cCell.Cells.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.FromArgb(255, 214, 124));
							dCell.Cells.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.FromArgb(255, 214, 124));
						}
					}

				}
				
				// After the loop these ranges point at the last row, and setting ColumnWidth on a
				// cell sets the width of its whole column.
				aCell.ColumnWidth = 97.25;
				bCell.ColumnWidth = 14;
				cCell.ColumnWidth = 14;
				dCell.ColumnWidth = 14;
				
				//กระดาษ A4
				xlWorkSheet.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
				//แนวนอน
				xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
				xlWorkSheet.PageSetup.BottomMargin = 15;
				xlWorkSheet.PageSetup.LeftMargin = 15;
				xlWorkSheet.PageSetup.TopMargin = 15;
				xlWorkSheet.PageSetup.RightMargin = 15;
				xlWorkSheet.Rows.RowHeight = 12.75; // แนวสูง

				Cursor = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Enter in the date box reruns the report; btnOK_Click does not use sender or e, so null
		/// is passed.
		/// </summary>
		private void mskDate_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				btnOK_Click(null, null);
			}
		}
	}
}
