/*
 * Returns the activity id and name rows for one department id, sorted by activity id.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace finance_project.MyClass {
    class QuerySubDept {

        manageData mData = new manageData();

        public DataTable QuerySubDeptByDept(string DeptID) {

            String strSql = "SELECT activity_id, activity_name FROM ref_activity";
            // Null is treated as an empty id, and doubling quotes keeps any quote inside the
            // literal.
            strSql = strSql + " WHERE dept_id = '" + (DeptID ?? "").Replace("'", "''") + "' ORDER BY activity_id ASC";
            return mData.SelectByDataTable(strSql);
        }
    }
}
