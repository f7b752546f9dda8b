/*
 * Builds an indented budget report for the logged-in user and can copy it into a new Excel sheet.
 * Clicking OK, or pressing Enter in the date box, clears the shared table dtMain and fills it from
 * the top down: one budget-total row, then a row for each project, under it a row for each of its
 * activities, and under each activity its expenditure groups and their expenditures. Each row
 * holds the approved, paid and remaining amounts. The paid amount comes from a TotalPaid* helper
 * that sums po_main amounts. Every query is built in the one StringBuilder sb, so each query's
 * text must be read before the next helper call rewrites it. SetGridView then styles the grid from
 * each row's hidden status code, and the Excel button copies dtMain as it stands.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

namespace finance_project.frmReport
{
    public partial class frmRptByProjectFinance : Form
    {
        /// <summary>
        /// Login identifier passed to the constructor. Every query compares it with
        /// tb_account_project.citizen_id, so the report only covers rows recorded against this
        /// value.
        /// </summary>
        string IdLogin;
        /// <summary>
        /// Cut-off date as an eight-digit yyyymmdd string, built in btnOK_Click. An empty value
        /// means no date limit, and each TotalPaid* helper adds its date condition only when this
        /// is non-empty.
        /// </summary>
        string dmy = "";
        /// <summary>
        /// Runs the single-value SUM queries through ExcuteByScalar. The nested detail readers use
        /// their own connections instead.
        /// </summary>
        MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Report rows shared by the grid and the Excel export. CreateDT adds its columns once, and
        /// each OK click only clears its rows.
        /// </summary>
        DataTable dtMain = new DataTable();
        /// <summary>
        /// Query buffer reused by btnOK_Click and by every TotalPaid* helper. Each of them empties
        /// it first, so any query text has to be read with ToString before another helper is
        /// called.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        public frmRptByProjectFinance(string id_login)
        {
            InitializeComponent();
            IdLogin = id_login;
        }

        /// <summary>
        /// Load runs once per form instance, so the columns are added exactly once. A second call
        /// to CreateDT would fail because DataTable rejects duplicate column names.
        /// </summary>
        private void frmRptByProjectDept_Load(object sender, EventArgs e)
        {
            CreateDT();
        }

        //Escape a value for use inside a SQL string literal
        private static string SqlText(object value)
        {
            // Each single quote is doubled, so "a'b" becomes "a''b" and stays inside the
            // surrounding quotes. A null value gives an empty string, because Convert.ToString
            // returns empty for null.
            return Convert.ToString(value).Replace("'", "''");
        }

        #region "Create Datatable"
        /// <summary>
        /// Every column is a string because amounts are stored already formatted as "#,##0.00". The
        /// fifth column, status, is a level code: 1 is the budget total, 2 a project, 4 an
        /// activity, and 3 an expenditure group or expenditure. SetGridView hides it and uses it
        /// for row colours, and the export uses it for cell colours.
        /// </summary>
        private void CreateDT()
        {
            dtMain.Columns.Add(new DataColumn("รายการ", typeof(string)));
            dtMain.Columns.Add(new DataColumn("งบอนุมัติ", typeof(string)));
            dtMain.Columns.Add(new DataColumn("เบิกจ่ายแล้ว", typeof(string)));
            dtMain.Columns.Add(new DataColumn("คงเหลือ", typeof(string)));
            dtMain.Columns.Add(new DataColumn("status", typeof(string)));
        }
        #endregion

        /// <summary>
        /// Rebuilds the whole report from the database on each call. Any exception inside the try,
        /// whether from a query or a number conversion, is shown in a message box, and the rows
        /// added before it stay in dtMain.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
           
            Cursor = Cursors.WaitCursor;

            try
            {
                // Clear removes the rows but keeps the columns from CreateDT, so repeated clicks
                // reuse the same schema.
                dtMain.Clear();

                //Create Date
                dmy = "";
                // "  /  /" is taken as the untouched mask text, so a matching box leaves dmy empty
                // and adds no date filter. The box and its label start hidden in the designer.
                if (mskDate.Text != "  /  /")
                {
                    // RemoveEmptyEntries drops empty parts, so a partly filled mask can yield
                    // fewer than three parts. Indexing them then throws, and the catch shows the
                    // message.
                    string[] arr = mskDate.Text.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    string d = arr[2].ToString();
                    string m = arr[1].ToString();
                    string y = arr[0].ToString();
                    // For the mask's day/month/year order, d takes the year part and y the day
                    // part. The concatenation therefore turns "dd/mm/yyyy" into "yyyymmdd", the
                    // same digits-only form the SQL builds from po_date.
                    dmy = d + m + y;
                }

                //สรุปงบประมาณทั้งป
                DataRow dr = dtMain.NewRow();
                // The first row is the budget-wide total. Its label uses cboBudget's display text,
                // while the filters below use the year and budget-type codes.
                dr[0] = "งบประมาณ : " + cboBudget.GetBudgetText;

                sb.Remove(0, sb.Length);
                // Approved amount for the whole budget: the sum of money_activities over
                // activities linked to this login's account rows. Only project ids whose first two
                // characters equal the year code and whose third character equals the budget type
                // are included.
                sb.Append(" SELECT SUM(tb_project_activities.money_activities)");
                sb.Append(" FROM tb_account_project INNER JOIN");
                sb.Append(" tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id  ");
                sb.Append(" AND tb_account_project.project_id = tb_project_activities.ref_project_id");
                sb.Append(" WHERE tb_account_project.citizen_id = '" + SqlText(IdLogin) + "'");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = '" + SqlText(cboYear.GetYearValue) + "'");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = '" + SqlText(cboBudget.GetBudgetType) + "'");
                // The query text is taken from sb here, before TotalPaidBudget below rewrites sb.
                object o = mData.ExcuteByScalar(sb.ToString());
                double pay = 0;
                if (o.ToString() != "")
                {
                    pay = Convert.ToDouble(o);
                }
                dr[1] = pay.ToString("#,##0.00");

                // The paid amount uses the same year and type filters but sums purchase amounts in
                // po_main, and respects dmy when it is set.
                double pay_used = TotalPaidBudget();

                dr[2] = pay_used.ToString("#,##0.00");
                // Remaining is approved minus paid and can go negative. For example, 1,000,000
                // approved and 250,000 paid gives "750,000.00" under an en-US culture.
                dr[3] = (pay - pay_used).ToString("#,##0.00");
                dr["status"] = "1";

                dtMain.Rows.Add(dr);
                
                //สรุปยอดเบิกจ่ายรายโครงการ
                sb.Remove(0, sb.Length);
                // DISTINCT collapses the several account rows a project may have for different
                // activities into one row per project. Ordering by project_id fixes the order of
                // the project blocks in the report.
                sb.Append("SELECT DISTINCT tb_account_project.project_id, project_main.project_name");
                sb.Append(", project_main.[money]");
                sb.Append(" FROM tb_account_project INNER JOIN project_main ON");
                sb.Append(" tb_account_project.project_id = project_main.project_id");
                sb.Append(" WHERE tb_account_project.citizen_id = '" + SqlText(IdLogin) + "'");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = '" + SqlText(cboYear.GetYearValue) + "'");
                sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = '" + SqlText(cboBudget.GetBudgetType) + "'");
                sb.Append(" ORDER BY tb_account_project.project_id");
                // This reader stays open while the nested queries run. The activity query below
                // therefore opens a second connection, dbcon1, rather than reusing this one.
                db_connect dbcon = new db_connect();
                dbcon.dbcon.Open();
                SqlCommand _objCommand = new SqlCommand(sb.ToString(), dbcon.dbcon);
                SqlDataReader drpro = _objCommand.ExecuteReader();
                while (drpro.Read())
                {
                    DataRow drp = dtMain.NewRow();
                    string project_id = drpro["project_id"].ToString();
                    drp[0] = "     " + drpro["project_id"].ToString() + " " + drpro["project_name"].ToString();
                    // project_main.money is the project's approved amount. Unlike the scalar sums
                    // it has no empty check, so a NULL here throws and ends the report through the
                    // catch.
                    double pay_pro = Convert.ToDouble(drpro["money"].ToString());
                    drp[1] = pay_pro.ToString("#,##0.00");
                    // Called after this project's query has already run, so overwriting sb here
                    // does no harm. The activity query is rebuilt afterwards.
                    double pay_used_pro = TotalPaidProject(drpro["project_id"].ToString());
                    drp[2] = pay_used_pro.ToString("#,##0.00");
                    drp[3] = (pay_pro - pay_used_pro).ToString("#,##0.00");
                    drp["status"] = "2";
                    dtMain.Rows.Add(drp);

                    //สรุปเบิกจ่ายตามแผนงาน
                    sb.Remove(0, sb.Length);
                    // Selects the current project's activities that are assigned to this login and
                    // have both status_show and status_use equal to '1'. No year or budget-type
                    // filter is needed because project_id is matched exactly.
                    sb.Append(" SELECT tb_account_project.project_id, tb_account_project.project_activities_id");
                    sb.Append(" , tb_project_activities.project_activities_name, tb_project_activities.money_activities,tb_project_activities.ref_project_id");
                    sb.Append(" FROM  tb_account_project INNER JOIN");
                    sb.Append(" tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id  ");
                    sb.Append(" AND tb_account_project.project_id = tb_project_activities.ref_project_id");
                    sb.Append(" WHERE dbo.tb_account_project.citizen_id = '" + SqlText(IdLogin) + "'");
                    sb.Append(" AND tb_account_project.project_id = '" + SqlText(project_id) + "'");
                    sb.Append(" AND tb_account_project.status_show='1' AND tb_account_project.status_use='1'");
                    sb.Append(" ORDER BY project_id ASC");
                    // A new connection is opened for every project and closed after that project's
                    // activities are read.
                    db_connect dbcon1 = new db_connect();
                    dbcon1.dbcon.Open();
                    SqlCommand _objCommand1 = new SqlCommand(sb.ToString(), dbcon1.dbcon);
                    SqlDataReader drproact = _objCommand1.ExecuteReader();
                    while (drproact.Read())
                    {
                        DataRow drd = dtMain.NewRow();
                        string proAct_id = drproact[1].ToString();
                        // Projects are indented five spaces, activities and groups ten, and
                        // expenditures nineteen, so the first column shows the hierarchy as plain
                        // text.
                        drd[0] = "          " + proAct_id + "  " + drproact[2].ToString();
                        double pay_proact = Convert.ToDouble(drproact["money_activities"].ToString());
                        drd[1] = pay_proact.ToString("#,##0.00");
                        // Paid for this activity: the po_main rows of this project and activity,
                        // with no further year or type limit.
                        double pay_used_proact = TotalPaidProjectAct(drpro["project_id"].ToString(), drproact[1].ToString());
                        drd[2] = pay_used_proact.ToString("#,##0.00");
                        drd[3] = (pay_proact - pay_used_proact).ToString("#,##0.00");
                        // Status "4" marks an activity row. The group and expenditure rows below
                        // both use "3".
                        drd["status"] = "4";
                        dtMain.Rows.Add(drd);

                        MyClass.QueryGExpen _data = new MyClass.QueryGExpen();
                        // Group amounts for this project and activity come from QueryGExpen as an
                        // open reader, which is closed once its rows are used.
                        SqlDataReader dr1 = _data.GExpenByProjectID(drpro["project_id"].ToString(), drproact[1].ToString());
                        while (dr1.Read())
                        {
                            DataRow dr2 = dtMain.NewRow();
                            // The group id is kept for the expenditure query below. Its first
                            // character is also what TotalPaidGExpen matches expenditures on.
                            string gexpen_id = dr1["ref_group_expenditure_id"].ToString();
                            dr2[0] = "          " + dr1["ref_group_expenditure_id"].ToString() + " " + dr1["name_group_expenditure"].ToString();
                            double gpay = 0;
                            // An empty money value, such as a NULL from the reader, leaves the
                            // approved amount at 0.
                            if (dr1["money"].ToString() != "")
                            {
                                gpay = Convert.ToDouble(dr1["money"].ToString());
                            }
                            dr2[1] = gpay.ToString("#,##0.00");

                            // The arguments are in the order project, group, activity to match
                            // TotalPaidGExpen. The expenditure reader call below takes them in the
                            // same order.
                            double gpay_used = TotalPaidGExpen(drpro["project_id"].ToString(), dr1["ref_group_expenditure_id"].ToString(), drproact[1].ToString());

                            dr2[2] = gpay_used.ToString("#,##0.00");
                            dr2[3] = (gpay - gpay_used).ToString("#,##0.00");
                            dr2["status"] = "3";

                            dtMain.Rows.Add(dr2);


                            MyClass.QueryGExpen _data1 = new MyClass.QueryGExpen();
                            // Reads the expenditures inside the current group and activity. Each
                            // one becomes a row directly under its group row.
                            SqlDataReader dr3 = _data1.ExpenByProjectID(drpro["project_id"].ToString(), gexpen_id, drproact[1].ToString());
                            while (dr3.Read())
                            {
                                DataRow drE = dtMain.NewRow();
                                drE[0] = "                   " + dr3["expenditure_id"].ToString() + " " + dr3["expenditure_name"].ToString();
                                double epay = 0;
                                if (dr3["money_expenditure"].ToString() != "")
                                {
                                    epay = Convert.ToDouble(dr3["money_expenditure"].ToString());
                                }
                                drE[1] = epay.ToString("#,##0.00");

                                // Paid for one exact expenditure id within this project and
                                // activity.
                                double epay_used = TotalPaidExpen(drpro["project_id"].ToString(), dr3["expenditure_id"].ToString(), drproact[1].ToString());

                                drE[2] = epay_used.ToString("#,##0.00");
                                drE[3] = (epay - epay_used).ToString("#,##0.00");
                                // Expenditure rows share status "3" with group rows, so neither
                                // gets a colour in the grid.
                                drE["status"] = "3";

                                dtMain.Rows.Add(drE);
                            }
                            // Each inner reader is closed once its rows are used, before the next
                            // group or activity queries start.
                            dr3.Close();
                        }
                        dr1.Close();

                    }
                    dbcon1.dbcon.Close();

                }
                // Closed only after every project has been read, because the project reader needed
                // this connection open.
                dbcon.dbcon.Close();

                // Binds only after all rows are added. The grid's columns come from dtMain, so
                // SetGridView can address them by index.
                dgMain.DataSource = dtMain;
                dgMain.ClearSelection();

                // Must run after binding, since it styles columns and rows that only exist once
                // the grid has data.
                SetGridView();

            }
            catch (Exception ex)
            {
                // The cursor is still restored below, because the catch does not rethrow.
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            Cursor = Cursors.Default;
        }

        #region "Set Properity DataGridView"
        /// <summary>
        /// Styles the bound grid. Columns 1 to 3 hold amounts and are right-aligned, column 4 is
        /// the status code and is hidden, and each row is coloured by that code.
        /// </summary>
        private void SetGridView()
        {
            //Set Header Fort Alignment
            dgMain.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //Set Sortmode NotSortable
            for (int i = 0; i < dgMain.Columns.Count; i++)
            {
                // Sorting is turned off because the report depends on row order: each project,
                // activity and group row must stay above its children.
                dgMain.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            //Set Column Width and Text Alignment
            dgMain.Columns[0].Width = 580;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[4].Visible = false;

            // Status "1" rows are gold, "2" khaki and "4" lemon chiffon. The selection keeps the
            // same colour so selecting a row does not hide its level. Status "3" rows keep the
            // default style.
            for (int i = 0; i < dgMain.RowCount; i++)
            {
                // Every row added in btnOK_Click sets status, so Value is set for each row here.
                string _status = dgMain.Rows[i].Cells["status"].Value.ToString();
                if (_status == "1")
                {
                    dgMain.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Gold;
                    dgMain.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Gold;
                    dgMain.Rows[i].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;

                }
                if (_status == "2")
                {
                    dgMain.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Khaki;
                    dgMain.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Khaki;
                    dgMain.Rows[i].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;

                }
                if (_status == "4")
                {
                    dgMain.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LemonChiffon;
                    dgMain.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LemonChiffon;
                    dgMain.Rows[i].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;

                }
            }
        }
        #endregion

        #region "Payout Transaction"
        //งบที่ใช้ทั้งหมด
        private double TotalPaidBudget()
        {
            // Total paid for the selected year and budget type across every project linked to this
            // login, summed from po_main.money_po.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT SUM(po_main.money_po) AS m1");
            sb.Append(" FROM tb_account_project INNER JOIN po_main ON");
            sb.Append(" tb_account_project.project_id = po_main.project_id");
            // Joining on both project and activity counts only purchases whose activity matches
            // one of this login's account rows.
            sb.Append(" AND po_main.project_activities_id = tb_account_project.project_activities_id");
            sb.Append(" WHERE tb_account_project.citizen_id = '" + SqlText(IdLogin) + "'");
            // Only po_main rows with status_work_id '9' are counted. The same filter appears in
            // every TotalPaid* helper.
            sb.Append(" AND po_main.status_work_id = '9'");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = '" + SqlText(cboYear.GetYearValue) + "'");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 3, 1) = '" + SqlText(cboBudget.GetBudgetType) + "'");

            if (dmy != "")
            {
                // Converting to date and then to text gives yyyy-mm-dd, and removing the dashes
                // gives yyyymmdd. That compares correctly as text against dmy because both are
                // eight digits with the year first.
                sb.Append(" AND REPLACE(CONVERT(date, po_main.po_date, 103), '-', '') <= '" + SqlText(dmy) + "'");
            }
            // No matching purchases gives DBNull, which is handled as in btnOK_Click and returns
            // 0.
            object o = mData.ExcuteByScalar(sb.ToString());
            double pay = 0;
            if (o.ToString() != "")
            {
                pay = Convert.ToDouble(o.ToString());
            }
            return pay;

        }

        //งบที่ใช้ทั้งหมดของแผนงาน
        private double TotalPaidProjectAct(string project_id, string projectAct_id)
        {
            // Sums paid purchases for one activity of one project. It supplies the paid column of
            // activity rows.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT SUM(po_main.money_po) AS m1");
            sb.Append(" FROM tb_account_project INNER JOIN po_main ON");
            sb.Append(" tb_account_project.project_id = po_main.project_id");
            sb.Append(" AND po_main.project_activities_id = tb_account_project.project_activities_id");
            sb.Append(" WHERE tb_account_project.citizen_id = '" + SqlText(IdLogin) + "'");
            sb.Append(" AND tb_account_project.project_id = '" + SqlText(project_id) + "'");
            sb.Append(" AND po_main.project_activities_id = '" + SqlText(projectAct_id) + "'");
            sb.Append(" AND po_main.status_work_id = '9'");

            if (dmy != "")
            {
                sb.Append(" AND REPLACE(CONVERT(date, po_main.po_date, 103), '-', '') <= '" + SqlText(dmy) + "'");
            }
            object o = mData.ExcuteByScalar(sb.ToString());
            double pay = 0;
            if (o.ToString() != "")
            {
                pay = Convert.ToDouble(o.ToString());
            }
            return pay;
        
        }


        //งบที่ใช้ทั้งหมดของโครงการ
        private double TotalPaidProject(string project_id)
        {
            // Sums paid purchases for every activity of one project that is linked to this login.
            // Purchases on activities with no matching account row are left out.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT SUM(po_main.money_po) AS m1");
            sb.Append(" FROM tb_account_project INNER JOIN po_main ON");
            sb.Append(" tb_account_project.project_id = po_main.project_id");
            sb.Append(" AND po_main.project_activities_id = tb_account_project.project_activities_id");
            sb.Append(" WHERE tb_account_project.citizen_id = '" + SqlText(IdLogin) + "'");
            sb.Append(" AND tb_account_project.project_id = '" + SqlText(project_id) + "'");
            sb.Append(" AND po_main.status_work_id = '9'");

            if (dmy != "")
            {
                sb.Append(" AND REPLACE(CONVERT(date, po_main.po_date, 103), '-', '') <= '" + SqlText(dmy) + "'");
            }
            object o = mData.ExcuteByScalar(sb.ToString());
            double pay = 0;
            if (o.ToString() != "")
            {
                pay = Convert.ToDouble(o.ToString());
            }
            return pay;
        }

        //งบที่ใช้ทั้งหมดของรายการ
        private double TotalPaidExpen(string project_id,string expen_id,string projectAct_id)
        {
            // Sums paid purchases for one exact expenditure id within one project and activity. It
            // supplies the paid column of expenditure rows.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT SUM(po_main.money_po) AS m1");
            sb.Append(" FROM tb_account_project INNER JOIN po_main ON");
            sb.Append(" tb_account_project.project_id = po_main.project_id");
            sb.Append(" AND po_main.project_activities_id = tb_account_project.project_activities_id");
            sb.Append(" WHERE tb_account_project.citizen_id = '" + SqlText(IdLogin) + "'");
            sb.Append(" AND tb_account_project.project_id = '" + SqlText(project_id) + "'");
            sb.Append(" AND po_main.expenditure_id = '" + SqlText(expen_id) + "'");
            sb.Append(" AND po_main.status_work_id = '9'");
            sb.Append(" AND po_main.project_activities_id = '" + SqlText(projectAct_id) + "'");

            if (dmy != "")
            {
                sb.Append(" AND REPLACE(CONVERT(date, po_main.po_date, 103), '-', '') <= '" + SqlText(dmy) + "'");
            }
            object o = mData.ExcuteByScalar(sb.ToString());
            double pay = 0;
            if (o.ToString() != "")
            {
                pay = Convert.ToDouble(o.ToString());
            }
            return pay;
        }

        //งบที่ใช้ทั้งหมดของรายการย่อย
        private double TotalPaidGExpen(string project_id, string gexpen_id,string projectAct_id)
        {
            // Sums paid purchases for a whole expenditure group: any expenditure in this project
            // and activity whose id starts with the same character as gexpen_id.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT SUM(po_main.money_po) AS m1");
            sb.Append(" FROM tb_account_project INNER JOIN po_main ON");
            sb.Append(" tb_account_project.project_id = po_main.project_id");
            sb.Append(" AND po_main.project_activities_id = tb_account_project.project_activities_id");
            sb.Append(" WHERE tb_account_project.citizen_id = '" + SqlText(IdLogin) + "'");
            sb.Append(" AND tb_account_project.project_id = '" + SqlText(project_id) + "'");
            sb.Append(" AND po_main.project_activities_id = '" + SqlText(projectAct_id) + "'");
            sb.Append(" AND po_main.status_work_id = '9'");
            // Only the first character is compared, so for a group id "A10" every expenditure id
            // beginning with "A" counts. gexpen_id must be non-empty or Substring throws.
            sb.Append(" AND SUBSTRING(po_main.expenditure_id, 1, 1) = '" + SqlText(gexpen_id.Substring(0, 1)) + "'");

            if (dmy != "")
            {
                sb.Append(" AND REPLACE(CONVERT(date, po_main.po_date, 103), '-', '') <= '" + SqlText(dmy) + "'");
            }
            object o = mData.ExcuteByScalar(sb.ToString());
            double pay = 0;
            if (o.ToString() != "")
            {
                pay = Convert.ToDouble(o.ToString());
            }
            return pay;
        }
        #endregion

        //Click Close Form
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //Send To Ecxel
        #region "Send to Excel"
        private void btnExcel_Click(object sender, EventArgs e)
        {
            //Check Record > 0
            if (dtMain.Rows.Count <= 0)
            {
                // With no rows, as before OK has been clicked, only a message is shown.
                MessageBox.Show("กรุณาเลือกข้อมูล", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (MessageBox.Show("ต้องการส่งออกเป็น Excel ใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Sets the UI thread's culture to en-US and never restores it. Later number
                    // formatting on this thread, including the report amounts, then uses en-US
                    // separators.
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");

                    Excel.Application xlApp;
                    Excel.Workbook xlWorkBook;
                    Excel.Worksheet xlWorkSheet;

                    object misValue = System.Reflection.Missing.Value;

                    // Starts a new Excel instance through COM interop, which needs Excel installed
                    // on the machine.
                    xlApp = new Excel.ApplicationClass();
                    // The new workbook gets exactly one worksheet, which is fetched as item 1
                    // below.
                    xlApp.SheetsInNewWorkbook = 1;//Add Sheet
                    xlWorkBook = xlApp.Workbooks.Add(misValue);
                    xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets.get_Item(1);

                    Excel.Range xlRange1 = null;
                    Excel.Range xlRange2 = null;
                    Excel.Range xlRange3 = null;
                    Excel.Range xlRange4 = null;

                    // Excel is shown before the data is written, so the user watches the sheet
                    // fill. The workbook is not saved here and is left open for the user.
                    xlApp.Visible = true;

                    //add all the other rows
                    string status;

                    // Three extra iterations write the header lines: sheet rows 1 and 2 are titles
                    // and row 3 holds the column headings. dtMain row i-3 goes to sheet row i+1,
                    // so dtMain row 0 lands in row 4.
                    for (int i = 0; i < dtMain.Rows.Count + 3; i++)
                    {

                        xlRange1 = xlWorkSheet.get_Range("A" + (i + 1));
                        xlRange2 = xlWorkSheet.get_Range("B" + (i + 1));
                        xlRange3 = xlWorkSheet.get_Range("C" + (i + 1));
                        xlRange4 = xlWorkSheet.get_Range("D" + (i + 1));

                        //Create Header
                        if (i == 0)
                        {

                            xlRange1.Value2 = "สรุปการเบิกจ่ายงบประมาณ " + cboBudget.GetBudgetText + " (ส่วนงานคลัง)";
                        }
                        else if (i == 1)
                        {

                            xlRange1.Value2 = "ประจำปีงบประมาณ พ.ศ." + cboYear.GetYearText;
                            // Uses the same empty-mask test as btnOK_Click. The date is appended
                            // exactly as typed.
                            if (mskDate.Text != "  /  /")
                            {
                                xlRange1.Value2 = xlRange1.Value2 + " ข้อมูล ณ วันที่ " + mskDate.Text;
                            }
                        }
                        else if (i == 2)
                        {

                            xlRange1.Value2 = "รายการโครงการ";
                            xlRange2.Value2 = "งบอนุมัติ";
                            xlRange3.Value2 = "เบิกจ่ายแล้ว";
                            xlRange4.Value2 = "คงเหลือ";

                            // Heading cells get a fill colour and a thin border. Interior.Color
                            // takes the number directly as an Excel colour value.
                            xlRange1.Cells.Interior.Color = (object)0x129A9D;
                            xlRange2.Cells.Interior.Color = (object)0x129A9D;
                            xlRange3.Cells.Interior.Color = (object)0x129A9D;
                            xlRange4.Cells.Interior.Color = (object)0x129A9D;

                            xlRange1.Cells.BorderAround((Excel.XlLineStyle.xlContinuous), Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            xlRange2.Cells.BorderAround((Excel.XlLineStyle.xlContinuous), Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            xlRange3.Cells.BorderAround((Excel.XlLineStyle.xlContinuous), Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            xlRange4.Cells.BorderAround((Excel.XlLineStyle.xlContinuous), Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        }
                        else
                        {
                            xlRange1.Cells.BorderAround((Excel.XlLineStyle.xlContinuous), Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            xlRange2.Cells.BorderAround((Excel.XlLineStyle.xlContinuous), Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            xlRange3.Cells.BorderAround((Excel.XlLineStyle.xlContinuous), Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            xlRange4.Cells.BorderAround((Excel.XlLineStyle.xlContinuous), Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);

                            DataRow dr = dtMain.Rows[i - 3];
                            status = dr["status"].ToString();
                            // Values are written as the formatted strings from dtMain, so the
                            // amounts arrive in Excel as text with thousands separators rather
                            // than as numbers.
                            xlRange1.Value2 = dr[0].ToString();
                            xlRange2.Value2 = dr[1].ToString();
                            xlRange3.Value2 = dr[2].ToString();
                            xlRange4.Value2 = dr[3].ToString();


                            // Only budget-total and project rows get a fill. Activity and
                            // expenditure rows keep just their borders.
                            if (status == "1")
                            {
                                xlRange1.Cells.Interior.Color = (object)0x26F0E8;
                                xlRange2.Cells.Interior.Color = (object)0x26F0E8;
                                xlRange3.Cells.Interior.Color = (object)0x26F0E8;
                                xlRange4.Cells.Interior.Color = (object)0x26F0E8;
                            }

                            if (status == "2")
                            {
                                xlRange1.Cells.Interior.Color = (object)0xC6FDD6;
                                xlRange2.Cells.Interior.Color = (object)0xC6FDD6;
                                xlRange3.Cells.Interior.Color = (object)0xC6FDD6;
                                xlRange4.Cells.Interior.Color = (object)0xC6FDD6;
                            }

                        }
             
                    }

                    //Set Column Width
                    xlRange1.ColumnWidth = 97;
                    // After the loop the ranges point at the last row's cells. Setting ColumnWidth
                    // on a cell sets its whole column, so columns A to D get their widths.
                    xlRange2.ColumnWidth = 14;
                    xlRange3.ColumnWidth = 14;
                    xlRange4.ColumnWidth = 14;

                  
                  
                    //Set Page Landscape
                    xlWorkSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
                    // Sets up printing on A4 landscape with equal margins on all four sides.
                    xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
                    xlWorkSheet.PageSetup.BottomMargin = 15;
                    xlWorkSheet.PageSetup.LeftMargin = 15;
                    xlWorkSheet.PageSetup.TopMargin = 15;
                    xlWorkSheet.PageSetup.RightMargin = 15;

                    //set the row height to 12.75
                    xlWorkSheet.Rows.RowHeight = 12.75;

                    // Reset only on the Yes path, where the wait cursor was set.
                    this.Cursor = Cursors.Default;
                }
            }
        }
        #endregion

        #region "keydown"
        private void mskDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the date box runs the same steps as the OK button.
            if (e.KeyCode == Keys.Enter)
            {
                // Passes nulls because btnOK_Click does not use its sender or arguments.
                btnOK_Click(null, null);
            }
        }
        #endregion
    }
}
