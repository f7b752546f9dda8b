/*
 * Builds and runs one query that lists tb_detail_journey rows joined to po_main, project, plan,
 * product, budget, owner, borrower, address type and activity tables. The rows are picked by a
 * year prefix, a sub-department fragment and a department order id. Each call assembles the text
 * in a StringBuilder field that the instance reuses. The result is an open SqlDataReader from
 * manageData for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace finance_project.MyClass
{
    class SelectPoJourneyAffair
    {
        /// <summary>
        /// All calls on one instance share this manageData and this builder.
        /// </summary>
        manageData mData = new manageData();
        StringBuilder sb = new StringBuilder();

        public System.Data.SqlClient.SqlDataReader QueryPoJourneyId(string yr_id, string subdept_id, string po_id_dept)
        {
            // Clearing the shared builder first keeps text from an earlier call out of this query.
            sb.Remove(0, sb.Length);
            // DISTINCT merges rows that the joins repeat with the same values in every selected
            // column.
            sb.Append(" SELECT DISTINCT ");
            sb.Append(" tb_detail_journey.po_id_dept,  tb_detail_journey.ref_budget_id,  tb_detail_journey.ref_project_id,  project_main.project_name, po_main.po_date, ");
            // Under SQL Server's default null handling, a missing prefix or name part makes
            // own_name null instead of partial text. The same applies to borrowname.
            sb.Append(" po_main.own_po, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,  po_main.po_object, po_main.money_po, ");
            sb.Append(" po_main.book_id, tb_detail_journey.date_book, tb_detail_journey.with_journey, tb_detail_journey.type_add_go, ");
            sb.Append(" ref_type_address.type_add_name, ref_type_address_back.type_add_name AS type_add_nameback, tb_detail_journey.date_go, tb_detail_journey.time_go, tb_detail_journey.type_add_back, ");
            sb.Append(" tb_detail_journey.date_back,tb_detail_journey.time_back,tb_detail_journey.total_date,tb_detail_journey.total_time, ");
            sb.Append(" tb_detail_journey.type_paid,tb_detail_journey.detail_allovance,tb_detail_journey.total_money_allovance,tb_detail_journey.detail_rent, ");
            sb.Append(" tb_detail_journey.total_money_rent,tb_detail_journey.total_money_vehicle,tb_detail_journey.total_money_other,tb_detail_journey.evidence,tb_detail_journey.detail_other, ");
            sb.Append(" ref_plan.plan_name,ref_product.product_name,tb_borrow.no2,tb_borrow.borrow_id,tb_prefix_1.PREFIX_NAME+''+tb_person_1.T_NAME + ' ' + tb_person_1.T_SURNAME AS borrowname");
            sb.Append(" ,date_borrow,tb_borrow.total ");
            sb.Append(" ,ref_budget.budget_sname,tb_detail_journey.position,tb_detail_journey.department");
            sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            // Because ref_budget sits on the right-outer side, a journey row is kept even when no
            // budget matches, and budget_sname is then null. The borrower and address joins below
            // are left outer and work the same way. The join to tb_project_activities is inner, so
            // rows with no matching activity are dropped.
            sb.Append(" FROM ref_budget RIGHT OUTER JOIN");
            sb.Append(" po_main INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_plan ON project_main.plan_id = ref_plan.plan_id AND project_main.yr_id = ref_plan.yr_id INNER JOIN");
            sb.Append(" ref_product ON project_main.product_id = ref_product.product_id AND project_main.plan_id = ref_product.ref_plan_id AND project_main.yr_id = ref_product.yr_id INNER JOIN");
            sb.Append(" tb_detail_journey ON po_main.po_id_dept = tb_detail_journey.po_id_dept AND po_main.project_id = tb_detail_journey.ref_project_id AND ");
            sb.Append(" po_main.ref_budget = tb_detail_journey.ref_budget_id INNER JOIN");
            sb.Append(" tb_prefix INNER JOIN");
            sb.Append(" tb_person ON tb_prefix.PREFIX_ID = tb_person.PREFIX_ID ON po_main.own_po = tb_person.CITIZEN_ID ON ");
            sb.Append(" ref_budget.budget_id = project_main.budget_id LEFT OUTER JOIN");
            sb.Append(" tb_borrow ON po_main.no2 = tb_borrow.no2 LEFT OUTER JOIN");
            sb.Append(" tb_person AS tb_person_1 ON tb_borrow.borrow_id = tb_person_1.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix AS tb_prefix_1 ON tb_person_1.PREFIX_ID = tb_prefix_1.PREFIX_ID LEFT OUTER JOIN");
            // The outbound and the return address type each get their own join, so type_add_name is
            // the outbound name and type_add_nameback the return name.
            sb.Append(" ref_type_address ON tb_detail_journey.type_add_go = ref_type_address.type_add_id LEFT OUTER JOIN");
            sb.Append(" ref_type_address AS ref_type_address_back ON tb_detail_journey.type_add_back = ref_type_address_back.type_add_id");
            sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");

            // project_id must start with yr_id and, by the next condition, contain subdept_id
            // anywhere. With yr_id "AB" and subdept_id "12", "AB0120" matches but "CD1200" does
            // not. An empty or null subdept_id gives '%%', which accepts every non-null project
            // id.
            sb.Append(" WHERE (po_main.type_po_id = '03') AND (po_main.project_id LIKE '" + SqlText(yr_id) + "%') AND (po_main.po_id_dept = '" + SqlText(po_id_dept) + "')");

            sb.Append(" AND (po_main.project_id LIKE '%" + SqlText(subdept_id) + "%')");

            // The reader is returned open, so the caller owns it and must close it, just as
            // ShowReport closes its own.
            return mData.SelectByDataReader(sb.ToString());

        }

        /// <summary>
        /// Doubles single quotes and returns null as null; concatenation then turns a null into an
        /// empty part of the pattern.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
