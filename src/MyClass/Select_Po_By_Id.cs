/*
 * Loads one purchase-order record from the database by project id and department PO id, and
 * separately lists the parties linked to a PO. SelectPoById's constructor stores the two ids and
 * immediately runs SelectData. SelectData builds a single SELECT that joins po_main to lookup and
 * person tables, runs it through manageData.SelectByDataTable, and copies the first returned row
 * into private fields. The public getters only return those fields, so every value is fixed once
 * the constructor returns. SelectPartiesById runs a smaller query on po_parties and hands back the
 * resulting DataTable. Both classes double single quotes in their inputs before splicing them into
 * the SQL text.
 */
using System;
using System.Data;
using System.Text;


namespace finance_project.MyClass {
    /// <summary>
    /// Holds one PO as flat fields filled once during construction. When no row matches, every
    /// string is "" and every number 0, so no getter returns null.
    /// </summary>
    class SelectPoById {

        /// <summary>
        /// project_id and po_id_dept first hold the constructor arguments used in the WHERE clause.
        /// SelectData then overwrites them with the row's values, or with "" when nothing matched.
        /// If the row was found through barcode_id1, ProjectID and PoIdDept can therefore differ
        /// from the ids passed in.
        /// </summary>
        string project_id;
        string po_id_dept;
        string project_act_id;
        string project_act_name;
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
        string id_type_publicutility;
        string publicutility_month;
        string publicutility_year;
        string type_publicutility_orther;
        string magazine_type_id;
        string magazine_type_name;
        string parties_name;
        string moneybudget;


        /// <summary>
        /// borrow_eGP is filled from the contract_eGP column and exposed as Contract_eGP.
        /// </summary>
        string project_eGP;
        string borrow_eGP;
        string po_eGP;
        string nameCurrent;
        string contract_no;
        string typeSupply;
        string typeSupply_id;

        string project_name_egp;
        string unit_name;
        string unit_id;

        string agree_po, agree_po_name, approve_pc, approve_pc_name;

        string sub_project_start, sub_project_end, sub_project_location;

        /// <summary>
        /// money_po and money_project are always parsed from the row. The other three are parsed
        /// only when their column is non-empty; otherwise they keep their default 0.
        /// </summary>
        Double money_po, money_project, approve_money, cut_money, result_money;

        int num_date_send, status_send;

        /// <summary>
        /// The builder is an instance field, which is why SelectData clears it before appending.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        /// <summary>
        /// Querying happens inside the constructor, so building an instance costs one database
        /// round trip. Any exception from the query or from parsing escapes from new
        /// SelectPoById(...).
        /// </summary>
        public SelectPoById(string sproject_id, string spo_id_dept) {

            project_id = sproject_id;
            po_id_dept = spo_id_dept;

            SelectData();

        }

