/*
 * Loads one purchase-order record with its project, expenditure, budget, purchase types, the names
 * of four linked people, and tb_book_egp book numbers and dates. The record is found either by
 * project and order id or by a barcode, and is exposed through read-only properties. The
 * constructor stores the keys and calls SelectData immediately, so the object is fully loaded, and
 * fixed, once constructed. SelectData builds a single SQL query, runs it through manageData, and
 * copies the first returned row into the fields, or resets them to empty strings and zeros when
 * nothing is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace finance_project.MyClass
{
    class SelectPoeGP
    {
        /// <summary>
        /// Set from the constructor argument, then overwritten by the row's own project_id, or by
        /// an empty string when nothing matched.
        /// </summary>
        string project_id;
        /// <summary>
        /// Used both as the order id and as the barcode value in the query; after a barcode match
        /// it holds the order's real po_id_dept read from the row.
        /// </summary>
        string po_id_dept;
        string bookpd_egp;
        string bookcontract_egp;
        string date_pd;
        string date_contract;
        string expenditure_id;
        string expenditure_name;
        string project_name;
        string budget_id;
        string budget_sname;
        string purchase_id;
        string purchase_name;
        string type_gpsc;
        string type_gpsc_name;
        string own_sub_dept;
        string own_dept;
        string number_product;
        string supplies_id;
        string supplies_name;
        string agree_id;
        string agree_name;
        string date_send;
        string order_date;
        string require_check;
        string recieve_date;
        string cer_id;
        string cer_number;
        string approve_date;
        string date_late;
        string no2;
        string agree_po;
        string agree_po_name;
        string approve_pc;
        string approve_pc_name;

        double money_po;
        double money_project;
        double approve_money;
        double cut_money;
        double result_money;

        /// <summary>
        /// Count read from po_main; a database NULL is stored as 0.
        /// </summary>
        int num_date_send;
        int status_send;

        /// <summary>
        /// Shared builder for the query; cleared at the start of SelectData before any text is
        /// appended.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// A null argument ends up searched as an empty string in the query.
        /// </summary>
        public SelectPoeGP(string sproject_id, string spo_id_dept)
        {
            project_id = sproject_id;
            po_id_dept = spo_id_dept;
            SelectData();
        }
        /// <summary>
        /// ref_expenditure and ref_budget are inner joins, so an order without a matching
        /// expenditure or budget row returns nothing. project_main, the two type tables, the
        /// person/prefix pairs and tb_book_egp are outer joins and can leave their columns NULL.
        /// supplies_id, agree_pc, agree_po and approve_pc each get their own person and prefix
        /// alias pair, so all four names come back in the same row.
        /// </summary>
        void SelectData()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.project_id, po_main.po_id_dept");
            sb.Append(", po_main.money_po");
            sb.Append(", po_main.expenditure_id, ref_expenditure.expenditure_name");
            sb.Append(", project_main.project_name, po_main.ref_budget, ref_budget.budget_sname");
            sb.Append(", po_main.own_sub_dept, po_main.own_dept, po_main.number_product");
            sb.Append(", po_main.type_purchase, type_purchase.type_p_name, po_main.type_gpsc, type_gpsc.type_name");
            // With SQL Server's default null handling, a missing person or prefix makes the whole
            // concatenated name NULL, read later as an empty string.
            sb.Append(", po_main.supplies_id, tb_prefix_2.PREFIX_NAME + '' + tb_person_2.T_NAME + ' ' + tb_person_2.T_SURNAME AS SuppliesName");
            sb.Append(", po_main.agree_pc, tb_prefix_3.PREFIX_NAME + '' + tb_person_3.T_NAME + ' ' + tb_person_3.T_SURNAME AS AgreeName");
            sb.Append(", po_main.num_date_send, po_main.date_send, po_main.order_date");
            sb.Append(", project_main.money, po_main.approve_date");
            sb.Append(", po_main.agree_po, tb_prefix_4.PREFIX_NAME + '' + tb_person_4.T_NAME + ' ' + tb_person_4.T_SURNAME AS AgreePoName");
            sb.Append(", po_main.approve_pc, tb_prefix_5.PREFIX_NAME + '' + tb_person_5.T_NAME + ' ' + tb_person_5.T_SURNAME AS ApprovePcName");
            sb.Append(", po_main.sub_project_start, po_main.sub_project_end, po_main.sub_project_location");
            sb.Append(", tb_book_egp.bookpd_egp, tb_book_egp.bookcontract_egp,tb_book_egp.date_pd,tb_book_egp.date_contract");
            sb.Append(" FROM po_main INNER JOIN ");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id LEFT OUTER JOIN");
            sb.Append(" project_main ON");
            sb.Append(" po_main.project_id = project_main.project_id INNER JOIN ref_budget ON");
            sb.Append(" po_main.ref_budget = ref_budget.budget_id LEFT OUTER JOIN type_purchase ON");
            sb.Append(" po_main.type_purchase = type_purchase.type_p_id LEFT OUTER JOIN type_gpsc ON");
            sb.Append(" po_main.type_gpsc = type_gpsc.type_id LEFT OUTER JOIN tb_person AS tb_person_2 ON");
            sb.Append(" po_main.supplies_id = tb_person_2.CITIZEN_ID LEFT OUTER JOIN tb_prefix AS tb_prefix_2 ON");
            sb.Append(" tb_person_2.PREFIX_ID = tb_prefix_2.PREFIX_ID LEFT OUTER JOIN tb_person AS tb_person_3 ON");
            sb.Append(" po_main.agree_pc = tb_person_3.CITIZEN_ID LEFT OUTER JOIN tb_prefix AS tb_prefix_3 ON");
            sb.Append(" tb_person_3.PREFIX_ID = tb_prefix_3.PREFIX_ID LEFT OUTER JOIN");
            sb.Append(" tb_person AS tb_person_4 ON po_main.agree_po = tb_person_4.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix AS tb_prefix_4 ON tb_person_4.PREFIX_ID = tb_prefix_4.PREFIX_ID LEFT OUTER JOIN");
            sb.Append(" tb_person AS tb_person_5 ON po_main.approve_pc = tb_person_5.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix AS tb_prefix_5 ON tb_person_5.PREFIX_ID = tb_prefix_5.PREFIX_ID LEFT OUTER JOIN");
            sb.Append(" tb_book_egp ON po_main.project_id = tb_book_egp.ref_project_id AND po_main.po_id_dept = tb_book_egp.po_id_dept");
            
            // Single quotes are doubled so the value stays inside the literal: A'B is sent as
            // 'A''B'.
            sb.Append(" WHERE (po_main.project_id = '" + (project_id ?? "").Replace("'", "''") + "')");
            sb.Append(" AND (po_main.po_id_dept = '" + (po_id_dept ?? "").Replace("'", "''") + "')");


            // AND binds tighter than OR, so the filter is (project matches AND order matches) OR
            // barcode_id1 matches po_id_dept, and the barcode branch ignores project_id. For
            // example, project P1 with key B7 returns the P1/B7 order as well as any order of any
            // project whose barcode_id1 is B7. No ORDER BY is given, so when both branches match
            // different rows, which one comes first is not fixed.
            sb.Append(" OR (po_main.barcode_id1 = '" + (po_id_dept ?? "").Replace("'", "''") + "')");
                

                MyClass.manageData cm = new manageData();
                DataTable dt = new DataTable();
                dt = cm.SelectByDataTable(sb.ToString());
                // Only row 0 is read; ToString turns database NULLs into empty strings.
                if (dt.Rows.Count > 0)
                {
                    project_id = dt.Rows[0]["project_id"].ToString();
                    po_id_dept = dt.Rows[0]["po_id_dept"].ToString();
                    
                    // money_po is converted without a NULL check, so an empty value would throw
                    // FormatException. The money and num_date_send columns are guarded against
                    // DBNull and fall back to 0.
                    money_po = Convert.ToDouble(dt.Rows[0]["money_po"].ToString());

                    expenditure_id = dt.Rows[0]["expenditure_id"].ToString();
                    expenditure_name = dt.Rows[0]["expenditure_name"].ToString();
                    project_name = dt.Rows[0]["project_name"].ToString();
                    budget_id = dt.Rows[0]["ref_budget"].ToString();
                    budget_sname = dt.Rows[0]["budget_sname"].ToString();
                    purchase_id = dt.Rows[0]["type_purchase"].ToString();
                    purchase_name = dt.Rows[0]["type_p_name"].ToString();
                    type_gpsc = dt.Rows[0]["type_gpsc"].ToString();
                    type_gpsc_name = dt.Rows[0]["type_name"].ToString();
                    own_sub_dept = dt.Rows[0]["own_sub_dept"].ToString();
                    own_dept = dt.Rows[0]["own_dept"].ToString();
                    number_product = dt.Rows[0]["number_product"].ToString();
                    
                    supplies_id = dt.Rows[0]["supplies_id"].ToString();
                    supplies_name = dt.Rows[0]["SuppliesName"].ToString();
                    agree_id = dt.Rows[0]["agree_pc"].ToString();
                    agree_name = dt.Rows[0]["AgreeName"].ToString();
                    num_date_send = dt.Rows[0]["num_date_send"] == DBNull.Value ? 0 : Convert.ToInt32(dt.Rows[0]["num_date_send"]);
                    date_send = dt.Rows[0]["date_send"].ToString();
                    order_date = dt.Rows[0]["order_date"].ToString();
                    // project_main is outer-joined, so money is NULL when no project row matches;
                    // that case gives MoneyProject = 0.
                    money_project = dt.Rows[0]["money"] == DBNull.Value ? 0 : Convert.ToDouble(dt.Rows[0]["money"].ToString());
                    approve_date = dt.Rows[0]["approve_date"].ToString();
                    agree_po = dt.Rows[0]["agree_po"].ToString();
                    agree_po_name = dt.Rows[0]["AgreePoName"].ToString();
                    approve_pc = dt.Rows[0]["approve_pc"].ToString();
                    approve_pc_name = dt.Rows[0]["ApprovePcName"].ToString();
                    // These tb_book_egp columns are empty strings when the order has no book row.
                    bookpd_egp = dt.Rows[0]["bookpd_egp"].ToString();
                    bookcontract_egp = dt.Rows[0]["bookcontract_egp"].ToString();
                    date_pd = dt.Rows[0]["date_pd"].ToString();
                    date_contract = dt.Rows[0]["date_contract"].ToString();
                }
                else
                {
                    // No matching row: the keys passed in are cleared as well, so an empty
                    // ProjectID tells the caller the lookup failed.
                    project_id = "";
                    po_id_dept = "";
                    money_po = 0;
                    expenditure_id = "";
                    expenditure_name = "";
                    project_name = "";
                    budget_id = "";
                    budget_sname = "";
                    purchase_id = "";
                    purchase_name = "";
                    type_gpsc = "";
                    type_gpsc_name = "";
                    own_sub_dept = "";
                    own_dept = "";
                    number_product = "";
                    supplies_id = "";
                    supplies_name = "";
                    agree_id = "";
                    agree_name = "";
                    num_date_send = 0;
                    date_send = "";
                    order_date = "";
                    money_project = 0;
                    approve_date = "";
                    agree_po = "";
                    agree_po_name = "";
                    approve_pc = "";
                    approve_pc_name = "";
                    bookcontract_egp = "";
                    bookpd_egp = "";
                    date_contract = "";
                    date_pd = "";
                }
        }

        /// <summary>
        /// Read-only accessors over the loaded fields; date columns are returned as the text read
        /// from the row.
        /// </summary>
        public string ProjectID { get { return project_id; } }
        public string PoIdDept { get { return po_id_dept; } }
        
        public double MoneyPo { get { return money_po; } }
        public string ExpenditureId { get { return expenditure_id; } }
        public string ExpenditureName { get { return expenditure_name; } }
        public string ProjectName { get { return project_name; } }
        public string BudgetId { get { return budget_id; } }
        public string BudgetSname { get { return budget_sname; } }
        public string PurchaseId { get { return purchase_id; } }
        public string PurchaseName { get { return purchase_name; } }
        public string TypeGpsc { get { return type_gpsc; } }
        public string TypeGpscName { get { return type_gpsc_name; } }
        public string OwnSubDept { get { return own_sub_dept; } }
        public string OwnDept { get { return own_dept; } }
        public string NumberProduct { get { return number_product; } }

        public string SuppliesId { get { return supplies_id; } }
        public string SuppliesName { get { return supplies_name; } }
        public string AgrreeId { get { return agree_id; } }
        public string AgreeName { get { return agree_name; } }
        public int NumDateSend { get { return num_date_send; } }
        public string DateSend { get { return date_send; } }
        public string OrderDate { get { return order_date; } }
        public double MoneyProject { get { return money_project; } }
        public string ApproveDate { get { return approve_date; } }
        public string AgreePo { get { return agree_po; } }
        public string AgreePoName { get { return agree_po_name; } }
        public string ApprovePc { get { return approve_pc; } }
        public string ApprovePcName { get { return approve_pc_name; } }

        /// <summary>
        /// Book numbers and dates from tb_book_egp; empty when no book row was joined.
        /// </summary>
        public string BookPd { get { return bookpd_egp; } }
        public string Bookcontract { get { return bookcontract_egp; } }
        public string Date_pd { get { return date_pd; } }
        public string Date_contract { get { return date_contract; } }
    }
}
