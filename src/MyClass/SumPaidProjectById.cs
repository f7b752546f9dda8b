/*
 * Totals money_po in po_main for one project_activities_id. The constructor runs two SUM queries
 * and stores the results for the MoneyPaidFinance and MoneyPaidDept properties.
 * SumPaidDeptBeforePoIdDept runs a new sum on every call. All three queries share one
 * StringBuilder, so each clears it first, and each binds the id as a parameter through
 * manageData.ExcuteByScalar.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace finance_project.MyClass
{
    class SumPaidProjectById
    {
        #region Attribute
        string project_id;
        string project_activities_id;
        double money_paid_finance, money_paid_dept;
        manageData mData = new manageData();
        StringBuilder sb = new StringBuilder();
        #endregion
        #region Constructor
        /// <summary>
        /// Both totals are fetched once here, so the properties return values from construction
        /// time and do not show later changes to po_main.
        /// </summary>
        public SumPaidProjectById(string sproject_id) {
            this.project_id = sproject_id;
            SumPaidFinance();
            SumPaidDept();
        }
        #endregion
        #region SumPaidFinance
        private void SumPaidFinance() {
            
            sb.Remove(0,sb.Length);
            sb.Append(" SELECT SUM(money_po) AS money1 FROM po_main");
            sb.Append(" WHERE project_activities_id = @project_id");
            sb.Append(" AND (status_work_id = '8')");
            object value = mData.ExcuteByScalar(sb.ToString(), new SqlParameter("@project_id", project_id ?? ""));
            // SUM over no matching rows yields NULL, which ExcuteByScalar turns into an empty
            // string, so that case is stored as 0.
            if (value.ToString() == "")
            {
                this.money_paid_finance = 0.00;
            }
            else {
                this.money_paid_finance = Convert.ToDouble(value);
            }

        }
        #endregion
        #region SumPaidDept
        private void SumPaidDept()
        {

            sb.Remove(0, sb.Length);
            // This is the same sum as SumPaidFinance without the status_work_id filter, so it
            // counts rows of every status.
            sb.Append("SELECT SUM(money_po) AS money1 FROM po_main");
            sb.Append(" WHERE project_activities_id = @project_id");
            object value = mData.ExcuteByScalar(sb.ToString(), new SqlParameter("@project_id", project_id ?? ""));
            if (value.ToString() == "")
            {
                this.money_paid_dept = 0.00;
            }
            else
            {
                this.money_paid_dept = Convert.ToDouble(value);
            }

        }
        #endregion

        #region SumPaidDeptBeforePoIdDept
        public double SumPaidDeptBeforePoIdDept(string po_id_dept)
        {
            // Slashes are stripped before parsing, so "12/345" becomes 12345. Any other non-digit
            // character makes Convert.ToInt32 throw.
            int po_id_2 = Convert.ToInt32(po_id_dept.Replace("/", ""));
            sb.Remove(0, sb.Length);
            sb.Append("SELECT SUM(money_po) AS money1 FROM po_main");
            sb.Append(" WHERE project_activities_id = @project_id");
            sb.Append(" AND CONVERT(int, REPLACE(po_id_dept, '/', '')) < " + po_id_2 + "");
            // AND binds tighter than OR. A row matches when it belongs to the project and either
            // has a smaller stripped po_id_dept or has none at all.
            sb.Append(" OR project_activities_id = @project_id");
            sb.Append(" AND po_id_dept IS NULL");
            object value = mData.ExcuteByScalar(sb.ToString(), new SqlParameter("@project_id", project_id ?? ""));
            if (value.ToString() == "")
            {
                return 0.00;
            }
            else
            {
                return Convert.ToDouble(value);
            }

        }
        #endregion

        #region Property
        public double MoneyPaidFinance {
            get {
                return money_paid_finance;
            }
        }
        public double MoneyPaidDept
        {
            get
            {
                return money_paid_dept;
            }
        }
        #endregion

    }
}
