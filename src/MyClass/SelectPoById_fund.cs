/*
 * Loads one purchase order in a single query when constructed, together with its fund record,
 * activity, project, budget, and the names of its owner and supplies officer. The values are kept
 * for read-only properties. The constructor stores the two keys and calls SelectData, which
 * overwrites the fields from the first result row, or resets them to empty strings and zero when
 * nothing matches. After construction, an empty ProjectID means no order was found. There is no
 * setter or reload, so each lookup needs a new instance.
 */
using System;
using System.Data;
using System.Text;

namespace finance_project.MyClass
{
    class SelectPoById_fund
    {
        string project_id;
        string po_id_dept;
        string project_act_id;
        string project_act_name;
        string namecurrent;
        string po_date;
        string own_po;
        string own_name;
        string type_po_id;
        string type_po_detail;
        string po_object;
        string expenditure_id;
        string expenditure_name;
        string status_work_id;
        string project_name;
        string budget_id;
        string budget_sname;
        string own_sub_dept;
        string own_dept;
        string no2;
        string parties_name;
        string supplies_id, supplies_name;
        double money_po;
        double money_project;
        double approve_money;//จน.อนุมัติ
        double cut_money;//จน.ตัดจ่าย
        double result_money;//จน.คงเหลือ
        
        int num_date_send;
        int status_send;
        private string subject;
        private string source;
        private string consider;
        private string fund_book_num;
        private string fund_dat_book;

        StringBuilder sb = new StringBuilder();

        /// <summary>
        /// The query runs immediately. Both arguments are later replaced, either by the values from
        /// the matching row or by empty strings.
        /// </summary>
        public SelectPoById_fund(string sproject_id, string spo_id_dept)
        {
            project_id = sproject_id;
            po_id_dept = spo_id_dept;

            SelectData();
        }

