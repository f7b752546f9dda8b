/*
 * Builds a spending report for the logged-in user's projects in the year and budget type chosen in
 * cboYear and cboBudget, shows it in dgMain and can copy it into an Excel sheet. The constructor
 * fixes the column layout once from ref_expenditure and ref_group_expenditure. ShowData then walks
 * plans, products, main works, activities, projects, project activities and payment orders,
 * keeping one open reader per level and adding a row for each item. The tree levels come from
 * tb_account_project rows whose citizen_id equals id_login. A hidden status column marks each
 * row's kind and drives the colors in setDataGridView and in the export.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;

namespace finance_project
{
    public partial class frm_result_money_paid : Form
    {
        finance_project.MyClass.manageData mData = new finance_project.MyClass.manageData();
        /// <summary>
        /// Shared connection for the short queries. SelectTable, ExecuteScalarQuery and the many
        /// adapters in ShowData all run on it, and each use opens and closes it again. It must
        /// therefore be closed between calls: ExecuteScalarQuery calls Open itself, and Open on an
        /// already open connection throws.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// One connection per nesting level in ShowData. Each level keeps a SqlDataReader open
        /// while the inner levels run their own readers and the sum queries on conn. Unless the
        /// connection string enables multiple active result sets, a connection serves only one open
        /// reader at a time, so each level needs its own. Each one is reassigned on every pass of
        /// the enclosing loop and closed after its own reader's loop, which also closes that
        /// reader.
        /// </summary>
        db_connect conn_plan, conn_product, conn_main_work, conn_activity, conn_project, conn_po, connProject_Act;
        /// <summary>
        /// Report table bound to dgMain and read by the Excel export. Its columns are added once in
        /// create_head_datatable, and ShowData clears only the rows, so column positions stay the
        /// same from one search to the next.
        /// </summary>
        DataTable dtMain = new DataTable();
        /// <summary>
        /// dt_budget and dt_group_budget are loaded once in create_head_datatable and fix the order
        /// of the money columns: dt_budget row j is column j + 3, and dt_group_budget row j is
        /// written at column j + 13. dtSumBudgetExpen and dtSumBudgetExpen45 hold the allocation
        /// sums for the whole year and budget type. ShowData computes them first and reuses them
        /// for the closing total, remaining and percentage rows.
        /// </summary>
        DataTable dt_budget, dt_group_budget, dtSumBudgetExpen, dtSumBudgetExpen45;
        /// <summary>
        /// Holds the text of every SQL statement in ShowData. Each query empties it with Remove(0,
        /// Length) before appending. ToString copies the text into the command before the next
        /// reset, so the nested levels can reuse the builder while their readers are still open.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        string dept_id, sub_department, budget_name, id_login;

        /// <summary>
        /// Stores the caller's ids and builds the table columns. create_head_datatable queries the
        /// database at this point, so a connection or query failure is thrown out of the
        /// constructor and no form instance is returned to the caller.
        /// </summary>
        public frm_result_money_paid(string Dept_id, string Sub_Dept, string id_log)
        {
            InitializeComponent();
            this.dept_id = Dept_id;
            this.sub_department = Sub_Dept;
            this.id_login = id_log;
            create_head_datatable();
        }

        private void frm_result_money_paid_Load(object sender, EventArgs e)
        {
            
        }
        #region -  Method  -
        /// <summary>
        /// Defines dtMain's columns in a fixed order. First come three text columns, then one
        /// column per ref_expenditure row named by expenditure_name, then one per group row named
        /// by name_group_expenditure, then the total column รวม and the status column. With ten
        /// expenditure rows and two group rows this gives indexes 0 to 15 plus status, which is the
        /// layout ShowData writes by index and the export reads. The column names come from the
        /// database, so two rows with the same name make Columns.Add throw a
        /// DuplicateNameException.
        /// </summary>
        private void create_head_datatable()
        {
            dtMain.Columns.Add(new DataColumn("แผนงบประมาณ - ผลผลิต - งาน/โครงการ", typeof(string))); //0
            dtMain.Columns.Add(new DataColumn("ผู้ขอเบิก", typeof(string))); //1
            dtMain.Columns.Add(new DataColumn("ร้านค้า", typeof(string))); //2

            // AND binds tighter than OR, so a row qualifies when its group is 100 or 200, or when
            // its id is 310 or 320 and its group is neither 400 nor 500. ORDER BY expenditure_id
            // fixes the column order that every j + 3 write in ShowData depends on.
            string sql_budget = "SELECT expenditure_id, expenditure_name FROM ref_expenditure WHERE "
            + " group_expenditrue_id IN ('100','200') OR expenditure_id IN ('310','320')"
            + "AND group_expenditrue_id NOT IN ('400','500') "
            + "ORDER BY expenditure_id ASC";
            // The connection is opened and closed explicitly around this Fill. The table is loaded
            // once per form, so a new search does not reload it.
            conn.dbcon.Open();
            dt_budget = new DataTable();
            SqlDataAdapter adt_budget = new SqlDataAdapter(sql_budget, conn.dbcon);
            adt_budget.Fill(dt_budget);
            conn.dbcon.Close();

            // Adds one money column per dt_budget row, in the order of its rows. dt_budget row j
            // therefore becomes dtMain column j + 3, after the three text columns.
            for (int i = 0; i < dt_budget.Rows.Count; i++)
            {
                dtMain.Columns.Add(new DataColumn(dt_budget.Rows[i]["expenditure_name"].ToString(), typeof(string)));
            }

            // Loads only group ids 400 and 500, in ascending id order. These become the columns
            // that ShowData fills from project_group_expenditure rather than from the detail
            // table.
            string sql_group_budget = "SELECT id_group_expenditure, name_group_expenditure FROM ref_group_expenditure WHERE "
            + "id_group_expenditure='400' OR id_group_expenditure='500' "
            + "ORDER BY id_group_expenditure ASC";
            conn.dbcon.Open();
            dt_group_budget = new DataTable();
            SqlDataAdapter adt_group_budget = new SqlDataAdapter(sql_group_budget, conn.dbcon);
            adt_group_budget.Fill(dt_group_budget);
            conn.dbcon.Close();
            // The group columns follow straight after the expenditure columns, so group row j sits
            // at column 3 + dt_budget.Rows.Count + j. ShowData writes group sums at j + 13, which
            // is the same column only when dt_budget has ten rows.
            for (int bg = 0; bg < dt_group_budget.Rows.Count; bg++)
            {
                dtMain.Columns.Add(new DataColumn(dt_group_budget.Rows[bg]["name_group_expenditure"].ToString(), typeof(string)));
            }

            // Every money cell, including รวม, is stored as preformatted text. status holds the
            // row-kind code; it is hidden after binding but still read for colors.
            dtMain.Columns.Add(new DataColumn("รวม", typeof(string)));
            dtMain.Columns.Add(new DataColumn("status", typeof(string)));
        }
        /// <summary>
        /// Each click rebuilds the whole report from the values that cboYear and cboBudget hold at
        /// that moment.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            ShowData(); 
        }
        /// <summary>
        /// Rebuilds dtMain from the top down. It first adds a row for the whole year and budget
        /// type. It then walks the levels with nested readers (plan, product, main work, activity,
        /// project, project activity, payment order), adding each item's row before its children. A
        /// level row takes its expenditure columns from project_detail_expenditure, its 400/500
        /// group columns from project_group_expenditure, and its total from all
        /// project_group_expenditure rows. After the tree come a blank row and the grand total,
        /// paid, remaining and percentage rows.
        /// </summary>
        private void ShowData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Removes the rows but keeps the columns built in the constructor. After the first
                // search the grid is already bound to dtMain, so clearing also empties the grid
                // straight away.
                dtMain.Clear();
                String sql_budgname = "SELECT budget_fname FROM ref_budget WHERE budget_id = @budget_id";
                object objsql_budgname = ExecuteScalarQuery(sql_budgname, Param("@budget_id", cboBudget.GetBudgetType));
                // If no ref_budget row matches the selected type, ExecuteScalar returns null and
                // ToString throws. The report then stops in the catch block at the end of this
                // method.
                budget_name = objsql_budgname.ToString();

                // Top row for the whole year and budget type. Columns 1 to 15 start as "-", and
                // the match loops overwrite only the cells that have a sum, so a column with no
                // data shows a dash. Every level row below follows the same pattern.
                DataRow dr_head = dtMain.NewRow();
                // Column 0 shows the budget name from ref_budget, which the export also appends to
                // its title.
                dr_head[0] = budget_name;
                dr_head[1] = "-";
                dr_head[2] = "-";
                dr_head[3] = "-";
                dr_head[4] = "-";
                dr_head[5] = "-";
                dr_head[6] = "-";
                dr_head[7] = "-";
                dr_head[8] = "-";
                dr_head[9] = "-";
                dr_head[10] = "-";
                dr_head[11] = "-";
                dr_head[12] = "-";
                dr_head[13] = "-";
                dr_head[14] = "-";
                dr_head[15] = "-";
                // Status 1 gives this row the orange fill in the grid and the first of the three
                // fill colors used by the export.
                dr_head["status"] = "1";

                // Allocation per expenditure code for the whole year and budget type. Detail
                // amounts are summed by the first three characters of expenditure_id, so codes
                // such as 3201 and 3205 both add into 320 and meet dt_budget's three-character
                // ids. Only tb_account_project rows with status_show '1' count.
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3) AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                sb.Append(" FROM project_detail_expenditure INNER JOIN tb_account_project ON project_detail_expenditure.ref_project_id = tb_account_project.project_id");
                sb.Append(" AND project_detail_expenditure.project_activities_id = tb_account_project.project_activities_id");
                sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");
                dtSumBudgetExpen = new DataTable();
                // The result stays in the field, because the grand total, remaining and percentage
                // rows at the end of ShowData reuse it instead of querying again.
                dtSumBudgetExpen = SelectTable(sb.ToString(), LoginParams());

                // Matches each dt_budget code against the grouped sums and writes a match at
                // column j + 3; the third dt_budget row goes to column 5, for example. GROUP BY
                // gives each prefix at most one result row, so each cell is written at most once.
                // Codes with no sum keep their dash. The format "#,##0.00" turns 1234567.5 into
                // 1,234,567.50.
                for (int j = 0; j < dt_budget.Rows.Count; j++)
                {
                    for (int k = 0; k < dtSumBudgetExpen.Rows.Count; k++)
                    {
                        if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSumBudgetExpen.Rows[k]["expenditure_id"].ToString())
                        {
                            double sum_money = Convert.ToDouble(dtSumBudgetExpen.Rows[k]["money1"]);
                            dr_head[j + 3] = sum_money.ToString("#,##0.00");
                        }
                    }
                }

                // Allocation for groups 400 and 500 is taken from project_group_expenditure and
                // summed per group id, not from the detail table used for the expenditure columns.
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                sb.Append(" AND project_group_expenditure.ref_group_expenditure_id IN('400','500')");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");
                dtSumBudgetExpen45 = new DataTable();
                dtSumBudgetExpen45 = SelectTable(sb.ToString(), LoginParams());

                // The group sums use the same match-and-write pattern, keyed on
                // id_group_expenditure against ref_group_expenditure_id. With dt_group_budget
                // ordered 400 then 500, they land in columns 13 and 14.
                for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                {
                    for (int k = 0; k < dtSumBudgetExpen45.Rows.Count; k++)
                    {
                        if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSumBudgetExpen45.Rows[k]["ref_group_expenditure_id"].ToString())
                        {
                            double sum_money = Convert.ToDouble(dtSumBudgetExpen45.Rows[k]["money1"]);
                            dr_head[j + 13] = sum_money.ToString("#,##0.00");
                        }
                    }
                }

                // หาเงินรวม
                sb.Remove(0, sb.Length);
                // This total sums project_group_expenditure.money over every group, not only 400
                // and 500. It has no GROUP BY, so it returns one row, whose value is NULL when
                // nothing matches.
                sb.Append("SELECT SUM(project_group_expenditure.money) AS money1");
                sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id,1,2) = @yr");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id,3,1) = @budget");
                double all_money = 0.00;
                object obj_all_money = ExecuteScalarQuery(sb.ToString(), LoginParams());
                // A NULL sum reaches this check as DBNull, and DBNull's ToString is empty, so a
                // year with no allocation keeps all_money at 0.00. all_money is reused by the
                // three closing rows.
                if (obj_all_money.ToString() != "")
                {
                    all_money = Convert.ToDouble(obj_all_money.ToString());
                }
                // The total is written by column name rather than by index, so it overwrites
                // whichever dash sits in the รวม column.
                dr_head["รวม"] = all_money.ToString("#,##0.00");
                // The header row is added before any level row, so it stays first in the grid and
                // in the export.
                dtMain.Rows.Add(dr_head);

                sb.Remove(0, sb.Length);
                // Lists the distinct plans in the user's projects. project_id is read by position:
                // characters 1-2 must equal @yr, character 3 is the budget type, 4 the plan, 5-6
                // the product, 7-8 the main work and 9-13 the activity. For a project_id beginning
                // 6521203045678 that gives yr 65, budget 2, plan 1, product 20, main work 30 and
                // activity 45678. Unlike the sum queries, this list has no status_show filter.
                sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 4, 1) AS plan_id, ref_plan.plan_name");
                sb.Append(" FROM tb_account_project INNER JOIN ref_plan ON");
                sb.Append(" SUBSTRING(tb_account_project.project_id, 4, 1) = ref_plan.plan_id");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1 ,2) = ref_plan.yr_id");
                sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                sb.Append(" ORDER BY SUBSTRING(tb_account_project.project_id, 4, 1) ASC");
                // conn_plan keeps its reader open until the plan loop ends, when it is closed. The
                // sum queries inside the loop run on conn, which is a separate connection.
                conn_plan = new db_connect();
                conn_plan.dbcon.Open();
                SqlCommand cmd_plan = CreateCommand(sb.ToString(), conn_plan.dbcon, LoginParams());
                SqlDataReader dr_plan = cmd_plan.ExecuteReader();
                // Each plan read here produces its own row followed by every row of its subtree,
                // so the table is built depth first, in ascending plan id order.
                while (dr_plan.Read())
                {
                    DataRow dr_head_plan = dtMain.NewRow();
                    // plan_id is the one character at position 4. It is passed back as @plan_id to
                    // every query in this plan's subtree.
                    String plan_id = dr_plan["plan_id"].ToString();
                    dr_head_plan[0] = "แผนงาน : " + dr_plan["plan_name"];
                    dr_head_plan[1] = "-";
                    dr_head_plan[2] = "-";
                    dr_head_plan[3] = "-";
                    dr_head_plan[4] = "-";
                    dr_head_plan[5] = "-";
                    dr_head_plan[6] = "-";
                    dr_head_plan[7] = "-";
                    dr_head_plan[8] = "-";
                    dr_head_plan[9] = "-";
                    dr_head_plan[10] = "-";
                    dr_head_plan[11] = "-";
                    dr_head_plan[12] = "-";
                    dr_head_plan[13] = "-";
                    dr_head_plan[14] = "-";
                    dr_head_plan[15] = "-";
                    dr_head_plan["status"] = "2";

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3) AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                    sb.Append(" FROM project_detail_expenditure INNER JOIN tb_account_project ON project_detail_expenditure.ref_project_id = tb_account_project.project_id");
                    sb.Append(" AND project_detail_expenditure.project_activities_id = tb_account_project.project_activities_id");
                    sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1 ) = @plan_id");
                    sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");
                    DataTable dt_sub = new DataTable();
                    // dt_sub is local to this pass. Its matches go into the plan row at j + 3,
                    // exactly as the header row's sums did; only the extra @plan_id filter
                    // differs.
                    dt_sub = SelectTable(sb.ToString(), LoginParams(Param("@plan_id", plan_id)));

                    for (int j = 0; j < dt_budget.Rows.Count; j++)
                    {
                        for (int k = 0; k < dt_sub.Rows.Count; k++)
                        {
                            if (dt_budget.Rows[j]["expenditure_id"].ToString() == dt_sub.Rows[k]["expenditure_id"].ToString())
                            {
                                double sum_money = Convert.ToDouble(dt_sub.Rows[k]["money1"]);
                                dr_head_plan[j + 3] = sum_money.ToString("#,##0.00");
                            }
                        }
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                    sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                    sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                    sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                    sb.Append(" AND project_group_expenditure.ref_group_expenditure_id IN('400', '500')");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                    sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");
                    DataTable dt_sub_group = new DataTable();
                    // Group allocation for this plan, written at j + 13 as on the header row.
                    dt_sub_group = SelectTable(sb.ToString(), LoginParams(Param("@plan_id", plan_id)));

                    for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                    {
                        for (int k = 0; k < dt_sub_group.Rows.Count; k++)
                        {
                            if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dt_sub_group.Rows[k]["ref_group_expenditure_id"].ToString())
                            {
                                double sum_money = Convert.ToDouble(dt_sub_group.Rows[k]["money1"]);
                                dr_head_plan[j + 13] = sum_money.ToString("#,##0.00");
                            }
                        }
                    }

                    // หาเงินรวม
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(project_group_expenditure.money) AS money1");
                    sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                    sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                    sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                    double sum_group_money = 0;
                    object obj_sum_group = ExecuteScalarQuery(sb.ToString(), LoginParams(Param("@plan_id", plan_id)));
                    // Same empty-to-zero rule as for all_money: a plan with no
                    // project_group_expenditure rows shows 0.00 as its total even though its other
                    // money cells keep dashes.
                    if (obj_sum_group.ToString() != "")
                    {
                        sum_group_money = Convert.ToDouble(obj_sum_group.ToString());
                    }
                    dr_head_plan["รวม"] = sum_group_money.ToString("#,##0.00");
                    // The plan row is added before its products are read, so it sits directly
                    // above them.
                    dtMain.Rows.Add(dr_head_plan);

                    sb.Remove(0, sb.Length);
                    // Products come from characters 5-6 of project_id. They are matched to
                    // ref_product for the same year prefix and listed in ascending product id
                    // order.
                    sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 5, 2) AS product_id, ref_product.product_name");
                    sb.Append(" FROM tb_account_project INNER JOIN ref_product ON SUBSTRING(tb_account_project.project_id, 5, 2) = ref_product.product_id");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id,1,2) = ref_product.yr_id");
                    sb.Append(" WHERE dbo.tb_account_project.citizen_id = @citizen_id");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                    sb.Append(" ORDER BY SUBSTRING(tb_account_project.project_id, 5, 2) ASC");
                    // A new connection per plan, because conn_plan's reader is still open. It is
                    // closed after this plan's product loop.
                    conn_product = new db_connect();
                    conn_product.dbcon.Open();
                    SqlCommand cmd_product = CreateCommand(sb.ToString(), conn_product.dbcon, LoginParams(Param("@plan_id", plan_id)));
                    SqlDataReader dr_product = cmd_product.ExecuteReader();
                    // pro numbers the products within the current plan, starting at 1. It is reset
                    // for each plan and advanced at the end of each product pass.
                    int pro = 1;
                    while (dr_product.Read())
                    {
                        DataRow dr_head_pro = dtMain.NewRow();
                        // product_id is the two characters at positions 5-6. It is reused as
                        // @product_id throughout this product's subtree.
                        String product_id = dr_product["product_id"].ToString();
                        // The label puts the running product number after the fixed prefix; the
                        // second product of a plan gets 2 followed by its name. Status 3 is the
                        // last status the export fills with color.
                        dr_head_pro[0] = "ผลผลิตที่ " + pro + " " + dr_product["product_name"];
                        dr_head_pro[1] = "-";
                        dr_head_pro[2] = "-";
                        dr_head_pro[3] = "-";
                        dr_head_pro[4] = "-";
                        dr_head_pro[5] = "-";
                        dr_head_pro[6] = "-";
                        dr_head_pro[7] = "-";
                        dr_head_pro[8] = "-";
                        dr_head_pro[9] = "-";
                        dr_head_pro[10] = "-";
                        dr_head_pro[11] = "-";
                        dr_head_pro[12] = "-";
                        dr_head_pro[13] = "-";
                        dr_head_pro[14] = "-";
                        dr_head_pro[15] = "-";
                        dr_head_pro["status"] = "3";

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3) AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                        sb.Append(" FROM project_detail_expenditure INNER JOIN tb_account_project ON project_detail_expenditure.ref_project_id = tb_account_project.project_id");
                        sb.Append(" AND project_detail_expenditure.project_activities_id = tb_account_project.project_activities_id");
                        sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product_id");
                        sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");
                        DataTable dt_sub_pro = new DataTable();
                        // From here on each query carries @plan_id and @product_id after the three
                        // login parameters. Command text parameters are matched by name, so their
                        // order in the array does not matter.
                        dt_sub_pro = SelectTable(sb.ToString(), LoginParams(Param("@plan_id", plan_id), Param("@product_id", product_id)));

                        for (int j = 0; j < dt_budget.Rows.Count; j++)
                        {
                            for (int k = 0; k < dt_sub_pro.Rows.Count; k++)
                            {
                                if (dt_budget.Rows[j]["expenditure_id"].ToString() == dt_sub_pro.Rows[k]["expenditure_id"].ToString())
                                {
                                    double sum_money = Convert.ToDouble(dt_sub_pro.Rows[k]["money1"]);
                                    dr_head_pro[j + 3] = sum_money.ToString("#,##0.00");
                                }
                            }
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                        sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                        sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                        sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                        sb.Append(" AND project_group_expenditure.ref_group_expenditure_id IN('400', '500')");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product_id");
                        sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");
                        DataTable dt_sub_pro_group = new DataTable();
                        dt_sub_pro_group = SelectTable(sb.ToString(), LoginParams(Param("@plan_id", plan_id), Param("@product_id", product_id)));

                        for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                        {
                            for (int k = 0; k < dt_sub_pro_group.Rows.Count; k++)
                            {
                                if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dt_sub_pro_group.Rows[k]["ref_group_expenditure_id"].ToString())
                                {
                                    double sum_money = Convert.ToDouble(dt_sub_pro_group.Rows[k]["money1"]);
                                    dr_head_pro[j + 13] = sum_money.ToString("#,##0.00");
                                }
                            }
                        }

                        // หาเงินรวม
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(project_group_expenditure.money) AS money1");
                        sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                        sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                        sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product_id");
                        double sum_group_money1 = 0;
                        object obj_sum_group1 = ExecuteScalarQuery(sb.ToString(), LoginParams(Param("@plan_id", plan_id), Param("@product_id", product_id)));
                        if (obj_sum_group1.ToString() != "")
                        {
                            sum_group_money1 = Convert.ToDouble(obj_sum_group1.ToString());
                        }
                        dr_head_pro["รวม"] = sum_group_money1.ToString("#,##0.00");
                        // The product row is added before its main works, which keeps the
                        // depth-first order.
                        dtMain.Rows.Add(dr_head_pro);

                        sb.Remove(0, sb.Length);
                        // Main works come from characters 7-8 of project_id and are looked up in
                        // ref_main_work for the same year.
                        sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 7, 2) AS mwork_id, ref_main_work.mwork_name");
                        sb.Append(" FROM tb_account_project INNER JOIN ref_main_work ON SUBSTRING(tb_account_project.project_id, 7, 2) = ref_main_work.mwork_id");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id,1,2) = ref_main_work.yr_id");
                        sb.Append(" WHERE dbo.tb_account_project.citizen_id = @citizen_id");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product_id");
                        sb.Append(" ORDER BY SUBSTRING(tb_account_project.project_id, 7, 2) ASC");
                        // At this depth conn_plan, conn_product and conn_main_work all hold open
                        // readers, while the sum queries still run on conn.
                        conn_main_work = new db_connect();
                        conn_main_work.dbcon.Open();
                        SqlCommand cmd_main_work = CreateCommand(sb.ToString(), conn_main_work.dbcon, LoginParams(Param("@plan_id", plan_id), Param("@product_id", product_id)));
                        SqlDataReader dr_main_work = cmd_main_work.ExecuteReader();
                        // mwork restarts at 1 for each product and is advanced after each main
                        // work.
                        int mwork = 1;
                        while (dr_main_work.Read())
                        {
                            DataRow dr_head_mwork = dtMain.NewRow();
                            String mwork_id = dr_main_work["mwork_id"].ToString();
                            // The label joins the two counters, so the third main work under the
                            // second product reads 2.3 followed by its name.
                            dr_head_mwork[0] = pro + "." + mwork + " " + dr_main_work["mwork_name"];
                            dr_head_mwork[1] = "-";
                            dr_head_mwork[2] = "-";
                            dr_head_mwork[3] = "-";
                            dr_head_mwork[4] = "-";
                            dr_head_mwork[5] = "-";
                            dr_head_mwork[6] = "-";
                            dr_head_mwork[7] = "-";
                            dr_head_mwork[8] = "-";
                            dr_head_mwork[9] = "-";
                            dr_head_mwork[10] = "-";
                            dr_head_mwork[11] = "-";
                            dr_head_mwork[12] = "-";
                            dr_head_mwork[13] = "-";
                            dr_head_mwork[14] = "-";
                            dr_head_mwork[15] = "-";
                            // Status 4 rows are colored LemonChiffon in the grid but get no fill
                            // in the export.
                            dr_head_mwork["status"] = "4";

                            sb.Remove(0, sb.Length);
                            sb.Append("SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3) AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                            sb.Append(" FROM project_detail_expenditure INNER JOIN tb_account_project ON project_detail_expenditure.ref_project_id = tb_account_project.project_id");
                            sb.Append(" AND project_detail_expenditure.project_activities_id = tb_account_project.project_activities_id");
                            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product_id");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 7, 2) = @mwork_id");
                            sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");
                            DataTable dt_sub_mwork_id = new DataTable();
                            // The main-work sums add @mwork_id, taken from positions 7-8, as a
                            // fifth filter.
                            dt_sub_mwork_id = SelectTable(sb.ToString(), LoginParams(Param("@plan_id", plan_id), Param("@product_id", product_id), Param("@mwork_id", mwork_id)));

                            for (int j = 0; j < dt_budget.Rows.Count; j++)
                            {
                                for (int k = 0; k < dt_sub_mwork_id.Rows.Count; k++)
                                {
                                    if (dt_budget.Rows[j]["expenditure_id"].ToString() == dt_sub_mwork_id.Rows[k]["expenditure_id"].ToString())
                                    {
                                        double sum_money = Convert.ToDouble(dt_sub_mwork_id.Rows[k]["money1"]);
                                        dr_head_mwork[j + 3] = sum_money.ToString("#,##0.00");
                                    }
                                }
                            }

                            sb.Remove(0, sb.Length);
                            sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                            sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                            sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                            sb.Append(" AND project_group_expenditure.ref_group_expenditure_id IN('400', '500')");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product_id");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 7, 2) = @mwork_id");
                            sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");
                            DataTable dt_sub_mwork_id_group = new DataTable();
                            dt_sub_mwork_id_group = SelectTable(sb.ToString(), LoginParams(Param("@plan_id", plan_id), Param("@product_id", product_id), Param("@mwork_id", mwork_id)));

                            for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                            {
                                for (int k = 0; k < dt_sub_mwork_id_group.Rows.Count; k++)
                                {
                                    if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dt_sub_mwork_id_group.Rows[k]["ref_group_expenditure_id"].ToString())
                                    {
                                        double sum_money = Convert.ToDouble(dt_sub_mwork_id_group.Rows[k]["money1"]);
                                        dr_head_mwork[j + 13] = sum_money.ToString("#,##0.00");
                                    }
                                }
                            }

                            // หาเงินรวม
                            sb.Remove(0, sb.Length);
                            sb.Append("SELECT SUM(project_group_expenditure.money) AS money1");
                            sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                            sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product_id");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 7, 2) = @mwork_id");
                            double sum_group_money2 = 0;
                            object obj_sum_group2 = ExecuteScalarQuery(sb.ToString(), LoginParams(Param("@plan_id", plan_id), Param("@product_id", product_id), Param("@mwork_id", mwork_id)));
                            if (obj_sum_group2.ToString() != "")
                            {
                                sum_group_money2 = Convert.ToDouble(obj_sum_group2.ToString());
                            }
                            dr_head_mwork["รวม"] = sum_group_money2.ToString("#,##0.00");
                            dtMain.Rows.Add(dr_head_mwork);

                            sb.Remove(0, sb.Length);
                            // Activities come from characters 9-13 of project_id. This join to
                            // ref_activity does not include the year, so the name is looked up by
                            // the five-character id alone.
                            sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 9, 5) AS activity_id, ref_activity.activity_name");
                            sb.Append(" FROM tb_account_project INNER JOIN ref_activity ON SUBSTRING(tb_account_project.project_id, 9, 5) = ref_activity.activity_id");
                            sb.Append(" WHERE dbo.tb_account_project.citizen_id = @citizen_id");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3 ,1) = @budget");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product_id");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 7, 2) = @mwork_id");
                            sb.Append(" ORDER BY SUBSTRING(tb_account_project.project_id, 9, 5) ASC");
                            // Opened once per main work and closed after its activity loop, right
                            // after mwork advances.
                            conn_activity = new db_connect();
                            conn_activity.dbcon.Open();
                            SqlCommand cmd_activity = CreateCommand(sb.ToString(), conn_activity.dbcon, LoginParams(Param("@plan_id", plan_id), Param("@product_id", product_id), Param("@mwork_id", mwork_id)));
                            SqlDataReader dr_activity = cmd_activity.ExecuteReader();

                            while (dr_activity.Read())
                            {
                                DataRow dr_head_activity = dtMain.NewRow();
                                // Columns are read by position here: index 0 is activity_id and
                                // index 1 is activity_name, in the order of the SELECT list.
                                String activity_id = dr_activity[0].ToString();
                                // Leading spaces indent the activity name in the first column;
                                // both the grid and the export keep them as part of the text.
                                dr_head_activity[0] = "     " + dr_activity[1].ToString();
                                dr_head_activity[1] = "-";
                                dr_head_activity[2] = "-";
                                dr_head_activity[3] = "-";
                                dr_head_activity[4] = "-";
                                dr_head_activity[5] = "-";
                                dr_head_activity[6] = "-";
                                dr_head_activity[7] = "-";
                                dr_head_activity[8] = "-";
                                dr_head_activity[9] = "-";
                                dr_head_activity[10] = "-";
                                dr_head_activity[11] = "-";
                                dr_head_activity[12] = "-";
                                dr_head_activity[13] = "-";
                                dr_head_activity[14] = "-";
                                dr_head_activity[15] = "-";
                                // Status 5 is also used by the grand total row at the end, so both
                                // get the Beige grid color.
                                dr_head_activity["status"] = "5";

                                sb.Remove(0, sb.Length);
                                sb.Append("SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3) AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                                sb.Append(" FROM project_detail_expenditure INNER JOIN tb_account_project ON project_detail_expenditure.ref_project_id = tb_account_project.project_id");
                                sb.Append(" AND project_detail_expenditure.project_activities_id = tb_account_project.project_activities_id");
                                sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product_id");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 7, 2) = @mwork_id");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 9, 5) = @activity_id");
                                sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");
                                DataTable dt_sub_act = new DataTable();
                                // @activity_id is the five characters at positions 9-13, and it
                                // completes the set of prefix filters.
                                dt_sub_act = SelectTable(sb.ToString(), LoginParams(Param("@plan_id", plan_id), Param("@product_id", product_id), Param("@mwork_id", mwork_id), Param("@activity_id", activity_id)));

                                for (int j = 0; j < dt_budget.Rows.Count; j++)
                                {
                                    for (int k = 0; k < dt_sub_act.Rows.Count; k++)
                                    {
                                        if (dt_budget.Rows[j]["expenditure_id"].ToString() == dt_sub_act.Rows[k]["expenditure_id"].ToString())
                                        {
                                            double sum_money = Convert.ToDouble(dt_sub_act.Rows[k]["money1"]);
                                            dr_head_activity[j + 3] = sum_money.ToString("#,##0.00");
                                        }
                                    }
                                }

                                sb.Remove(0, sb.Length);
                                sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                                sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                                sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                                sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                                sb.Append(" AND project_group_expenditure.ref_group_expenditure_id IN('400', '500')");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product_id");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 7, 2) = @mwork_id");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 9, 5) = @activity_id");
                                sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");
                                DataTable dt_sub_act_group = new DataTable();
                                dt_sub_act_group = SelectTable(sb.ToString(), LoginParams(Param("@plan_id", plan_id), Param("@product_id", product_id), Param("@mwork_id", mwork_id), Param("@activity_id", activity_id)));

                                for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                                {
                                    for (int k = 0; k < dt_sub_act_group.Rows.Count; k++)
                                    {
                                        if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dt_sub_act_group.Rows[k]["ref_group_expenditure_id"].ToString())
                                        {
                                            double sum_money = Convert.ToDouble(dt_sub_act_group.Rows[k]["money1"]);
                                            dr_head_activity[j + 13] = sum_money.ToString("#,##0.00");
                                        }
                                    }
                                }

                                // หาเงินรวม
                                sb.Remove(0, sb.Length);
                                sb.Append("SELECT SUM(project_group_expenditure.money) AS money1");
                                sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                                sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                                sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product_id");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 7, 2) = @mwork_id");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 9, 5) = @activity_id");
                                double sum_group_money3 = 0;
                                object obj_sum_group3 = ExecuteScalarQuery(sb.ToString(), LoginParams(Param("@plan_id", plan_id), Param("@product_id", product_id), Param("@mwork_id", mwork_id), Param("@activity_id", activity_id)));
                                if (obj_sum_group3.ToString() != "")
                                {
                                    sum_group_money3 = Convert.ToDouble(obj_sum_group3.ToString());
                                }
                                dr_head_activity["รวม"] = sum_group_money3.ToString("#,##0.00");
                                // The activity row is added before the projects under it.
                                dtMain.Rows.Add(dr_head_activity);

                                sb.Remove(0, sb.Length);
                                // Full projects under this activity come from project_main,
                                // limited to tb_account_project rows with status_show '1'. Below
                                // this level the queries filter on the whole project_id, which
                                // already carries every prefix matched here.
                                sb.Append("SELECT DISTINCT project_main.project_id, project_main.project_name");
                                sb.Append(" FROM project_main INNER JOIN tb_account_project ON project_main.project_id = tb_account_project.project_id");
                                sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product_id");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 7, 2) = @mwork_id");
                                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 9, 5) = @activity_id");
                                sb.Append(" ORDER BY project_main.project_id ASC");
                                // conn_project is the fifth nested connection. It is created per
                                // activity and closed after its project loop.
                                conn_project = new db_connect();
                                conn_project.dbcon.Open();
                                SqlCommand cmd_project = CreateCommand(sb.ToString(), conn_project.dbcon, LoginParams(Param("@plan_id", plan_id), Param("@product_id", product_id), Param("@mwork_id", mwork_id), Param("@activity_id", activity_id)));
                                SqlDataReader dr_project = cmd_project.ExecuteReader();
                                // Each project yields its own row and then, for each of its
                                // activities, a row, that activity's payment orders, a paid-total
                                // row and a remaining row.
                                while (dr_project.Read())
                                {
                                    DataRow dr_head_project = dtMain.NewRow();
                                    String pro_id = dr_project[0].ToString();
                                    // The project row label is five spaces, the full project id,
                                    // two spaces and the project name.
                                    dr_head_project[0] = "     " + pro_id + "  " + dr_project[1].ToString();
                                    dr_head_project[1] = "-";
                                    dr_head_project[2] = "-";
                                    dr_head_project[3] = "-";
                                    dr_head_project[4] = "-";
                                    dr_head_project[5] = "-";
                                    dr_head_project[6] = "-";
                                    dr_head_project[7] = "-";
                                    dr_head_project[8] = "-";
                                    dr_head_project[9] = "-";
                                    dr_head_project[10] = "-";
                                    dr_head_project[11] = "-";
                                    dr_head_project[12] = "-";
                                    dr_head_project[13] = "-";
                                    dr_head_project[14] = "-";
                                    dr_head_project[15] = "-";
                                    // Status 6 gives LightCyan in the grid; the grand paid row at
                                    // the end shares this status.
                                    dr_head_project["status"] = "6";

                                    sb.Remove(0, sb.Length);
                                    sb.Append("SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3) AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                                    sb.Append(" FROM project_detail_expenditure INNER JOIN tb_account_project ON project_detail_expenditure.ref_project_id = tb_account_project.project_id");
                                    sb.Append(" AND project_detail_expenditure.project_activities_id = tb_account_project.project_activities_id");
                                    sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                                    sb.Append(" AND tb_account_project.project_id = @pro_id");
                                    sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");
                                    DataTable dt_sub_project = new DataTable();
                                    // Only @pro_id appears as a filter in this text besides
                                    // @citizen_id. @yr and @budget are still bound by LoginParams,
                                    // and SQL Server accepts parameters that the text does not
                                    // use.
                                    dt_sub_project = SelectTable(sb.ToString(), LoginParams(Param("@pro_id", pro_id)));

                                    for (int j = 0; j < dt_budget.Rows.Count; j++)
                                    {
                                        for (int k = 0; k < dt_sub_project.Rows.Count; k++)
                                        {
                                            if (dt_budget.Rows[j]["expenditure_id"].ToString() == dt_sub_project.Rows[k]["expenditure_id"].ToString())
                                            {
                                                double sum_money = Convert.ToDouble(dt_sub_project.Rows[k]["money1"]);
                                                dr_head_project[j + 3] = sum_money.ToString("#,##0.00");
                                            }
                                        }
                                    }

                                    sb.Remove(0, sb.Length);
                                    sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                                    sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                                    sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                                    sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                                    sb.Append(" AND project_group_expenditure.ref_group_expenditure_id IN('400', '500')");
                                    sb.Append(" AND tb_account_project.project_id = @pro_id");
                                    sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");
                                    DataTable dt_sub_project_id_group = new DataTable();
                                    dt_sub_project_id_group = SelectTable(sb.ToString(), LoginParams(Param("@pro_id", pro_id)));

                                    for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                                    {
                                        for (int k = 0; k < dt_sub_project_id_group.Rows.Count; k++)
                                        {
                                            if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dt_sub_project_id_group.Rows[k]["ref_group_expenditure_id"].ToString())
                                            {
                                                double sum_money = Convert.ToDouble(dt_sub_project_id_group.Rows[k]["money1"]);
                                                dr_head_project[j + 13] = sum_money.ToString("#,##0.00");
                                            }
                                        }
                                    }

                                    // หาเงินรวม
                                    sb.Remove(0, sb.Length);
                                    sb.Append("SELECT SUM(project_group_expenditure.money) AS money1");
                                    sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                                    sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                                    sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                                    sb.Append(" AND tb_account_project.project_id = @pro_id");
                                    double sum_group_money4 = 0;
                                    object obj_sum_group4 = ExecuteScalarQuery(sb.ToString(), LoginParams(Param("@pro_id", pro_id)));
                                    if (obj_sum_group4.ToString() != "")
                                    {
                                        sum_group_money4 = Convert.ToDouble(obj_sum_group4.ToString());
                                    }
                                    dr_head_project["รวม"] = sum_group_money4.ToString("#,##0.00");
                                    // The project row is added before its activities are read.
                                    dtMain.Rows.Add(dr_head_project);

                                    sb.Remove(0, sb.Length);
                                    // Activities within the project, joined to
                                    // tb_project_activities on project_activities_id. Only rows
                                    // whose status_show and status_use are both '1' appear.
                                    sb.Append("SELECT tb_account_project.project_id,tb_account_project.project_activities_id, tb_project_activities.project_activities_name");
                                    sb.Append(" FROM tb_account_project INNER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
                                    sb.Append(" WHERE dbo.tb_account_project.citizen_id = @citizen_id");
                                    sb.Append(" AND tb_account_project.project_id = @pro_id");
                                    sb.Append(" AND tb_account_project.status_show='1' AND tb_account_project.status_use='1'");
                                    sb.Append(" ORDER BY project_id ASC");
                                    // A new connection per project, because conn_project's reader
                                    // stays open for the rest of the project loop.
                                    connProject_Act = new db_connect();
                                    connProject_Act.dbcon.Open();
                                    SqlCommand cmd_proj_Act = CreateCommand(sb.ToString(), connProject_Act.dbcon, LoginParams(Param("@pro_id", pro_id)));
                                    SqlDataReader dr_proj_Act = cmd_proj_Act.ExecuteReader();
                                    while (dr_proj_Act.Read())
                                    {
                                        DataRow dr_head_project_act = dtMain.NewRow();
                                        // Index 1 is project_activities_id and index 2 is its
                                        // name. pro_act_id narrows every later query to this one
                                        // activity of the project.
                                        String pro_act_id = dr_proj_Act[1].ToString();
                                        // This label is indented ten spaces, one step deeper than
                                        // the project row.
                                        dr_head_project_act[0] = "          " + pro_act_id + "  " + dr_proj_Act[2].ToString();
                                        dr_head_project_act[1] = "-";
                                        dr_head_project_act[2] = "-";
                                        dr_head_project_act[3] = "-";
                                        dr_head_project_act[4] = "-";
                                        dr_head_project_act[5] = "-";
                                        dr_head_project_act[6] = "-";
                                        dr_head_project_act[7] = "-";
                                        dr_head_project_act[8] = "-";
                                        dr_head_project_act[9] = "-";
                                        dr_head_project_act[10] = "-";
                                        dr_head_project_act[11] = "-";
                                        dr_head_project_act[12] = "-";
                                        dr_head_project_act[13] = "-";
                                        dr_head_project_act[14] = "-";
                                        dr_head_project_act[15] = "-";
                                        // Status 9 gives PowderBlue in the grid and no fill in the
                                        // export.
                                        dr_head_project_act["status"] = "9";

                                        sb.Remove(0, sb.Length);
                                        sb.Append(" SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3) AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                                        sb.Append(" FROM project_detail_expenditure INNER JOIN tb_account_project ON project_detail_expenditure.ref_project_id = tb_account_project.project_id");
                                        sb.Append(" AND project_detail_expenditure.project_activities_id = tb_account_project.project_activities_id");
                                        sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                                        sb.Append(" AND tb_account_project.project_id = @pro_id");
                                        sb.Append(" AND tb_account_project.project_activities_id = @pro_act_id");
                                        sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");
                                        DataTable dt_sub_project_act = new DataTable();
                                        // The detail table is joined on project_activities_id as
                                        // well as the project id, so these sums cover only this
                                        // project activity.
                                        dt_sub_project_act = SelectTable(sb.ToString(), LoginParams(Param("@pro_id", pro_id), Param("@pro_act_id", pro_act_id)));

                                        for (int j = 0; j < dt_budget.Rows.Count; j++)
                                        {
                                            for (int k = 0; k < dt_sub_project_act.Rows.Count; k++)
                                            {
                                                if (dt_budget.Rows[j]["expenditure_id"].ToString() == dt_sub_project_act.Rows[k]["expenditure_id"].ToString())
                                                {
                                                    double sum_money = Convert.ToDouble(dt_sub_project_act.Rows[k]["money1"]);
                                                    dr_head_project_act[j + 3] = sum_money.ToString("#,##0.00");
                                                }
                                            }
                                        }

                                        sb.Remove(0, sb.Length);
                                        sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                                        sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                                        sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                                        sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                                        sb.Append(" AND project_group_expenditure.ref_group_expenditure_id IN('400', '500')");
                                        sb.Append(" AND tb_account_project.project_id = @pro_id");
                                        sb.Append(" AND tb_account_project.project_activities_id = @pro_act_id");
                                        sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");
                                        DataTable dt_sub_project_act_group = new DataTable();
                                        dt_sub_project_id_group = SelectTable(sb.ToString(), LoginParams(Param("@pro_id", pro_id), Param("@pro_act_id", pro_act_id)));

                                        for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                                        {
                                            for (int k = 0; k < dt_sub_project_id_group.Rows.Count; k++)
                                            {
                                                if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dt_sub_project_id_group.Rows[k]["ref_group_expenditure_id"].ToString())
                                                {
                                                    double sum_money = Convert.ToDouble(dt_sub_project_id_group.Rows[k]["money1"]);
                                                    dr_head_project_act[j + 13] = sum_money.ToString("#,##0.00");
                                                }
                                            }
                                        }

                                        // หาเงินรวม
                                        sb.Remove(0, sb.Length);
                                        sb.Append("SELECT SUM(project_group_expenditure.money) AS money1");
                                        sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                                        sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                                        sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                                        sb.Append(" AND tb_account_project.project_id = @pro_id");
                                        sb.Append(" AND tb_account_project.project_activities_id = @pro_act_id");
                                        double sum_group_money5 = 0;
                                        object obj_sum_group5 = ExecuteScalarQuery(sb.ToString(), LoginParams(Param("@pro_id", pro_id), Param("@pro_act_id", pro_act_id)));
                                        if (obj_sum_group5.ToString() != "")
                                        {
                                            sum_group_money5 = Convert.ToDouble(obj_sum_group5.ToString());
                                        }
                                        dr_head_project_act["รวม"] = sum_group_money5.ToString("#,##0.00");
                                        // The project-activity row goes in before its payment
                                        // orders, its paid-total row and its remaining row.
                                        dtMain.Rows.Add(dr_head_project_act);

                                        // หารายการเบิกจ่าย
                                        sb.Remove(0, sb.Length);
                                        // Lists the payment orders of this project activity whose
                                        // status_paid_id is '1'. OwnName joins the requester's
                                        // prefix, first name and surname. The prefix comes through
                                        // a LEFT JOIN, and under SQL Server's default null
                                        // concatenation a missing prefix makes the whole name
                                        // NULL, which ToString later turns into an empty cell.
                                        sb.Append("SELECT po_main.po_mid, po_main.ref_budget, po_main.po_object, po_main.expenditure_id, po_main.money_po");
                                        sb.Append(", po_main.po_id_dept, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS OwnName");
                                        sb.Append(" FROM po_main INNER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
                                        sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
                                        sb.Append(" WHERE project_id = @pro_id AND status_paid_id = '1'");
                                        sb.Append(" AND po_main.project_activities_id = @pro_act_id");
                                        // Sorts numerically. '/', '.' and the listed letters are
                                        // stripped from po_mid and the rest is converted to int,
                                        // so P2 sorts before P10, which a text sort would reverse.
                                        // A po_mid that still holds any other non-digit character,
                                        // or whose digits exceed the int range, makes CONVERT
                                        // fail, and the whole report stops in the catch block.
                                        sb.Append(" ORDER BY CONVERT(int,REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE");
                                        sb.Append("(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(po_mid, '/', ''), 'a', ''),'W',''),'P','')");
                                        sb.Append(",'N',''),'E',''),'H',''),'D',''), 'V', ''), 'G', ''),'B',''),'C',''),'F',''),'I',''),'L',''),'M',''),'O','')");
                                        sb.Append(" ,'S',''),'J',''),'K',''),'R',''),'T',''),'U',''),'V',''),'X',''),'Y',''),'Z',''),'.','')) ASC ");

                                        // conn_po holds this reader open while the lookups for
                                        // each order run on conn.
                                        conn_po = new db_connect();
                                        conn_po.dbcon.Open();
                                        SqlCommand cmd_po = CreateCommand(sb.ToString(), conn_po.dbcon, LoginParams(Param("@pro_id", pro_id), Param("@pro_act_id", pro_act_id)));
                                        SqlDataReader dr_po = cmd_po.ExecuteReader();


                                        while (dr_po.Read())
                                        {
                                            // A payment-order row never gets a status value, so it
                                            // keeps the default colors in both the grid and the
                                            // export.
                                            DataRow dr_head_po = dtMain.NewRow();
                                            // dept_po is the order's po_id_dept and is used only
                                            // to look up the counterparty.
                                            String dept_po = dr_po["po_id_dept"].ToString();
                                            String po_id = dr_po["po_mid"].ToString();

                                            // Column 0 holds the order id and po_object, indented
                                            // fifteen spaces; column 1 holds the requester's name.
                                            dr_head_po[0] = "               " + po_id + "  " + dr_po["po_object"].ToString();
                                            dr_head_po[1] = dr_po["OwnName"].ToString();
                                            sb.Remove(0, sb.Length);
                                            // Looks up the counterparty name for the order by its
                                            // department order id, project and activity.
                                            sb.Append("SELECT parties_name FROM po_parties INNER JOIN tb_parties ON po_parties.ref_parties_id = tb_parties.parties_id");
                                            sb.Append(" WHERE po_parties.po_id_dept = @dept_po AND po_parties.ref_project_id = @pro_id");
                                            sb.Append(" AND po_parties.project_activities_id = @pro_act_id");
                                            DataTable dt_purshop = new DataTable();
                                            // The adapter runs on conn while conn is closed, so
                                            // Fill opens and closes it by itself.
                                            SqlDataAdapter adt_purshop = new SqlDataAdapter(CreateCommand(sb.ToString(), conn.dbcon, LoginParams(Param("@dept_po", dept_po), Param("@pro_id", pro_id), Param("@pro_act_id", pro_act_id))));
                                            adt_purshop.Fill(dt_purshop);
                                            // Only the first matching row is used when there are
                                            // several. With no match, column 2 is never set and
                                            // stays empty rather than showing a dash.
                                            if (dt_purshop.Rows.Count > 0)
                                            {
                                                dr_head_po[2] = dt_purshop.Rows[0]["parties_name"].ToString();
                                            }
                                            // The money columns start as dashes here, after
                                            // columns 1 and 2 were filled with text.
                                            dr_head_po[3] = "-";
                                            dr_head_po[4] = "-";
                                            dr_head_po[5] = "-";
                                            dr_head_po[6] = "-";
                                            dr_head_po[7] = "-";
                                            dr_head_po[8] = "-";
                                            dr_head_po[9] = "-";
                                            dr_head_po[10] = "-";
                                            dr_head_po[11] = "-";
                                            dr_head_po[12] = "-";
                                            dr_head_po[13] = "-";
                                            dr_head_po[14] = "-";
                                            dr_head_po[15] = "-";

                                            sb.Remove(0, sb.Length);
                                            // Paid amounts per expenditure prefix for this order.
                                            // In every sum at this level only status_work_id '9'
                                            // counts as paid, while the order list selects by
                                            // status_paid_id '1'. A listed order whose
                                            // status_work_id is not '9' therefore keeps dashes in
                                            // its money columns.
                                            sb.Append(" SELECT SUBSTRING(expenditure_id,1,3) AS expenditure_id, SUM(money_po) AS money1 FROM po_main");
                                            sb.Append(" WHERE (project_id = @pro_id AND po_mid = @po_id AND status_work_id = '9')");
                                            sb.Append(" AND po_main.project_activities_id = @pro_act_id");
                                            sb.Append(" GROUP BY SUBSTRING(po_main.expenditure_id,1,3)");
                                            // conn is opened explicitly and closed straight after
                                            // Fill, so it is closed again before the next query
                                            // uses it.
                                            conn.dbcon.Open();
                                            DataTable dttransexpen = new DataTable();
                                            // @po_id is the order's po_mid and narrows the sums to
                                            // this single order.
                                            SqlDataAdapter adttransexpen = new SqlDataAdapter(CreateCommand(sb.ToString(), conn.dbcon, LoginParams(Param("@pro_id", pro_id), Param("@po_id", po_id), Param("@pro_act_id", pro_act_id))));
                                            adttransexpen.Fill(dttransexpen);
                                            conn.dbcon.Close();

                                            for (int j = 0; j < dt_budget.Rows.Count; j++)
                                            {
                                                for (int k = 0; k < dttransexpen.Rows.Count; k++)
                                                {
                                                    if (dt_budget.Rows[j]["expenditure_id"].ToString() == dttransexpen.Rows[k]["expenditure_id"].ToString())
                                                    {
                                                        double sum_money = Convert.ToDouble(dttransexpen.Rows[k]["money1"]);
                                                        dr_head_po[j + 3] = sum_money.ToString("#,##0.00");
                                                    }
                                                }
                                            }

                                            sb.Remove(0, sb.Length);
                                            // On order rows the group columns come from po_main
                                            // joined to ref_expenditure, which supplies each
                                            // code's group, and not from project_group_expenditure
                                            // as on the level rows.
                                            sb.Append("SELECT ref_expenditure.group_expenditrue_id, SUM(po_main.money_po) AS money1");
                                            sb.Append(" FROM po_main INNER JOIN ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
                                            sb.Append(" ref_group_expenditure ON ref_expenditure.group_expenditrue_id = ref_group_expenditure.id_group_expenditure");
                                            sb.Append(" WHERE project_id=@pro_id AND po_mid=@po_id AND group_expenditrue_id IN('400','500')");
                                            sb.Append(" AND po_main.project_activities_id = @pro_act_id AND po_main.status_work_id = '9'");
                                            sb.Append(" GROUP BY ref_expenditure.group_expenditrue_id");
                                            DataTable dt_main_group = new DataTable();
                                            conn.dbcon.Open();
                                            SqlDataAdapter adt_main_group = new SqlDataAdapter(CreateCommand(sb.ToString(), conn.dbcon, LoginParams(Param("@pro_id", pro_id), Param("@po_id", po_id), Param("@pro_act_id", pro_act_id))));
                                            adt_main_group.Fill(dt_main_group);
                                            conn.dbcon.Close();
                                            // Here the result column is named
                                            // group_expenditrue_id, as spelled in ref_expenditure,
                                            // and it is compared with id_group_expenditure.
                                            for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                                            {
                                                for (int k = 0; k < dt_main_group.Rows.Count; k++)
                                                {
                                                    if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dt_main_group.Rows[k]["group_expenditrue_id"].ToString())
                                                    {
                                                        double sum_money = Convert.ToDouble(dt_main_group.Rows[k]["money1"]);
                                                        dr_head_po[j + 13] = sum_money.ToString("#,##0.00");
                                                    }
                                                }
                                            }

                                            // หาเงินรวม
                                            sb.Remove(0, sb.Length);
                                            sb.Append(" SELECT SUM(money_po) AS money1 FROM po_main");
                                            sb.Append(" WHERE (project_id = @pro_id) AND (po_mid = @po_id)");
                                            sb.Append(" AND po_main.project_activities_id = @pro_act_id AND po_main.status_work_id = '9'");
                                            DataTable dt_sum_groupall = new DataTable();
                                            conn.dbcon.Open();
                                            SqlDataAdapter adt_sum_groupall = new SqlDataAdapter(CreateCommand(sb.ToString(), conn.dbcon, LoginParams(Param("@pro_id", pro_id), Param("@po_id", po_id), Param("@pro_act_id", pro_act_id))));
                                            adt_sum_groupall.Fill(dt_sum_groupall);
                                            conn.dbcon.Close();
                                            // SUM without GROUP BY always returns one row, so
                                            // Rows[0] exists. When nothing paid matches, its value
                                            // is DBNull and sum_pay is empty, so the total is set
                                            // to an empty string rather than 0.00 or a dash.
                                            String sum_pay = dt_sum_groupall.Rows[0]["money1"].ToString();
                                            dr_head_po["รวม"] = sum_pay;
                                            if (sum_pay != "")
                                            {
                                                double sum_groupall = Convert.ToDouble(sum_pay);
                                                dr_head_po["รวม"] = sum_groupall.ToString("#,##0.00");
                                            }

                                            // The order row is added once its three column
                                            // families are filled.
                                            dtMain.Rows.Add(dr_head_po);
                                        }
                                        // Closing conn_po ends this order list and closes its
                                        // reader.
                                        conn_po.dbcon.Close();

                                        // รวม
                                        DataRow dr_sum = dtMain.NewRow();
                                        // Paid-total row for the project activity; it has no
                                        // status value, so it takes no color.
                                        dr_sum[0] = "                         รวมเบิกจ่าย";
                                        dr_sum[1] = "-";
                                        dr_sum[2] = "-";
                                        dr_sum[3] = "-";
                                        dr_sum[4] = "-";
                                        dr_sum[5] = "-";
                                        dr_sum[6] = "-";
                                        dr_sum[7] = "-";
                                        dr_sum[8] = "-";
                                        dr_sum[9] = "-";
                                        dr_sum[10] = "-";
                                        dr_sum[11] = "-";
                                        dr_sum[12] = "-";
                                        dr_sum[13] = "-";
                                        dr_sum[14] = "-";
                                        dr_sum[15] = "-";


                                        sb.Remove(0, sb.Length);
                                        sb.Append(" SELECT SUBSTRING(expenditure_id,1,3) AS expenditure_id, SUM(money_po) AS money1 FROM po_main");
                                        sb.Append(" WHERE (project_id = @pro_id)");
                                        sb.Append(" AND po_main.project_activities_id = @pro_act_id AND po_main.status_work_id = '9'");
                                        sb.Append(" GROUP BY SUBSTRING(po_main.expenditure_id,1,3)");
                                        conn.dbcon.Open();
                                        DataTable dttransexpen1 = new DataTable();
                                        // These sums count every status_work_id '9' order of the
                                        // project activity, including orders not listed above
                                        // because their status_paid_id is not '1'.
                                        SqlDataAdapter adttransexpen1 = new SqlDataAdapter(CreateCommand(sb.ToString(), conn.dbcon, LoginParams(Param("@pro_id", pro_id), Param("@pro_act_id", pro_act_id))));
                                        adttransexpen1.Fill(dttransexpen1);
                                        conn.dbcon.Close();
                                        for (int j = 0; j < dt_budget.Rows.Count; j++)
                                        {
                                            for (int k = 0; k < dttransexpen1.Rows.Count; k++)
                                            {
                                                if (dt_budget.Rows[j]["expenditure_id"].ToString() == dttransexpen1.Rows[k]["expenditure_id"].ToString())
                                                {
                                                    double sum_money = Convert.ToDouble(dttransexpen1.Rows[k]["money1"]);
                                                    dr_sum[j + 3] = sum_money.ToString("#,##0.00");
                                                }
                                            }
                                        }

                                        sb.Remove(0, sb.Length);
                                        sb.Append(" SELECT ref_expenditure.group_expenditrue_id, SUM(po_main.money_po) AS money1");
                                        sb.Append(" FROM po_main INNER JOIN ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
                                        sb.Append(" ref_group_expenditure ON ref_expenditure.group_expenditrue_id = ref_group_expenditure.id_group_expenditure");
                                        sb.Append(" WHERE (po_main.project_id) = @pro_id AND (ref_expenditure.group_expenditrue_id IN('400', '500'))");
                                        sb.Append(" AND po_main.project_activities_id = @pro_act_id AND po_main.status_work_id = '9'");
                                        sb.Append(" GROUP BY ref_expenditure.group_expenditrue_id");
                                        DataTable dt_group11 = new DataTable();
                                        conn.dbcon.Open();
                                        SqlDataAdapter adt_group11 = new SqlDataAdapter(CreateCommand(sb.ToString(), conn.dbcon, LoginParams(Param("@pro_id", pro_id), Param("@pro_act_id", pro_act_id))));
                                        adt_group11.Fill(dt_group11);
                                        conn.dbcon.Close();
                                        for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                                        {
                                            for (int k = 0; k < dt_group11.Rows.Count; k++)
                                            {
                                                if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dt_group11.Rows[k]["group_expenditrue_id"].ToString())
                                                {
                                                    double sum_money = Convert.ToDouble(dt_group11.Rows[k]["money1"]);
                                                    dr_sum[j + 13] = sum_money.ToString("#,##0.00");
                                                }
                                            }
                                        }

                                        // หาเงินรวม
                                        sb.Remove(0, sb.Length);
                                        sb.Append(" SELECT SUM(money_po) AS money1 FROM po_main");
                                        sb.Append(" WHERE project_id = @pro_id");
                                        sb.Append(" AND po_main.project_activities_id = @pro_act_id AND po_main.status_work_id = '9'");
                                        // With GROUP BY project_id, the query returns no row at
                                        // all when nothing is paid. The count check below then
                                        // leaves the total's dash in place instead of reading
                                        // Rows[0].
                                        sb.Append(" GROUP BY project_id");
                                        DataTable dt_sum_group_all = new DataTable();
                                        conn.dbcon.Open();
                                        SqlDataAdapter adt_sum_group_all = new SqlDataAdapter(CreateCommand(sb.ToString(), conn.dbcon, LoginParams(Param("@pro_id", pro_id), Param("@pro_act_id", pro_act_id))));
                                        adt_sum_group_all.Fill(dt_sum_group_all);
                                        conn.dbcon.Close();
                                        if (dt_sum_group_all.Rows.Count >= 1)
                                        {
                                            double sum_all = Convert.ToDouble(dt_sum_group_all.Rows[0]["money1"]);
                                            dr_sum["รวม"] = sum_all.ToString("#,##0.00");
                                        }
                                        // The paid-total row comes directly after the project
                                        // activity's orders.
                                        dtMain.Rows.Add(dr_sum);

                                        // คงเหลือ
                                        DataRow dr_sum1 = dtMain.NewRow();
                                        // Remaining row for the project activity. Each column is
                                        // the allocation from the detail or group table minus the
                                        // paid orders in the same column.
                                        dr_sum1[0] = "                            คงเหลือ";
                                        dr_sum1[1] = "-";
                                        dr_sum1[2] = "-";
                                        dr_sum1[3] = "-";
                                        dr_sum1[4] = "-";
                                        dr_sum1[5] = "-";
                                        dr_sum1[6] = "-";
                                        dr_sum1[7] = "-";
                                        dr_sum1[8] = "-";
                                        dr_sum1[9] = "-";
                                        dr_sum1[10] = "-";
                                        dr_sum1[11] = "-";
                                        dr_sum1[12] = "-";
                                        dr_sum1[13] = "-";
                                        dr_sum1[14] = "-";
                                        dr_sum1[15] = "-";

                                        sb.Remove(0, sb.Length);
                                        // Allocation per expenditure prefix for this activity. The
                                        // NOT IN test compares the full expenditure_id with '400'
                                        // and '500', not the three-character prefix.
                                        sb.Append("SELECT SUBSTRING(expenditure_id,1,3) AS expenditure_id, SUM(money_expenditure) AS money1 FROM project_detail_expenditure");
                                        sb.Append(" WHERE (ref_project_id = @pro_id) AND (expenditure_id NOT IN('400','500'))");
                                        sb.Append(" AND project_detail_expenditure.project_activities_id = @pro_act_id");
                                        sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");
                                        DataTable dtpayexpen = new DataTable();
                                        conn.dbcon.Open();
                                        SqlDataAdapter adtpayexpen = new SqlDataAdapter(CreateCommand(sb.ToString(), conn.dbcon, LoginParams(Param("@pro_id", pro_id), Param("@pro_act_id", pro_act_id))));
                                        adtpayexpen.Fill(dtpayexpen);
                                        conn.dbcon.Close();

                                        sb.Remove(0, sb.Length);
                                        // Paid sums per prefix, with the same status_work_id '9'
                                        // filter as the paid-total row, named money2 to tell them
                                        // apart from the allocation.
                                        sb.Append(" SELECT SUBSTRING(expenditure_id,1,3) AS expenditure_id, SUM(money_po) AS money2 FROM po_main");
                                        sb.Append(" WHERE (project_id = @pro_id) AND po_main.project_activities_id = @pro_act_id");
                                        sb.Append(" AND po_main.status_work_id = '9'");
                                        sb.Append(" GROUP BY SUBSTRING(po_main.expenditure_id,1,3)");
                                        DataTable dttransexpen22 = new DataTable();
                                        conn.dbcon.Open();
                                        SqlDataAdapter adttransexpen22 = new SqlDataAdapter(CreateCommand(sb.ToString(), conn.dbcon, LoginParams(Param("@pro_id", pro_id), Param("@pro_act_id", pro_act_id))));
                                        adttransexpen22.Fill(dttransexpen22);
                                        conn.dbcon.Close();

                                        // For each dt_budget code that has an allocation,
                                        // subtracts the paid sum of the same prefix. For example,
                                        // 120,000.00 allocated and 45,500.00 paid gives 74,500.00.
                                        // A code that was paid but has no allocation row keeps its
                                        // dash, and an overspent code shows a negative amount.
                                        for (int j = 0; j < dt_budget.Rows.Count; j++)
                                        {
                                            for (int k = 0; k < dtpayexpen.Rows.Count; k++)
                                            {
                                                if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtpayexpen.Rows[k]["expenditure_id"].ToString())
                                                {
                                                    double sum_money = Convert.ToDouble(dtpayexpen.Rows[k]["money1"]);
                                                    for (int l = 0; l < dttransexpen22.Rows.Count; l++)
                                                    {
                                                        if (dttransexpen22.Rows.Count >= 1)
                                                        {
                                                            if (dtpayexpen.Rows[k]["expenditure_id"].ToString() == dttransexpen22.Rows[l]["expenditure_id"].ToString())
                                                            {
                                                                sum_money -= Convert.ToDouble(dttransexpen22.Rows[l]["money2"]);
                                                            }

                                                        }
                                                    }
                                                    dr_sum1[j + 3] = sum_money.ToString("#,##0.00");
                                                }
                                            }
                                        }

                                        sb.Remove(0, sb.Length);
                                        // The group id is aliased to group_expenditrue_id so that
                                        // it compares against the same column name as the
                                        // paid-group result.
                                        sb.Append("SELECT ref_group_expenditure_id AS group_expenditrue_id, SUM(money) AS money1 FROM project_group_expenditure");
                                        sb.Append(" WHERE (ref_project_id = @pro_id) AND (ref_group_expenditure_id IN('400','500'))");
                                        sb.Append(" AND project_group_expenditure.project_activities_id = @pro_act_id");
                                        sb.Append(" GROUP BY ref_group_expenditure_id");
                                        DataTable dtpayexpen1 = new DataTable();
                                        conn.dbcon.Open();
                                        SqlDataAdapter adtpayexpen1 = new SqlDataAdapter(CreateCommand(sb.ToString(), conn.dbcon, LoginParams(Param("@pro_id", pro_id), Param("@pro_act_id", pro_act_id))));
                                        adtpayexpen1.Fill(dtpayexpen1);
                                        conn.dbcon.Close();

                                        sb.Remove(0, sb.Length);
                                        sb.Append(" SELECT ref_expenditure.group_expenditrue_id, SUM(po_main.money_po) AS money2");
                                        sb.Append(" FROM po_main INNER JOIN ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
                                        sb.Append(" ref_group_expenditure ON ref_expenditure.group_expenditrue_id = ref_group_expenditure.id_group_expenditure");
                                        sb.Append(" WHERE (po_main.project_id) = @pro_id AND (ref_expenditure.group_expenditrue_id IN('400', '500'))");
                                        sb.Append(" AND po_main.project_activities_id = @pro_act_id AND po_main.status_work_id = '9'");
                                        sb.Append(" GROUP BY ref_expenditure.group_expenditrue_id");
                                        DataTable dt_group111 = new DataTable();
                                        conn.dbcon.Open();
                                        SqlDataAdapter adt_group111 = new SqlDataAdapter(CreateCommand(sb.ToString(), conn.dbcon, LoginParams(Param("@pro_id", pro_id), Param("@pro_act_id", pro_act_id))));
                                        adt_group111.Fill(dt_group111);
                                        conn.dbcon.Close();

                                        for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                                        {
                                            for (int k = 0; k < dtpayexpen1.Rows.Count; k++)
                                            {
                                                if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtpayexpen1.Rows[k]["group_expenditrue_id"].ToString())
                                                {
                                                    // Group remaining is the project_group_expenditure
                                                    // amount for the group minus the paid (status_work_id
                                                    // '9') orders in that group. For example, 50,000.00
                                                    // allocated and 20,000.00 paid give 30,000.00.
                                                    double sum_money = Convert.ToDouble(dtpayexpen1.Rows[k]["money1"]);
                                                    if (dt_group111.Rows.Count >= 1)
                                                    {
                                                        for (int l = 0; l < dt_group111.Rows.Count; l++)
                                                        {
                                                            if (dtpayexpen1.Rows[k]["group_expenditrue_id"].ToString() == dt_group111.Rows[l]["group_expenditrue_id"].ToString())
                                                            {
                                                                sum_money -= Convert.ToDouble(dt_group111.Rows[l]["money2"]);
                                                            }
                                                        }
                                                    }
                                                    dr_sum1[j + 13] = sum_money.ToString("#,##0.00");
                                                }
                                            }
                                        }
                                        // หาเงินรวม
                                        sb.Remove(0, sb.Length);
                                        // Remaining total: all project_group_expenditure money for
                                        // the activity, across every group, minus every paid
                                        // order.
                                        sb.Append("SELECT SUM(money) AS money1 FROM project_group_expenditure");
                                        sb.Append(" WHERE (ref_project_id = @pro_id)");
                                        sb.Append(" AND project_group_expenditure.project_activities_id = @pro_act_id");
                                        DataTable dt_project_group = new DataTable();
                                        conn.dbcon.Open();
                                        SqlDataAdapter adt_project_group = new SqlDataAdapter(CreateCommand(sb.ToString(), conn.dbcon, LoginParams(Param("@pro_id", pro_id), Param("@pro_act_id", pro_act_id))));
                                        adt_project_group.Fill(dt_project_group);
                                        conn.dbcon.Close();

                                        sb.Remove(0, sb.Length);
                                        sb.Append("SELECT SUM(money_po) AS money2 FROM po_main");
                                        sb.Append(" WHERE (project_id = @pro_id)");
                                        sb.Append(" AND po_main.project_activities_id = @pro_act_id AND po_main.status_work_id = '9'");
                                        sb.Append(" GROUP BY project_id");
                                        DataTable dt_pay_group = new DataTable();
                                        conn.dbcon.Open();
                                        SqlDataAdapter adt_pay_group = new SqlDataAdapter(CreateCommand(sb.ToString(), conn.dbcon, LoginParams(Param("@pro_id", pro_id), Param("@pro_act_id", pro_act_id))));
                                        adt_pay_group.Fill(dt_pay_group);
                                        conn.dbcon.Close();

                                        double sum_group22 = 0.00;
                                        // The allocation SUM has no GROUP BY, so Rows[0] exists
                                        // and is empty only when nothing is allocated. In that
                                        // case the total stays 0.00 even if orders were paid. The
                                        // paid SUM is grouped, may have no row, and is checked by
                                        // count.
                                        if (dt_project_group.Rows[0]["money1"].ToString() != "")
                                        {
                                            sum_group22 = Convert.ToDouble(dt_project_group.Rows[0][0]);
                                            if (dt_pay_group.Rows.Count >= 1)
                                            {
                                                sum_group22 -= Convert.ToDouble(dt_pay_group.Rows[0]["money2"]);
                                            }
                                        }
                                        dr_sum1["รวม"] = sum_group22.ToString("#,##0.00");
                                        // Once the remaining row is added, control returns to the
                                        // next project activity of the same project.
                                        dtMain.Rows.Add(dr_sum1);
                                    }
                                    // Each nested connection is closed after its own reader's
                                    // loop, innermost first, and closing it also closes that
                                    // reader.
                                    connProject_Act.dbcon.Close();
                                }
                                conn_project.dbcon.Close();
                            }
                            // mwork advances per main work. pro advances per product further out
                            // and restarts only when the next plan begins.
                            mwork++;
                            conn_activity.dbcon.Close();
                        }
                        pro++;
                        conn_main_work.dbcon.Close();
                    }
                    conn_product.dbcon.Close();
                }
                // All level readers are closed by now, and only the closing summary rows remain to
                // be added.
                conn_plan.dbcon.Close();
                DataRow dr_sum_head = dtMain.NewRow();
                // An empty spacer row separates the tree from the closing totals. Its status is
                // unset, so it has no color.
                dr_sum_head[0] = "";
                dtMain.Rows.Add(dr_sum_head);

                // รวมทั้งสิ้น
                DataRow dr_sumall_head = dtMain.NewRow();
                // Grand allocation row. It repeats the figures of the first row from the stored
                // dtSumBudgetExpen, dtSumBudgetExpen45 and all_money, so no new query runs for it.
                dr_sumall_head[0] = "                          รวมทั้งสิ้น";
                dr_sumall_head[1] = "-";
                dr_sumall_head[2] = "-";
                dr_sumall_head[3] = "-";
                dr_sumall_head[4] = "-";
                dr_sumall_head[5] = "-";
                dr_sumall_head[6] = "-";
                dr_sumall_head[7] = "-";
                dr_sumall_head[8] = "-";
                dr_sumall_head[9] = "-";
                dr_sumall_head[10] = "-";
                dr_sumall_head[11] = "-";
                dr_sumall_head[12] = "-";
                dr_sumall_head[13] = "-";
                dr_sumall_head[14] = "-";
                dr_sumall_head[15] = "-";
                dr_sumall_head["status"] = "5";
                for (int j = 0; j < dt_budget.Rows.Count; j++)
                {
                    for (int k = 0; k < dtSumBudgetExpen.Rows.Count; k++)
                    {
                        if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSumBudgetExpen.Rows[k]["expenditure_id"].ToString())
                        {
                            double sum_money = Convert.ToDouble(dtSumBudgetExpen.Rows[k]["money1"]);
                            dr_sumall_head[j + 3] = sum_money.ToString("#,##0.00");
                        }
                    }
                }

                for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                {
                    for (int k = 0; k < dtSumBudgetExpen45.Rows.Count; k++)
                    {
                        if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSumBudgetExpen45.Rows[k]["ref_group_expenditure_id"].ToString())
                        {
                            double sum_money = Convert.ToDouble(dtSumBudgetExpen45.Rows[k]["money1"]);
                            dr_sumall_head[j + 13] = sum_money.ToString("#,##0.00");
                        }
                    }
                }

                // all_money was computed for the header row and is reused here unchanged.
                dr_sumall_head["รวม"] = all_money.ToString("#,##0.00");
                dtMain.Rows.Add(dr_sumall_head);


                //รวมเบิกจ่ายทั้งสิ้น
                DataRow dr_paymentall_head = dtMain.NewRow();
                // Paid totals for the whole year and budget type, counting only status_work_id '9'
                // orders on status_show '1' accounts.
                dr_paymentall_head[0] = "                     รวมเบิกจ่ายทั้งสิ้น";
                dr_paymentall_head[1] = "-";
                dr_paymentall_head[2] = "-";
                dr_paymentall_head[3] = "-";
                dr_paymentall_head[4] = "-";
                dr_paymentall_head[5] = "-";
                dr_paymentall_head[6] = "-";
                dr_paymentall_head[7] = "-";
                dr_paymentall_head[8] = "-";
                dr_paymentall_head[9] = "-";
                dr_paymentall_head[10] = "-";
                dr_paymentall_head[11] = "-";
                dr_paymentall_head[12] = "-";
                dr_paymentall_head[13] = "-";
                dr_paymentall_head[14] = "-";
                dr_paymentall_head[15] = "-";
                dr_paymentall_head["status"] = "6";

                sb.Remove(0, sb.Length);
                // Paid amounts for the whole year and budget type are grouped by three-character
                // parent code, like the allocation columns, so sub-item codes add into their
                // dt_budget column. The LEFT JOIN keeps orders with no
                // ref_expenditure row in this result.
                sb.Append(" SELECT SUBSTRING(po_main.expenditure_id,1,3) AS expenditure_id, SUM(po_main.money_po) AS money1");
                sb.Append(" FROM po_main INNER JOIN tb_account_project ON po_main.project_id = tb_account_project.project_id AND ");
                sb.Append(" po_main.project_activities_id = tb_account_project.project_activities_id LEFT OUTER JOIN");
                sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id");
                sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id)");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                sb.Append(" AND (tb_account_project.status_show = '1')");
                sb.Append(" AND po_main.status_work_id = '9'");
                sb.Append(" GROUP BY SUBSTRING(po_main.expenditure_id,1,3)");
                // dtallpaymoney is reused below by the remaining and percentage rows, so it must
                // be filled before them.
                DataTable dtallpaymoney = new DataTable();
                conn.dbcon.Open();
                SqlDataAdapter adtallpaymoney = new SqlDataAdapter(CreateCommand(sb.ToString(), conn.dbcon, LoginParams()));
                adtallpaymoney.Fill(dtallpaymoney);
                conn.dbcon.Close();

                double sumallpaymoney = 0.00;
                for (int j = 0; j < dt_budget.Rows.Count; j++)
                {
                    for (int k = 0; k < dtallpaymoney.Rows.Count; k++)
                    {
                        if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtallpaymoney.Rows[k]["expenditure_id"].ToString())
                        {
                            // sumallpaymoney holds only the last matched amount for display. It is
                            // not a running total; the overall paid total comes from a separate
                            // query further down.
                            sumallpaymoney = Convert.ToDouble(dtallpaymoney.Rows[k]["money1"]);
                            dr_paymentall_head[j + 3] = sumallpaymoney.ToString("#,##0.00");
                        }
                    }
                }

                sb.Remove(0, sb.Length);
                // The group filter sits in WHERE on a column from the LEFT JOIN, so orders without
                // a ref_expenditure row drop out of this result.
                sb.Append(" SELECT ref_expenditure.group_expenditrue_id, SUM(po_main.money_po) AS money1");
                sb.Append(" FROM po_main INNER JOIN");
                sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id AND ");
                sb.Append(" po_main.project_activities_id = tb_account_project.project_activities_id LEFT OUTER JOIN");
                sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id");
                sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id)");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                sb.Append(" AND (tb_account_project.status_show = '1')");
                sb.Append(" AND ref_expenditure.group_expenditrue_id IN('400', '500')");
                sb.Append(" AND po_main.status_work_id = '9'");
                sb.Append(" GROUP BY ref_expenditure.group_expenditrue_id");
                DataTable dtallpaymoney1 = new DataTable();
                conn.dbcon.Open();
                SqlDataAdapter adtallpaymoney1 = new SqlDataAdapter(CreateCommand(sb.ToString(), conn.dbcon, LoginParams()));
                adtallpaymoney1.Fill(dtallpaymoney1);
                conn.dbcon.Close();
                for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                {
                    for (int k = 0; k < dtallpaymoney1.Rows.Count; k++)
                    {
                        if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtallpaymoney1.Rows[k]["group_expenditrue_id"].ToString())
                        {
                            double sum_money = Convert.ToDouble(dtallpaymoney1.Rows[k]["money1"]);
                            dr_paymentall_head[j + 13] = sum_money.ToString("#,##0.00");
                        }
                    }
                }

                // หาเงินรวม
                double all_paymoney = 0.00;
                sb.Remove(0, sb.Length);
                // Overall paid total without GROUP BY: it returns one row, whose value is DBNull
                // when nothing is paid.
                sb.Append(" SELECT SUM(po_main.money_po) AS money1");
                sb.Append(" FROM  po_main INNER JOIN tb_account_project ");
                sb.Append(" ON po_main.project_id = tb_account_project.project_id ");
                sb.Append(" AND po_main.project_activities_id = tb_account_project.project_activities_id");
                sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id)");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                sb.Append(" AND po_main.status_work_id = '9'");
                sb.Append(" AND (tb_account_project.status_show = '1')");
                DataTable dtallpaymoney2 = new DataTable();
                conn.dbcon.Open();
                SqlDataAdapter adtallpaymoney2 = new SqlDataAdapter(CreateCommand(sb.ToString(), conn.dbcon, LoginParams()));
                adtallpaymoney2.Fill(dtallpaymoney2);
                conn.dbcon.Close();
                // A DBNull sum leaves all_paymoney at 0.00 and the total cell with its dash.
                if (dtallpaymoney2.Rows.Count >= 1 && dtallpaymoney2.Rows[0]["money1"] != DBNull.Value)
                {
                    all_paymoney = Convert.ToDouble(dtallpaymoney2.Rows[0]["money1"]);
                    dr_paymentall_head["รวม"] = all_paymoney.ToString("#,##0.00");
                }
                dtMain.Rows.Add(dr_paymentall_head);

                // คงเหลือ
                DataRow dr_pay_remain_head = dtMain.NewRow();
                // Remaining row for the whole year and budget type. Each column is the stored
                // allocation minus the matching paid sum from dtallpaymoney or dtallpaymoney1.
                dr_pay_remain_head[0] = "                            คงเหลือ";
                dr_pay_remain_head[1] = "-";
                dr_pay_remain_head[2] = "-";
                dr_pay_remain_head[3] = "-";
                dr_pay_remain_head[4] = "-";
                dr_pay_remain_head[5] = "-";
                dr_pay_remain_head[6] = "-";
                dr_pay_remain_head[7] = "-";
                dr_pay_remain_head[8] = "-";
                dr_pay_remain_head[9] = "-";
                dr_pay_remain_head[10] = "-";
                dr_pay_remain_head[11] = "-";
                dr_pay_remain_head[12] = "-";
                dr_pay_remain_head[13] = "-";
                dr_pay_remain_head[14] = "-";
                dr_pay_remain_head[15] = "-";
                dr_pay_remain_head["status"] = "7";
                // A code with an allocation but no payment shows its full allocation; a payment
                // with no allocation leaves the dash.
                for (int j = 0; j < dt_budget.Rows.Count; j++)
                {
                    for (int k = 0; k < dtSumBudgetExpen.Rows.Count; k++)
                    {
                        if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSumBudgetExpen.Rows[k]["expenditure_id"].ToString())
                        {
                            double sum_money = Convert.ToDouble(dtSumBudgetExpen.Rows[k]["money1"]);
                            for (int h = 0; h < dtallpaymoney.Rows.Count; h++)
                            {
                                if (dtallpaymoney.Rows.Count >= 1)
                                {
                                    if (dtSumBudgetExpen.Rows[k]["expenditure_id"].ToString() == dtallpaymoney.Rows[h]["expenditure_id"].ToString())
                                    {
                                        sum_money -= Convert.ToDouble(dtallpaymoney.Rows[h]["money1"]);
                                    }
                                }
                            }
                            dr_pay_remain_head[j + 3] = sum_money.ToString("#,##0.00");
                        }
                    }
                }



                for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                {
                    for (int k = 0; k < dtSumBudgetExpen45.Rows.Count; k++)
                    {
                        if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSumBudgetExpen45.Rows[k]["ref_group_expenditure_id"].ToString())
                        {
                            double sum_money = Convert.ToDouble(dtSumBudgetExpen45.Rows[k]["money1"]);
                            for (int h = 0; h < dtallpaymoney1.Rows.Count; h++)
                            {
                                if (dtallpaymoney1.Rows.Count >= 1)
                                {
                                    if (dtSumBudgetExpen45.Rows[k]["ref_group_expenditure_id"].ToString() == dtallpaymoney1.Rows[h]["group_expenditrue_id"].ToString())
                                    {
                                        sum_money -= Convert.ToDouble(dtallpaymoney1.Rows[h]["money1"]);
                                    }
                                }
                            }
                            dr_pay_remain_head[j + 13] = sum_money.ToString("#,##0.00");
                        }
                    }
                }

                // Overall remaining; for example, all_money 1,000,000.00 and all_paymoney
                // 250,000.00 give 750,000.00.
                double remain_all = all_money - all_paymoney;
                dr_pay_remain_head["รวม"] = remain_all.ToString("#,##0.00");
                dtMain.Rows.Add(dr_pay_remain_head);

                // ร้อยละ
                DataRow dr_percen_head = dtMain.NewRow();
                // Percentage row: paid divided by allocation times 100, per column.
                dr_percen_head[0] = "                             ร้อยละ";
                dr_percen_head[1] = "-";
                dr_percen_head[2] = "-";
                dr_percen_head[3] = "-";
                dr_percen_head[4] = "-";
                dr_percen_head[5] = "-";
                dr_percen_head[6] = "-";
                dr_percen_head[7] = "-";
                dr_percen_head[8] = "-";
                dr_percen_head[9] = "-";
                dr_percen_head[10] = "-";
                dr_percen_head[11] = "-";
                dr_percen_head[12] = "-";
                dr_percen_head[13] = "-";
                dr_percen_head[14] = "-";
                dr_percen_head[15] = "-";
                dr_percen_head["status"] = "8";
                for (int j = 0; j < dt_budget.Rows.Count; j++)
                {
                    for (int k = 0; k < dtSumBudgetExpen.Rows.Count; k++)
                    {
                        if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSumBudgetExpen.Rows[k]["expenditure_id"].ToString())
                        {
                            double sum_money = Convert.ToDouble(dtSumBudgetExpen.Rows[k]["money1"]);
                            for (int h = 0; h < dtallpaymoney.Rows.Count; h++)
                            {
                                if (dtallpaymoney.Rows.Count >= 1)
                                {
                                    if (dtSumBudgetExpen.Rows[k]["expenditure_id"].ToString() == dtallpaymoney.Rows[h]["expenditure_id"].ToString())
                                    {
                                        // For example, 45,500.00 paid against 120,000.00 allocated
                                        // gives 37.916..., shown as 37.92. A cell is written only
                                        // when both an allocation and a paid sum exist; otherwise
                                        // it keeps its dash. Double division does not throw, so a
                                        // zero allocation produces infinity or NaN text instead of
                                        // an error.
                                        double sum_percen = (Convert.ToDouble(dtallpaymoney.Rows[h]["money1"]) / sum_money) * 100;
                                        dr_percen_head[j + 3] = sum_percen.ToString("#,##0.00");
                                    }
                                }
                            }
                        }
                    }
                }

                // The group percentages pair dtSumBudgetExpen45 with dtallpaymoney1 in the same
                // way.
                for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                {
                    for (int k = 0; k < dtSumBudgetExpen45.Rows.Count; k++)
                    {
                        if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSumBudgetExpen45.Rows[k]["ref_group_expenditure_id"].ToString())
                        {
                            double sum_money = Convert.ToDouble(dtSumBudgetExpen45.Rows[k]["money1"]);
                            for (int h = 0; h < dtallpaymoney1.Rows.Count; h++)
                            {
                                if (dtallpaymoney1.Rows.Count >= 1)
                                {
                                    if (dtSumBudgetExpen45.Rows[k]["ref_group_expenditure_id"].ToString() == dtallpaymoney1.Rows[h]["group_expenditrue_id"].ToString())
                                    {
                                        double sum_percen = (Convert.ToDouble(dtallpaymoney1.Rows[h]["money1"]) / sum_money) * 100;
                                        dr_percen_head[j + 13] = sum_percen.ToString("#,##0.00");
                                    }
                                }
                            }
                        }
                    }
                }

                // With all_money at 0 this division does not throw either; 0 paid over 0 allocated
                // gives NaN.
                double percen_all = (all_paymoney / all_money) * 100;
                dr_percen_head["รวม"] = percen_all.ToString("#,##0.00");
                dtMain.Rows.Add(dr_percen_head);

                // The grid is bound after every row has been added. The status column is then
                // hidden, and setDataGridView still reads it for the colors.
                dgMain.DataSource = dtMain;
                dgMain.Columns["status"].Visible = false;
                setDataGridView();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any exception from a query, a conversion or a null lookup ends the build here.
                // Rows added before the failure stay in dtMain, and the cursor reset above is
                // skipped.
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion 
        #region -  Event  -
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Right-aligns the money columns, chosen by header name. The names must equal the
        /// expenditure_name and name_group_expenditure values loaded in create_head_datatable, or
        /// the column keeps the default style.
        /// </summary>
        private void dg_result_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgMain.Columns[e.ColumnIndex].Name == "เงินเดือน/งบสรก.")
            {

                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgMain.Columns[e.ColumnIndex].Name == "ค่าจ้างประจำ/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgMain.Columns[e.ColumnIndex].Name == "ค่าจ้างลูกจ้างสัญญาจ้าง")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgMain.Columns[e.ColumnIndex].Name == "ค่าตอบแทนพนักงานราชการ")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgMain.Columns[e.ColumnIndex].Name == "ค่าตอบแทน/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgMain.Columns[e.ColumnIndex].Name == "ค่าใช้สอย/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgMain.Columns[e.ColumnIndex].Name == "ค่าวัสดุ/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgMain.Columns[e.ColumnIndex].Name == "ค่าสาธารณูปโภค/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgMain.Columns[e.ColumnIndex].Name == "ครุภัณฑ์/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgMain.Columns[e.ColumnIndex].Name == "ที่ดิน/สิ่งก่อสร้าง/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgMain.Columns[e.ColumnIndex].Name == "งบอุดหนุน")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgMain.Columns[e.ColumnIndex].Name == "งบรายจ่ายอื่น")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgMain.Columns[e.ColumnIndex].Name == "รวม")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        #endregion

        /// <summary>
        /// Copies dtMain into a new Excel workbook through COM interop, one cell at a time: three
        /// title rows, a fixed header row, then one sheet row per table row. ShowData must have run
        /// first; before that dtMain has no rows and only a message appears.
        /// </summary>
        private void btn_ToExcel_Click(object sender, EventArgs e)
        {
            if (dtMain.Rows.Count > 0)
            {

                if (MessageBox.Show("ต้องการส่งข้อมูลออกเป็น Excel ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Switches the calling thread's culture to en-US and leaves it that way. The
                    // date in the third title row, and any later number formatting on this thread
                    // (including ShowData's "#,##0.00"), then follow en-US rules.
                    System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                    Microsoft.Office.Interop.Excel.Application oXL;
                    Microsoft.Office.Interop.Excel._Workbook oWB;
                    Microsoft.Office.Interop.Excel._Worksheet oSheet;

                    // Starts a new Excel instance through COM, so Excel must be installed on the
                    // machine.
                    oXL = new Microsoft.Office.Interop.Excel.Application();
                    // Each new workbook gets a single sheet. Worksheets[1] below is that sheet,
                    // since Excel collections start at 1.
                    oXL.SheetsInNewWorkbook = 1;

                    oWB = (Microsoft.Office.Interop.Excel._Workbook)(oXL.Workbooks.Add(System.Reflection.Missing.Value));
                    oSheet = (Microsoft.Office.Interop.Excel._Worksheet)oWB.Worksheets[1];

                    Microsoft.Office.Interop.Excel.Range cell1 = null;
                    Microsoft.Office.Interop.Excel.Range cell2 = null;
                    Microsoft.Office.Interop.Excel.Range cell3 = null;
                    Microsoft.Office.Interop.Excel.Range cell4 = null;
                    Microsoft.Office.Interop.Excel.Range cell5 = null;
                    Microsoft.Office.Interop.Excel.Range cell6 = null;
                    Microsoft.Office.Interop.Excel.Range cell7 = null;
                    Microsoft.Office.Interop.Excel.Range cell8 = null;
                    Microsoft.Office.Interop.Excel.Range cell9 = null;
                    Microsoft.Office.Interop.Excel.Range cell10 = null;
                    Microsoft.Office.Interop.Excel.Range cell11 = null;
                    Microsoft.Office.Interop.Excel.Range cell12 = null;
                    Microsoft.Office.Interop.Excel.Range cell13 = null;
                    Microsoft.Office.Interop.Excel.Range cell14 = null;
                    Microsoft.Office.Interop.Excel.Range cell15 = null;
                    Microsoft.Office.Interop.Excel.Range cell16 = null;
                    // Excel is shown before the cells are written, so the sheet fills while the
                    // user can already see it.
                    oXL.Visible = true;
                    string findRow;

                    // Sheet rows start at 1, so loop index i writes sheet row i + 1. The first
                    // four indexes are the three title rows and the header, so dtMain row i - 4
                    // goes to sheet row i + 1; dtMain row 0 lands on sheet row 5.
                    for (int i = 0; i < dtMain.Rows.Count + 4; i++)
                    {
                        // Column letters A to P cover table indexes 0 to 15. The status column,
                        // and any column past index 15, is not exported.
                        cell1 = oSheet.get_Range("A" + (i + 1).ToString(), Type.Missing);
                        cell2 = oSheet.get_Range("B" + (i + 1).ToString(), Type.Missing);
                        cell3 = oSheet.get_Range("C" + (i + 1).ToString(), Type.Missing);
                        cell4 = oSheet.get_Range("D" + (i + 1).ToString(), Type.Missing);
                        cell5 = oSheet.get_Range("E" + (i + 1).ToString(), Type.Missing);
                        cell6 = oSheet.get_Range("F" + (i + 1).ToString(), Type.Missing);
                        cell7 = oSheet.get_Range("G" + (i + 1).ToString(), Type.Missing);
                        cell8 = oSheet.get_Range("H" + (i + 1).ToString(), Type.Missing);
                        cell9 = oSheet.get_Range("I" + (i + 1).ToString(), Type.Missing);
                        cell10 = oSheet.get_Range("J" + (i + 1).ToString(), Type.Missing);
                        cell11 = oSheet.get_Range("K" + (i + 1).ToString(), Type.Missing);
                        cell12 = oSheet.get_Range("L" + (i + 1).ToString(), Type.Missing);
                        cell13 = oSheet.get_Range("M" + (i + 1).ToString(), Type.Missing);
                        cell14 = oSheet.get_Range("N" + (i + 1).ToString(), Type.Missing);
                        cell15 = oSheet.get_Range("O" + (i + 1).ToString(), Type.Missing);
                        cell16 = oSheet.get_Range("P" + (i + 1).ToString(), Type.Missing);

                        if (i == 0)
                        {
                            cell1.Value2 = "แบบสรุปรายละเอียดการใช้จ่ายงบประมาณ " + budget_name;
                        }
                        else if (i == 1)
                        {
                            // The year text comes from cboYear as displayed, not from the value
                            // sent to the queries as @yr.
                            cell1.Value2 = "ประจำปีงบประมาณ พ.ศ." + cboYear.GetYearText;
                        }
                        else if (i == 2)
                        {
                            // DateTime.Now in en-US long date form, because the culture was
                            // switched above.
                            String bkkDateTimeString = DateTime.Now.ToLongDateString();
                            cell1.Value2 = "ข้อมูล ณ วันที่ " + bkkDateTimeString;
                        }
                        else if (i == 3)
                        {
                            // The header texts are literals rather than dtMain's column names, so
                            // they match the data only while the columns keep the layout of ten
                            // expenditure and two group columns.
                            cell1.Value2 = "แผนงบประมาณ - ผลผลิต - งาน/โครงการ";
                            cell2.Value2 = "ผู้ขอเบิก";
                            cell3.Value2 = "ร้านค้า";
                            cell4.Value2 = "เงินเดือน/งบสรก.";
                            cell5.Value2 = "ค่าจ้างประจำ/งบสรก.";
                            cell6.Value2 = "ค่าจ้างลูกจ้างสัญญาจ้าง";
                            cell7.Value2 = "ค่าตอบแทนพนักงานราชการ";
                            cell8.Value2 = "ค่าตอบแทน/งบสรก.";
                            cell9.Value2 = "ค่าใช้สอย/งบสรก.";
                            cell10.Value2 = "ค่าวัสดุ/งบสรก.";
                            cell11.Value2 = "ค่าสาธารณูปโภค/งบสรก.";
                            cell12.Value2 = "ครุภัณฑ์/งบสรก.";
                            cell13.Value2 = "ที่ดิน/สิ่งก่อสร้าง/งบสรก.";
                            cell14.Value2 = "งบอุดหนุน";
                            cell15.Value2 = "งบรายจ่ายอื่น";
                            cell16.Value2 = "รวม";

                            // Every header cell shares one fill value and then gets a medium
                            // border.
                            cell1.Cells.Interior.Color = 1219229;
                            cell2.Cells.Interior.Color = 1219229;
                            cell3.Cells.Interior.Color = 1219229;
                            cell4.Cells.Interior.Color = 1219229;
                            cell5.Cells.Interior.Color = 1219229;
                            cell6.Cells.Interior.Color = 1219229;
                            cell7.Cells.Interior.Color = 1219229;
                            cell8.Cells.Interior.Color = 1219229;
                            cell9.Cells.Interior.Color = 1219229;
                            cell10.Cells.Interior.Color = 1219229;
                            cell11.Cells.Interior.Color = 1219229;
                            cell12.Cells.Interior.Color = 1219229;
                            cell13.Cells.Interior.Color = 1219229;
                            cell14.Cells.Interior.Color = 1219229;
                            cell15.Cells.Interior.Color = 1219229;
                            cell16.Cells.Interior.Color = 1219229;

                            cell1.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell2.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell3.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell4.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell5.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell6.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell7.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell8.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell9.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell10.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell11.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell12.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell13.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell14.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell15.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell16.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        }
                        else
                        {
                            // Data rows get the same medium border on each cell; the three title
                            // rows get none.
                            cell1.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell2.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell3.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell4.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell5.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell6.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell7.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell8.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell9.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell10.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell11.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell12.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell13.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell14.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell15.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cell16.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);

                            // Cells are written from ToString, so they hold the table's formatted
                            // text, and DBNull cells become empty strings.
                            DataRow dr = dtMain.Rows[i - 4];
                            findRow = dr["status"].ToString();
                            cell1.Value2 = dr[0].ToString();
                            cell2.Value2 = dr[1].ToString();
                            cell3.Value2 = dr[2].ToString();
                            cell4.Value2 = dr[3].ToString();
                            cell5.Value2 = dr[4].ToString();
                            cell6.Value2 = dr[5].ToString();
                            cell7.Value2 = dr[6].ToString();
                            cell8.Value2 = dr[7].ToString();
                            cell9.Value2 = dr[8].ToString();
                            cell10.Value2 = dr[9].ToString();
                            cell11.Value2 = dr[10].ToString();
                            cell12.Value2 = dr[11].ToString();
                            cell13.Value2 = dr[12].ToString();
                            cell14.Value2 = dr[13].ToString();
                            cell15.Value2 = dr[14].ToString();
                            cell16.Value2 = dr[15].ToString();
                            // Only status 1, 2 and 3 rows get a fill color in the export. Deeper
                            // levels and the summary rows have none, although the grid colors
                            // statuses up to 9.
                            if (findRow == "1")
                            {
                                cell1.Cells.Interior.Color = 2552040;
                                cell2.Cells.Interior.Color = 2552040;
                                cell3.Cells.Interior.Color = 2552040;
                                cell4.Cells.Interior.Color = 2552040;
                                cell5.Cells.Interior.Color = 2552040;
                                cell6.Cells.Interior.Color = 2552040;
                                cell7.Cells.Interior.Color = 2552040;
                                cell8.Cells.Interior.Color = 2552040;
                                cell9.Cells.Interior.Color = 2552040;
                                cell10.Cells.Interior.Color = 2552040;
                                cell11.Cells.Interior.Color = 2552040;
                                cell12.Cells.Interior.Color = 2552040;
                                cell13.Cells.Interior.Color = 2552040;
                                cell14.Cells.Interior.Color = 2552040;
                                cell15.Cells.Interior.Color = 2552040;
                                cell16.Cells.Interior.Color = 2552040;
                            }
                            if (findRow == "2")
                            {
                                cell1.Cells.Interior.Color = 11403055;
                                cell2.Cells.Interior.Color = 11403055;
                                cell3.Cells.Interior.Color = 11403055;
                                cell4.Cells.Interior.Color = 11403055;
                                cell5.Cells.Interior.Color = 11403055;
                                cell6.Cells.Interior.Color = 11403055;
                                cell7.Cells.Interior.Color = 11403055;
                                cell8.Cells.Interior.Color = 11403055;
                                cell9.Cells.Interior.Color = 11403055;
                                cell10.Cells.Interior.Color = 11403055;
                                cell11.Cells.Interior.Color = 11403055;
                                cell12.Cells.Interior.Color = 11403055;
                                cell13.Cells.Interior.Color = 11403055;
                                cell14.Cells.Interior.Color = 11403055;
                                cell15.Cells.Interior.Color = 11403055;
                                cell16.Cells.Interior.Color = 11403055;
                            }
                            if (findRow == "3")
                            {
                                cell1.Cells.Interior.Color = 13041110;
                                cell2.Cells.Interior.Color = 13041110;
                                cell3.Cells.Interior.Color = 13041110;
                                cell4.Cells.Interior.Color = 13041110;
                                cell5.Cells.Interior.Color = 13041110;
                                cell6.Cells.Interior.Color = 13041110;
                                cell7.Cells.Interior.Color = 13041110;
                                cell8.Cells.Interior.Color = 13041110;
                                cell9.Cells.Interior.Color = 13041110;
                                cell10.Cells.Interior.Color = 13041110;
                                cell11.Cells.Interior.Color = 13041110;
                                cell12.Cells.Interior.Color = 13041110;
                                cell13.Cells.Interior.Color = 13041110;
                                cell14.Cells.Interior.Color = 13041110;
                                cell15.Cells.Interior.Color = 13041110;
                                cell16.Cells.Interior.Color = 13041110;
                            }

                        }

                        
                    }
                    // cell1 to cell16 still point at cells in the last row, and ColumnWidth
                    // applies to their whole columns, so these lines set the widths of columns A
                    // to P.
                    cell1.ColumnWidth = 40;
                    cell2.ColumnWidth = 23;
                    cell3.ColumnWidth = 30;
                    cell4.ColumnWidth = 9;
                    cell5.ColumnWidth = 9;
                    cell6.ColumnWidth = 9;
                    cell7.ColumnWidth = 9;
                    cell8.ColumnWidth = 9;
                    cell9.ColumnWidth = 9;
                    cell10.ColumnWidth = 9;
                    cell11.ColumnWidth = 9;
                    cell12.ColumnWidth = 9;
                    cell13.ColumnWidth = 9;
                    cell14.ColumnWidth = 9;
                    cell15.ColumnWidth = 9;
                    cell16.ColumnWidth = 9;
                    // A4 landscape with 15-point margins on every side. RowHeight here applies to
                    // every row of the sheet.
                    oSheet.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
                    oSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
                    oSheet.PageSetup.BottomMargin = 15;
                    oSheet.PageSetup.LeftMargin = 15;
                    oSheet.PageSetup.TopMargin = 15;
                    oSheet.PageSetup.RightMargin = 15;
                    oSheet.Rows.RowHeight = 12.75;
                    this.Cursor = Cursors.Default;
                }

            }
            else
            {
                // Shown when ShowData has not yet produced any rows.
                MessageBox.Show("กรุณาเลือกข้อมูลก่อน");
            }
        }

        /// <summary>
        /// Every value is sent as a string. Convert.ToString turns a null value into an empty
        /// string, so an unset selection becomes an empty parameter rather than DBNull.
        /// </summary>
        private static SqlParameter Param(string name, object value)
        {
            return new SqlParameter(name, Convert.ToString(value));
        }

        private SqlParameter[] LoginParams(params SqlParameter[] extra)
        {
            List<SqlParameter> list = new List<SqlParameter>();
            list.Add(Param("@citizen_id", id_login));
            list.Add(Param("@yr", cboYear.GetYearValue));
            list.Add(Param("@budget", cboBudget.GetBudgetType));
            list.AddRange(extra);
            return list.ToArray();
        }

        /// <summary>
        /// Builds the command on the given connection without opening it; the caller or a data
        /// adapter handles opening.
        /// </summary>
        private SqlCommand CreateCommand(string sql, SqlConnection connection, params SqlParameter[] parameters)
        {
            SqlCommand cmd = new SqlCommand(sql, connection);
            cmd.Parameters.AddRange(parameters);
            return cmd;
        }

        /// <summary>
        /// Runs on conn. Fill opens conn if it is closed and closes it again afterwards, and it
        /// leaves an already open connection open, so callers need no explicit Open.
        /// </summary>
        private DataTable SelectTable(string sql, params SqlParameter[] parameters)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter adt = new SqlDataAdapter(CreateCommand(sql, conn.dbcon, parameters));
            adt.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Opens conn itself, so conn must be closed on entry. The finally closes it even when the
        /// query fails. The result is null when the query returns no row, and DBNull when the first
        /// column is NULL.
        /// </summary>
        private object ExecuteScalarQuery(string sql, params SqlParameter[] parameters)
        {
            SqlCommand cmd = CreateCommand(sql, conn.dbcon, parameters);
            conn.dbcon.Open();
            try
            {
                return cmd.ExecuteScalar();
            }
            finally
            {
                conn.dbcon.Close();
            }
        }

        private void setDataGridView()
        {
            dgMain.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.NotSet;
            // Columns are sized to their content first; the first column is then fixed at 300
            // pixels and frozen, so the labels stay in view while scrolling sideways.
            dgMain.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            // Sorting is turned off because the row order carries the hierarchy; sorting by any
            // column would separate rows from their parents.
            for (int i = 0; i < dgMain.Columns.Count; i++)
            {
                dgMain.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dgMain.Columns[0].Width = 300;
            dgMain.Columns[0].Frozen = true; // ตรึง
            // RowCount counts only data rows because the designer turns off the new-row
            // placeholder, whose status cell would hold null and make ToString throw. Rows with no
            // status hold DBNull, whose ToString is empty, so they match no case and keep the
            // default colors. The selection colors equal the fill, so a selected row keeps its
            // color and shows black text.
            for (int x = 0; x < dgMain.RowCount; x++)
            {
                String ststus_code = dgMain.Rows[x].Cells["status"].Value.ToString();
                if (ststus_code == "0")
                {
                    dgMain.Rows[x].DefaultCellStyle.BackColor = Color.DarkOrange;
                    dgMain.Rows[x].DefaultCellStyle.SelectionBackColor = Color.DarkOrange;
                    dgMain.Rows[x].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (ststus_code == "1")
                {
                    dgMain.Rows[x].DefaultCellStyle.BackColor = Color.Orange;
                    dgMain.Rows[x].DefaultCellStyle.SelectionBackColor = Color.Orange;
                    dgMain.Rows[x].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (ststus_code == "2")
                {
                    dgMain.Rows[x].DefaultCellStyle.BackColor = Color.Gold;
                    dgMain.Rows[x].DefaultCellStyle.SelectionBackColor = Color.Gold;
                    dgMain.Rows[x].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (ststus_code == "3")
                {
                    dgMain.Rows[x].DefaultCellStyle.BackColor = Color.Khaki;
                    dgMain.Rows[x].DefaultCellStyle.SelectionBackColor = Color.Khaki;
                    dgMain.Rows[x].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (ststus_code == "4")
                {
                    dgMain.Rows[x].DefaultCellStyle.BackColor = Color.LemonChiffon;
                    dgMain.Rows[x].DefaultCellStyle.SelectionBackColor = Color.LemonChiffon;
                    dgMain.Rows[x].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (ststus_code == "5")
                {
                    dgMain.Rows[x].DefaultCellStyle.BackColor = Color.Beige;
                    dgMain.Rows[x].DefaultCellStyle.SelectionBackColor = Color.Beige;
                    dgMain.Rows[x].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (ststus_code == "6")
                {
                    dgMain.Rows[x].DefaultCellStyle.BackColor = Color.LightCyan;
                    dgMain.Rows[x].DefaultCellStyle.SelectionBackColor = Color.LightCyan;
                    dgMain.Rows[x].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (ststus_code == "7")
                {
                    dgMain.Rows[x].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    dgMain.Rows[x].DefaultCellStyle.SelectionBackColor = Color.NavajoWhite;
                    dgMain.Rows[x].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (ststus_code == "8")
                {
                    dgMain.Rows[x].DefaultCellStyle.BackColor = Color.Orange;
                    dgMain.Rows[x].DefaultCellStyle.SelectionBackColor = Color.Orange;
                    dgMain.Rows[x].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (ststus_code == "9")
                {
                    dgMain.Rows[x].DefaultCellStyle.BackColor = Color.PowderBlue;
                    dgMain.Rows[x].DefaultCellStyle.SelectionBackColor = Color.PowderBlue;
                    dgMain.Rows[x].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
            }
        }
    }
}
