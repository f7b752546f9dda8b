/*
 * Lists every department in ref_dept, sorted by dept_id, through manageData's SelectByDataTable.
 */
using System.Data;

namespace finance_project.MyClass
{
    class QueryDept
    {
        manageData mData = new manageData();

        /// <summary>Every department (dept_id, department).</summary>
        public DataTable QueryDeptAll()
        {
            return mData.SelectByDataTable("SELECT dept_id, department FROM ref_dept ORDER BY dept_id ASC");
        }
    }
}
