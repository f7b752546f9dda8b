/*
 * Puts in place the reference and project rows the tests read, and can be run again before every
 * test. Reference adds each fixed row only where a count on its key finds none. Project calls
 * Reference first. It then deletes and reinserts the project and its activity, so each call
 * replaces date_expire. Last, it links the seeded citizen to the activity through an account row
 * that is kept across calls.
 */
using System;

namespace finance_project.Tests
{
    /// <summary>
    /// The reference rows most jobs read (a fresh database holds only the first user): the budget
    /// year 2567, budget 'A', the user's department and person, and a project with one activity
    /// that the user may use and cut.
    /// </summary>
    public static class Seed
    {
        public const string Citizen = "1000000000001";
        public const string Year = "67";
        /// <summary>
        /// ActivityId is ProjectId with "-1" appended, and the rows below store both ids side by
        /// side.
        /// </summary>
        public const string ProjectId = "67A01010กกง05";
        public const string ActivityId = "67A01010กกง05-1";

        /// <summary>
        /// Counts the rows that match the where text and passes the insert on only when that count
        /// reads "0", so running the seeding again leaves one row per key.
        /// </summary>
        static void Row(string table, string where, string insert)
        {
            if (Db.Scalar("SELECT COUNT(*) FROM " + table + " WHERE " + where).ToString() == "0") { Db.Exec(insert); }
        }

        public static void Reference()
        {
            Row("ref_y", "yr_id = '67'", "INSERT INTO ref_y (yr_id, yr_detail) VALUES ('67', '2567')");
            Row("ref_budget", "budget_id = 'A'", "INSERT INTO ref_budget (budget_id, budget_sname, budget_fname) VALUES ('A', 'งบแผ่นดิน', 'งบประมาณแผ่นดิน')");
            Row("ref_dept", "dept_id = 'กกง'", "INSERT INTO ref_dept (dept_id, department, id) VALUES ('กกง', 'กองกลาง', '1')");
            Row("ref_activity", "activity_id = 'กกง05'", "INSERT INTO ref_activity (activity_id, activity_name, dept_id) VALUES ('กกง05', 'งานการเงิน', 'กกง')");
            Row("tb_prefix", "PREFIX_ID = '1'", "INSERT INTO tb_prefix (PREFIX_ID, PREFIX_NAME) VALUES ('1', 'นาย')");
            Row("ref_admin_position", "ADMIN_ID = '1'", "INSERT INTO ref_admin_position (ADMIN_ID, ADMIN_NAME) VALUES ('1', 'หัวหน้างานการเงิน')");
            // The person's DEPT_ID holds the activity code 'กกง05', not the department code 'กกง'
            // used in ref_dept.
            Row("tb_person", "CITIZEN_ID = '" + Citizen + "'", "INSERT INTO tb_person (CITIZEN_ID, PREFIX_ID, T_NAME, T_SURNAME, DEPT_ID, ADMIN_POSITION_ID, STAFFTYPE_ID) VALUES ('" + Citizen + "', '1', 'สมชาย', 'ใจดี', 'กกง05', '1', '1')");
            Row("tb_tel2", "citizen_id = '" + Citizen + "'", "INSERT INTO tb_tel2 (citizen_id, tel) VALUES ('" + Citizen + "', '0800000000')");
        }

        /// <summary>The project and its activity, open until expire, that the user may use (account type 2: may also cut).</summary>
        public static void Project(DateTime expire)
        {
            Reference();
            // Deleting and then inserting, rather than going through Row, lets every call reset
            // date_expire, so a test can call Project again just to move the expiry.
            Db.Exec("DELETE FROM project_main WHERE project_id = @p", "@p", ProjectId);
            Db.Exec("DELETE FROM tb_project_activities WHERE project_activities_id = @a", "@a", ActivityId);
            Db.Exec("INSERT INTO project_main (project_id, project_name, yr_id, budget_id, plan_id, product_id, mwork_id, activity_id, dapartment_id, money, date_expire) VALUES (@p, 'โครงการทดสอบ', '67', 'A', '01', '01', '01', 'กกง05', 'กกง', 100000, @d)", "@p", ProjectId, "@d", expire);
            Db.Exec("INSERT INTO tb_project_activities (project_activities_id, ref_project_id, project_activities_name, money_activities, date_expire) VALUES (@a, @p, 'กิจกรรมทดสอบ', 100000, @d)", "@a", ActivityId, "@p", ProjectId, "@d", expire);
            // The account link goes through Row, so a later Project call keeps it; account_type
            // '2' is the type the summary marks as allowed to cut.
            Row("tb_account_project", "citizen_id = '" + Citizen + "' AND project_activities_id = '" + ActivityId + "'",
                "INSERT INTO tb_account_project (citizen_id, project_id, project_activities_id, account_type, status_show, status_use) VALUES ('" + Citizen + "', '" + ProjectId + "', '" + ActivityId + "', '2', '1', '1')");
        }
    }
}