        /// <summary>
        /// Doubles every single quote so the value stays inside the quoted SQL literal; for
        /// example, O'Neil becomes O''Neil. A null value becomes "", which then matches only rows
        /// whose column is empty.
        /// </summary>
        private static string EscapeSql(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void SelectData() {

            // Clearing keeps a second call from appending to the previous query text.
            sb.Remove(0, sb.Length);
            // Columns 0 through 15 are read by position further down (index 9 is money_po, index
            // 15 is budget_sname). Inserting or reordering anything before budget_sname shifts
            // those reads; later columns are read by name.
            sb.Append(" SELECT po_main.project_id, po_main.po_id_dept, po_main.po_date, po_main.own_po, "); //4
            // The name is built as prefix + first name with no space, then a space and the
            // surname. The prefix comes through a LEFT OUTER JOIN, so it can be NULL. Under SQL
            // Server's default null handling, a NULL part makes the whole expression NULL, and
            // ToString on DBNull gives "".
            sb.Append(" tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name, po_main.type_po_id, type_po.type_po_detail, po_main.book_id, "); //8

            sb.Append(" po_main.po_object, po_main.money_po, po_main.expenditure_id, ref_expenditure.expenditure_name, po_main.status_work_id, project_main.project_name, "); //14

            sb.Append(" po_main.ref_budget, ref_budget.budget_sname, po_main.own_sub_dept, po_main.own_dept, po_main.number_product, po_main.type_purchase, "); //20
            sb.Append(" type_purchase.type_p_name, po_main.type_gpsc, type_gpsc.type_name, po_main.supplies_id,"); //24
            // tb_person_2 to tb_person_5 are separate aliases of tb_person, one per role:
            // supplies_id, agree_pc, agree_po and approve_pc. Each role therefore gets its own
            // name column. These are LEFT OUTER JOINs, so an unknown person yields a NULL name
            // instead of dropping the row.
            sb.Append(" tb_prefix_2.PREFIX_NAME + '' + tb_person_2.T_NAME + ' ' + tb_person_2.T_SURNAME AS SuppliesName, po_main.agree_pc, "); //26

            sb.Append(" tb_prefix_3.PREFIX_NAME + '' + tb_person_3.T_NAME + ' ' + tb_person_3.T_SURNAME AS AgreeName, po_main.num_date_send, po_main.date_send, "); //29
            sb.Append(" po_main.order_date, po_main.require_check, po_main.recieve_date, po_main.cer_id, po_main.cer_number, project_main.money, po_main.approve_date, "); //35

            sb.Append(" po_main.status_send, po_main.date_late, po_main.approve_money, po_main.cut_money, po_main.result_money, po_main.no2, po_main.id_type_publicutility, "); //42
            sb.Append(" po_main.publicutility_month, po_main.publicutility_year, po_main.type_publicutility_orther, po_main.agree_po, "); //46

            sb.Append(" tb_prefix_4.PREFIX_NAME + '' + tb_person_4.T_NAME + ' ' + tb_person_4.T_SURNAME AS AgreePoName, po_main.approve_pc, "); //48
            sb.Append(" tb_prefix_5.PREFIX_NAME + '' + tb_person_5.T_NAME + ' ' + tb_person_5.T_SURNAME AS ApprovePcName, po_main.sub_project_start, po_main.sub_project_end, "); //51

            sb.Append(" po_main.sub_project_location, po_main.magazine_type_id, magazine_type.magazine_type_name, po_main.project_eGP, po_main.contract_eGP, po_main.po_eGP, "); //57
            // The columns after the numbered groups (parties, contract, supply type, budget money,
            // unit and activity) are read only by column name.
            sb.Append(" tb_po_current.name_current, tb_parties.parties_name,po_main.contract_no_po,po_main.TypeSupply,type_supply.supply_name,po_main.money_budget,po_main.unit_name,po_main.project_name_eGP,tb_unit.id_unit,po_main.project_activities_id,tb_project_activities.project_activities_name");

            // The FROM clause nests its joins. tb_po_current is RIGHT OUTER JOINed to the whole
            // po_main block, with the ON condition placed at the end of that block. All po_main
            // rows survive even without a tb_po_current match on PO id, project id and budget id.
            sb.Append(" FROM tb_po_current RIGHT OUTER JOIN"); //1 row
            sb.Append(" po_main INNER JOIN"); //2
            // The INNER JOINs to tb_person, ref_expenditure, type_po, project_main, ref_budget and
            // tb_project_activities drop any PO that lacks a matching row in those tables.
            // SelectData then takes the empty branch for it.
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID INNER JOIN"); //3
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id LEFT OUTER JOIN"); //4
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN"); //5
            sb.Append(" type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN"); //6
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN"); //7
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id LEFT OUTER JOIN"); //8
            // tb_parties is inner-joined to po_parties, and that pair is left-joined to po_main on
            // po_id_dept and project_id. A PO with several parties yields one row per party. Only
            // the first row's parties_name is kept; SelectPartiesById returns the full list.
            sb.Append(" tb_parties INNER JOIN"); //9
            sb.Append(" po_parties ON tb_parties.parties_id = po_parties.ref_parties_id ON po_main.po_id_dept = po_parties.po_id_dept AND "); //10
            sb.Append(" po_main.project_id = po_parties.ref_project_id LEFT OUTER JOIN"); //11
            sb.Append(" type_purchase ON po_main.type_purchase = type_purchase.type_p_id LEFT OUTER JOIN"); //12
            sb.Append(" type_gpsc ON po_main.type_gpsc = type_gpsc.type_id LEFT OUTER JOIN"); //13
            sb.Append(" tb_person AS tb_person_2 ON po_main.supplies_id = tb_person_2.CITIZEN_ID LEFT OUTER JOIN"); //14
            sb.Append(" tb_prefix AS tb_prefix_2 ON tb_person_2.PREFIX_ID = tb_prefix_2.PREFIX_ID LEFT OUTER JOIN"); //15
            sb.Append(" tb_person AS tb_person_3 ON po_main.agree_pc = tb_person_3.CITIZEN_ID LEFT OUTER JOIN"); //16
            sb.Append(" tb_prefix AS tb_prefix_3 ON tb_person_3.PREFIX_ID = tb_prefix_3.PREFIX_ID LEFT OUTER JOIN"); //17
            sb.Append(" tb_person AS tb_person_4 ON po_main.agree_po = tb_person_4.CITIZEN_ID LEFT OUTER JOIN"); //18
            sb.Append(" tb_prefix AS tb_prefix_4 ON tb_person_4.PREFIX_ID = tb_prefix_4.PREFIX_ID LEFT OUTER JOIN"); //19
            sb.Append(" tb_person AS tb_person_5 ON po_main.approve_pc = tb_person_5.CITIZEN_ID LEFT OUTER JOIN"); //20
            sb.Append(" tb_prefix AS tb_prefix_5 ON tb_person_5.PREFIX_ID = tb_prefix_5.PREFIX_ID LEFT OUTER JOIN"); //21
            // This ON closes the nested block opened after RIGHT OUTER JOIN and ties tb_po_current
            // to the PO.
            sb.Append(" magazine_type ON po_main.magazine_type_id = magazine_type.magazine_type_id ON tb_po_current.ref_po_id_dept = po_main.po_id_dept AND "); //22
            sb.Append(" tb_po_current.ref_project_id = po_main.project_id AND tb_po_current.ref_budget_id = po_main.ref_budget"); //23
            sb.Append(" LEFT OUTER JOIN type_supply ON po_main.TypeSupply = type_supply.supply_id"); //24
            // The unit is matched by its name text, not by an id, so unit_id stays empty unless
            // po_main.unit_name equals tb_unit.name_unit exactly.
            sb.Append(" LEFT OUTER JOIN tb_unit ON po_main.unit_name = tb_unit.name_unit");
            // The activity must match both its id and the same project, because activity ids are
            // checked together with ref_project_id.
            sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");

            // AND binds tighter than OR, so the filter is (project and PO id match) OR
            // (barcode_id1 equals the PO id AND status in the list). For example, with project
            // "P1" and id "B7", a row matches if it is PO B7 of P1 in any status. It also matches
            // if it is any PO whose barcode_id1 is B7 with a listed status, in any project.
            sb.Append(" WHERE (po_main.project_id = '" + EscapeSql(project_id) + "')");
            sb.Append(" AND (po_main.po_id_dept = '" + EscapeSql(po_id_dept) + "')");
            sb.Append(" OR (po_main.barcode_id1 = '" + EscapeSql(po_id_dept) + "')");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");

            // manageData runs the finished query text and returns the result as a DataTable.
            manageData Data = new manageData();
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Data.SelectByDataTable(sb.ToString());
            // Only the first row is used. The query has no ORDER BY, so when several rows come
            // back (for example, several parties) the row chosen follows the database's output
            // order.
            if(dt.Rows.Count > 0) {
                project_id = dt.Rows[0][0].ToString();
                po_id_dept = dt.Rows[0][1].ToString();
                po_date = dt.Rows[0][2].ToString();
                own_po = dt.Rows[0][3].ToString();
                own_name = dt.Rows[0][4].ToString();

                type_po_id = dt.Rows[0][5].ToString();
                type_po_detail = dt.Rows[0][6].ToString();
                book_id = dt.Rows[0][7].ToString();
                po_object = dt.Rows[0][8].ToString();
                money_po = Convert.ToDouble(dt.Rows[0][9].ToString());

                expenditure_id = dt.Rows[0][10].ToString();
                expenditure_name = dt.Rows[0][11].ToString();
                status_work_id = dt.Rows[0][12].ToString();
                project_name = dt.Rows[0][13].ToString();
                budget_id = dt.Rows[0][14].ToString();

                budget_sname = dt.Rows[0][15].ToString();
                // From here on, values are read by result column name. A rename or alias change in
                // the SELECT must be mirrored here, or the indexer throws.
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

                // The reset to 0 plus the empty check lets a NULL num_date_send read as 0 instead
                // of throwing.
                num_date_send = 0;
                if(dt.Rows[0]["num_date_send"].ToString() != "") {
                    num_date_send = Convert.ToInt32(dt.Rows[0]["num_date_send"].ToString());
                }
                date_send = dt.Rows[0]["date_send"].ToString();
                order_date = dt.Rows[0]["order_date"].ToString();
                require_check = dt.Rows[0]["require_check"].ToString();
                recieve_date = dt.Rows[0]["recieve_date"].ToString();
                cer_id = dt.Rows[0]["cer_id"].ToString();
                cer_number = dt.Rows[0]["cer_number"].ToString();

                money_project = Convert.ToDouble(dt.Rows[0]["money"].ToString());
                approve_date = dt.Rows[0]["approve_date"].ToString();
                // status_send is not reset here, so a NULL value leaves the field at its default
                // 0.
                if(dt.Rows[0]["status_send"].ToString() != "") {
                    status_send = Convert.ToInt32(dt.Rows[0]["status_send"].ToString());
                }
                date_late = dt.Rows[0]["date_late"].ToString();

                // The three money fields are parsed only when present and otherwise stay 0.
                if(dt.Rows[0]["approve_money"].ToString() != "") {
                    approve_money = Convert.ToDouble(dt.Rows[0]["approve_money"].ToString());
                }
                if(dt.Rows[0]["cut_money"].ToString() != "") {
                    cut_money = Convert.ToDouble(dt.Rows[0]["cut_money"].ToString());
                }
                if(dt.Rows[0]["result_money"].ToString() != "") {
                    result_money = Convert.ToDouble(dt.Rows[0]["result_money"].ToString());
                }
                no2 = dt.Rows[0]["no2"].ToString();
                id_type_publicutility = dt.Rows[0]["id_type_publicutility"].ToString();
                publicutility_month = dt.Rows[0]["publicutility_month"].ToString();
                publicutility_year = dt.Rows[0]["publicutility_year"].ToString();
                type_publicutility_orther = dt.Rows[0]["type_publicutility_orther"].ToString();

                agree_po = dt.Rows[0]["agree_po"].ToString();
                agree_po_name = dt.Rows[0]["AgreePoName"].ToString();
                approve_pc = dt.Rows[0]["approve_pc"].ToString();
                approve_pc_name = dt.Rows[0]["ApprovePcName"].ToString();

                sub_project_start = dt.Rows[0]["sub_project_start"].ToString();
                sub_project_end = dt.Rows[0]["sub_project_end"].ToString();
                sub_project_location = dt.Rows[0]["sub_project_location"].ToString();

                magazine_type_id = dt.Rows[0]["magazine_type_id"].ToString();
                magazine_type_name = dt.Rows[0]["magazine_type_name"].ToString();

                project_eGP = dt.Rows[0]["project_eGP"].ToString();
                // Column contract_eGP is stored under the name borrow_eGP.
                borrow_eGP = dt.Rows[0]["contract_eGP"].ToString();
                po_eGP = dt.Rows[0]["po_eGP"].ToString();
                nameCurrent = dt.Rows[0]["name_current"].ToString();
                parties_name = dt.Rows[0]["parties_name"].ToString();
                contract_no = dt.Rows[0]["contract_no_po"].ToString();
                moneybudget = dt.Rows[0]["money_budget"].ToString();

                // typeSupply takes the lookup text from type_supply, while typeSupply_id keeps the
                // raw code from po_main.TypeSupply.
                typeSupply = dt.Rows[0]["supply_name"].ToString();
                typeSupply_id = dt.Rows[0]["TypeSupply"].ToString();



                project_name_egp = dt.Rows[0]["project_name_eGP"].ToString();
                unit_name = dt.Rows[0]["unit_name"].ToString();
                // id_unit comes from the name-based tb_unit join, so it is "" when no unit name
                // matched.
                unit_id = dt.Rows[0]["id_unit"].ToString();
                project_act_id = dt.Rows[0]["project_activities_id"].ToString();
                project_act_name = dt.Rows[0]["project_activities_name"].ToString();

            }
            else {
                // With no matching row, every field is set to "" or 0 so callers never receive
                // null; ProjectID is "" in this case.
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
                require_check = "";
                recieve_date = "";
                cer_id = "";
                cer_number = "";
                money_project = 0;
                approve_date = "";
                status_send = 0;
                date_late = "";
                approve_money = 0;
                cut_money = 0;
                result_money = 0;
                no2 = "";
                id_type_publicutility = "";
                publicutility_month = "";
                publicutility_year = "";
                type_publicutility_orther = "";

                agree_po = "";
                agree_po_name = "";
                approve_pc = "";
                approve_pc_name = "";

                sub_project_start = "";
                sub_project_end = "";
                sub_project_location = "";

                magazine_type_id = "";
                magazine_type_name = "";
                project_eGP = "";
                borrow_eGP = "";
                po_eGP = "";
                nameCurrent = "";
                parties_name = "";
                contract_no = "";
                typeSupply_id = "";
                typeSupply = "";
                moneybudget = "";
                project_name_egp = "";
                unit_name = "";
                unit_id = "";

                project_act_id = "";
                project_act_name = "";
            }

        }

        /// <summary>
        /// Every property is a read-only getter over a field set in SelectData. Values never change
        /// after construction.
        /// </summary>
        public string ProjectID {
            get { return project_id; }
        }
        public string PoIdDept {
            get { return po_id_dept; }
        }
        public string PoDate {
            get { return po_date; }
        }
        public string OwnPo {
            get { return own_po; }
        }
        public string OwnName {
            get { return own_name; }
        }
        public string TypePoId {
            get { return type_po_id; }
        }
        public string TypePoDetail {
            get { return type_po_detail; }
        }
        public string BookId {
            get { return book_id; }
        }
        public string PoObject {
            get { return po_object; }
        }
        /// <summary>
        /// MoneyPo is parsed from result column index 9, po_main.money_po.
        /// </summary>
        public Double MoneyPo {
            get { return money_po; }
        }
        public string ExpenditureId {
            get { return expenditure_id; }
        }
        public string ExpenditureName {
            get { return expenditure_name; }
        }
        public string StatusWorkId {
            get { return status_work_id; }
        }
        public string ProjectName {
            get { return project_name; }
        }
        public string BudgetId {
            get { return budget_id; }
        }
        public string BudgetSname {
            get { return budget_sname; }
        }
        public string PurchaseId {
            get { return purchase_id; }
        }
        public string PurchaseName {
            get { return purchase_name; }
        }
        public string TypeGpsc {
            get { return type_gpsc; }
        }
        public string TypeGpscName {
            get { return type_gpsc_name; }
        }
        public string OwnSubDept {
            get { return own_sub_dept; }
        }
        public string OwnDept {
            get { return own_dept; }
        }
        public string NumberProduct {
            get { return number_product; }
        }
        public string SuppliesId {
            get { return supplies_id; }
        }
        public string SuppliesName {
            get { return supplies_name; }
        }
        /// <summary>
        /// AgrreeId returns agree_id, which is po_main.agree_pc.
        /// </summary>
        public string AgrreeId {
            get { return agree_id; }
        }
        public string AgreeName {
            get { return agree_name; }
        }
        public int NumDateSend {
            get { return num_date_send; }
        }
        public string DateSend {
            get { return date_send; }
        }
        public string OrderDate {
            get { return order_date; }
        }
        public string RequireCheck {
            get { return require_check; }
        }
        public string RecieveDate {
            get { return recieve_date; }
        }
        public string CerID {
            get { return cer_id; }
        }
        public string CerNumber {
            get { return cer_number; }
        }
        /// <summary>
        /// MoneyProject is project_main.money, the project's amount, not the PO's.
        /// </summary>
        public Double MoneyProject {
            get { return money_project; }
        }
        public string ApproveDate {
            get { return approve_date; }
        }
        public int StatusSend {
            get { return status_send; }
        }
        public string DateLate {
            get { return date_late; }
        }
        public Double ApproveMoney {
            get { return approve_money; }
        }
        public Double CutMoney {
            get { return cut_money; }
        }
        public Double ResultMoney {
            get { return result_money; }
        }
        public string No2 {
            get { return no2; }
        }
        public string IdTypePublicUtility {
            get { return id_type_publicutility; }
        }
        public string PublicUtilityMonth {
            get { return publicutility_month; }
        }
        public string PublicutilityYear {
            get { return publicutility_year; }
        }
        public string TypePublicUtilityOrther {
            get { return type_publicutility_orther; }
        }

        public string AgreePo {
            get { return agree_po; }
        }
        public string AgreePoName {
            get { return agree_po_name; }
        }
        public string ApprovePc {
            get { return approve_pc; }
        }
        public string ApprovePcName {
            get { return approve_pc_name; }
        }
        public string SubProjectStart {
            get { return sub_project_start; }
        }
        public string SubProjectEnd {
            get { return sub_project_end; }
        }
        public string SubProjectLocation {
            get { return sub_project_location; }
        }

        public string MagazineTypeId {
            get { return magazine_type_id; }
        }
        public string MagazineTypeName {
            get { return magazine_type_name; }
        }

        public string Project_eGP {
            get { return project_eGP; }
        }
        /// <summary>
        /// Contract_eGP returns borrow_eGP, read from column contract_eGP.
        /// </summary>
        public string Contract_eGP {
            get { return borrow_eGP; }
        }
        public string Po_eGP {
            get { return po_eGP; }
        }

        public string Name_Current {
            get { return nameCurrent; }
        }

        public string Parties_name {
            get { return parties_name; }
        }

        /// <summary>
        /// Contrac_no returns contract_no, read from po_main.contract_no_po.
        /// </summary>
        public string Contrac_no {
            get { return contract_no; }
        }

        /// <summary>
        /// TypeSupply returns the looked-up supply name; use TypeSupply_id for the stored code.
        /// </summary>
        public string TypeSupply {
            get { return typeSupply; }
        }

        public string TypeSupply_id {
            get { return typeSupply_id; }
        }

        /// <summary>
        /// MoneyBudget is returned as the raw column text, unlike the Double money properties, so
        /// it is "" when the column is NULL.
        /// </summary>
        public string MoneyBudget {
            get { return moneybudget; }
        }

        /// <summary>
        /// project_name_eGP comes from po_main.project_name_eGP, separate from ProjectName, which
        /// comes from project_main.
        /// </summary>
        public string project_name_eGP {
            get { return project_name_egp; }
        }
        public string unit_Name {
            get { return unit_name; }
        }
        public string unit_Id {
            get { return unit_id; }
        }

        /// <summary>
        /// The activity id and name come from the INNER JOIN, so they are non-empty whenever a row
        /// was found.
        /// </summary>
        public string Project_ActID {
            get { return project_act_id; }
        }
        public string Project_ActName {
            get { return project_act_name; }
        }

    }

