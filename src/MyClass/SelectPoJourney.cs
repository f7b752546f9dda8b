/*
 * Loads one purchase order with its travel details into a read-only object. The constructor stores
 * a project id and a second key, then SelectData runs one joined query and copies the first
 * returned row into private fields that the properties expose. The second key is matched against
 * either po_id_dept or barcode_id1, and the fields are then overwritten with the row's own values.
 * When no row comes back, every field is reset to an empty string or zero, so an empty ProjectID
 * tells callers the PO was not found.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

namespace finance_project.MyClass
{
    class SelectPoJourney
    {
        /// <summary>
        /// Starts as the constructor argument and is replaced by the row's project_id, or by an
        /// empty string when nothing is found.
        /// </summary>
        private string project_id = "";
        /// <summary>
        /// Holds either a department PO id or a barcode on entry, since the query tests both
        /// columns; after a match it holds the row's po_id_dept.
        /// </summary>
        private string po_id_dept = "";
        private string position = "";
        private string department = "";
        private string namecurrent = "";

        private string po_date = "";
        private string own_po = "";
        private string own_name = "";
        
        /////type_po//////////
        private string type_po_id = "";
        private string type_po_detail = "";

        private string book_id = "";
        private string po_object = "";

        /////ค่าใช้จ่าย//////////
        private string expenditure_id = "";
        private string expenditure_name = "";
        private string status_work_id = "";

        private string project_name = "";

        ////ประเภทเดินทาง
        private string type_add_go = "";
        private string type_add_name = "";
        private string date_go = "";
        private string time_go = "";
        private string type_add_back = "";
        private string date_back = "";
        private string time_back = "";
        private string total_date = "";
        private string total_time = "";
        private string type_paid = "";
        private string detail_allovance = "";
        private string type_add_nameback = "";

        /////////////ref_budget///////
        private string budget_id = "";
        private string budget_sname = "";
        private string date_book = "";


        /// <summary>
        /// The only column converted to a number while loading; the other amounts below keep the
        /// text the row returned.
        /// </summary>
        private double money_po = 0;
        private double money_project = 0;
        private double approve_money = 0;//*อนุมัติ
        private double cut_money = 0;//*หัก
        private double result_money = 0;//*คงเหลือ

        /// <summary>
        /// These journey values come from tb_detail_journey through a left join, so they are empty
        /// strings when the PO has no journey row.
        /// </summary>
        private string with_journey = "";
        private string total_money_allovance = "";
        private string detail_rent = "";
        private string total_money_rent = "";
        private string total_money_vehicle = "";
        private string total_money_other = "";
        private string evidence = "";
        private string no2 = "";
        private string detailother = "";

        /// <summary>
        /// Used only by SelectData, which clears it before building the query.
        /// </summary>
        System.Text.StringBuilder sb = new System.Text.StringBuilder();

        /// <summary>
        /// Runs the query at once, so every property is settled when construction returns.
        /// </summary>
        public SelectPoJourney(string sproject_id, string spo_id_dept)
        {
            project_id = sproject_id;
            po_id_dept = spo_id_dept;
            SelectData();
        }

        /// <summary>
        /// Turns every ' into '' and null into an empty string before a value is placed inside a
        /// quoted literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds one SELECT over po_main and its lookups, runs it through
        /// manageData.SelectByDataTable, and copies the first row into the fields or clears them
        /// when the table is empty.
        /// </summary>
        private void SelectData()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.project_id, po_main.po_id_dept, po_main.po_date, po_main.own_po");
            sb.Append(", tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name");
            sb.Append(", po_main.type_po_id, type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po");
            sb.Append(", po_main.expenditure_id, ref_expenditure.expenditure_name, po_main.status_work_id");
            sb.Append(", project_main.project_name, po_main.ref_budget, ref_budget.budget_sname");
            sb.Append(", project_main.money, po_main.approve_date,po_main.no2");
            sb.Append(", tb_detail_journey.date_book,tb_detail_journey.with_journey,tb_detail_journey.type_add_go,ref_type_address.type_add_name");
            sb.Append(", tb_detail_journey.date_go,tb_detail_journey.time_go,tb_detail_journey.type_add_back,tb_detail_journey.date_back,tb_detail_journey.time_back");
            sb.Append(", ref_type_address_back.type_add_name AS type_add_nameback");
            sb.Append(", tb_detail_journey.total_date,tb_detail_journey.total_time,tb_detail_journey.type_paid,tb_detail_journey.detail_allovance,tb_detail_journey.total_money_allovance");
            sb.Append(", tb_detail_journey.detail_rent,tb_detail_journey.total_money_rent,tb_detail_journey.total_money_vehicle,tb_detail_journey.total_money_other");
            sb.Append(", tb_detail_journey.evidence,tb_detail_journey.detail_other,tb_detail_journey.position,tb_detail_journey.department,tb_po_current.name_current");
            // tb_person, ref_expenditure, type_po, project_main and ref_budget are inner joins, so
            // a PO missing any of these matches returns no row and falls into the empty branch.
            sb.Append(" FROM po_main INNER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id LEFT OUTER JOIN");
            // The prefix join is outer, so a person without a prefix still matches. own_name is
            // then NULL, because SQL Server concatenation with a NULL part yields NULL, and it
            // reaches the field as an empty string.
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN");
            sb.Append(" type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN project_main ON");
            sb.Append(" po_main.project_id = project_main.project_id INNER JOIN ref_budget ON");
            // The journey row must match on project, PO id and budget together; any mismatch
            // leaves all its columns NULL instead of removing the PO.
            sb.Append(" po_main.ref_budget = ref_budget.budget_id LEFT OUTER JOIN tb_detail_journey ON");
            sb.Append(" po_main.project_id = tb_detail_journey.ref_project_id AND po_main.po_id_dept = tb_detail_journey.po_id_dept");
            sb.Append(" AND po_main.ref_budget = tb_detail_journey.ref_budget_id LEFT OUTER JOIN ref_type_address ON");
            // ref_type_address is joined twice under two names so the outbound and return place
            // types each get their own type_add_name.
            sb.Append(" tb_detail_journey.type_add_go = ref_type_address.type_add_id LEFT OUTER JOIN ref_type_address AS ref_type_address_back ON");
            sb.Append(" tb_detail_journey.type_add_back = ref_type_address_back.type_add_id ");
            sb.Append(" LEFT OUTER JOIN tb_po_current ON po_main.po_id_dept = tb_po_current.ref_po_id_dept AND po_main.project_id = tb_po_current.ref_project_id");
            // project_id must match exactly here, unlike the LIKE filters in SelectCompensationPo.
            sb.Append(" WHERE (po_main.project_id = '" + SqlText(project_id) + "')");
            // Example: passing barcode X finds the PO in this project whose barcode_id1 is X, and
            // po_id_dept is then taken from that row rather than X.
            sb.Append(" AND ((po_main.po_id_dept = '" + SqlText(po_id_dept) + "')");
            sb.Append(" OR (po_main.barcode_id1 = '" + SqlText(po_id_dept) + "'))");

            manageData mData = new manageData();
            System.Data.DataTable tablePo = new System.Data.DataTable();

            tablePo = mData.SelectByDataTable(sb.ToString());

            // With several matching rows, such as two tb_po_current entries or a barcode equal to
            // another PO's id, only the first is read. With no ORDER BY, which row comes first is
            // not fixed.
            if (tablePo.Rows.Count > 0)
            {
                // DBNull columns become empty strings through ToString, so optional values read as
                // "" rather than null.
                project_id = tablePo.Rows[0]["project_id"].ToString();
                po_id_dept = tablePo.Rows[0]["po_id_dept"].ToString();
                po_date = tablePo.Rows[0]["po_date"].ToString();
                own_po = tablePo.Rows[0]["own_po"].ToString();
                own_name = tablePo.Rows[0]["own_name"].ToString();
                type_po_id = tablePo.Rows[0]["type_po_id"].ToString();
                type_po_detail = tablePo.Rows[0]["type_po_detail"].ToString();
                book_id = tablePo.Rows[0]["book_id"].ToString();
                po_object = tablePo.Rows[0]["po_object"].ToString();
                money_po = Convert.ToDouble(tablePo.Rows[0]["money_po"].ToString());
                expenditure_id = tablePo.Rows[0]["expenditure_id"].ToString();
                expenditure_name = tablePo.Rows[0]["expenditure_name"].ToString();
                status_work_id = tablePo.Rows[0]["status_work_id"].ToString();
                project_name = tablePo.Rows[0]["project_name"].ToString();
                // The budget id comes from po_main.ref_budget, the column the query selects, not
                // from ref_budget.budget_id.
                budget_id = tablePo.Rows[0]["ref_budget"].ToString();
                budget_sname = tablePo.Rows[0]["budget_sname"].ToString();
                no2 = tablePo.Rows[0]["no2"].ToString();

                date_book = tablePo.Rows[0]["date_book"].ToString();
                with_journey = tablePo.Rows[0]["with_journey"].ToString();
                type_add_go = tablePo.Rows[0]["type_add_go"].ToString();
                type_add_name = tablePo.Rows[0]["type_add_name"].ToString();
                date_go = tablePo.Rows[0]["date_go"].ToString();
                time_go = tablePo.Rows[0]["time_go"].ToString();
                type_add_back = tablePo.Rows[0]["type_add_back"].ToString();
                type_add_nameback = tablePo.Rows[0]["type_add_nameback"].ToString();
                date_back = tablePo.Rows[0]["date_back"].ToString();
                time_back = tablePo.Rows[0]["time_back"].ToString();
                total_date = tablePo.Rows[0]["total_date"].ToString();
                total_time = tablePo.Rows[0]["total_time"].ToString();
                type_paid = tablePo.Rows[0]["type_paid"].ToString();
                detail_allovance = tablePo.Rows[0]["detail_allovance"].ToString();
                total_money_allovance = tablePo.Rows[0]["total_money_allovance"].ToString();
                detail_rent = tablePo.Rows[0]["detail_rent"].ToString();
                total_money_rent = tablePo.Rows[0]["total_money_rent"].ToString();
                total_money_vehicle = tablePo.Rows[0]["total_money_vehicle"].ToString();
                total_money_other = tablePo.Rows[0]["total_money_other"].ToString();
                evidence = tablePo.Rows[0]["evidence"].ToString();
                detailother = tablePo.Rows[0]["detail_other"].ToString();
                position = tablePo.Rows[0]["position"].ToString();
                department = tablePo.Rows[0]["department"].ToString();
                // name_current comes from the left-joined tb_po_current, so it is empty when the
                // PO has no current entry.
                namecurrent = tablePo.Rows[0]["name_current"].ToString();
            }
            else
            {
                // project_id and po_id_dept must be reset because they still hold the constructor
                // arguments. Afterwards an empty ProjectID signals that no PO was found.
                project_id = "";
                po_id_dept = "";
                po_date = "";
                own_po = "";
                own_name = "";
                type_po_id = "";
                type_po_detail = "";
                book_id = "";
                po_object = "";
                money_po = 0;
                expenditure_id = "";
                expenditure_name = "";
                status_work_id = "";
                project_name = "";
                budget_id = "";
                budget_sname = "";
                money_project = 0;
                approve_money = 0;
                cut_money = 0;
                result_money = 0;
                no2 = "";
                date_book = "";
                with_journey = "";
                type_add_go = "";
                type_add_name = "";
                date_go = "";
                time_go = "";
                type_add_back = "";
                date_back = "";
                time_back = "";
                total_date = "";
                total_time = "";
                type_paid = "";
                detail_allovance = "";
                total_money_allovance = "";
                detail_rent = "";
                total_money_rent = "";
                total_money_vehicle = "";
                total_money_other = "";
                evidence = "";
                detailother = "";
                position = "";
                department = "";
                namecurrent = "";
            }
        }

        /// <summary>
        /// Read-only accessors over the loaded fields. Their values do not change after the
        /// constructor finishes, since only SelectData writes the fields.
        /// </summary>
        public string ProjectID { get { return project_id; } }
        public string PoIdDept { get { return po_id_dept; } }
        public string PoDate { get { return po_date; } }
        public string OwnPo { get { return own_po; } }
        public string OwnName { get { return own_name; } }
        public string TypePoId { get { return type_po_id; } }
        public string TypePoDetail { get { return type_po_detail; } }
        public string BookId { get { return book_id; } }
        public string PoObject { get { return po_object; } }
        public double MoneyPo { get { return money_po; } }
        public string ExpenditureId { get { return expenditure_id; } }
        public string ExpenditureName { get { return expenditure_name; } }
        public string StatusWorkId { get { return status_work_id; } }
        public string ProjectName { get { return project_name; } }

        public string BudgetId { get { return budget_id; } }

        public string BudgetSname { get { return budget_sname; } }

        /// <summary>
        /// The journey accessors return "" when the PO has no matching tb_detail_journey row.
        /// </summary>
        public string dateBook { get { return date_book; } }
        public string withJourney { get { return with_journey; } }
        public string typeAddGo { get { return type_add_go; } }
        public string typeAddName { get { return type_add_name; } }
        public string dateGo { get { return date_go; } }
        public string timeGo { get { return time_go; } }
        public string typeAddBack { get { return type_add_back; } }
        public string typeAddNameBack { get { return type_add_nameback; } }
        public string dateBack { get { return date_back; } }
        public string timeBack { get { return time_back; } }

        public string totalDate { get { return total_date; } }
        public string totalTime { get { return total_time; } }
        public string typePaid { get { return type_paid; } }
        public string detailAllovance { get { return detail_allovance; } }
        /// <summary>
        /// Returns the allowance total as the text read from the row, not as a number.
        /// </summary>
        public string totalMoneyAllov { get { return total_money_allovance; } }
        public string detailRent { get { return detail_rent; } }
        public string totalMoneyRent { get { return total_money_rent; } }
        public string totalMoneyVehicle { get { return total_money_vehicle; } }
        public double MoneyProject { get { return money_project; } }
        public string totalMoneyOther { get { return total_money_other; } }
        public string Evidence { get { return evidence; } }
        public double ApproveMoney { get { return approve_money; } }
        public double CutMoney { get { return cut_money; } }
        public double ResultMoney { get { return result_money; } }
        public string No2 { get { return no2; } }

        public string Detailother { get { return detailother; } }

        public string Position { get { return position; } }

        public string Department { get { return department; } }

        public string Namecurrent { get { return namecurrent; } }

    }
}
