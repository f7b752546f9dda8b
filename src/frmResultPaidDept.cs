/*
 * Builds a department spending report. For the department, budget type and year chosen on the
 * form, it first lists the planned amounts per expenditure column. It then walks plans, products,
 * main works, activities and projects, and adds each project's purchase-order rows, its paid
 * totals and its remaining balance. Department-wide totals, paid, remaining and percent remaining
 * close the report. The constructor fixes dt_result's columns once from reference tables, and the
 * Load handler fills the department list for the logged-in citizen id. Clicking OK runs dept(),
 * then show_data() and then setDataGridView(); the Excel button copies dt_result under four
 * heading rows into a new visible workbook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using System.Globalization;
using System.Threading;
namespace finance_project
{
    /// <summary>
    /// All database work runs on the UI thread. Each query opens and closes its connection
    /// synchronously, so the window is blocked while show_data runs; the wait cursor is the only
    /// sign of that.
    /// </summary>
    public class frmResultPaidDept : Form
    {
        private IContainer components = null;

        private Button btn_ok;
        private Label label1;
        private DataGridView dg_result;
        private Button btn_ToExcel;
        private Button btnClose;
        private ComboBox cboDept;
        private Label label2;
        private Label label3;
        private CheckBox chkSub;
        private Label label5;
        private ComboBox cboActivity;
        private YearControl cboYear;
        private Label label4;
        private BudgetControl cboBudget;

        /// <summary>
        /// Connection used for every short query and aggregate in this form. Each use opens dbcon,
        /// runs one reader or Fill, and closes it before the next query opens it again. The
        /// long-lived readers in show_data use their own connections instead.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Report table bound to dg_result and read by the Excel export. Its columns are added once
        /// by create_head_datatable; show_data only clears and refills its rows.
        /// </summary>
        DataTable dt_result = new DataTable();
        /// <summary>
        /// Query buffer shared by create_head_datatable, show_data and comboAc. Every use starts
        /// with sb.Remove(0, sb.Length), so text from the previous query never leaks into the next
        /// one.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        /// <summary>
        /// Each nesting level of show_data keeps its SqlDataReader open while the levels inside it
        /// run queries. A SqlConnection by default allows only one open reader at a time. So the
        /// plan, product, main-work, activity, project and purchase-order readers each get their
        /// own db_connect, while the aggregate queries inside the loops go through conn.
        /// </summary>
        private db_connect conn_plan;
        private db_connect conn_product;
        private db_connect conn_main_work;
        private db_connect conn_activity;
        private db_connect conn_project;
        private db_connect conn_po;

        /// <summary>
        /// Expenditure reference rows in expenditure_id order. Row i of this table maps to
        /// dt_result column i + 1, and every per-code sum in show_data finds its column by
        /// comparing against this table's expenditure_id.
        /// </summary>
        private DataTable dt_budget;
        /// <summary>
        /// Rows for groups 400 and 500 in ascending id order. Row i maps to dt_result column i +
        /// 11, which lines up with create_head_datatable's layout only while dt_budget holds
        /// exactly ten rows.
        /// </summary>
        private DataTable dt_group_budget;

        private string dept_id;
        /// <summary>
        /// Name shown in the department row label and in the Excel title. It keeps the value from
        /// the last OK click.
        /// </summary>
        private string department_name;
        /// <summary>
        /// Filled by the first query of show_data. It labels the budget row and is reused by the
        /// Excel title.
        /// </summary>
        private string budget_name;
        /// <summary>
        /// Citizen id passed to the constructor. comboDept uses it to limit the department list to
        /// departments linked to this account in tb_account.
        /// </summary>
        private string id_login;

        /// <summary>
        /// dt_sumdept holds the department-wide sums per expenditure code, and dt_sumdept2 the sums
        /// for groups 400/500. They are kept as fields because the department row, budget row,
        /// grand-total row, remaining row and percent row all reuse them instead of querying again.
        /// </summary>
        private DataTable dt_sumdept;
        private DataTable dt_sumdept2;

        /// <summary>
        /// Department total taken from project_group_expenditure. show_data resets it to 0 at the
        /// start and leaves it at 0 when the sum is NULL. It fills รวม for the department, budget
        /// and grand-total rows, and it is the base for the closing remaining and percent rows.
        /// </summary>
        private double total_money_dept = 0;

        /// <summary>
        /// Order matters here. The columns are built before the form is shown, and id_login is
        /// stored before the Load event, whose comboDept call reads it. create_head_datatable
        /// queries the database, so constructing the form fails if those queries fail.
        /// </summary>
        public frmResultPaidDept(string id_log)
        {
            InitializeComponent();
            create_head_datatable();
            id_login = id_log;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides placing controls, it wires the events the form relies on: Load
        /// fills departments, cboDept TextChanged refills activities and chkSub toggles
        /// cboActivity, which starts disabled. btn_ok builds the report, CellFormatting styles the
        /// amount columns, and the two bottom buttons export or close. dg_result is read-only and
        /// allows no user-added rows, so dt_result is the only source of its rows.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmResultPaidDept));
            this.btn_ok = new Button();
            this.label1 = new Label();
            this.dg_result = new DataGridView();
            this.btn_ToExcel = new Button();
            this.btnClose = new Button();
            this.cboDept = new ComboBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.chkSub = new CheckBox();
            this.label5 = new Label();
            this.cboActivity = new ComboBox();
            this.label4 = new Label();
            this.cboBudget = new BudgetControl();
            this.cboYear = new YearControl();
            ((ISupportInitialize)(this.dg_result)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = SystemColors.Control;
            this.btn_ok.Cursor = Cursors.Hand;
            this.btn_ok.Location = new Point(741, 79);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(76, 35);
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "ตกลง";
            this.btn_ok.UseVisualStyleBackColor = false;
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(163, 93);
            this.label1.Name = "label1";
            this.label1.Size = new Size(58, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "งบประมาณ";
            // 
            // dg_result
            // 
            this.dg_result.AllowUserToAddRows = false;
            this.dg_result.AllowUserToDeleteRows = false;
            this.dg_result.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dg_result.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_result.Location = new Point(12, 127);
            this.dg_result.Name = "dg_result";
            this.dg_result.ReadOnly = true;
            this.dg_result.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg_result.Size = new Size(878, 537);
            this.dg_result.TabIndex = 5;
            this.dg_result.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dg_result_CellFormatting);
            // 
            // btn_ToExcel
            // 
            this.btn_ToExcel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_ToExcel.Cursor = Cursors.Hand;
            this.btn_ToExcel.Image = ((Image)(resources.GetObject("btn_ToExcel.Image")));
            this.btn_ToExcel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_ToExcel.Location = new Point(656, 670);
            this.btn_ToExcel.Name = "btn_ToExcel";
            this.btn_ToExcel.Size = new Size(128, 37);
            this.btn_ToExcel.TabIndex = 133;
            this.btn_ToExcel.Text = "          ส่งออกเป็น Excel";
            this.btn_ToExcel.UseVisualStyleBackColor = true;
            this.btn_ToExcel.Click += new EventHandler(this.btn_ToExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(790, 670);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 37);
            this.btnClose.TabIndex = 135;
            this.btnClose.Text = "     ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // cboDept
            // 
            this.cboDept.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDept.FormattingEnabled = true;
            this.cboDept.Location = new Point(93, 63);
            this.cboDept.MaxDropDownItems = 20;
            this.cboDept.Name = "cboDept";
            this.cboDept.Size = new Size(234, 21);
            this.cboDept.TabIndex = 134;
            this.cboDept.TextChanged += new EventHandler(this.cboDept_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(24, 66);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 13);
            this.label2.TabIndex = 135;
            this.label2.Text = "หน่วยงาน";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(17, 17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(457, 24);
            this.label3.TabIndex = 136;
            this.label3.Text = "สรุปยอดการใช้จ่ายเงินงบประมาณในโครงการ (หน่วยงาน)";
            // 
            // chkSub
            // 
            this.chkSub.AutoSize = true;
            this.chkSub.BackColor = Color.Transparent;
            this.chkSub.Location = new Point(416, 70);
            this.chkSub.Name = "chkSub";
            this.chkSub.Size = new Size(68, 17);
            this.chkSub.TabIndex = 137;
            this.chkSub.Text = "สาขาย่อย";
            this.chkSub.UseVisualStyleBackColor = false;
            this.chkSub.CheckedChanged += new EventHandler(this.chkSub_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(363, 93);
            this.label5.Name = "label5";
            this.label5.Size = new Size(49, 13);
            this.label5.TabIndex = 176;
            this.label5.Text = "สาขาย่อย";
            // 
            // cboActivity
            // 
            this.cboActivity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboActivity.Enabled = false;
            this.cboActivity.FormattingEnabled = true;
            this.cboActivity.Location = new Point(416, 89);
            this.cboActivity.MaxDropDownItems = 20;
            this.cboActivity.Name = "cboActivity";
            this.cboActivity.Size = new Size(306, 21);
            this.cboActivity.TabIndex = 175;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(22, 94);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 13);
            this.label4.TabIndex = 183;
            this.label4.Text = "ปีงบประมาณ";
            // 
            // cboBudget
            // 
            this.cboBudget.BackColor = Color.Transparent;
            this.cboBudget.Location = new Point(222, 89);
            this.cboBudget.Name = "cboBudget";
            this.cboBudget.Size = new Size(107, 22);
            this.cboBudget.TabIndex = 185;
            this.cboBudget.Load += new EventHandler(this.cboBudget_Load);
            // 
            // cboYear
            // 
            this.cboYear.BackColor = Color.Transparent;
            this.cboYear.Location = new Point(91, 89);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new Size(67, 25);
            this.cboYear.TabIndex = 184;
            // 
            // frmResultPaidDept
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.LightGray;
            this.ClientSize = new Size(902, 730);
            this.Controls.Add(this.btn_ToExcel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cboBudget);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboActivity);
            this.Controls.Add(this.chkSub);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboDept);
            this.Controls.Add(this.dg_result);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.label1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmResultPaidDept";
            this.Text = "สรุปยอดการใช้จ่ายเงินงบประมาณในโครงการ";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frm_result_money_paid_Load);
            ((ISupportInitialize)(this.dg_result)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Load handler wired in InitializeComponent. By the time it runs, the constructor has
        /// stored id_login, so the department query can filter on it.
        /// </summary>
        private void frm_result_money_paid_Load(object sender, EventArgs e)
        {
            comboDept();
        }

        private void frmResultPaidDept_Load(object sender, EventArgs e)
        {
            finance_project.MyClass.CurrentDate current_tb = new finance_project.MyClass.CurrentDate();
        }

        /// <summary>
        /// Fills cboDept with the departments that are joined to tb_account rows whose citizen_id
        /// equals id_login. A null id_login is sent as an empty string rather than as DBNull.
        /// </summary>
        private void comboDept()
        {
            DataTable dt = new DataTable();
            string strSql_dept = "SELECT ref_dept.dept_id, ref_dept.department," +
                "tb_account.department AS deptID FROM ref_dept" +
                " INNER JOIN tb_account ON ref_dept.dept_id = tb_account.department WHERE tb_account.citizen_id = @citizen_id";
            conn.dbcon.Open();
            SqlDataAdapter adp = new SqlDataAdapter(strSql_dept, conn.dbcon);
            adp.SelectCommand.Parameters.AddWithValue("@citizen_id", id_login ?? "");
            adp.Fill(dt);
            conn.dbcon.Close();
            // DataSource is assigned before ValueMember and DisplayMember. After these lines,
            // SelectedValue yields dept_id, which dept() and comboAc read.
            cboDept.DataSource = dt;
            cboDept.ValueMember = "dept_id";
            cboDept.DisplayMember = "department";
        }

        /// <summary>
        /// Takes the department id from cboDept's selected value and looks up the department's name
        /// for the first report row. Precondition: a department is selected and exists in ref_dept,
        /// because SelectedValue.ToString() and rd[0] are used without checks.
        /// </summary>
        private void dept()
        {
            dept_id = cboDept.SelectedValue.ToString();
            string sqlStr = "SELECT department FROM ref_dept WHERE dept_id=@dept_id";
            conn.dbcon.Open();
            SqlCommand cmd = new SqlCommand(sqlStr, conn.dbcon);
            cmd.Parameters.AddWithValue("@dept_id", dept_id);
            SqlDataReader rd = cmd.ExecuteReader();
            rd.Read();
            department_name = rd[0].ToString();
            // Closing the connection also ends the reader opened on it, so rd needs no separate
            // Close here.
            conn.dbcon.Close();
        }

        private void AddParameters(SqlCommand cmd, string plan_id = "", string product_id = "", string mwork_id = "", string activity_id = "", string project_id = "")
        {
            cmd.Parameters.AddWithValue("@dept_id", dept_id ?? "");
            // Budget type and year are read from the custom controls on every call. In the sum
            // queries they are compared against characters 3 and 1–2 of a project id; in the
            // hierarchy queries they are compared against project_main.budget_id and yr_id.
            cmd.Parameters.AddWithValue("@budget_id", Convert.ToString(cboBudget.GetBudgetType) ?? "");
            cmd.Parameters.AddWithValue("@year_id", Convert.ToString(cboYear.GetYearValue) ?? "");
            cmd.Parameters.AddWithValue("@plan_id", plan_id ?? "");
            cmd.Parameters.AddWithValue("@product_id", product_id ?? "");
            cmd.Parameters.AddWithValue("@mwork_id", mwork_id ?? "");
            cmd.Parameters.AddWithValue("@activity_id", activity_id ?? "");
            cmd.Parameters.AddWithValue("@project_id", project_id ?? "");
        }

        /// <summary>
        /// Builds dt_result's fixed column set once. It holds a label column, one column per
        /// ref_expenditure row, one per group 400/500 from ref_group_expenditure, then รวม and
        /// status. Headers are the reference names, so two reference rows with the same name would
        /// make Columns.Add throw DuplicateNameException. show_data writes cells by index, so its
        /// layout depends on this order.
        /// </summary>
        private void create_head_datatable()
        {
            dt_result.Columns.Add(new DataColumn("แผนงบประมาณ - ผลผลิต - งาน/โครงการ", typeof(string)));
            sb.Remove(0, sb.Length); sb.Append(" SELECT expenditure_id, expenditure_name FROM ref_expenditure");
            // SQL gives AND higher precedence than OR. The filter therefore reads: group 100 or
            // 200, or expenditure 310 or 320 outside groups 400 and 500.
            sb.Append(" WHERE group_expenditrue_id IN ('100','200')");
            sb.Append(" OR expenditure_id IN ('310','320')");
            sb.Append(" AND group_expenditrue_id NOT IN ('400','500') ORDER BY expenditure_id ASC");
         
            conn.dbcon.Open();
            dt_budget = new DataTable();
            SqlDataAdapter adp_head_expenditure = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            adp_head_expenditure.Fill(dt_budget);
            conn.dbcon.Close();
             
            for (int i = 0; i < dt_budget.Rows.Count; i++)
            {
                // Appended in the ORDER BY expenditure_id order of dt_budget, so column i + 1
                // corresponds to dt_budget row i.
                dt_result.Columns.Add(new DataColumn(dt_budget.Rows[i]["expenditure_name"].ToString(), typeof(string)));
            }

            sb.Remove(0, sb.Length);
            sb.Append("SELECT id_group_expenditure, name_group_expenditure FROM ref_group_expenditure");
            sb.Append(" WHERE id_group_expenditure IN('400','500') ORDER BY id_group_expenditure ASC");
          
            conn.dbcon.Open();
            dt_group_budget = new DataTable();
            SqlDataAdapter adp_head_group_expenditure = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            adp_head_group_expenditure.Fill(dt_group_budget);
            conn.dbcon.Close();
            
            for (int i = 0; i < dt_group_budget.Rows.Count; i++)
            {
                // Group columns follow the ten expenditure columns, which puts group 400 at index
                // 11 and group 500 at index 12.
                dt_result.Columns.Add(new DataColumn(dt_group_budget.Rows[i]["name_group_expenditure"].ToString(), typeof(string)));
            }

            // รวม holds each row's overall amount. status holds a row-kind code that
            // setDataGridView and the Excel export use for colouring; it is hidden in the grid.
            dt_result.Columns.Add(new DataColumn("รวม", typeof(string)));
            dt_result.Columns.Add(new DataColumn("status", typeof(string)));
            
        }

        /// <summary>
        /// dept() goes first because it sets dept_id, which every query sends, and department_name,
        /// which labels the first row. setDataGridView runs last because it reads the status values
        /// of the rows that show_data has just bound.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            dept();
            show_data(); setDataGridView();
        }

        /// <summary>
        /// Rebuilds every row of dt_result, and the row order carries the report's structure. The
        /// department row (status 0) and budget row (1) come first. Then each plan (2) lists its
        /// products (3), main works (4), activities (5) and projects (6), and each project is
        /// followed by its purchase-order rows, a paid row and a remaining row. A blank spacer,
        /// grand total, grand paid, remaining (7) and percent (8) rows close the report. Amount
        /// cells start as "-" and change only where a query returns a matching code.
        /// </summary>
        private void show_data()
        {
            // Clear removes rows only; the columns built in the constructor stay. total_money_dept
            // is reset so a previous run's total does not carry over.
            Cursor = Cursors.WaitCursor; dt_result.Clear();
            total_money_dept = 0;
            // Looks up the display name of the selected budget type for the budget row and the
            // Excel title. It expects one row back, since rd_budget_name[0] is read right after
            // Read().
            string strSql_budget_name = "SELECT budget_fname FROM ref_budget WHERE budget_id=@budget_id";
            conn.dbcon.Open();
            SqlCommand cmd_budget_name = new SqlCommand(strSql_budget_name, conn.dbcon);
            AddParameters(cmd_budget_name);
            SqlDataReader rd_budget_name = cmd_budget_name.ExecuteReader();
            rd_budget_name.Read();
            budget_name = rd_budget_name[0].ToString();
            conn.dbcon.Close();

            // Department row. With ten expenditure columns and two group columns, indices 1–10 are
            // expenditure, 11–12 are groups 400/500 and 13 is รวม. All of them are pre-filled with
            // "-", and รวม is overwritten further down.
            DataRow drow = dt_result.NewRow();
            drow[0] = "หน่วยงาน : " + department_name;
            drow[1] = "-";
            drow[2] = "-";
            drow[3] = "-";
            drow[4] = "-";
            drow[5] = "-";
            drow[6] = "-";
            drow[7] = "-";
            drow[8] = "-";
            drow[9] = "-";
            drow[10] = "-";
            drow[11] = "-";
            drow[12] = "-";
            drow[13] = "-";
            drow["status"] = "0";

            //คำนวณงบมา
            sb.Remove(0, sb.Length);
            // Planned amounts for the whole department. Rows are picked by slicing ref_project_id:
            // characters 1–2 must equal the year, 3 the budget type and 9–11 the department.
            // Grouping on the first three characters of expenditure_id rolls longer detail codes
            // up into the three-character codes that dt_budget uses as columns.
            sb.Append("SELECT SUBSTRING(expenditure_id,1,3)AS expenditure_id, SUM(money_expenditure) AS money1");
            sb.Append(" FROM project_detail_expenditure WHERE SUBSTRING(ref_project_id, 9, 3) = @dept_id");
            sb.Append(" AND SUBSTRING(ref_project_id, 3, 1) = @budget_id");
            sb.Append(" AND SUBSTRING(ref_project_id, 1, 2) = @year_id");
            sb.Append(" GROUP BY SUBSTRING(expenditure_id,1,3) ORDER BY SUBSTRING(expenditure_id,1,3)");

            dt_sumdept = new DataTable();
            conn.dbcon.Open();
            SqlDataAdapter adp_sumdept = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            AddParameters(adp_sumdept.SelectCommand);
            adp_sumdept.Fill(dt_sumdept);
            conn.dbcon.Close();

            // Matches each summed code to its column. A sum whose code has no column is ignored,
            // and a column with no sum keeps "-". Example: a sum row with expenditure_id 310 and
            // money1 1234.5 lands in column i + 1 of the dt_budget row whose id is 310, written as
            // 1,234.50 in a culture with comma grouping.
            for (int i = 0; i < dt_budget.Rows.Count; i++)
            {
                for (int j = 0; j < dt_sumdept.Rows.Count; j++)
                {
                    if (dt_budget.Rows[i]["expenditure_id"].ToString() == dt_sumdept.Rows[j]["expenditure_id"].ToString())
                    {
                        double money = Convert.ToDouble(dt_sumdept.Rows[j]["money1"]);
                        drow[i + 1] = money.ToString("#,##0.00");
                    }
                }
            }

            sb.Remove(0, sb.Length);
            // Group 400/500 amounts come from project_group_expenditure, a different table from
            // the per-code detail above, using the same project-id slices.
            sb.Append("SELECT ref_group_expenditure_id, SUM(money) AS money1 FROM project_group_expenditure");
            sb.Append(" WHERE ref_group_expenditure_id IN('400','500') AND SUBSTRING(ref_project_id, 9, 3) = @dept_id");
            sb.Append(" AND SUBSTRING(ref_project_id, 3, 1) = @budget_id");
            sb.Append(" AND SUBSTRING(ref_project_id, 1, 2) = @year_id");
            sb.Append(" GROUP BY ref_group_expenditure_id");

            dt_sumdept2 = new DataTable();
            conn.dbcon.Open();
            SqlDataAdapter adp_sumdept2 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            AddParameters(adp_sumdept2.SelectCommand);
            adp_sumdept2.Fill(dt_sumdept2);
            conn.dbcon.Close();

            for (int i = 0; i < dt_group_budget.Rows.Count; i++)
            {
                for (int j = 0; j < dt_sumdept2.Rows.Count; j++)
                {
                    if (dt_group_budget.Rows[i]["id_group_expenditure"].ToString() == dt_sumdept2.Rows[j]["ref_group_expenditure_id"].ToString())
                    {
                        double money = Convert.ToDouble(dt_sumdept2.Rows[j]["money1"]);
                        // i + 11 puts group 400 in column 11 and group 500 in column 12, after the
                        // ten expenditure columns.
                        drow[i + 11] = money.ToString("#,##0.00");
                    }
                }
            }

            sb.Remove(0, sb.Length);
            // Department total over all group rows. There is no GROUP BY, so exactly one row
            // returns; when nothing matches, SUM is NULL and ToString gives an empty string, so
            // the check below keeps total_money_dept at 0.
            sb.Append("SELECT SUM(money) AS money1 FROM project_group_expenditure");
            sb.Append(" WHERE SUBSTRING(ref_project_id, 3, 1) = @budget_id");
            sb.Append(" AND SUBSTRING(ref_project_id, 9, 3) = @dept_id");
            sb.Append(" AND SUBSTRING(ref_project_id, 1, 2) = @year_id");

            DataTable dt_sum_can = new DataTable();
            conn.dbcon.Open();
            SqlDataAdapter adp_sum_can = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            AddParameters(adp_sum_can.SelectCommand);
            adp_sum_can.Fill(dt_sum_can);
            conn.dbcon.Close();

            if (dt_sum_can.Rows[0][0].ToString() != "")
            {
                total_money_dept = Convert.ToDouble(dt_sum_can.Rows[0]["money1"]);
            }

            drow["รวม"] = total_money_dept.ToString("#,##0.00");
            dt_result.Rows.Add(drow);

            // The budget row repeats the department row's figures under the budget name; only the
            // label and the status code differ.
            DataRow drow2 = dt_result.NewRow();
            drow2[0] = budget_name;
            drow2[1] = "-";
            drow2[2] = "-";
            drow2[3] = "-";
            drow2[4] = "-";
            drow2[5] = "-";
            drow2[6] = "-";
            drow2[7] = "-";
            drow2[8] = "-";
            drow2[9] = "-";
            drow2[10] = "-";
            drow2[11] = "-";
            drow2[12] = "-";
            drow2[13] = "-";
            drow2["status"] = "1";

            for (int i = 0; i < dt_budget.Rows.Count; i++)
            {
                for (int j = 0; j < dt_sumdept.Rows.Count; j++)
                {
                    if (dt_budget.Rows[i]["expenditure_id"].ToString() == dt_sumdept.Rows[j]["expenditure_id"].ToString())
                    {
                        double money = Convert.ToDouble(dt_sumdept.Rows[j]["money1"]);
                        drow2[i + 1] = money.ToString("#,##0.00");
                    }
                }
            }

            for (int i = 0; i < dt_group_budget.Rows.Count; i++)
            {
                for (int j = 0; j < dt_sumdept2.Rows.Count; j++)
                {
                    if (dt_group_budget.Rows[i]["id_group_expenditure"].ToString() == dt_sumdept2.Rows[j]["ref_group_expenditure_id"].ToString())
                    {
                        double money = Convert.ToDouble(dt_sumdept2.Rows[j]["money1"]);
                        drow2[i + 11] = money.ToString("#,##0.00");
                    }
                }
            }

            drow2["รวม"] = total_money_dept.ToString("#,##0.00");
            dt_result.Rows.Add(drow2);

            //แผนงาน

            sb.Remove(0, sb.Length);
            // Distinct plans that have projects for this department, budget and year, with names
            // from ref_plan joined on both plan id and year. rd_plan stays open on conn_plan for
            // the whole loop, which is why the queries inside the loop use conn. There is no ORDER
            // BY, so plans come in the order the server returns them.
            sb.Append("SELECT DISTINCT project_main.plan_id, ref_plan.plan_name");
            sb.Append(" FROM project_main INNER JOIN ref_plan ON project_main.plan_id = ref_plan.plan_id");
            sb.Append(" AND project_main.yr_id = ref_plan.yr_id");
            sb.Append(" WHERE project_main.dapartment_id = @dept_id AND project_main.budget_id=@budget_id");
            sb.Append(" AND project_main.yr_id = @year_id");

            conn_plan = new db_connect();
            conn_plan.dbcon.Open();
            SqlCommand cmd_plan = new SqlCommand(sb.ToString(), conn_plan.dbcon);
            AddParameters(cmd_plan);
            SqlDataReader rd_plan = cmd_plan.ExecuteReader();

            while (rd_plan.Read())
            {
                // One row per plan with status 2. Its cells are filled from plan-filtered sums
                // joined through project_main.
                DataRow drow3 = dt_result.NewRow();
                string ref_plan_id = rd_plan["plan_id"].ToString();
                drow3[0] = "แผนงาน : " + rd_plan["plan_name"];
                drow3[1] = "-";
                drow3[2] = "-";
                drow3[3] = "-";
                drow3[4] = "-";
                drow3[5] = "-";
                drow3[6] = "-";
                drow3[7] = "-";
                drow3[8] = "-";
                drow3[9] = "-";
                drow3[10] = "-";
                drow3[11] = "-";
                drow3[12] = "-";
                drow3[13] = "-";
                drow3["status"] = "2";

                sb.Remove(0, sb.Length);
                // Same per-code roll-up as the department row, narrowed to one plan and one year
                // through the join on project_main. Budget and department still come from slicing
                // ref_project_id.
                sb.Append("SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3) AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                sb.Append(" FROM project_detail_expenditure INNER JOIN project_main ON project_detail_expenditure.ref_project_id = project_main.project_id");
                sb.Append(" WHERE (SUBSTRING(project_detail_expenditure.ref_project_id, 3, 1) = @budget_id)");
                sb.Append(" AND (SUBSTRING(project_detail_expenditure.ref_project_id, 9, 3) = @dept_id)");
                sb.Append(" AND project_main.plan_id = @plan_id");
                sb.Append(" AND project_main.yr_id = @year_id");
                sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");

                DataTable dt_sumplan = new DataTable();
                conn.dbcon.Open();
                SqlDataAdapter adp_sumplan = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                AddParameters(adp_sumplan.SelectCommand, ref_plan_id);
                adp_sumplan.Fill(dt_sumplan);
                conn.dbcon.Close();

                for (int i = 0; i < dt_budget.Rows.Count; i++)
                {
                    for (int j = 0; j < dt_sumplan.Rows.Count; j++)
                    {
                        if (dt_budget.Rows[i]["expenditure_id"].ToString() == dt_sumplan.Rows[j]["expenditure_id"].ToString())
                        {
                            double money = Convert.ToDouble(dt_sumplan.Rows[j]["money1"]);
                            drow3[i + 1] = money.ToString("#,##0.00");
                        }
                    }
                }

                sb.Remove(0, sb.Length);
                sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                sb.Append(" FROM project_group_expenditure INNER JOIN project_main ON project_group_expenditure.ref_project_id = project_main.project_id");
                sb.Append(" WHERE SUBSTRING(project_group_expenditure.ref_project_id, 3, 1) = @budget_id");
                sb.Append(" AND SUBSTRING(project_group_expenditure.ref_project_id, 9, 3) = @dept_id");
                sb.Append(" AND project_main.plan_id = @plan_id AND project_group_expenditure.ref_group_expenditure_id IN('400','500')");
                sb.Append(" AND project_main.yr_id = @year_id");
                sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");

                DataTable dt_sumplan2 = new DataTable();
                conn.dbcon.Open();
                SqlDataAdapter adp_sumplan2 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                AddParameters(adp_sumplan2.SelectCommand, ref_plan_id);
                adp_sumplan2.Fill(dt_sumplan2);
                conn.dbcon.Close();

                for (int i = 0; i < dt_group_budget.Rows.Count; i++)
                {
                    for (int j = 0; j < dt_sumplan2.Rows.Count; j++)
                    {
                        if (dt_group_budget.Rows[i]["id_group_expenditure"].ToString() == dt_sumplan2.Rows[j]["ref_group_expenditure_id"].ToString())
                        {
                            double money = Convert.ToDouble(dt_sumplan2.Rows[j]["money1"]);
                            drow3[i + 11] = money.ToString("#,##0.00");
                        }
                    }
                }

                sb.Remove(0, sb.Length);
                // Plan total. There is no GROUP BY, so Read() returns a row whose value is DBNull
                // when nothing matches. The combined check below leaves total_sumplan at 0 in that
                // case.
                sb.Append("SELECT SUM(project_group_expenditure.money) AS money1");
                sb.Append(" FROM project_group_expenditure INNER JOIN project_main ON project_group_expenditure.ref_project_id = project_main.project_id");
                sb.Append(" WHERE SUBSTRING(project_group_expenditure.ref_project_id, 3, 1) = @budget_id");
                sb.Append(" AND SUBSTRING(project_group_expenditure.ref_project_id, 9, 3) = @dept_id");
                sb.Append(" AND project_main.plan_id = @plan_id");
                sb.Append(" AND project_main.yr_id = @year_id");

                conn.dbcon.Open();
                SqlCommand cmd_plan2 = new SqlCommand(sb.ToString(), conn.dbcon);
                AddParameters(cmd_plan2, ref_plan_id);
                SqlDataReader rd_plan2 = cmd_plan2.ExecuteReader();
                double total_sumplan = 0;
                if (rd_plan2.Read() && !Convert.IsDBNull(rd_plan2[0]))
                {
                    total_sumplan = Convert.ToDouble(rd_plan2[0]);
                }
                conn.dbcon.Close();

                drow3["รวม"] = total_sumplan.ToString("#,##0.00");
                dt_result.Rows.Add(drow3);

                //ผลผลิต
                sb.Remove(0, sb.Length);
                // Products under the current plan. num_product is declared inside the plan loop,
                // so product numbering restarts at 1 for each plan and is used in the main-work
                // labels below.
                sb.Append("SELECT DISTINCT project_main.product_id, ref_product.product_name");
                sb.Append(" FROM project_main INNER JOIN ref_product ON project_main.product_id = ref_product.product_id");
                sb.Append(" AND project_main.yr_id = ref_product.yr_id");
                sb.Append(" WHERE project_main.dapartment_id = @dept_id AND project_main.budget_id=@budget_id");
                sb.Append(" AND project_main.plan_id=@plan_id");
                sb.Append(" AND project_main.yr_id = @year_id");

                conn_product = new db_connect();
                conn_product.dbcon.Open();
                SqlCommand cmd_product = new SqlCommand(sb.ToString(), conn_product.dbcon);
                AddParameters(cmd_product, ref_plan_id);
                SqlDataReader rd_product = cmd_product.ExecuteReader();

                int num_product = 1;
                while (rd_product.Read())
                {
                    DataRow drow5 = dt_result.NewRow();
                    string ref_product = rd_product["product_id"].ToString();
                    // Product label with its running number, e.g. the third product of a plan gets
                    // 3 before its name.
                    drow5[0] = "ผลผลิตที่ " + num_product + " " + rd_product["product_name"];
                    drow5[1] = "-";
                    drow5[2] = "-";
                    drow5[3] = "-";
                    drow5[4] = "-";
                    drow5[5] = "-";
                    drow5[6] = "-";
                    drow5[7] = "-";
                    drow5[8] = "-";
                    drow5[9] = "-";
                    drow5[10] = "-";
                    drow5[11] = "-";
                    drow5[12] = "-";
                    drow5[13] = "-";
                    drow5["status"] = "3";
                  

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3)AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                    sb.Append(" FROM project_detail_expenditure INNER JOIN project_main ON project_detail_expenditure.ref_project_id = project_main.project_id");
                    sb.Append(" WHERE SUBSTRING(project_detail_expenditure.ref_project_id, 3, 1) = @budget_id");
                    sb.Append(" AND SUBSTRING(project_detail_expenditure.ref_project_id, 9, 3) = @dept_id");
                    sb.Append(" AND project_main.plan_id = @plan_id AND project_main.product_id = @product_id");
                    sb.Append(" AND project_main.yr_id = @year_id");
                    sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");

                    DataTable dt_sumproduct = new DataTable();
                    conn.dbcon.Open();
                    SqlDataAdapter adp_sumproduct = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    AddParameters(adp_sumproduct.SelectCommand, ref_plan_id, ref_product);
                    adp_sumproduct.Fill(dt_sumproduct);
                    conn.dbcon.Close();

                    for (int i = 0; i < dt_budget.Rows.Count; i++)
                    {
                        for (int j = 0; j < dt_sumproduct.Rows.Count; j++)
                        {
                            if (dt_budget.Rows[i]["expenditure_id"].ToString() == dt_sumproduct.Rows[j]["expenditure_id"].ToString())
                            {
                                double money = Convert.ToDouble(dt_sumproduct.Rows[j]["money1"]);
                                drow5[i + 1] = money.ToString("#,##0.00");
                            }
                        }
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                    sb.Append(" FROM project_group_expenditure INNER JOIN project_main ON project_group_expenditure.ref_project_id = project_main.project_id");
                    sb.Append(" WHERE project_group_expenditure.ref_group_expenditure_id IN('400','500') AND SUBSTRING(project_group_expenditure.ref_project_id, 9, 3) = @dept_id");
                    sb.Append(" AND SUBSTRING(project_group_expenditure.ref_project_id, 3, 1) = @budget_id AND project_main.plan_id = @plan_id");
                    sb.Append(" AND project_main.product_id = @product_id");
                    sb.Append(" AND project_main.yr_id = @year_id");
                    sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");

                    DataTable dt_sumproduct2 = new DataTable();
                    conn.dbcon.Open();
                    SqlDataAdapter adp_sumproduct2 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    AddParameters(adp_sumproduct2.SelectCommand, ref_plan_id, ref_product);
                    adp_sumproduct2.Fill(dt_sumproduct2);
                    conn.dbcon.Close();

                    for (int i = 0; i < dt_group_budget.Rows.Count; i++)
                    {
                        for (int j = 0; j < dt_sumproduct2.Rows.Count; j++)
                        {
                            if (dt_group_budget.Rows[i]["id_group_expenditure"].ToString() == dt_sumproduct2.Rows[j]["ref_group_expenditure_id"].ToString())
                            {
                                double money = Convert.ToDouble(dt_sumproduct2.Rows[j]["money1"]);
                                drow5[i + 11] = money.ToString("#,##0.00");
                            }
                        }
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(project_group_expenditure.money) AS money1");
                    sb.Append(" FROM project_group_expenditure INNER JOIN project_main ON project_group_expenditure.ref_project_id = project_main.project_id");
                    sb.Append(" WHERE SUBSTRING(project_group_expenditure.ref_project_id, 3, 1) = @budget_id");
                    sb.Append(" AND SUBSTRING(project_group_expenditure.ref_project_id, 9, 3) = @dept_id");
                    sb.Append(" AND project_main.plan_id = @plan_id AND project_main.product_id = @product_id");
                    sb.Append(" AND project_main.yr_id = @year_id");
                    // GROUP BY product_id means no row comes back when nothing matches. That is
                    // why the result of Read() is part of the check before the value is converted.
                    sb.Append(" GROUP BY project_main.product_id");

                    conn.dbcon.Open();
                    SqlCommand cmd_product2 = new SqlCommand(sb.ToString(), conn.dbcon);
                    AddParameters(cmd_product2, ref_plan_id, ref_product);
                    SqlDataReader rd_product2 = cmd_product2.ExecuteReader();
                    double total_sumproduct = 0;
                    if (rd_product2.Read() && !Convert.IsDBNull(rd_product2[0]))
                    {
                        total_sumproduct = Convert.ToDouble(rd_product2[0]);
                    }
                    conn.dbcon.Close();

                    drow5["รวม"] = total_sumproduct.ToString("#,##0.00");
                    dt_result.Rows.Add(drow5);

                    //กิจกรรมหลัก
                    sb.Remove(0, sb.Length);
                    // Main works under the current plan and product, with names from ref_main_work
                    // joined on id and year. rd_mainWork keeps conn_main_work busy until its loop
                    // ends.
                    sb.Append("SELECT DISTINCT(project_main.mwork_id), ref_main_work.mwork_name");
                    sb.Append(" FROM project_main INNER JOIN ref_main_work ON project_main.mwork_id = ref_main_work.mwork_id");
                    sb.Append(" AND project_main.yr_id = ref_main_work.yr_id");
                    sb.Append(" WHERE (project_main.dapartment_id = @dept_id) AND project_main.budget_id=@budget_id");
                    sb.Append(" AND project_main.plan_id=@plan_id AND project_main.product_id=@product_id");
                    sb.Append(" AND project_main.yr_id = @year_id");

                    conn_main_work = new db_connect();
                    conn_main_work.dbcon.Open();
                    SqlCommand cmd_mainWork = new SqlCommand(sb.ToString(), conn_main_work.dbcon);
                    AddParameters(cmd_mainWork, ref_plan_id, ref_product);
                    SqlDataReader rd_mainWork = cmd_mainWork.ExecuteReader();
                    
                    int num_mainWork = 1;
                    while (rd_mainWork.Read())
                    {
                        DataRow drow7 = dt_result.NewRow();
                        string ref_mainWork = rd_mainWork["mwork_id"].ToString();
                        // Labels a main work with product and main-work numbers. For example, the
                        // second main work under the first product reads 1.2 followed by its name.
                        // num_mainWork restarts at 1 for each product.
                        drow7[0] = num_product + "." + num_mainWork + " " + rd_mainWork["mwork_name"];
                        drow7[1] = "-";
                        drow7[2] = "-";
                        drow7[3] = "-";
                        drow7[4] = "-";
                        drow7[5] = "-";
                        drow7[6] = "-";
                        drow7[7] = "-";
                        drow7[8] = "-";
                        drow7[9] = "-";
                        drow7[10] = "-";
                        drow7[11] = "-";
                        drow7[12] = "-";
                        drow7[13] = "-";
                        drow7["status"] = "4";
                       

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3)AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                        sb.Append(" FROM project_detail_expenditure INNER JOIN project_main ON project_detail_expenditure.ref_project_id = project_main.project_id");
                        sb.Append(" WHERE SUBSTRING(project_detail_expenditure.ref_project_id, 3, 1) = @budget_id");
                        sb.Append(" AND SUBSTRING(project_detail_expenditure.ref_project_id, 9, 3) = @dept_id");
                        sb.Append(" AND project_main.plan_id = @plan_id AND project_main.product_id = @product_id");
                        sb.Append(" AND project_main.mwork_id= @mwork_id");
                        sb.Append(" AND project_main.yr_id = @year_id");
                        sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");

                        DataTable dt_summainwork = new DataTable();
                        conn.dbcon.Open();
                        SqlDataAdapter adp_summainwork = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                        AddParameters(adp_summainwork.SelectCommand, ref_plan_id, ref_product, ref_mainWork);
                        adp_summainwork.Fill(dt_summainwork);
                        conn.dbcon.Close();

                        for (int i = 0; i < dt_budget.Rows.Count; i++)
                        {
                            for (int j = 0; j < dt_summainwork.Rows.Count; j++)
                            {
                                if (dt_budget.Rows[i]["expenditure_id"].ToString() == dt_summainwork.Rows[j]["expenditure_id"].ToString())
                                {
                                    double money = Convert.ToDouble(dt_summainwork.Rows[j]["money1"]);
                                    drow7[i + 1] = money.ToString("#,##0.00");
                                }
                            }
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                        sb.Append(" FROM project_group_expenditure INNER JOIN project_main ON project_group_expenditure.ref_project_id = project_main.project_id");
                        sb.Append(" WHERE project_group_expenditure.ref_group_expenditure_id IN('400','500')");
                        sb.Append(" AND (SUBSTRING(project_group_expenditure.ref_project_id, 9, 3) = @dept_id)");
                        sb.Append(" AND SUBSTRING(project_group_expenditure.ref_project_id, 3, 1) = @budget_id");
                        sb.Append(" AND (project_main.plan_id = @plan_id)");
                        sb.Append(" AND project_main.product_id = @product_id AND project_main.mwork_id= @mwork_id");
                        sb.Append(" AND project_main.yr_id = @year_id");
                        sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");

                        DataTable dt_sumproduct3 = new DataTable();
                        conn.dbcon.Open();
                        SqlDataAdapter adp_sumproduct3 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                        AddParameters(adp_sumproduct3.SelectCommand, ref_plan_id, ref_product, ref_mainWork);
                        adp_sumproduct3.Fill(dt_sumproduct3);
                        conn.dbcon.Close();

                        for (int i = 0; i < dt_group_budget.Rows.Count; i++)
                        {
                            for (int j = 0; j < dt_sumproduct3.Rows.Count; j++)
                            {
                                if (dt_group_budget.Rows[i]["id_group_expenditure"].ToString() == dt_sumproduct3.Rows[j]["ref_group_expenditure_id"].ToString())
                                {
                                    double money = Convert.ToDouble(dt_sumproduct3.Rows[j]["money1"]);
                                    drow7[i + 11] = money.ToString("#,##0.00");
                                }
                            }
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(project_group_expenditure.money) AS money1");
                        sb.Append(" FROM project_group_expenditure INNER JOIN project_main ON project_group_expenditure.ref_project_id = project_main.project_id");
                        sb.Append(" WHERE SUBSTRING(project_group_expenditure.ref_project_id, 3, 1) = @budget_id");
                        sb.Append(" AND SUBSTRING(project_group_expenditure.ref_project_id, 9, 3) = @dept_id");
                        sb.Append(" AND project_main.plan_id = @plan_id AND project_main.product_id = @product_id");
                        sb.Append(" AND project_main.mwork_id= @mwork_id");
                        sb.Append(" AND project_main.yr_id = @year_id");
                        // GROUP BY mwork_id can return no row, which the Read() && !IsDBNull check
                        // below covers the same way as for products.
                        sb.Append(" GROUP BY project_main.mwork_id");

                        conn.dbcon.Open();
                        SqlCommand cmd_mainWork2 = new SqlCommand(sb.ToString(), conn.dbcon);
                        AddParameters(cmd_mainWork2, ref_plan_id, ref_product, ref_mainWork);
                        SqlDataReader rd_mainWork2 = cmd_mainWork2.ExecuteReader();
                        double total_summainwork = 0;
                        if (rd_mainWork2.Read() && !Convert.IsDBNull(rd_mainWork2[0]))
                        {
                            total_summainwork = Convert.ToDouble(rd_mainWork2[0]);
                        }
                        conn.dbcon.Close();

                        drow7["รวม"] = total_summainwork.ToString("#,##0.00");
                        dt_result.Rows.Add(drow7);

                        //กิจกรรม
                        sb.Remove(0, sb.Length);
                        // Activities under the current main work, ordered by activity_id. Names
                        // come from ref_activity.
                        sb.Append("SELECT DISTINCT(project_main.activity_id), ref_activity.activity_name");
                        sb.Append(" FROM project_main INNER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id");
                        sb.Append(" WHERE project_main.dapartment_id = @dept_id AND project_main.budget_id=@budget_id");
                        sb.Append(" AND project_main.plan_id=@plan_id AND project_main.product_id=@product_id");
                        sb.Append(" AND project_main.mwork_id=@mwork_id");
                        // When the sub-branch box is ticked, only the activity chosen in
                        // cboActivity is listed. The matching parameter is added under the same
                        // condition, so the SQL text and the parameters stay in step. With the box
                        // ticked, cboActivity needs a selected value, since
                        // SelectedValue.ToString() is called.
                        if (chkSub.Checked)
                        {
                            sb.Append(" AND (project_main.activity_id=@sub_activity_id)");
                        }
                        sb.Append(" AND project_main.yr_id = @year_id");
                        sb.Append(" ORDER BY project_main.activity_id ASC");

                        conn_activity = new db_connect();
                        conn_activity.dbcon.Open();
                        SqlCommand cmd_activity = new SqlCommand(sb.ToString(), conn_activity.dbcon);
                        AddParameters(cmd_activity, ref_plan_id, ref_product, ref_mainWork);
                        if (chkSub.Checked)
                        {
                            cmd_activity.Parameters.AddWithValue("@sub_activity_id", cboActivity.SelectedValue.ToString());
                        }
                        SqlDataReader rd_activity = cmd_activity.ExecuteReader();

                        while (rd_activity.Read())
                        {
                            DataRow drow8 = dt_result.NewRow();
                            string ref_activity = rd_activity[0].ToString();
                            // Leading spaces indent the label column by level: five spaces for
                            // activities and projects, fifteen for purchase-order rows, and more
                            // for the paid and remaining labels.
                            drow8[0] ="     " + rd_activity[1].ToString();
                            drow8[1] = "-";
                            drow8[2] = "-";
                            drow8[3] = "-";
                            drow8[4] = "-";
                            drow8[5] = "-";
                            drow8[6] = "-";
                            drow8[7] = "-";
                            drow8[8] = "-";
                            drow8[9] = "-";
                            drow8[10] = "-";
                            drow8[11] = "-";
                            drow8[12] = "-";
                            drow8[13] = "-";
                            drow8["status"] = "5";

                            sb.Remove(0, sb.Length);
                            sb.Append("SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3) AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                            sb.Append(" FROM project_detail_expenditure INNER JOIN project_main ON project_detail_expenditure.ref_project_id = project_main.project_id");
                            sb.Append(" WHERE SUBSTRING(project_detail_expenditure.ref_project_id, 3, 1) = @budget_id");
                            sb.Append(" AND SUBSTRING(project_detail_expenditure.ref_project_id, 9, 3) = @dept_id");
                            sb.Append(" AND project_main.plan_id = @plan_id AND project_main.product_id = @product_id");
                            sb.Append(" AND project_main.mwork_id= @mwork_id AND project_main.activity_id=@activity_id");
                            sb.Append(" AND project_main.yr_id = @year_id");
                            sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");

                            DataTable dt_sumactivity = new DataTable();
                            conn.dbcon.Open();
                            SqlDataAdapter adp_sumactivity = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                            AddParameters(adp_sumactivity.SelectCommand, ref_plan_id, ref_product, ref_mainWork, ref_activity);
                            adp_sumactivity.Fill(dt_sumactivity);
                            conn.dbcon.Close();

                            for (int i = 0; i < dt_budget.Rows.Count; i++)
                            {
                                for (int j = 0; j < dt_sumactivity.Rows.Count; j++)
                                {
                                    if (dt_budget.Rows[i]["expenditure_id"].ToString() == dt_sumactivity.Rows[j]["expenditure_id"].ToString())
                                    {
                                        double money = Convert.ToDouble(dt_sumactivity.Rows[j]["money1"]);
                                        drow8[i + 1] = money.ToString("#,##0.00");
                                    }
                                }
                            }

                            sb.Remove(0, sb.Length);
                            sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                            sb.Append(" FROM project_group_expenditure INNER JOIN project_main ON project_group_expenditure.ref_project_id = project_main.project_id");
                            sb.Append(" WHERE project_group_expenditure.ref_group_expenditure_id IN('400','500')");
                            sb.Append(" AND SUBSTRING(project_group_expenditure.ref_project_id, 9, 3) = @dept_id");
                            sb.Append(" AND SUBSTRING(project_group_expenditure.ref_project_id, 3, 1) = @budget_id");
                            sb.Append(" AND project_main.plan_id = @plan_id");
                            sb.Append(" AND project_main.product_id = @product_id AND project_main.mwork_id= @mwork_id");
                            sb.Append(" AND project_main.activity_id=@activity_id");
                            sb.Append(" AND project_main.yr_id = @year_id");
                            sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");

                            DataTable dt_sumproduct4 = new DataTable();
                            conn.dbcon.Open();
                            SqlDataAdapter adp_sumproduct4 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                            AddParameters(adp_sumproduct4.SelectCommand, ref_plan_id, ref_product, ref_mainWork, ref_activity);
                            adp_sumproduct4.Fill(dt_sumproduct4);
                            conn.dbcon.Close();

                            for (int i = 0; i < dt_group_budget.Rows.Count; i++)
                            {
                                for (int j = 0; j < dt_sumproduct4.Rows.Count; j++)
                                {
                                    if (dt_group_budget.Rows[i]["id_group_expenditure"].ToString() == dt_sumproduct4.Rows[j]["ref_group_expenditure_id"].ToString())
                                    {
                                        double money = Convert.ToDouble(dt_sumproduct4.Rows[j]["money1"]);
                                        drow8[i + 11] = money.ToString("#,##0.00");
                                    }
                                }
                            }

                            // Activity total, built as a plain string instead of through sb. GROUP
                            // BY activity_id means an empty match returns no row, which the check
                            // below handles.
                            string query = "SELECT SUM(project_group_expenditure.money) AS money1" +
                                " FROM project_group_expenditure INNER JOIN project_main ON project_group_expenditure.ref_project_id = project_main.project_id" +
                                " WHERE SUBSTRING(project_group_expenditure.ref_project_id, 3, 1) = @budget_id" +
                                " AND SUBSTRING(project_group_expenditure.ref_project_id, 9, 3) = @dept_id" +
                                " AND project_main.plan_id = @plan_id AND project_main.product_id = @product_id" +
                                " AND project_main.mwork_id= @mwork_id AND project_main.activity_id=@activity_id" +
                                " AND project_main.yr_id = @year_id" +
                                " GROUP BY project_main.activity_id";

                            conn.dbcon.Open();
                            SqlCommand cmd_sum_activity = new SqlCommand(query, conn.dbcon);
                            AddParameters(cmd_sum_activity, ref_plan_id, ref_product, ref_mainWork, ref_activity);
                            SqlDataReader rd_sum_activity = cmd_sum_activity.ExecuteReader();
                            double total_sumactivity = 0;
                            if (rd_sum_activity.Read() && !Convert.IsDBNull(rd_sum_activity[0]))
                            {
                                total_sumactivity = Convert.ToDouble(rd_sum_activity[0]);
                            }
                            conn.dbcon.Close();

                            drow8["รวม"] = total_sumactivity.ToString("#,##0.00");
                            dt_result.Rows.Add(drow8);

                            //โครงการ

                            double total_money = 0;
                            double total_money2 = 0;
                            sb.Remove(0, sb.Length);
                            // Projects under the current activity, ordered by project_id.
                            // rd_project holds conn_project open while each project's purchase
                            // orders are read on conn_po.
                            sb.Append("SELECT DISTINCT(project_id), project_name FROM project_main");
                            sb.Append(" WHERE (project_main.dapartment_id = @dept_id) AND project_main.budget_id=@budget_id");
                            sb.Append(" AND project_main.plan_id=@plan_id AND project_main.product_id=@product_id");
                            sb.Append(" AND project_main.mwork_id=@mwork_id AND project_main.activity_id=@activity_id");
                            sb.Append(" AND project_main.yr_id = @year_id");
                            sb.Append(" ORDER BY project_main.project_id ASC");

                            conn_project = new db_connect();
                            conn_project.dbcon.Open();
                            SqlCommand cmd_project = new SqlCommand(sb.ToString(), conn_project.dbcon);
                            AddParameters(cmd_project, ref_plan_id, ref_product, ref_mainWork, ref_activity);
                            SqlDataReader rd_project = cmd_project.ExecuteReader();
                            

                            while (rd_project.Read())
                            {
                                DataRow drow9 = dt_result.NewRow();
                                string ref_project = rd_project[0].ToString();
                                // Project label with the project id in front of its name.
                                // ref_project also drives the purchase-order queries through
                                // @project_id.
                                drow9[0] = "     " + ref_project + "  " + rd_project[1].ToString();
                                drow9[1] = "-";
                                drow9[2] = "-";
                                drow9[3] = "-";
                                drow9[4] = "-";
                                drow9[5] = "-";
                                drow9[6] = "-";
                                drow9[7] = "-";
                                drow9[8] = "-";
                                drow9[9] = "-";
                                drow9[10] = "-";
                                drow9[11] = "-";
                                drow9[12] = "-";
                                drow9[13] = "-";
                                drow9["status"] = "6";

                                sb.Remove(0, sb.Length);
                                sb.Append("SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3)AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                                sb.Append(" FROM project_detail_expenditure INNER JOIN project_main ON project_detail_expenditure.ref_project_id = project_main.project_id");
                                sb.Append(" WHERE SUBSTRING(project_detail_expenditure.ref_project_id, 3, 1) = @budget_id");
                                sb.Append(" AND SUBSTRING(project_detail_expenditure.ref_project_id, 9, 3) = @dept_id");
                                sb.Append(" AND project_main.plan_id = @plan_id AND project_main.product_id = @product_id");
                                sb.Append(" AND project_main.mwork_id= @mwork_id AND project_main.activity_id=@activity_id");
                                sb.Append(" AND project_main.project_id= @project_id");
                                // Per-code planned amounts for one project, adding @project_id to
                                // the plan, product, main-work and activity filters.
                                sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");

                                DataTable dt_project = new DataTable();
                                conn.dbcon.Open();
                                SqlDataAdapter adp_project = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                AddParameters(adp_project.SelectCommand, ref_plan_id, ref_product, ref_mainWork, ref_activity, ref_project);
                                adp_project.Fill(dt_project);
                                conn.dbcon.Close();

                                for (int i = 0; i < dt_budget.Rows.Count; i++)
                                {
                                    for (int j = 0; j < dt_project.Rows.Count; j++)
                                    {
                                        if (dt_budget.Rows[i]["expenditure_id"].ToString() == dt_project.Rows[j]["expenditure_id"].ToString())
                                        {
                                            // total_money is overwritten for each matched cell and
                                            // only carries the value being formatted; it does not
                                            // add up across cells.
                                            total_money = Convert.ToDouble(dt_project.Rows[j]["money1"]);
                                            drow9[i + 1] = total_money.ToString("#,##0.00");
                                        }
                                    }
                                }

                                sb.Remove(0, sb.Length);
                                sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                                sb.Append(" FROM project_group_expenditure INNER JOIN project_main ON project_group_expenditure.ref_project_id = project_main.project_id");
                                sb.Append(" WHERE project_group_expenditure.ref_group_expenditure_id IN('400','500')");
                                sb.Append(" AND SUBSTRING(project_group_expenditure.ref_project_id, 9, 3) = @dept_id");
                                sb.Append(" AND SUBSTRING(project_group_expenditure.ref_project_id, 3, 1) = @budget_id");
                                sb.Append(" AND (project_main.plan_id = @plan_id)");
                                sb.Append(" AND project_main.product_id = @product_id AND project_main.mwork_id= @mwork_id");
                                sb.Append(" AND (project_main.activity_id=@activity_id)");
                                sb.Append(" AND project_main.project_id= @project_id");
                                sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");

                                DataTable dt_project2 = new DataTable();
                                conn.dbcon.Open();
                                SqlDataAdapter adp_project2 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                AddParameters(adp_project2.SelectCommand, ref_plan_id, ref_product, ref_mainWork, ref_activity, ref_project);
                                adp_project2.Fill(dt_project2);
                                conn.dbcon.Close();

                                for (int i = 0; i < dt_group_budget.Rows.Count; i++)
                                {
                                    for (int j = 0; j < dt_project2.Rows.Count; j++)
                                    {
                                        if (dt_group_budget.Rows[i]["id_group_expenditure"].ToString() == dt_project2.Rows[j]["ref_group_expenditure_id"].ToString())
                                        {
                                            double money = Convert.ToDouble(dt_project2.Rows[j]["money1"]);
                                            drow9[i + 11] = money.ToString("#,##0.00");
                                        }
                                    }
                                }

                                sb.Remove(0, sb.Length);
                                sb.Append("SELECT SUM(project_group_expenditure.money) AS money1");
                                sb.Append(" FROM project_group_expenditure INNER JOIN project_main ON project_group_expenditure.ref_project_id = project_main.project_id");
                                sb.Append(" WHERE SUBSTRING(project_group_expenditure.ref_project_id, 3, 1) = @budget_id");
                                sb.Append(" AND SUBSTRING(project_group_expenditure.ref_project_id, 9, 3) = @dept_id");
                                sb.Append(" AND project_main.plan_id = @plan_id AND project_main.product_id = @product_id");
                                sb.Append(" AND project_main.mwork_id = @mwork_id AND project_main.activity_id = @activity_id");
                                sb.Append(" AND project_main.project_id = @project_id");
                                // GROUP BY project_id returns zero rows when the project has no
                                // group money, hence the Rows.Count check below.
                                sb.Append(" GROUP BY project_main.project_id");

                                conn.dbcon.Open();
                                DataTable dt_sum_project = new DataTable();
                                SqlDataAdapter adp_sum_project = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                AddParameters(adp_sum_project.SelectCommand, ref_plan_id, ref_product, ref_mainWork, ref_activity, ref_project);
                                adp_sum_project.Fill(dt_sum_project);
                                // Reset for each project so that a project with no group rows
                                // shows 0.00 instead of the previous project's total.
                                total_money2 = 0;
                                if (dt_sum_project.Rows.Count >= 1)
                                {
                                    total_money2 = Convert.ToDouble(dt_sum_project.Rows[0][0]);
                                }
                                conn.dbcon.Close();

                                drow9["รวม"] = total_money2.ToString("#,##0.00");
                                dt_result.Rows.Add(drow9);

                                //รายการใบสั่งซื้อ
                                sb.Remove(0, sb.Length);
                                // Reads every po_main row of the current project. Only @project_id
                                // is referenced; the rest of AddParameters' values travel unused.
                                sb.Append("SELECT po_mid, po_id_dept, ref_budget, po_object, expenditure_id, money_po");
                                sb.Append(", petition_id, order_petition,po_date");
                                sb.Append(" FROM po_main");
                                sb.Append(" WHERE project_id = @project_id");
                                // Orders purchase orders numerically. The query strips '/' from
                                // po_id_dept, strips '/' and '-' from petition_id, and strips a,
                                // '.', '/', b, W, N, P and E from po_mid, then converts each to
                                // int. Any other non-digit character left in one of these values
                                // makes CONVERT, and with it the whole query, raise an error.
                                sb.Append(" ORDER BY CONVERT(int, REPLACE(po_id_dept, '/', '')) ASC");
                                sb.Append(", CONVERT(int, REPLACE(REPLACE(petition_id, '/', ''), '-', '')) ASC");
                                sb.Append(", CONVERT(int, REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(po_mid, 'a', ''), '.', ''), '/', ''),'b',''),'W',''),'N',''),'P',''),'E','')) ASC");

                                // A fresh connection per project, because rd_po must stay open
                                // while the per-order sums run on conn.
                                conn_po = new db_connect();
                                conn_po.dbcon.Open();
                                SqlCommand cmd_po = new SqlCommand(sb.ToString(), conn_po.dbcon);
                                AddParameters(cmd_po, ref_plan_id, ref_product, ref_mainWork, ref_activity, ref_project);
                                SqlDataReader rd_po = cmd_po.ExecuteReader();

                                while (rd_po.Read())
                                {
                                    DataRow drow12 = dt_result.NewRow();
                                    string po_mid = rd_po["po_mid"].ToString();
                                    string po_id_dept = rd_po["po_id_dept"].ToString();
                                    string num_order_in_po_id = "";
                                    // When po_id_dept is set it is shown in brackets before
                                    // po_mid, e.g. [po_id_dept] po_mid followed by po_object,
                                    // indented fifteen spaces. Purchase-order rows get no status,
                                    // so they stay uncoloured.
                                    if (po_id_dept != "")
                                    {
                                        num_order_in_po_id = "[" + po_id_dept + "] ";
                                    }

                                    if (ref_project.Substring(2, 1) == "A" && rd_po["petition_id"].ToString() != "")
                                    {
                                        drow12[0] = "               " + num_order_in_po_id + po_mid + "  " + rd_po["po_object"].ToString();
                                    }
                                    else
                                    {
                                        drow12[0] = "               " + num_order_in_po_id + po_mid + "  " + rd_po["po_object"].ToString();
                                    }
                                    drow12[1] = "-";
                                    drow12[2] = "-";
                                    drow12[3] = "-";
                                    drow12[4] = "-";
                                    drow12[5] = "-";
                                    drow12[6] = "-";
                                    drow12[7] = "-";
                                    drow12[8] = "-";
                                    drow12[9] = "-";
                                    drow12[10] = "-";
                                    drow12[11] = "-";
                                    drow12[12] = "-";
                                    drow12[13] = "-";

                                    sb.Remove(0, sb.Length);
                                    sb.Append("SELECT SUBSTRING(expenditure_id,1,3) AS expenditure_id, SUM(money_po) AS money1 FROM po_main");
                                    sb.Append(" WHERE project_id = @project_id");
                                    // The filter key depends on po_id_dept. When it is set, every
                                    // po_main row of the project sharing that po_id_dept is summed
                                    // together. So two orders with the same po_id_dept each show
                                    // the same combined amounts. When it is empty, the sum covers
                                    // only rows with this po_mid.
                                    if(po_id_dept != "")
                                    {
                                        sb.Append(" AND po_id_dept = @po_id_dept");
                                    }else
                                    {
                                        sb.Append(" AND po_mid = @po_mid");
                                    }
                                    sb.Append(" GROUP BY SUBSTRING(expenditure_id,1,3)");

                                    DataTable dt_sumpo = new DataTable();
                                    conn.dbcon.Open();
                                    SqlDataAdapter adp_sumpo = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                    AddParameters(adp_sumpo.SelectCommand, ref_plan_id, ref_product, ref_mainWork, ref_activity, ref_project);
                                    // Both values are added whichever branch was taken; the SQL
                                    // text decides which one is referenced.
                                    adp_sumpo.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept);
                                    adp_sumpo.SelectCommand.Parameters.AddWithValue("@po_mid", po_mid);
                                    adp_sumpo.Fill(dt_sumpo);
                                    conn.dbcon.Close();
                                    for (int i = 0; i < dt_budget.Rows.Count; i++)
                                    {
                                        for (int j = 0; j < dt_sumpo.Rows.Count; j++)
                                        {
                                            if (dt_budget.Rows[i]["expenditure_id"].ToString() == dt_sumpo.Rows[j]["expenditure_id"].ToString())
                                            {
                                                double money = Convert.ToDouble(dt_sumpo.Rows[j]["money1"]);
                                                drow12[i + 1] = money.ToString("#,##0.00");
                                            }
                                        }
                                    }

                                    sb.Remove(0, sb.Length);
                                    // Group amounts for purchase orders are grouped on the first
                                    // character of expenditure_id, keeping only 4 and 5.
                                    sb.Append("SELECT SUBSTRING(expenditure_id, 1, 1) AS ref_id_group_expenditure,");
                                    sb.Append(" SUM(money_po) AS money1");
                                    sb.Append(" FROM po_main");
                                    sb.Append(" WHERE project_id = @project_id");
                                    if (po_id_dept != "")
                                    {
                                        sb.Append(" AND po_id_dept = @po_id_dept");
                                    }
                                    else
                                    {
                                        sb.Append(" AND po_mid = @po_mid");
                                    }
                                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) IN('4','5')");
                                    sb.Append(" GROUP BY SUBSTRING(expenditure_id, 1, 1)");

                                    DataTable dt_group = new DataTable();
                                    conn.dbcon.Open();
                                    SqlDataAdapter adp_group = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                    AddParameters(adp_group.SelectCommand, ref_plan_id, ref_product, ref_mainWork, ref_activity, ref_project);
                                    adp_group.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept);
                                    adp_group.SelectCommand.Parameters.AddWithValue("@po_mid", po_mid);
                                    adp_group.Fill(dt_group);
                                    conn.dbcon.Close();
                                    for (int i = 0; i < dt_group_budget.Rows.Count; i++)
                                    {
                                        for (int j = 0; j < dt_group.Rows.Count; j++)
                                        {
                                            // Group ids are compared by their first character, so
                                            // group 400 meets purchase-order codes that start with
                                            // 4 and group 500 those that start with 5.
                                            if (dt_group_budget.Rows[i]["id_group_expenditure"].ToString().Substring(0,1) == dt_group.Rows[j]["ref_id_group_expenditure"].ToString())
                                            {
                                                double money = Convert.ToDouble(dt_group.Rows[j]["money1"]);
                                                drow12[i + 11] = money.ToString("#,##0.00");
                                            }
                                        }
                                    }

                                    sb.Remove(0, sb.Length);
                                    // Order total with no GROUP BY, so Rows[0] always exists
                                    // below. A NULL sum leaves รวม as an empty string instead of
                                    // "-".
                                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main");
                                    sb.Append(" WHERE project_id = @project_id");
                                    if (po_id_dept != "")
                                    {
                                        sb.Append(" AND po_id_dept = @po_id_dept");
                                    }else
                                    {
                                        sb.Append(" AND po_mid = @po_mid");
                                    }

                                    DataTable dt_sumpo2 = new DataTable();
                                    conn.dbcon.Open();
                                    SqlDataAdapter adp_sumpo2 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                    AddParameters(adp_sumpo2.SelectCommand, ref_plan_id, ref_product, ref_mainWork, ref_activity, ref_project);
                                    adp_sumpo2.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept);
                                    adp_sumpo2.SelectCommand.Parameters.AddWithValue("@po_mid", po_mid);
                                    adp_sumpo2.Fill(dt_sumpo2);
                                    conn.dbcon.Close();

                                    string pomido_money = dt_sumpo2.Rows[0]["money1"].ToString();
                                    drow12["รวม"] = pomido_money;
                                    if (pomido_money != "")
                                    {
                                        double pomoney = Convert.ToDouble(pomido_money);
                                        drow12["รวม"] = pomoney.ToString("#,##0.00");
                                    }
                                        
                                    dt_result.Rows.Add(drow12);
                                }
                                // Closing conn_po also ends rd_po, so the next project's new
                                // db_connect starts clean.
                                conn_po.dbcon.Close();

                                //รวมว่าใช้จริงเท่าไร

                                DataRow drow13 = dt_result.NewRow();
                                // Paid row for the current project, summed over all of its
                                // purchase orders. It has no status value, so it is not coloured
                                // in the grid or in Excel.
                                drow13[0] = "                         รวมเบิกจ่าย";
                                drow13[1] = "-";
                                drow13[2] = "-";
                                drow13[3] = "-";
                                drow13[4] = "-";
                                drow13[5] = "-";
                                drow13[6] = "-";
                                drow13[7] = "-";
                                drow13[8] = "-";
                                drow13[9] = "-";
                                drow13[10] = "-";
                                drow13[11] = "-";
                                drow13[12] = "-";
                                drow13[13] = "-";

                                sb.Remove(0, sb.Length);
                                // Paid per three-character code over every purchase order of the
                                // project, without the po_id_dept or po_mid filter used for the
                                // single-order rows.
                                sb.Append("SELECT SUBSTRING(expenditure_id,1,3)AS expenditure_id, SUM(money_po) AS money1 FROM po_main");
                                sb.Append(" WHERE project_id = @project_id");
                                sb.Append(" GROUP BY SUBSTRING(expenditure_id,1,3)");

                                DataTable dt_sumpo3 = new DataTable();
                                conn.dbcon.Open();
                                SqlDataAdapter adp_sumpo3 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                AddParameters(adp_sumpo3.SelectCommand, ref_plan_id, ref_product, ref_mainWork, ref_activity, ref_project);
                                adp_sumpo3.Fill(dt_sumpo3);
                                conn.dbcon.Close();

                                for (int i = 0; i < dt_budget.Rows.Count; i++)
                                {
                                    for (int j = 0; j < dt_sumpo3.Rows.Count; j++)
                                    {
                                        if (dt_budget.Rows[i]["expenditure_id"].ToString() == dt_sumpo3.Rows[j]["expenditure_id"].ToString())
                                        {
                                            total_money = Convert.ToDouble(dt_sumpo3.Rows[j]["money1"]);
                                            drow13[i + 1] = total_money.ToString("#,##0.00");
                                        }
                                    }
                                }

                                sb.Remove(0, sb.Length);
                                sb.Append("SELECT SUBSTRING(expenditure_id, 1, 1) AS ref_id_group_expenditure, SUM(money_po) AS money1");
                                sb.Append(" FROM po_main");
                                sb.Append(" WHERE project_id = @project_id");
                                sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) IN('4','5')");
                                sb.Append(" GROUP BY SUBSTRING(expenditure_id, 1, 1)");

                                DataTable dt_sumpo4 = new DataTable();
                                conn.dbcon.Open();
                                SqlDataAdapter adp_sumpo4 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                AddParameters(adp_sumpo4.SelectCommand, ref_plan_id, ref_product, ref_mainWork, ref_activity, ref_project);
                                adp_sumpo4.Fill(dt_sumpo4);
                                conn.dbcon.Close();

                                for (int i = 0; i < dt_group_budget.Rows.Count; i++)
                                {
                                    for (int j = 0; j < dt_sumpo4.Rows.Count; j++)
                                    {
                                        if (dt_group_budget.Rows[i]["id_group_expenditure"].ToString().Substring(0,1) == dt_sumpo4.Rows[j]["ref_id_group_expenditure"].ToString())
                                        {
                                            double money = Convert.ToDouble(dt_sumpo4.Rows[j]["money1"]);
                                            drow13[i + 11] = money.ToString("#,##0.00");
                                        }
                                    }
                                }

                                sb.Remove(0, sb.Length);
                                sb.Append("SELECT SUM(money_po) AS money1 FROM po_main");
                                sb.Append(" WHERE project_id = @project_id");
                                // GROUP BY project_id gives no row when the project has no
                                // purchase orders. The check below then leaves รวม as "-".
                                sb.Append(" GROUP BY project_id");

                                DataTable dt_sumpo5 = new DataTable();
                                conn.dbcon.Open();
                                SqlDataAdapter adp_sumpo5 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                AddParameters(adp_sumpo5.SelectCommand, ref_plan_id, ref_product, ref_mainWork, ref_activity, ref_project);
                                adp_sumpo5.Fill(dt_sumpo5);
                                conn.dbcon.Close();
                                if (dt_sumpo5.Rows.Count >= 1)
                                {
                                    double total = Convert.ToDouble(dt_sumpo5.Rows[0]["money1"]);
                                    drow13["รวม"] = total.ToString("#,##0.00");
                                }   

                                dt_result.Rows.Add(drow13);

                                //คงเหลือ

                                DataRow drow14 = dt_result.NewRow();
                                // Remaining row for the current project: planned minus paid, per
                                // column and in total.
                                drow14[0] = "                            คงเหลือ";
                                drow14[1] = "-";
                                drow14[2] = "-";
                                drow14[3] = "-";
                                drow14[4] = "-";
                                drow14[5] = "-";
                                drow14[6] = "-";
                                drow14[7] = "-";
                                drow14[8] = "-";
                                drow14[9] = "-";
                                drow14[10] = "-";
                                drow14[11] = "-";
                                drow14[12] = "-";
                                drow14[13] = "-";

                                sb.Remove(0, sb.Length);
                                // Planned amounts for this project alone, grouped to
                                // three-character codes to line up with the paid sums read next.
                                sb.Append("SELECT SUBSTRING(expenditure_id,1,3) AS expenditure_id, SUM(money_expenditure) AS money1 FROM project_detail_expenditure");
                                sb.Append(" WHERE ref_project_id = @project_id AND expenditure_id NOT IN('400','500')");
                                sb.Append(" GROUP BY SUBSTRING(expenditure_id,1,3)");

                                DataTable dt_sumproject1 = new DataTable();
                                conn.dbcon.Open();
                                SqlDataAdapter adp_sumproject1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                AddParameters(adp_sumproject1.SelectCommand, ref_plan_id, ref_product, ref_mainWork, ref_activity, ref_project);
                                adp_sumproject1.Fill(dt_sumproject1);
                                conn.dbcon.Close();

                                sb.Remove(0, sb.Length);
                                sb.Append("SELECT SUBSTRING(expenditure_id,1,3)AS expenditure_id, SUM(money_po) AS money2 FROM po_main");
                                sb.Append(" WHERE project_id = @project_id");
                                sb.Append(" GROUP BY SUBSTRING(expenditure_id,1,3)");

                                DataTable dt_sumproject2 = new DataTable();
                                conn.dbcon.Open();
                                SqlDataAdapter adp_sumproject2 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                AddParameters(adp_sumproject2.SelectCommand, ref_plan_id, ref_product, ref_mainWork, ref_activity, ref_project);
                                adp_sumproject2.Fill(dt_sumproject2);
                                conn.dbcon.Close();

                                // Remaining per code. Each planned sum that matches a column has
                                // every paid sum with the same code subtracted. Example: planned
                                // 50,000 and paid 12,500 gives 37,500.00. A code with plan but no
                                // payment keeps its planned value; a code paid but never planned
                                // writes nothing, so its cell stays "-".
                                for (int i = 0; i < dt_budget.Rows.Count; i++)
                                {
                                    for (int j = 0; j < dt_sumproject1.Rows.Count; j++)
                                    {
                                        if (dt_budget.Rows[i]["expenditure_id"].ToString() == dt_sumproject1.Rows[j]["expenditure_id"].ToString())
                                        {
                                            double total = Convert.ToDouble(dt_sumproject1.Rows[j]["money1"]);
                                            for (int k = 0; k < dt_sumproject2.Rows.Count; k++)
                                            {
                                                if (dt_sumproject2.Rows.Count >= 1)
                                                {
                                                    if (dt_sumproject1.Rows[j]["expenditure_id"].ToString() == dt_sumproject2.Rows[k]["expenditure_id"].ToString())
                                                    {
                                                        total = total - Convert.ToDouble(dt_sumproject2.Rows[k]["money2"]);
                                                    }
                                                }
                                            }
                                            drow14[i + 1] = total.ToString("#,##0.00");
                                        }
                                    }
                                }

                                sb.Remove(0, sb.Length);
                                // Planned group amounts for this project, read from
                                // project_group_expenditure for groups 400 and 500.
                                sb.Append("SELECT ref_group_expenditure_id, SUM(money) AS money1 FROM project_group_expenditure");
                                sb.Append(" WHERE ref_project_id = @project_id AND ref_group_expenditure_id IN('400','500')");
                                sb.Append(" GROUP BY ref_group_expenditure_id");

                                DataTable dt_sumproject11 = new DataTable();
                                conn.dbcon.Open();
                                SqlDataAdapter adp_sumproject11 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                AddParameters(adp_sumproject11.SelectCommand, ref_plan_id, ref_product, ref_mainWork, ref_activity, ref_project);
                                adp_sumproject11.Fill(dt_sumproject11);
                                conn.dbcon.Close();

                                sb.Remove(0, sb.Length);
                                sb.Append("SELECT SUBSTRING(expenditure_id, 1, 1) AS ref_id_group_expenditure, SUM(money_po) AS money2");
                                sb.Append(" FROM po_main");
                                sb.Append(" WHERE project_id = @project_id");
                                sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) IN ('4','5')");
                                sb.Append(" GROUP BY SUBSTRING(expenditure_id, 1, 1)");

                                DataTable dt_sumproject22 = new DataTable();
                                conn.dbcon.Open();
                                SqlDataAdapter adp_sumproject22 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                AddParameters(adp_sumproject22.SelectCommand, ref_plan_id, ref_product, ref_mainWork, ref_activity, ref_project);
                                adp_sumproject22.Fill(dt_sumproject22);
                                conn.dbcon.Close();

                                // Group remaining is group money minus purchase-order sums whose
                                // first code character equals the group's first character.
                                // Example: group 400 with 30,000 planned and 4-codes paid 10,000
                                // gives 20,000.00.
                                for (int i = 0; i < dt_group_budget.Rows.Count; i++)
                                {
                                    for (int j = 0; j < dt_sumproject11.Rows.Count; j++)
                                    {
                                        if (dt_group_budget.Rows[i]["id_group_expenditure"].ToString() == dt_sumproject11.Rows[j]["ref_group_expenditure_id"].ToString())
                                        {
                                            double total = Convert.ToDouble(dt_sumproject11.Rows[j]["money1"]);
                                            if (dt_sumproject22.Rows.Count >= 1)
                                            {
                                                for (int k = 0; k < dt_sumproject22.Rows.Count; k++)
                                                {
                                                    if (dt_sumproject11.Rows[j]["ref_group_expenditure_id"].ToString().Substring(0, 1) == dt_sumproject22.Rows[k]["ref_id_group_expenditure"].ToString())
                                                    {
                                                        total = total - Convert.ToDouble(dt_sumproject22.Rows[k]["money2"]);
                                                    }
                                                }
                                            }
                                            drow14[i + 11] = total.ToString("#,##0.00");
                                        }
                                    }
                                }

                                sb.Remove(0, sb.Length);
                                // Project total remaining. The planned sum has no GROUP BY, so it
                                // returns one row, possibly NULL; the paid sum is grouped, so it
                                // can return no row at all. Example: 200,000 planned and 75,000
                                // paid gives 125,000.00. When the planned sum is NULL, total2
                                // stays 0 even if purchase orders exist.
                                sb.Append("SELECT SUM(money) AS money1 FROM project_group_expenditure");
                                sb.Append(" WHERE ref_project_id = @project_id");
                                DataTable dt_sumproject111 = new DataTable();
                                conn.dbcon.Open();
                                SqlDataAdapter adp_sumproject111 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                AddParameters(adp_sumproject111.SelectCommand, ref_plan_id, ref_product, ref_mainWork, ref_activity, ref_project);
                                adp_sumproject111.Fill(dt_sumproject111);
                                conn.dbcon.Close();

                                sb.Remove(0, sb.Length);
                                sb.Append("SELECT SUM(money_po) AS money2 FROM po_main");
                                sb.Append(" WHERE project_id = @project_id");
                                sb.Append(" GROUP BY project_id");

                                DataTable dt_sumproject222 = new DataTable();
                                conn.dbcon.Open();
                                SqlDataAdapter adp_sumproject222 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                AddParameters(adp_sumproject222.SelectCommand, ref_plan_id, ref_product, ref_mainWork, ref_activity, ref_project);
                                adp_sumproject222.Fill(dt_sumproject222);
                                conn.dbcon.Close();

                                double total2 = 0;
                                if (dt_sumproject111.Rows[0]["money1"].ToString() != "")
                                {
                                    total2 = Convert.ToDouble(dt_sumproject111.Rows[0][0]);
                                    if (dt_sumproject222.Rows.Count >= 1)
                                    {
                                        total2 = total2 - Convert.ToDouble(dt_sumproject222.Rows[0]["money2"]);
                                    }
                                }
                                   
                                drow14["รวม"] = total2.ToString("#,##0.00");
                                dt_result.Rows.Add(drow14);                                
                            }
                            // Closing each level's connection ends its reader. A new db_connect is
                            // created for each pass of the enclosing loop, so the fields always
                            // point at the most recent one.
                            conn_project.dbcon.Close();
                        }
                        conn_activity.dbcon.Close();
                        // Main-work numbering advances only after all of that main work's
                        // activities and projects have been added.
                        num_mainWork++;
                    }
                    num_product++;
                    conn_main_work.dbcon.Close();
                }
                conn_product.dbcon.Close();
            }
            conn_plan.dbcon.Close();

            //บรรทัดเว้น

            DataRow drow15 = dt_result.NewRow();
            // Spacer row. Only the label is set, so the amount cells and status are DBNull;
            // setDataGridView then reads an empty status and leaves the row uncoloured.
            drow15[0] = "";
            dt_result.Rows.Add(drow15);

            //รวมทั้งสิ้น

            DataRow drow16 = dt_result.NewRow();
            // Grand total repeats the department figures held in dt_sumdept, dt_sumdept2 and
            // total_money_dept. Its status 5 colours it like the activity rows.
            drow16[0] = "                          รวมทั้งสิ้น";
            drow16[1] = "-";
            drow16[2] = "-";
            drow16[3] = "-";
            drow16[4] = "-";
            drow16[5] = "-";
            drow16[6] = "-";
            drow16[7] = "-";
            drow16[8] = "-";
            drow16[9] = "-";
            drow16[10] = "-";
            drow16[11] = "-";
            drow16[12] = "-";
            drow16[13] = "-";
            drow16["status"] = "5";

            for (int i = 0; i < dt_budget.Rows.Count; i++)
            {
                for (int j = 0; j < dt_sumdept.Rows.Count; j++)
                {
                    if (dt_budget.Rows[i]["expenditure_id"].ToString() == dt_sumdept.Rows[j]["expenditure_id"].ToString())
                    {
                        double money = Convert.ToDouble(dt_sumdept.Rows[j]["money1"]);
                        drow16[i + 1] = money.ToString("#,##0.00");
                    }
                }
            }

            for (int i = 0; i < dt_group_budget.Rows.Count; i++)
            {
                for (int j = 0; j < dt_sumdept2.Rows.Count; j++)
                {
                    if (dt_group_budget.Rows[i]["id_group_expenditure"].ToString() == dt_sumdept2.Rows[j]["ref_group_expenditure_id"].ToString())
                    {
                        double money = Convert.ToDouble(dt_sumdept2.Rows[j]["money1"]);
                        drow16[i + 11] = money.ToString("#,##0.00");
                    }
                }
            }

            drow16["รวม"] = total_money_dept.ToString("#,##0.00");
            dt_result.Rows.Add(drow16);

            //รวมเป็นเงินจริง

            DataRow drow17 = dt_result.NewRow();
            // Grand paid row, with status 6 giving it the project-row colour.
            drow17[0] = "                     รวมเบิกจ่ายทั้งสิ้น";
            drow17[1] = "-";
            drow17[2] = "-";
            drow17[3] = "-";
            drow17[4] = "-";
            drow17[5] = "-";
            drow17[6] = "-";
            drow17[7] = "-";
            drow17[8] = "-";
            drow17[9] = "-";
            drow17[10] = "-";
            drow17[11] = "-";
            drow17[12] = "-";
            drow17[13] = "-";
            drow17["status"] = "6";

            sb.Remove(0, sb.Length);
            // Department-wide paid per code: all purchase orders whose project_id carries this
            // year, budget type and department at the same character positions used before. Codes
            // starting with 4 or 5 are excluded here because they fill the group columns instead.
            sb.Append("SELECT SUBSTRING(expenditure_id,1,3) AS expenditure_id, SUM(money_po) AS money1 FROM po_main");
            sb.Append(" WHERE SUBSTRING(project_id, 1, 2)=@year_id");
            sb.Append(" AND SUBSTRING(project_id, 3, 1) = @budget_id");
            sb.Append(" AND SUBSTRING(project_id, 9, 3) = @dept_id");
            sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) NOT IN('4','5')");
            sb.Append(" GROUP BY SUBSTRING(expenditure_id,1,3)");

            DataTable dt_sum_all_pp = new DataTable();
            conn.dbcon.Open();
            SqlDataAdapter adp_sum_all_pp = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            AddParameters(adp_sum_all_pp.SelectCommand);
            adp_sum_all_pp.Fill(dt_sum_all_pp);
            conn.dbcon.Close();
            double total_money_dept2 = 0;
            for (int i = 0; i < dt_budget.Rows.Count; i++)
            {
                for (int j = 0; j < dt_sum_all_pp.Rows.Count; j++)
                {
                    if (dt_budget.Rows[i]["expenditure_id"].ToString() == dt_sum_all_pp.Rows[j]["expenditure_id"].ToString())
                    {
                        // As with total_money, this holds only the value being written to the
                        // current cell.
                        total_money_dept2 = Convert.ToDouble(dt_sum_all_pp.Rows[j]["money1"]);
                        drow17[i + 1] = total_money_dept2.ToString("#,##0.00");
                    }
                }
            }

            sb.Remove(0, sb.Length);
            sb.Append("SELECT SUBSTRING(expenditure_id, 1, 1) AS ref_id_group_expenditure, SUM(money_po) AS money1");
            sb.Append(" FROM po_main");
            sb.Append(" WHERE SUBSTRING(project_id, 1, 2) = @year_id");
            sb.Append(" AND SUBSTRING(project_id, 3, 1) = @budget_id");
            sb.Append(" AND SUBSTRING(project_id, 9, 3) = @dept_id");
            sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) IN('4','5')");
            sb.Append(" GROUP BY SUBSTRING(expenditure_id, 1, 1)");

            DataTable dt_sum_all_pp2 = new DataTable();
            conn.dbcon.Open();
            SqlDataAdapter adp_sum_all_pp2 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            AddParameters(adp_sum_all_pp2.SelectCommand);
            adp_sum_all_pp2.Fill(dt_sum_all_pp2);
            conn.dbcon.Close();
            for (int i = 0; i < dt_group_budget.Rows.Count; i++)
            {
                for (int j = 0; j < dt_sum_all_pp2.Rows.Count; j++)
                {
                    if (dt_group_budget.Rows[i]["id_group_expenditure"].ToString().Substring(0,1) == dt_sum_all_pp2.Rows[j]["ref_id_group_expenditure"].ToString())
                    {
                        double money = Convert.ToDouble(dt_sum_all_pp2.Rows[j]["money1"]);
                        drow17[i + 11] = money.ToString("#,##0.00");
                    }
                }
            }

            double total_money_dept3 = 0;
            sb.Remove(0, sb.Length);
            // Department total paid, with no GROUP BY, so one row comes back. A NULL sum leaves
            // total_money_dept3 at 0 and รวม as "-".
            sb.Append("SELECT SUM(money_po) AS money1 FROM po_main");
            sb.Append(" WHERE SUBSTRING(project_id, 1, 2) = @year_id");
            sb.Append(" AND SUBSTRING(project_id, 3, 1) = @budget_id");
            sb.Append(" AND SUBSTRING(project_id, 9, 3) = @dept_id");

            DataTable dt_sum_all_pp3 = new DataTable();
            conn.dbcon.Open();
            SqlDataAdapter adp_sum_all_pp3 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            AddParameters(adp_sum_all_pp3.SelectCommand);
            adp_sum_all_pp3.Fill(dt_sum_all_pp3);
            conn.dbcon.Close();

            if (dt_sum_all_pp3.Rows[0][0].ToString() != "")
            {
                total_money_dept3 = Convert.ToDouble(dt_sum_all_pp3.Rows[0]["money1"]);
                drow17["รวม"] = total_money_dept3.ToString("#,##0.00");
            }
                
            dt_result.Rows.Add(drow17);

            //ส่วนต่าง

            DataRow drow18 = dt_result.NewRow();
            drow18[0] = "                            คงเหลือ";
            drow18[1] = "-";
            drow18[2] = "-";
            drow18[3] = "-";
            drow18[4] = "-";
            drow18[5] = "-";
            drow18[6] = "-";
            drow18[7] = "-";
            drow18[8] = "-";
            drow18[9] = "-";
            drow18[10] = "-";
            drow18[11] = "-";
            drow18[12] = "-";
            drow18[13] = "-";
            drow18["status"] = "7";
            // Department remaining per code: the planned sum from dt_sumdept minus the paid sum
            // from dt_sum_all_pp with the same code. Codes without a payment keep their planned
            // value.
            for (int i = 0; i < dt_budget.Rows.Count; i++)
            {
                for (int j = 0; j < dt_sumdept.Rows.Count; j++)
                {
                    if (dt_budget.Rows[i]["expenditure_id"].ToString() == dt_sumdept.Rows[j]["expenditure_id"].ToString())
                    {
                        double total = Convert.ToDouble(dt_sumdept.Rows[j]["money1"]);
                        for (int k = 0; k < dt_sum_all_pp.Rows.Count; k++)
                        {
                            if (dt_sum_all_pp.Rows.Count >= 1)
                            {
                                if (dt_sumdept.Rows[j]["expenditure_id"].ToString() == dt_sum_all_pp.Rows[k]["expenditure_id"].ToString())
                                {
                                    total = total - Convert.ToDouble(dt_sum_all_pp.Rows[k]["money1"]);
                                }
                            }
                        }
                        drow18[i + 1] = total.ToString("#,##0.00");
                    }
                }
            }

            // Group remaining matches group ids to purchase-order sums by first character, as in
            // the per-project remaining row.
            for (int i = 0; i < dt_group_budget.Rows.Count; i++)
            {
                for (int j = 0; j < dt_sumdept2.Rows.Count; j++)
                {
                    if (dt_group_budget.Rows[i]["id_group_expenditure"].ToString() == dt_sumdept2.Rows[j]["ref_group_expenditure_id"].ToString())
                    {
                        double total = Convert.ToDouble(dt_sumdept2.Rows[j]["money1"]);
                        for (int k = 0; k < dt_sum_all_pp2.Rows.Count; k++)
                        {
                            if (dt_sum_all_pp2.Rows.Count >= 1)
                            {
                                if (dt_sumdept2.Rows[j]["ref_group_expenditure_id"].ToString().Substring(0, 1) == dt_sum_all_pp2.Rows[k]["ref_id_group_expenditure"].ToString())
                                {
                                    total = total - Convert.ToDouble(dt_sum_all_pp2.Rows[k]["money1"]);
                                }
                            }
                        }
                        drow18[i + 11] = total.ToString("#,##0.00");
                    }
                }
            }

            // Example: 1,000,000 planned in total and 400,000 paid gives 600,000.00. With no
            // purchase orders, total_money_dept3 is 0 and the row shows the full plan.
            double total3 = total_money_dept - total_money_dept3;
            drow18["รวม"] = total3.ToString("#,##0.00");
            dt_result.Rows.Add(drow18);

            //ร้อยละส่วนต่าง

            DataRow drow19 = dt_result.NewRow();
            drow19[0] = "                       ร้อยละคงเหลือ";
            drow19[1] = "-";
            drow19[2] = "-";
            drow19[3] = "-";
            drow19[4] = "-";
            drow19[5] = "-";
            drow19[6] = "-";
            drow19[7] = "-";
            drow19[8] = "-";
            drow19[9] = "-";
            drow19[10] = "-";
            drow19[11] = "-";
            drow19[12] = "-";
            drow19[13] = "-";
            drow19["status"] = "8";

            // Percent left per code: 100 minus paid × 100 / planned. Example: planned 80,000 and
            // paid 20,000 gives 25, so the cell reads 75.00. A cell is written only when both a
            // planned and a paid sum exist for the code; otherwise it keeps "-", not 100.
            for (int i = 0; i < dt_budget.Rows.Count; i++)
            {
                for (int j = 0; j < dt_sumdept.Rows.Count; j++)
                {
                    if (dt_budget.Rows[i]["expenditure_id"].ToString() == dt_sumdept.Rows[j]["expenditure_id"].ToString())
                    {
                        double money = Convert.ToDouble(dt_sumdept.Rows[j]["money1"]);
                        for (int k = 0; k < dt_sum_all_pp.Rows.Count; k++)
                        {
                            if (dt_sum_all_pp.Rows.Count >= 1)
                            {
                                if (dt_sumdept.Rows[j]["expenditure_id"].ToString() == dt_sum_all_pp.Rows[k]["expenditure_id"].ToString())
                                {
                                    double repore_money = Convert.ToDouble(dt_sum_all_pp.Rows[k]["money1"]) * 100 / money;
                                    repore_money = 100 - repore_money;
                                    drow19[i + 1] = repore_money.ToString("#,##0.00");
                                }
                            }
                        }
                    }
                }
            }

            for (int i = 0; i < dt_group_budget.Rows.Count; i++)
            {
                for (int j = 0; j < dt_sumdept2.Rows.Count; j++)
                {
                    if (dt_group_budget.Rows[i]["id_group_expenditure"].ToString() == dt_sumdept2.Rows[j]["ref_group_expenditure_id"].ToString())
                    {
                        double money = Convert.ToDouble(dt_sumdept2.Rows[j]["money1"]);
                        for (int k = 0; k < dt_sum_all_pp2.Rows.Count; k++)
                        {
                            if (dt_sum_all_pp2.Rows.Count >= 1)
                            {
                                if (dt_sumdept2.Rows[j]["ref_group_expenditure_id"].ToString().Substring(0, 1) == dt_sum_all_pp2.Rows[k]["ref_id_group_expenditure"].ToString())
                                {
                                    double repore_money = Convert.ToDouble(dt_sum_all_pp2.Rows[k]["money1"]) * 100 / money;
                                    repore_money = 100 - repore_money;
                                    drow19[i + 11] = repore_money.ToString("#,##0.00");
                                }
                            }
                        }
                    }
                }
            }

            // When total_money_dept is 0, double division yields NaN or infinity rather than
            // throwing, and ToString writes that symbol into the cell.
            double total4 = total_money_dept3 * 100 / total_money_dept;
            total4 = 100 - total4;

            drow19["รวม"] = total4.ToString("#,##0.00");
            dt_result.Rows.Add(drow19);

            // The grid generates its columns from dt_result. status is hidden after binding, but
            // its values stay available for setDataGridView.
            dg_result.DataSource = dt_result;
            dg_result.Columns["status"].Visible = false;
            Cursor = Cursors.Default;
        }
        private void Crystal1()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs for each cell as it is formatted. It matches columns by header text, which comes
        /// from ref_expenditure and ref_group_expenditure names, so these literals must equal those
        /// names to apply. Matching columns get right alignment and the #,##0 format; their values
        /// are already strings formatted by show_data.
        /// </summary>
        private void dg_result_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        { 
            if (this.dg_result.Columns[e.ColumnIndex].Name == "เงินเดือน/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (this.dg_result.Columns[e.ColumnIndex].Name == "ค่าจ้างประจำ/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (this.dg_result.Columns[e.ColumnIndex].Name == "ค่าจ้างลูกจ้างสัญญาจ้าง")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (this.dg_result.Columns[e.ColumnIndex].Name == "ค่าตอบแทนพนักงานราชการ")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (this.dg_result.Columns[e.ColumnIndex].Name == "ค่าตอบแทน/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (this.dg_result.Columns[e.ColumnIndex].Name == "ค่าใช้สอย/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (this.dg_result.Columns[e.ColumnIndex].Name == "ค่าวัสดุ/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (this.dg_result.Columns[e.ColumnIndex].Name == "ค่าสาธารณูปโภค/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (this.dg_result.Columns[e.ColumnIndex].Name == "ครุภัณฑ์/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (this.dg_result.Columns[e.ColumnIndex].Name == "ที่ดิน/สิ่งก่อสร้าง/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (this.dg_result.Columns[e.ColumnIndex].Name == "งบอุดหนุน")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (this.dg_result.Columns[e.ColumnIndex].Name == "งบรายจ่ายอื่น")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (this.dg_result.Columns[e.ColumnIndex].Name == "รวม")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
           
        }

        /// <summary>
        /// Copies dt_result into a new Excel workbook through COM interop, cell by cell, under four
        /// heading rows.
        /// </summary>
        private void btn_ToExcel_Click(object sender, EventArgs e)
        {
            // dt_result has no rows until OK has run at least once, so exporting before that only
            // shows a warning.
            if (dt_result.Rows.Count > 0)
            {
                if (MessageBox.Show("ต้องการส่งข้อมูลออกเป็น Excel ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    // Switches the UI thread's culture to en-US before creating the Excel objects.
                    // The change is not undone, so any number formatting done later on this
                    // thread, including later show_data runs, uses en-US separators.
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                    Excel.Application objApp = new Excel.Application();
                    objApp.SheetsInNewWorkbook = 1;
                    Excel.Workbook objBook = objApp.Workbooks.Add(System.Reflection.Missing.Value);
                    Excel.Worksheet objSheet;

                    // get the reference of first sheet and store it as the worksheet
                    objSheet = (Excel.Worksheet)objBook.Worksheets.get_Item(1);

                    Excel.Range excel_A = null;
                    Excel.Range excel_B = null;
                    Excel.Range excel_C = null;
                    Excel.Range excel_D = null;
                    Excel.Range excel_E = null;
                    Excel.Range excel_F = null;
                    Excel.Range excel_G = null;
                    Excel.Range excel_H = null;
                    Excel.Range excel_I = null;
                    Excel.Range excel_J = null;
                    Excel.Range excel_K = null;
                    Excel.Range excel_L = null;
                    Excel.Range excel_M = null;
                    Excel.Range excel_N = null;

                    // Excel is made visible before the cells are filled, so the user sees the
                    // sheet being written.
                    objApp.Visible = true;

                    // The loop runs four extra times for the heading rows. With three data rows, i
                    // goes from 0 to 6, sheet rows 1–4 hold the headings and sheet rows 5–7 hold
                    // dt_result rows 0–2.
                    for (int i = 0; i < dt_result.Rows.Count + 4; i++)
                    {
                        excel_A = objSheet.get_Range("A" + (i + 1).ToString(), Type.Missing);
                        excel_B = objSheet.get_Range("B" + (i + 1).ToString(), Type.Missing);
                        excel_C = objSheet.get_Range("C" + (i + 1).ToString(), Type.Missing);
                        excel_D = objSheet.get_Range("D" + (i + 1).ToString(), Type.Missing);
                        excel_E = objSheet.get_Range("E" + (i + 1).ToString(), Type.Missing);
                        excel_F = objSheet.get_Range("F" + (i + 1).ToString(), Type.Missing);
                        excel_G = objSheet.get_Range("G" + (i + 1).ToString(), Type.Missing);
                        excel_H = objSheet.get_Range("H" + (i + 1).ToString(), Type.Missing);
                        excel_I = objSheet.get_Range("I" + (i + 1).ToString(), Type.Missing);
                        excel_J = objSheet.get_Range("J" + (i + 1).ToString(), Type.Missing);
                        excel_K = objSheet.get_Range("K" + (i + 1).ToString(), Type.Missing);
                        excel_L = objSheet.get_Range("L" + (i + 1).ToString(), Type.Missing);
                        excel_M = objSheet.get_Range("M" + (i + 1).ToString(), Type.Missing);
                        excel_N = objSheet.get_Range("N" + (i + 1).ToString(), Type.Missing);
                        if (i == 0)
                        {
                            // The title uses budget_name and department_name from the last
                            // show_data run. The year text on the next line is read from cboYear
                            // at export time.
                            excel_A.Value2 = "แบบสรุปการใช้จ่ายงบประมาณ " + budget_name + " ของ " + department_name;
                        }
                        else if (i == 1)
                        {
                            excel_A.Value2 = "ประจำปีงบประมาณ พ.ศ." + cboYear.GetYearText;
                        }
                        else if (i == 2)
                        {
                            excel_A.Value2 = "จำแนกตามแผนงาน ผลผลิต / กิจกรรมหลักและหมวดรายจ่าย";
                        }
                        else if (i == 3)
                        {
                            // The column headings are fixed text, not read from dt_result. Columns
                            // B–M line up only while dt_result keeps ten expenditure columns and
                            // the two group columns in this order, with N holding รวม.
                            excel_A.Value2 = "แผนงบประมาณ - ผลผลิต - งาน/โครงการ";
                            excel_B.Value2 = "เงินเดือน/งบสรก.";
                            excel_C.Value2 = "ค่าจ้างประจำ/งบสรก.";
                            excel_D.Value2 = "ค่าจ้างลูกจ้างสัญญาจ้าง";
                            excel_E.Value2 = "ค่าตอบแทนพนักงานราชการ";
                            excel_F.Value2 = "ค่าตอบแทน/งบสรก.";
                            excel_G.Value2 = "ค่าใช้สอย/งบสรก.";
                            excel_H.Value2 = "ค่าวัสดุ/งบสรก.";
                            excel_I.Value2 = "ค่าสาธารณูปโภค/งบสรก.";
                            excel_J.Value2 = "ครุภัณฑ์/งบสรก.";
                            excel_K.Value2 = "ที่ดิน/สิ่งก่อสร้าง/งบสรก.";
                            excel_L.Value2 = "งบอุดหนุน";
                            excel_M.Value2 = "งบรายจ่ายอื่น";
                            excel_N.Value2 = "รวม";
                            excel_A.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGreen;
                            excel_B.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGreen;
                            excel_C.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGreen;
                            excel_D.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGreen;
                            excel_E.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGreen;
                            excel_F.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGreen;
                            excel_G.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGreen;
                            excel_H.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGreen;
                            excel_I.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGreen;
                            excel_J.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGreen;
                            excel_K.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGreen;
                            excel_L.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGreen;
                            excel_M.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGreen;
                            excel_N.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGreen;

                            excel_A.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_B.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_C.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_D.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_E.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_F.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_G.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_H.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_I.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_J.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_K.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_L.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_M.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_N.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                        }
                        else
                        {
                            excel_A.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_B.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_C.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_D.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_E.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_F.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_G.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_H.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_I.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_J.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_K.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_L.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_M.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            excel_N.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);
                            // i - 4 skips the four heading rows. Only indices 0–13 are written;
                            // status, at index 14, is read for colouring but not exported.
                            DataRow drow = dt_result.Rows[i - 4];
                            string status = drow["status"].ToString();
                            excel_A.Value2 = drow[0].ToString();
                            excel_B.Value2 = drow[1].ToString();
                            excel_C.Value2 = drow[2].ToString();
                            excel_D.Value2 = drow[3].ToString();
                            excel_E.Value2 = drow[4].ToString();
                            excel_F.Value2 = drow[5].ToString();
                            excel_G.Value2 = drow[6].ToString();
                            excel_H.Value2 = drow[7].ToString();
                            excel_I.Value2 = drow[8].ToString();
                            excel_J.Value2 = drow[9].ToString();
                            excel_K.Value2 = drow[10].ToString();
                            excel_L.Value2 = drow[11].ToString();
                            excel_M.Value2 = drow[12].ToString();
                            excel_N.Value2 = drow[13].ToString();

                            // Only status 1, 2 and 3 rows get a fill colour in Excel. Department,
                            // main-work, activity, project and closing rows keep only their
                            // borders.
                            if (status == "1")
                            {
                                excel_A.Cells.Interior.Color = Excel.XlRgbColor.rgbTan;
                                excel_B.Cells.Interior.Color = Excel.XlRgbColor.rgbTan;
                                excel_C.Cells.Interior.Color = Excel.XlRgbColor.rgbTan;
                                excel_D.Cells.Interior.Color = Excel.XlRgbColor.rgbTan;
                                excel_E.Cells.Interior.Color = Excel.XlRgbColor.rgbTan;
                                excel_F.Cells.Interior.Color = Excel.XlRgbColor.rgbTan;
                                excel_G.Cells.Interior.Color = Excel.XlRgbColor.rgbTan;
                                excel_H.Cells.Interior.Color = Excel.XlRgbColor.rgbTan;
                                excel_I.Cells.Interior.Color = Excel.XlRgbColor.rgbTan;
                                excel_J.Cells.Interior.Color = Excel.XlRgbColor.rgbTan;
                                excel_K.Cells.Interior.Color = Excel.XlRgbColor.rgbTan;
                                excel_L.Cells.Interior.Color = Excel.XlRgbColor.rgbTan;
                                excel_M.Cells.Interior.Color = Excel.XlRgbColor.rgbTan;
                                excel_N.Cells.Interior.Color = Excel.XlRgbColor.rgbTan;
                            }
                            if (status == "2")
                            {
                                excel_A.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGoldenrod;
                                excel_B.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGoldenrod;
                                excel_C.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGoldenrod;
                                excel_D.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGoldenrod;
                                excel_E.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGoldenrod;
                                excel_F.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGoldenrod;
                                excel_G.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGoldenrod;
                                excel_H.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGoldenrod;
                                excel_I.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGoldenrod;
                                excel_J.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGoldenrod;
                                excel_K.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGoldenrod;
                                excel_L.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGoldenrod;
                                excel_M.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGoldenrod;
                                excel_N.Cells.Interior.Color = Excel.XlRgbColor.rgbPaleGoldenrod;
                            }
                            if (status == "3")
                            {
                                excel_A.Cells.Interior.Color = Excel.XlRgbColor.rgbLemonChiffon;
                                excel_B.Cells.Interior.Color = Excel.XlRgbColor.rgbLemonChiffon;
                                excel_C.Cells.Interior.Color = Excel.XlRgbColor.rgbLemonChiffon;
                                excel_D.Cells.Interior.Color = Excel.XlRgbColor.rgbLemonChiffon;
                                excel_E.Cells.Interior.Color = Excel.XlRgbColor.rgbLemonChiffon;
                                excel_F.Cells.Interior.Color = Excel.XlRgbColor.rgbLemonChiffon;
                                excel_G.Cells.Interior.Color = Excel.XlRgbColor.rgbLemonChiffon;
                                excel_H.Cells.Interior.Color = Excel.XlRgbColor.rgbLemonChiffon;
                                excel_I.Cells.Interior.Color = Excel.XlRgbColor.rgbLemonChiffon;
                                excel_J.Cells.Interior.Color = Excel.XlRgbColor.rgbLemonChiffon;
                                excel_K.Cells.Interior.Color = Excel.XlRgbColor.rgbLemonChiffon;
                                excel_L.Cells.Interior.Color = Excel.XlRgbColor.rgbLemonChiffon;
                                excel_M.Cells.Interior.Color = Excel.XlRgbColor.rgbLemonChiffon;
                                excel_N.Cells.Interior.Color = Excel.XlRgbColor.rgbLemonChiffon;
                            }
                        }
                    }
                    Cursor = Cursors.Default;
                    // Setting ColumnWidth on a single-cell range sets the width of its whole
                    // column. The ranges from the last loop pass are used for this.
                    excel_A.ColumnWidth = 53;
                    excel_B.ColumnWidth = 14;
                    excel_C.ColumnWidth = 14;
                    excel_D.ColumnWidth = 14;
                    excel_E.ColumnWidth = 14;
                    excel_F.ColumnWidth = 14;
                    excel_G.ColumnWidth = 14;
                    excel_H.ColumnWidth = 14;
                    excel_I.ColumnWidth = 14;
                    excel_J.ColumnWidth = 14;
                    excel_K.ColumnWidth = 14;
                    excel_L.ColumnWidth = 14;
                    excel_M.ColumnWidth = 14;
                    excel_N.ColumnWidth = 14;
                }
            }
            else
            {
                MessageBox.Show("กรุณาเลือกข้อมูลก่อน", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Colours each grid row by its status code, makes autosized columns unsortable, and fixes
        /// the label column.
        /// </summary>
        private void setDataGridView()
        {
            for (int i = 0; i < dg_result.RowCount; i++)
            {
                // Rows that never got a status, such as purchase-order, paid, remaining and spacer
                // rows, hold DBNull. ToString gives an empty string, no branch matches, and those
                // rows keep the default style.
                string status = dg_result.Rows[i].Cells["status"].Value.ToString();
                if (status == "0")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.DarkOrange;
                    // Selection colours match the background so a selected row keeps its level
                    // colour, shown with black text.
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.DarkOrange;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (status == "1")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.Orange;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Orange;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (status == "2")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.Gold;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Gold;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (status == "3")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.Khaki;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Khaki;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (status == "4")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.LemonChiffon;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.LemonChiffon;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (status == "5")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.Beige;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Beige;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (status == "6")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.LightCyan;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.LightCyan;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (status == "7")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.NavajoWhite;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (status == "8")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.Orange;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Orange;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
            }

            dg_result.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.NotSet;
            // Columns are autosized to their content first; column 0 is then overridden to a fixed
            // 300 pixels below.
            dg_result.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                      
            // Sorting is turned off because row order carries the plan-product-activity-project
            // hierarchy; sorting by a column would break the grouping.
            for (int i = 0; i < dg_result.Columns.Count; i++)
            {
                dg_result.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            dg_result.Columns[0].Width = 300;
            // Freezing the label column keeps row names visible while scrolling across the
            // thirteen amount columns.
            dg_result.Columns[0].Frozen = true;
        }

        /// <summary>
        /// cboActivity is enabled only while the box is ticked. show_data reads chkSub.Checked
        /// itself, so an activity left selected while the box is unticked is ignored.
        /// </summary>
        private void chkSub_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSub.Checked)
            {
                cboActivity.Enabled = true;
            }
            else {
                cboActivity.Enabled = false;
            }
        }

        /// <summary>
        /// Each change of department reloads the activity list, so cboActivity offers only that
        /// department's activities.
        /// </summary>
        private void cboDept_TextChanged(object sender, EventArgs e)
        {
            comboAc();
        }

        /// <summary>
        /// Loads the ref_activity rows whose dept_id equals cboDept's selected value into
        /// cboActivity, with activity_id as the value. A department must be selected, since
        /// SelectedValue.ToString() is called directly.
        /// </summary>
        private void comboAc()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT activity_id, activity_name FROM ref_activity");
            sb.Append(" WHERE dept_id=@dept_id");
            string selected_dept = cboDept.SelectedValue.ToString();
            DataTable dt = new DataTable();
            conn.dbcon.Open();
            SqlDataAdapter adp = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            adp.SelectCommand.Parameters.AddWithValue("@dept_id", selected_dept);
            adp.Fill(dt);
            conn.dbcon.Close();
            cboActivity.DataSource = dt;
            cboActivity.ValueMember = "activity_id";
            cboActivity.DisplayMember = "activity_name";
        }

        private void cboBudget_Load(object sender, EventArgs e)
        {

        }
    }
}