    /// <summary>
    /// Holds no state; each call creates its own builder and manageData instance.
    /// </summary>
    class SelectPartiesById {
        private static string EscapeSql(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per po_parties record for the given project and PO, holding the party id
        /// and name. The LEFT OUTER JOIN keeps a po_parties row whose party id has no tb_parties
        /// match, with a NULL name. Unlike SelectPoById, there is no barcode alternative and no
        /// status filter.
        /// </summary>
        public DataTable PartiesTable(string sproject_id, string spo_id_dept) {
            manageData Data = new manageData();
            StringBuilder sb = new StringBuilder();

            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_parties.ref_parties_id, tb_parties.parties_name");
            sb.Append(" FROM po_parties LEFT OUTER JOIN tb_parties ON po_parties.ref_parties_id = tb_parties.parties_id");
            // Both conditions must hold, since no OR is involved here; inputs pass through the
            // same quote doubling as in SelectPoById.
            sb.Append(" WHERE (po_parties.ref_project_id = '" + EscapeSql(sproject_id) + "')");
            sb.Append(" AND po_parties.po_id_dept = '" + EscapeSql(spo_id_dept) + "'");

            DataTable dtt = new DataTable();
            // The table from manageData is returned as is, without copying or reshaping.
            dtt = Data.SelectByDataTable(sb.ToString());

            return dtt;
        }
    }

}
