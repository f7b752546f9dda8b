/*
 * Shows, for the chosen year and the logged-in user's citizen id, the user's project accounts as
 * an indented tree: budget, plan, product, main work, project and project activity. Below the tree
 * it lists the requested projects. The constructor builds the result table's columns from
 * ref_group_expenditure. ShowData then fills that table with one SQL query per tree level, nested
 * inside the readers of the level above, and adds money per expenditure group to project and
 * activity rows. A hidden status column carries each row's level; setDataGridView colours rows by
 * it, double-click opens frmExpen2 for level-5 rows, and the Excel export reads it to colour sheet
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using finance_project.MyClass;
using System.Text;

using Excel = Microsoft.Office.Interop.Excel;

namespace finance_project
{
    /// <summary>
    /// Builds its whole table in memory on each OK or refresh and binds it to dg_result, so the
    /// grid and the Excel export both read dt_result rather than the database.
    /// </summary>
    public class frmExpen1 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dg_result;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private YearControl cboYear;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnToExcel;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Helper objects from the MyClass namespace; conn is opened and closed around the header
        /// query and the requested-project query.
        /// </summary>
        manageData mData = new manageData();
        db_connect conn = new db_connect();
        /// <summary>
        /// Result table with one label column, one text column per expenditure group, then "รวม",
        /// the hidden project code, activity code and status columns; its columns are created once
        /// in the constructor and kept across refreshes.
        /// </summary>
        DataTable dt_result = new DataTable();
        /// <summary>
        /// Shared SQL text buffer; each query level clears and refills it, which works only because
        /// every command has already taken sb.ToString() before the next level clears it.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        /// <summary>
        /// One connection per nesting level, because the outer SqlDataReader is still open while
        /// the inner query runs; a SqlConnection allows one open reader at a time unless multiple
        /// active result sets are enabled. Each field is replaced with a new db_connect on every
        /// pass of its enclosing loop.
        /// </summary>
        db_connect connBudget;
        db_connect connPlan;
        db_connect connProduct;
        db_connect connMWork;
        db_connect connProject;
        db_connect connMoneyProject;
        db_connect connMoneyProject_Act;
        /// <summary>
        /// Expenditure groups ordered by id; row i of this table maps to column i + 1 of dt_result,
        /// and ShowData relies on that mapping when it places money values.
        /// </summary>
        DataTable dt_group_expen;
        /// <summary>
        /// id_login is used as the citizen_id filter for every query; the other three values are
        /// only passed on to frmExpen2.
        /// </summary>
        string sub_department, depart_id, user_login, id_login;
        /// <summary>
        /// Stores the login context and builds the table columns right away, so creating the form
        /// needs a working database connection even before any data is shown.
        /// </summary>
        public frmExpen1(string Sub_department, string Depart_id, string User_login, string Id_login)
        {
            InitializeComponent();
            sub_department = Sub_department;
            depart_id = Depart_id;
            user_login = User_login;
            id_login = Id_login;
            // Must run before ShowData, since ShowData writes rows into the columns created here
            // and indexes money cells by their position.
            create_head_datatable();
        }

        /// <summary>
        /// Standard designer dispose: it releases the component container only on an explicit
        /// dispose, then lets the base Form release the rest.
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
        /// Designer layout: a read-only, full-row-select grid with no add or delete, the year
        /// picker, OK and refresh buttons, a count label, and the close and Excel buttons, all
        /// wired to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpen1));
            this.dg_result = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnToExcel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cboYear = new YearControl();
            ((System.ComponentModel.ISupportInitialize)(this.dg_result)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_result
            // 
            this.dg_result.AllowUserToAddRows = false;
            this.dg_result.AllowUserToDeleteRows = false;
            this.dg_result.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_result.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_result.Location = new System.Drawing.Point(12, 43);
            this.dg_result.Name = "dg_result";
            this.dg_result.ReadOnly = true;
            this.dg_result.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_result.Size = new System.Drawing.Size(984, 619);
            this.dg_result.TabIndex = 6;
            this.dg_result.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_result_CellDoubleClick);
            this.dg_result.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_result_CellFormatting);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(896, 668);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 133;
            this.btnClose.Text = "     ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(921, 13);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 134;
            this.btnRefresh.Text = "รีเฟรส";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.BackColor = System.Drawing.Color.LemonChiffon;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(15, 668);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(287, 21);
            this.label2.TabIndex = 135;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 158;
            this.label1.Text = "ปีงบประมาณ";
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(147, 13);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(60, 23);
            this.btnOK.TabIndex = 160;
            this.btnOK.Text = "ตกลง";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnToExcel
            // 
            this.btnToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnToExcel.Image")));
            this.btnToExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToExcel.Location = new System.Drawing.Point(762, 668);
            this.btnToExcel.Name = "btnToExcel";
            this.btnToExcel.Size = new System.Drawing.Size(128, 37);
            this.btnToExcel.TabIndex = 162;
            this.btnToExcel.Text = "          ส่งออกเป็น Excel";
            this.btnToExcel.UseVisualStyleBackColor = true;
            this.btnToExcel.Click += new System.EventHandler(this.btnToExcel_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(213, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(306, 18);
            this.label3.TabIndex = 163;
            this.label3.Text = "** คลิกปุ่ม \"ตกลง\" เพื่อแสดงข้อมูลกิจกรรมในโครงการ";
            // 
            // cboYear
            // 
            this.cboYear.BackColor = System.Drawing.Color.Transparent;
            this.cboYear.Location = new System.Drawing.Point(77, 12);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 159;
            // 
            // frmExpen1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnToExcel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.dg_result);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmExpen1";
            this.Text = "แสดงรายการโครงการ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmExpen1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_result)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmExpen1_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Defines dt_result's schema. Column 0 is the label, columns 1..N are the expenditure
        /// groups in id order, then the total and three helper columns. For example, with five
        /// groups, "รวม" is column 6 and "status" is column 9.
        /// </summary>
        private void create_head_datatable()
        {
            dt_result.Columns.Add(new DataColumn("แผนงบประมาณ - ผลผลิต - งาน/โครงการ", typeof(string)));
            string sql_header = "SELECT id_group_expenditure, name_group_expenditure FROM ref_group_expenditure ORDER BY id_group_expenditure ASC";
            // conn must be closed again before ShowData reuses it for the requested-project query.
            conn.dbcon.Open();
            dt_group_expen = new DataTable();
            SqlDataAdapter adpt = new SqlDataAdapter(sql_header, conn.dbcon);
            adpt.Fill(dt_group_expen);
            conn.dbcon.Close();
            for (int i = 0; i < dt_group_expen.Rows.Count; i++)
            {
                // Group names become column names, so dg_result_CellFormatting right-aligns a
                // money column only when its name matches one of its hard-coded texts exactly.
                dt_result.Columns.Add(new DataColumn(dt_group_expen.Rows[i]["name_group_expenditure"].ToString(), typeof(string)));
            }
            dt_result.Columns.Add(new DataColumn("รวม", typeof(string)));
            dt_result.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_result.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dt_result.Columns.Add(new DataColumn("status", typeof(string)));
        } 
        /// <summary>
        /// Rebuilds dt_result from scratch. It runs nested reader loops five deep: budget, plan,
        /// product, main work, project. For each project it adds a totals row and then its activity
        /// rows. Every level filters tb_account_project to the user, the year, and status_show =
        /// '1' with status_use = '1'. Rows are appended in depth-first order, so the row order
        /// itself encodes the tree.
        /// </summary>
        private void ShowData()
        {
            this.Cursor = Cursors.WaitCursor;
            // Clear removes only rows; the columns built in the constructor stay, so the column
            // indexes used below remain valid.
            dt_result.Clear();
            int NumRow = 0;
            // Null is replaced with an empty string so AddWithValue always gets a non-null value
            // for the parameters.
            string citizen_id = id_login ?? "";
            string yr_id = cboYear.GetYearValue ?? "";
            //Budget ***************************************************************
            sb.Remove(0, sb.Length);
            // project_id is read positionally: characters 1-2 are matched to the year, 3 to the
            // budget, 4 to the plan, 5-6 to the product and 7-8 to the main work. For example, an
            // id starting "6012030405" gives year "60", budget "1", plan "2", product "03" and
            // main work "04".
            sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 3, 1) AS budget_id, ref_budget.budget_sname");
            sb.Append(" FROM tb_account_project INNER JOIN ref_budget ON SUBSTRING(tb_account_project.project_id, 3, 1) = ref_budget.budget_id");
            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND SUBSTRING(tb_account_project.project_id,1,2)=@yr_id");
            sb.Append(" AND tb_account_project.status_show='1' AND tb_account_project.status_use='1'");
            sb.Append(" ORDER BY budget_id");
            connBudget = new db_connect();
            connBudget.dbcon.Open();
            SqlCommand cmd1 = new SqlCommand(sb.ToString(), connBudget.dbcon);
            cmd1.Parameters.AddWithValue("@citizen_id", citizen_id);
            cmd1.Parameters.AddWithValue("@yr_id", yr_id);
            SqlDataReader reader = cmd1.ExecuteReader();
            while (reader.Read())
            {
                string budget_id = reader["budget_id"].ToString();
                DataRow dr1 = dt_result.NewRow();
                // Level rows get text only in column 0; their money cells stay empty.
                dr1[0] = "งบประมาณ : " + reader["budget_sname"].ToString();
                // Status "0" marks a budget row; setDataGridView and the Excel export colour rows
                // by this code.
                dr1["status"] = "0";
                dt_result.Rows.Add(dr1);
                //Plan ***************************************************************
                sb.Remove(0, sb.Length);
                sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 4, 1) AS plan_id, ref_plan.plan_name");
                sb.Append(" FROM tb_account_project INNER JOIN ref_plan ON");
                sb.Append(" SUBSTRING(tb_account_project.project_id, 4, 1) = ref_plan.plan_id");
                // Plans, products and main works are joined on the year prefix as well as their
                // own code, because those reference tables hold a separate row per year.
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = ref_plan.yr_id");
                sb.Append(" WHERE dbo.tb_account_project.citizen_id = @citizen_id");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id,1,2)=@yr_id");
                // Each inner level repeats every outer filter, so a plan is listed only under the
                // budget whose projects actually use it.
                sb.Append(" AND SUBSTRING(tb_account_project.project_id,3,1)=@budget_id");
                sb.Append(" AND tb_account_project.status_show='1' AND tb_account_project.status_use='1'");
                sb.Append(" ORDER BY plan_id ASC");
                connPlan = new db_connect();
                connPlan.dbcon.Open();
                SqlCommand cmd2 = new SqlCommand(sb.ToString(), connPlan.dbcon);
                cmd2.Parameters.AddWithValue("@citizen_id", citizen_id);
                cmd2.Parameters.AddWithValue("@yr_id", yr_id);
                cmd2.Parameters.AddWithValue("@budget_id", budget_id);
                SqlDataReader reader2 = cmd2.ExecuteReader();
                while (reader2.Read())
                {
                    string plan_id = reader2["plan_id"].ToString();
                    DataRow dr2 = dt_result.NewRow();
                    dr2[0] = "   แผนงาน : " + reader2["plan_name"].ToString();
                    // Status "1" marks a plan row.
                    dr2["status"] = "1";
                    dt_result.Rows.Add(dr2);
                    //Product ***************************************************************
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 5, 2) AS product_id, ref_product.product_name");
                    sb.Append(" FROM tb_account_project INNER JOIN ref_product ON SUBSTRING(tb_account_project.project_id, 5, 2) = ref_product.product_id");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = ref_product.yr_id");
                    sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id,1,2)=@yr_id");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id,3,1)=@budget_id");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id,4,1)=@plan_id");
                    sb.Append(" AND tb_account_project.status_show='1' AND tb_account_project.status_use='1'");
                    sb.Append(" ORDER BY product_id ASC");
                    connProduct = new db_connect();
                    connProduct.dbcon.Open();
                    SqlCommand cmd3 = new SqlCommand(sb.ToString(), connProduct.dbcon);
                    cmd3.Parameters.AddWithValue("@citizen_id", citizen_id);
                    cmd3.Parameters.AddWithValue("@yr_id", yr_id);
                    cmd3.Parameters.AddWithValue("@budget_id", budget_id);
                    cmd3.Parameters.AddWithValue("@plan_id", plan_id);
                    SqlDataReader reader3 = cmd3.ExecuteReader();
                    while (reader3.Read())
                    {
                        string product_id = reader3["product_id"].ToString();
                        DataRow dr3 = dt_result.NewRow();
                        dr3[0] = "     ผลผลิต : " + reader3["product_name"].ToString();
                        // Status "2" marks a product row.
                        dr3["status"] = "2";
                        dt_result.Rows.Add(dr3);
                        //Mwork ***************************************************************
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 7, 2) AS mwork_id, ref_main_work.mwork_name");
                        sb.Append(" FROM tb_account_project INNER JOIN ref_main_work ON SUBSTRING(tb_account_project.project_id, 7, 2) = ref_main_work.mwork_id");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = ref_main_work.yr_id");
                        sb.Append(" WHERE dbo.tb_account_project.citizen_id = @citizen_id");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id,1,2)=@yr_id");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id,3,1)=@budget_id");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id,4,1)=@plan_id");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id,5,2)=@product_id");
                        sb.Append(" AND tb_account_project.status_show='1' AND tb_account_project.status_use='1'");
                        sb.Append(" ORDER BY mwork_id ASC");
                        connMWork = new db_connect();
                        connMWork.dbcon.Open();
                        SqlCommand cmd4 = new SqlCommand(sb.ToString(), connMWork.dbcon);
                        cmd4.Parameters.AddWithValue("@citizen_id", citizen_id);
                        cmd4.Parameters.AddWithValue("@yr_id", yr_id);
                        cmd4.Parameters.AddWithValue("@budget_id", budget_id);
                        cmd4.Parameters.AddWithValue("@plan_id", plan_id);
                        cmd4.Parameters.AddWithValue("@product_id", product_id);
                        SqlDataReader reader4 = cmd4.ExecuteReader();
                        while (reader4.Read())
                        {
                            string mwork_id = reader4["mwork_id"].ToString();
                            DataRow dr4 = dt_result.NewRow();
                            dr4[0] = "       กิจกรรมหลัก : " + reader4["mwork_name"].ToString();
                            // Status "3" marks a main work row.
                            dr4["status"] = "3";
                            dt_result.Rows.Add(dr4);
                            //Project ***************************************************************
                            sb.Remove(0, sb.Length);
                            // DISTINCT is needed because tb_account_project can hold one row per
                            // activity of the same project, while the tree shows each project only
                            // once.
                            sb.Append("SELECT DISTINCT tb_account_project.project_id, project_main.project_name");
                            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id");
                            sb.Append(" WHERE dbo.tb_account_project.citizen_id = @citizen_id");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id,1,2)=@yr_id");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id,3,1)=@budget_id");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id,4,1)=@plan_id");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id,5,2)=@product_id");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id,7,2)=@mwork_id");
                            sb.Append(" AND tb_account_project.status_show='1' AND tb_account_project.status_use='1'");
                            sb.Append(" ORDER BY project_id ASC");
                            connProject = new db_connect();
                            connProject.dbcon.Open();
                            SqlCommand cmd5 = new SqlCommand(sb.ToString(), connProject.dbcon);
                            cmd5.Parameters.AddWithValue("@citizen_id", citizen_id);
                            cmd5.Parameters.AddWithValue("@yr_id", yr_id);
                            cmd5.Parameters.AddWithValue("@budget_id", budget_id);
                            cmd5.Parameters.AddWithValue("@plan_id", plan_id);
                            cmd5.Parameters.AddWithValue("@product_id", product_id);
                            cmd5.Parameters.AddWithValue("@mwork_id", mwork_id);
                            SqlDataReader reader5 = cmd5.ExecuteReader();
                            while (reader5.Read())
                            {
                                string project_id = reader5["project_id"].ToString();
                                string project_name = reader5["project_name"].ToString();
                                DataRow dr5 = dt_result.NewRow();
                                dr5[0] = "         โครงการ : " + project_id + "  " + project_name;
                                // The project code goes into a hidden column so later handlers can
                                // read it without parsing the label text.
                                dr5["รหัสโครงการ"] = project_id;
                                // Status "4" marks a project totals row.
                                dr5["status"] = "4";

                                //Money ***************************************************************
                                sb.Remove(0, sb.Length);
                                // Sums money per expenditure group across all activities of the
                                // project. This query does not filter by citizen_id, so the totals
                                // include every row stored for the project.
                                sb.Append("SELECT ref_project_id, ref_group_expenditure_id, SUM(money )AS money");
                                sb.Append(" FROM project_group_expenditure");
                                sb.Append(" WHERE (ref_project_id = @project_id)");
                                sb.Append(" GROUP BY ref_project_id,ref_group_expenditure_id");
                                DataTable dt_money_pro = new DataTable();
                                connMoneyProject = new db_connect();
                                connMoneyProject.dbcon.Open();
                                SqlDataAdapter adpt1 = new SqlDataAdapter(sb.ToString(), connMoneyProject.dbcon);
                                adpt1.SelectCommand.Parameters.AddWithValue("@project_id", project_id);
                                adpt1.Fill(dt_money_pro);
                                connMoneyProject.dbcon.Close();
                                double sum_money = 0;
                                // Matches each expenditure group against each summed row by id
                                // text. A match writes the amount into column aa + 1 and adds it
                                // to the running total. For example, with groups ordered 1..5 and
                                // one summed row for group "3" with value 1500, column 3 shows
                                // "1,500.00" and "รวม" shows "1,500.00".
                                for (int aa = 0; aa < dt_group_expen.Rows.Count; aa++)
                                {
                                    for (int bb = 0; bb < dt_money_pro.Rows.Count; bb++)
                                    {
                                        if (dt_group_expen.Rows[aa]["id_group_expenditure"].ToString() == dt_money_pro.Rows[bb]["ref_group_expenditure_id"].ToString())
                                        {
                                            Double money = Convert.ToDouble(dt_money_pro.Rows[bb]["money"]);
                                            // The format "#,##0.00" yields text with thousands
                                            // separators and two decimals; because the cells hold
                                            // strings, the grid shows them as text.
                                            dr5[aa + 1] = money.ToString("#,##0.00");
                                            sum_money += money;
                                        }
                                    }
                                }
                                dr5["รวม"] = sum_money.ToString("#,##0.00");
                                // The project row is added only after its money cells are filled,
                                // so it appears above its activity rows.
                                dt_result.Rows.Add(dr5);

                                //Activities ***************************************************************
                                sb.Remove(0, sb.Length);
                                // Lists the user's accounted activities for this project in the
                                // same visibility state; each one becomes a status "5" row that
                                // can be double-clicked.
                                sb.Append("SELECT tb_account_project.project_id,tb_account_project.project_activities_id, tb_project_activities.project_activities_name");
                                sb.Append(" FROM tb_account_project INNER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
                                sb.Append(" WHERE dbo.tb_account_project.citizen_id = @citizen_id");
                                sb.Append(" AND tb_account_project.project_id = @project_id");
                                sb.Append(" AND tb_account_project.status_show='1' AND tb_account_project.status_use='1'");
                                sb.Append(" ORDER BY project_id ASC");
                                connMoneyProject_Act = new db_connect();
                                connMoneyProject_Act.dbcon.Open();
                                SqlCommand cmd6 = new SqlCommand(sb.ToString(), connMoneyProject_Act.dbcon);
                                cmd6.Parameters.AddWithValue("@citizen_id", citizen_id);
                                cmd6.Parameters.AddWithValue("@project_id", project_id);
                                SqlDataReader reader6 = cmd6.ExecuteReader();
                                while (reader6.Read())
                                {
                                    string project_activities_id = reader6["project_activities_id"].ToString();
                                    string project_activities_name = reader6["project_activities_name"].ToString();
                                    DataRow dr6 = dt_result.NewRow();
                                    dr6[0] = "              กิจกรรมของโครงการ : " + project_activities_id + "  " + project_activities_name;
                                    // The hidden activity code is the key that
                                    // dg_result_CellDoubleClick passes to frmExpen2.
                                    dr6["รหัสกิจกรรม"] = project_activities_id;
                                    dr6["status"] = "5";
                                    // The row is added before its money is filled; later
                                    // assignments to dr6 still reach the table because the added
                                    // DataRow is the same object.
                                    dt_result.Rows.Add(dr6);

                                    //Money ***************************************************************
                                    sb.Remove(0, sb.Length);
                                    // Reads the unsummed money rows of one activity, filtered by
                                    // both project and activity id.
                                    sb.Append("SELECT ref_project_id, ref_group_expenditure_id, money");
                                    sb.Append(" FROM project_group_expenditure");
                                    sb.Append(" WHERE (ref_project_id = @project_id)");
                                    sb.Append(" AND project_activities_id = @project_activities_id");
                                    DataTable dt_money_pro_act = new DataTable();
                                    connMoneyProject = new db_connect();
                                    connMoneyProject.dbcon.Open();
                                    SqlDataAdapter adpt2 = new SqlDataAdapter(sb.ToString(), connMoneyProject.dbcon);
                                    adpt2.SelectCommand.Parameters.AddWithValue("@project_id", project_id);
                                    adpt2.SelectCommand.Parameters.AddWithValue("@project_activities_id", project_activities_id);
                                    adpt2.Fill(dt_money_pro_act);
                                    connMoneyProject.dbcon.Close();
                                    double sub_sum_money = 0;
                                    for (int aa = 0; aa < dt_group_expen.Rows.Count; aa++)
                                    {
                                        for (int bb = 0; bb < dt_money_pro_act.Rows.Count; bb++)
                                        {
                                            if (dt_group_expen.Rows[aa]["id_group_expenditure"].ToString() == dt_money_pro_act.Rows[bb]["ref_group_expenditure_id"].ToString())
                                            {
                                                Double money = Convert.ToDouble(dt_money_pro_act.Rows[bb]["money"]);
                                                dr6[aa + 1] = money.ToString("#,##0.00");
                                                sub_sum_money += money;
                                            }
                                        }
                                    }
                                    dr6["รวม"] = sub_sum_money.ToString("#,##0.00");
                                    // NumRow counts only activity rows in the tree; requested
                                    // projects added further down are not counted.
                                    NumRow++;
                                }
                                // Each connection is closed after its reader loop ends, so inner
                                // connections close before outer ones, in the reverse of the order
                                // they were opened.
                                connMoneyProject_Act.dbcon.Close();
                            }
                            connProject.dbcon.Close();
                        }
                        connMWork.dbcon.Close();
                    }
                    connProduct.dbcon.Close();
                }
                connPlan.dbcon.Close();
            }
            connBudget.dbcon.Close();
            // An empty separator row between the tree and the requested-project list. Its status
            // is DBNull, whose ToString is an empty string, so no colour branch matches it.
            DataRow dr4_null = dt_result.NewRow();
            dt_result.Rows.Add(dr4_null);
            
            //Project use ***************************************************************
            DataRow dr6_new = dt_result.NewRow();
            // Heading row for the requested-project list, coloured by status "6".
            dr6_new[0] = "     รายการโครงการที่ขอใช้";
            dr6_new["status"] = "6";
            dt_result.Rows.Add(dr6_new);
            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_account_project.project_id, tb_account_project.project_activities_id, project_main.project_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id");
            sb.Append(" WHERE dbo.tb_account_project.citizen_id = @citizen_id");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id,1,2)=@yr_id");
            // Requested projects are those with status_use '2'. They are filtered by year only,
            // stand outside the budget tree, and carry status "5" and their activity code like
            // activities.
            sb.Append(" AND tb_account_project.status_show IN('0','1') AND tb_account_project.status_use = '2'");
            sb.Append(" ORDER BY project_id ASC");
            // Reuses the form-level conn, which create_head_datatable left closed.
            conn.dbcon.Open();
            SqlCommand cmd7 = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd7.Parameters.AddWithValue("@citizen_id", citizen_id);
            cmd7.Parameters.AddWithValue("@yr_id", yr_id);
            SqlDataReader reader7 = cmd7.ExecuteReader();
            while (reader7.Read())
            {
                string project_id = reader7["project_id"].ToString();
                string project_name = reader7["project_name"].ToString();
                DataRow dr7 = dt_result.NewRow();
                dr7[0] = "         โครงการ : " + project_id + "  " + project_name;
                dr7["รหัสโครงการ"] = project_id;
                // Requested projects fill the hidden activity code from tb_account_project, so a
                // double-click on them opens frmExpen2 the same way an activity row does.
                dr7["รหัสกิจกรรม"] = reader7["project_activities_id"].ToString();
                dr7["status"] = "5";
                dt_result.Rows.Add(dr7);
            }
            conn.dbcon.Close();

            // Binding after all rows exist shows the whole tree at once; the three helper columns
            // are then hidden but stay readable through the row cells.
            dg_result.DataSource = dt_result;
            dg_result.ClearSelection();
            dg_result.Columns["รหัสโครงการ"].Visible = false;
            dg_result.Columns["status"].Visible = false;
            dg_result.Columns["รหัสกิจกรรม"].Visible = false;
            // Shows the activity-row count gathered in the nested loops.
            label2.Text = "พบกิจกรรมในโครงการทั้งหมด " + NumRow.ToString() + " โครงการ";
            this.Cursor = Cursors.Default;
            // Row colours depend on the bound rows, so styling is applied only after binding.
            setDataGridView();

        }

        #region "Method"
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Styles the bound grid. Auto-size runs first, then column 0 is set to a fixed 800-pixel
        /// width and frozen, so labels stay visible while money columns scroll. Sorting is turned
        /// off on every column, because a sorted grid would break the depth-first order that forms
        /// the tree. Rows are then coloured by their hidden status code.
        /// </summary>
        private void setDataGridView()
        {
            dg_result.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.NotSet;
            dg_result.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            for (int a = 0; a < dg_result.Columns.Count; a++)
            {
                dg_result.Columns[a].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dg_result.Columns[0].Width = 800;
            dg_result.Columns[0].Frozen = true;
            for (int a = 0; a < dg_result.RowCount; a++)
            {
                // Reads the hidden status cell; the DBNull separator row turns into an empty
                // string here and gets no colour.
                String status = dg_result.Rows[a].Cells["status"].Value.ToString();
                if (status == "0")
                {
                    // Selection colours are set equal to the normal colours so a selected row
                    // keeps its level colour.
                    dg_result.Rows[a].DefaultCellStyle.BackColor = Color.DarkOrange;
                    dg_result.Rows[a].DefaultCellStyle.SelectionBackColor = Color.DarkOrange;
                    dg_result.Rows[a].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (status == "1")
                {
                    dg_result.Rows[a].DefaultCellStyle.BackColor = Color.Orange;
                    dg_result.Rows[a].DefaultCellStyle.SelectionBackColor = Color.Orange;
                    dg_result.Rows[a].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (status == "2")
                {
                    dg_result.Rows[a].DefaultCellStyle.BackColor = Color.Gold;
                    dg_result.Rows[a].DefaultCellStyle.SelectionBackColor = Color.Gold;
                    dg_result.Rows[a].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (status == "3")
                {
                    dg_result.Rows[a].DefaultCellStyle.BackColor = Color.Khaki;
                    dg_result.Rows[a].DefaultCellStyle.SelectionBackColor = Color.Khaki;
                    dg_result.Rows[a].DefaultCellStyle.SelectionForeColor = Color.Black;                    
                }
                if (status == "4")
                {
                    dg_result.Rows[a].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    dg_result.Rows[a].DefaultCellStyle.SelectionBackColor = Color.LightGoldenrodYellow;
                    dg_result.Rows[a].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                // Status "5" rows, both activities and requested projects, keep the default grid
                // style.
                if (status == "5")
                {
                }
                if (status == "6")
                {
                    dg_result.Rows[a].DefaultCellStyle.BackColor = Color.PaleTurquoise;
                    dg_result.Rows[a].DefaultCellStyle.SelectionBackColor = Color.PaleTurquoise;
                    dg_result.Rows[a].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                // ShowData produces no "7" or "8" rows; these branches take effect only if such
                // codes appear in the bound table.
                if (status == "7")
                {
                    dg_result.Rows[a].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    dg_result.Rows[a].DefaultCellStyle.SelectionBackColor = Color.NavajoWhite;
                    dg_result.Rows[a].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (status == "8")
                {
                    dg_result.Rows[a].DefaultCellStyle.BackColor = Color.Orange;
                    dg_result.Rows[a].DefaultCellStyle.SelectionBackColor = Color.Orange;
                    dg_result.Rows[a].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
            }
        }
        /// <summary>
        /// Right-aligns money and total cells by column name. Column names come from
        /// ref_group_expenditure, so a group whose name differs from these texts stays
        /// left-aligned.
        /// </summary>
        private void dg_result_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dg_result.Columns[e.ColumnIndex].Name == "งบบุคลากร")
            {
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "งบดำเนินงาน")
            {
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "งบลงทุน")
            {
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "งบอุดหนุน")
            {
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "งบรายจ่ายอื่นๆ")
            {
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "รวม")
            {
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        #endregion

        /// <summary>
        /// Opens frmExpen2 for the activity code of the current row, but only when its hidden
        /// status is "5"; other rows show a warning.
        /// </summary>
        private void dg_result_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {            
            try
            {
                // Reads CurrentRow, not e.RowIndex; with no current row this throws, and the catch
                // below shows the "No Record" message.
                string col_status= dg_result.CurrentRow.Cells["status"].Value.ToString();
                string col_project = dg_result.CurrentRow.Cells["รหัสโครงการ"].Value.ToString();
                string col_activities = dg_result.CurrentRow.Cells["รหัสกิจกรรม"].Value.ToString();
                if (col_status == "5")
                {
                    // Passes the hidden activity code plus the login context received in the
                    // constructor.
                    frmExpen2 genCost = new frmExpen2(col_activities, sub_department, depart_id, user_login, id_login);
                    // Opens the new form as a sibling in the same MDI parent rather than as a
                    // child of this form.
                    genCost.MdiParent = this.MdiParent;
                    genCost.Show();
                }
                else
                {
                    MessageBox.Show("กรุณาดับเบิ้ลคลิกที่ชื่อกิจกรรมในโครงการ", "ข้อผิดพลาด", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// ShowData already calls setDataGridView at its end, so this second call only reapplies
        /// the same styling.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ShowData();
            setDataGridView();
        }
        /// <summary>
        /// Same path as refresh: rebuild the table for the selected year, then restyle.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ShowData();
            setDataGridView();
        }

        /// <summary>
        /// Exports dt_result into a new visible Excel workbook: a header row, then one sheet row
        /// per table row, with borders, fill colours for levels 0 to 2 and A4 portrait page setup.
        /// </summary>
        private void btnToExcel_Click(object sender, EventArgs e)
        {
            // Before the first OK the grid has no data source and zero rows, so the export is
            // refused with a warning.
            if (dg_result.Rows.Count > 0)
            {
                if (MessageBox.Show("ต้องการส่งข้อมูลออกเป็น Excel ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The thread culture is switched to en-US before Excel automation and is not
                    // restored, so later culture-dependent formatting on this thread also uses
                    // en-US.
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                    Excel.Application xlApp = new Excel.Application();
                    xlApp.SheetsInNewWorkbook = 1;
                    Excel.Workbook xlBook = xlApp.Workbooks.Add(Type.Missing);
                    Excel.Worksheet xlSheet = null;
                    xlSheet = (Excel.Worksheet)xlBook.Worksheets[1];
                    Excel.Range chartRange1 = null;
                    Excel.Range chartRange2 = null;
                    Excel.Range chartRange3 = null;
                    Excel.Range chartRange4 = null;
                    Excel.Range chartRange5 = null;
                    Excel.Range chartRange6 = null;
                    Excel.Range chartRange7 = null;
                    // Excel is shown before the fill loop, so the user sees the cells being
                    // written.
                    xlApp.Visible = true;

                    String status;
                    // The loop runs one more time than the table has rows because pass 0 writes
                    // the header. Table row aa - 1 goes to sheet row aa + 1; for example, 3 table
                    // rows give passes 0..3 and sheet rows 1..4.
                    for (int aa = 0; aa < dt_result.Rows.Count + 1; aa++)
                    {
                        chartRange1 = xlSheet.get_Range("A" + (aa + 1).ToString(), Type.Missing);
                        chartRange2 = xlSheet.get_Range("B" + (aa + 1).ToString(), Type.Missing);
                        chartRange3 = xlSheet.get_Range("C" + (aa + 1).ToString(), Type.Missing);
                        chartRange4 = xlSheet.get_Range("D" + (aa + 1).ToString(), Type.Missing);
                        chartRange5 = xlSheet.get_Range("E" + (aa + 1).ToString(), Type.Missing);
                        chartRange6 = xlSheet.get_Range("F" + (aa + 1).ToString(), Type.Missing);
                        chartRange7 = xlSheet.get_Range("G" + (aa + 1).ToString(), Type.Missing);
                        if (aa == 0)
                        {
                            // The header labels are fixed texts: the label column, five group
                            // names and "รวม" in columns A to G.
                            chartRange1.Value2 = "แผนงบประมาณ - ผลผลิต - งาน/โครงการ";
                            chartRange2.Value2 = "งบบุคลากร";
                            chartRange3.Value2 = "งบดำเนินงาน";
                            chartRange4.Value2 = "งบลงทุน";
                            chartRange5.Value2 = "งบอุดหนุน";
                            chartRange6.Value2 = "งบรายจ่ายอื่น";
                            chartRange7.Value2 = "รวม";

                            chartRange1.Cells.Interior.Color = 0x129AAB;
                            chartRange2.Cells.Interior.Color = 0x129AAB;
                            chartRange3.Cells.Interior.Color = 0x129AAB;
                            chartRange4.Cells.Interior.Color = 0x129AAB;
                            chartRange5.Cells.Interior.Color = 0x129AAB;
                            chartRange6.Cells.Interior.Color = 0x129AAB;
                            chartRange7.Cells.Interior.Color = 0x129AAB;
                            chartRange1.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            chartRange2.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            chartRange3.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            chartRange4.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            chartRange5.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            chartRange6.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            chartRange7.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        }
                        else
                        {
                            chartRange1.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            chartRange2.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            chartRange3.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            chartRange4.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            chartRange5.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            chartRange6.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            chartRange7.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            DataRow cc = dt_result.Rows[aa - 1];
                            status = cc["status"].ToString();
                            // Copies table columns 0 to 6 into A to G. This lines up with the
                            // header only when dt_result has five group columns, so that "รวม"
                            // sits at index 6.
                            chartRange1.Value2 = cc[0].ToString();
                            chartRange2.Value2 = cc[1].ToString();
                            chartRange3.Value2 = cc[2].ToString();
                            chartRange4.Value2 = cc[3].ToString();
                            chartRange5.Value2 = cc[4].ToString();
                            chartRange6.Value2 = cc[5].ToString();
                            chartRange7.Value2 = cc[6].ToString();
                            // Only budget, plan and product rows get a fill colour; every other
                            // row keeps only its border.
                            if (status == "0")
                            {
                                chartRange1.Cells.Interior.Color = 0x26EB98;
                                chartRange2.Cells.Interior.Color = 0x26EB98;
                                chartRange3.Cells.Interior.Color = 0x26EB98;
                                chartRange4.Cells.Interior.Color = 0x26EB98;
                                chartRange5.Cells.Interior.Color = 0x26EB98;
                                chartRange6.Cells.Interior.Color = 0x26EB98;
                                chartRange7.Cells.Interior.Color = 0x26EB98;
                            }
                            if (status == "1")
                            {
                                chartRange1.Cells.Interior.Color = 0xADE7FF;
                                chartRange2.Cells.Interior.Color = 0xADE7FF;
                                chartRange3.Cells.Interior.Color = 0xADE7FF;
                                chartRange4.Cells.Interior.Color = 0xADE7FF;
                                chartRange5.Cells.Interior.Color = 0xADE7FF;
                                chartRange6.Cells.Interior.Color = 0xADE7FF;
                                chartRange7.Cells.Interior.Color = 0xADE7FF;
                            }
                            if (status == "2")
                            {
                                chartRange1.Cells.Interior.Color = 0xC7F5CE;
                                chartRange2.Cells.Interior.Color = 0xC7F5CE;
                                chartRange3.Cells.Interior.Color = 0xC7F5CE;
                                chartRange4.Cells.Interior.Color = 0xC7F5CE;
                                chartRange5.Cells.Interior.Color = 0xC7F5CE;
                                chartRange6.Cells.Interior.Color = 0xC7F5CE;
                                chartRange7.Cells.Interior.Color = 0xC7F5CE;
                            }
                        }
                    }
                    // After the loop these ranges point to the last written row. Setting
                    // ColumnWidth on a single cell changes the whole column, so this sizes columns
                    // A to G.
                    chartRange1.ColumnWidth = 40;
                    chartRange2.ColumnWidth = 9;
                    chartRange3.ColumnWidth = 9;
                    chartRange4.ColumnWidth = 9;
                    chartRange5.ColumnWidth = 9;
                    chartRange6.ColumnWidth = 9;
                    chartRange7.ColumnWidth = 9;

                    xlSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
                    xlSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlPortrait;
                    xlSheet.PageSetup.BottomMargin = 15;
                    xlSheet.PageSetup.LeftMargin = 15;
                    xlSheet.PageSetup.TopMargin = 15;
                    xlSheet.PageSetup.RightMargin = 15;
                    // Sets one row height for every row on the sheet.
                    xlSheet.Rows.RowHeight = 12.75;
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                // Shown when there is nothing to export.
                MessageBox.Show("กรุณาเลือกข้อมูลก่อน", "ข้อผิดพลาด", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
        }

    }
}
