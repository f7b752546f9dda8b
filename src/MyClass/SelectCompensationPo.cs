/*
 * Builds SQL text for two kinds of purchase order, one joined to compensation_po and one to
 * instant_po, and returns the SqlDataReader that manageData.SelectByDataReader gives back. Both
 * methods clear one shared StringBuilder and append fixed join text. They then add the same three
 * filters from their arguments, each passed through SqlText: project_id starts with yr_id,
 * contains subdept_id, and po_id_dept equals the given value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Drawing.Imaging;

namespace finance_project.MyClass
{
    class SelectCompensationPo
    {
        manageData mData = new manageData();
        /// <summary>
        /// Both query methods reuse this builder and clear it first, so one instance should build
        /// only one query at a time.
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        /// <summary>
        /// Doubles every single quote, so it's becomes it''s inside the quoted literal. Null gives
        /// an empty string, which leaves a LIKE pattern of just % that matches any non-null
        /// project_id.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns compensation PO rows with project, plan, budget, owner, approver and activity
        /// names; the caller reads the returned reader.
        /// </summary>
        public SqlDataReader QueryPoCompenId(string yr_id, string subdept_id, string po_id_dept)
        {
            sb.Remove(0, sb.Length);
            // DISTINCT collapses identical rows that the joins can produce more than once for one
            // PO.
            sb.Append(" SELECT DISTINCT ");
            sb.Append(" compensation_po.po_id_dept,  compensation_po.ref_budget_id,  compensation_po.ref_project_id,  project_main.project_name, po_main.po_date, ");
            sb.Append(" po_main.own_po, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,  po_main.po_object, po_main.money_po, ");
            sb.Append(" po_main.book_id, compensation_po.date_book, compensation_po.date_start, compensation_po.date_end,compensation_po.paid_to, ");
            sb.Append(" compensation_po.total_date,ref_plan.plan_name,ref_budget.budget_sname,compensation_po.type_po_id,project_main.money");
            sb.Append(" ,po_main.approve_pc,tb_prefix_1.PREFIX_NAME + '' + tb_person_1.T_NAME + ' ' + tb_person_1.T_SURNAME AS approveName,ref_admin_position.ADMIN_NAME AS approvePosition");
            sb.Append(" ,compensation_po.position");
            sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            // The approver person and prefix sit on the left of the RIGHT OUTER JOIN closed by the
            // approve_pc condition, so a PO is kept when approve_pc matches nobody. In that case
            // approveName is NULL, because SQL Server concatenation with a NULL part yields NULL.
            sb.Append(" FROM tb_prefix AS tb_prefix_1 INNER JOIN");
            sb.Append(" tb_person AS tb_person_1 ON tb_prefix_1.PREFIX_ID = tb_person_1.PREFIX_ID RIGHT OUTER JOIN");
            sb.Append(" ref_budget RIGHT OUTER JOIN");
            sb.Append(" po_main INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_plan ON project_main.plan_id = ref_plan.plan_id AND project_main.yr_id = ref_plan.yr_id INNER JOIN");
            sb.Append(" compensation_po ON po_main.po_id_dept = compensation_po.po_id_dept AND po_main.project_id = compensation_po.ref_project_id INNER JOIN");
            sb.Append(" tb_prefix INNER JOIN");
            sb.Append(" tb_person ON tb_prefix.PREFIX_ID = tb_person.PREFIX_ID ON po_main.own_po = tb_person.CITIZEN_ID ON ref_budget.budget_id = project_main.budget_id ON");
            sb.Append(" tb_person_1.CITIZEN_ID = po_main.approve_pc LEFT OUTER JOIN");
            sb.Append(" ref_admin_position ON tb_person_1.ADMIN_POSITION_ID = ref_admin_position.ADMIN_ID");
            // This inner join follows the outer joins, so a PO with no tb_project_activities row
            // for its project and activity id is dropped.
            sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
            // Example: yr_id A1 and subdept_id B2 give LIKE 'A1%' and LIKE '%B2%', so project_id
            // A1xxB2 matches and B2xxA1 does not.
            sb.Append(" WHERE (po_main.project_id LIKE '" + SqlText(yr_id) + "%') AND (po_main.po_id_dept = '"+ SqlText(po_id_dept)+ "')");
            sb.Append(" AND (po_main.project_id LIKE '%" + SqlText(subdept_id) + "%')");
            
            return mData.SelectByDataReader(sb.ToString());
        }

        /// <summary>
        /// Returns instant PO rows with owner, checker, borrower, activity, department and
        /// receive-type names. There is no DISTINCT here, so several tb_po_current or tb_borrow
        /// matches give several rows for one PO.
        /// </summary>
        public SqlDataReader QueryPoInstantId(string yr_id, string subdept_id, string po_id_dept)
        {
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT instant_po.po_id_dept,instant_po.ref_project_id,instant_po.type_po_id,instant_po.ref_budget_id,");
            sb.Append(" instant_po.own_jorney,instant_po.detail_jorney,instant_po.place_jorney,instant_po.date_start,");
            sb.Append(" instant_po.date_end,instant_po.car_no,instant_po.driver,instant_po.date_broken,instant_po.detail_lose,");
            sb.Append(" instant_po.garage,instant_po.list,instant_po.money_repair, instant_po.date_book,po_main.own_po, ");
            sb.Append(" tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name, po_main.book_id,po_main.po_date,");
            sb.Append(" tb_prefix_1.PREFIX_NAME + '' + tb_person_1.T_NAME + ' ' + tb_person_1.T_SURNAME AS CheckName,instant_po.position_own,ref_activity.activity_name,ref_dept.department");
            sb.Append(" ,tb_po_current.name_current,po_main.no2, preBorrow.PREFIX_NAME + '' + pBorrow.T_NAME + ' ' + pBorrow.T_SURNAME AS BorrowName,type_receive.type_name");
            //เพิ่มตรวจรับค่าซ่อม
            sb.Append(", po_mid_check.type_check_id, type_check.type_check_name");

            sb.Append(" FROM tb_prefix AS tb_prefix_1 INNER JOIN  tb_person AS tb_person_1 ON tb_prefix_1.PREFIX_ID = tb_person_1.PREFIX_ID LEFT OUTER JOIN");
            sb.Append(" po_mid_check ON tb_person_1.CITIZEN_ID = po_mid_check.check_id RIGHT OUTER JOIN  tb_prefix INNER JOIN");
            sb.Append(" tb_person ON tb_prefix.PREFIX_ID = tb_person.PREFIX_ID INNER JOIN instant_po INNER JOIN");
            sb.Append(" po_main ON instant_po.po_id_dept = po_main.po_id_dept AND instant_po.ref_project_id = po_main.project_id AND instant_po.type_po_id = po_main.type_po_id ON ");
            sb.Append(" tb_person.CITIZEN_ID = po_main.own_po ON po_mid_check.po_id_dept = instant_po.po_id_dept AND po_mid_check.ref_project_id = instant_po.ref_project_id INNER JOIN");
            // SUBSTRING(project_id, 9, 5) takes five characters from position 9 (SQL counts from
            // 1) as the activity_id, so the PO appears only if that slice names a ref_activity
            // row.
            sb.Append(" ref_activity ON SUBSTRING(po_main.project_id, 9, 5) = ref_activity.activity_id INNER JOIN ref_dept ON ref_activity.dept_id = ref_dept.dept_id INNER JOIN");
            // Because type_check is inner-joined on a po_mid_check column, a PO appears only when
            // it has a po_mid_check row whose type_check_id exists in type_check.
            sb.Append(" type_check ON po_mid_check.type_check_id = type_check.type_check_id LEFT OUTER JOIN");
            // The borrower, current-holder and receive-type joins are outer, so an absent match
            // leaves NULL columns instead of removing the PO.
            sb.Append(" tb_borrow ON po_main.no2 = tb_borrow.no2 LEFT OUTER JOIN tb_person AS pBorrow ON tb_borrow.borrow_id = pBorrow.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix AS preBorrow ON pBorrow.PREFIX_ID = preBorrow.PREFIX_ID LEFT OUTER JOIN tb_po_current ON po_main.po_id_dept = tb_po_current.ref_po_id_dept AND po_main.project_id = tb_po_current.ref_project_id LEFT OUTER JOIN");
            sb.Append(" type_receive ON instant_po.type_receive_id = type_receive.type_id");
            sb.Append(" WHERE (po_main.project_id LIKE '" + SqlText(yr_id) + "%') AND (po_main.po_id_dept = '" + SqlText(po_id_dept) + "')");
            sb.Append(" AND (po_main.project_id LIKE '%" + SqlText(subdept_id) + "%')");

            return mData.SelectByDataReader(sb.ToString());
        }
    }
}