        void SelectData()
        {
            // A null key becomes an empty string and each single quote is doubled. For example,
            // 12'A is sent as 12''A and stays inside its quoted literal.
            string safeProjectId = (project_id ?? "").Replace("'", "''");
            string safePoIdDept = (po_id_dept ?? "").Replace("'", "''");

            sb.Remove(0, sb.Length);
            sb.Append(" SELECT po_main.project_id, po_main.po_id_dept, po_main.po_date, po_main.own_po, ");
            // The name columns are joined in SQL. With SQL Server's default null handling, a
            // missing person or prefix row makes the whole expression NULL, which later reads back
            // as an empty string.
            sb.Append(" tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name, po_main.type_po_id, type_po.type_po_detail,");
            sb.Append(" po_main.po_object, po_main.money_po, po_main.expenditure_id, ref_expenditure.expenditure_name, po_main.status_work_id,");
            sb.Append(" project_main.project_name,po_main.ref_budget, ref_budget.budget_sname, po_main.own_sub_dept, po_main.own_dept,supplies_id,");
            sb.Append(" tb_prefix_2.PREFIX_NAME + '' + tb_person_2.T_NAME + ' ' + tb_person_2.T_SURNAME AS SuppliesName, ");
            sb.Append(" project_main.money, po_main.no2,tb_parties.parties_name,po_main.project_activities_id,");
            sb.Append(" tb_project_activities.project_activities_name, tb_po_fund.fund_date_book, tb_po_fund.fund_book_num, tb_po_fund.type_po_fund,");
            sb.Append(" tb_po_fund.consider,tb_po_fund.source, tb_po_fund.subject,tb_po_current.name_current");

            // Because of these two inner joins, an order is found only if it has a matching
            // activity row and a matching fund row on all the listed keys. Without either one, the
            // else branch clears every value.
            sb.Append(" FROM po_main INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id");
            sb.Append(" AND po_main.project_id = tb_project_activities.ref_project_id INNER JOIN ");
            sb.Append(" tb_po_fund ON po_main.po_id_dept = tb_po_fund.po_id_dept AND po_main.project_id = tb_po_fund.project_id AND ");
            sb.Append(" po_main.project_activities_id = tb_po_fund.project_activities_id LEFT OUTER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id LEFT OUTER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id LEFT OUTER JOIN");
            sb.Append(" type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id LEFT OUTER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID LEFT OUTER JOIN");
            // This nested join first pairs each po_parties row with its party, then attaches the
            // pair to the order. An order with no party row still appears with an empty
            // parties_name, but several party rows produce several result rows.
            sb.Append(" tb_parties RIGHT OUTER JOIN po_parties ON tb_parties.parties_id = po_parties.ref_parties_id ");
            sb.Append(" ON po_main.po_id_dept = po_parties.po_id_dept AND po_main.project_id = po_parties.ref_project_id LEFT OUTER JOIN");
            sb.Append(" tb_person AS tb_person_2 ON po_main.supplies_id = tb_person_2.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix AS tb_prefix_2 ON tb_person_2.PREFIX_ID = tb_prefix_2.PREFIX_ID LEFT OUTER JOIN");
            sb.Append(" tb_person AS tb_person_3 ON po_main.agree_pc = tb_person_3.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix AS tb_prefix_3 ON tb_person_3.PREFIX_ID = tb_prefix_3.PREFIX_ID LEFT OUTER JOIN");
            sb.Append(" tb_person AS tb_person_4 ON po_main.agree_po = tb_person_4.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix AS tb_prefix_4 ON tb_person_4.PREFIX_ID = tb_prefix_4.PREFIX_ID LEFT OUTER JOIN");
            sb.Append(" tb_person AS tb_person_5 ON po_main.approve_pc = tb_person_5.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix AS tb_prefix_5 ON tb_person_5.PREFIX_ID = tb_prefix_5.PREFIX_ID");
            // An order with more than one tb_po_current row also produces more than one result
            // row.
            sb.Append(" LEFT OUTER JOIN tb_po_current ON po_main.po_id_dept = tb_po_current.ref_po_id_dept AND po_main.project_id = tb_po_current.ref_project_id");


            // AND binds tighter than OR, so the filter reads (project matches AND po_id_dept
            // matches) OR barcode_id1 matches. For example, the arguments P1 and B7 match the
            // order whose po_id_dept is B7 in project P1, and also any order in any project whose
            // barcode_id1 is B7.
            sb.Append(" WHERE (po_main.project_id = '" + safeProjectId + "')");
            sb.Append(" AND (po_main.po_id_dept = '" + safePoIdDept + "')");
            sb.Append(" OR (po_main.barcode_id1 = '" + safePoIdDept + "')");

            manageData db = new manageData();
            DataTable tbp = new DataTable();

            tbp = db.SelectByDataTable(sb.ToString());

            // Only the first row is read. The query has no ORDER BY, so when the joins produce
            // several rows, which one comes first is not fixed.
            if (tbp.Rows.Count > 0)
            {
                // Both key fields are overwritten from the row. After a barcode match, PoIdDept
                // holds the order's stored id rather than the barcode that was passed in.
                project_id = tbp.Rows[0]["project_id"].ToString();
                po_id_dept = tbp.Rows[0]["po_id_dept"].ToString();
                po_date = tbp.Rows[0]["po_date"].ToString();
                own_po = tbp.Rows[0]["own_po"].ToString();
                own_name = tbp.Rows[0]["own_name"].ToString();
                type_po_id = tbp.Rows[0]["type_po_id"].ToString();
                type_po_detail = tbp.Rows[0]["type_po_detail"].ToString();
                po_object = tbp.Rows[0]["po_object"].ToString();
                money_po = Convert.ToDouble(tbp.Rows[0]["money_po"].ToString());
                expenditure_id = tbp.Rows[0]["expenditure_id"].ToString();
                expenditure_name = tbp.Rows[0]["expenditure_name"].ToString();
                status_work_id = tbp.Rows[0]["status_work_id"].ToString();
                project_name = tbp.Rows[0]["project_name"].ToString();
                // The budget id comes from the order's ref_budget column, so it is filled even
                // when no ref_budget row matches.
                budget_id = tbp.Rows[0]["ref_budget"].ToString();
                budget_sname = tbp.Rows[0]["budget_sname"].ToString();
                own_sub_dept = tbp.Rows[0]["own_sub_dept"].ToString();
                own_dept = tbp.Rows[0]["own_dept"].ToString();
                supplies_id = tbp.Rows[0]["supplies_id"].ToString();
                // These come from the second person and prefix aliases, which join on
                // po_main.supplies_id rather than own_po.
                supplies_name = tbp.Rows[0]["SuppliesName"].ToString();
                no2 = tbp.Rows[0]["no2"].ToString();
                parties_name = tbp.Rows[0]["parties_name"].ToString();
                project_act_id = tbp.Rows[0]["project_activities_id"].ToString();
                project_act_name = tbp.Rows[0]["project_activities_name"].ToString();
                subject = tbp.Rows[0]["subject"].ToString();
                source = tbp.Rows[0]["source"].ToString();
                consider = tbp.Rows[0]["consider"].ToString();
                // The selected column is fund_date_book; it is stored in fund_dat_book and exposed
                // by funddatebook.
                fund_dat_book = tbp.Rows[0]["fund_date_book"].ToString();
                fund_book_num = tbp.Rows[0]["fund_book_num"].ToString();
                namecurrent = tbp.Rows[0]["name_current"].ToString();
            }
            else
            {

                // No row matched, so the string fields here become empty and the money fields
                // zero. supplies_id and supplies_name are not reset in this branch and stay null.
                project_id = "";
                po_id_dept = "";
                po_date = "";
                own_po = "";
                own_name = "";
                type_po_id = "";
                type_po_detail = "";
                po_object = "";
                money_po = 0;
                expenditure_id = "";
                expenditure_name = "";
                status_work_id = "";
                project_name = "";
                budget_id = "";
                budget_sname = "";
                own_sub_dept = "";
                own_dept = "";
                money_project = 0;
                approve_money = 0;
                cut_money = 0;
                result_money = 0;
                no2 = "";
                parties_name = "";
                project_act_id = "";
                project_act_name = "";
                subject = "";
                source = "";
                consider = "";
                fund_book_num = ""; 
                fund_dat_book = "";
                namecurrent = "";
            }
        }

