/*
 * Loads one PO record, together with its owner, type, expenditure, project, budget, trip or repair
 * details and current holder, and exposes it through read-only properties. SelectPoInstant runs
 * its single query from the constructor. Its fields therefore hold the result as soon as the
 * object exists and never change after that. When no row matches, the else branch sets the fields
 * it lists to empty strings or zero. QueryYear is separate: SelectYearByID looks up a year's
 * detail text by its id, and YearDetail returns what the last call stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;

namespace finance_project.MyClass
{
    /// <summary>
    /// Holds one PO row keyed by project id and department PO id; every public member is a getter
    /// over a field filled in SelectData.
    /// </summary>
    class SelectPoInstant
    {

        String project_id;
        String po_id_dept;
        String placejorney;
        String car_no;
        String driver;
        String date_broken;
        String detail_lose;
        String garage;
        String list;
        String po_date;
        String own_po;
        String own_name;
        String type_po_id;
        String type_po_detail;
        String book_id;
        String po_object;
        String expenditure_id;
        String expenditure_name;
        String status_work_id;
        String project_name;
        String budget_id;
        String budget_sname;
        String Namecurrent;
        String date_book;
        String date_start;
        String date_end;
        String ownjorney;
        String detailjorney;
        String no2;
        String position;

        Double money_po;
        Double money_project;
        Double approve_money;
        Double cut_money;
        Double result_money;
        Double money_repair;
        
        /// <summary>
        /// Shared query buffer; SelectData empties it first so a new query never starts with text
        /// left from an earlier one.
        /// </summary>
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        
        public SelectPoInstant(String sproject_id, String spo_id_dept)
        {
            this.project_id = sproject_id;
            this.po_id_dept = spo_id_dept;
            // The query runs here, so callers read the properties straight after construction and
            // need no separate load call.
            this.SelectData();
        }

        void SelectData()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.project_id, po_main.po_id_dept, po_main.po_date, po_main.own_po");
            // The owner's display name is built in SQL from prefix, first name and surname, with a
            // space only between first name and surname.
            sb.Append(", tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name");
            sb.Append(", po_main.type_po_id, type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po");
            sb.Append(", po_main.expenditure_id, ref_expenditure.expenditure_name, po_main.status_work_id");
            sb.Append(", project_main.project_name, po_main.ref_budget, ref_budget.budget_sname");
            sb.Append(", project_main.money,po_main.no2,po_main.cut_money, po_main.result_money");
            sb.Append(", instant_po.own_jorney,instant_po.date_start,instant_po.date_end,instant_po.detail_jorney,instant_po.place_jorney,instant_po.date_book");
            sb.Append(", instant_po.car_no,instant_po.driver,instant_po.date_broken,instant_po.detail_lose,instant_po.garage,instant_po.list,instant_po.money_repair,instant_po.position_own");
            sb.Append(", tb_po_current.name_current");
            sb.Append(" FROM po_main INNER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN");
            sb.Append(" type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN project_main ON");
            sb.Append(" po_main.project_id = project_main.project_id INNER JOIN ref_budget ON");
            // The LEFT joins keep a PO that has no instant_po or tb_po_current row; the columns
            // from those tables then come back as DBNull, and ToString makes them empty strings.
            sb.Append(" po_main.ref_budget = ref_budget.budget_id LEFT OUTER JOIN instant_po ON");
            sb.Append(" po_main.project_id = instant_po.ref_project_id AND po_main.po_id_dept = instant_po.po_id_dept ");
            sb.Append(" LEFT OUTER JOIN tb_po_current ON po_main.po_id_dept = tb_po_current.ref_po_id_dept AND po_main.project_id = tb_po_current.ref_project_id");
            // Single quotes in both keys are doubled so each value stays inside its SQL literal; a
            // null key is sent as an empty string.
            sb.Append(" WHERE (po_main.project_id = '" + (this.project_id ?? "").Replace("'", "''") + "')");
            sb.Append(" AND (po_main.po_id_dept = '" + (this.po_id_dept ?? "").Replace("'", "''") + "')");
           
            finance_project.MyClass.manageData manage = new manageData();
            DataTable dt = new DataTable();
            dt = manage.SelectByDataTable(sb.ToString());
            // Only the first row is read; if the LEFT joins produce several rows for one PO, the
            // rest are ignored.
            if (dt.Rows.Count > 0)
            {
                this.project_id = dt.Rows[0]["project_id"].ToString();
                this.po_id_dept = dt.Rows[0]["po_id_dept"].ToString();
                this.po_date = dt.Rows[0]["po_date"].ToString();
                this.own_po = dt.Rows[0]["own_po"].ToString();
                this.own_name = dt.Rows[0]["own_name"].ToString();
                this.type_po_id = dt.Rows[0]["type_po_id"].ToString();
                this.type_po_detail = dt.Rows[0]["type_po_detail"].ToString();
                this.book_id = dt.Rows[0]["book_id"].ToString();
                this.po_object = dt.Rows[0]["po_object"].ToString();
                this.money_po = Convert.ToDouble(dt.Rows[0]["money_po"].ToString());
                this.expenditure_id = dt.Rows[0]["expenditure_id"].ToString();
                this.expenditure_name = dt.Rows[0]["expenditure_name"].ToString();
                this.status_work_id = dt.Rows[0]["status_work_id"].ToString();
                this.project_name = dt.Rows[0]["project_name"].ToString();
                // BudgetId comes from po_main.ref_budget, the column used in the join to
                // ref_budget.budget_id.
                this.budget_id = dt.Rows[0]["ref_budget"].ToString();
                this.budget_sname = dt.Rows[0]["budget_sname"].ToString();

                // The three money fields below are parsed only when their text is not empty. A
                // NULL cut_money gives DBNull, whose text is empty, so the field keeps the double
                // default and CutMoney returns 0. A value of 1500.50 is parsed to 1500.5.
                if (dt.Rows[0]["cut_money"].ToString() != "")
                {
                    cut_money = Convert.ToDouble(dt.Rows[0]["cut_money"].ToString());
                }
                if (dt.Rows[0]["result_money"].ToString() != "")
                {
                    result_money = Convert.ToDouble(dt.Rows[0]["result_money"].ToString());
                }
                // no2 comes from po_main, while the date, journey, vehicle and repair fields that
                // follow come from instant_po and are empty text when that join found nothing.
                no2 = dt.Rows[0]["no2"].ToString();
                date_book = dt.Rows[0]["date_book"].ToString();
                date_start = dt.Rows[0]["date_start"].ToString();
                date_end = dt.Rows[0]["date_end"].ToString();
                ownjorney = dt.Rows[0]["own_jorney"].ToString();
                detailjorney = dt.Rows[0]["detail_jorney"].ToString();
                placejorney = dt.Rows[0]["place_jorney"].ToString();
                car_no = dt.Rows[0]["car_no"].ToString();
                driver = dt.Rows[0]["driver"].ToString();
                date_broken = dt.Rows[0]["date_broken"].ToString();
                detail_lose = dt.Rows[0]["detail_lose"].ToString();
                garage = dt.Rows[0]["garage"].ToString();
                list = dt.Rows[0]["list"].ToString();
                if (dt.Rows[0]["money_repair"].ToString() != "")
                {
                    money_repair = Convert.ToDouble(dt.Rows[0]["money_repair"].ToString());
                }
                // The SQL column is position_own; the field and its Position property use the
                // shorter name.
                position = dt.Rows[0]["position_own"].ToString();
                Namecurrent = dt.Rows[0]["name_current"].ToString();
            }
            else
            {
                // With no matching row, the listed fields get empty strings or zero, so the
                // getters return those values instead of the row's data.
                this.project_id = "";
                this.po_id_dept = "";
                this.po_date = "";
                this.own_po = "";
                this.own_name = "";
                this.type_po_id = "";
                this.type_po_detail = "";
                this.book_id = "";
                this.po_object = "";
                this.money_po = 0;
                this.expenditure_id = "";
                this.expenditure_name = "";
                this.status_work_id = "";
                this.project_name = "";
                this.budget_id = "";
                this.budget_sname = "";
                money_project = 0;
                approve_money = 0;
                cut_money =0;
                result_money = 0;
                no2 = "";
                date_book = "";
                date_end = "";
                date_start = "";
                ownjorney = "";
                detailjorney = "";
                car_no = "";
                driver = "";
                date_broken = "";
                detail_lose = "";
                garage = "";
                list = "";
                money_repair = 0;
                position = "";
                Namecurrent="";

            }


        }

        /// <summary>
        /// Each property returns the value SelectData stored when the object was built; there are
        /// no setters, so the values cannot be changed afterwards.
        /// </summary>
        public String ProjectID
        {
            get { return this.project_id; }
        }

        public String PoIdDept
        {
            get { return this.po_id_dept; }
        }

        public String PoDate
        {
            get { return this.po_date; }
        }

        public String OwnPo
        {
            get { return this.own_po; }
        }

        public String OwnName
        {
            get { return this.own_name; }
        }

        public String TypePoId
        {
            get { return this.type_po_id; }
        }

        public String TypePoDetail
        {
            get { return this.type_po_detail; }
        }

        public String BookId
        {
            get { return this.book_id; }
        }

        public String PoObject
        {
            get { return this.po_object; }
        }

        public Double MoneyPo
        {
            get { return this.money_po; }
        }

        public String ExpenditureId
        {
            get { return this.expenditure_id; }
        }

        public String ExpenditureName
        {
            get { return this.expenditure_name; }
        }

        public String StatusWorkId
        {
            get { return this.status_work_id; }
        }

        public String ProjectName
        {
            get { return this.project_name; }
        }

        public String BudgetId
        {
            get { return this.budget_id; }
        }

        public String BudgetSname
        {
            get { return this.budget_sname; }
        }
        /// <summary>
        /// The getters from here down expose the journey, vehicle-repair and current-holder columns
        /// as their fields received them, with empty strings where the PO had no matching row.
        /// </summary>
        public String  dateBook
        {
            get { return this.date_book; }
        }
        public String datestart
        {
            get { return this.date_start; }
        }
        public String dateEnd
        {
            get { return this.date_end; }
        }

        public String No2
        {
            get { return this.no2; }
        }
       
        /// <summary>
        /// CutMoney, ResultMoney and MoneyRepair return 0 when the matching column was NULL or no
        /// PO row was found.
        /// </summary>
        public Double CutMoney
        {
            get { return this.cut_money; }
        }
        public Double ResultMoney
        {
            get { return this.result_money; }
        }
        public String Own_jorney
        {
            get { return this.ownjorney; }
        }
        public String Detail_jorney
        {
            get { return this.detailjorney; }
        }
        public String CarNo
        {
            get { return this.car_no; }
        }
        public String Driver
        {
            get { return this.driver; }
        }
        public String DateBroken
        {
            get { return this.date_broken; }
        }
        public String DetailLose
        {
            get { return this.detail_lose; }
        }
        public String Garage
        {
            get { return this.garage; }
        }
        public String List
        {
            get { return this.list; }
        }
        public Double MoneyRepair
        {
            get { return this.money_repair; }
        }
        public String Place_jorney 
        {
            get { return this.placejorney; }
        }
        public String Position
        {
            get { return this.position; }
        }
        public String NameCurrent
        {
            get { return this.Namecurrent; }
        }

    }
    /// <summary>
    /// Looks up the detail text of one ref_y row by its yr_id through manageData's scalar query.
    /// </summary>
    class QueryYear
    {
        /// <summary>
        /// One manageData instance is created per QueryYear and reused by every SelectYearByID call
        /// on it.
        /// </summary>
        finance_project.MyClass.manageData mData = new MyClass.manageData();
        string year_detail;
        /// <summary>
        /// Doubles single quotes in year_id so it stays inside its SQL literal; a null id is sent
        /// as an empty string. The scalar result is converted to text and replaces any earlier
        /// value.
        /// </summary>
        public void SelectYearByID(string year_id)
        {
            string strs;
            strs = "SELECT yr_detail FROM ref_y WHERE yr_id = '" + (year_id ?? "").Replace("'", "''") + "'";
            this.year_detail = mData.ExcuteByScalar(strs).ToString();
        }
        /// <summary>
        /// Holds the text stored by the last SelectYearByID call and stays null until that method
        /// has run.
        /// </summary>
        public string YearDetail
            {
                get { return this.year_detail; }
            }

    }
}
