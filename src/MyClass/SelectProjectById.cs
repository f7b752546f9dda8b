/*
 * Loads one project and one of its activities by project id, all inside the constructor. The
 * constructor stores the id and runs SelectData. SelectData builds a join of project_main, the
 * reference tables and tb_project_activities, runs it through manageData.SelectByDataTable, and
 * copies the first result row into fields that the read-only properties expose. Nothing reruns the
 * query, so each instance is a snapshot taken at construction. If no row matches, or the project
 * has no activity row to join, dt.Rows[0] throws and the object is never created.
 */
namespace finance_project.MyClass
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Text;

    internal class SelectProjectById
    {
        private string activity_name;
        private double money_project;
        private double money_project_act;
        private string budget_id;
        private string budget_sname;
        private string date_expire;
        private string department;
        private string mwork_name;
        private string plan_name;
        private string product_name;
        private string project_id;
        private string project_name;
        private string project_act_id;
        private string project_act_name;
        /// <summary>
        /// Query text buffer, cleared at the start of SelectData before each build.
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        /// <summary>
        /// A null id is turned into an empty string when the WHERE clause is built, so the query
        /// still runs.
        /// </summary>
        public SelectProjectById(string sproject_id)
        {
            this.project_id = sproject_id;
            this.SelectData();
        }

        private void SelectData()
        {
            // Empties the buffer so the appended clauses start from nothing.
            this.sb.Remove(0, this.sb.Length);
            this.sb.Append("SELECT project_main.project_id, project_main.project_name, ref_dept.department, ref_plan.plan_name");
            this.sb.Append(", ref_product.product_name, ref_main_work.mwork_name, ref_activity.activity_name");
            this.sb.Append(", project_main.budget_id, project_main.money, tb_project_activities.date_expire, ref_budget.budget_sname");
            this.sb.Append(",tb_project_activities.project_activities_id,tb_project_activities.money_activities,tb_project_activities.project_activities_name");
            this.sb.Append(" FROM project_main INNER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id INNER JOIN");
            this.sb.Append(" ref_main_work ON project_main.mwork_id = ref_main_work.mwork_id");
            // The join also matches yr_id, so a reference row counts only when both its id and its
            // year equal the project's.
            this.sb.Append(" AND project_main.yr_id = ref_main_work.yr_id INNER JOIN");
            this.sb.Append(" ref_product ON project_main.product_id = ref_product.product_id");
            this.sb.Append(" AND project_main.yr_id = ref_product.yr_id INNER JOIN");
            this.sb.Append(" ref_dept ON project_main.dapartment_id = ref_dept.dept_id INNER JOIN");
            this.sb.Append(" ref_plan ON project_main.plan_id = ref_plan.plan_id");
            this.sb.Append(" AND project_main.yr_id = ref_plan.yr_id INNER JOIN");
            this.sb.Append(" ref_budget ON project_main.budget_id = ref_budget.budget_id");
            // A project with several activities yields several rows, but only Rows[0] is read, and
            // with no ORDER BY the database decides which activity that is.
            this.sb.Append(" INNER JOIN tb_project_activities ON tb_project_activities.ref_project_id = project_main.project_id");
            // Single quotes are doubled inside the SQL literal, so an id of ab'c is sent as
            // 'ab''c'.
            this.sb.Append(" WHERE (project_main.project_id = '" + (this.project_id ?? string.Empty).Replace("'", "''") + "')");
            manageData mData = new manageData();
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(this.sb.ToString());
            // Replaces the caller's id with the value stored in the database row.
            this.project_id = dt.Rows[0]["project_id"].ToString();
            this.project_name = dt.Rows[0]["project_name"].ToString();
            this.department = dt.Rows[0]["department"].ToString();
            this.plan_name = dt.Rows[0]["plan_name"].ToString();
            this.product_name = dt.Rows[0]["product_name"].ToString();
            this.mwork_name = dt.Rows[0]["mwork_name"].ToString();
            this.activity_name = dt.Rows[0]["activity_name"].ToString();
            this.budget_id = dt.Rows[0]["budget_id"].ToString();
            this.money_project = Convert.ToDouble(dt.Rows[0]["money"].ToString());
            // Kept in whatever string form the database value takes; it is not parsed as a date.
            this.date_expire = dt.Rows[0]["date_expire"].ToString();
            this.budget_sname = dt.Rows[0]["budget_sname"].ToString();
            this.project_act_id = dt.Rows[0]["project_activities_id"].ToString();
            this.money_project_act = Convert.ToDouble(dt.Rows[0]["money_activities"].ToString());
            this.project_act_name = dt.Rows[0]["project_activities_name"].ToString();
        }

        public string ActivityName
        {
            get
            {
                return this.activity_name;
            }
        }
        public string BudgetID
        {
            get
            {
                return this.budget_id;
            }
        }

        public string BudgetSname
        {
            get
            {
                return this.budget_sname;
            }
        }
        public string MworkName
        {
            get
            {
                return this.mwork_name;
            }
        }

        /// <summary>
        /// Amount from project_main.money for the whole project.
        /// </summary>
        public double MoneyProject
        {
            get
            {
                return this.money_project;
            }
        }

        /// <summary>
        /// Amount from money_activities on the activity row chosen in SelectData.
        /// </summary>
        public double MoneyProjectAct
        {
            get
            {
                return this.money_project_act;
            }
        }

        public string DateExpire
        {
            get
            {
                return this.date_expire;
            }
        }
        public string Department
        {
            get
            {
                return this.department;
            }
        }
        public string PlanName
        {
            get
            {
                return this.plan_name;
            }
        }
        public string ProductName
        {
            get
            {
                return this.product_name;
            }
        }

        /// <summary>
        /// After construction this holds the id read back from the database, not the raw argument.
        /// </summary>
        public string ProjectID
        {
            get
            {
                return this.project_id;
            }
        }

        public string ProjectName
        {
            get
            {
                return this.project_name;
            }
        }
        public string ProjectActID
        {
            get
            {
                return this.project_act_id;
            }
        }

        public string ProjectActName
        {
            get
            {
                return this.project_act_name;
            }
        }

    }
}
