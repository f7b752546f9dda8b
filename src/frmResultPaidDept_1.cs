/*
 * Builds a department budget report that sets each expenditure type's allocated money against what
 * has been paid out, shows it in a read-only grid, and can copy it to an Excel worksheet. The
 * constructor looks up the department name and builds the report's columns once from the
 * expenditure reference tables. Each search click clears the rows, and ShowData rebuilds them from
 * the top down by nesting one open data reader per level: plan, product, main work, activity, main
 * project, project activity, and finally each purchase item. Every level row gets per-expenditure
 * amounts, capital-group amounts and a total. Every project activity is followed by rows for money
 * paid and money remaining, and grand total, paid, remaining and percentage rows close the table.
 * A hidden status column tags each row's level so that the grid and the Excel export can colour
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;
using System.Text;

using finance_project.MyClass;

namespace finance_project
{
    public partial class frmResultPaidDept_1 : Form
    {
        manageData mData = new manageData();
        /// <summary>
        /// Each of these connections carries one level of the nested readers in ShowData. A
        /// SqlDataReader keeps its connection busy until the reader is closed, so every level that
        /// queries while an outer reader is still open needs a connection of its own. The fields
        /// are reassigned with a new db_connect each time their level starts, and each is closed
        /// only after its reader loop ends.
        /// </summary>
        db_connect conn_plan;
        db_connect conn_product;
        db_connect conn_main_work;
        db_connect conn_activity;
        db_connect conn_project;
        db_connect conn_po;
        db_connect connProject_Act;
        /// <summary>
        /// Shared connection used by dept, create_head_datatable and two fill steps in ShowData.
        /// Each user opens it and closes it around its own work, so it must be closed when the next
        /// user starts, because SqlConnection.Open throws on a connection that is already open.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Expenditure reference rows loaded once by create_head_datatable. Their row order fixes
        /// the order of the expenditure columns, and every matching loop in ShowData uses row index
        /// j of this table to write column j + 3, so the table must not be reloaded or reordered
        /// after the columns exist.
        /// </summary>
        DataTable dt_budget;
        /// <summary>
        /// Rows for groups 400 and 500 loaded once by create_head_datatable. Row j of this table
        /// maps to report column j + 13 in every matching loop in ShowData.
        /// </summary>
        DataTable dt_group_budget;
        /// <summary>
        /// Per-expenditure allocation sums for the whole selection. ShowData fills this table at
        /// the start and reuses it at the end for the grand total, remaining and percentage rows,
        /// so those closing rows depend on it being filled earlier in the same call.
        /// </summary>
        DataTable dtSumBudgetExpen;
        /// <summary>
        /// Capital-group allocation sums for the whole selection. Like dtSumBudgetExpen, it is
        /// filled at the start of ShowData and read again by the closing rows.
        /// </summary>
        DataTable dtSumBudgetExpen45;
        /// <summary>
        /// Data source of the grid. Its columns are created once in the constructor, and its rows
        /// are cleared and rebuilt on every search. Every cell, amounts included, holds a string.
        /// </summary>
        DataTable dt_result = new DataTable();
        /// <summary>
        /// One builder reused for every query text. Each query starts with sb.Remove(0, sb.Length),
        /// and inner loops overwrite the text while outer readers are still open. This works
        /// because each outer SqlCommand is created from sb.ToString() before the inner loop reuses
        /// the builder.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        /// <summary>
        /// dept_id is used only to look up department_name. department_name and budget_name appear
        /// in the first grid rows and in the Excel title. id_login is the citizen id that every
        /// report query matches against tb_account_project.citizen_id, so the rows shown are chosen
        /// by that id and not by dept_id.
        /// </summary>
        string dept_id, sub_department, department_name, budget_name, id_login;
        string projectActId;

        /// <summary>
        /// Stores the caller's ids, then looks up the department name and builds the report columns
        /// before the form can be shown. Both steps query the database, so a connection or lookup
        /// failure makes the constructor throw.
        /// </summary>
        public frmResultPaidDept_1(string Dept_id, string Sub_Dept, string id_log)
        {
            InitializeComponent();

            dept_id = Dept_id;
            sub_department = Sub_Dept;
            id_login = id_log;
            // Must run before any search, because ShowData and the Excel title read
            // department_name.
            dept();
            // The columns are built only here, so the expenditure column set stays fixed for the
            // form's lifetime, even if the reference tables change while the form is open.
            create_head_datatable();
        }

        private void frmResultPaidDept_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reads the department name for dept_id through the shared conn. The code reads rd1[0]
        /// after Read() without testing Read's result; when no row matches, that read throws, so
        /// callers must pass a dept_id that exists in ref_dept.
        /// </summary>
        private void dept()
        {
            // <--- หาหน่วยงาน
            String str = "SELECT department FROM ref_dept WHERE dept_id=@dept_id";
            conn.dbcon.Open();
            SqlCommand cmd = new SqlCommand(str, conn.dbcon);
            // The cast to object lets ?? combine a string with DBNull.Value. A null dept_id is
            // sent as DBNull, and DBNull matches no row under '='.
            cmd.Parameters.AddWithValue("@dept_id", (object)dept_id ?? DBNull.Value);
            SqlDataReader rd1 = cmd.ExecuteReader();
            rd1.Read();
            department_name = rd1[0].ToString();
            // Closing the connection also ends the open reader. The connection has to be closed
            // here so that create_head_datatable can open it again right after.
            conn.dbcon.Close();
            // จบ หาหน่วยงาน --->
        }

        /// <summary>
        /// Defines dt_result's columns in a fixed layout: description, requester, shop, one column
        /// per dt_budget row, one per dt_group_budget row, then the total column and the hidden
        /// status column. With ten expenditure rows and two group rows the indexes are 0–2, 3–12,
        /// 13–14, 15 for the total and 16 for status. ShowData's positional writes and the sixteen
        /// Excel columns A to P assume this layout.
        /// </summary>
        private void create_head_datatable()
        {
            dt_result.Columns.Add(new DataColumn("แผนงบประมาณ - ผลผลิต - งาน/โครงการ", typeof(string)));
            dt_result.Columns.Add(new DataColumn("ผู้ขอเบิก", typeof(string)));
            dt_result.Columns.Add(new DataColumn("ร้านค้า", typeof(string)));
            // In SQL, AND binds tighter than OR, so this reads as "group 100 or 200, or else
            // expenditure 310 or 320 outside groups 400 and 500". Ordering by expenditure_id fixes
            // the column order that the j + 3 offsets in ShowData rely on.
            String str2 = "SELECT expenditure_id, expenditure_name FROM ref_expenditure WHERE group_expenditrue_id IN ('100','200') OR expenditure_id IN ('310','320')AND group_expenditrue_id NOT IN ('400','500') ORDER BY expenditure_id ASC";
            conn.dbcon.Open();
            dt_budget = new DataTable();
            SqlDataAdapter sAdap2 = new SqlDataAdapter(str2, conn.dbcon);
            sAdap2.Fill(dt_budget);
            conn.dbcon.Close();

            for (int i = 0; i < dt_budget.Rows.Count; i++)
            {
                // Column names come from the expenditure_name text. DataTable throws
                // DuplicateNameException on a repeated column name, so two reference rows with the
                // same name would stop the form from opening. dg_result_CellFormatting matches
                // these same names by exact text.
                dt_result.Columns.Add(new DataColumn(dt_budget.Rows[i]["expenditure_name"].ToString(), typeof(string)));
            }
            // The two capital groups follow the expenditure columns in id order, matching the j +
            // 13 offsets in ShowData.
            String str3 = "SELECT id_group_expenditure, name_group_expenditure FROM ref_group_expenditure WHERE id_group_expenditure IN('400', '500') ORDER BY id_group_expenditure ASC";
            conn.dbcon.Open();
            dt_group_budget = new DataTable();
            SqlDataAdapter sAdap3 = new SqlDataAdapter(str3, conn.dbcon);
            sAdap3.Fill(dt_group_budget);
            conn.dbcon.Close();

            for (int i = 0; i < dt_group_budget.Rows.Count; i++)
            {
                // Group columns are named from name_group_expenditure and placed right after the
                // expenditure columns.
                dt_result.Columns.Add(new DataColumn(dt_group_budget.Rows[i]["name_group_expenditure"].ToString(), typeof(string)));
            }

            // The total column is written by name ("รวม") at every level. The status column holds
            // the level tag used for colouring and is hidden after binding.
            dt_result.Columns.Add(new DataColumn("รวม", typeof(string)));
            dt_result.Columns.Add(new DataColumn("status", typeof(string)));

        }

        #region ButtonClick
        /// <summary>
        /// Runs a full rebuild on every click. Apart from the columns and the two reference tables,
        /// nothing is kept between searches.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            ShowData();
        }

        /// <summary>
        /// Rebuilds every report row in display order. Each level appends its own row before it
        /// descends, so a parent row always comes before its children. A level's sums come from
        /// separate queries filtered by pieces of tb_account_project.project_id, while the next
        /// level's children come from a reader that stays open during the loop. Cells hold
        /// preformatted strings: "-" marks a column with no amount, and a matched amount overwrites
        /// it.
        /// </summary>
        private void ShowData()
        {
            // The wait cursor is set back to the default only at the end of the method.
            Cursor = Cursors.WaitCursor;
            // Clear drops all rows but keeps the columns built in the constructor, so repeated
            // searches reuse the same layout.
            dt_result.Clear();
            DataRow dr = dt_result.NewRow();
            // Department heading row. Only column 0 and the status are set, so the other cells
            // stay DBNull and show as empty.
            dr[0] = "หน่วยงาน : " + department_name;
            dr["status"] = "0";
            dt_result.Rows.Add(dr);

            // args gathers every parameter as the loops go deeper, and AddParameters passes the
            // whole dictionary to each command. Keys set by an earlier branch stay in the
            // dictionary; a query text simply does not reference the ones it does not need.
            Dictionary<string, object> args = new Dictionary<string, object>();
            args["@citizen_id"] = id_login;
            // @yr is compared with characters 1–2 of project_id and @budget_type with character 3.
            // For example, an id beginning "661203" has "66" as its year part and "1" as its
            // budget-type part, and the later filters read "2" as the plan and "03" as the
            // product.
            args["@yr"] = Convert.ToString(cboYear.GetYearValue);
            args["@budget_type"] = Convert.ToString(cboBudget.GetBudgetType);

            //หา ชื่อ งบประมาณ
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT budget_fname FROM ref_budget WHERE budget_id = @budget_type");
            // ExecuteScalar returns null when no ref_budget row matches, and objBudget.ToString()
            // then throws, so the selected budget type must exist in ref_budget.
            object objBudget = SelectScalar(sb.ToString(), args);
            budget_name = objBudget.ToString();

            // Budget-level summary row, status "1". Positions 1 to 15 are prefilled with "-".
            // Position 15 is the total column in the standard layout and is overwritten below by
            // name.
            DataRow dr_sum = dt_result.NewRow();
            dr_sum[0] = budget_name;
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
            dr_sum["status"] = "1";
            //หา งบเงินเดือน เงินสมทบ
            sb.Remove(0, sb.Length);

            // Allocations per expenditure for all of the citizen's shown activities in this year
            // and budget type. Grouping on the first three characters of expenditure_id adds all
            // sub-codes sharing those characters into one row, keyed the same way as dt_budget's
            // ids.
            sb.Append(" SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3) AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
            sb.Append(" FROM project_detail_expenditure INNER JOIN tb_account_project ON project_detail_expenditure.ref_project_id = tb_account_project.project_id");
            // Joining on both project_id and project_activities_id counts only the expenditure
            // lines of activities listed in tb_account_project. status_show = '1' then keeps only
            // the rows marked for display.
            sb.Append(" AND project_detail_expenditure.project_activities_id = tb_account_project.project_activities_id"); 
            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
            sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");
            dtSumBudgetExpen = new DataTable();
            dtSumBudgetExpen = SelectTable(sb.ToString(), args);

            // For each reference expenditure j, the loop scans the sums for the same id and writes
            // the amount to column j + 3. Ids in the sums that are missing from dt_budget are
            // dropped, and reference ids with no sum keep "-". For example, if dt_budget row 2 has
            // the id found in a sum row of 1500, column 5 becomes "1,500.00".
            for (int j = 0; j < dt_budget.Rows.Count; j++)
            {
                for (int i = 0; i < dtSumBudgetExpen.Rows.Count; i++)
                {
                    if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSumBudgetExpen.Rows[i]["expenditure_id"].ToString())
                    {
                        double mn1 = Convert.ToDouble(dtSumBudgetExpen.Rows[i]["money1"]);
                        // "#,##0.00" formats with the current culture's separators. After an Excel
                        // export has switched the thread to en-US, later searches use a comma for
                        // thousands and a point for decimals.
                        dr_sum[j + 3] = mn1.ToString("#,##0.00");
                    }
                }
            }
            //หา งบลงทุน
            sb.Remove(0, sb.Length);
            // Capital allocations come from project_group_expenditure per group, limited to groups
            // 400 and 500, with the same citizen, display, year and budget-type filters as the
            // expenditure query.
            sb.Append(" SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
            sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
            sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
            sb.Append(" AND project_group_expenditure.ref_group_expenditure_id IN('400', '500')");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
            sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");
            dtSumBudgetExpen45 = new DataTable();
            dtSumBudgetExpen45 = SelectTable(sb.ToString(), args);

            for (int j = 0; j < dt_group_budget.Rows.Count; j++)
            {
                for (int i = 0; i < dtSumBudgetExpen45.Rows.Count; i++)
                {
                    if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSumBudgetExpen45.Rows[i]["ref_group_expenditure_id"].ToString())
                    {
                        double mn1 = Convert.ToDouble(dtSumBudgetExpen45.Rows[i]["money1"]);
                        // Column 13 is the first column after ten expenditure columns, so this
                        // offset lines up with the group columns only when dt_budget holds exactly
                        // ten rows.
                        dr_sum[j + 13] = mn1.ToString("#,##0.00");
                    }
                }
            }
            //หา รวม
            sb.Remove(0, sb.Length);
            // The top-level total sums tb_project_activities.money_activities, while the plan and
            // lower levels total project_group_expenditure.money, so the two figures come from
            // different tables.
            sb.Append(" SELECT SUM(tb_project_activities.money_activities)AS money1");
            sb.Append(" FROM tb_project_activities INNER JOIN");
            sb.Append(" tb_account_project ON tb_project_activities.ref_project_id = tb_account_project.project_id AND");
            sb.Append(" tb_project_activities.project_activities_id = tb_account_project.project_activities_id");
            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
            double sum = 0;
            // SUM without GROUP BY always returns one row. When nothing matches, that row holds
            // NULL, which arrives as DBNull whose ToString() is "", so the test leaves sum at 0.
            // For example, a result of 250000 gives "250,000.00".
            object objSum = SelectScalar(sb.ToString(), args);
            if (objSum.ToString() != "")
            {
                sum = Convert.ToDouble(objSum.ToString());
            }
            dr_sum["รวม"] = sum.ToString("#,##0.00");
            // The summary row is added before the plan loop, so it sits directly under the
            // department heading.
            dt_result.Rows.Add(dr_sum);
            // จบหา ชื่องบประมาณ ---->
            sb.Remove(0, sb.Length);
            // Lists the distinct plan codes (character 4 of project_id) of the citizen's account
            // rows, joined to ref_plan on both the code and the year characters. Unlike the sum
            // queries, this list does not test status_show, so a plan is listed whenever any of
            // the citizen's rows carries its code.
            sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 4, 1) AS plan_id, ref_plan.plan_name");
            sb.Append(" FROM tb_account_project INNER JOIN ref_plan ON");
            sb.Append(" SUBSTRING(tb_account_project.project_id, 4, 1) = ref_plan.plan_id");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = ref_plan.yr_id");
            sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
            sb.Append(" ORDER BY SUBSTRING(tb_account_project.project_id, 4, 1) ASC");

            // conn_plan stays open for the whole plan loop. It is closed only after every nested
            // level has finished, near the end of the method.
            conn_plan = new db_connect();
            conn_plan.dbcon.Open();
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn_plan.dbcon);
            // At this point args holds only citizen, year and budget type. Keys from a previous
            // search also remain, because args is local to this call and starts empty.
            AddParameters(cmd, args);
            SqlDataReader rd1 = cmd.ExecuteReader();
            // <--- หา แผนงาน
            while (rd1.Read()) //วนลูป หา แผนงาน
            {
                DataRow dr1 = dt_result.NewRow();
                // เรียก แผน ก , แผน ข
                String strPlan = rd1["plan_id"].ToString();
                // @plan is overwritten on each plan iteration. Every inner query built during this
                // iteration reads the current value.
                args["@plan"] = strPlan;
                // Plan row, tagged status "2" so it is coloured Gold in the grid and given its own
                // fill in Excel.
                dr1[0] = "แผนงาน : " + rd1["plan_name"];
                dr1[1] = "-";
                dr1[2] = "-";
                dr1[3] = "-";
                dr1[4] = "-";
                dr1[5] = "-";
                dr1[6] = "-";
                dr1[7] = "-";
                dr1[8] = "-";
                dr1[9] = "-";
                dr1[10] = "-";
                dr1[11] = "-";
                dr1[12] = "-";
                dr1[13] = "-";
                dr1[14] = "-";
                dr1[15] = "-";
                dr1["status"] = "2";
                //หา งบเงินเดือน เงินสมทบ
                sb.Remove(0, sb.Length);
                // Same allocation query as the summary row, with the added plan filter on
                // character 4 of project_id.
                sb.Append("SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3) AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                sb.Append(" FROM project_detail_expenditure INNER JOIN tb_account_project ON project_detail_expenditure.ref_project_id = tb_account_project.project_id");
                sb.Append(" AND project_detail_expenditure.project_activities_id = tb_account_project.project_activities_id");
                sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan");
                sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");
                // dtSum is reassigned below for the group query, so the expenditure sums are
                // needed only for the loop that follows.
                DataTable dtSum = new DataTable();
                dtSum = SelectTable(sb.ToString(), args);

                for (int j = 0; j < dt_budget.Rows.Count; j++)
                {
                    for (int i = 0; i < dtSum.Rows.Count; i++)
                    {
                        if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSum.Rows[i]["expenditure_id"].ToString())
                        {
                            double mn1 = Convert.ToDouble(dtSum.Rows[i]["money1"]);
                            dr1[j + 3] = mn1.ToString("#,##0.00");
                        }
                    }
                }
                //หา งบลงทุน
                sb.Remove(0, sb.Length);
                sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                sb.Append(" AND project_group_expenditure.ref_group_expenditure_id IN('400', '500')");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan");
                sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");
                dtSum = new DataTable();
                dtSum = SelectTable(sb.ToString(), args);

                for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                {
                    for (int i = 0; i < dtSum.Rows.Count; i++)
                    {
                        if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSum.Rows[i]["ref_group_expenditure_id"].ToString())
                        {
                            double mn1 = Convert.ToDouble(dtSum.Rows[i]["money1"]);
                            dr1[j + 13] = mn1.ToString("#,##0.00");
                        }
                    }
                }
                //หา รวม
                sb.Remove(0, sb.Length);
                // The plan total sums project_group_expenditure.money over all groups, with no
                // IN('400','500') filter, so it includes every group recorded for the plan's
                // activities.
                sb.Append("SELECT SUM(project_group_expenditure.money) AS money1");
                sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan");
                double sum1 = 0;
                object objSum1 = SelectScalar(sb.ToString(), args);
                // DBNull from an empty SUM reads as "" and leaves the total at 0.
                if (objSum1.ToString() != "")
                {
                    sum1 = Convert.ToDouble(objSum1.ToString());
                }
                dr1["รวม"] = sum1.ToString("#,##0.00");
                // The plan row is added before its products are read, keeping the parent above its
                // children.
                dt_result.Rows.Add(dr1);
                // จบหา แผนงาน --->

                // <--- หา ผลผลิต
                sb.Remove(0, sb.Length);
                // Product codes are characters 5–6 of project_id, joined to ref_product on both
                // the code and the year characters, and limited to the current plan.
                sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 5, 2) AS product_id, ref_product.product_name");
                sb.Append(" FROM tb_account_project INNER JOIN ref_product ON SUBSTRING(tb_account_project.project_id, 5, 2) = ref_product.product_id");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = ref_product.yr_id");
                sb.Append(" WHERE dbo.tb_account_project.citizen_id = @citizen_id");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan");
                sb.Append(" ORDER BY SUBSTRING(tb_account_project.project_id, 5, 2) ASC");
                // A new connection is needed because rd1 is still reading on conn_plan.
                conn_product = new db_connect();
                conn_product.dbcon.Open();

                SqlCommand cmd2 = new SqlCommand(sb.ToString(), conn_product.dbcon);
                AddParameters(cmd2, args);
                SqlDataReader rd2 = cmd2.ExecuteReader();
                // p numbers the products from 1 within each plan. It also prefixes the main work
                // labels as "p.q".
                int p = 1;
                while (rd2.Read()) //วนลูป หา ผลผลิต
                {
                    DataRow dr2 = dt_result.NewRow();
                    String strProduct = rd2["product_id"].ToString();
                    args["@product"] = strProduct;
                    // For the second product this gives "ผลผลิตที่ 2 " followed by the product
                    // name.
                    dr2[0] = "ผลผลิตที่ " + p + " " + rd2["product_name"];
                    dr2[1] = "-";
                    dr2[2] = "-";
                    dr2[3] = "-";
                    dr2[4] = "-";
                    dr2[5] = "-";
                    dr2[6] = "-";
                    dr2[7] = "-";
                    dr2[8] = "-";
                    dr2[9] = "-";
                    dr2[10] = "-";
                    dr2[11] = "-";
                    dr2[12] = "-";
                    dr2[13] = "-";
                    dr2[14] = "-";
                    dr2[15] = "-";
                    // Product row, status "3".
                    dr2["status"] = "3";
                    // <--- หา งบเงินเดือน เงินสมทบ
                    sb.Remove(0, sb.Length);
                    // Allocation sums now also filter on the product code in characters 5–6.
                    sb.Append("SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3) As expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                    sb.Append(" FROM project_detail_expenditure INNER JOIN tb_account_project ON project_detail_expenditure.ref_project_id = tb_account_project.project_id");
                    sb.Append(" AND project_detail_expenditure.project_activities_id = tb_account_project.project_activities_id");
                    sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product");
                    sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");
                    DataTable dtSum2 = new DataTable();
                    dtSum2 = SelectTable(sb.ToString(), args);

                    for (int j = 0; j < dt_budget.Rows.Count; j++)
                    {
                        for (int i = 0; i < dtSum2.Rows.Count; i++)
                        {
                            if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSum2.Rows[i]["expenditure_id"].ToString())
                            {
                                double mn1 = Convert.ToDouble(dtSum2.Rows[i]["money1"]);
                                dr2[j + 3] = mn1.ToString("#,##0.00");
                            }
                        }
                    }
                    //หา งบลงทุน
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                    sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                    sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                    sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                    sb.Append(" AND project_group_expenditure.ref_group_expenditure_id IN('400', '500')");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product");
                    sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");
                    dtSum2 = new DataTable();
                    dtSum2 = SelectTable(sb.ToString(), args);

                    for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                    {
                        for (int i = 0; i < dtSum2.Rows.Count; i++)
                        {
                            if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSum2.Rows[i]["ref_group_expenditure_id"].ToString())
                            {
                                double mn1 = Convert.ToDouble(dtSum2.Rows[i]["money1"]);
                                dr2[j + 13] = mn1.ToString("#,##0.00");
                            }
                        }
                    }
                    //หา รวม
                    sb.Remove(0, sb.Length);
                    // The product total again sums all groups of project_group_expenditure for the
                    // matching ids.
                    sb.Append("SELECT SUM(project_group_expenditure.money) AS money1");
                    sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                    sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                    sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product");
                    double sum2 = 0;
                    object objSum2 = SelectScalar(sb.ToString(), args);
                    if (objSum2.ToString() != "")
                    {
                        sum2 = Convert.ToDouble(objSum2.ToString());
                    }
                    dr2["รวม"] = sum2.ToString("#,##0.00");
                    dt_result.Rows.Add(dr2);
                    // จบหา ผลผลิต --->

                    // <--- หา กิจกรรมหลัก
                    sb.Remove(0, sb.Length);
                    // Main work codes are characters 7–8 of project_id, joined to ref_main_work on
                    // the code and the year characters.
                    sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 7, 2) AS mwork_id, ref_main_work.mwork_name");
                    sb.Append(" FROM tb_account_project INNER JOIN ref_main_work ON SUBSTRING(tb_account_project.project_id, 7, 2) = ref_main_work.mwork_id");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id,1,2) = ref_main_work.yr_id");
                    sb.Append(" WHERE dbo.tb_account_project.citizen_id = @citizen_id");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan");
                    sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product");
                    sb.Append(" ORDER BY SUBSTRING(tb_account_project.project_id, 7, 2) ASC");
                    // A separate connection again, because rd2 is still open on conn_product.
                    conn_main_work = new db_connect();
                    conn_main_work.dbcon.Open();

                    SqlCommand cmd3 = new SqlCommand(sb.ToString(), conn_main_work.dbcon);
                    AddParameters(cmd3, args);
                    SqlDataReader rd3 = cmd3.ExecuteReader();
                    // q restarts at 1 for each product. For example, the second main work under
                    // product 3 is labelled "3.2 " followed by its name.
                    int q = 1;
                    while (rd3.Read()) //วนลูป หา กิจกรรมหลัก
                    {
                        DataRow dr3 = dt_result.NewRow();
                        String strMainWork = rd3["mwork_id"].ToString();
                        args["@mwork"] = strMainWork;
                        dr3[0] = p + "." + q + " " + rd3["mwork_name"];
                        dr3[1] = "-";
                        dr3[2] = "-";
                        dr3[3] = "-";
                        dr3[4] = "-";
                        dr3[5] = "-";
                        dr3[6] = "-";
                        dr3[7] = "-";
                        dr3[8] = "-";
                        dr3[9] = "-";
                        dr3[10] = "-";
                        dr3[11] = "-";
                        dr3[12] = "-";
                        dr3[13] = "-";
                        dr3[14] = "-";
                        dr3[15] = "-";
                        // Main work row, status "4".
                        dr3["status"] = "4";
                        // <--- หา งบเงินเดือน เงินสมทบ
                        sb.Remove(0, sb.Length);
                        // Allocation sums now also filter on the main work code in characters 7–8.
                        sb.Append("SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3) AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                        sb.Append(" FROM project_detail_expenditure INNER JOIN tb_account_project ON project_detail_expenditure.ref_project_id = tb_account_project.project_id");
                        sb.Append(" AND project_detail_expenditure.project_activities_id = tb_account_project.project_activities_id");
                        sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 7, 2) = @mwork");
                        sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");
                        DataTable dtSum3 = new DataTable();
                        dtSum3 = SelectTable(sb.ToString(), args);

                        for (int j = 0; j < dt_budget.Rows.Count; j++)
                        {
                            for (int i = 0; i < dtSum3.Rows.Count; i++)
                            {
                                if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSum3.Rows[i]["expenditure_id"].ToString())
                                {
                                    double mn1 = Convert.ToDouble(dtSum3.Rows[i]["money1"]);
                                    dr3[j + 3] = mn1.ToString("#,##0.00");
                                }
                            }
                        }
                        //หา งบลงทุน
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                        sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                        sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                        sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                        sb.Append(" AND project_group_expenditure.ref_group_expenditure_id IN('400', '500')");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 7, 2) = @mwork");
                        sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");
                        dtSum3 = new DataTable();
                        dtSum3 = SelectTable(sb.ToString(), args);

                        for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                        {
                            for (int i = 0; i < dtSum3.Rows.Count; i++)
                            {
                                if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSum3.Rows[i]["ref_group_expenditure_id"].ToString())
                                {
                                    double mn1 = Convert.ToDouble(dtSum3.Rows[i]["money1"]);
                                    dr3[j + 13] = mn1.ToString("#,##0.00");
                                }
                            }
                        }
                        //หา รวม
                        sb.Remove(0, sb.Length);
                        // Main work total over all groups of project_group_expenditure for the
                        // matching ids.
                        sb.Append("SELECT SUM(project_group_expenditure.money) AS money1");
                        sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                        sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                        sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 7, 2) = @mwork");
                        double sum3 = 0;
                        object objSum3 = SelectScalar(sb.ToString(), args);
                        if (objSum3.ToString() != "")
                        {
                            sum3 = Convert.ToDouble(objSum3.ToString());
                        }
                        dr3["รวม"] = sum3.ToString("#,##0.00");
                        dt_result.Rows.Add(dr3);
                        // จบหา กิจกรรมหลัก --->

                        // <--- หา กิจกรรม
                        sb.Remove(0, sb.Length);
                        // Activity codes are the five characters 9–13 of project_id. The join to
                        // ref_activity uses the code only, with no year condition.
                        sb.Append("SELECT DISTINCT SUBSTRING(tb_account_project.project_id, 9, 5) AS activity_id, ref_activity.activity_name");
                        sb.Append(" FROM tb_account_project INNER JOIN ref_activity ON SUBSTRING(tb_account_project.project_id, 9, 5) = ref_activity.activity_id");
                        sb.Append(" WHERE dbo.tb_account_project.citizen_id = @citizen_id");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product");
                        sb.Append(" AND SUBSTRING(tb_account_project.project_id, 7, 2) = @mwork");
                        sb.Append(" ORDER BY SUBSTRING(tb_account_project.project_id, 9, 5) ASC");
                        // A new connection is opened because rd3 holds conn_main_work.
                        conn_activity = new db_connect();
                        conn_activity.dbcon.Open();

                        SqlCommand cmd4 = new SqlCommand(sb.ToString(), conn_activity.dbcon);
                        AddParameters(cmd4, args);
                        SqlDataReader rd4 = cmd4.ExecuteReader();

                        while (rd4.Read()) //วนลูป หา กิจกรรม
                        {
                            DataRow dr4 = dt_result.NewRow();
                            // The columns are read by position: 0 is the activity code and 1 its
                            // name.
                            String strActivity = rd4[0].ToString();
                            args["@activity"] = strActivity;
                            // Leading spaces are the only indentation marker for the level, both
                            // in the grid and in the exported sheet.
                            dr4[0] = "     " + rd4[1].ToString();
                            dr4[1] = "-";
                            dr4[2] = "-";
                            dr4[3] = "-";
                            dr4[4] = "-";
                            dr4[5] = "-";
                            dr4[6] = "-";
                            dr4[7] = "-";
                            dr4[8] = "-";
                            dr4[9] = "-";
                            dr4[10] = "-";
                            dr4[11] = "-";
                            dr4[12] = "-";
                            dr4[13] = "-";
                            dr4[14] = "-";
                            dr4[15] = "-";
                            // Activity row, status "5". The grand total row later reuses the same
                            // tag and colour.
                            dr4["status"] = "5";
                            // <--- หา งบเงินเดือน เงินสมทบ
                            sb.Remove(0, sb.Length);
                            // Allocation sums now also filter on the activity code in characters
                            // 9–13.
                            sb.Append("SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3) AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                            sb.Append(" FROM project_detail_expenditure INNER JOIN tb_account_project ON project_detail_expenditure.ref_project_id = tb_account_project.project_id");
                            sb.Append(" AND project_detail_expenditure.project_activities_id = tb_account_project.project_activities_id");
                            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 7, 2) = @mwork");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 9, 5) = @activity");
                            sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");
                            DataTable dtSum4 = new DataTable();
                            dtSum4 = SelectTable(sb.ToString(), args);

                            for (int j = 0; j < dt_budget.Rows.Count; j++)
                            {
                                for (int i = 0; i < dtSum4.Rows.Count; i++)
                                {
                                    if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSum4.Rows[i]["expenditure_id"].ToString())
                                    {
                                        double mn1 = Convert.ToDouble(dtSum4.Rows[i]["money1"]);
                                        dr4[j + 3] = mn1.ToString("#,##0.00");
                                    }
                                }
                            }
                            //หา งบลงทุน
                            sb.Remove(0, sb.Length);
                            sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                            sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                            sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                            sb.Append(" AND project_group_expenditure.ref_group_expenditure_id IN('400', '500')");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 7, 2) = @mwork");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 9, 5) = @activity");
                            sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");
                            dtSum4 = new DataTable();
                            dtSum4 = SelectTable(sb.ToString(), args);
                            for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                            {
                                for (int i = 0; i < dtSum4.Rows.Count; i++)
                                {
                                    if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSum4.Rows[i]["ref_group_expenditure_id"].ToString())
                                    {
                                        double mn1 = Convert.ToDouble(dtSum4.Rows[i]["money1"]);
                                        dr4[j + 13] = mn1.ToString("#,##0.00");
                                    }
                                }
                            }
                            //หา รวม
                            sb.Remove(0, sb.Length);
                            // Activity total over all groups for the matching ids.
                            sb.Append("SELECT SUM(project_group_expenditure.money) AS money1");
                            sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                            sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 7, 2) = @mwork");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 9, 5) = @activity");
                            double sum4 = 0;
                            object objSum4 = SelectScalar(sb.ToString(), args);
                            if (objSum4.ToString() != "")
                            {
                                sum4 = Convert.ToDouble(objSum4.ToString());
                            }
                            dr4["รวม"] = sum4.ToString("#,##0.00");
                            dt_result.Rows.Add(dr4);
                            // จบหา กิจกรรม --->

                            // <--- หา โครงการหลัก
                            sb.Remove(0, sb.Length);
                            // Lists the full project ids of the current activity from
                            // project_main. This list, unlike the higher-level lists, also
                            // requires status_show = '1'.
                            sb.Append("SELECT DISTINCT project_main.project_id, project_main.project_name");
                            sb.Append(" FROM project_main INNER JOIN tb_account_project ON project_main.project_id = tb_account_project.project_id");
                            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 4, 1) = @plan");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 5, 2) = @product");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 7, 2) = @mwork");
                            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 9, 5) = @activity");
                            sb.Append(" ORDER BY project_main.project_id ASC");
                            // Fourth nested connection, because rd4 is still reading on
                            // conn_activity.
                            conn_project = new db_connect();
                            conn_project.dbcon.Open();

                            SqlCommand cmd5 = new SqlCommand(sb.ToString(), conn_project.dbcon);
                            AddParameters(cmd5, args);
                            SqlDataReader rd5 = cmd5.ExecuteReader();

                            while (rd5.Read()) //วนลูป หา โครงการหลัก
                            {
                                DataRow dr5 = dt_result.NewRow();
                                String strProject = rd5[0].ToString();
                                // From here on, filters use the whole project_id through @project
                                // instead of the prefix pieces.
                                args["@project"] = strProject;
                                dr5[0] = "     " + strProject + "  " + rd5[1].ToString();
                                dr5[1] = "-";
                                dr5[2] = "-";
                                dr5[3] = "-";
                                dr5[4] = "-";
                                dr5[5] = "-";
                                dr5[6] = "-";
                                dr5[7] = "-";
                                dr5[8] = "-";
                                dr5[9] = "-";
                                dr5[10] = "-";
                                dr5[11] = "-";
                                dr5[12] = "-";
                                dr5[13] = "-";
                                dr5[14] = "-";
                                dr5[15] = "-";
                                // Main project row, status "6". The grand paid row later reuses
                                // this tag and colour.
                                dr5["status"] = "6";
                                // <--- หา งบเงินเดือน เงินสมทบ
                                sb.Remove(0, sb.Length);
                                // Allocation sums for one whole project_id.
                                sb.Append("SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3) AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                                sb.Append(" FROM project_detail_expenditure INNER JOIN tb_account_project ON project_detail_expenditure.ref_project_id = tb_account_project.project_id");
                                sb.Append(" AND project_detail_expenditure.project_activities_id = tb_account_project.project_activities_id");
                                sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                                sb.Append(" AND tb_account_project.project_id = @project");
                                sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");
                                DataTable dtSum5 = new DataTable();
                                dtSum5 = SelectTable(sb.ToString(), args);

                                for (int j = 0; j < dt_budget.Rows.Count; j++)
                                {
                                    for (int i = 0; i < dtSum5.Rows.Count; i++)
                                    {
                                        if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSum5.Rows[i]["expenditure_id"].ToString())
                                        {
                                            double mn1 = Convert.ToDouble(dtSum5.Rows[i]["money1"]);
                                            dr5[j + 3] = mn1.ToString("#,##0.00");
                                        }
                                    }
                                }
                                //หา งบลงทุน
                                sb.Remove(0, sb.Length);
                                sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                                sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                                sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                                sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                                sb.Append(" AND project_group_expenditure.ref_group_expenditure_id IN('400', '500')");
                                sb.Append(" AND tb_account_project.project_id = @project");
                                sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");
                                dtSum5 = new DataTable();
                                dtSum5 = SelectTable(sb.ToString(), args);

                                for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                                {
                                    for (int i = 0; i < dtSum5.Rows.Count; i++)
                                    {
                                        if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSum5.Rows[i]["ref_group_expenditure_id"].ToString())
                                        {
                                            double mn1 = Convert.ToDouble(dtSum5.Rows[i]["money1"]);
                                            dr5[j + 13] = mn1.ToString("#,##0.00");
                                        }
                                    }
                                }
                                //หา รวม
                                sb.Remove(0, sb.Length);
                                // Project total over all groups for this project_id.
                                sb.Append("SELECT SUM(project_group_expenditure.money) AS money1");
                                sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                                sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                                sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                                sb.Append(" AND tb_account_project.project_id = @project");
                                double sum5 = 0;
                                object objSum5 = SelectScalar(sb.ToString(), args);
                                if (objSum5.ToString() != "")
                                {
                                    sum5 = Convert.ToDouble(objSum5.ToString());
                                }
                                dr5["รวม"] = sum5.ToString("#,##0.00");
                                dt_result.Rows.Add(dr5);
                                // จบหา โครงการหลัก --->
                                // <--- หา โครงการกิจกรรม
                                sb.Remove(0, sb.Length);
                                // Lists this project's activities for the citizen where
                                // status_show and status_use are both '1'. It joins
                                // tb_project_activities on project_activities_id only.
                                sb.Append("SELECT tb_account_project.project_id,tb_account_project.project_activities_id, tb_project_activities.project_activities_name");
                                sb.Append(" FROM tb_account_project INNER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
                                sb.Append(" WHERE dbo.tb_account_project.citizen_id = @citizen_id");
                                sb.Append(" AND tb_account_project.project_id = @project");
                                sb.Append(" AND tb_account_project.status_show='1' AND tb_account_project.status_use='1'");
                                sb.Append(" ORDER BY project_id ASC");
                                // Fifth nested connection, because rd5 still holds conn_project.
                                connProject_Act = new db_connect();
                                connProject_Act.dbcon.Open();

                                SqlCommand cmdProject_Act = new SqlCommand(sb.ToString(), connProject_Act.dbcon);
                                AddParameters(cmdProject_Act, args);
                                SqlDataReader rdProject_Act = cmdProject_Act.ExecuteReader();

                                while (rdProject_Act.Read()) //วนลูป หา โครงการกิจกรรม
                                {
                                    DataRow dr_pa = dt_result.NewRow();
                                    // Column 1 of the reader is project_activities_id. It becomes
                                    // @project_act for every query in this iteration.
                                    String strProjectActId = rdProject_Act[1].ToString();
                                    args["@project_act"] = strProjectActId;
                                    this.projectActId = strProjectActId;
                                    dr_pa[0] = "          " + strProjectActId + "  " + rdProject_Act[2].ToString();
                                    dr_pa[1] = "-";
                                    dr_pa[2] = "-";
                                    dr_pa[3] = "-";
                                    dr_pa[4] = "-";
                                    dr_pa[5] = "-";
                                    dr_pa[6] = "-";
                                    dr_pa[7] = "-";
                                    dr_pa[8] = "-";
                                    dr_pa[9] = "-";
                                    dr_pa[10] = "-";
                                    dr_pa[11] = "-";
                                    dr_pa[12] = "-";
                                    dr_pa[13] = "-";
                                    dr_pa[14] = "-";
                                    dr_pa[15] = "-";
                                    // Project activity row, status "9", coloured PowderBlue in the
                                    // grid.
                                    dr_pa["status"] = "9";
                                    // <--- หา งบเงินเดือน เงินสมทบ
                                    sb.Remove(0, sb.Length);
                                    sb.Append(" SELECT SUBSTRING(project_detail_expenditure.expenditure_id,1,3) AS expenditure_id, SUM(project_detail_expenditure.money_expenditure) AS money1");
                                    sb.Append(" FROM project_detail_expenditure INNER JOIN tb_account_project ON project_detail_expenditure.ref_project_id = tb_account_project.project_id");
                                    sb.Append(" AND project_detail_expenditure.project_activities_id = tb_account_project.project_activities_id");
                                    sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                                    sb.Append(" AND tb_account_project.project_id = @project");
                                    sb.Append(" AND tb_account_project.project_activities_id = @project_act");
                                    sb.Append(" GROUP BY SUBSTRING(project_detail_expenditure.expenditure_id,1,3)");
                                    // dtSumPa is kept until the remaining row at the end of this
                                    // iteration subtracts payments from it, so it must not be
                                    // reassigned in between.
                                    DataTable dtSumPa = new DataTable();
                                    dtSumPa = SelectTable(sb.ToString(), args);

                                    for (int j = 0; j < dt_budget.Rows.Count; j++)
                                    {
                                        for (int i = 0; i < dtSumPa.Rows.Count; i++)
                                        {
                                            if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSumPa.Rows[i]["expenditure_id"].ToString())
                                            {
                                                double mn1 = Convert.ToDouble(dtSumPa.Rows[i]["money1"]);
                                                dr_pa[j + 3] = mn1.ToString("#,##0.00");
                                            }
                                        }
                                    }
                                    //หา งบลงทุน
                                    sb.Remove(0, sb.Length);
                                    sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(project_group_expenditure.money) AS money1");
                                    sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                                    sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                                    sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                                    sb.Append(" AND project_group_expenditure.ref_group_expenditure_id IN('400', '500')");
                                    sb.Append(" AND tb_account_project.project_id = @project");
                                    sb.Append(" AND tb_account_project.project_activities_id = @project_act");
                                    sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");
                                    // dtSumPaGroup is likewise kept for the remaining row's
                                    // capital columns.
                                    DataTable dtSumPaGroup = new DataTable();
                                    dtSumPaGroup = SelectTable(sb.ToString(), args);

                                    for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                                    {
                                        for (int i = 0; i < dtSumPaGroup.Rows.Count; i++)
                                        {
                                            if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSumPaGroup.Rows[i]["ref_group_expenditure_id"].ToString())
                                            {
                                                double mn1 = Convert.ToDouble(dtSumPaGroup.Rows[i]["money1"]);
                                                dr_pa[j + 13] = mn1.ToString("#,##0.00");
                                            }
                                        }
                                    }
                                    //หา รวม
                                    sb.Remove(0, sb.Length);
                                    sb.Append("SELECT SUM(project_group_expenditure.money) AS money1");
                                    sb.Append(" FROM tb_account_project INNER JOIN project_group_expenditure ON tb_account_project.project_id = project_group_expenditure.ref_project_id");
                                    sb.Append(" AND project_group_expenditure.project_activities_id = tb_account_project.project_activities_id");
                                    sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.status_show = '1')");
                                    sb.Append(" AND tb_account_project.project_id = @project");
                                    sb.Append(" AND tb_account_project.project_activities_id = @project_act");
                                    // sumPa is the activity's allocated total. The remaining row
                                    // later subtracts sumPo5 from it.
                                    double sumPa = 0;
                                    object objSumPa = SelectScalar(sb.ToString(), args);
                                    if (objSumPa.ToString() != "")
                                    {
                                        sumPa = Convert.ToDouble(objSumPa.ToString());
                                    }
                                    dr_pa["รวม"] = sumPa.ToString("#,##0.00");
                                    dt_result.Rows.Add(dr_pa);
                                    // จบหา โครงการกิจกรรม --->

                                    // <--- หา รายการ
                                    sb.Remove(0, sb.Length);
                                    // Purchase items of this project activity from po_main, with
                                    // the owner's name built from prefix, first name and surname.
                                    // These item queries filter by project and activity only, not
                                    // by citizen_id.
                                    sb.Append("SELECT po_main.po_id_dept, po_main.ref_budget, po_main.po_object, po_main.expenditure_id");
                                    sb.Append(", po_main.money_po, po_main.po_mid, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS OwnName");
                                    sb.Append(" FROM po_main INNER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
                                    sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
                                    sb.Append(" WHERE project_id = @project");
                                    sb.Append(" AND po_main.project_activities_id = @project_act");
                                    // In month mode, the pattern '%/' + @month + '/%' keeps only
                                    // dates whose slash-separated middle part equals the month
                                    // text.
                                    if (radMonth.Checked == true)
                                    {
                                        args["@month"] = Convert.ToString(cboMonth.GetMonthValue);
                                        sb.Append(" AND po_date LIKE '%/' + @month + '/%'");

                                        // Months 1–9 are matched against the selected year text N,
                                        // and months 10 and above against N − 1. So with year text
                                        // N, month 11 keeps only dates ending in "/" followed by N
                                        // − 1.
                                        int m = Convert.ToInt32(cboMonth.GetMonthValue);
                                        if (m >= 1 && m < 10)
                                        {
                                            args["@yr_text"] = Convert.ToString(cboYear.GetYearText);
                                            sb.Append(" AND po_date LIKE '%/' + @yr_text");
                                        }
                                        if (m >= 10)
                                        {
                                            int y_1 = Convert.ToInt32(cboYear.GetYearText) - 1;
                                            // Convert.ToInt32 throws if the year text is not
                                            // numeric. The result is written into the SQL text as
                                            // a number, not as a parameter.
                                            sb.Append(" AND po_date LIKE '%/" + y_1 + "'");
                                        }
                                    }
                                    // Removing the slashes and converting to int sorts the
                                    // document numbers numerically. A NULL po_id_dept stays NULL
                                    // and sorts first, and any other non-digit character makes the
                                    // conversion fail on the server.
                                    sb.Append(" ORDER BY CONVERT(int, REPLACE(po_id_dept,'/','')) ASC");
                                    // Sixth nested connection, because rdProject_Act still holds
                                    // connProject_Act.
                                    conn_po = new db_connect();
                                    conn_po.dbcon.Open();

                                    SqlCommand cmdPo = new SqlCommand(sb.ToString(), conn_po.dbcon);
                                    AddParameters(cmdPo, args);
                                    SqlDataReader rdPo = cmdPo.ExecuteReader();

                                    while (rdPo.Read()) //วนลูป หา รายการ
                                    {
                                        DataRow dr_po = dt_result.NewRow();
                                        //  ตารางพัสดุ
                                        string po_id_dept = rdPo["po_id_dept"].ToString();
                                        string po_mid = rdPo["po_mid"].ToString();
                                        args["@po_id_dept"] = po_id_dept;
                                        args["@po_mid"] = po_mid;
                                        string po_id = po_id_dept;
                                        // The label uses po_id_dept and falls back to po_mid when
                                        // po_id_dept is empty.
                                        if (po_id_dept == "")
                                            po_id = po_mid;
                                        dr_po[0] = "               " + po_id + "  " + rdPo["po_object"].ToString(); // ชื่อรายการ
                                        dr_po[1] = rdPo["OwnName"].ToString(); // ชื่อคนเบิก

                                        sb.Remove(0, sb.Length);
                                        sb.Append("SELECT parties_name FROM po_parties INNER JOIN tb_parties ON po_parties.ref_parties_id = tb_parties.parties_id");
                                        sb.Append(" WHERE po_parties.po_id_dept = @po_id_dept");
                                        sb.Append(" AND po_parties.ref_project_id = @project");
                                        sb.Append(" AND po_parties.project_activities_id = @project_act");
                                        // ExecuteScalar returns null when the item has no party
                                        // row, leaving the shop cell DBNull, which shows as empty.
                                        // When several parties match, only the first returned name
                                        // is used.
                                        object objParties = SelectScalar(sb.ToString(), args);
                                        if (objParties != null)
                                        {
                                            dr_po[2] = objParties.ToString(); // ชื่อร้านค้า
                                        }

                                        // Columns 1 and 2 hold the requester and the shop, so the
                                        // "-" fill starts at column 3.
                                        dr_po[3] = "-";
                                        dr_po[4] = "-";
                                        dr_po[5] = "-";
                                        dr_po[6] = "-";
                                        dr_po[7] = "-";
                                        dr_po[8] = "-";
                                        dr_po[9] = "-";
                                        dr_po[10] = "-";
                                        dr_po[11] = "-";
                                        dr_po[12] = "-";
                                        dr_po[13] = "-";
                                        dr_po[14] = "-";
                                        dr_po[15] = "-";

                                        // <--- หา งบเงินเดือน เงินสมทบ
                                        sb.Remove(0, sb.Length);
                                        // Since AND binds before OR, the WHERE clause has three
                                        // alternatives: both ids equal, po_mid equal with
                                        // po_id_dept NULL, or po_id_dept equal with po_mid NULL,
                                        // each within this project and activity. Every po_main row
                                        // carrying the same ids adds into the sums shown on this
                                        // item's row.
                                        sb.Append("SELECT SUBSTRING(expenditure_id,1,3) AS expenditure_id, SUM(money_po) AS money1 FROM po_main");
                                        sb.Append(" WHERE (project_id = @project) AND (po_mid = @po_mid) AND (po_id_dept = @po_id_dept AND po_main.project_activities_id = @project_act)");
                                        sb.Append(" OR (project_id = @project) AND (po_mid = @po_mid) AND po_id_dept IS NULL AND po_main.project_activities_id = @project_act");
                                        sb.Append(" OR (project_id = @project) AND po_mid IS NULL AND (po_id_dept = @po_id_dept AND po_main.project_activities_id = @project_act)");
                                        sb.Append(" GROUP BY SUBSTRING(expenditure_id,1,3)");

                                        DataTable dtSumItem = new DataTable();
                                        dtSumItem = SelectTable(sb.ToString(), args);

                                        for (int j = 0; j < dt_budget.Rows.Count; j++)
                                        {
                                            for (int i = 0; i < dtSumItem.Rows.Count; i++)
                                            {
                                                if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSumItem.Rows[i]["expenditure_id"].ToString())
                                                {
                                                    double mn1 = Convert.ToDouble(dtSumItem.Rows[i]["money1"]);
                                                    dr_po[j + 3] = mn1.ToString("#,##0.00");
                                                }
                                            }
                                        }
                                        //หา งบลงทุน
                                        sb.Remove(0, sb.Length);
                                        // Capital amounts per group are found through the item's
                                        // ref_expenditure group. Each OR line is a separate
                                        // alternative: po_id_dept equal, po_mid equal, or either
                                        // id equal with the other NULL, always within this
                                        // project, activity and groups 400 or 500.
                                        sb.Append("SELECT ref_expenditure.group_expenditrue_id, SUM(po_main.money_po) AS money1");
                                        sb.Append(" FROM po_main INNER JOIN ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
                                        sb.Append(" ref_group_expenditure ON ref_expenditure.group_expenditrue_id = ref_group_expenditure.id_group_expenditure");
                                        sb.Append(" WHERE po_main.project_id = @project AND ref_expenditure.group_expenditrue_id IN('400', '500')");
                                        sb.Append(" AND po_main.po_id_dept = @po_id_dept AND po_main.project_activities_id = @project_act");

                                        sb.Append(" OR po_main.project_id = @project AND ref_expenditure.group_expenditrue_id IN('400', '500')");
                                        sb.Append(" AND po_main.po_mid = @po_mid AND po_main.project_activities_id = @project_act");

                                        sb.Append(" OR po_main.project_id = @project AND ref_expenditure.group_expenditrue_id IN('400', '500')");
                                        sb.Append(" AND po_main.po_id_dept = @po_id_dept AND po_main.po_mid IS NULL AND po_main.project_activities_id = @project_act");

                                        sb.Append(" OR po_main.project_id = @project AND ref_expenditure.group_expenditrue_id IN('400', '500')");
                                        sb.Append(" AND po_main.po_mid = @po_mid AND po_main.po_id_dept IS NULL AND po_main.project_activities_id = @project_act");

                                        sb.Append(" GROUP BY ref_expenditure.group_expenditrue_id");

                                        dtSumItem = new DataTable();
                                        dtSumItem = SelectTable(sb.ToString(), args);

                                        for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                                        {
                                            for (int i = 0; i < dtSumItem.Rows.Count; i++)
                                            {
                                                // This result's key column is group_expenditrue_id,
                                                // spelled as in ref_expenditure, not
                                                // ref_group_expenditure_id.
                                                if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSumItem.Rows[i]["group_expenditrue_id"].ToString())
                                                {
                                                    double mn1 = Convert.ToDouble(dtSumItem.Rows[i]["money1"]);
                                                    dr_po[j + 13] = mn1.ToString("#,##0.00");
                                                }
                                            }
                                        }
                                        //หา รวม
                                        sb.Remove(0, sb.Length);
                                        // Item total, using three id alternatives in the same form
                                        // as the expenditure query above.
                                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main");
                                        sb.Append(" WHERE (project_id = @project) AND (po_id_dept = @po_id_dept) AND (po_mid = @po_mid AND po_main.project_activities_id = @project_act)");
                                        sb.Append(" OR (project_id = @project) AND (po_id_dept = @po_id_dept) AND po_mid IS NULL AND po_main.project_activities_id = @project_act");
                                        sb.Append(" OR (project_id = @project) AND (po_mid = @po_mid) AND po_id_dept IS NULL AND po_main.project_activities_id = @project_act");
                                        DataTable dtSumItem2 = new DataTable();
                                        SqlCommand cmdSumItem2 = new SqlCommand(sb.ToString(), conn.dbcon);
                                        AddParameters(cmdSumItem2, args);
                                        SqlDataAdapter sAdap = new SqlDataAdapter(cmdSumItem2);
                                        conn.dbcon.Open();
                                        sAdap.Fill(dtSumItem2);
                                        conn.dbcon.Close();
                                        double sumItem = 0;
                                        // SUM without GROUP BY returns one row, so a missing match
                                        // arrives as DBNull (""), and the total stays 0.
                                        object objSumItem = SelectScalar(sb.ToString(), args);
                                        if (objSumItem != null && objSumItem.ToString() != "")
                                        {
                                            sumItem = Convert.ToDouble(objSumItem.ToString());
                                        }
                                        dr_po["รวม"] = sumItem.ToString("#,##0.00");
                                        dt_result.Rows.Add(dr_po);
                                    }
                                    // All items of this activity have been read, so the item
                                    // connection can close.
                                    conn_po.dbcon.Close();
                                    // จบหา รายการ --->

                                    if (radMonth.Checked == true)
                                    {
                                        // Month mode adds two label rows with no amounts and no
                                        // status, so they get no colour.
                                        DataRow dr_po1 = dt_result.NewRow();
                                        dr_po1[0] = "                        คงเหลือยกมา";
                                        dt_result.Rows.Add(dr_po1);

                                        DataRow dr_po0 = dt_result.NewRow();
                                        dr_po0[0] = "                   รวมเบิกจ่ายเดือนนี้";
                                        dt_result.Rows.Add(dr_po0);
                                    }

                                    // Paid-in-activity row. It sets no status, so it keeps the
                                    // default colours in both the grid and Excel.
                                    DataRow dr_po2 = dt_result.NewRow();
                                    dr_po2[0] = "                      รวมเบิกจ่ายในกิจกรรม";
                                    dr_po2[1] = "-";
                                    dr_po2[2] = "-";
                                    dr_po2[3] = "-";
                                    dr_po2[4] = "-";
                                    dr_po2[5] = "-";
                                    dr_po2[6] = "-";
                                    dr_po2[7] = "-";
                                    dr_po2[8] = "-";
                                    dr_po2[9] = "-";
                                    dr_po2[10] = "-";
                                    dr_po2[11] = "-";
                                    dr_po2[12] = "-";
                                    dr_po2[13] = "-";
                                    dr_po2[14] = "-";
                                    dr_po2[15] = "-";
                                    // <--- หา งบเงินเดือน เงินสมทบ
                                    sb.Remove(0, sb.Length);
                                    // Payments per expenditure for this project activity, taken
                                    // from po_main. In month mode they are limited to the months
                                    // from the start of the period up to the selected month.
                                    sb.Append(" SELECT SUBSTRING(expenditure_id,1,3) AS expenditure_id, SUM(money_po) AS money1 FROM po_main");
                                    sb.Append(" WHERE (project_id = @project)");
                                    sb.Append(" AND po_main.project_activities_id = @project_act");
                                    if (radMonth.Checked == true)
                                    {
                                        int m = Convert.ToInt32(cboMonth.GetMonthValue);
                                        if (m >= 1 && m < 10)
                                        {
                                            // Characters 4–5 of po_date are read as the month. For
                                            // m = 3 the list becomes IN('0','01','02','03') with
                                            // dates ending in year N. For m = 11 it becomes
                                            // IN('10','11') with dates ending in N − 1.
                                            sb.Append(" AND SUBSTRING(po_date,4,2) IN('0'");
                                            for (int l = 1; l <= m; l++)
                                            {
                                                sb.Append(",'0" + l + "'");
                                            }
                                            sb.Append(")");
                                            // The same @yr_text key is set again. In month mode,
                                            // the value already stored for the item query is
                                            // simply overwritten with the same text.
                                            args["@yr_text"] = Convert.ToString(cboYear.GetYearText);
                                            sb.Append(" AND po_date LIKE '%/' + @yr_text");

                                        }
                                        if (m >= 10)
                                        {
                                            sb.Append(" AND SUBSTRING(po_date,4,2) IN('10'");
                                            for (int l = 11; l <= m; l++)
                                            {
                                                sb.Append(",'" + l + "'");
                                            }
                                            sb.Append(")");
                                            int y_1 = Convert.ToInt32(cboYear.GetYearText) - 1;
                                            sb.Append(" AND po_date LIKE '%/" + y_1 + "'");

                                        }
                                    }
                                    sb.Append(" GROUP BY SUBSTRING(expenditure_id,1,3)");
                                    DataTable dtSumPo4 = new DataTable();
                                    dtSumPo4 = SelectTable(sb.ToString(), args);

                                    for (int j = 0; j < dt_budget.Rows.Count; j++)
                                    {
                                        for (int i = 0; i < dtSumPo4.Rows.Count; i++)
                                        {
                                            if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSumPo4.Rows[i]["expenditure_id"].ToString())
                                            {
                                                double mn1 = Convert.ToDouble(dtSumPo4.Rows[i]["money1"]);
                                                dr_po2[j + 3] = mn1.ToString("#,##0.00");
                                            }
                                        }
                                    }
                                    //หา งบลงทุน
                                    sb.Remove(0, sb.Length);
                                    // Capital payments per group for this activity. This query has
                                    // no month condition in either mode.
                                    sb.Append(" SELECT ref_expenditure.group_expenditrue_id, SUM(po_main.money_po) AS money1");
                                    sb.Append(" FROM po_main INNER JOIN ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
                                    sb.Append(" ref_group_expenditure ON ref_expenditure.group_expenditrue_id = ref_group_expenditure.id_group_expenditure");
                                    sb.Append(" WHERE (po_main.project_id) = @project AND (ref_expenditure.group_expenditrue_id IN('400', '500'))");
                                    sb.Append(" AND po_main.project_activities_id = @project_act");
                                    sb.Append(" GROUP BY ref_expenditure.group_expenditrue_id");
                                    DataTable dtSumPo4Group = new DataTable();
                                    dtSumPo4Group = SelectTable(sb.ToString(), args);

                                    for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                                    {
                                        for (int i = 0; i < dtSumPo4Group.Rows.Count; i++)
                                        {
                                            if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSumPo4Group.Rows[i]["group_expenditrue_id"].ToString())
                                            {
                                                double mn1 = Convert.ToDouble(dtSumPo4Group.Rows[i]["money1"]);
                                                dr_po2[j + 13] = mn1.ToString("#,##0.00");
                                            }
                                        }
                                    }
                                    //หา รวม
                                    sb.Remove(0, sb.Length);
                                    // GROUP BY project_id means that with no payments there is no
                                    // row at all, so ExecuteScalar returns null. The null test
                                    // covers that case.
                                    sb.Append(" SELECT SUM(money_po) AS money1 FROM po_main");
                                    sb.Append(" WHERE project_id = @project");
                                    sb.Append(" AND po_main.project_activities_id = @project_act");
                                    sb.Append(" GROUP BY project_id");
                                    DataTable dtSumPo5 = new DataTable();
                                    SqlCommand cmdSumPo5 = new SqlCommand(sb.ToString(), conn.dbcon);
                                    AddParameters(cmdSumPo5, args);
                                    SqlDataAdapter sAdapPo5 = new SqlDataAdapter(cmdSumPo5);
                                    conn.dbcon.Open();
                                    sAdapPo5.Fill(dtSumPo5);
                                    conn.dbcon.Close();
                                    double sumPo5 = 0;
                                    object objSumPo5 = SelectScalar(sb.ToString(), args);
                                    if (objSumPo5 != null && objSumPo5.ToString() != "")
                                    {
                                        sumPo5 = Convert.ToDouble(objSumPo5.ToString());
                                    }
                                    dr_po2["รวม"] = sumPo5.ToString("#,##0.00");
                                    dt_result.Rows.Add(dr_po2);

                                    // Remaining-in-activity row, also without a status tag.
                                    DataRow dr_po3 = dt_result.NewRow();
                                    dr_po3[0] = "                          คงเหลือในกิจกรรม";
                                    dr_po3[1] = "-";
                                    dr_po3[2] = "-";
                                    dr_po3[3] = "-";
                                    dr_po3[4] = "-";
                                    dr_po3[5] = "-";
                                    dr_po3[6] = "-";
                                    dr_po3[7] = "-";
                                    dr_po3[8] = "-";
                                    dr_po3[9] = "-";
                                    dr_po3[10] = "-";
                                    dr_po3[11] = "-";
                                    dr_po3[12] = "-";
                                    dr_po3[13] = "-";
                                    dr_po3[14] = "-";
                                    dr_po3[15] = "-";
                                    // Remaining amount per expenditure: the allocation from
                                    // dtSumPa minus the matching payment from dtSumPo4. For
                                    // example, 10,000 allocated and 2,500 paid gives "7,500.00".
                                    // Allocated columns with no payment show the full allocation,
                                    // and paid columns with no allocation keep "-".
                                    for (int j = 0; j < dt_budget.Rows.Count; j++)
                                    {

                                        for (int i = 0; i < dtSumPa.Rows.Count; i++)
                                        {

                                            if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSumPa.Rows[i]["expenditure_id"].ToString())
                                            {
                                                double mn1 = Convert.ToDouble(dtSumPa.Rows[i]["money1"]);
                                                for (int k = 0; k < dtSumPo4.Rows.Count; k++)
                                                {
                                                    if (dtSumPo4.Rows.Count >= 1)
                                                    {
                                                        if (dtSumPa.Rows[i]["expenditure_id"].ToString() == dtSumPo4.Rows[k]["expenditure_id"].ToString())
                                                        {
                                                            mn1 = mn1 - Convert.ToDouble(dtSumPo4.Rows[k]["money1"]);
                                                        }
                                                    }
                                                }
                                                dr_po3[j + 3] = mn1.ToString("#,##0.00");
                                            }
                                        }
                                    }

                                    // The same subtraction for capital groups, matching
                                    // dtSumPaGroup's ref_group_expenditure_id with dtSumPo4Group's
                                    // group_expenditrue_id.
                                    for (int j = 0; j < dt_group_budget.Rows.Count; j++)
                                    {
                                        for (int i = 0; i < dtSumPaGroup.Rows.Count; i++)
                                        {
                                            if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSumPaGroup.Rows[i]["ref_group_expenditure_id"].ToString())
                                            {
                                                double mn1 = Convert.ToDouble(dtSumPaGroup.Rows[i]["money1"]);
                                                for (int k = 0; k < dtSumPo4Group.Rows.Count; k++)
                                                {
                                                    if (dtSumPo4Group.Rows.Count >= 1)
                                                    {
                                                        if (dtSumPaGroup.Rows[i]["ref_group_expenditure_id"].ToString() == dtSumPo4Group.Rows[k]["group_expenditrue_id"].ToString())
                                                        {
                                                            mn1 = mn1 - Convert.ToDouble(dtSumPo4Group.Rows[k]["money1"]);
                                                        }
                                                    }
                                                }
                                                dr_po3[j + 13] = mn1.ToString("#,##0.00");
                                            }
                                        }
                                    }
                                    //หา รวม

                                    dr_po3["รวม"] = (sumPa - sumPo5).ToString("#,##0.00");
                                    // The total cell is sumPa minus sumPo5, for example 50,000 −
                                    // 12,000 = "38,000.00". sumPo5 counts every payment of the
                                    // activity, whichever mode is selected.
                                    dt_result.Rows.Add(dr_po3);
                                    // จบหา รวมเบิกจ่ายในกิจกรรม --->
                                }
                                // Closed after all project activities of this project are done. A
                                // new connection is made for the next project.
                                connProject_Act.dbcon.Close();
                                // จบหา โครงการกิจกรรม --->
                            }
                            // Closed after every project of the current activity.
                            conn_project.dbcon.Close();
                            // จบหา โครงการหลัก --->
                        }
                        // Closed after every activity of the current main work. q advances next,
                        // so the next main work gets the next number.
                        conn_activity.dbcon.Close();
                        // จบหา กิจกรรม --->
                        q++;
                    }
                    // p advances after all main works of this product, so the next product's row
                    // and its main works share the next number.
                    p++;
                    conn_main_work.dbcon.Close();
                    // จบหา กิจกรรมหลัก --->
                }
                conn_product.dbcon.Close();

                // จบหา ผลผลิต --->
            }
            // All nested readers have finished, and the closing summary rows follow.
            conn_plan.dbcon.Close();
            // จบหา แผนงาน --->

            DataRow drBlank = dt_result.NewRow();
            // Spacer row with no status, which renders without colour.
            drBlank[0] = "";
            dt_result.Rows.Add(drBlank);

            // Grand total row, filled from the sums computed at the start. Its status "5" gives it
            // the activity colour.
            DataRow drTotal = dt_result.NewRow();
            drTotal[0] = "                       รวมเงินทั้งสิ้น";
            drTotal[1] = "-";
            drTotal[2] = "-";
            drTotal[3] = "-";
            drTotal[4] = "-";
            drTotal[5] = "-";
            drTotal[6] = "-";
            drTotal[7] = "-";
            drTotal[8] = "-";
            drTotal[9] = "-";
            drTotal[10] = "-";
            drTotal[11] = "-";
            drTotal[12] = "-";
            drTotal[13] = "-";
            drTotal[14] = "-";
            drTotal[15] = "-";
            drTotal["status"] = "5";

            // Same allocation mapping as the summary row, reusing dtSumBudgetExpen instead of
            // querying again.
            for (int j = 0; j < dt_budget.Rows.Count; j++)
            {
                for (int i = 0; i < dtSumBudgetExpen.Rows.Count; i++)
                {
                    if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSumBudgetExpen.Rows[i]["expenditure_id"].ToString())
                    {
                        double mn1 = Convert.ToDouble(dtSumBudgetExpen.Rows[i]["money1"]);
                        drTotal[j + 3] = mn1.ToString("#,##0.00");
                    }
                }
            }

            for (int j = 0; j < dt_group_budget.Rows.Count; j++)
            {
                for (int i = 0; i < dtSumBudgetExpen45.Rows.Count; i++)
                {
                    if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSumBudgetExpen45.Rows[i]["ref_group_expenditure_id"].ToString())
                    {
                        double mn1 = Convert.ToDouble(dtSumBudgetExpen45.Rows[i]["money1"]);
                        drTotal[j + 13] = mn1.ToString("#,##0.00");
                    }
                }
            }
            // The same total as the summary row near the top, taken from money_activities.
            drTotal["รวม"] = sum.ToString("#,##0.00");
            dt_result.Rows.Add(drTotal);

            // Grand paid row, status "6". It sums all po_main rows linked to the citizen's shown
            // account activities for this year and budget type, with no month condition.
            DataRow dr6 = dt_result.NewRow();
            dr6[0] = "                     รวมเบิกจ่ายทั้งสิ้น";
            dr6[1] = "-";
            dr6[2] = "-";
            dr6[3] = "-";
            dr6[4] = "-";
            dr6[5] = "-";
            dr6[6] = "-";
            dr6[7] = "-";
            dr6[8] = "-";
            dr6[9] = "-";
            dr6[10] = "-";
            dr6[11] = "-";
            dr6[12] = "-";
            dr6[13] = "-";
            dr6[14] = "-";
            dr6[15] = "-";
            dr6["status"] = "6";
            // <--- หา งบเงินเดือน เงินสมทบ
            sb.Remove(0, sb.Length);
            // Payments are grouped by the first three characters of expenditure_id, the same key
            // as dt_budget, so the column mapping below matches the allocation rows.
            sb.Append(" SELECT SUBSTRING(po_main.expenditure_id,1,3) AS expenditure_id, SUM(po_main.money_po) AS money1");
            sb.Append(" FROM po_main INNER JOIN tb_account_project ON po_main.project_id = tb_account_project.project_id AND ");
            sb.Append(" po_main.project_activities_id = tb_account_project.project_activities_id LEFT OUTER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id");
            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id)");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
            sb.Append(" AND (tb_account_project.status_show = '1')");
            sb.Append(" GROUP BY SUBSTRING(po_main.expenditure_id,1,3)");
            DataTable dtSumPo = new DataTable();
            dtSumPo = SelectTable(sb.ToString(), args);
            // strRs is reused for both the expenditure and the group loops.
            double strRs = 0;
            for (int j = 0; j < dt_budget.Rows.Count; j++)
            {
                for (int i = 0; i < dtSumPo.Rows.Count; i++)
                {
                    if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSumPo.Rows[i]["expenditure_id"].ToString())
                    {
                        strRs = Convert.ToDouble(dtSumPo.Rows[i]["money1"]);
                        dr6[j + 3] = strRs.ToString("#,##0.00");
                    }
                }
            }
            // จบ งบเงินเดือน เงินสมทบ --->
            // <--- หา งบลงทุน
            sb.Remove(0, sb.Length);
            // The group test sits on ref_expenditure in WHERE, so po_main rows with no matching
            // ref_expenditure row drop out despite the LEFT OUTER JOIN.
            sb.Append(" SELECT ref_expenditure.group_expenditrue_id, SUM(po_main.money_po) AS money1");
            sb.Append(" FROM po_main INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id AND ");
            sb.Append(" po_main.project_activities_id = tb_account_project.project_activities_id LEFT OUTER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id");
            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id)");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
            sb.Append(" AND (tb_account_project.status_show = '1')");
            sb.Append(" AND ref_expenditure.group_expenditrue_id IN('400', '500')");
            sb.Append(" GROUP BY ref_expenditure.group_expenditrue_id");
            DataTable dtSumPoGroup = new DataTable();
            dtSumPoGroup = SelectTable(sb.ToString(), args);

            for (int j = 0; j < dt_group_budget.Rows.Count; j++)
            {
                for (int i = 0; i < dtSumPoGroup.Rows.Count; i++)
                {
                    if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSumPoGroup.Rows[i]["group_expenditrue_id"].ToString())
                    {
                        strRs = Convert.ToDouble(dtSumPoGroup.Rows[i]["money1"]);
                        dr6[j + 13] = strRs.ToString("#,##0.00");
                    }
                }
            }

            // sumPo feeds both the remaining total and the percentage total below.
            double sumPo = 0;
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT SUM(po_main.money_po) AS money1");
            sb.Append(" FROM  po_main INNER JOIN tb_account_project ");
            sb.Append(" ON po_main.project_id = tb_account_project.project_id ");
            sb.Append(" AND po_main.project_activities_id = tb_account_project.project_activities_id");
            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id)");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = @budget_type");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @yr");
            sb.Append(" AND (tb_account_project.status_show = '1')");
            // SUM without GROUP BY gives one row. When nothing matches, it holds DBNull ("") and
            // sumPo stays 0.
            object objSumPo = SelectScalar(sb.ToString(), args);
            if (objSumPo != null && objSumPo.ToString() != "")
            {
                sumPo = Convert.ToDouble(objSumPo.ToString());
            }
            dr6["รวม"] = sumPo.ToString("#,##0.00");
            dt_result.Rows.Add(dr6);

            // Grand remaining row, status "7": allocation minus payments per column.
            DataRow dr7 = dt_result.NewRow();
            dr7[0] = "                         คงเหลือทั้งสิ้น";
            dr7[1] = "-";
            dr7[2] = "-";
            dr7[3] = "-";
            dr7[4] = "-";
            dr7[5] = "-";
            dr7[6] = "-";
            dr7[7] = "-";
            dr7[8] = "-";
            dr7[9] = "-";
            dr7[10] = "-";
            dr7[11] = "-";
            dr7[12] = "-";
            dr7[13] = "-";
            dr7[14] = "-";
            dr7[15] = "-";
            dr7["status"] = "7";
            // <--- หา งบเงินเดือน เงินสมทบ
            for (int j = 0; j < dt_budget.Rows.Count; j++)
            {
                // For example, with 120,000 allocated and 30,000 paid for one expenditure, the
                // cell shows "90,000.00". Expenditures with no payment keep the full allocation.
                for (int i = 0; i < dtSumBudgetExpen.Rows.Count; i++)
                {
                    if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSumBudgetExpen.Rows[i]["expenditure_id"].ToString())
                    {
                        double mn1 = Convert.ToDouble(dtSumBudgetExpen.Rows[i]["money1"]);
                        for (int k = 0; k < dtSumPo.Rows.Count; k++)
                        {
                            if (dtSumPo.Rows.Count >= 1)
                            {
                                if (dtSumBudgetExpen.Rows[i]["expenditure_id"].ToString() == dtSumPo.Rows[k]["expenditure_id"].ToString())
                                {
                                    mn1 = mn1 - Convert.ToDouble(dtSumPo.Rows[k]["money1"]);
                                }
                            }
                        }
                        dr7[j + 3] = mn1.ToString("#,##0.00");
                    }
                }
            }
            // จบ งบเงินเดือน เงินสมทบ --->
            // <--- หา งบลงทุน

            for (int j = 0; j < dt_group_budget.Rows.Count; j++)
            {
                // The same subtraction for the capital groups, using dtSumBudgetExpen45 and
                // dtSumPoGroup.
                for (int i = 0; i < dtSumBudgetExpen45.Rows.Count; i++)
                {
                    if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSumBudgetExpen45.Rows[i]["ref_group_expenditure_id"].ToString())
                    {
                        double mn1 = Convert.ToDouble(dtSumBudgetExpen45.Rows[i]["money1"]);
                        for (int k = 0; k < dtSumPoGroup.Rows.Count; k++)
                        {
                            if (dtSumPoGroup.Rows.Count >= 1)
                            {
                                if (dtSumBudgetExpen45.Rows[i]["ref_group_expenditure_id"].ToString() == dtSumPoGroup.Rows[k]["group_expenditrue_id"].ToString())
                                {
                                    mn1 = mn1 - Convert.ToDouble(dtSumPoGroup.Rows[k]["money1"]);
                                }
                            }
                        }
                        dr7[j + 13] = mn1.ToString("#,##0.00");
                    }
                }
            }

            // จบ งบลงทุน --->
            double sumPo2 = sum - sumPo;
            // The remaining total is sum minus sumPo, computed in the line above.
            dr7["รวม"] = sumPo2.ToString("#,##0.00");
            dt_result.Rows.Add(dr7);

            // Percentage row, status "8", which the grid colours Orange like the summary row.
            DataRow dr8 = dt_result.NewRow();
            dr8[0] = "                             ร้อยละ";
            dr8[1] = "-";
            dr8[2] = "-";
            dr8[3] = "-";
            dr8[4] = "-";
            dr8[5] = "-";
            dr8[6] = "-";
            dr8[7] = "-";
            dr8[8] = "-";
            dr8[9] = "-";
            dr8[10] = "-";
            dr8[11] = "-";
            dr8[12] = "-";
            dr8[13] = "-";
            dr8[14] = "-";
            dr8[15] = "-";
            dr8["status"] = "8";
            // <--- หา งบเงินเดือน เงินสมทบ
            for (int j = 0; j < dt_budget.Rows.Count; j++)
            {
                for (int i = 0; i < dtSumBudgetExpen.Rows.Count; i++)
                {
                    if (dt_budget.Rows[j]["expenditure_id"].ToString() == dtSumBudgetExpen.Rows[i]["expenditure_id"].ToString())
                    {
                        double mn1 = Convert.ToDouble(dtSumBudgetExpen.Rows[i]["money1"]);

                        for (int k = 0; k < dtSumPo.Rows.Count; k++)
                        {
                            if (dtSumPo.Rows.Count >= 1)
                            {
                                if (dtSumBudgetExpen.Rows[i]["expenditure_id"].ToString() == dtSumPo.Rows[k]["expenditure_id"].ToString())
                                {
                                    // Paid as a percentage of the allocation, for example 30,000 ×
                                    // 100 / 120,000 = "25.00". Columns with an allocation but no
                                    // payment keep "-". A zero allocation makes the double
                                    // division give Infinity or NaN instead of throwing.
                                    double mn2 = (Convert.ToDouble(dtSumPo.Rows[k]["money1"]) * 100) / mn1;
                                    dr8[j + 3] = mn2.ToString("#,##0.00");
                                }

                            }

                        }

                    }
                }
            }
            // จบ งบเงินเดือน เงินสมทบ --->
            // <--- หา งบลงทุน

            for (int j = 0; j < dt_group_budget.Rows.Count; j++)
            {
                for (int i = 0; i < dtSumBudgetExpen45.Rows.Count; i++)
                {
                    if (dt_group_budget.Rows[j]["id_group_expenditure"].ToString() == dtSumBudgetExpen45.Rows[i]["ref_group_expenditure_id"].ToString())
                    {
                        double mn1 = Convert.ToDouble(dtSumBudgetExpen45.Rows[i]["money1"]);
                        for (int k = 0; k < dtSumPoGroup.Rows.Count; k++)
                        {
                            if (dtSumPoGroup.Rows.Count >= 1)
                            {
                                if (dtSumBudgetExpen45.Rows[i]["ref_group_expenditure_id"].ToString() == dtSumPoGroup.Rows[k]["group_expenditrue_id"].ToString())
                                {
                                    // The same percentage for the capital groups.
                                    double mn2 = (Convert.ToDouble(dtSumPoGroup.Rows[k]["money1"]) * 100) / mn1;
                                    dr8[j + 13] = mn2.ToString("#,##0.00");
                                }
                            }
                        }
                    }
                }
            }
            // จบ งบลงทุน --->
            double sumPo1 = (sumPo * 100) / sum;
            // With sum 0, the double division gives NaN when sumPo is also 0, or Infinity
            // otherwise, and that text is what appears in the cell.
            dr8["รวม"] = sumPo1.ToString("#,##0.00");

            dt_result.Rows.Add(dr8);
            // Binding comes after every row has been added, so the grid renders the finished
            // table.
            dg_result.DataSource = dt_result;

            // Must follow binding, because setDataGridView reads the grid's rows and columns.
            setDataGridView();
            // The status column exists in the grid only after binding, so it can be hidden only
            // now.
            dg_result.Columns["status"].Visible = false;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Adds every dictionary entry as a parameter, turning null values into DBNull. Keys a
        /// query text does not use are sent along as well.
        /// </summary>
        private static void AddParameters(SqlCommand command, Dictionary<string, object> args)
        {
            foreach (KeyValuePair<string, object> arg in args)
            {
                command.Parameters.AddWithValue(arg.Key, arg.Value ?? DBNull.Value);
            }
        }

        /// <summary>
        /// Runs a query into a new DataTable on a fresh connection. DbDataAdapter.Fill opens a
        /// closed connection itself and closes it again afterwards, so the outer readers'
        /// connections stay untouched.
        /// </summary>
        private DataTable SelectTable(string sql, Dictionary<string, object> args)
        {
            DataTable dt = new DataTable();
            db_connect c = new db_connect();
            SqlCommand command = new SqlCommand(sql, c.dbcon);
            AddParameters(command, args);
            SqlDataAdapter adapter = new SqlDataAdapter(command);
            adapter.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Returns the first column of the first row on a fresh connection. The result is null when
        /// the query returns no rows, and DBNull when that value is NULL. The finally block closes
        /// the connection even when the query throws.
        /// </summary>
        private object SelectScalar(string sql, Dictionary<string, object> args)
        {
            db_connect c = new db_connect();
            SqlCommand command = new SqlCommand(sql, c.dbcon);
            AddParameters(command, args);
            c.dbcon.Open();
            try
            {
                return command.ExecuteScalar();
            }
            finally
            {
                c.dbcon.Close();
            }
        }

        /// <summary>
        /// Sizes the columns, blocks sorting, and colours every row by its status tag.
        /// </summary>
        private void setDataGridView()
        {
            dg_result.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.NotSet;
            // Autosizing runs first, and column 0 then gets a fixed width, which overrides the
            // autosized width for that column.
            dg_result.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // ปรับการเรียงข้อมูลทุกฟิลด์ 
            for (int i = 0; i < dg_result.Columns.Count; i++)
            {
                // With sorting disabled, clicking a header cannot reorder the rows, whose meaning
                // depends on their order.
                dg_result.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dg_result.Columns[0].Width = 300;
            // A frozen first column keeps the descriptions visible while the amount columns scroll
            // sideways.
            dg_result.Columns[0].Frozen = true;
            for (int i = 0; i < dg_result.RowCount; i++)
            {
                // Rows without a status hold DBNull, whose ToString() is "", so they match no
                // branch and keep the default colours. AllowUserToAddRows is off, so there is no
                // placeholder row whose null Value would break this call.
                String strSt = dg_result.Rows[i].Cells["status"].Value.ToString();
                if (strSt == "0")
                {
                    // The selection colours are set equal to the background so that a selected row
                    // keeps its level colour. Statuses 1 and 8 share Orange.
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.DarkOrange;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.DarkOrange;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                else if (strSt == "1")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.Orange;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Orange;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                else if (strSt == "2")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.Gold;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Gold;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                else if (strSt == "3")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.Khaki;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Khaki;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                else if (strSt == "4")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.LemonChiffon;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.LemonChiffon;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                else if (strSt == "5")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.Beige;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Beige;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                else if (strSt == "6")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.LightCyan;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.LightCyan;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                else if (strSt == "7")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.NavajoWhite;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                else if (strSt == "8")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.Orange;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Orange;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                else if (strSt == "9")
                {
                    dg_result.Rows[i].DefaultCellStyle.BackColor = Color.PowderBlue;
                    dg_result.Rows[i].DefaultCellStyle.SelectionBackColor = Color.PowderBlue;
                    dg_result.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }

            }
        }

        /// <summary>
        /// Runs for every cell as it is formatted. It right-aligns the money columns by comparing
        /// the column name with fixed header texts. Those texts must equal the expenditure and
        /// group names stored in the reference tables, or the rule does not apply to that column.
        /// </summary>
        private void dg_result_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The header alignment is set again on every call. The value stays the same each time.
            dg_result.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            if (dg_result.Columns[e.ColumnIndex].Name == "เงินเดือน/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "ค่าจ้างประจำ/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "ค่าจ้างลูกจ้างสัญญาจ้าง")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "ค่าตอบแทนพนักงานราชการ")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "ค่าตอบแทน/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "ค่าใช้สอย/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "ค่าวัสดุ/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "ค่าสาธารณูปโภค/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "ครุภัณฑ์/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "ที่ดิน/สิ่งก่อสร้าง/งบสรก.")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "งบอุดหนุน")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "งบรายจ่ายอื่น")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dg_result.Columns[e.ColumnIndex].Name == "รวม")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// Exports the current rows to a new Excel workbook, first asking the user to confirm.
        /// Nothing is saved to a file; the workbook is left open in a visible Excel window.
        /// </summary>
        private void btn_ToExcel_Click(object sender, EventArgs e)
        {
            // dt_result has no rows until the first search has run.
            if (dt_result.Rows.Count <= 0)
                MessageBox.Show("กรุณาเลือกข้อมูลก่อน");
            else
            {
                DialogResult result = MessageBox.Show("ต้องการส่งข้อมูลออกเป็น Excel ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    // Switches the UI thread's culture to en-US before the Excel calls. Nothing
                    // switches it back, so later date and number formatting in this thread also
                    // uses en-US.
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");

                    // Starts Excel through COM interop, which needs Excel installed on the
                    // machine, and creates one workbook with a single sheet.
                    Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
                    excelApp.SheetsInNewWorkbook = 1;
                    Microsoft.Office.Interop.Excel.Workbook b = excelApp.Workbooks.Add(System.Type.Missing);
                    Microsoft.Office.Interop.Excel.Worksheet ws = null;
                    ws = (Microsoft.Office.Interop.Excel.Worksheet)b.Worksheets[1];
                    Microsoft.Office.Interop.Excel.Range range = null;
                    Microsoft.Office.Interop.Excel.Range range1 = null;
                    Microsoft.Office.Interop.Excel.Range range2 = null;
                    Microsoft.Office.Interop.Excel.Range range3 = null;
                    Microsoft.Office.Interop.Excel.Range range4 = null;
                    Microsoft.Office.Interop.Excel.Range range5 = null;
                    Microsoft.Office.Interop.Excel.Range range6 = null;
                    Microsoft.Office.Interop.Excel.Range range7 = null;
                    Microsoft.Office.Interop.Excel.Range range8 = null;
                    Microsoft.Office.Interop.Excel.Range range9 = null;
                    Microsoft.Office.Interop.Excel.Range range10 = null;
                    Microsoft.Office.Interop.Excel.Range range11 = null;
                    Microsoft.Office.Interop.Excel.Range range12 = null;
                    Microsoft.Office.Interop.Excel.Range range13 = null;
                    Microsoft.Office.Interop.Excel.Range range14 = null;
                    Microsoft.Office.Interop.Excel.Range range15 = null;
                    // Excel is made visible before the cells are filled, so the user sees the
                    // sheet being written.
                    excelApp.Visible = true;
                    String status = "0";
                    // สร้าง head datatable
                    for (int i = 0; i < dt_result.Rows.Count + 4; i++)
                    {
                        // Each pass takes the sixteen cells A to P of sheet row i + 1. Rows 1–3
                        // hold the title lines, row 4 the header, and sheet row i + 1 takes
                        // dt_result row i − 4. For example, ten result rows land on sheet rows 5
                        // to 14.
                        range = ws.get_Range("A" + (i + 1).ToString());
                        range1 = ws.get_Range("B" + (i + 1).ToString());
                        range2 = ws.get_Range("C" + (i + 1).ToString());
                        range3 = ws.get_Range("D" + (i + 1).ToString());
                        range4 = ws.get_Range("E" + (i + 1).ToString());
                        range5 = ws.get_Range("F" + (i + 1).ToString());
                        range6 = ws.get_Range("G" + (i + 1).ToString());
                        range7 = ws.get_Range("H" + (i + 1).ToString());
                        range8 = ws.get_Range("I" + (i + 1).ToString());
                        range9 = ws.get_Range("J" + (i + 1).ToString());
                        range10 = ws.get_Range("K" + (i + 1).ToString());
                        range11 = ws.get_Range("L" + (i + 1).ToString());
                        range12 = ws.get_Range("M" + (i + 1).ToString());
                        range13 = ws.get_Range("N" + (i + 1).ToString());
                        range14 = ws.get_Range("O" + (i + 1).ToString());
                        range15 = ws.get_Range("P" + (i + 1).ToString());
                        if (i == 0)
                        {
                            // Title line built from the names found during the last search.
                            range.Value2 = "แบบสรุปการใช้จ่ายงบประมาณ " + budget_name + " ของ " + department_name;
                        }
                        else if (i == 1)
                        {
                            range.Value2 = "ประจำปีงบประมาณ พ.ศ." + cboYear.GetYearText;
                        }
                        else if (i == 2)
                        {
                            // The date is formatted with the thread's culture, which is en-US
                            // after the switch above.
                            String strDate = DateTime.Now.ToLongDateString();
                            range.Value2 = "ข้อมูล ณ วันที่ " + strDate;
                        }
                        else if (i == 3)
                        {
                            // The header texts are fixed strings, not dt_result's column names.
                            // They assume the standard sixteen-column layout.
                            range.Value2 = "แผนงบประมาณ - ผลผลิต - งาน/โครงการ";
                            range1.Value2 = "ผู้ขอเบิก";
                            range2.Value2 = "ร้านค้า";
                            range3.Value2 = "เงินเดือน/งบสรก.";
                            range4.Value2 = "ค่าจ้างประจำ/งบสรก.";
                            range5.Value2 = "ค่าจ้างลูกจ้างสัญญาจ้าง";
                            range6.Value2 = "ค่าตอบแทนพนักงานราชการ";
                            range7.Value2 = "ค่าตอบแทน/งบสรก.";
                            range8.Value2 = "ค่าใช้สอย/งบสรก.";
                            range9.Value2 = "ค่าวัสดุ/งบสรก.";
                            range10.Value2 = "ค่าสาธารณูปโภค/งบสรก.";
                            range11.Value2 = "ครุภัณฑ์/งบสรก.";
                            range12.Value2 = "ที่ดิน/สิ่งก่อสร้าง/งบสรก.";
                            range13.Value2 = "งบอุดหนุน";
                            range14.Value2 = "งบรายจ่ายอื่น";
                            range15.Value2 = "รวม";
                            //ลง สีพื้นหลัง
                            range.Cells.Interior.Color = 1219229; //headcolor
                            // The header cells all get the same fill colour value as column A.
                            range1.Cells.Interior.Color = 1219229;
                            range2.Cells.Interior.Color = 1219229;
                            range3.Cells.Interior.Color = 1219229;
                            range4.Cells.Interior.Color = 1219229;
                            range5.Cells.Interior.Color = 1219229;
                            range6.Cells.Interior.Color = 1219229;
                            range7.Cells.Interior.Color = 1219229;
                            range8.Cells.Interior.Color = 1219229;
                            range9.Cells.Interior.Color = 1219229;
                            range10.Cells.Interior.Color = 1219229;
                            range11.Cells.Interior.Color = 1219229;
                            range12.Cells.Interior.Color = 1219229;
                            range13.Cells.Interior.Color = 1219229;
                            range14.Cells.Interior.Color = 1219229;
                            range15.Cells.Interior.Color = 1219229;
                            //ลง border
                            range.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            // A thin continuous border is drawn around each header cell.
                            range1.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range2.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range3.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range4.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range5.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range6.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range7.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range8.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range9.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range10.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range11.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range12.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range13.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range14.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range15.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);

                        }
                        else
                        {
                            // Data rows get the same thin border on every one of the sixteen
                            // cells.
                            range.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range1.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range2.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range3.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range4.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range5.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range6.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range7.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range8.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range9.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range10.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range11.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range12.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range13.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range14.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);
                            range15.Cells.BorderAround(LineStyle: Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Weight: Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, ColorIndex: Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color: 1);

                            // i starts at 4 for data rows, so i − 4 is the matching result row.
                            DataRow dRow = dt_result.Rows[i - 4];
                            status = dRow["status"].ToString();
                            // Cells receive the already formatted strings, such as "1,500.00", as
                            // text. DBNull cells become "".
                            range.Value2 = dRow[0].ToString();
                            range1.Value2 = dRow[1].ToString();
                            range2.Value2 = dRow[2].ToString();
                            range3.Value2 = dRow[3].ToString();
                            range4.Value2 = dRow[4].ToString();
                            range5.Value2 = dRow[5].ToString();
                            range6.Value2 = dRow[6].ToString();
                            range7.Value2 = dRow[7].ToString();
                            range8.Value2 = dRow[8].ToString();
                            range9.Value2 = dRow[9].ToString();
                            range10.Value2 = dRow[10].ToString();
                            range11.Value2 = dRow[11].ToString();
                            range12.Value2 = dRow[12].ToString();
                            range13.Value2 = dRow[13].ToString();
                            range14.Value2 = dRow[14].ToString();
                            range15.Value2 = dRow[15].ToString();
                            //ลง สีแถว
                            if (status == "1")
                            {
                                // Only statuses 1, 2 and 3 get a fill in the sheet; every other
                                // row is left without one.
                                range.Cells.Interior.Color = 2552040;
                                range1.Cells.Interior.Color = 2552040;
                                range2.Cells.Interior.Color = 2552040;
                                range3.Cells.Interior.Color = 2552040;
                                range4.Cells.Interior.Color = 2552040;
                                range5.Cells.Interior.Color = 2552040;
                                range6.Cells.Interior.Color = 2552040;
                                range7.Cells.Interior.Color = 2552040;
                                range8.Cells.Interior.Color = 2552040;
                                range9.Cells.Interior.Color = 2552040;
                                range10.Cells.Interior.Color = 2552040;
                                range11.Cells.Interior.Color = 2552040;
                                range12.Cells.Interior.Color = 2552040;
                                range13.Cells.Interior.Color = 2552040;
                                range14.Cells.Interior.Color = 2552040;
                                range15.Cells.Interior.Color = 2552040;
                            }
                            if (status == "2")
                            {
                                range.Cells.Interior.Color = 11403055;
                                range1.Cells.Interior.Color = 11403055;
                                range2.Cells.Interior.Color = 11403055;
                                range3.Cells.Interior.Color = 11403055;
                                range4.Cells.Interior.Color = 11403055;
                                range5.Cells.Interior.Color = 11403055;
                                range6.Cells.Interior.Color = 11403055;
                                range7.Cells.Interior.Color = 11403055;
                                range8.Cells.Interior.Color = 11403055;
                                range9.Cells.Interior.Color = 11403055;
                                range10.Cells.Interior.Color = 11403055;
                                range11.Cells.Interior.Color = 11403055;
                                range12.Cells.Interior.Color = 11403055;
                                range13.Cells.Interior.Color = 11403055;
                                range14.Cells.Interior.Color = 11403055;
                                range15.Cells.Interior.Color = 11403055;
                            }
                            if (status == "3")
                            {
                                range.Cells.Interior.Color = 13041110;
                                range1.Cells.Interior.Color = 13041110;
                                range2.Cells.Interior.Color = 13041110;
                                range3.Cells.Interior.Color = 13041110;
                                range4.Cells.Interior.Color = 13041110;
                                range5.Cells.Interior.Color = 13041110;
                                range6.Cells.Interior.Color = 13041110;
                                range7.Cells.Interior.Color = 13041110;
                                range8.Cells.Interior.Color = 13041110;
                                range9.Cells.Interior.Color = 13041110;
                                range10.Cells.Interior.Color = 13041110;
                                range11.Cells.Interior.Color = 13041110;
                                range12.Cells.Interior.Color = 13041110;
                                range13.Cells.Interior.Color = 13041110;
                                range14.Cells.Interior.Color = 13041110;
                                range15.Cells.Interior.Color = 13041110;
                            }
                        }
                    } //จบการสร้าง head datatable

                    // Setting ColumnWidth on one cell sets the width of its whole column, so using
                    // the last row's ranges sizes every column.
                    range.ColumnWidth = 40;
                    range1.ColumnWidth = 23;
                    range2.ColumnWidth = 30;
                    range3.ColumnWidth = 9;
                    range4.ColumnWidth = 9;
                    range5.ColumnWidth = 9;
                    range6.ColumnWidth = 9;
                    range7.ColumnWidth = 9;
                    range8.ColumnWidth = 9;
                    range9.ColumnWidth = 9;
                    range10.ColumnWidth = 9;
                    range11.ColumnWidth = 9;
                    range12.ColumnWidth = 9;
                    range13.ColumnWidth = 9;
                    range14.ColumnWidth = 9;
                    range15.ColumnWidth = 9;
                    //set layout
                    ws.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
                    // A4 landscape with equal small margins on all four sides.
                    ws.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
                    ws.PageSetup.BottomMargin = 15;
                    ws.PageSetup.LeftMargin = 15;
                    ws.PageSetup.TopMargin = 15;
                    ws.PageSetup.RightMargin = 15;
                    // Sets one fixed height for every row of the sheet.
                    ws.Rows.RowHeight = 12.75;
                    Cursor = Cursors.Default;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing the form ends the report. The Excel window opened by an export stays open on
            // its own.
            Close();
        }
        #endregion
        /// <summary>
        /// Radio buttons in one group raise CheckedChanged on both the button being unchecked and
        /// the one being checked, so each handler acts only when its own button becomes checked.
        /// </summary>
        private void radAll_CheckedChanged(object sender, EventArgs e)
        {
            // The month picker is disabled when "all" is selected.
            if (radAll.Checked == true)
            {
                cboMonth.Enabled = false;
            }
        }

        private void radMonth_CheckedChanged(object sender, EventArgs e)
        {
            if (radMonth.Checked == true)
            {
                // The month picker is enabled when month mode is selected. ShowData reads the
                // chosen month only while radMonth is checked.
                cboMonth.Enabled = true;
            }
        }

    }
}
