/*
 * Builds a two-level disbursement report for one login. The year button lists the project
 * activities tied to the login's citizen id for a two-character year prefix. Clicking an activity
 * fills a second grid that crosses the activity's disbursement sets with the expenditure groups,
 * adding budget, total-disbursed and balance rows, and the Excel button copies that second table
 * into a new workbook. Both DataTables are built in the constructor, where dtPo gets one column
 * per expenditure group, so group row i always maps to dtPo column i+1. One connection and one
 * StringBuilder are shared by every query, so each query is built and run before the next one
 * overwrites the text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Globalization;
using Excel = Microsoft.Office.Interop.Excel;


namespace finance_project
{
    public class frmReportProjectOne : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared connection, opened just before and closed just after each query in this form.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Rows for the upper grid: one per activity returned for the chosen year and login.
        /// </summary>
        private DataTable dtProject = new DataTable();
        /// <summary>
        /// Rows for the lower grid and the Excel export; its columns are fixed by CreateDTPo and
        /// only its rows change on each click.
        /// </summary>
        private DataTable dtPo = new DataTable();
        /// <summary>
        /// Holds the SQL text of whichever query is being built; every query starts by emptying it,
        /// so a helper that uses it (dt1) overwrites the caller's text.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Second connection, created anew for each disbursement row because conn is still busy
        /// with the open rdPo reader at that point.
        /// </summary>
        private db_connect connPo;
        /// <summary>
        /// Expenditure groups ordered by id; row i gives the heading of dtPo column i+1 and the key
        /// matched by every pivot loop in the click handler.
        /// </summary>
        private DataTable DTGroupExpen;
        /// <summary>
        /// Citizen id used to filter tb_account_project in btnOK_Click.
        /// </summary>
        private string IdLogin;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Project id of the activity last clicked; used by dt1, the click queries and the Excel
        /// title.
        /// </summary>
        private string ProjectId;
        /// <summary>
        /// Activity id of the row last clicked, paired with ProjectId in every query on the lower
        /// grid.
        /// </summary>
        private string ProjectAct_id;

        private System.Windows.Forms.DataGridView dgProject;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgPo;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label1;
        private YearControl cboYear;
        private Button btnOK;

        /// <summary>
        /// Controls must exist before the tables are built. CreateDTPo queries
        /// ref_group_expenditure here, so the database has to be reachable when the form is
        /// constructed.
        /// </summary>
        public frmReportProjectOne(string id_log)
        {
            InitializeComponent();
            IdLogin = id_log;
            CreateDTProject();
            CreateDTPo();
        }

        /// <summary>
        /// Clears the project id when the form loads, so the Excel title has an empty project part
        /// until an activity is clicked.
        /// </summary>
        private void frmReportProjectOne_Load(object sender, System.EventArgs e)
        {
            ProjectId = "";
        }

        /// <summary>
        /// Upper-grid columns in the order btnOK_Click fills them by index: project id, activity
        /// id, activity name, amount, budget short name. Amounts are kept as pre-formatted strings.
        /// </summary>
        private void CreateDTProject()
        {
            dtProject.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dtProject.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dtProject.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
            dtProject.Columns.Add(new DataColumn("ยอดเงิน", typeof(string)));
            dtProject.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
        }

        /// <summary>
        /// Reloads the activity list for the year chosen in cboYear. The rows already in dtProject
        /// are dropped, but its columns stay.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            dtProject.Clear();
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT tb_account_project.project_id, project_main.money, ref_budget.budget_sname,");
            sb.Append(" tb_project_activities.project_activities_id,tb_project_activities.project_activities_name,");
            sb.Append(" tb_project_activities.money_activities");
            sb.Append(" FROM tb_project_activities INNER JOIN tb_account_project ON ");
            sb.Append(" tb_project_activities.project_activities_id = tb_account_project.project_activities_id INNER JOIN");
            sb.Append(" ref_budget INNER JOIN project_main ON ref_budget.budget_id = project_main.budget_id ON ");
            sb.Append(" tb_project_activities.ref_project_id = project_main.project_id");
            // Only activities linked to this login's citizen id are returned.
            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id)");
            // The year filter compares the first two characters of project_id with the year value,
            // so project ids must start with that two-character prefix.
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @year");
            sb.Append(" ORDER BY tb_account_project.project_id");
            conn.dbcon.Open();
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            // A null login id is sent as an empty string, so the parameter always has a value.
            cmd.Parameters.AddWithValue("@citizen_id", IdLogin ?? "");
            // Concatenating with an empty string turns GetYearValue into text before it is
            // compared with the SUBSTRING result.
            cmd.Parameters.AddWithValue("@year", "" + cboYear.GetYearValue);
            SqlDataReader rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                DataRow dr = dtProject.NewRow();
                dr[0] = rd["project_id"].ToString();
                dr[1] = rd["project_activities_id"].ToString();
                dr[2] = rd["project_activities_name"].ToString();
                // The amount is parsed from its text form and formatted with thousands separators
                // and two decimals, e.g. 1234567.5 becomes "1,234,567.50".
                Double m = Convert.ToDouble(rd["money_activities"].ToString());
                dr[3] = m.ToString("#,##0.00");
                dr[4] = rd["budget_sname"].ToString();
                dtProject.Rows.Add(dr);                
            }
            conn.dbcon.Close();
            dgProject.DataSource = dtProject;
            dgProject.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Sorting is turned off on every column, so rows stay in the query's project_id order.
            for (int i = 0; i < dgProject.Columns.Count; i++)
            {
                dgProject.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Widths are set by position and depend on CreateDTProject's column order. The fifth
            // column keeps its default width.
            dgProject.Columns[0].Width = 120;
            dgProject.Columns[1].Width = 180;
            dgProject.Columns[2].Width = 700;
            dgProject.Columns[3].Width = 100;
            dgProject.ClearSelection();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies dtPo into a new Excel workbook. It needs a clicked activity, because the title
        /// reads dgProject.CurrentRow and dtPo has rows only after dgProject_CellClick.
        /// </summary>
        private void btnExcel_Click(object sender, System.EventArgs e)
        {
            // dtPo is empty until an activity has been clicked, so this stops an export with
            // nothing to write.
            if (!(dtPo.Rows.Count > 0))
            {
                MessageBox.Show("กรุณาเลือกโครงการที่ต้องการ Export", "ข้อผิดพลาด", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
            else
            {
                if (
                    MessageBox.Show("ต้องการส่งข้อมูลออกเป็น Excel ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Switches the UI thread to en-US. The setting stays in effect after this
                    // method, so later number formatting and parsing on this thread also use
                    // en-US.
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                    Excel.Application oXL = new Excel.Application();
                    // The new workbook gets a single sheet, and all output goes to that sheet.
                    oXL.SheetsInNewWorkbook = 1;
                    Excel.Workbook oWB = oXL.Workbooks.Add(Type.Missing);
                    Excel.Worksheet oSheet = null;
                    oSheet = (Excel.Worksheet)oWB.Worksheets[1];
                    Excel.Range cellA = null;
                    Excel.Range cellB = null;
                    Excel.Range cellC = null;
                    Excel.Range cellD = null;
                    Excel.Range cellE = null;
                    Excel.Range cellF = null;
                    Excel.Range cellG = null;

                    // Excel is shown before the cells are written, so the sheet fills while it is
                    // visible.
                    oXL.Visible = true;
                    // Two more passes than dtPo has rows. Sheet row 1 is the title, row 2 is the
                    // header, and sheet row i+1 holds dtPo row i-2. With 5 dtPo rows, the loop
                    // writes sheet rows 1 to 7.
                    for (int i = 0; i < dtPo.Rows.Count + 2; i++)
                    {
                        // Excel rows count from 1, hence i+1 in each A1-style address.
                        cellA = oSheet.get_Range("A" + (i + 1).ToString(), Type.Missing);
                        cellB = oSheet.get_Range("B" + (i + 1).ToString(), Type.Missing);
                        cellC = oSheet.get_Range("C" + (i + 1).ToString(), Type.Missing);
                        cellD = oSheet.get_Range("D" + (i + 1).ToString(), Type.Missing);
                        cellE = oSheet.get_Range("E" + (i + 1).ToString(), Type.Missing);
                        cellF = oSheet.get_Range("F" + (i + 1).ToString(), Type.Missing);
                        cellG = oSheet.get_Range("G" + (i + 1).ToString(), Type.Missing);

                        if (i == 0)
                        {
                            // The title joins ProjectId with the second cell (activity id) of the
                            // currently selected upper-grid row.
                            cellA.Value2 = "รายการเบิกจ่ายในโครงการ " + ProjectId + " " +
                                       dgProject.CurrentRow.Cells[1].Value.ToString();
                        }
                        else if (i == 1)
                        {
                            // Headings are fixed for columns A to G, and data rows copy dtPo
                            // columns 0 to 6. This layout matches dtPo only when
                            // ref_group_expenditure has exactly five groups.
                            cellA.Value2 = "รายการชุดเบิก";
                            cellB.Value2 = "งบบุคลากร";
                            cellC.Value2 = "งบดำเนินงาน";
                            cellD.Value2 = "งบลงทุน";
                            cellE.Value2 = "งบอุดหนุน";
                            cellF.Value2 = "งบรายจ่ายอื่นๆ";
                            cellG.Value2 = "รวม";

                            // Every header cell gets the same fill, followed by a thin border.
                            cellA.Cells.Interior.Color = 1219229;
                            cellB.Cells.Interior.Color = 1219229;
                            cellC.Cells.Interior.Color = 1219229;
                            cellD.Cells.Interior.Color = 1219229;
                            cellE.Cells.Interior.Color = 1219229;
                            cellF.Cells.Interior.Color = 1219229;
                            cellG.Cells.Interior.Color = 1219229;

                            cellA.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin,
                                                 Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cellB.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin,
                                                 Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cellC.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin,
                                                 Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cellD.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin,
                                                 Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cellE.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin,
                                                  Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cellF.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin,
                                                 Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cellG.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin,
                                                 Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        }
                        else
                        {
                            // Each data cell is bordered whether or not it has a value, including
                            // the blank spacer row.
                            cellA.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin,
                                                 Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cellB.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin,
                                                 Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cellC.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin,
                                                 Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cellD.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin,
                                                 Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cellE.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin,
                                                  Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cellF.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin,
                                                 Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            cellG.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin,
                                                 Excel.XlColorIndex.xlColorIndexAutomatic, 1);

                            // Offset by the two title and header rows above.
                            DataRow dr1 = dtPo.Rows[i - 2];
                            // The hidden status column chooses the fill. Disbursement and spacer
                            // rows have no status, so their empty value matches none of the four
                            // cases and they stay unfilled.
                            string s = dr1["status"].ToString();
                            // Values are written as the already-formatted strings from dtPo, not
                            // as numbers.
                            cellA.Value2 = dr1[0].ToString();
                            cellB.Value2 = dr1[1].ToString();
                            cellC.Value2 = dr1[2].ToString();
                            cellD.Value2 = dr1[3].ToString();
                            cellE.Value2 = dr1[4].ToString();
                            cellF.Value2 = dr1[5].ToString();
                            cellG.Value2 = dr1[6].ToString();

                            if (s == "0")
                            {
                                cellA.Cells.Interior.Color = 2552040;
                                cellB.Cells.Interior.Color = 2552040;
                                cellC.Cells.Interior.Color = 2552040;
                                cellD.Cells.Interior.Color = 2552040;
                                cellE.Cells.Interior.Color = 2552040;
                                cellF.Cells.Interior.Color = 2552040;
                                cellG.Cells.Interior.Color = 2552040;
                            }

                            if (s == "1")
                            {
                                cellA.Cells.Interior.Color = 11403055;
                                cellB.Cells.Interior.Color = 11403055;
                                cellC.Cells.Interior.Color = 11403055;
                                cellD.Cells.Interior.Color = 11403055;
                                cellE.Cells.Interior.Color = 11403055;
                                cellF.Cells.Interior.Color = 11403055;
                                cellG.Cells.Interior.Color = 11403055;
                            }

                            if (s == "2")
                            {
                                cellA.Cells.Interior.Color = 13041110;
                                cellB.Cells.Interior.Color = 13041110;
                                cellC.Cells.Interior.Color = 13041110;
                                cellD.Cells.Interior.Color = 13041110;
                                cellE.Cells.Interior.Color = 13041110;
                                cellF.Cells.Interior.Color = 13041110;
                                cellG.Cells.Interior.Color = 13041110;
                            }

                            if (s == "3")
                            {
                                cellA.Cells.Interior.Color = 13421670;
                                cellB.Cells.Interior.Color = 13421670;
                                cellC.Cells.Interior.Color = 13421670;
                                cellD.Cells.Interior.Color = 13421670;
                                cellE.Cells.Interior.Color = 13421670;
                                cellF.Cells.Interior.Color = 13421670;
                                cellG.Cells.Interior.Color = 13421670;
                            }
                        }
                    }
                    // After the loop the range variables point at the last row, but ColumnWidth
                    // applies to the whole column. Column A is widened for the text labels and B
                    // to G are kept narrow.
                    cellA.ColumnWidth = 40;
                    cellB.ColumnWidth = 9;
                    cellC.ColumnWidth = 9;
                    cellD.ColumnWidth = 9;
                    cellE.ColumnWidth = 9;
                    cellF.ColumnWidth = 9;
                    cellG.ColumnWidth = 9;

                    // A4 landscape with equal margins on every side.
                    oSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
                    oSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
                    oSheet.PageSetup.BottomMargin = 15;
                    oSheet.PageSetup.LeftMargin = 15;
                    oSheet.PageSetup.TopMargin = 15;
                    oSheet.PageSetup.RightMargin = 15;
                    // Sets one row height for the whole sheet.
                    oSheet.Rows.RowHeight = 12.75;
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns the budget amount for each expenditure group of the current project and
        /// activity. It reads ProjectId and ProjectAct_id, so those must be set before the call,
        /// and it rewrites sb.
        /// </summary>
        private DataTable dt1()
        {
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT ref_project_id, ref_group_expenditure_id, money,project_activities_id");
            sb.Append(" FROM project_group_expenditure");
            sb.Append(" WHERE (ref_project_id = @project_id)" + "AND project_activities_id = @project_activities_id");
            DataTable dt = new DataTable();
            conn.dbcon.Open();
            SqlDataAdapter da1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da1.SelectCommand.Parameters.AddWithValue("@project_id", ProjectId);
            da1.SelectCommand.Parameters.AddWithValue("@project_activities_id", ProjectAct_id);
            da1.Fill(dt);
            conn.dbcon.Close();
            return dt;
        }

        /// <summary>
        /// Builds dtPo for the clicked activity in four stages: budget row (status 0), one row per
        /// disbursement set, a blank spacer, the disbursed-total row (status 2) and the balance row
        /// (status 3). It then binds and colours the grid. Any failure along the way falls to the
        /// catch below.
        /// </summary>
        private void dgProject_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The ids come from the current row, which full-row selection makes the clicked
                // row, and not from e.
                ProjectId = dgProject.CurrentRow.Cells[0].Value.ToString();
                ProjectAct_id = dgProject.CurrentRow.Cells[1].Value.ToString();
                // Clear keeps the group columns built in CreateDTPo.
                dtPo.Clear();
                // Budget row, labelled as the available amount. It is held back until its cells
                // are filled.
                DataRow drNull = dtPo.NewRow();
                drNull[0] = "จำนวนเงินที่มี";
                drNull["status"] = "0";
                DataTable dt2 = new DataTable();
                // dt2 is kept for reuse by the balance row further down.
                dt2 = dt1();
                Double Thasum = 0;
                // Pivots the budget rows into columns. For example, if group row 1 has id "200"
                // and dt2 has a row for "200" with 50000, column 2 shows "50,000.00" and 50000 is
                // added to the row total.
                for (int i = 0; i < DTGroupExpen.Rows.Count; i++)
                {
                    for (int j = 0; j < dt2.Rows.Count; j++)
                    {
                        if (DTGroupExpen.Rows[i]["id_group_expenditure"].ToString() ==
                            dt2.Rows[j]["ref_group_expenditure_id"].ToString())
                        {
                            Double Thasum1 = Convert.ToDouble(dt2.Rows[j]["money"]);
                            drNull[i + 1] = Thasum1.ToString("#,##0.00");
                            Thasum += Thasum1;
                        }
                    }
                }
                drNull["รวม"] = Thasum.ToString("#,##0.00");
                dtPo.Rows.Add(drNull);

                // Lists the disbursement sets, ordered by po_id_dept read as a number after
                // removing slashes, so "1/10" sorts as 110. A value that still has other
                // non-digits makes the conversion fail on the server, which ends in the catch
                // block.
                sb.Remove(0, sb.Length);
                sb.Append("SELECT po_id_dept, po_mid, po_object, expenditure_id, money_po");
                sb.Append(" FROM po_main");
                sb.Append(" WHERE (project_id = @project_id) AND project_activities_id = @project_activities_id");
                sb.Append(" ORDER BY CONVERT(int,REPLACE(po_id_dept,'/','')) ASC");
                conn.dbcon.Open();
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Parameters.AddWithValue("@project_id", ProjectId);
                cmd.Parameters.AddWithValue("@project_activities_id", ProjectAct_id);
                // This reader keeps conn open until the loop ends, which is why the per-row query
                // below runs on connPo.
                SqlDataReader rdPo = cmd.ExecuteReader();
                while (rdPo.Read())
                {
                    DataRow po = dtPo.NewRow();
                    string iddept = rdPo["po_id_dept"].ToString();
                    string poMid = rdPo["po_mid"].ToString();
                    // The row label is "[po_mid] po_id_dept po_object". The bracket part is left
                    // out when po_mid is empty, so the label then begins with a space.
                    string ss = "";
                    if (poMid != "")
                    {
                        ss = "[" + poMid + "]";
                    }
                    po[0] = ss + " " + iddept + " " + rdPo["po_object"].ToString();

                    // Reusing sb here is allowed because cmd already holds its own copy of the
                    // text.
                    sb.Remove(0, sb.Length);
                    // AND binds tighter than OR, so the three appended clauses are separate
                    // alternatives, each for the same project and activity. They match on both
                    // keys, on po_mid with a null po_id_dept, or on po_id_dept with a null po_mid.
                    sb.Append("SELECT expenditure_id, money_po FROM po_main");
                    sb.Append(" WHERE (project_id = @project_id) AND (po_mid=@po_mid) AND (po_id_dept=@po_id_dept)" +
                              " AND project_activities_id = @project_activities_id");
                    sb.Append(" OR (project_id = @project_id) AND (po_mid=@po_mid)" +
                              " AND po_id_dept IS NULL AND project_activities_id = @project_activities_id");
                    sb.Append(" OR (project_id = @project_id) AND po_mid IS NULL AND (po_id_dept=@po_id_dept)" +
                              " AND project_activities_id = @project_activities_id");
                    DataTable dt1;
                    dt1 = new DataTable();
                    connPo = new db_connect();
                    connPo.dbcon.Open();
                    SqlDataAdapter dapo = new SqlDataAdapter(sb.ToString(), connPo.dbcon);
                    dapo.SelectCommand.Parameters.AddWithValue("@project_id", ProjectId);
                    dapo.SelectCommand.Parameters.AddWithValue("@po_mid", poMid);
                    dapo.SelectCommand.Parameters.AddWithValue("@po_id_dept", iddept);
                    dapo.SelectCommand.Parameters.AddWithValue("@project_activities_id", ProjectAct_id);
                    dapo.Fill(dt1);
                    connPo.dbcon.Close();

                    Double Thasum2 = 0;
                    for (int i = 0; i < DTGroupExpen.Rows.Count; i++)
                    {
                        for (int j = 0; j < dt1.Rows.Count; j++)
                        {
                            // The group key is the first character of expenditure_id followed by
                            // "00", so "215" maps to group "200". An empty expenditure_id makes
                            // Substring throw, which ends in the catch block.
                            string xx = dt1.Rows[j]["expenditure_id"].ToString().Substring(0, 1) + "00";
                            if (DTGroupExpen.Rows[i]["id_group_expenditure"].ToString() == xx)
                            {
                                Double Thasum1 = Convert.ToDouble(dt1.Rows[j]["money_po"]);
                                // When several amounts map to the same group, the cell keeps the
                                // last one and Thasum2 adds them all.
                                po[i + 1] = Thasum1.ToString("#,##0.00");
                                Thasum2 += Thasum1;
                            }
                        }
                    }
                    po["รวม"] = Thasum2.ToString("#,##0.00");
                    dtPo.Rows.Add(po);
                }
                // Closing the connection also ends the rdPo reader.
                conn.dbcon.Close();
                // A blank spacer row with no status separates the disbursement rows from the
                // summary rows.
                DataRow drNu = dtPo.NewRow();
                drNu[0] = "";
                dtPo.Rows.Add(drNu);

                // Total-disbursed row. Its status of "2" selects its colour in the grid and in
                // Excel.
                DataRow dr = dtPo.NewRow();
                dr[0] = "รวมเบิกจ่าย";
                dr["status"] = "2";
                DataTable dt = new DataTable();
                sb.Remove(0, sb.Length);
                // Sums money_po per budget group. A disbursement is joined to a group when the
                // first character of its expenditure_id equals the first character of the group
                // id, within the same project and activity.
                sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, SUM(po_main.money_po) AS money1");
                sb.Append(" FROM po_main INNER JOIN project_group_expenditure ON po_main.project_id = project_group_expenditure.ref_project_id");
                sb.Append(" AND SUBSTRING(po_main.expenditure_id, 1, 1) = SUBSTRING(project_group_expenditure.ref_group_expenditure_id, 1, 1)");
                sb.Append(" AND po_main.project_activities_id = project_group_expenditure.project_activities_id");
                sb.Append(" WHERE (po_main.project_id = @project_id)" + "AND po_main.project_activities_id = @project_activities_id");
                sb.Append(" GROUP BY project_group_expenditure.ref_group_expenditure_id");
                sb.Append(" ORDER BY project_group_expenditure.ref_group_expenditure_id");
                conn.dbcon.Open();
                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                da.SelectCommand.Parameters.AddWithValue("@project_id", ProjectId);
                da.SelectCommand.Parameters.AddWithValue("@project_activities_id", ProjectAct_id);
                da.Fill(dt);
                conn.dbcon.Close();
                Double Sum = 0;
                // Spreads the sums into group columns the same way as the budget row.
                for (int i = 0; i < DTGroupExpen.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        if (DTGroupExpen.Rows[i]["id_group_expenditure"].ToString() ==
                            dt.Rows[j]["ref_group_expenditure_id"].ToString())
                        {
                            Double Sum1 = Convert.ToDouble(dt.Rows[j]["money1"]);
                            dr[i + 1] = Sum1.ToString("#,##0.00");
                            Sum += Sum1;
                        }
                    }
                }
                if (Sum != 0)
                {
                    dr["รวม"] = Sum.ToString("#,##0.00");
                } else {
                    dr["รวม"] = "0.00";
                }
                dtPo.Rows.Add(dr);

                // Balance row: for each group, its budget minus its disbursed sum. A budget of
                // 50,000 with 12,500 disbursed gives "37,500.00". A group with a budget but no
                // disbursement shows the budget. A group with no budget row leaves the cell empty
                // and adds 0 to the total.
                DataRow dr1 = dtPo.NewRow();
                dr1[0] = "ยอดคงเหลือ";
                dr1["status"] = "3";
                Double Thasum3 = 0;
                for (int i = 0; i < DTGroupExpen.Rows.Count; i++)
                {
                    Double Thasum4 = 0;
                    for (int j = 0; j < dt2.Rows.Count; j++)
                    {
                        if (
                            DTGroupExpen.Rows[i]["id_group_expenditure"].ToString() ==
                            dt2.Rows[j]["ref_group_expenditure_id"].ToString())
                        {
                            Double Thasum1 = Convert.ToDouble(dt2.Rows[j]["money"]);
                            Thasum4 = Thasum1;
                            dr1[i + 1] = Thasum1.ToString("#,##0.00");
                            for (int k = 0; k < dt.Rows.Count; k++)
                            {
                                if (DTGroupExpen.Rows[i]["id_group_expenditure"].ToString() ==
                                    dt.Rows[k]["ref_group_expenditure_id"].ToString())
                                {
                                    Double Thasum2 = Convert.ToDouble(dt.Rows[k]["money1"]);
                                    Thasum4 = Thasum1 - Thasum2;
                                    dr1[i + 1] = Thasum4.ToString("#,##0.00");
                                }
                            }
                        }
                    }
                    // Thasum4 is the balance for group i, or 0 when the group has no budget, so
                    // the row total is the sum of those balances.
                    Thasum3 += Thasum4;
                }
                dr1["รวม"] = Thasum3.ToString("#,##0.00");
                dtPo.Rows.Add(dr1);

                // Rebinding to the same table shows the newly added rows.
                dgPo.DataSource = dtPo;
                dgPo.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                for (int i = 0; i < dgPo.Columns.Count; i++)
                {
                    dgPo.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                dgPo.Columns[0].Width = 300;
                // Right-aligns columns 1 to 6, so dtPo must have at least seven columns, meaning
                // five or more groups.
                dgPo.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgPo.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgPo.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgPo.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgPo.Columns[0].Frozen = true;
                // The status column drives colouring only and is hidden from the user.
                dgPo.Columns["status"].Visible = false;
                dgPo.ClearSelection();
                // Colours are applied after binding, because the grid rows exist only once
                // DataSource is set.
                setDataGridView();
            }
            catch
            {
                // Only conn is closed here. The user gets a generic warning, and dtPo keeps
                // whatever rows were added before the failure.
                conn.dbcon.Close();
                MessageBox.Show("Error No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lays out dtPo's columns: the label column, one column per expenditure group in id order
        /// headed by its name, the total "รวม", and the hidden "status". Two groups with the same
        /// name would make Columns.Add throw.
        /// </summary>
        private void CreateDTPo()
        {
            dtPo.Columns.Add(new DataColumn("รายการชุดเบิก", typeof(string)));
            sb.Remove(0, sb.Length);
            sb.Append("SELECT id_group_expenditure, name_group_expenditure FROM ref_group_expenditure");
            sb.Append(" ORDER BY id_group_expenditure ASC");
            conn.dbcon.Open();
            DTGroupExpen = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.Fill(DTGroupExpen);
            conn.dbcon.Close();
            for (int i = 0; i < DTGroupExpen.Rows.Count; i++)
            {
                dtPo.Columns.Add(new DataColumn(DTGroupExpen.Rows[i]["name_group_expenditure"].ToString(), typeof(string)));
            }
            dtPo.Columns.Add(new DataColumn("รวม", typeof(string)));
            dtPo.Columns.Add(new DataColumn("status", typeof(string)));
        }

        /// <summary>
        /// Colours each grid row by its hidden status value. A row with no status gives an empty
        /// string and keeps the default colours. The selection colours match the back colour, so
        /// selecting a row does not change how it looks.
        /// </summary>
        private void setDataGridView()
        {
            for (int i = 0; i < dgPo.RowCount; i++)
            {
                string statusPo;
                // An unset status is DBNull, and its ToString returns an empty string rather than
                // throwing.
                statusPo = dgPo.Rows[i].Cells["status"].Value.ToString();
                if (statusPo == "0")
                {
                    dgPo.Rows[i].DefaultCellStyle.BackColor = Color.DarkOrange;
                    dgPo.Rows[i].DefaultCellStyle.SelectionBackColor = Color.DarkOrange;
                    dgPo.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (statusPo == "1")
                {
                    dgPo.Rows[i].DefaultCellStyle.BackColor = Color.Gold;
                    dgPo.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Gold;
                    dgPo.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (statusPo == "2")
                {
                    dgPo.Rows[i].DefaultCellStyle.BackColor = Color.Khaki;
                    dgPo.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Khaki;
                    dgPo.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (statusPo == "3")
                {
                    dgPo.Rows[i].DefaultCellStyle.BackColor = Color.LemonChiffon;
                    dgPo.Rows[i].DefaultCellStyle.SelectionBackColor = Color.LemonChiffon;
                    dgPo.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (statusPo == "4")
                {
                    dgPo.Rows[i].DefaultCellStyle.BackColor = Color.Salmon;
                    dgPo.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Salmon;
                    dgPo.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
             }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((this.components != null))
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportProjectOne));
            this.dgProject = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgPo = new System.Windows.Forms.DataGridView();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.cboYear = new finance_project.YearControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).BeginInit();
            this.SuspendLayout();
            // 
            // dgProject
            // 
            this.dgProject.AllowUserToAddRows = false;
            this.dgProject.AllowUserToDeleteRows = false;
            this.dgProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgProject.Location = new System.Drawing.Point(9, 16);
            this.dgProject.MultiSelect = false;
            this.dgProject.Name = "dgProject";
            this.dgProject.ReadOnly = true;
            this.dgProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProject.Size = new System.Drawing.Size(972, 265);
            this.dgProject.TabIndex = 0;
            this.dgProject.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_CellClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgProject);
            this.groupBox1.Location = new System.Drawing.Point(6, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(990, 290);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รายการกิจกรรมโครงการ";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dgPo);
            this.groupBox2.Location = new System.Drawing.Point(6, 330);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(990, 331);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "รายการชุดเบิก";
            // 
            // dgPo
            // 
            this.dgPo.AllowUserToAddRows = false;
            this.dgPo.AllowUserToDeleteRows = false;
            this.dgPo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPo.Location = new System.Drawing.Point(9, 16);
            this.dgPo.Name = "dgPo";
            this.dgPo.ReadOnly = true;
            this.dgPo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPo.Size = new System.Drawing.Size(972, 307);
            this.dgPo.TabIndex = 0;
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.Location = new System.Drawing.Point(770, 667);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(111, 37);
            this.btnExcel.TabIndex = 163;
            this.btnExcel.Text = "ส่งออกเป็น Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(887, 667);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 162;
            this.btnClose.Text = "     ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 164;
            this.label1.Text = "ปีงบประมาณ";
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Location = new System.Drawing.Point(150, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(62, 23);
            this.btnOK.TabIndex = 166;
            this.btnOK.Text = "ตกลง";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(77, 9);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 165;
            // 
            // frmReportProjectOne
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReportProjectOne";
            this.Text = "รายงานการเบิกจ่ายเฉพาะกิจกรรมในโครงการ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmReportProjectOne_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
