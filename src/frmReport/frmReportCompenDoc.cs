/*
 * Builds and shows a Crystal report of overtime work for one disbursement set (po_id_dept) within
 * one project. It has one row per person and one column per distinct work date. The form opens its
 * database connection on load and draws the report at once when both ids were passed in. Otherwise
 * the user opens the pnPo picker, which lists sets from MyClass.QueryPo, and clicking a row sets
 * the two ids and rebuilds the report. ShowReport fills the three shared DataTables first and only
 * then calls CALLMY, CALLSUMTOTAL and CALLDAY, which filter those tables in memory. CALLDATEDO
 * instead runs its own query for each person and date cell.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project.frmReport
{
    public partial class frmReportCompenDoc : Form
    {

        /// <summary>
        /// Login id passed to QueryPoForCompen so the picker lists only the sets this login can
        /// see.
        /// </summary>
        string id_login;
        /// <summary>
        /// Current project and set ids; set by the constructor and overwritten by dgPo_CellClick
        /// before each rebuild. CALLDATEDO binds its query parameters from these fields.
        /// </summary>
        string project_id;
        string po_id_dept;
        /// <summary>
        /// Every SqlDataAdapter in this form runs on conn.dbcon, which frmReportCompenDoc_Load
        /// opens and nothing here closes afterwards.
        /// </summary>
        db_connect conn = new db_connect();
        MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Rows from compensation_po joined to tb_month for the current set, read by CALLMY for the
        /// month and year text.
        /// </summary>
        private DataTable dttotalpay = new DataTable();
        /// <summary>
        /// total_unit, rate_per_hour and parties_id from compensation for the current set, read by
        /// CALLSUMTOTAL.
        /// </summary>
        private DataTable dttotalpaytotal = new DataTable();
        /// <summary>
        /// Every tb_date_work row of the current set, including rows with an empty type_date, read
        /// by CALLDAY to count days.
        /// </summary>
        private DataTable dtpartiesidayex = new DataTable();
        /// <summary>
        /// Empty id strings are allowed and leave the viewer blank until a set is picked from the
        /// panel.
        /// </summary>
        public frmReportCompenDoc(string sid_log, string sproject_id, string spo_id_dept)
        {
            InitializeComponent();
            id_login = sid_log;
            project_id = sproject_id;
            po_id_dept = spo_id_dept;
        }

        private void frmReportCompenDoc_Load(object sender, EventArgs e)
        {
            // Closing first means Open never runs on an already open connection, which
            // SqlConnection rejects with an exception.
            if (conn.dbcon.State == System.Data.ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();

            // Both ids must be non-empty, otherwise no report is drawn and txtPoIdDept stays
            // empty.
            if (project_id != "" && po_id_dept != "")
            {
                txtPoIdDept.Text = po_id_dept;
                ShowReport(po_id_dept, project_id);
            }
        }
       
        /// <summary>
        /// Runs four set-level queries, then one per person and date, and binds the result to the
        /// viewer. When no dates or no people are found, dt_result stays empty and an empty report
        /// is still shown. The parameters hide the fields of the same names, but every caller
        /// passes those fields anyway.
        /// </summary>
        private void ShowReport(string po_id_dept, string project_id)
        {
            this.Cursor = Cursors.WaitCursor;
            // Data source for rptDetailCompenDoc. dN holds the mark for the person on the Nth date
            // and mN holds that date as text, so each dN/mN pair shares an index.
            DataTable dt_result = new DataTable();
            dt_result.Columns.Add("num", System.Type.GetType("System.String"));
            dt_result.Columns.Add("name", System.Type.GetType("System.String"));
            dt_result.Columns.Add("daynamal", System.Type.GetType("System.Double"));
            dt_result.Columns.Add("dayholi", System.Type.GetType("System.Double"));
            dt_result.Columns.Add("totoalmoney", System.Type.GetType("System.Double"));
            dt_result.Columns.Add("perunit", System.Type.GetType("System.String"));
            dt_result.Columns.Add("monthpay", System.Type.GetType("System.String"));
            dt_result.Columns.Add("yearpay", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d1", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d2", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d3", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d4", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d5", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d6", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d7", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d8", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d9", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d10", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d11", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d12", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d13", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d14", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d15", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d16", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d17", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d18", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d19", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d20", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d21", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d22", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d23", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d24", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d25", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d26", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d27", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d28", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d29", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d30", System.Type.GetType("System.String"));
            dt_result.Columns.Add("d31", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m1", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m2", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m3", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m4", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m5", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m6", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m7", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m8", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m9", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m10", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m11", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m12", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m13", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m14", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m15", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m16", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m17", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m18", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m19", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m20", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m21", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m22", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m23", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m24", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m25", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m26", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m27", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m28", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m29", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m30", System.Type.GetType("System.String"));
            dt_result.Columns.Add("m31", System.Type.GetType("System.String"));
            DataTable dtDateAll = new DataTable();
            StringBuilder sql_dateall = new StringBuilder();
            sql_dateall.Remove(0, sql_dateall.Length);
            // Distinct work dates of the set that have a non-empty type_date, in ascending order.
            // Their order sets which date lands in m1, m2 and so on, and the row count decides how
            // many slots get filled.
            sql_dateall.Append("SELECT date_work FROM tb_date_work" + " WHERE (ref_project_id = @project_id) AND (po_id_dept = @po_id_dept) AND (type_date != '')  GROUP BY date_work ORDER BY date_work ASC");
            SqlDataAdapter adapter_dateall = new SqlDataAdapter(sql_dateall.ToString(), conn.dbcon);
            adapter_dateall.SelectCommand.Parameters.AddWithValue("@project_id", project_id ?? "");
            adapter_dateall.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
            adapter_dateall.Fill(dtDateAll);
            if (dtDateAll.Rows.Count > 0)
            {
                DataTable dtpartiesids = new DataTable();
                StringBuilder sql_partiesids = new StringBuilder();
                sql_partiesids.Remove(0, sql_partiesids.Length);
                // One row per person. The inner join keeps only people who also have a
                // compensation row for the same project and set. The name comes from
                // tb_sub_parties, or else is built from prefix, first and last name in
                // tb_sub_partiesNew matched on citizen_id.
                sql_partiesids.Append(" SELECT tb_date_work.sub_parties_id, tb_sub_parties.sub_parties_name,");
                sql_partiesids.Append(" tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + '  ' + tb_sub_partiesNew.lnamethai AS sub_partiesName,");
                sql_partiesids.Append(" tb_date_work.ref_project_id,tb_date_work.po_id_dept");
                sql_partiesids.Append(" FROM tb_date_work INNER JOIN compensation ON tb_date_work.po_id_dept = compensation.po_id_dept");
                sql_partiesids.Append(" AND tb_date_work.ref_project_id = compensation.ref_project_id AND ");
                sql_partiesids.Append(" tb_date_work.sub_parties_id = compensation.parties_id LEFT OUTER JOIN");
                sql_partiesids.Append(" tb_sub_partiesNew ON tb_date_work.sub_parties_id = tb_sub_partiesNew.citizen_id LEFT OUTER JOIN");
                sql_partiesids.Append(" tb_sub_parties ON tb_date_work.sub_parties_id = tb_sub_parties.sub_parties_id ");
                sql_partiesids.Append(" AND tb_date_work.sub_parties_id = tb_sub_parties.sub_parties_id");
                sql_partiesids.Append(" WHERE (tb_date_work.ref_project_id = @project_id AND tb_date_work.po_id_dept = @po_id_dept AND tb_date_work.type_date != '')");
                sql_partiesids.Append(" GROUP BY tb_date_work.sub_parties_id ,tb_sub_parties.sub_parties_name ,tb_date_work.ref_project_id,tb_date_work.po_id_dept");
                sql_partiesids.Append(" ,tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + '  ' + tb_sub_partiesNew.lnamethai");
                SqlDataAdapter adapter_partiesids = new SqlDataAdapter(sql_partiesids.ToString(), conn.dbcon);
                adapter_partiesids.SelectCommand.Parameters.AddWithValue("@project_id", project_id ?? "");
                adapter_partiesids.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
                adapter_partiesids.Fill(dtpartiesids);
                if (dtpartiesids.Rows.Count > 0)
                {
                    DataTable tb_Com = new DataTable();
                    sql_dateall.Remove(0, sql_dateall.Length);
                    // Compensation ids, used only to give each person a sort key.
                    sql_dateall.Append("SELECT  E.id,E.parties_id,E.ref_project_id,E.po_id_dept from compensation AS E WHERE  E.ref_project_id = @project_id AND E.po_id_dept = @po_id_dept ");
                    SqlDataAdapter adapter_search = new SqlDataAdapter(sql_dateall.ToString(), conn.dbcon);
                    adapter_search.SelectCommand.Parameters.AddWithValue("@project_id", project_id ?? "");
                    adapter_search.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
                    adapter_search.Fill(tb_Com);
                    // idnum is added to dtpartiesids so the rows can be sorted by compensation id.
                    DataColumn dcol1 = new DataColumn("idnum", System.Type.GetType("System.Decimal"));
                    dcol1.AllowDBNull = true;
                    dtpartiesids.Columns.Add(dcol1);
                    foreach (DataRow rowobj in dtpartiesids.Rows)
                    {
                        DataView myDataView = new DataView(tb_Com);
                        // The filter repeats the inner join condition of the people query, so
                        // every person has at least one match and Rows[0] exists. When several
                        // compensation rows match, the first one's id is used.
                        myDataView.RowFilter = "parties_id = '" + rowobj["sub_parties_id"] + "' AND ref_project_id = '" + rowobj["ref_project_id"] + "' AND po_id_dept = '" + rowobj["po_id_dept"] + "'";
                        DataTable dtA = new DataTable();
                        dtA = myDataView.ToTable();
                        rowobj["idnum"] = dtA.Rows[0]["id"];
                    }
                    // Sorting by idnum puts people in compensation-id order. For example, ids 7
                    // and 3 give the person with id 3 the num "1".
                    DataView dvs = dtpartiesids.DefaultView;
                    dvs.Sort = "idnum ASC";
                    dtpartiesids = dvs.ToTable();
                    //Money total and unit
                    sql_dateall.Remove(0, sql_dateall.Length);
                    sql_dateall.Append("SELECT * FROM compensation_po,tb_month" + " WHERE (compensation_po.ref_project_id = @project_id AND compensation_po.po_id_dept = @po_id_dept) AND (compensation_po.monthpay = tb_month.id) ");
                    SqlDataAdapter adaptertotalpay = new SqlDataAdapter(sql_dateall.ToString(), conn.dbcon);
                    adaptertotalpay.SelectCommand.Parameters.AddWithValue("@project_id", project_id ?? "");
                    adaptertotalpay.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
                    // Clear before Fill so rows from an earlier report do not mix into the new
                    // one. The same applies to the next two tables.
                    dttotalpay.Clear();
                    adaptertotalpay.Fill(dttotalpay);

                    sql_dateall.Remove(0, sql_dateall.Length);
                    // A person may have several compensation rows. CALLSUMTOTAL sums their units
                    // and joins their rates.
                    sql_dateall.Append("SELECT total_unit ,rate_per_hour ,parties_id FROM compensation" + " WHERE (ref_project_id = @project_id AND po_id_dept = @po_id_dept) ");
                    SqlDataAdapter adaptertotalpaytotal = new SqlDataAdapter(sql_dateall.ToString(), conn.dbcon);
                    adaptertotalpaytotal.SelectCommand.Parameters.AddWithValue("@project_id", project_id ?? "");
                    adaptertotalpaytotal.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
                    dttotalpaytotal.Clear();
                    adaptertotalpaytotal.Fill(dttotalpaytotal);

                    sql_dateall.Remove(0, sql_dateall.Length);
                    // type_date is not filtered here, so CALLDAY's IN list alone decides which
                    // rows are counted.
                    sql_dateall.Append("SELECT * FROM tb_date_work" + " WHERE ref_project_id = @project_id AND po_id_dept = @po_id_dept  ");
                    SqlDataAdapter adapterpartiesidayex = new SqlDataAdapter(sql_dateall.ToString(), conn.dbcon);
                    adapterpartiesidayex.SelectCommand.Parameters.AddWithValue("@project_id", project_id ?? "");
                    adapterpartiesidayex.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
                    dtpartiesidayex.Clear();
                    adapterpartiesidayex.Fill(dtpartiesidayex);

                    // The order here follows the idnum sort, and num is the 1-based position in
                    // it.
                    for (int i = 0; i < dtpartiesids.Rows.Count; i++)
                    {
                        DataRow rowobj = dt_result.NewRow();
                        rowobj["num"] = System.Convert.ToString(i + 1);
                        // An empty sub_parties_name, including a NULL from the left join, falls
                        // back to the name built from tb_sub_partiesNew.
                        if (dtpartiesids.Rows[i]["sub_parties_name"].ToString() != "")
                        {
                            rowobj["name"] = dtpartiesids.Rows[i]["sub_parties_name"].ToString();
                        }
                        else
                        {
                            rowobj["name"] = dtpartiesids.Rows[i]["sub_partiesName"].ToString();
                        }
                        // The argument is pasted as-is into an IN (...) filter, so each value
                        // carries its own quotes. daynamal counts rows with type_date '1', and
                        // dayholi counts rows with '2' or '3'.
                        rowobj["daynamal"] = CALLDAY(dtpartiesids.Rows[i]["sub_parties_id"].ToString(), "'1'");
                        rowobj["dayholi"] = CALLDAY(dtpartiesids.Rows[i]["sub_parties_id"].ToString(), "'2','3'");
                        // CALLSUMTOTAL returns the sum as text ("0" when the person has no rows),
                        // and it is converted back to double for the column.
                        rowobj["totoalmoney"] = Convert.ToDouble(CALLSUMTOTAL(dtpartiesids.Rows[i]["sub_parties_id"].ToString(), "total"));
                        rowobj["perunit"] = CALLSUMTOTAL(dtpartiesids.Rows[i]["sub_parties_id"].ToString(), "unit");
                        // dttotalpay is not filtered by person, so every report row gets the same
                        // month and year text.
                        rowobj["monthpay"] = CALLMY("mm");
                        rowobj["yearpay"] = CALLMY("yy");

                        // There are always 31 slots. Dates after the 31st are left out, and with
                        // fewer dates the remaining slots get "" in both columns.
                        for (int y = 0; y < 31; y++)//31 day
                        {

                            if (y < dtDateAll.Rows.Count)
                            {
                                // ToShortDateString formats with the current culture.
                                rowobj["m" + (y + 1)] = Convert.ToDateTime(dtDateAll.Rows[y]["date_work"].ToString()).ToShortDateString();
                                // This runs one query per cell. For example, 10 people and 20
                                // dates make 200 round trips.
                                rowobj["d" + (y + 1)] = CALLDATEDO(po_id_dept, project_id, dtpartiesids.Rows[i]["sub_parties_id"].ToString(), Convert.ToDateTime(dtDateAll.Rows[y]["date_work"].ToString()));
                                
                            }
                            else{
                                rowobj["m" + (y + 1)] = "";
                                rowobj["d" + (y + 1)] = "";
                            }

                        }
                        dt_result.Rows.Add(rowobj);
                    }
                    
                }
            }

            // The report is bound even when dt_result has no rows.
            MyReport.rptDetailCompenDoc cr = new MyReport.rptDetailCompenDoc();
            cr.SetDataSource(dt_result);
            crystalReportViewer1.ReportSource = cr;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Concatenates one field from every dttotalpay row with no separator. "mm" gives
        /// month_fname values. "yy" puts "25" before yearpay, so yearpay "66" gives "2566", and two
        /// rows "66" and "67" give "25662567". Any other argument, or an empty table, gives "".
        /// </summary>
        string CALLMY(String typereturn)
        {
            string call = "";
            if (dttotalpay.Rows.Count > 0)
            {
                for (int i = 0; i < dttotalpay.Rows.Count; ++i)
                {
                    if (typereturn == "mm")
                    {
                        call += dttotalpay.Rows[i]["month_fname"].ToString();
                    }
                    else if (typereturn == "yy")
                    {
                        call += "25" + dttotalpay.Rows[i]["yearpay"].ToString();
                    }
                    else
                    {
                    }

                }
            }
            else
            {
                call = "";
            }
            return call;
        }
        /// <summary>
        /// Returns "/" when the person has at least one tb_date_work row with a non-empty type_date
        /// on that date, and "-" otherwise.
        /// </summary>
        private string CALLDATEDO(String podeptid,String projectid,String partiesid,DateTime dateTime)
        {
            string callsave;
            DataTable dt_r02 = new DataTable();
            StringBuilder sql_r02 = new StringBuilder();
            sql_r02.Remove(0, sql_r02.Length);
            // CONVERT style 103 reads day/month/year on both sides, matching the d/M/yyyy text
            // that Calldateformate2 produces.
            sql_r02.Append("SELECT * FROM tb_date_work"
                + " WHERE (ref_project_id = @project_id "
                + "AND po_id_dept = @po_id_dept "
                + "AND sub_parties_id = @sub_parties_id "
                + "AND CONVERT(datetime, date_work, 103) = CONVERT(datetime, @date_work, 103)  AND type_date != '') ");


            SqlDataAdapter adapter01_02 = new SqlDataAdapter(sql_r02.ToString(), conn.dbcon);
            adapter01_02.SelectCommand.Parameters.AddWithValue("@project_id", project_id ?? "");
            adapter01_02.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
            adapter01_02.SelectCommand.Parameters.AddWithValue("@sub_parties_id", partiesid ?? "");
            // The date goes in as text, not as a DateTime parameter, so the comparison relies on
            // style 103 parsing it.
            adapter01_02.SelectCommand.Parameters.AddWithValue("@date_work", Calldateformate2(dateTime));
            adapter01_02.Fill(dt_r02);
            if (dt_r02.Rows.Count > 0)
            {
                callsave = "/";

            }
            else
            {
                callsave = "-";
            }
            return callsave;
        }
        /// <summary>
        /// Builds day/month/year without zero padding, so 5 March 2024 becomes "5/3/2024".
        /// DateTime.Day, Month and Year are Gregorian whatever the current culture.
        /// </summary>
        private string Calldateformate2(DateTime itemadd)
        {
            string item = itemadd.Day.ToString() + '/' + itemadd.Month.ToString() + '/' + itemadd.Year.ToString();
            return item;
        }
        /// <summary>
        /// Works only on dttotalpaytotal, so ShowReport must fill it first. "total" sums total_unit
        /// across the person's rows, so 1200 and 800 give "2000". "unit" joins rate_per_hour with
        /// "/", so 50 and 60 give "50/60". No rows, or any other typefor, gives "0".
        /// </summary>
        private string CALLSUMTOTAL(String partiesid, String typefor)
        {
            double totalnum;
            string returntext="";
            totalnum = 0;

            DataView myDataView = new DataView(dttotalpaytotal);
            myDataView.RowFilter = " parties_id = '" + partiesid + "' ";
            DataTable dt = new DataTable();
            dt = myDataView.ToTable();
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; ++i)
                {

                    if (typefor == "total")
                    {
                        totalnum = Convert.ToDouble(dt.Rows[i]["total_unit"].ToString()) + totalnum;
                        returntext = totalnum.ToString();
                    }
                    else if (typefor == "unit")
                    {
                        if (i > 0) { returntext += "/"; }
                        returntext += dt.Rows[i]["rate_per_hour"].ToString();

                    }
                    else { totalnum=0; returntext = totalnum.ToString(); }

                }

            }
            else
            {
                totalnum = 0;
                returntext = totalnum.ToString();
            }
            return returntext;
        
        }
        /// <summary>
        /// Counts the person's rows in dtpartiesidayex whose type_date is in the list. This counts
        /// rows, not distinct dates, so two rows on one date count twice. dayn must be a quoted,
        /// comma-separated list such as "'2','3'".
        /// </summary>
        private double CALLDAY(String partiesid,String dayn)
        {
            DataTable dt = new DataTable();
            DataView myDataView = new DataView(dtpartiesidayex);
            myDataView.RowFilter = " sub_parties_id = '" + partiesid + "' AND type_date in( "+dayn+") ";
            dt = myDataView.ToTable();
            return dt.Rows.Count;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnClosePn_Click(object sender, EventArgs e)
        {
            // Only hides the panel. The grid keeps its rows for the next time it is shown.
            pnPo.Visible = false;
        }
        /// <summary>
        /// Takes the set id from column 0 and the project id from hidden column 8 of the picker
        /// grid, then redraws. Any exception, such as when no row is current, is reported in a
        /// message box and the previous report stays.
        /// </summary>
        private void dgPo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                po_id_dept = dgPo.CurrentRow.Cells[0].Value.ToString();
                project_id = dgPo.CurrentRow.Cells[8].Value.ToString();
                txtPoIdDept.Text = po_id_dept;
                pnPo.Visible = false;

                ShowReport(po_id_dept, project_id);
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the keyword box reruns the picker query with the current text.
            if (e.KeyCode == Keys.Return)
            {
                btnShowPnPo_Click(null, null);
            }
        }
        /// <summary>
        /// The column order here is what dgPo_CellClick relies on: index 0 is the set id and index
        /// 8 the project id. Both the search button and Enter in the keyword box call this method.
        /// </summary>
        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            dt.Columns.Add(new System.Data.DataColumn("รหัสชุดเบิก(หน่วยงาน)", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("ประเภทการเบิก", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("งบประมาณ", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("ชื่อโครงการ", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("หมวดรายจ่าย", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("จำนวนเงิน", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("รหัสงบ", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("รหัสโครงการ", typeof(string)));

            // The panel is moved and shown before the query runs, so it also appears when no sets
            // match.
            pnPo.Location = new Point(188, 40);
            pnPo.Visible = true;
            txtKeyword.Focus();

            MyClass.QueryPo qr = new MyClass.QueryPo();
            // The result is filtered by login, the year picked in cboYear and the keyword. The
            // reader is closed once all rows are copied.
            SqlDataReader dr = qr.QueryPoForCompen(
              id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = dr["po_id_dept"].ToString();
                row[1] = dr["type_po_detail"].ToString();
                row[2] = dr["budget_sname"].ToString();
                row[3] = dr["project_name"].ToString();
                row[4] = dr["expenditure_name"].ToString();
                double db1 = Convert.ToDouble(dr["money_po"].ToString());
                row[5] = db1.ToString("#,##0.00");
                row[6] = dr["po_date"].ToString();
                row[7] = dr["ref_budget"].ToString();
                row[8] = dr["project_id"].ToString();
                dt.Rows.Add(row);
            }
            dr.Close();

            // Styling comes after binding because the columns are generated only when DataSource
            // is set.
            dgPo.DataSource = dt;
            MyClass.MyStyle my = new MyClass.MyStyle();
            my.SetDataGridView(dgPo);
            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Columns 7 and 8 stay in the table for dgPo_CellClick but are hidden from the user.
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;
            dgPo.Columns[0].Frozen = true;
            dgPo.Columns[0].Width = 150;
            dgPo.Columns[1].Width = 100;
            dgPo.Columns[2].Width = 100;
            dgPo.Columns[3].Width = 200;
            dgPo.Columns[4].Width = 100;
            dgPo.Columns[5].Width = 80;
            dgPo.Columns[6].Width = 120;
            dgPo.Columns[8].Width = 120;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same action as the button beside txtPoIdDept, using the current year and keyword.
        /// </summary>
        private void btnSearch_po1_Click(object sender, EventArgs e)
        {
            btnShowPnPo_Click(sender, e);
        }

     
    }
}
