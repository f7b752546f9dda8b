/*
 * Builds a time-attendance report for one disbursement set and shows it in a Crystal Reports
 * viewer. The set comes either from the constructor, in which case the report is shown on load, or
 * from a search panel where a double-clicked grid row supplies its ids. ShowReport reads work-date
 * rows, orders them by date and by the matching compensation record id, and turns each row into a
 * name, a split date, a month name from tb_month and a fixed time range before binding the table
 * to the report. The CALL helpers run their own parameterized queries on the shared open
 * connection held in conn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace finance_project.frmReport
{
    public partial class frmReportCompensationdetail : Form
    {
        /// <summary>
        /// Shared connection wrapper; Load opens conn.dbcon, and every adapter in this form runs on
        /// it.
        /// </summary>
        db_connect conn = new db_connect();
        MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Login id passed to the search query, which builds the disbursement-set list shown in the
        /// panel.
        /// </summary>
        string id_login;
        /// <summary>
        /// Current project and set ids; the constructor sets them and a grid double-click replaces
        /// both before the report is rebuilt.
        /// </summary>
        private string project_id;
        private string po_id_dept;

        public frmReportCompensationdetail(string sid_log, string sproject_id, string spo_id_dept)
        {
            InitializeComponent();
            
            id_login = sid_log;

            project_id = sproject_id;
            po_id_dept = spo_id_dept;
        }

        private void frmReportCompensationdetail_Load(object sender, EventArgs e)
        {
        
            // Closing an already open connection first means the Open below cannot throw because
            // the connection is open already.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            // The report is built at load only when both ids are non-empty; otherwise the form
            // opens with an empty viewer and waits for a choice from the search panel.
            if (project_id != "" && po_id_dept != "")
            {
                txtPoIdDept.Text = po_id_dept;
                ShowReport(po_id_dept, project_id);
            }
        }
        #region method

        private void ShowReport(string po_id_dept, string project_id)
        {
            this.Cursor = Cursors.WaitCursor;
            // Output table bound to the report: one row per work date, with the date split into
            // day, month name and year, plus the type code, the time range and the short date.
            DataTable dtMain = new DataTable();
            dtMain.Columns.Add("name", typeof(string));
            dtMain.Columns.Add("day", typeof(string));
            dtMain.Columns.Add("month", typeof(string));
            dtMain.Columns.Add("year", typeof(string));
            dtMain.Columns.Add("type", typeof(string));

            dtMain.Columns.Add("timestart", typeof(string));
            dtMain.Columns.Add("timeend", typeof(string));

            dtMain.Columns.Add("dayall", typeof(string));

            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            sb.Remove(0, sb.Length);

            // The LEFT JOINs fetch a name from both person tables keyed on sub_parties_id, so a
            // person found in only one table still gets a name. Rows with an empty type_date are
            // excluded, GROUP BY collapses identical rows, and the result is ordered by year,
            // month and day.
            sb.Append(" SELECT tb_date_work.po_id_dept, tb_date_work.ref_project_id, tb_date_work.type_po_id,");
            sb.Append(" tb_date_work.sub_parties_id, tb_date_work.date_work, tb_date_work.type_date,tb_sub_parties.sub_parties_name,");
            sb.Append(" tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + '  ' + tb_sub_partiesNew.lnamethai AS sub_partiesName");
            sb.Append(" FROM tb_date_work LEFT OUTER JOIN tb_sub_partiesNew ON tb_date_work.sub_parties_id = tb_sub_partiesNew.citizen_id ");
            sb.Append(" LEFT OUTER JOIN tb_sub_parties ON tb_date_work.sub_parties_id = tb_sub_parties.sub_parties_id");
            sb.Append(" WHERE ((tb_date_work.ref_project_id = @project_id) AND (tb_date_work.po_id_dept = @po_id_dept) AND (tb_date_work.type_date != ''))");
            sb.Append(" GROUP BY tb_date_work.po_id_dept, tb_date_work.ref_project_id, tb_date_work.type_po_id, tb_date_work.sub_parties_id,");
            sb.Append(" tb_date_work.date_work, tb_date_work.type_date,tb_sub_parties.sub_parties_name,");
            sb.Append(" YEAR(tb_date_work.date_work), MONTH(tb_date_work.date_work), DAY(tb_date_work.date_work), tb_sub_partiesNew.prefix_name,");
            sb.Append(" tb_sub_partiesNew.fnamethai, tb_sub_partiesNew.lnamethai");
            sb.Append(" ORDER BY YEAR(tb_date_work.date_work), MONTH(tb_date_work.date_work), DAY(tb_date_work.date_work)");


            SqlDataAdapter a = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            a.SelectCommand.Parameters.AddWithValue("@project_id", project_id ?? "");
            a.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
            a.Fill(dt);
            // With no work-date rows, dtMain stays empty but is still bound below, so the viewer
            // shows an empty report.
            if (dt.Rows.Count > 0)
            {
                DataTable dt2 = new DataTable();

                sb.Remove(0, sb.Length);
                // Loads every compensation record for the same project and set once, so the
                // per-row lookup below filters in memory and does not query again for each row.
                sb.Append("SELECT  E.id,E.parties_id,E.ref_project_id,E.po_id_dept from compensation AS E WHERE  E.ref_project_id = @project_id AND E.po_id_dept = @po_id_dept ");

                SqlDataAdapter a2 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                a2.SelectCommand.Parameters.AddWithValue("@project_id", project_id ?? "");
                a2.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
                a2.Fill(dt2);

                // Nullable column that holds the compensation record id for each work row; rows
                // with no matching record keep DBNull.
                DataColumn dcol = new DataColumn("idnum", typeof(decimal));
                dcol.AllowDBNull = true;
                dt.Columns.Add(dcol);


                foreach (DataRow dr in dt.Rows)
                {
                    DataView dv = new DataView(dt2);

                    // Matches on person, project and set by building a RowFilter text from the
                    // row's own values; when several records match, only the first one's id is
                    // used.
                    dv.RowFilter = "parties_id = '" + dr["sub_parties_id"] + "' AND ref_project_id = '" + dr["ref_project_id"] + "' AND po_id_dept = '" + dr["po_id_dept"] + "'";
                    DataTable dt3 = new DataTable();
                    dt3 = dv.ToTable();

                    if (dt3.Rows.Count > 0)
                    {
                        dr["idnum"] = dt3.Rows[0]["id"];
                    }

                }
                
                // Sorting by date and then by idnum puts people in compensation-record order
                // within each day; the sorted copy replaces dt for the loop.
                DataView dv2 = dt.DefaultView;
                dv2.Sort = "date_work ASC , idnum ASC";
                dt = dv2.ToTable();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                     DateTime dtf = Convert.ToDateTime(dt.Rows[i]["date_work"].ToString());
                    string timestart, timeend;
                    // The time range comes from type_date and type_po_id. Type 1 with "02" gives
                    // 16.30–21.00, type 1 with "11" gives 08.30–16.30, types 2 and 3 give
                    // 08.30–16.30, and any other combination (for example type 1 with another
                    // type_po_id) leaves both times empty.
                    if (dt.Rows[i]["type_date"].ToString() == "1" && dt.Rows[i]["type_po_id"].ToString() == "02")
                    {
                        timestart = "16.30";
                        timeend = "21.00";

                       
                    }
                    else if (dt.Rows[i]["type_date"].ToString() == "1" && dt.Rows[i]["type_po_id"].ToString() == "11")
                    {
                        timestart = "08.30";
                        timeend = "16.30";
                    }
                    else if (dt.Rows[i]["type_date"].ToString() == "2")
                    {
                        timestart = "08.30";
                        timeend = "16.30";
                       
                    }
                    else if (dt.Rows[i]["type_date"].ToString() == "3")
                    {
                        timestart = "08.30";
                        timeend = "16.30";
                        
                    }
                    else
                    {
                        timestart = "";
                        timeend = "";
                    }
                    DataRow drMain = dtMain.NewRow();
                    // Prefers sub_parties_name from tb_sub_parties. A missing join gives DBNull,
                    // whose ToString is "", so the name built from tb_sub_partiesNew (prefix,
                    // first name, two spaces, last name) is used instead.
                    if (dt.Rows[i]["sub_parties_name"].ToString() != "")
                    {
                        drMain["name"] = dt.Rows[i]["sub_parties_name"].ToString();
                    }
                    else
                    {
                        drMain["name"] = dt.Rows[i]["sub_partiesName"].ToString();
                    }
               
                    drMain["day"] = dtf.Day.ToString();
                    // Month is padded to two digits before the lookup, e.g. March gives "03",
                    // which CALLMONTH compares with tb_month.id; this costs one query per output
                    // row.
                    drMain["month"] = CALLMONTH(dtf.Month.ToString("00"));
                    drMain["year"] = dtf.Year.ToString();
                    drMain["type"] = dt.Rows[i]["type_date"].ToString();
                    drMain["timestart"] = timestart;
                    drMain["timeend"] = timeend;
                    drMain["dayall"] = dtf.ToShortDateString();
                    dtMain.Rows.Add(drMain);
                }
            }

            // A new report instance is created on every call, so choosing another set replaces the
            // viewer's source completely.
            finance_project.MyReport.rtpCompensationdetail rpt = new MyReport.rtpCompensationdetail();

            rpt.SetDataSource(dtMain);
            crystalReportViewer1.ReportSource = rpt;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Returns month_fname of the first tb_month row whose id equals mm, or an empty string
        /// when none matches.
        /// </summary>
        private string CALLMONTH(string mm)
        {
            string itemreturn = "";
            DataTable dttemp = new DataTable();
            StringBuilder sb = new StringBuilder();
            sb.Remove(0, sb.Length);

            sb.Append("SELECT * FROM tb_month");
            sb.Append(" WHERE id = @mm ");

            SqlDataAdapter a = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            a.SelectCommand.Parameters.AddWithValue("@mm", mm ?? "");
            
            a.Fill(dttemp);

            if (dttemp.Rows.Count > 0)
            {
                itemreturn = dttemp.Rows[0]["month_fname"].ToString();
               
            }
            else
            {
                itemreturn = "";
            }

            return itemreturn;

        }
        /// <summary>
        /// Concatenates a value from every compensation_po row of the set joined to tb_month on
        /// monthpay. "mm" appends month names with no separator, and "yy" appends "25" plus yearpay
        /// for each row, e.g. yearpay "61" gives "2561". Any other typereturn, or no rows, gives an
        /// empty string.
        /// </summary>
        private string CALLMY(string po_id_dept, string project_id, string typereturn)
        {
            string itemreturn = "";
            DataTable dttemp = new DataTable();
            StringBuilder sb = new StringBuilder();
            sb.Remove(0, sb.Length);

            sb.Append("SELECT * FROM compensation_po,tb_month");
            sb.Append(" WHERE (compensation_po.ref_project_id = @project_id AND compensation_po.po_id_dept = @po_id_dept) AND (compensation_po.monthpay = tb_month.id) ");

            SqlDataAdapter a = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            a.SelectCommand.Parameters.AddWithValue("@project_id", project_id ?? "");
            a.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");

            a.Fill(dttemp);

            if (dttemp.Rows.Count > 0)
            {
                for (int i = 0; i < dttemp.Rows.Count; i++)
                {
                    if (typereturn == "mm")
                    {
                       
                        itemreturn += dttemp.Rows[i]["month_fname"].ToString();
                    }
                    else if (typereturn ==  "yy")
                    {
                        itemreturn += "25"+dttemp.Rows[i]["yearpay"].ToString();
                        
                    }
                    else
                    {
                       
                    }
                   
                }
            }
            else
            {
                itemreturn = "";

            }

            return itemreturn;

        }

        /// <summary>
        /// Returns "/" when the person has a non-blank work-date entry on the given day and "-"
        /// otherwise. Project and set are bound from the form's fields project_id and po_id_dept.
        /// </summary>
        private string CALLDATEDO(string podeptid, string projectid, string partiesid,DateTime dateTime)
        {
            string itemreturn;
            DataTable dttemp = new DataTable();
            StringBuilder sb = new StringBuilder();
            sb.Remove(0, sb.Length);

            sb.Append("SELECT * FROM tb_date_work");
            // Both sides go through CONVERT style 103 (day/month/year), so the date string from
            // Calldateformate2 is read as day first.
            sb.Append(" WHERE (ref_project_id = @project_id AND po_id_dept = @po_id_dept AND sub_parties_id = @partiesid AND CONVERT(datetime, date_work, 103) = CONVERT(datetime, @date_work, 103)  AND type_date != '') ");
            
            SqlDataAdapter a = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            a.SelectCommand.Parameters.AddWithValue("@project_id", project_id ?? "");
            a.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
            a.SelectCommand.Parameters.AddWithValue("@partiesid", partiesid ?? "");
            a.SelectCommand.Parameters.AddWithValue("@date_work", Calldateformate2(dateTime));

            a.Fill(dttemp);
            
            if (dttemp.Rows.Count > 0)
            {
                itemreturn = "/";

            }
            else
            {
                itemreturn = "-";
            }


            return itemreturn;

        }

        //date
        private string Calldateformate2(DateTime itemadd)
        {
            // Day, month and year are not zero-padded, e.g. 5 March 2021 becomes "5/3/2021", which
            // style 103 still parses.
            return itemadd.Day.ToString()+"/"+itemadd.Month.ToString()+"/"+ itemadd.Year.ToString();
        }

        /// <summary>
        /// Reads all compensation rows for the person in this set, with the project bound from the
        /// project_id field. "total" returns the sum of total_unit as text (3 and 4.5 give "7.5").
        /// "unit" joins the rate_per_hour values with "/" ("100" then "150" give "100/150"). Any
        /// other typefor, or no rows, returns "0".
        /// </summary>
        private string CALLSUMTOTAL(string podeptid, string projectid, string partiesid, string typefor)
        {
            double sumreturn;
            string itemreturn = "";
            sumreturn = 0;

            DataTable dttemp = new DataTable();
            StringBuilder sb = new StringBuilder();
            sb.Remove(0, sb.Length);

            sb.Append("SELECT total_unit ,rate_per_hour FROM compensation");
            sb.Append(" WHERE (ref_project_id = @project_id AND po_id_dept = @podeptid AND parties_id = @partiesid) ");
                      
            SqlDataAdapter a = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            a.SelectCommand.Parameters.AddWithValue("@project_id", project_id ?? "");
            a.SelectCommand.Parameters.AddWithValue("@podeptid", podeptid ?? "");
            a.SelectCommand.Parameters.AddWithValue("@partiesid", partiesid ?? "");

            a.Fill(dttemp);

            if (dttemp.Rows.Count > 0)
            {
                for (int i = 0; i < dttemp.Rows.Count; i++)
                {
                    if (typefor == "total")
                    {
                        sumreturn = (Convert.ToDouble(dttemp.Rows[i]["total_unit"].ToString())) + sumreturn;
                        itemreturn = sumreturn.ToString();
                    }
                    else if (typefor == "unit")
                    {
                        if (i > 0)
                        {
                            itemreturn += "/";
                        }

                        itemreturn += dttemp.Rows[i]["rate_per_hour"].ToString();
                    }
                    else
                    {
                        sumreturn = 0;
                        itemreturn = sumreturn.ToString();
                    }
                    
                }
            }
            else
            {
                sumreturn = 0;
                itemreturn = sumreturn.ToString();

            }

            return itemreturn;

        }

        /// <summary>
        /// Counts the person's work-date rows of one type_date in this set, using the form's
        /// project_id and po_id_dept fields, and returns that count as a double.
        /// </summary>
        private double  CALLDAY(string podeptid, string projectid, string partiesid, string dayn)
        {
           
            DataTable dttemp = new DataTable();
            StringBuilder sb = new StringBuilder();
            sb.Remove(0, sb.Length);

            sb.Append("SELECT * FROM tb_date_work");
            sb.Append(" WHERE (ref_project_id = @project_id AND po_id_dept = @po_id_dept AND sub_parties_id = @partiesid AND type_date = @dayn) ");

            SqlDataAdapter a = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            a.SelectCommand.Parameters.AddWithValue("@project_id", project_id ?? "");
            a.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
            a.SelectCommand.Parameters.AddWithValue("@partiesid", partiesid ?? "");
            a.SelectCommand.Parameters.AddWithValue("@dayn", dayn ?? "");

            a.Fill(dttemp);

            return dttemp.Rows.Count;

        }


        #endregion method

        #region event control
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion event control

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            pnPo.Visible = false;
        }
        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cell 0 holds po_id_dept and cell 8 the hidden project_id, following the column
                // order built in btnShowPnPo_Click; reordering those columns would break this
                // lookup.
                po_id_dept = dgPo.CurrentRow.Cells[0].Value.ToString();
                project_id = dgPo.CurrentRow.Cells[8].Value.ToString();

                txtPoIdDept.Text = po_id_dept;

                pnPo.Visible = false;

                ShowReport(po_id_dept, project_id);
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the keyword box reruns the search; the handler does not use sender or
                // e, so passing null is harmless.
                btnShowPnPo_Click(null, null);
            }
        }

        /// <summary>
        /// Fills the search panel with disbursement sets for the login user, the year chosen in
        /// cboYear and the keyword. The panel is shown before the query runs, so it appears even if
        /// the query returns nothing.
        /// </summary>
        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dt_search = new DataTable();

            // The nine column positions matter: the double-click handler reads indexes 0 and 8,
            // and the formatting below addresses columns by index.
            dt_search.Columns.Add(new DataColumn("รหัสชุดเบิก(หน่วยงาน)", typeof(string)));
            dt_search.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dt_search.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt_search.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt_search.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dt_search.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dt_search.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dt_search.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dt_search.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));

            pnPo.Location = new Point(188, 40);

            pnPo.Visible = true;
            txtKeyword.Focus();

            MyClass.QueryPo Po = new MyClass.QueryPo();
            SqlDataReader dr = Po.QueryPoForCompen(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr.Read())
            {
                DataRow dr_search = dt_search.NewRow();
                dr_search[0] = dr["po_id_dept"].ToString();
                dr_search[1] = dr["type_po_detail"].ToString();
                dr_search[2] = dr["budget_sname"].ToString();
                dr_search[3] = dr["project_name"].ToString();
                dr_search[4] = dr["expenditure_name"].ToString();
                double moneypay = Convert.ToDouble(dr["money_po"].ToString());
                dr_search[5] = moneypay.ToString("#,##0.00");
                dr_search[6] = dr["po_date"].ToString();
                dr_search[7] = dr["ref_budget"].ToString();
                dr_search[8] = dr["project_id"].ToString();
                dt_search.Rows.Add(dr_search);
            }
            // The reader is closed once all rows have been copied, so the grid binds to the
            // in-memory table and not to the reader.
            dr.Close();

            dgPo.DataSource = dt_search;
            MyClass.MyStyle ms = new MyClass.MyStyle();
            ms.SetDataGridView(dgPo);
            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Columns 7 and 8 are hidden but stay in the table, so the double-click handler can
            // still read the project id from cell 8.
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

        private void btnSearch_po1_Click(object sender, EventArgs e)
        {
            // The panel's search button runs the same search as the show-panel button, using the
            // current year and keyword.
            btnShowPnPo_Click(sender, e);
        }

        
    }
}