        /// <summary>
        /// Empty after construction when no order matched; otherwise the project id stored on the
        /// found order.
        /// </summary>
        public string ProjectID
        {
            get { return project_id; }
        }

        public string PoIdDept
        {
            get { return po_id_dept; }
        }

        public string PoDate
        {
            get { return po_date; }
        }

        public string OwnPo
        {
            get { return own_po; }
        }

        /// <summary>
        /// Prefix, first name and surname with no space between prefix and first name, because the
        /// SQL inserts an empty string there. It is empty when the owner's person row is missing.
        /// </summary>
        public string OwnName
        {
            get { return own_name; }
        }

        public string TypePoId
        {
            get { return type_po_id; }
        }

        public string TypePoDetail
        {
            get { return type_po_detail; }
        }

        public string PoObject
        {
            get { return po_object; }
        }

        public double MoneyPo
        {
            get { return money_po; }
        }

        public string ExpenditureId
        {
            get { return expenditure_id; }
        }

        public string ExpenditureName
        {
            get { return expenditure_name; }
        }

        public string StatusWorkId
        {
            get { return status_work_id; }
        }

        public string ProjectName
        {
            get { return project_name; }
        }

        public string BudgetId
        {
            get { return budget_id; }
        }

        public string BudgetSname
        {
            get { return budget_sname; }
        }

        public string OwnSubDept
        {
            get { return own_sub_dept; }
        }

        public string OwnDept
        {
            get { return own_dept; }
        }

        public int NumDateSend
        {
            get
            {
                return num_date_send;
            }
        }

        public double ApproveMoney
        {
            get
            {
                return approve_money;
            }
        }

        public double CutMoney
        {
            get
            {
                return cut_money;
            }
        }

        public double ResultMoney
        {
            get
            {
                return result_money;
            }
        }

        public string No2
        {
            get
            {
                return no2;
            }
        }

        /// <summary>
        /// Read from the first result row only, so when an order has several parties this shows
        /// just one.
        /// </summary>
        public string Parties_name
        {
            get
            {
                return parties_name;
            }
        }

        public string Project_ActID
        {
            get
            {
                return project_act_id;
            }
        }

        public string Project_ActName
        {
            get
            {
                return project_act_name;
            }
        }

        /// <summary>
        /// Read from the fund record, which must exist for the order to be found at all.
        /// </summary>
        public string Subject
        {
            get
            {
                return subject;
            }
        }

        public string Source
        {
            get
            {
                return source;
            }
        }

        public string Consider
        {
            get
            {
                return consider;
            }
        }

        public string funddatebook
        {
            get
            {
                return fund_dat_book;
            }
        }
        public string fundbooknum
        {
            get
            {
                return fund_book_num;
            }
        }

        public string SuppliesId
        {
            get
            {
                return supplies_id;
            }
        }

        /// <summary>
        /// Null rather than empty when no order matched, since the else branch does not reset it.
        /// </summary>
        public string SuppliesName
        {
            get
            {
                return supplies_name;
            }
        }

        /// <summary>
        /// Empty when the order has no tb_po_current row or when no order matched.
        /// </summary>
        public string Namecurrent
        {
            get
            {
                return namecurrent;
            }
        }
    }
}
