/*
 * Loads one purchase-order record, with its owner, approver, expenditure, budget, project and
 * compensation details, for a given project id and order id, and exposes the values through
 * read-only properties. The constructor stores the two keys and runs SelectData at once, so every
 * property is filled by the time the object exists and does not change afterwards. SelectData
 * builds one SQL query, runs it through manageData, and copies the first returned row into the
 * fields. When nothing matches, the fields are reset to empty strings and zeros, so an empty
 * ProjectID marks a missing record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace finance_project.MyClass
{
    class SelectPoCompensation
    {
        /// <summary>
        /// Holds the lookup key on entry; after the query it holds the value read back from the
        /// row, or an empty string when no row matched.
        /// </summary>
        string project_id;
        string po_id_dept;
        string Namecurrent;
        string po_date;
        string own_po;
        string own_name;
        string type_po_id;
        string type_po_detail;
        string book_id;
        string po_object;
        string expenditure_id;
        string expenditure_name;
        string status_work_id;
        string project_name;
        string budget_id;
        string budget_sname;
        string position; 

        string date_book;
        string date_start;
        string date_end;
        string total_date;
        string paid_to;
        string no2;
        string approve_pc;
        string approve_pc_name;
        string monthpay;
        string yearpay;
        string own_subdept;
        string own_dept;
        double money_po;
        double money_project;
        double approve_money;
        double cut_money;
        double result_money;
        /// <summary>
        /// Shared builder for the query text; SelectData clears it before appending, so the text
        /// always starts from empty.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Both keys go straight into the WHERE clause, where a null key is searched as an empty
        /// string.
        /// </summary>
        public SelectPoCompensation(string sproject_id, string spo_id_dept)
        {
            project_id = sproject_id;
            po_id_dept = spo_id_dept;
            SelectData();
        }
        /// <summary>
        /// po_main is joined to the owner person, expenditure, type, project and budget tables with
        /// inner joins, so an order missing any of those links returns no row and ends in the empty
        /// branch. Compensation, approver and current-name data come from outer joins and may be
        /// empty. If several compensation_po or tb_po_current rows share the same project and order
        /// id, the query returns several rows and only the first is read.
        /// </summary>
        void SelectData()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.project_id, po_main.po_id_dept, po_main.po_date, po_main.own_po");
            // Under SQL Server's default null handling, a missing prefix from the outer join makes
            // the whole concatenated name NULL, which ToString later turns into an empty string.
            sb.Append(", tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name");
            sb.Append(", po_main.type_po_id, type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po");
            sb.Append(", po_main.expenditure_id, ref_expenditure.expenditure_name, po_main.status_work_id");
            sb.Append(", po_main.approve_pc, tb_prefix_1.PREFIX_NAME + '' + tb_person_1.T_NAME + ' ' + tb_person_1.T_SURNAME AS ApprovePcName");
            sb.Append(", project_main.project_name, po_main.ref_budget, ref_budget.budget_sname");
            sb.Append(", project_main.money,po_main.no2,po_main.cut_money, po_main.result_money");
            sb.Append(", compensation_po.date_book,compensation_po.date_start,compensation_po.date_end,compensation_po.total_date,compensation_po.paid_to");
            sb.Append(", compensation_po.monthpay,compensation_po.yearpay,compensation_po.position,tb_po_current.name_current");
            sb.Append(", po_main.own_sub_dept,po_main.own_dept");
            sb.Append(" FROM po_main INNER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN");
            sb.Append(" type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN project_main ON");
            sb.Append(" po_main.project_id = project_main.project_id INNER JOIN ref_budget ON");
            sb.Append(" po_main.ref_budget = ref_budget.budget_id LEFT OUTER JOIN compensation_po ON");
            sb.Append(" po_main.project_id = compensation_po.ref_project_id AND po_main.po_id_dept = compensation_po.po_id_dept LEFT OUTER JOIN");
            sb.Append(" tb_person AS tb_person_1 ON po_main.approve_pc = tb_person_1.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix AS tb_prefix_1 ON tb_person_1.PREFIX_ID = tb_prefix_1.PREFIX_ID ");
            sb.Append(" LEFT OUTER JOIN tb_po_current ON po_main.po_id_dept = tb_po_current.ref_po_id_dept AND po_main.project_id = tb_po_current.ref_project_id");
            // Single quotes are doubled so the value stays inside the literal: a key of A'B is
            // sent as 'A''B'. A null key is replaced by an empty string first.
            sb.Append(" WHERE (po_main.project_id = '" + (project_id ?? "").Replace("'", "''") + "')");
            sb.Append(" AND (po_main.po_id_dept = '" + (po_id_dept ?? "").Replace("'", "''") + "')");

            MyClass.manageData cm = new manageData();
            DataTable dt = new DataTable();
            dt = cm.SelectByDataTable(sb.ToString()); 
            // Column values are read with ToString, so a database NULL becomes an empty string
            // rather than null.
            if (dt.Rows.Count > 0)
            {
                project_id = dt.Rows[0]["project_id"].ToString();
                po_id_dept = dt.Rows[0]["po_id_dept"].ToString();
                po_date = dt.Rows[0]["po_date"].ToString();
                own_po = dt.Rows[0]["own_po"].ToString();
                own_name = dt.Rows[0]["own_name"].ToString();
                type_po_id = dt.Rows[0]["type_po_id"].ToString();
                type_po_detail = dt.Rows[0]["type_po_detail"].ToString();
                book_id = dt.Rows[0]["book_id"].ToString();
                po_object = dt.Rows[0]["po_object"].ToString();
                money_po = Convert.ToDouble(dt.Rows[0]["money_po"].ToString());
                expenditure_id = dt.Rows[0]["expenditure_id"].ToString();
                expenditure_name = dt.Rows[0]["expenditure_name"].ToString();
                status_work_id = dt.Rows[0]["status_work_id"].ToString();
                project_name = dt.Rows[0]["project_name"].ToString();
                budget_id = dt.Rows[0]["ref_budget"].ToString();
                budget_sname = dt.Rows[0]["budget_sname"].ToString();
               
                // A NULL cut_money or result_money reads as an empty string and is skipped,
                // leaving the field at its default of 0; for example, a NULL cut_money gives
                // CutMoney = 0.
                if (dt.Rows[0]["cut_money"].ToString() != "")
                {
                    cut_money = Convert.ToDouble(dt.Rows[0]["cut_money"].ToString());
                }
                if (dt.Rows[0]["result_money"].ToString() != "")
                {
                    result_money = Convert.ToDouble(dt.Rows[0]["result_money"].ToString());
                }
                no2 = dt.Rows[0]["no2"].ToString();

                date_book = dt.Rows[0]["date_book"].ToString();
                date_start = dt.Rows[0]["date_start"].ToString();
                date_end = dt.Rows[0]["date_end"].ToString();
                total_date = dt.Rows[0]["total_date"].ToString();
                paid_to = dt.Rows[0]["paid_to"].ToString();
                approve_pc = dt.Rows[0]["approve_pc"].ToString();
                approve_pc_name = dt.Rows[0]["ApprovePcName"].ToString();
                monthpay = dt.Rows[0]["monthpay"].ToString();
                yearpay = dt.Rows[0]["yearpay"].ToString();
                position = dt.Rows[0]["position"].ToString();

                Namecurrent = dt.Rows[0]["name_current"].ToString();

                own_subdept = dt.Rows[0]["own_sub_dept"].ToString();
                own_dept = dt.Rows[0]["own_dept"].ToString();
            }
            else
            {
                // No matching row: every field, including the two keys passed in, is reset, so
                // callers see empty strings and zeros instead of the arguments they supplied.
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
                date_end = "";
                date_start = "";
                total_date = "";
                paid_to = "";
                approve_pc = "";
                approve_pc_name = "";
                monthpay = "";
                yearpay = "";
                position = "";

                Namecurrent = "";

                own_subdept = "";
                own_dept = "";
            }
        }

        /// <summary>
        /// Read-only views of the loaded fields; dates, counts and month/year values are returned
        /// as the raw text read from the row, not parsed.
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
        public string dateBook { get { return date_book; } }
        public string datestart { get { return date_start; } }
        public string dateEnd { get { return date_end; } }
        public string totalDate { get { return total_date; } }
        public string paidTo { get { return paid_to; } }
        public string No2 { get { return no2; } }
        public double CutMoney { get { return cut_money; } }
        public double ResultMoney { get { return result_money; } }
        public string ApprovePc { get { return approve_pc; } }
        public string ApprovePcName { get { return approve_pc_name; } }
        public string Monthpay { get { return monthpay; } }
        public string Yearpay { get { return yearpay; } }
        public string Position { get { return position; } }

        public string NameCurrent { get { return Namecurrent; } }
        public string OwnSubdept { get { return own_subdept; } }
        public string OwnDept { get { return own_dept; } }
    }
}
