/*
 * Builds a budget-spending summary for one login and budget type, either over all time or for a
 * chosen month and year, and can export it to Excel. btnOK_Click picks show_result or
 * show_result2. Each walks a five-level tree (plan, product, main work, expenditure group,
 * expenditure item) by matching fixed character positions of tb_account_project.project_id. Each
 * node becomes one row in the shared dt_result, and a status value tags the level of plan,
 * product, main-work, group and total rows. setDataGridView then colours grid rows by that tag,
 * and button1_Click copies the same table into a worksheet under four title rows.
 * create_head_result must run once, from Load, before any of these, because every later step reads
 * dt_result by column position or by the status column.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Qios.DevSuite.Components;

using finance_project.MyClass;

namespace finance_project 
{
    public partial class frm_result_money : Form
    {
        /// <summary>
        /// Shared connection for the department lookup and for the grand-total queries at the end
        /// of each report. Each use opens and closes it in turn, so it is never open twice at once.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// The one result table, bound to dg_result and read again by the Excel export. Load adds
        /// its columns once, and each report run only clears its rows, so column positions 0 to 5
        /// and the status column stay fixed.
        /// </summary>
        DataTable dt_result = new DataTable();
        /// <summary>
        /// One builder reused for every query. Each command copies sb.ToString() when it is
        /// created, so clearing the builder for the next nested query does not change the text of
        /// readers that are already running.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// One connection field per nesting level. Each outer SqlDataReader stays open while its
        /// inner queries run, so every deeper level opens its own db_connect instead of sharing one
        /// connection. These fields are reassigned on every loop pass.
        /// </summary>
        db_connect conn_plan;
        db_connect conn_product;
        db_connect conn_main_work;
        db_connect conn_month_po1;
        db_connect conn_group;
        db_connect conn_expen;
        db_connect conn_ex;
        db_connect conn_money2;
        db_connect conn_money_po2;
        db_connect conn_money_main;

        /// <summary>
        /// Context from the constructor, or filled by dept() and the report methods. budget_name
        /// and department_name feed the Excel title lines, so an export shows whatever the last
        /// report run stored.
        /// </summary>
        string dept_id;
        string sub_department;
        string budget_name;
        string department_name;
        string id_login;

        /// <summary>
        /// Only stores the caller's ids; nothing is loaded until the form's Load event. gIdLogin
        /// becomes id_login, the value the account queries match against
        /// tb_account_project.citizen_id.
        /// </summary>
        public frm_result_money(string Dept_id, string SubDepartment, string gIdLogin)
        {
            InitializeComponent();
            dept_id = Dept_id;
            sub_department = SubDepartment;
            id_login = gIdLogin;
        }

        /// <summary>
        /// AddWithValue wrapper. A null value is replaced with an empty string, so the parameter
        /// always carries a value when the command runs. The parameter type is inferred from the
        /// value, so the strings passed here are sent as text.
        /// </summary>
        private static void add_param(SqlCommand cmd, string name, object value)
        {
            cmd.Parameters.AddWithValue(name, value ?? "");
        }

        /// <summary>
        /// Order matters. dept() needs dept_id from the constructor, and create_head_result must
        /// add the columns before any report or export touches dt_result. A second call to
        /// create_head_result would throw, because a DataTable rejects duplicate column names.
        /// </summary>
        private void frm_result_money_Load(object sender, EventArgs e)
        {
            // Clears the placeholder text. btnOK_Click writes a caption here after each run.
            lblText.Text = "";
            dept();
            create_head_result();

            comboYear();

        }

        /// <summary>
        /// Defines seven string columns. The report methods write indexes 0 to 5 by position:
        /// label, budget, spent, percent spent, balance and percent left. Index 6, status, holds
        /// the level tag used for colouring and export. Every value is stored as preformatted text,
        /// not as a number.
        /// </summary>
        private void create_head_result()
        {
            dt_result.Columns.Add(new DataColumn("แผนงานงบประมาณ - ผลผลิต - งาน/โครงการ", typeof(string)));
            dt_result.Columns.Add(new DataColumn("งบประมาณที่ได้รับ", typeof(string)));
            dt_result.Columns.Add(new DataColumn("เบิกจ่ายแล้ว", typeof(string)));
            // This header starts with a space so that it differs from the second percent column
            // below. DataTable column names must be distinct, and dg_result_CellFormatting matches
            // this exact spaced name.
            dt_result.Columns.Add(new DataColumn(" ร้อยละ", typeof(string)));
            dt_result.Columns.Add(new DataColumn("ยอดคงเหลือ", typeof(string)));
            dt_result.Columns.Add(new DataColumn("ร้อยละ", typeof(string)));
            // Level tag: "0" plan, "1" product, "2" main work, "3" expenditure group, "4" grand
            // total. Expenditure item rows and the blank spacer row leave it unset, so it holds
            // DBNull.
            dt_result.Columns.Add(new DataColumn("status", typeof(string)));
        }

        /// <summary>
        /// Loads the department name for dept_id into department_name, which the Excel header uses.
        /// Precondition: ref_dept must hold a row for dept_id. The result of Read() is not checked,
        /// and dtdept[0] throws when no row was read.
        /// </summary>
        private void dept()
        {
            string sql = "SELECT department FROM ref_dept WHERE dept_id = @dept_id";
            // Opens the shared conn only for this one lookup.
            conn.dbcon.Open();
            SqlCommand Dept = new SqlCommand(sql, conn.dbcon);
            add_param(Dept, "@dept_id", dept_id);
            SqlDataReader dtdept = Dept.ExecuteReader();
            dtdept.Read();
            department_name = dtdept[0].ToString();

            // Closing conn here makes it available again for the grand-total queries. The reader
            // is not used after its first value.
            conn.dbcon.Close();
        }

        /// <summary>
        /// Binds the year list returned by QueryYear_yr. SelectedValue, from the yr_id column, is
        /// the two-character code the reports match against the first two characters of project_id.
        /// Text, from yr_detail, is the year that show_result2 and the Excel title use.
        /// </summary>
        private void comboYear()
        {
            DataTable dtYr = new DataTable();
            QueryYear_yr q_year = new QueryYear_yr();
            dtYr = q_year.dtYear_id;
            // DataSource is set before ValueMember and DisplayMember; the binding applies the
            // member names once they are set.
            cboYR.DataSource = dtYr;
            // ร้อยละ   DisplayMember = ltrim(rtrim(detail));ValueMember=ref_yosormor_det.yosormor_id_det 
            // และเมื่อนำไปใช้จะได้ .SelectedValue = ref_yosormor_det.yosormor_id_det,.SelectedItem =ref_yosormor_det.detail ,.SelectedText =detail
            cboYR.ValueMember = "yr_id";
            cboYR.DisplayMember = "yr_detail";
        }      

        /// <summary>
        /// Runs the chosen report, then restyles the grid. budget_id is the one-character code from
        /// cbo_budget that is matched at position 3 of project_id. Only the checked radio's branch
        /// runs. radMonth starts checked, so the monthly report is the default.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Read once here and passed on. The report methods also read cbo_budget.GetBudgetType
            // again for their parameters, so both uses see the same selection.
            string budget_id = cbo_budget.GetBudgetType;

            if (radAll.Checked == true)
            {
                // The all-time report still filters by the selected year code, because show_result
                // reads cboYR.SelectedValue itself.
                show_result(budget_id);
                lblText.Text = "ข้อมูลทั้งหมดของงบ " + cbo_budget.GetBudgetText;
            }
            if (radMonth.Checked == true)
            {
                // Month code from cboMonth. show_result2 converts it with Convert.ToInt32 and also
                // compares it as text with characters 4-5 of date_cutter, so only a numeric
                // two-character code such as "03" matches those dates.
                string month_id = cboMonth.GetMonthValue;
                // date_cutter ends with the four-digit year ("15/03/2567"), the display text.
                string year_id = cboYR.Text;

                // The month and the display year are passed in, while the year code used for the
                // project_id prefix is read from cboYR inside the method.
                show_result2(budget_id, month_id, year_id);
                lblText.Text = "ข้อมูลประจำเดือน " + cboMonth.GetMonthText + " พ.ศ. " + year_id;
            }
            // Must come after the report call. It sizes the columns and colours the rows just
            // bound, and it hides the status column, which exists on the grid only once dt_result
            // is the DataSource.
            setDataGridView();
        }

        /// <summary>
        /// Cumulative report. Walks plan, product, main work, expenditure group and expenditure
        /// item with one nested query per level. Each level is narrowed by more characters of
        /// project_id: 1-2 year, 3 budget, 4 plan, 5-6 product, 7-8 main work. Group and item rows
        /// carry budget, total spent, percent spent, balance and percent left. A blank row and a
        /// grand-total row close the table, which is then rebound to the grid.
        /// </summary>
        private void show_result(string budget_id) //ทั้งหมด
        {
            // Shown for the whole run. Every query below executes on the UI thread, so the form
            // does not respond until the method ends.
            this.Cursor = Cursors.WaitCursor;
            // Clear removes the rows but keeps the seven columns from create_head_result.
            dt_result.Clear();

            //budget
            budget_name = cbo_budget.GetBudgetText;

            //plan 
            sb.Remove(0, sb.Length);            
            // plan_id is the fourth character of project_id. ref_plan is joined on that character
            // and on the two-character year prefix, so plan names are looked up per year.
            sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 4, 1) AS plan_id, ref_plan.plan_name");
            sb.Append(" FROM tb_account_project INNER JOIN ref_plan ON");
            sb.Append(" SUBSTRING(tb_account_project.project_id, 4, 1) = ref_plan.plan_id");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = ref_plan.yr_id");
            sb.Append(" WHERE tb_account_project.citizen_id = @id_login");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr_id");           
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_id");          
            sb.Append(" ORDER BY plan_id ASC");

            conn_plan = new db_connect();
            conn_plan.dbcon.Open();
            SqlCommand cmd_plan = new SqlCommand(sb.ToString(), conn_plan.dbcon);
            add_param(cmd_plan, "@id_login", id_login);
            // The year filter uses cboYR.SelectedValue, the two-character code, not the displayed
            // year text.
            add_param(cmd_plan, "@yr_id", cboYR.SelectedValue.ToString());
            add_param(cmd_plan, "@budget_id", cbo_budget.GetBudgetType);
            SqlDataReader dt_plan = cmd_plan.ExecuteReader();
            // Running plan number, shown as the "1. ", "2. " prefix on plan rows. It advances
            // after each plan's whole subtree has been added.
            int i = 1;
            while (dt_plan.Read())
            {
                DataRow row_plan = dt_result.NewRow();
                string plan_id = dt_plan["plan_id"].ToString();
                // Plan, product and main-work rows fill only the label column. The other five
                // columns stay DBNull and show blank.
                row_plan[0] = i + ". " + dt_plan["plan_name"];
                row_plan["status"] = "0";
                dt_result.Rows.Add(row_plan);


                //product
                sb.Remove(0, sb.Length);
                // product_id is characters 5-6 of project_id. Like plans, ref_product is matched
                // on the year prefix as well.
                sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 5, 2) AS product_id, ref_product.product_name");
                sb.Append(" FROM tb_account_project INNER JOIN ref_product ON SUBSTRING(tb_account_project.project_id, 5, 2) = ref_product.product_id");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = ref_product.yr_id");
                sb.Append(" WHERE dbo.tb_account_project.citizen_id = @id_login");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr_id");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_id");                
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                sb.Append(" ORDER BY product_id ASC");

                // Opens a new connection for the product query because dt_plan is still reading on
                // conn_plan. The same pattern repeats at every deeper level.
                conn_product = new db_connect();
                conn_product.dbcon.Open();
                SqlCommand cmd_product = new SqlCommand(sb.ToString(), conn_product.dbcon);
                add_param(cmd_product, "@id_login", id_login);
                add_param(cmd_product, "@yr_id", cboYR.SelectedValue.ToString());
                add_param(cmd_product, "@budget_id", cbo_budget.GetBudgetType);
                add_param(cmd_product, "@plan_id", plan_id);
                SqlDataReader dt_product = cmd_product.ExecuteReader();
                while (dt_product.Read())
                {
                    DataRow row_product = dt_result.NewRow();
                    string product_id = dt_product["product_id"].ToString();
                    // Leading spaces are the only sign of hierarchy in the label column: 5 for
                    // products, 10 for main work, 20 for groups, and 25 plus "- " for items.
                    row_product[0] = "     " + dt_product["product_name"];
                    row_product["status"] = "1";
                    dt_result.Rows.Add(row_product);

                    // main work
                    sb.Remove(0, sb.Length);
                    // mwork_id is characters 7-8 of project_id. This query pins down every
                    // character before it, so each main-work row belongs to exactly one plan and
                    // product.
                    sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 7, 2) AS mwork_id, ref_main_work.mwork_name");
                    sb.Append(" FROM tb_account_project INNER JOIN ref_main_work ON SUBSTRING(tb_account_project.project_id, 7, 2) = ref_main_work.mwork_id");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = ref_main_work.yr_id");
                    sb.Append(" WHERE tb_account_project.citizen_id = @id_login");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr_id");                   
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_id");                   
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product_id");
                    sb.Append(" ORDER BY mwork_id ASC");

                    conn_main_work = new db_connect();
                    conn_main_work.dbcon.Open();
                    SqlCommand cmd_main_work = new SqlCommand(sb.ToString(), conn_main_work.dbcon);
                    add_param(cmd_main_work, "@id_login", id_login);
                    add_param(cmd_main_work, "@yr_id", cboYR.SelectedValue.ToString());
                    add_param(cmd_main_work, "@budget_id", cbo_budget.GetBudgetType);
                    add_param(cmd_main_work, "@plan_id", plan_id);
                    add_param(cmd_main_work, "@product_id", product_id);
                    SqlDataReader dt_main_work = cmd_main_work.ExecuteReader();
                    while (dt_main_work.Read())
                    {
                        DataRow row_main_work = dt_result.NewRow();
                        string mwork_id = dt_main_work["mwork_id"].ToString();
                        row_main_work[0] = "          " + dt_main_work["mwork_name"];
                        row_main_work["status"] = "2";
                        dt_result.Rows.Add(row_main_work);

                        // Eight-character prefix for the LIKE filters below. For example, year
                        // code "57", budget "1", plan "2", product "01" and main work "03" give
                        // "57120103", which matches every project_id that starts with it.
                        string project_prefix = cboYR.SelectedValue + budget_id + plan_id + product_id + mwork_id;

                        //group
                        sb.Remove(0, sb.Length);
                        // DISTINCT leaves one row per expenditure group even when several projects
                        // under the prefix use that group.
                        sb.Append("SELECT DISTINCT project_group_expenditure.ref_group_expenditure_id, ref_group_expenditure.name_group_expenditure");
                        sb.Append(" FROM project_group_expenditure INNER JOIN tb_account_project ON project_group_expenditure.ref_project_id = tb_account_project.project_id INNER JOIN");
                        sb.Append(" ref_group_expenditure ON project_group_expenditure.ref_group_expenditure_id = ref_group_expenditure.id_group_expenditure");
                        // The pattern is built in SQL from the parameter plus '%', so the prefix
                        // is sent as data and only the wildcard is added on the server.
                        sb.Append(" WHERE (tb_account_project.citizen_id = @id_login) AND tb_account_project.project_id LIKE @project_prefix + '%'");
                        sb.Append(" ORDER BY project_group_expenditure.ref_group_expenditure_id");

                        conn_group = new db_connect();
                        conn_group.dbcon.Open();
                        SqlCommand cmd_group = new SqlCommand(sb.ToString(), conn_group.dbcon);
                        add_param(cmd_group, "@id_login", id_login);
                        add_param(cmd_group, "@project_prefix", project_prefix);
                        SqlDataReader dt_group = cmd_group.ExecuteReader();
                        while (dt_group.Read())
                        {
                            DataRow row_group = dt_result.NewRow();
                            string group_id = dt_group["ref_group_expenditure_id"].ToString();
                            row_group[0] = "                    " + dt_group["name_group_expenditure"];
                            // Group rows start with "-" for spent, percent and balance and "100"
                            // for percent left. These defaults stay when no payment exists for the
                            // group.
                            row_group["status"] = "3";
                            row_group[2] = "-";
                            row_group[3] = "-";
                            row_group[4] = "-";
                            row_group[5] = "100";

                            sb.Remove(0, sb.Length);
                            // Group budget: the sum of project_group_expenditure.money for this
                            // group across all matching projects. The join here also requires
                            // project_activities_id to be equal on both tables.
                            sb.Append(" SELECT SUM(project_group_expenditure.money) AS money2");
                            sb.Append(" FROM project_group_expenditure INNER JOIN");
                            sb.Append(" tb_account_project ON project_group_expenditure.ref_project_id = tb_account_project.project_id AND ");
                            sb.Append(" project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                            sb.Append(" WHERE (tb_account_project.citizen_id = @id_login)");
                            sb.Append(" AND tb_account_project.project_id LIKE @project_prefix + '%'");
                            sb.Append(" AND project_group_expenditure.ref_group_expenditure_id = @group_id");

                            // This query runs on its own connection, because dt_group is still
                            // reading on conn_group.
                            conn_money_main = new db_connect();
                            conn_money_main.dbcon.Open();
                            SqlCommand cmd_money = new SqlCommand(sb.ToString(), conn_money_main.dbcon);
                            add_param(cmd_money, "@id_login", id_login);
                            add_param(cmd_money, "@project_prefix", project_prefix);
                            add_param(cmd_money, "@group_id", group_id);
                            SqlDataReader dt_money = cmd_money.ExecuteReader();
                            dt_money.Read();
                            // The group budget is written with thousands separators and two
                            // decimals. Under a culture that uses comma and dot, 1234567.5 becomes
                            // "1,234,567.50".
                            double money2 = Convert.ToDouble(dt_money["money2"]);
                            row_group[1] = money2.ToString("#,##0.00");
                            conn_money_main.dbcon.Close();


                            sb.Remove(0, sb.Length);
                            // Spent amount for the group: the sum of po_cutter2.money over the
                            // same projects, keyed by ref_id_group_expenditure. An ungrouped SUM
                            // always returns one row, empty when nothing matches, and the check
                            // below relies on that.
                            sb.Append(" SELECT SUM(po_cutter2.money) AS money_po2");
                            sb.Append(" FROM po_cutter2 INNER JOIN tb_account_project ON po_cutter2.ref_project_id = tb_account_project.project_id");
                            sb.Append(" WHERE (tb_account_project.citizen_id = @id_login)");
                           
                            sb.Append(" AND tb_account_project.project_id LIKE @project_prefix + '%'");
                            sb.Append(" AND po_cutter2.ref_id_group_expenditure = @group_id");

                            // Filled through a DataTable, so the connection can be closed before
                            // the result is read.
                            DataTable dt_money_po1 = new DataTable();
                            conn_money_po2 = new db_connect();
                            conn_money_po2.dbcon.Open();
                            SqlDataAdapter adt_money = new SqlDataAdapter(sb.ToString(), conn_money_po2.dbcon);
                            add_param(adt_money.SelectCommand, "@id_login", id_login);
                            add_param(adt_money.SelectCommand, "@project_prefix", project_prefix);
                            add_param(adt_money.SelectCommand, "@group_id", group_id);
                            adt_money.Fill(dt_money_po1);
                            conn_money_po2.dbcon.Close();

                            // An empty string means SUM found no payments (DBNull). Otherwise, a
                            // budget of 200,000 with 50,000 spent gives percent spent 25.00,
                            // balance 150,000.00 and percent left 75.00.
                            if (dt_money_po1.Rows[0][0].ToString() != "")
                            {
                                double money_po2 = Convert.ToDouble(dt_money_po1.Rows[0][0]);
                                row_group[2] = money_po2.ToString("#,##0.00");

                                double payout_percent_1 = (money_po2 * 100) / money2;
                                row_group[3] = payout_percent_1.ToString("#,##0.00");

                                double balance2 = money2 - money_po2;
                                row_group[4] = balance2.ToString("#,##0.00");

                                double balance_percent = (balance2 * 100) / money2;
                                row_group[5] = balance_percent.ToString("#,##0.00");

                            }
                            else
                            {
                                // No payments: the balance equals the full budget, and the spent
                                // and percent columns keep their defaults ("-" and "100").
                                row_group[4] = money2.ToString("#,##0.00");
                            }


                            // The group row is added before its items so that they appear beneath
                            // it.
                            dt_result.Rows.Add(row_group);

                            // Groups "400" and "500" get no item rows. Every other group lists
                            // each ref_expenditure entry that belongs to it.
                            if ((group_id != "400") && (group_id != "500"))
                            {
                                //expenditure_id
                                sb.Remove(0, sb.Length);
                                // Lists every expenditure item defined for the group in
                                // ref_expenditure, whether or not these projects used it. Items
                                // without an amount show "-". This reference query has no login
                                // filter.
                                sb.Append("SELECT expenditure_id, expenditure_name FROM ref_expenditure");
                                sb.Append(" WHERE group_expenditrue_id=@group_id");

                                // Another dedicated connection, because dt_group is still open on
                                // conn_group.
                                conn_expen = new db_connect();
                                conn_expen.dbcon.Open();
                                SqlCommand cmd_expen = new SqlCommand(sb.ToString(), conn_expen.dbcon);
                                add_param(cmd_expen, "@group_id", group_id);
                                SqlDataReader dt_expen = cmd_expen.ExecuteReader();
                                while (dt_expen.Read())
                                {
                                    DataRow row_expen = dt_result.NewRow();
                                    string expen_id = dt_expen["expenditure_id"].ToString();
                                    // Item rows never get a status value, so setDataGridView
                                    // leaves them uncoloured and the export writes them through
                                    // its catch-all branch. Column 4 has no default here and is
                                    // filled only by the branches below.
                                    row_expen[0] = "                         - "+dt_expen["expenditure_name"].ToString();
                                    row_expen[2] = "-";
                                    row_expen[3] = "-";
                                    row_expen[5] = "-";

                                    sb.Remove(0, sb.Length);
                                    // Item budget: the sum of money_expenditure for this
                                    // expenditure_id across the matching projects. An ungrouped
                                    // SUM returns one row, so the reader loop below runs once.
                                    sb.Append("SELECT SUM(project_detail_expenditure.money_expenditure) AS money2");
                                    sb.Append(" FROM project_detail_expenditure INNER JOIN tb_account_project ON project_detail_expenditure.ref_project_id = tb_account_project.project_id");
                                    sb.Append(" WHERE (tb_account_project.citizen_id = @id_login)");
                                    sb.Append(" AND tb_account_project.project_id LIKE @project_prefix + '%'");
                                    sb.Append(" AND project_detail_expenditure.expenditure_id = @expen_id");

                                    conn_money2 = new db_connect();
                                    conn_money2.dbcon.Open();
                                    SqlCommand cmd_money2 = new SqlCommand(sb.ToString(), conn_money2.dbcon);
                                    add_param(cmd_money2, "@id_login", id_login);
                                    add_param(cmd_money2, "@project_prefix", project_prefix);
                                    add_param(cmd_money2, "@expen_id", expen_id);
                                    SqlDataReader dt_money2 = cmd_money2.ExecuteReader();

                                    // money3 holds the item budget for the percent arithmetic
                                    // below. It stays 0 when the sum is empty or zero.
                                    double money3 = 0;
                                    while (dt_money2.Read())
                                    {
                                        
                                        String mon1 = Convert.ToString(dt_money2["money2"]);
                                        // An empty string (no rows) or "0.0000" counts as no
                                        // budget. Percent left is set to "100" only when there is
                                        // a real amount.
                                        if ((mon1 != "") && (mon1 != "0.0000"))
                                        {
                                            // money3 copies the budget so the spending branch
                                            // below can divide by it.
                                            double money1 = Convert.ToDouble(dt_money2["money2"]);
                                            row_expen[1] = money1.ToString("#,##0.00");
                                            money3 = money1;
                                            row_expen[5] = "100";
                                        }
                                        else
                                        {
                                            row_expen[1] = "-";
                                        }

                                        // The spent query runs inside the budget reader loop, on
                                        // its own connection, whichever way the budget branch
                                        // went.
                                        sb.Remove(0, sb.Length);
                                        sb.Append("SELECT SUM(po_cutter2.money) AS money_po2");
                                        sb.Append(" FROM tb_account_project INNER JOIN po_cutter2 ON tb_account_project.project_id = po_cutter2.ref_project_id");
                                        sb.Append(" WHERE (tb_account_project.citizen_id = @id_login)");
                                       
                                        sb.Append(" AND tb_account_project.project_id LIKE @project_prefix + '%'");
                                        sb.Append(" AND po_cutter2.ref_expenditure = @expen_id");

                                        conn_money_po2 = new db_connect();
                                        conn_money_po2.dbcon.Open();
                                        SqlCommand cmd_money_po2 = new SqlCommand(sb.ToString(), conn_money_po2.dbcon);
                                        add_param(cmd_money_po2, "@id_login", id_login);
                                        add_param(cmd_money_po2, "@project_prefix", project_prefix);
                                        add_param(cmd_money_po2, "@expen_id", expen_id);
                                        SqlDataReader dt_money_po2 = cmd_money_po2.ExecuteReader();

                                        double money_po3 = 0;
                                        while (dt_money_po2.Read())
                                        {
                                            String money_po1 = Convert.ToString(dt_money_po2["money_po2"]);
                                            // Empty means no payments for this item.
                                            if (money_po1 != "")
                                            {
                                                double money_po2 = Convert.ToDouble(dt_money_po2["money_po2"]);
                                                row_expen[2] = money_po2.ToString("#,##0.00");
                                                money_po3 = money_po2;

                                                // Same arithmetic as for the group row, with money3
                                                // as the budget. A budget of 10,000 with 2,500 spent
                                                // gives 25.00, 7,500.00 and 75.00.
                                                double payout_percent_1 = (money_po3 * 100) / money3;
                                                row_expen[3] = payout_percent_1.ToString("#,##0.00");

                                                double balance2 = money3 - money_po3;
                                                row_expen[4] = balance2.ToString("#,##0.00");

                                                double balance_percent = (balance2 * 100) / money3;
                                                row_expen[5] = balance_percent.ToString("#,##0.00");
                                            }
                                            else
                                            {
                                                // No payments: a non-zero budget is shown as the
                                                // balance, otherwise the balance cell gets "-".
                                                // money3.ToString() is "0" only for an exact zero.
                                                if (money3.ToString() != "0")
                                                {
                                                    row_expen[4] = money3.ToString("#,##0.00");
                                                }
                                                else
                                                {
                                                    row_expen[4] = "-";
                                                }
                                            }
                                        }
                                        // conn_money_po2 is closed on each pass, and the next item
                                        // opens a fresh one. conn_money2 closes only after its
                                        // reader loop ends.
                                        conn_money_po2.dbcon.Close();
                                    }
                                    conn_money2.dbcon.Close();
                                    // The item row is added after both queries, so its cells are
                                    // complete when it enters the table.
                                    dt_result.Rows.Add(row_expen);
                                }
                                conn_expen.dbcon.Close();
                            }
                        }
                        conn_group.dbcon.Close();
                    }
                    conn_main_work.dbcon.Close();
                }
                conn_product.dbcon.Close();
                // The plan counter advances only here, once per plan read, no matter how many
                // children that plan had.
                i++;
          }
          conn_plan.dbcon.Close();



          // Blank separator before the total. Its status stays unset, so it gets no colour.
          DataRow row_space = dt_result.NewRow();
          row_space[0] = "";
          row_space[1] = "";
          row_space[2] = "";
          row_space[3] = "";
          row_space[4] = "";
          row_space[5] = "";
          dt_result.Rows.Add(row_space);

          //sum all
          if (dt_result.Rows.Count > 1)
          {
              // A total row is built only when at least one hierarchy row exists. With no plans
              // the table holds just the spacer, Rows.Count is 1, and no total is added.
              DataRow local_total1 = dt_result.NewRow();
              local_total1[0] = "                          รวมทั้งสิ้น";
            
                  local_total1[2] = "-";
                  local_total1[3] = "-";
                  local_total1[4] = "-";
                  // Defaults: "-" for spent, percent and balance, and "100" for percent left. The
                  // balance and the budget are always overwritten below, the others only in the
                  // cases noted.
                  local_total1[5] = "100";

               // Status "4" gives the total row its own colour in the grid.
               local_total1["status"] = "4";

                sb.Remove(0, sb.Length);
                // Grand budget: the sum of project_main.money for the login and budget type,
                // filtered by project_main.budget_id. Neither total query here has a year
                // condition, so the totals cover every year's projects for this login.
                sb.Append("SELECT SUM(project_main.money) AS money1");
                sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id");
                sb.Append(" WHERE (tb_account_project.citizen_id = @id_login)");
                sb.Append(" AND project_main.budget_id = @budget_id");

                // Each total query uses the shared conn and closes it before the next one opens it
                // again.
                conn.dbcon.Open();
                DataTable dt_project1 = new DataTable();
                SqlDataAdapter adt_project1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                add_param(adt_project1.SelectCommand, "@id_login", id_login);
                add_param(adt_project1.SelectCommand, "@budget_id", cbo_budget.GetBudgetType);
                adt_project1.Fill(dt_project1);

                double money_project01 = 0;

                // An empty first cell means no matching project_main rows, and the budget then
                // stays 0.
                if (dt_project1.Rows[0][0].ToString() != "")
                {
                    money_project01 = Convert.ToDouble(dt_project1.Rows[0][0]);
                }

                conn.dbcon.Close();

                sb.Remove(0, sb.Length);
                sb.Append("SELECT SUM(po_cutter2.money) AS money1");
                sb.Append(" FROM tb_account_project INNER JOIN po_cutter2 ON tb_account_project.project_id = po_cutter2.ref_project_id");
                sb.Append(" WHERE (tb_account_project.citizen_id = @id_login)");
                sb.Append(" AND SUBSTRING(po_cutter2.ref_project_id, 3, 1) = @budget_id");

                // Total spending for the budget type, matched at character 3 of
                // po_cutter2.ref_project_id.
                conn.dbcon.Open();
                SqlCommand cmd_all = new SqlCommand(sb.ToString(), conn.dbcon);
                add_param(cmd_all, "@id_login", id_login);
                add_param(cmd_all, "@budget_id", cbo_budget.GetBudgetType);
                SqlDataReader dr_all = cmd_all.ExecuteReader();
                dr_all.Read();
                // Empty text means no payments. po_money1 then stays 0 and column 2 keeps "-".
                string project_money_po = dr_all[0].ToString();

                double po_money1 = 0;
                if (project_money_po != "")
                {
                    po_money1 = Convert.ToDouble(dr_all[0]);
                    local_total1[2] = po_money1.ToString("#,##0.00");
                }
                conn.dbcon.Close();

                // Budget 1,000,000 with 120,000 spent gives percent spent 12.00, balance
                // 880,000.00 and percent left 88.00. The percent is written only when its text is
                // not exactly "0", so a total with no payments keeps "-".
                double payout_percent = (po_money1 * 100) / money_project01;

                if (payout_percent.ToString() != "0")
                {
                    local_total1[3] = payout_percent.ToString("#,##0.00");
                }
                
                double balance_all = money_project01-po_money1;
                local_total1[4] = balance_all.ToString("#,##0.00");

                // Computed from the same budget as the payout percent.
                double balance_percent = ((balance_all) * 100) / money_project01;

                local_total1[1] = money_project01.ToString("#,##0.00");

                // Replaces the "100" default only when the value differs from 100, that is, when
                // something was spent.
                if (balance_percent != 100)
                {
                    local_total1[5] = balance_percent.ToString("#,##0.00");
                }
             dt_result.Rows.Add(local_total1);

          }
          // Rebinds the same table. Rows were cleared at the start, so the grid shows only this
          // run.
          dg_result.DataSource = dt_result;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Monthly report. Same five-level walk as show_result, but each group and item budget is
        /// reduced by spending recorded in earlier months, and the spent column counts only the
        /// selected month and year. Months are matched on characters 4-5 of po_cutter2.date_cutter
        /// and years on characters 7-10. month_int drives the earlier-months lists.
        /// </summary>
        private void show_result2(string budget_id, string month_id, string year_id)//ตามเดือน
        {
            this.Cursor = Cursors.WaitCursor;
            dt_result.Clear();
            // month_id must be numeric. Convert.ToInt32 throws FormatException otherwise, before
            // any query runs.
            int month_int = Convert.ToInt32(month_id);

            //budget
            budget_name = cbo_budget.GetBudgetText;

            //plan 
            sb.Remove(0, sb.Length);
            // Same plan query as in show_result, filtered by the year code and the budget
            // character.
            sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 4, 1) AS plan_id, ref_plan.plan_name");
            sb.Append(" FROM tb_account_project INNER JOIN ref_plan ON");
            sb.Append(" SUBSTRING(tb_account_project.project_id, 4, 1) = ref_plan.plan_id");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = ref_plan.yr_id");
            sb.Append(" WHERE tb_account_project.citizen_id = @id_login");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr_id");            
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_id");                       
            sb.Append(" ORDER BY plan_id ASC");

            
           conn_plan = new db_connect();
           conn_plan.dbcon.Open();
           SqlCommand cmd_plan = new SqlCommand(sb.ToString(), conn_plan.dbcon);
           add_param(cmd_plan, "@id_login", id_login);
           add_param(cmd_plan, "@yr_id", cboYR.SelectedValue.ToString());
           add_param(cmd_plan, "@budget_id", cbo_budget.GetBudgetType);
           SqlDataReader dt_plan = cmd_plan.ExecuteReader();
            int i = 1;
            while (dt_plan.Read())
            {
                DataRow row_plan = dt_result.NewRow();
                string plan_id = dt_plan["plan_id"].ToString();
                row_plan[0] = i + ". " + dt_plan["plan_name"];
                row_plan["status"] = "0";
                dt_result.Rows.Add(row_plan);

                //product
                sb.Remove(0, sb.Length);
                sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 5, 2) AS product_id, ref_product.product_name");
                sb.Append(" FROM tb_account_project INNER JOIN ref_product ON SUBSTRING(tb_account_project.project_id, 5, 2) = ref_product.product_id");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id,1,2) = ref_product.yr_id");
                sb.Append(" WHERE dbo.tb_account_project.citizen_id = @id_login");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr_id");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_id");                
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                sb.Append(" ORDER BY product_id ASC");

                // New connection because dt_plan is still reading on conn_plan.
                conn_product = new db_connect();
                conn_product.dbcon.Open();
                SqlCommand cmd_product = new SqlCommand(sb.ToString(), conn_product.dbcon);
                add_param(cmd_product, "@id_login", id_login);
                add_param(cmd_product, "@yr_id", cboYR.SelectedValue.ToString());
                add_param(cmd_product, "@budget_id", cbo_budget.GetBudgetType);
                add_param(cmd_product, "@plan_id", plan_id);
                SqlDataReader dt_product = cmd_product.ExecuteReader();
                while (dt_product.Read())
                {
                    DataRow row_product = dt_result.NewRow();
                    string product_id = dt_product["product_id"].ToString();
                    row_product[0] = "     " + dt_product["product_name"];
                    row_product["status"] = "1";
                    dt_result.Rows.Add(row_product);

                    // main work
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 7, 2) AS mwork_id, ref_main_work.mwork_name");
                    sb.Append(" FROM tb_account_project INNER JOIN ref_main_work ON SUBSTRING(tb_account_project.project_id, 7, 2) = ref_main_work.mwork_id");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = ref_main_work.yr_id");
                    sb.Append(" WHERE dbo.tb_account_project.citizen_id = @id_login");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr_id");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_id");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan_id");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product_id");
                    sb.Append(" ORDER BY mwork_id ASC");

                    conn_main_work = new db_connect();
                    conn_main_work.dbcon.Open();
                    SqlCommand cmd_main_work = new SqlCommand(sb.ToString(), conn_main_work.dbcon);
                    add_param(cmd_main_work, "@id_login", id_login);
                    add_param(cmd_main_work, "@yr_id", cboYR.SelectedValue.ToString());
                    add_param(cmd_main_work, "@budget_id", cbo_budget.GetBudgetType);
                    add_param(cmd_main_work, "@plan_id", plan_id);
                    add_param(cmd_main_work, "@product_id", product_id);
                    SqlDataReader dt_main_work = cmd_main_work.ExecuteReader();
                    while (dt_main_work.Read())
                    {
                        DataRow row_main_work = dt_result.NewRow();
                        string mwork_id = dt_main_work["mwork_id"].ToString();
                        row_main_work[0] = "          " + dt_main_work["mwork_name"];
                        row_main_work["status"] = "2";
                        dt_result.Rows.Add(row_main_work);

                        // Same eight-character prefix as in show_result, built from
                        // cboYR.SelectedValue.
                        string project_prefix = cboYR.SelectedValue + budget_id + plan_id + product_id + mwork_id;

                        //group
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT DISTINCT project_group_expenditure.ref_group_expenditure_id, ref_group_expenditure.name_group_expenditure");
                        sb.Append(" FROM project_group_expenditure INNER JOIN tb_account_project ON project_group_expenditure.ref_project_id = tb_account_project.project_id INNER JOIN");
                        sb.Append(" ref_group_expenditure ON project_group_expenditure.ref_group_expenditure_id = ref_group_expenditure.id_group_expenditure");
                        sb.Append(" WHERE (tb_account_project.citizen_id = @id_login) AND tb_account_project.project_id LIKE @project_prefix + '%'");
                        sb.Append(" ORDER BY project_group_expenditure.ref_group_expenditure_id");

                        conn_group = new db_connect();
                        conn_group.dbcon.Open();
                        SqlCommand cmd_group = new SqlCommand(sb.ToString(), conn_group.dbcon);
                        add_param(cmd_group, "@id_login", id_login);
                        add_param(cmd_group, "@project_prefix", project_prefix);
                        SqlDataReader dt_group = cmd_group.ExecuteReader();
                        while (dt_group.Read())
                        {
                            DataRow row_group = dt_result.NewRow();
                            string group_id = dt_group["ref_group_expenditure_id"].ToString();
                            row_group[0] = "                    " + dt_group["name_group_expenditure"];
                            row_group["status"] = "3";
                            row_group[2] = "-";
                            row_group[3] = "-";
                            row_group[4] = "-";
                            // Same starting values as the group rows of show_result; spent and
                            // percent keep them when nothing was spent this month.
                            row_group[5] = "100";

                            sb.Remove(0, sb.Length);
                            // Group budget before any deduction. The join here is on
                            // ref_project_id only. The sum is not written yet: column 1 gets the
                            // remaining amount computed below.
                            sb.Append("SELECT SUM(project_group_expenditure.money) AS money2");
                            sb.Append(" FROM project_group_expenditure INNER JOIN tb_account_project");
                            sb.Append(" ON project_group_expenditure.ref_project_id = tb_account_project.project_id");                           
                            sb.Append(" WHERE (tb_account_project.citizen_id = @id_login)");  
                            sb.Append(" AND tb_account_project.project_id LIKE @project_prefix + '%'");
                            sb.Append(" AND project_group_expenditure.ref_group_expenditure_id = @group_id");

                            conn_money_main = new db_connect();
                            conn_money_main.dbcon.Open();
                            SqlCommand cmd_money = new SqlCommand(sb.ToString(), conn_money_main.dbcon);
                            add_param(cmd_money, "@id_login", id_login);
                            add_param(cmd_money, "@project_prefix", project_prefix);
                            add_param(cmd_money, "@group_id", group_id);
                            SqlDataReader dt_money = cmd_money.ExecuteReader();
                            dt_money.Read();
                            double money2 = Convert.ToDouble(dt_money["money2"]);
                            conn_money_main.dbcon.Close();

                            sb.Remove(0, sb.Length);
                            sb.Append("SELECT SUM(po_cutter2.money) AS money_po2");
                            sb.Append(" FROM po_cutter2 INNER JOIN tb_account_project ON po_cutter2.ref_project_id = tb_account_project.project_id");
                            sb.Append(" WHERE (tb_account_project.citizen_id = @id_login)");                           
                            sb.Append(" AND tb_account_project.project_id LIKE @project_prefix + '%'");
                            sb.Append(" AND po_cutter2.ref_id_group_expenditure = @group_id");

                            // Earlier-months list for January to September: months 10, 11 and 12,
                            // plus each month from 01 up to the one before the selected month. For
                            // month_id "03" the clause becomes IN('10', '11', '12', '01', '02' ).
                            // This query has no year condition, so matching months of any year are
                            // counted.
                            if ((month_id != "10") && (month_id != "11") && (month_id != "12"))
                            {
                                sb.Append(" AND SUBSTRING(po_cutter2.date_cutter, 4, 2) IN('10', '11', '12'");
                                for (int m = 1; m < month_int; m++)
                                {
                                    // "0" + m gives two-digit codes because this branch only runs
                                    // for months below 10, so m stays at 9 or less.
                                    sb.Append(", '" + "0" + m + "'");
                                }
                                sb.Append(" )");
                            }
                            else
                            {
                                // Months 10 to 12 take this branch, and the loop counts from 10.
                                // For "12" the list is IN('', '10', '11'). For "10" the loop body
                                // never runs and the list IN('') matches no month.
                                sb.Append(" AND SUBSTRING(po_cutter2.date_cutter, 4, 2) IN(''");
                                for (int m = 10; m < month_int; m++)
                                {
                                    sb.Append(", '" + m + "'");
                                }
                                sb.Append(" )");
                            }

                            DataTable dt_money_po1 = new DataTable();
                            conn_money_po2 = new db_connect();
                            conn_money_po2.dbcon.Open();
                            SqlDataAdapter adt_money = new SqlDataAdapter(sb.ToString(), conn_money_po2.dbcon);
                            add_param(adt_money.SelectCommand, "@id_login", id_login);
                            add_param(adt_money.SelectCommand, "@project_prefix", project_prefix);
                            add_param(adt_money.SelectCommand, "@group_id", group_id);
                            adt_money.Fill(dt_money_po1);
                            conn_money_po2.dbcon.Close();

                            // money4 is the budget left at the start of the month: the budget
                            // minus earlier spending. 100,000 with 30,000 spent earlier gives
                            // 70,000.00. With no earlier spending it stays equal to money2.
                            double money4 = money2;
                            if (dt_money_po1.Rows[0][0].ToString() != "")
                            {
                                money4 = money2 - Convert.ToDouble(dt_money_po1.Rows[0][0]);
                                row_group[1] = money4.ToString("#,##0.00");
                            }
                            else
                            {
                                row_group[1] = money2.ToString("#,##0.00");
                            }

                            sb.Remove(0, sb.Length);
                            // Spending in the selected month and year only. The month characters
                            // of date_cutter are matched with month_id and the year characters
                            // with the displayed year text.
                            sb.Append("SELECT SUM(po_cutter2.money) AS money_po2");
                            sb.Append(" FROM po_cutter2 INNER JOIN tb_account_project ON po_cutter2.ref_project_id = tb_account_project.project_id");
                            sb.Append(" WHERE (tb_account_project.citizen_id = @id_login)");                       
                            sb.Append(" AND tb_account_project.project_id LIKE @project_prefix + '%'");
                            sb.Append(" AND po_cutter2.ref_id_group_expenditure=@group_id");
                            sb.Append(" AND SUBSTRING(po_cutter2.date_cutter, 4, 2) = @month_id");                            
                            sb.Append(" AND SUBSTRING(po_cutter2.date_cutter, 7, 4) = @year_id");

                            DataTable dt_money_po = new DataTable();
                            conn_month_po1 = new db_connect();
                            conn_month_po1.dbcon.Open();
                            SqlDataAdapter adt_month_po = new SqlDataAdapter(sb.ToString(), conn_month_po1.dbcon);
                            add_param(adt_month_po.SelectCommand, "@id_login", id_login);
                            add_param(adt_month_po.SelectCommand, "@project_prefix", project_prefix);
                            add_param(adt_month_po.SelectCommand, "@group_id", group_id);
                            add_param(adt_month_po.SelectCommand, "@month_id", month_id);
                            add_param(adt_month_po.SelectCommand, "@year_id", year_id);
                            adt_month_po.Fill(dt_money_po);
                            conn_month_po1.dbcon.Close();

                            // Percentages here are taken against money4, the opening balance, not
                            // the original budget. An opening balance of 70,000 with 7,000 spent
                            // this month gives 10.00, balance 63,000.00 and 90.00 left.
                            if (dt_money_po.Rows[0][0].ToString() != "")
                            {
                                double money2_month = Convert.ToDouble(dt_money_po.Rows[0][0]);
                                row_group[2] = (money2_month).ToString("#,##0.00");

                                double payout_percent = (money2_month * 100) / money4;
                                row_group[3] = (payout_percent).ToString("#,##0.00");

                                double balance2 = money4 - money2_month;
                                row_group[4] = (balance2).ToString("#,##0.00");

                                double balance_percent = (balance2 * 100) / money4;
                                row_group[5] = (balance_percent).ToString("#,##0.00");

                            }
                            else
                            {
                                // No spending this month: the balance is the opening amount and
                                // the other cells keep their defaults.
                                row_group[4] = money4.ToString("#,##0.00");
                            }

                            dt_result.Rows.Add(row_group);

                            // As in show_result, groups "400" and "500" list no items.
                            if ((group_id != "400") && (group_id != "500"))
                            {
                                sb.Remove(0, sb.Length);
                                sb.Append("SELECT expenditure_id, expenditure_name FROM ref_expenditure");
                                sb.Append(" WHERE group_expenditrue_id=@group_id");

                                conn_expen = new db_connect();
                                conn_expen.dbcon.Open();
                                SqlCommand cmd_expen = new SqlCommand(sb.ToString(), conn_expen.dbcon);
                                add_param(cmd_expen, "@group_id", group_id);
                                SqlDataReader dt_expen = cmd_expen.ExecuteReader();
                                while (dt_expen.Read())
                                {
                                    // Item rows default every number column to "-". The values are
                                    // replaced only when the item has a budget.
                                    DataRow row_expen = dt_result.NewRow();
                                    string expen_id = dt_expen["expenditure_id"].ToString();
                                    row_expen[0] = "                         - " + dt_expen["expenditure_name"].ToString();
                                    row_expen[2] = "-";
                                    row_expen[3] = "-";
                                    row_expen[4] = "-";
                                    row_expen[5] = "-";

                                    sb.Remove(0, sb.Length);
                                    // Item budget before any deduction, per expenditure_id across
                                    // the matching projects.
                                    sb.Append("SELECT SUM(project_detail_expenditure.money_expenditure) AS money2");
                                    sb.Append(" FROM project_detail_expenditure INNER JOIN tb_account_project ON project_detail_expenditure.ref_project_id = tb_account_project.project_id");
                                    sb.Append(" WHERE (tb_account_project.citizen_id = @id_login)");
                                    sb.Append(" AND tb_account_project.project_id LIKE @project_prefix + '%'");
                                    sb.Append(" AND project_detail_expenditure.expenditure_id = @expen_id");

                                    conn_money2 = new db_connect();
                                    conn_money2.dbcon.Open();
                                    SqlCommand cmd_money2 = new SqlCommand(sb.ToString(), conn_money2.dbcon);
                                    add_param(cmd_money2, "@id_login", id_login);
                                    add_param(cmd_money2, "@project_prefix", project_prefix);
                                    add_param(cmd_money2, "@expen_id", expen_id);
                                    SqlDataReader dt_money2 = cmd_money2.ExecuteReader();

                                    double money3 = 0;
                                    while (dt_money2.Read())
                                    {
                                        String mon1 = Convert.ToString(dt_money2["money2"]);
                                        // Items with an empty or "0.0000" budget skip all spending
                                        // queries and show "-" as their budget.
                                        if ((mon1 != "") && (mon1 != "0.0000"))
                                        {
                                            row_expen[5] = "100";
                                            double money1 = Convert.ToDouble(dt_money2["money2"]);

                                            sb.Remove(0, sb.Length);
                                            sb.Append("SELECT SUM(po_cutter2.money) AS money_po2");
                                            sb.Append(" FROM tb_account_project INNER JOIN po_cutter2 ON tb_account_project.project_id = po_cutter2.ref_project_id");
                                            sb.Append(" WHERE (tb_account_project.citizen_id = @id_login)");
                                            sb.Append(" AND tb_account_project.project_id LIKE @project_prefix + '%'");
                                            sb.Append(" AND po_cutter2.ref_expenditure=@expen_id");

                                            // Same earlier-months list as for groups, built with
                                            // j.
                                            if ((month_id != "10") && (month_id != "11") && (month_id != "12"))
                                            {
                                                sb.Append(" AND SUBSTRING(po_cutter2.date_cutter, 4, 2) IN('10', '11', '12'");
                                                for (int j = 1; j < month_int; j++)
                                                {
                                                    sb.Append(", '" + "0" + j + "'");
                                                }
                                                sb.Append(")");
                                            }
                                            else
                                            {
                                                // The leading '' keeps the IN list valid SQL when
                                                // the loop adds nothing. For month 11 the list is
                                                // IN('', '10').
                                                sb.Append(" AND SUBSTRING(po_cutter2.date_cutter, 4, 2) IN(''");
                                                for (int j = 10; j < month_int; j++)
                                                {
                                                    sb.Append(", '" + j + "'");
                                                }
                                                sb.Append(")");
                                            }

                                            // Earlier item spending is also limited to years up to
                                            // the selected one. year_id is converted to an int and
                                            // written into the text, so it must be a plain number
                                            // or Convert.ToInt32 throws.
                                            sb.Append(" AND CONVERT(int,SUBSTRING(po_cutter2.date_cutter, 7, 4)) <= '"+ Convert.ToInt32(year_id)+ "'");
                                            // With GROUP BY, no matching payments gives zero rows
                                            // instead of one NULL row. That is why the check below
                                            // tests Rows.Count rather than an empty value.
                                            sb.Append(" GROUP BY po_cutter2.ref_expenditure");

                                            DataTable dt_money_expen = new DataTable();
                                            conn_ex = new db_connect();
                                            conn_ex.dbcon.Open();
                                            SqlDataAdapter adt_expen = new SqlDataAdapter(sb.ToString(), conn_ex.dbcon);
                                            add_param(adt_expen.SelectCommand, "@id_login", id_login);
                                            add_param(adt_expen.SelectCommand, "@project_prefix", project_prefix);
                                            add_param(adt_expen.SelectCommand, "@expen_id", expen_id);
                                            adt_expen.Fill(dt_money_expen);
                                            conn_ex.dbcon.Close();

                                            if (dt_money_expen.Rows.Count >= 1)
                                            {
                                                // Opening balance for the item: the budget minus
                                                // earlier spending. 12,000 with 4,000 spent earlier
                                                // gives 8,000.00, shown as the budget and as the
                                                // default balance.
                                                double money_01 = money1 - Convert.ToDouble(dt_money_expen.Rows[0]["money_po2"]);
                                                row_expen[1] = money_01.ToString("#,##0.00");
                                                money3 = money_01;
                                            }
                                            else
                                            {
                                                row_expen[1] = money1.ToString("#,##0.00");
                                                money3 = money1;
                                            }
                                            // The balance defaults to the opening amount and is
                                            // replaced below only if the item had spending this
                                            // month.
                                            row_expen[4] = money3.ToString("#,##0.00");
                                            


                                            sb.Remove(0, sb.Length);
                                            sb.Append("SELECT SUM(po_cutter2.money) AS money_po2");
                                            sb.Append(" FROM tb_account_project INNER JOIN po_cutter2 ON tb_account_project.project_id = po_cutter2.ref_project_id");
                                            sb.Append(" WHERE (tb_account_project.citizen_id = @id_login)");
                                            sb.Append(" AND tb_account_project.project_id LIKE @project_prefix + '%'");
                                            sb.Append(" AND po_cutter2.ref_expenditure = @expen_id");
                                            // This month's spending for the item, with the same
                                            // month and year test as the group row.
                                            sb.Append(" AND SUBSTRING(po_cutter2.date_cutter, 4, 2) = @month_id");                                           
                                            sb.Append(" AND SUBSTRING(po_cutter2.date_cutter, 7, 4) = @year_id");

                                            conn_money_po2 = new db_connect();
                                            conn_money_po2.dbcon.Open();
                                            SqlCommand cmd_money_po2 = new SqlCommand(sb.ToString(), conn_money_po2.dbcon);
                                            add_param(cmd_money_po2, "@id_login", id_login);
                                            add_param(cmd_money_po2, "@project_prefix", project_prefix);
                                            add_param(cmd_money_po2, "@expen_id", expen_id);
                                            add_param(cmd_money_po2, "@month_id", month_id);
                                            add_param(cmd_money_po2, "@year_id", year_id);
                                            SqlDataReader dt_money_po2 = cmd_money_po2.ExecuteReader();
                                            while (dt_money_po2.Read())
                                            {
                                                String mony_po = Convert.ToString(dt_money_po2["money_po2"]);
                                                // When the SUM is empty, the row keeps the opening
                                                // balance in column 4, "-" in columns 2 and 3, and
                                                // "100" as percent left.
                                                if (mony_po != "")
                                                {
                                                    double money_po2 = Convert.ToDouble(mony_po);
                                                    row_expen[2] = money_po2.ToString("#,##0.00");

                                                    // Percentages are taken against the opening balance
                                                    // money3. 8,000 opening with 2,000 spent gives
                                                    // 25.00, 6,000.00 and 75.00.
                                                    double payout_percent_1 = (money_po2 * 100) / money3;
                                                    row_expen[3] = payout_percent_1.ToString("#,##0.00");

                                                    double balance2 = money3 - money_po2;
                                                    row_expen[4] = balance2.ToString("#,##0.00");

                                                    double balance_percent = (balance2 * 100) / money3;
                                                    row_expen[5] = balance_percent.ToString("#,##0.00");

                                                }
                                            }
                                        }
                                        else
                                        {
                                            row_expen[1] = "-";
                                        }
                                    }
                                    // Added whether or not the item had a budget, so every
                                    // ref_expenditure entry of the group appears.
                                    dt_result.Rows.Add(row_expen);
                                }
                                conn_expen.dbcon.Close();
                            }
                        }
                        conn_group.dbcon.Close();
                    }
                    conn_main_work.dbcon.Close();
                }
                conn_product.dbcon.Close();
                i++;
            }                        
            conn_plan.dbcon.Close();
            
            // เพิ่มแถวว่าง สำหรับยอดรวม
            DataRow row_space = dt_result.NewRow();
            row_space[0] = "";
            row_space[1] = "";
            row_space[2] = "";
            row_space[3] = "";
            row_space[4] = "";
            row_space[5] = "";
            dt_result.Rows.Add(row_space);

            //sum from po_cutter
            if (dt_result.Rows.Count > 1)
            {
                // As in show_result, a total needs at least one hierarchy row besides the spacer.
                // Column 4 has no default here, so it stays empty if no project_main sum exists.
                DataRow local_total1 = dt_result.NewRow();
                local_total1[0] = "                          รวมทั้งสิ้น";         
                local_total1[2] = "-";
                local_total1[3] = "-";
                local_total1[5] = "100";
              
               local_total1["status"] = "4";

                sb.Remove(0, sb.Length);
                // Grand budget for the login and budget type from project_main, with no year
                // condition.
                sb.Append("SELECT SUM(project_main.money) AS money1");
                sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id");
                sb.Append(" WHERE (tb_account_project.citizen_id = @id_login )");
                sb.Append(" AND project_main.budget_id = @budget_id");

                conn.dbcon.Open();
                DataTable dt_project = new DataTable();
                SqlDataAdapter adt_project = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                add_param(adt_project.SelectCommand, "@id_login", id_login);
                add_param(adt_project.SelectCommand, "@budget_id", cbo_budget.GetBudgetType);
                adt_project.Fill(dt_project);
                conn.dbcon.Close();

                double money_project = 0;

                // The rest of the total depends on a non-empty budget sum. When it is empty, the
                // row shows only the label and the "-" and "100" defaults.
                if (dt_project.Rows[0][0].ToString() != "")
                {
                    money_project = Convert.ToDouble(dt_project.Rows[0][0]);

                    sb.Remove(0, sb.Length);
                    // Earlier spending for the whole budget type. It uses the same months list and
                    // date_cutter years up to the selected one.
                    sb.Append("SELECT SUM(po_cutter2.money) AS money_total");
                    sb.Append(" FROM tb_account_project INNER JOIN po_cutter2 ON tb_account_project.project_id = po_cutter2.ref_project_id");
                    sb.Append(" WHERE (tb_account_project.citizen_id = @id_login)");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_id");
                    if ((month_id != "10") && (month_id != "11") && (month_id != "12"))
                    {
                        sb.Append(" AND SUBSTRING(po_cutter2.date_cutter, 4, 2) IN('10', '11', '12'");
                        for (int j = 1; j < month_int; j++)
                        {
                            sb.Append(", '" + "0" + j + "'");
                        }
                        sb.Append(")");
                    }
                    else 
                    {
                        // Month 10, 11 or 12: the list holds '' plus the October or November codes
                        // before the selected month.
                        sb.Append(" AND SUBSTRING(po_cutter2.date_cutter, 4, 2) IN(''");
                        for (int j = 10; j < month_int; j++)
                        {
                            sb.Append(", '" + j + "'");
                        }
                        sb.Append(")");
                    }
                    // The year is compared as a four-character string. For four-digit years, <=
                    // orders them the same as numbers, so '2566' <= '2567'.
                    sb.Append(" AND SUBSTRING(po_cutter2.date_cutter, 7, 4) <= @year_id");
                   

                    conn.dbcon.Open();
                    DataTable dt_check_month = new DataTable();
                    SqlDataAdapter adt_check_month = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    add_param(adt_check_month.SelectCommand, "@id_login", id_login);
                    add_param(adt_check_month.SelectCommand, "@budget_id", cbo_budget.GetBudgetType);
                    add_param(adt_check_month.SelectCommand, "@year_id", year_id);
                    adt_check_month.Fill(dt_check_month);
                    conn.dbcon.Close();

                    if (dt_check_month.Rows[0]["money_total"].ToString() != "")
                    {
                        // Opening balance for the total: the budget minus earlier spending. Column
                        // 1 shows this value, and this month's percentages divide by it.
                        money_project -= Convert.ToDouble(dt_check_month.Rows[0]["money_total"]);
                        local_total1[1] = money_project.ToString("#,##0.00");
                    }
                    else
                    {
                        local_total1[1] = money_project.ToString("#,##0.00");
                    }


                    sb.Remove(0, sb.Length);
                    // Spending for the selected month and year across the budget type.
                    sb.Append("SELECT SUM(po_cutter2.money) AS money1");
                    sb.Append(" FROM tb_account_project INNER JOIN po_cutter2 ON tb_account_project.project_id = po_cutter2.ref_project_id");
                    sb.Append(" WHERE (tb_account_project.citizen_id = @id_login)");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_id");
                    sb.Append(" AND SUBSTRING(po_cutter2.date_cutter, 4, 2) = @month_id");
                    sb.Append(" AND SUBSTRING(po_cutter2.date_cutter, 7, 4) = @year_id");

                    conn.dbcon.Open();
                    SqlCommand cmd_all = new SqlCommand(sb.ToString(), conn.dbcon);
                    add_param(cmd_all, "@id_login", id_login);
                    add_param(cmd_all, "@budget_id", cbo_budget.GetBudgetType);
                    add_param(cmd_all, "@month_id", month_id);
                    add_param(cmd_all, "@year_id", year_id);
                    SqlDataReader dr_all = cmd_all.ExecuteReader();
                    dr_all.Read();
                    string project_money_po = dr_all[0].ToString();

                    double po_money1 = 0;
                    if (project_money_po != "")
                    {
                        po_money1 = Convert.ToDouble(dr_all[0]);
                        local_total1[2] = po_money1.ToString("#,##0.00");

                        // An opening balance of 900,000 with 45,000 spent this month gives 5.00,
                        // balance 855,000.00 and 95.00 left.
                        double pay_out_percent = (po_money1 * 100) / money_project;
                        local_total1[3] = pay_out_percent.ToString("#,##0.00");

                        double balance_all1 = money_project - po_money1;
                        local_total1[4] = balance_all1.ToString("#,##0.00");
                        double balance_percent = ((balance_all1) * 100) / money_project;
                        local_total1[5] = balance_percent.ToString("#,##0.00");
                    }
                    else
                    {
                        // No spending this month: the balance is the opening amount, the spent and
                        // percent columns keep "-", and percent left stays "100".
                        local_total1[4] = money_project.ToString("#,##0.00");
                    }
                    conn.dbcon.Close();
                }

                // Added even when the budget sum was empty, so every run with data ends with a
                // total row.
                dt_result.Rows.Add(local_total1);
            }
            dg_result.DataSource = dt_result;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Styles the five numeric columns by header name: amounts right-aligned, both percent
        /// columns centred. The values are strings already formatted with two decimals. A format
        /// string applies only to formattable values, so "#,##0" leaves them as written and
        /// alignment is the visible change.
        /// </summary>
        private void dg_result_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dg_result.Columns[e.ColumnIndex].Name == "งบประมาณที่ได้รับ")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            if (dg_result.Columns[e.ColumnIndex].Name == "เบิกจ่ายแล้ว")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            // The spaced name is the first percent column, percent spent. The unspaced one below
            // is percent left.
            if (dg_result.Columns[e.ColumnIndex].Name == " ร้อยละ")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "ยอดคงเหลือ")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "ร้อยละ")
            {
                e.CellStyle.Format = "#,##0";               
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }

        /// <summary>
        /// Runs after each report. Sizes columns to their content, turns off sorting, hides status
        /// and colours each row by its status value.
        /// </summary>
        private void setDataGridView()
        {
            dg_result.ClearSelection();
            dg_result.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.NotSet;
            dg_result.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            dg_result.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Sorting is turned off because row order is the hierarchy. A sorted grid would
            // separate items from their groups and plans.
            for (int j = 0; j < dg_result.Columns.Count; j++)
            {
                dg_result.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Hidden, but still present in the grid and in dt_result for the colour loop and the
            // export.
            dg_result.Columns["status"].Visible = false;

            for (int d = 0; d < dg_result.RowCount; d++)
            {
                // Item and spacer rows hold DBNull in status, whose ToString() is "", so they
                // match no branch and keep the default colours. AllowUserToAddRows is off, so no
                // blank new row with a null value is visited.
                string status = dg_result.Rows[d].Cells["status"].Value.ToString();
                if (status == "0")
                {
                    // backcolor
                    dg_result.Rows[d].DefaultCellStyle.BackColor = Color.DarkOrange;
                    dg_result.Rows[d].DefaultCellStyle.SelectionBackColor = Color.DarkOrange;
                    dg_result.Rows[d].DefaultCellStyle.SelectionForeColor = Color.Black;

                }
                if (status == "1")
                {
                    // backcolor
                    dg_result.Rows[d].DefaultCellStyle.BackColor = Color.Gold;
                    dg_result.Rows[d].DefaultCellStyle.SelectionBackColor = Color.Gold;
                    dg_result.Rows[d].DefaultCellStyle.SelectionForeColor = Color.Black;

                }
                if (status == "2")
                {
                    // backcolor
                    dg_result.Rows[d].DefaultCellStyle.BackColor = Color.Khaki;
                    dg_result.Rows[d].DefaultCellStyle.SelectionBackColor =Color.Khaki;
                    dg_result.Rows[d].DefaultCellStyle.SelectionForeColor = Color.Black;

                }
                if (status == "3")
                {
                    // backcolor
                    dg_result.Rows[d].DefaultCellStyle.BackColor = Color.LemonChiffon;
                    dg_result.Rows[d].DefaultCellStyle.SelectionBackColor = Color.LemonChiffon;
                    dg_result.Rows[d].DefaultCellStyle.SelectionForeColor = Color.Black;

                }
                if (status == "4")
                {
                    // backcolor
                    dg_result.Rows[d].DefaultCellStyle.BackColor = Color.Salmon;
                    dg_result.Rows[d].DefaultCellStyle.SelectionBackColor = Color.Salmon;
                    dg_result.Rows[d].DefaultCellStyle.SelectionForeColor = Color.Black;
                }

            }

        }

        /// <summary>
        /// Asks for confirmation, then exports the grid through export2excel with a caption row.
        /// </summary>
        private void btn_to_excel_Click(object sender, EventArgs e)
        {
      
                if (MessageBox.Show("ต้องการ Export เป็น Excel ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    export2excel(dg_result, true);                 
                }          
        }

        /// <summary>
        /// Late-bound export. Starts Excel from its ProgID and sets each cell through InvokeMember,
        /// writing column names in row 1 and grid values from row 2 on. Any failure inside the try,
        /// including Excel not being installed, is shown in a message box and appended to a log
        /// file next to the executable.
        /// </summary>
        public void export2excel(DataGridView datagridview, bool captions)
        {

            // Timestamp prefix for the log line.
            string appDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff") + " ";
            string appPath = System.Windows.Forms.Application.StartupPath;
            string bk = (@"\");
            // The text before the first comma of the assembly FullName is its simple name, so the
            // log file is named after the assembly with a .LOG extension in the startup folder.
            string appName = System.Reflection.Assembly.GetExecutingAssembly().FullName;
            appName = appName.Split(',')[0];
            string logfile = appPath + bk + appName + ".LOG";
            string[] ColName = new string[datagridview.ColumnCount];
            string[] ColAlias = new string[datagridview.ColumnCount]; 
            int ic = 0;
            int ir = 0;
            int c = 0;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            for (ic = 0; ic < datagridview.ColumnCount; ic++)
            {
                // Column names are taken from the first row's cells, so the grid must have at
                // least one row. An empty grid throws here, before the try block.
                ColName[ic] = datagridview.Rows[0].Cells[ic].OwningColumn.Name.ToString();   // Name
                // 65 is 'A', so columns map to single letters A, B, C and so on. This covers up to
                // 26 columns. The result grid has 7, the hidden status column included.
                c = ic + 65;		// Start at letter "A" in Excel
                ColAlias[ic] = Convert.ToString((char)c);
            }
            try
            {                
                Type objClassType;
                object objApp, objBook, objBooks, objSheets, objSheet;
                object objRange;

                // Looks up the registered Excel COM class. If none is registered,
                // GetTypeFromProgID returns null and CreateInstance throws into the catch below.
                objClassType = Type.GetTypeFromProgID("Excel.Application");

                objApp = Activator.CreateInstance(objClassType);
                objBook = objApp.GetType().InvokeMember("Workbooks",
                    System.Reflection.BindingFlags.GetProperty, null, objApp, null);

                objBooks = objBook.GetType().InvokeMember("Add",
                    System.Reflection.BindingFlags.InvokeMethod, null, objBook, null);

                objSheets = objBooks.GetType().InvokeMember("Worksheets",
                    System.Reflection.BindingFlags.GetProperty, null, objBooks, null);

                // Get Sheet1
                object[] Parameters = new Object[1];
                // Worksheets are numbered from 1, so Item(1) is the first sheet.
                Parameters[0] = 1;
                objSheet = objSheets.GetType().InvokeMember("Item",
                    System.Reflection.BindingFlags.GetProperty, null, objSheets, Parameters);


                // if caption status true , the Header Text will appear in report 
                if (captions)
                {
                    // Fill Data in Excel Cells
                    for (ic = 0; ic < datagridview.ColumnCount; ic++)
                    {
                        // Get the range within Excel
                        Parameters = new Object[2];
                        Parameters[0] = ColAlias[ic] + Convert.ToString(1);  // Name
                        Parameters[1] = System.Reflection.Missing.Value;

                        // Range takes an address such as "A1" and a second, missing argument.
                        objRange = objSheet.GetType().InvokeMember("Range",
                            System.Reflection.BindingFlags.GetProperty, null, objSheet, Parameters);

                        // fill the cell with Caption
                        Parameters = new Object[1];
                        Parameters[0] = ColName[ic];                                    // Value
                        objRange.GetType().InvokeMember("Value",
                            System.Reflection.BindingFlags.SetProperty, null, objRange, Parameters);
                    }
                } 

                // Fill Data in Excel Cells
                for (ir = 0; ir < datagridview.RowCount; ir++)
                {
                    for (ic = 0; ic < datagridview.ColumnCount; ic++)
                    {
                        // Get the range within Excel
                        Parameters = new Object[2];
                        // Data starts at Excel row 2 because row 1 holds the captions: grid row 0
                        // goes to row 2.
                        Parameters[0] = ColAlias[ic] + Convert.ToString((ir + 2)); // Excel Row and Column are 1 based
                        Parameters[1] = System.Reflection.Missing.Value;

                        objRange = objSheet.GetType().InvokeMember("Range",
                            System.Reflection.BindingFlags.GetProperty, null, objSheet, Parameters);


                        // Set the range with the value of Datagridview Cell
                        Parameters = new Object[1];
                        // Cells are looked up by column name. DBNull values from blank columns
                        // become empty strings.
                        Parameters[0] = datagridview.Rows[ir].Cells[ColName[ic]].Value.ToString();      // Value
                        objRange.GetType().InvokeMember("Value",
                            System.Reflection.BindingFlags.SetProperty, null, objRange, Parameters);
                    }
                }
                          
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                // Give control of EXCEL to user, when complete
                Parameters = new Object[1];
                Parameters[0] = true;
                // Visible and UserControl are both set from the same true argument, so the
                // workbook stays open for the user.
                objApp.GetType().InvokeMember("Visible",
                    System.Reflection.BindingFlags.SetProperty, null, objApp, Parameters);

                objApp.GetType().InvokeMember("UserControl",
                    System.Reflection.BindingFlags.SetProperty, null, objApp, Parameters);

            }
            catch (Exception ex)
            {
                string error = "Excel Error: ";
                error += ex.Message;
                error += " Line: ";
                error += ex.Source;
                MessageBox.Show(error, "Error");
                StreamWriter log_out;
                // Appends to the log file, creating it if it does not exist.
                log_out = new StreamWriter(logfile, true);
                log_out.WriteLine(appDate + error + "\r\n");
                log_out.Close();
            }
            
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Typed-interop export of dt_result rather than of the grid. Writes four title rows, then
        /// one sheet row per table row, with fills and borders chosen by status. Runs only after a
        /// report has put rows into dt_result.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Rows.Count is 0 before the first report. After any report it is at least 1 because
            // of the spacer row.
            if (dt_result.Rows.Count <= 0)
            {
                MessageBox.Show("กรุณาเลือกข้อมูลก่อน");
            }

            else 
            {
                if (MessageBox.Show("ต้องการส่งข้อมูลออกเป็น Excel ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Switches this thread's culture to en-US before working with Excel. The
                    // setting stays in effect afterwards, so later reports and dates on this
                    // thread use en-US formatting.
                    Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                    //inial value
                    Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.ApplicationClass();
                    // One sheet per new workbook; only Worksheets[1] is used.
                    app.SheetsInNewWorkbook = 1;

                    //new Excel 1 sheet
                    Microsoft.Office.Interop.Excel.Workbook book = app.Workbooks.Add(Type.Missing);
                    //name sheet ต่อไปเป็น A2
                    Microsoft.Office.Interop.Excel.Worksheet sheet = null;
                    sheet = (Microsoft.Office.Interop.Excel.Worksheet)book.Worksheets[1];

                    //define any want
                    Microsoft.Office.Interop.Excel.Range oRange = null;
                    // The six ranges are reassigned on every row, so after the loop they point at
                    // the last row's cells in columns A to F.
                    Microsoft.Office.Interop.Excel.Range oRange1 = null;
                    Microsoft.Office.Interop.Excel.Range oRange2 = null;
                    Microsoft.Office.Interop.Excel.Range oRange3 = null;
                    Microsoft.Office.Interop.Excel.Range oRange4 = null;
                    Microsoft.Office.Interop.Excel.Range oRange5 = null;

                    //visible excel front
                    app.Visible = true;

                    /////////////////////////define from any want///////////////////////////

                    for (int k = 0; k < dt_result.Rows.Count + 4; k++)
                    {
                        // k counts sheet rows from 0, so Excel row is k+1. Rows 0-3 are title,
                        // date, department and column headers, and k of 4 or more shows
                        // dt_result.Rows[k-4]. With 10 result rows, k runs from 0 to 13 and the
                        // data fills Excel rows 5 to 14.
                        oRange = (Microsoft.Office.Interop.Excel.Range)sheet.get_Range("A" + (k + 1).ToString(), Type.Missing);
                        oRange1 = (Microsoft.Office.Interop.Excel.Range)sheet.get_Range("B" + (k + 1).ToString(), Type.Missing);
                        oRange2 = (Microsoft.Office.Interop.Excel.Range)sheet.get_Range("C" + (k + 1).ToString(), Type.Missing);
                        oRange3 = (Microsoft.Office.Interop.Excel.Range)sheet.get_Range("D" + (k + 1).ToString(), Type.Missing);
                        oRange4 = (Microsoft.Office.Interop.Excel.Range)sheet.get_Range("E" + (k + 1).ToString(), Type.Missing);
                        oRange5 = (Microsoft.Office.Interop.Excel.Range)sheet.get_Range("F" + (k + 1).ToString(), Type.Missing);

                        if (k == 0)
                        {
                            // The title uses budget_name from the last report and the year text
                            // shown in cboYR at export time.
                            oRange.Value2 = "สรุปยอดคงเหลือเงิน" + budget_name + " ประจำปีงบประมาณ พ.ศ." + cboYR.Text;
                        }

                        else if (k == 1)
                        {
                            string d_day = DateTime.Now.ToLongDateString();
                            // The date uses the long date format of the culture set above.
                            oRange.Value2 = "ณ วันที่ " + d_day;
                        }
                        else if (k == 2)
                        {
                            oRange.Value2 = "หน่วยงาน " + department_name;
                        }
                        else if (k == 3) 
                        {
                            oRange.Value2 = "แผนงานงบประมาณ - ผลผลิต - งาน/โครงการ";
                            oRange1.Value2 = "งบประมาณที่ได้รับ";
                            oRange2.Value2 = "เบิกจ่ายแล้ว";
                            oRange3.Value2 = "ร้อยละ";
                            oRange4.Value2 = "ยอดคงเหลือ";
                            oRange5.Value2 = "ร้อยละ";

                            // Each colour packs red in the low byte, green in the next byte and
                            // blue in the third, the order Excel's Interior.Color reads.
                            oRange.Cells.Interior.Color = 239 | 232 << 8 | 255 << 16;
                            oRange1.Cells.Interior.Color = 239 | 232 << 8 | 255 << 16;
                            oRange2.Cells.Interior.Color = 239 | 232 << 8 | 255 << 16;
                            oRange3.Cells.Interior.Color = 239 | 232 << 8 | 255 << 16;
                            oRange4.Cells.Interior.Color = 239 | 232 << 8 | 255 << 16;
                            oRange5.Cells.Interior.Color = 239 | 232 << 8 | 255 << 16;

                            // Header cells get a medium continuous border, like every data cell
                            // below.
                            oRange.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            oRange1.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            oRange2.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            oRange3.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            oRange4.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            oRange5.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        }
                        else
                        {
                            oRange.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            oRange1.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            oRange2.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            oRange3.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            oRange4.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            oRange5.Cells.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);

                            // The data row for this sheet row. Its status picks the fill colour
                            // and which cells are written.
                            DataRow dr_excel = dt_result.Rows[k - 4];
                            string status = dr_excel["status"].ToString();
                            // Product (1) and main-work (2) rows are filled across all six cells
                            // but carry only their label, because their number columns are empty.
                            if (status == "1")
                            {
                                oRange.Cells.Interior.Color = 199 | 210 << 8 | 255 << 16;
                                oRange1.Cells.Interior.Color = 199 | 210 << 8 | 255 << 16;
                                oRange2.Cells.Interior.Color = 199 | 210 << 8 | 255 << 16;
                                oRange3.Cells.Interior.Color = 199 | 210 << 8 | 255 << 16;
                                oRange4.Cells.Interior.Color = 199 | 210 << 8 | 255 << 16;
                                oRange5.Cells.Interior.Color = 199 | 210 << 8 | 255 << 16;
                                oRange.Value2 = dr_excel[0].ToString();
                                
                            }
                            else if (status == "2")
                            {
                                oRange.Cells.Interior.Color = 243 | 234 << 8 | 213 << 16;
                                oRange1.Cells.Interior.Color = 243 | 234 << 8 | 213 << 16;
                                oRange2.Cells.Interior.Color = 243 | 234 << 8 | 213 << 16;
                                oRange3.Cells.Interior.Color = 243 | 234 << 8 | 213 << 16;
                                oRange4.Cells.Interior.Color = 243 | 234 << 8 | 213 << 16;
                                oRange5.Cells.Interior.Color = 243 | 234 << 8 | 213 << 16;
                                oRange.Value2 = dr_excel[0].ToString();
                            }
                            else if (status == "3")
                            {
                                // Group rows are the only coloured rows that also write all five
                                // number cells.
                                oRange.Cells.Interior.Color = 255 | 255 << 8 | 230 << 16;
                                oRange1.Cells.Interior.Color = 255 | 255 << 8 | 230 << 16;
                                oRange2.Cells.Interior.Color = 255 | 255 << 8 | 230 << 16;
                                oRange3.Cells.Interior.Color = 255 | 255 << 8 | 230 << 16;
                                oRange4.Cells.Interior.Color = 255 | 255 << 8 | 230 << 16;
                                oRange5.Cells.Interior.Color = 255 | 255 << 8 | 230 << 16;
                                oRange.Value2 = dr_excel[0].ToString();
                                oRange1.Value2 = dr_excel[1].ToString();
                                oRange2.Value2 = dr_excel[2].ToString();
                                oRange3.Value2 = dr_excel[3].ToString();
                                oRange4.Value2 = dr_excel[4].ToString();
                                oRange5.Value2 = dr_excel[5].ToString();
                            } 
                            else
                            {
                                // Catch-all for plan (0) rows, the total (4), item rows and the
                                // spacer: all six values are written with no fill colour. Blank
                                // DBNull cells become empty strings.
                                oRange.Value2 = dr_excel[0].ToString();
                                oRange1.Value2 = dr_excel[1].ToString();
                                oRange2.Value2 = dr_excel[2].ToString();
                                oRange3.Value2 = dr_excel[3].ToString();
                                oRange4.Value2 = dr_excel[4].ToString();
                                oRange5.Value2 = dr_excel[5].ToString();
                            }
                        }
                    }

                    // Set through the last row's ranges. ColumnWidth applies to the whole column,
                    // so this sizes columns A to F once.
                    oRange.ColumnWidth = 62;
                    oRange1.ColumnWidth = 14;
                    oRange2.ColumnWidth = 14;
                    oRange3.ColumnWidth = 8;
                    oRange4.ColumnWidth = 14;
                    oRange5.ColumnWidth = 8;

                    // A4 landscape gives room for the wide label column.
                    sheet.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
                    sheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;

                    // Margins are in points, about 0.2 inch on each side.
                    sheet.PageSetup.BottomMargin = 15;
                    sheet.PageSetup.LeftMargin = 15;
                    sheet.PageSetup.TopMargin = 15;
                    sheet.PageSetup.RightMargin = 15;

                    // Sets one row height for every row on the sheet.
                    sheet.Rows.RowHeight = 12.75;

                    /////////////////////////define from any want/////////////////////////// 

                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// The all-time report ignores the month, so the month picker is disabled. The year picker
        /// stays enabled because show_result still filters by cboYR.SelectedValue.
        /// </summary>
        private void radAll_Click(object sender, EventArgs e)
        {
            cboMonth.Enabled = false;
        }

        /// <summary>
        /// Re-enables both pickers for the monthly report.
        /// </summary>
        private void radMonth_Click(object sender, EventArgs e)
        {
            cboMonth.Enabled = true;
            cboYR.Enabled = true;
        }       
    }
}
