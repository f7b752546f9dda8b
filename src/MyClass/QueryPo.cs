/*
 * Builds SQL SELECT text for purchase-order lists and single-order lookups, runs it through
 * manageData.SelectByDataReader and returns the resulting SqlDataReader to the caller. Every query
 * method first empties the shared StringBuilder. It then appends a join of po_main with its lookup
 * tables and adds WHERE filters whose caller-supplied values pass through SqlText. Some methods
 * also append a numeric ORDER BY. Most list methods keep only orders whose project is linked to
 * the login's citizen id through tb_account_project and whose account activity id starts with
 * year_id. Because sb is an instance field reused by every call, calls on one instance must not
 * overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace finance_project.MyClass
{
    /// <summary>
    /// Keeps no state between queries apart from the reused builder, so each public method produces
    /// one fixed query shape from its arguments alone.
    /// </summary>
    class QueryPo
    {
        /// <summary>
        /// Executes every SQL string this class builds; each method hands its text over through
        /// SelectByDataReader.
        /// </summary>
        manageData mData = new manageData();
        /// <summary>
        /// Shared buffer for the query text. Each method clears it with Remove(0, Length) before
        /// appending, so text from an earlier call never carries over, but two calls running at
        /// once on the same instance would mix their text.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        /* ใส่เครื่องหมาย ' ซ้ำ เพื่อให้ค่าที่ต่อเข้าคำสั่ง SQL เป็นข้อความเท่านั้น */
        private static String SqlText(String value)
        {
            // Example: "O'Neil" becomes "O''Neil", which SQL Server reads back as O'Neil inside
            // the quotes. A null input returns null, and C# string concatenation turns that into
            // nothing, so a null argument yields the literal ''. LIKE wildcards such as % and _
            // are not touched, so a keyword containing them still acts as a pattern.
            return value == null ? null : value.Replace("'", "''");
        }

        /* ใบสั่งซื้อทั้งหมด */
        public SqlDataReader QueryPoForAll(String id_login, String year_id, String keyword)
        {
            // Clears whatever the previous query left in the shared builder.
            sb.Remove(0, sb.Length);
            // DISTINCT collapses the repeated rows that appear when the login has more than one
            // tb_account_project row for the same project.
            sb.Append("SELECT DISTINCT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
            sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            // This join needs both the activity id and the project id to match, so an order whose
            // activity belongs to another project drops out.
            sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id ");
            sb.Append(" AND po_main.project_id = tb_project_activities.ref_project_id");
            // Restricts the list to projects the login is attached to through tb_account_project.
            sb.Append(" WHERE (tb_account_project.citizen_id = '" + SqlText(id_login) + "')");
            // Unlike most list methods, this one accepts only these three status codes and does
            // not filter by order type.
            sb.Append(" AND (po_main.status_work_id IN('1', '3', '7'))");
            // Prefix match on the account's activity id: a year_id of "65" keeps activity ids such
            // as "65xxx". An empty year_id turns into LIKE '%', which keeps every non-null
            // activity id.
            sb.Append(" AND (tb_account_project.project_activities_id) LIKE '" + SqlText(year_id) + "%'");

            // Only the empty string skips the filter. A null keyword still appends the clause, and
            // SqlText(null) makes it LIKE '%', which matches any non-null order number.
            if (keyword != "")
            {
                // Prefix search on the order number: keyword "65/1" matches "65/1", "65/10" and
                // "65/123".
                sb.Append(" AND (po_main.po_id_dept LIKE '" + SqlText(keyword) + "%')");
            }
            // No ORDER BY is added, so the row order is whatever SQL Server returns.
            return mData.SelectByDataReader(sb.ToString());
        }

        /* ใบสั่งซื้อแสดงตามเลขที่ */
        public SqlDataReader QueryPoByID(String dept_id, String po_id_dept)
        {
            sb.Remove(0, sb.Length);
            // The '' between prefix and name adds nothing, so the prefix sits directly against the
            // first name. Under SQL Server's default setting a NULL part makes the whole OwnName
            // NULL.
            sb.Append("SELECT po_main.po_id_dept, ref_budget.budget_sname, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS OwnName");
            sb.Append(", po_main.number_product, po_main.money_po, po_main.project_id");
            sb.Append(" FROM po_main INNER JOIN ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            // The order's owner must exist in tb_person, because the inner join drops orders whose
            // own_po has no matching person row.
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            // A LEFT OUTER JOIN keeps persons who have no prefix row; for them PREFIX_NAME is
            // NULL.
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            // Both department and order number must match exactly, so this normally returns the
            // rows of one order number.
            sb.Append(" WHERE po_main.dept_id = '" + SqlText(dept_id) + "'");
            sb.Append(" AND po_main.po_id_dept = '" + SqlText(po_id_dept) + "'");
            // Strips '/', '-' and '.' and sorts the digits as an integer. For example "65/9" gives
            // 659 and "65/10" gives 6510, so 65/9 sorts first, whereas a plain text sort would put
            // "65/10" first. Any other non-digit character in an order number makes CONVERT fail
            // and the query raise an error.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(REPLACE(REPLACE(po_main.po_id_dept, '/', ''), '-', ''), '.', '')) ASC");
            return mData.SelectByDataReader(sb.ToString());
        }

        /* ใบสั่งซื้อทั้งหมด สำหรับสนับสนุนงานวิจัย แสดงข้อมูลสำหรับประธาน */
        public SqlDataReader QueryPoForPD(String id_login, String year_id, String keyword)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            // Only order types 01 and 06 are included.
            sb.Append(" WHERE (tb_account_project.citizen_id = '" + SqlText(id_login) + "') AND (po_main.type_po_id IN('01', '06'))");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            // Excludes orders whose ref_budget is in this fixed letter list.
            sb.Append(" AND (po_main.ref_budget NOT IN('A','B','C','D','J','P','Q','R','S','Y','O','N','F','H','I','L','M','T','K'))");
            sb.Append(" AND (tb_account_project.project_activities_id) LIKE '" + SqlText(year_id) + "%'");
            // This first keyword test belongs to the first OR branch and matches on the order
            // number.
            if (keyword != "")
            {
                sb.Append(" AND (po_main.po_id_dept LIKE '" + SqlText(keyword) + "%')");
            }

            // AND binds tighter than OR in SQL, so the WHERE becomes two complete AND-groups
            // joined by OR. This second group repeats the same filters and differs only in
            // matching the keyword against barcode_id1. With an empty keyword both groups are
            // identical, so the OR adds no rows.
            sb.Append(" OR (tb_account_project.citizen_id = '" + SqlText(id_login) + "') AND (po_main.type_po_id IN('01', '06'))");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            sb.Append(" AND (tb_account_project.project_activities_id) LIKE '" + SqlText(year_id) + "%'");
            sb.Append(" AND (po_main.ref_budget NOT IN('A','B','C','D','J','P','Q','R','S','Y','O','N','F','H','I','L','M','T','K'))");
            if (keyword != "")
            {
                // Lets the keyword also find an order by the prefix of its first barcode.
                sb.Append(" AND (po_main.barcode_id1 LIKE '" + SqlText(keyword) + "%')");
            }
            // Applies the same digit-only numeric sort as QueryPoByID, in descending order, so the
            // highest order numbers come first.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(REPLACE(REPLACE(po_main.po_id_dept, '/', ''), '-', ''), '.', '')) DESC");
            return mData.SelectByDataReader(sb.ToString());
        }

        /* ใบสั่งซื้อทั้งหมด สำหรับการ audit  1 : Group ครุภัณฑ์ A (Outsource) */
        public SqlDataReader QueryPoForGroupDurable1(String year_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, ref_budget.budget_sname, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS OwnName");
            sb.Append(", po_main.number_product, po_main.money_po, po_main.project_id");
            sb.Append(" FROM po_main INNER JOIN ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            // Picks orders flagged for checking with check status 1. QueryPoForGroupDurable3 is
            // identical except that it uses status 3.
            sb.Append(" WHERE (po_main.require_check = 1) AND (po_main.require_check_status = 1)");
            // Compares the first two characters of project_id with year_id, so only a
            // two-character year_id can match. For example, "65" matches project "65001", while
            // "2565" never matches.
            sb.Append(" AND (SUBSTRING(po_main.project_id, 1, 2) = '" + SqlText(year_id) + "')");
            // Sorts ascending with the digit-only numeric conversion; an order number with other
            // characters makes the query fail.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(REPLACE(REPLACE(po_main.po_id_dept, '/', ''), '-', ''), '.', '')) ASC");
            return mData.SelectByDataReader(sb.ToString());
        }
        /* ใบสั่งซื้อทั้งหมด สำหรับการ audit */
        public SqlDataReader QueryPoForUserAndPoIdDept(String id_login, String po_id_dept)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, ref_budget.budget_sname, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS OwnName");
            sb.Append(", po_main.number_product, po_main.money_po, po_main.project_id");
            sb.Append(" FROM po_main INNER JOIN ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            // Joins the account table so that only orders on projects linked to id_login are
            // returned. There is no DISTINCT, so several account rows for one project repeat the
            // order.
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id INNER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE (tb_account_project.citizen_id = '" + SqlText(id_login) + "')");
            // Exact match on the order number, combined with the login filter above.
            sb.Append(" AND po_main.po_id_dept = '" + SqlText(po_id_dept) + "'");
            sb.Append(" ORDER BY CONVERT(int, REPLACE(REPLACE(REPLACE(po_main.po_id_dept, '/', ''), '-', ''), '.', '')) DESC");
            return mData.SelectByDataReader(sb.ToString());
        }

        /* ใบสั่งซื้อทั้งหมด สำหรับการ audit  3 : Group ครุภัณฑ์ (In source) */
        public SqlDataReader QueryPoForGroupDurable3(String year_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, ref_budget.budget_sname, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS OwnName");
            sb.Append(", po_main.number_product, po_main.money_po, po_main.project_id");
            sb.Append(" FROM po_main INNER JOIN ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            // Same query as QueryPoForGroupDurable1 except that the check status here is 3.
            sb.Append(" WHERE (po_main.require_check = 1) AND (po_main.require_check_status = 3)");
            // The same two-character year prefix rule applies to year_id here.
            sb.Append(" AND (SUBSTRING(po_main.project_id, 1, 2) = '" + SqlText(year_id) + "')");
            sb.Append(" ORDER BY CONVERT(int, REPLACE(REPLACE(REPLACE(po_main.po_id_dept, '/', ''), '-', ''), '.', '')) ASC");
            return mData.SelectByDataReader(sb.ToString());
        }

        /* ใบสั่งซื้อทั้งหมด สำหรับงานบริการสาธารณูปโภค  08*/
        public SqlDataReader QueryPoForPublicUtility(String id_login, String year_id, String keyword)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
            sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            // The activity join makes project_activities_name available and drops orders whose
            // activity is not found under their own project.
            sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
            // Only order type 08 is included.
            sb.Append(" WHERE (tb_account_project.citizen_id = '" + SqlText(id_login) + "') AND (po_main.type_po_id IN('08'))");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            sb.Append(" AND (tb_account_project.project_activities_id) LIKE '" + SqlText(year_id) + "%'");
            // This keyword clause belongs to the first OR branch, which matches the order number.
            if (keyword != "")
            {
                sb.Append(" AND (po_main.po_id_dept LIKE '" + SqlText(keyword) + "%')");
            }

            // Second AND-group, joined by OR: it has the same filters but matches the keyword
            // against barcode_id1. With an empty keyword both groups are identical.
            sb.Append(" OR (tb_account_project.citizen_id = '" + SqlText(id_login) + "') AND (po_main.type_po_id IN('08'))");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            sb.Append(" AND (tb_account_project.project_activities_id) LIKE '" + SqlText(year_id) + "%'");
            if (keyword != "")
            {
                sb.Append(" AND (po_main.barcode_id1 LIKE '" + SqlText(keyword) + "%')");
            }
            // No ORDER BY is added, so the row order is left to SQL Server.
            return mData.SelectByDataReader(sb.ToString());
        }

        /* ใบสั่งซื้อทั้งหมด สำหรับการเงิน  07*/
        public SqlDataReader QueryPoForTextPo(String id_login, String year_id, String keyword)
        {
            sb.Remove(0, sb.Length);
            // The leading space in this text is harmless because the builder was just cleared.
            sb.Append(" SELECT DISTINCT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
            sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
            // Only type 07 is included. With no OR branch, the keyword is matched against the
            // order number only, never against the barcode.
            sb.Append(" WHERE (tb_account_project.citizen_id = '" + SqlText(id_login) + "') AND (po_main.type_po_id IN('07'))");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            sb.Append(" AND (tb_account_project.project_activities_id) LIKE '" + SqlText(year_id) + "%'");
            if (keyword != "")
            {
                sb.Append(" AND (po_main.po_id_dept LIKE '" + SqlText(keyword) + "%')");
            }
            return mData.SelectByDataReader(sb.ToString());
        }

        /* ใบสั่งซื้อทั้งหมด สำหรับวารสาร  09*/
        public SqlDataReader QueryPoForMagazine(String id_login, String year_id, String keyword)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name");
            sb.Append(" ,ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
            sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
            // Only type 09 is included; otherwise the query matches QueryPoForTextPo.
            sb.Append(" WHERE (tb_account_project.citizen_id = '" + SqlText(id_login) + "') AND (po_main.type_po_id IN('09'))");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            sb.Append(" AND (tb_account_project.project_activities_id) LIKE '" + SqlText(year_id) + "%'");
            if (keyword != "")
            {
                sb.Append(" AND (po_main.po_id_dept LIKE '" + SqlText(keyword) + "%')");
            }
            return mData.SelectByDataReader(sb.ToString());
        }

        /* ใบสั่งซื้อทั้งหมด สำหรับสนับสนุน  10*/
        public SqlDataReader QueryPoForSupportNormeto(String id_login, String year_id, String keyword)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
            sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
            // Only type 10 is included; otherwise the query matches QueryPoForTextPo.
            sb.Append(" WHERE (tb_account_project.citizen_id = '" + SqlText(id_login) + "') AND (po_main.type_po_id IN('10'))");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            sb.Append(" AND (tb_account_project.project_activities_id) LIKE '" + SqlText(year_id) + "%'");
            if (keyword != "")
            {
                sb.Append(" AND (po_main.po_id_dept LIKE '" + SqlText(keyword) + "%')");
            }
            return mData.SelectByDataReader(sb.ToString());
        }

        /* ใบสั่งซื้อทั้งหมด สำหรับการเดินทาง*/
        public SqlDataReader QueryPoForJourney(String id_login, String year_id, String keyword)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
            // There is no tb_project_activities join here, so the result has no activity id or
            // activity name columns.
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            // Only type 03 is included.
            sb.Append(" WHERE (tb_account_project.citizen_id = '" + SqlText(id_login) + "') AND (po_main.type_po_id IN('03'))");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            sb.Append(" AND (tb_account_project.project_activities_id) LIKE '" + SqlText(year_id) + "%'");
            if (keyword != "")
            {
                sb.Append(" AND (po_main.po_id_dept LIKE '" + SqlText(keyword) + "%')");
            }
            return mData.SelectByDataReader(sb.ToString());
        }

        /* ใบสั่งซื้อทั้งหมด สำหรับการเงิน sent to SAP*/
        public SqlDataReader QueryPoForCompen(String id_login, String year_id, String keyword)
        {
            sb.Remove(0, sb.Length);
            // Without DISTINCT, an order appears once for each matching account row of its
            // project.
            sb.Append("SELECT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            // Includes both type 02 and type 04.
            sb.Append(" WHERE (tb_account_project.citizen_id = '" + SqlText(id_login) + "') AND (po_main.type_po_id IN('02','04'))");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            sb.Append(" AND (tb_account_project.project_activities_id) LIKE '" + SqlText(year_id) + "%'");
            if (keyword != "")
            {
                sb.Append(" AND (po_main.po_id_dept LIKE '" + SqlText(keyword) + "%')");
            }
            // Only '/' is stripped before the integer conversion, so this sort works only when
            // every matching order number holds just digits and slashes. A '-' or '.' makes
            // CONVERT fail.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");
            return mData.SelectByDataReader(sb.ToString());
        }

        /* ใบสั่งซื้อทั้งหมด สำหรับแผน*/
        public SqlDataReader QueryPoForPoeGP(String id_login, String year_id, String keyword)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
            sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
            sb.Append(" WHERE (tb_account_project.citizen_id = '" + SqlText(id_login) + "') AND (po_main.type_po_id IN('01', '06'))");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            // This first branch keeps orders whose ref_budget is in the letter list.
            sb.Append(" AND (po_main.ref_budget IN('A','B','C','D','J','Q','R','P','S','Y','O','N','F','H','I','L','M','T','K'))");
            sb.Append(" AND (tb_account_project.project_activities_id) LIKE '" + SqlText(year_id) + "%'");
            if (keyword != "")
            {
                sb.Append(" AND (po_main.po_id_dept LIKE '" + SqlText(keyword) + "%')");
            }

            // Second AND-group, joined by OR, which keeps ref_budget values not in the same list
            // and matches the keyword on barcode_id1. With an empty keyword, the two groups
            // together accept any non-null ref_budget. With a keyword, in-list budgets are matched
            // by order number and the others by barcode.
            sb.Append(" OR (tb_account_project.citizen_id = '" + SqlText(id_login) + "') AND (po_main.type_po_id IN('01', '06'))");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            sb.Append(" AND (tb_account_project.project_activities_id) LIKE '" + SqlText(year_id) + "%'");
            // Same letters as the IN list above, in the same order, negated.
            sb.Append(" AND (po_main.ref_budget NOT IN('A','B','C','D','J','Q','R','P','S','Y','O','N','F','H','I','L','M','T','K'))");
            if (keyword != "")
            {
                sb.Append(" AND (po_main.barcode_id1 LIKE '" + SqlText(keyword) + "%')");
            }
            return mData.SelectByDataReader(sb.ToString());
        }

        /* ใบสั่งซื้อทั้งหมด สำหรับสนับสนุนงานวิจัย แสดงข้อมูลสำหรับประธาน */
        public SqlDataReader QueryPoForPDOhter(String id_login, String year_id, String keyword)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            sb.Append(" WHERE (tb_account_project.citizen_id = '" + SqlText(id_login) + "') AND (po_main.type_po_id IN('01', '06'))");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            // The letter list holds the same values as the one in QueryPoForPD, in a different
            // order. The columns, filters, OR branch and sort of this method are the same as
            // there.
            sb.Append(" AND (po_main.ref_budget NOT IN('A','B','C','D','J','Q','R','P','S','Y','O','N','F','H','I','L','M','T','K'))");
            sb.Append(" AND (tb_account_project.project_activities_id) LIKE '" + SqlText(year_id) + "%'");
            if (keyword != "")
            {
                sb.Append(" AND (po_main.po_id_dept LIKE '" + SqlText(keyword) + "%')");
            }

            // The OR branch repeats the filters and matches the keyword on barcode_id1 instead of
            // the order number.
            sb.Append(" OR (tb_account_project.citizen_id = '" + SqlText(id_login) + "') AND (po_main.type_po_id IN('01', '06'))");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            sb.Append(" AND (tb_account_project.project_activities_id) LIKE '" + SqlText(year_id) + "%'");
            sb.Append(" AND (po_main.ref_budget NOT IN('A','B','C','D','J','Q','R','P','S','Y','O','N','F','H','I','L','M','T','K'))");
            if (keyword != "")
            {
                sb.Append(" AND (po_main.barcode_id1 LIKE '" + SqlText(keyword) + "%')");
            }
            // Descending sort using the digit-only numeric conversion.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(REPLACE(REPLACE(po_main.po_id_dept, '/', ''), '-', ''), '.', '')) DESC");

            return mData.SelectByDataReader(sb.ToString());
        }

        /* ใบสั่งซื้อทั้งหมด สำหรับสนับสนุนงานวิจัย instant*/
        public SqlDataReader QueryPoForInstant(String id_login, String year_id, String keyword)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
            sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            // Unlike the other list methods, the account row must also match the order's activity.
            // So the login must be linked to that exact activity, not just to the project.
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id AND po_main.project_activities_id = tb_account_project.project_activities_id");
            sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
            // Only type 12 is included.
            sb.Append(" WHERE (tb_account_project.citizen_id = '" + SqlText(id_login) + "') AND (po_main.type_po_id IN('12'))");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            sb.Append(" AND (tb_account_project.project_activities_id) LIKE '" + SqlText(year_id) + "%'");
            if (keyword != "")
            {
                sb.Append(" AND (po_main.po_id_dept LIKE '" + SqlText(keyword) + "%')");
            }
            // Only '/' is removed before CONVERT, so an order number with '-' or '.' makes the
            // query fail.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");

            return mData.SelectByDataReader(sb.ToString());
        }


        /* ใบสั่งซื้อทั้งหมด สำหรับบำรุง  06*/
        public SqlDataReader QueryPoFor_res(String id_login, String year_id, String keyword)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            // Only type 06 is included. There is no ref_budget filter and no activity join.
            sb.Append(" WHERE (tb_account_project.citizen_id = '" + SqlText(id_login) + "') AND (po_main.type_po_id IN('06'))");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            sb.Append(" AND (tb_account_project.project_activities_id) LIKE '" + SqlText(year_id) + "%'");
            if (keyword != "")
            {
                sb.Append(" AND (po_main.po_id_dept LIKE '" + SqlText(keyword) + "%')");
            }
            // Sorts by the slash-stripped order number, highest first; other non-digit characters
            // make CONVERT fail.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");
            return mData.SelectByDataReader(sb.ToString());
        }
    }
}
