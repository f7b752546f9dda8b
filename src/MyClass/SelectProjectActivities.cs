/*
 * Loads one project activity, joined with the name of its parent project, and exposes its fields
 * through read-only properties. The constructor runs the query straight away, so every property is
 * filled once at construction and never refreshed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
namespace finance_project.MyClass
{
    class SelectProjectActivities
    {
        private string project_act_id;
        private string project_act_name;
        private string project_id;
        private string project_name;
        private string date_expire;
        private double money_project_act;
        private StringBuilder sb = new StringBuilder();

        public SelectProjectActivities(string sproject_act_id)
        {
            project_act_id = sproject_act_id;
            SelectData();
        }
        private void SelectData()
        {
            // Clears the reused builder so the query does not follow text from an earlier build.
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT tb_project_activities.project_activities_id, tb_project_activities.project_activities_name,");
            sb.Append(" tb_project_activities.money_activities, tb_project_activities.ref_project_id,project_main.project_name,tb_project_activities.date_expire");
            sb.Append(" FROM  tb_project_activities INNER JOIN project_main ON tb_project_activities.ref_project_id = project_main.project_id");
            // Single quotes are doubled to keep the id inside the SQL literal, so O'Neil becomes
            // 'O''Neil'; a null id is sent as an empty string.
            sb.Append(" WHERE (tb_project_activities.project_activities_id = '" + (project_act_id ?? "").Replace("'", "''") + "')");


            manageData mngData = new manageData();
            DataTable activity = new DataTable();

            activity = mngData.SelectByDataTable(sb.ToString());

            // Only the first row is read. If no activity matches, Rows[0] throws and the
            // constructor fails, leaving no half-filled object. The id is replaced by the value
            // stored in the table.
            project_act_id = activity.Rows[0]["project_activities_id"].ToString();
            money_project_act = Convert.ToDouble(activity.Rows[0]["money_activities"].ToString());
            project_act_name = activity.Rows[0]["project_activities_name"].ToString();
            project_id = activity.Rows[0]["ref_project_id"].ToString();
            project_name = activity.Rows[0]["project_name"].ToString();
            // The date is kept as text, in whatever format ToString gives under the current
            // culture.
            date_expire = activity.Rows[0]["date_expire"].ToString();

        }
        public string ProjectActID
        {
            get
            {
                return project_act_id;
            }
        }
        public string ProjectActName
        {
            get
            {
                return project_act_name;
            }
        }
        public double MoneyProjectAct
        {
            get
            {
                return money_project_act;
            }
        }
        public string ProjectID
        {
            get
            {
                return project_id;
            }
        }
        public string ProjectName
        {
            get
            {
                return project_name;
            }
        }
        public string DateExpire
        {
            get
            {
                return date_expire;
            }
        }
    }
}
