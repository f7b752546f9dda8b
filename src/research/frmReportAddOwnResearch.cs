/*
 * Shows a research budget allocation report for a chosen year and budget type, and can copy the
 * same rows into a new Excel workbook. On load the form opens its shared database connection,
 * fills the two selection combos and adds the columns of dt_Detail once. Pressing OK runs Send1,
 * which writes a parameterized query into the shared sb and hands it to showdataDetail. That
 * method reads each record into dt_Detail and binds the table to a Crystal report in the viewer.
 * The Excel button reads dt_Detail too, so it has data only after a search that returned rows.
 */
#region using

using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using finance_project.MyClass;
using finance_project.MyReport;
#endregion


namespace finance_project.research
{
    public partial class frmReportAddOwnResearch : Form
    {
        #region Members

        /// <summary>
        /// Runs the budget type lookup and returns it as a DataTable; the search itself goes
        /// through conn instead.
        /// </summary>
        private manageData mData = new manageData();
        /// <summary>
        /// Connection held open for the life of the form; showdataDetail issues its command on
        /// conn.dbcon, so Load must open it before any search.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Query text shared between Send1, which writes it, and showdataDetail, which builds the
        /// command from it.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Rows of the last search, read both by the report binding and by the Excel export; its
        /// columns are added once in caratDetail.
        /// </summary>
        private DataTable dt_Detail = new DataTable();
        private SqlTransaction tr;
        /// <summary>
        /// Year text taken from cboYear at search time and placed in the second title row of the
        /// Excel sheet.
        /// </summary>
        private string yearnow;
        /// <summary>
        /// Excel objects live on the form so one Excel instance serves every export; each new
        /// workbook and sheet replaces the earlier references.
        /// </summary>
        private Excel.Application ExcelApp;
        private Excel.Worksheet ExcelSheet;
        private Excel.Workbook ExcelBook;
        /// <summary>
        /// Range1 to Range13 point at columns A to M of the Excel row being written and are
        /// reassigned on every loop pass.
        /// </summary>
        private Excel.Range Range1;
        private Excel.Range Range2;
        private Excel.Range Range3;
        private Excel.Range Range4;
        private Excel.Range Range5;
        private Excel.Range Range6;
        private Excel.Range Range7;
        private Excel.Range Range8;
        private Excel.Range Range9;
        private Excel.Range Range10;
        private Excel.Range Range11;
        private Excel.Range Range12;
        private Excel.Range Range13;

        #endregion
        #region Constructors

        public frmReportAddOwnResearch()
        {
            InitializeComponent();
        }

        #endregion
        #region btnClose and Events

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #endregion
        #region Send and Events

        private void btn_ok_Click(object sender, System.EventArgs e)
        {
            // Runs a search with whatever is selected in cboYR and cboTypeResBudget.
            Send1();
        }

        #endregion
        #region TableAdapter and Events

        private void frmReportAddOwnResearch_Load(object sender, System.EventArgs e)
        {
            // Closing first means the Open below never meets an already open connection, whatever
            // state conn was left in.
            if (conn.dbcon.State == System.Data.ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            // The combos are filled and the table columns created here, before any button can
            // start a search that reads them.
            this.comboYear();
            LoadTypeRes_budget();
            // Runs only on Load; adding the same column names a second time would throw a
            // DuplicateNameException.
            caratDetail();
        }
        #endregion





        #region Function and Events

        private void comboYear()
        {
            DataTable dtYear_id = new DataTable();
            // QueryYear_yr supplies its table through dtYear_id; the combo stores yr_id as the
            // value later passed as @res_year and shows yr_detail.
            QueryYear_yr Qyear = new QueryYear_yr();

            dtYear_id = Qyear.dtYear_id;
            cboYR.DataSource = dtYear_id;
            cboYR.ValueMember = "yr_id";
            cboYR.DisplayMember = "yr_detail";
        }
        private void LoadTypeRes_budget()
        {
            StringBuilder strQuery = new StringBuilder();
            strQuery.Append("SELECT res_budget_id, res_budget_name FROM type_research_budget  ORDER BY res_budget_id ASC");
            DataTable dt_Type = new DataTable();
            // Rows come back in ascending res_budget_id order, so the combo lists budget types
            // that way, and its SelectedValue later becomes @res_type_budget.
            dt_Type = mData.SelectByDataTable(strQuery.ToString());

            cboTypeResBudget.DisplayMember = "res_budget_name";
            cboTypeResBudget.ValueMember = "res_budget_id";
            cboTypeResBudget.DataSource = dt_Type;
        }
        private void caratDetail()
        {
            // Fifteen columns by position: 0 row number, 1 to 5 text fields, 6 allocated amount, 7
            // to 11 the five period amounts, 12 note, 13 type_funding, 14 funding name.
            // showdataDetail and the Excel export address them by these indexes, so reordering
            // them breaks both.
            dt_Detail.Columns.Add(new DataColumn("ที่", typeof(string)));
            dt_Detail.Columns.Add(new DataColumn("ชื่อผู้รับผิดชอบ", typeof(string)));
            dt_Detail.Columns.Add(new DataColumn("ชื่อโครงการวิจัย", typeof(string)));
            dt_Detail.Columns.Add(new DataColumn("ปีงบ", typeof(string)));
            dt_Detail.Columns.Add(new DataColumn("ประเภทแหล่งงบประมาณ", typeof(string)));
            dt_Detail.Columns.Add(new DataColumn("ประเภททุนวิจัย", typeof(string)));
            dt_Detail.Columns.Add(new DataColumn("งบประมาณที่จัดสรร", typeof(double)));
            dt_Detail.Columns.Add(new DataColumn("งวดที่1", typeof(double)));
            dt_Detail.Columns.Add(new DataColumn("งวดที่2", typeof(double)));
            dt_Detail.Columns.Add(new DataColumn("งวดที่3", typeof(double)));
            dt_Detail.Columns.Add(new DataColumn("งวดที่4", typeof(double)));
            dt_Detail.Columns.Add(new DataColumn("งวดที่5", typeof(double)));
            dt_Detail.Columns.Add(new DataColumn("หมายเหตุ", typeof(string)));
            dt_Detail.Columns.Add(new DataColumn("type_funding", typeof(string)));
            dt_Detail.Columns.Add(new DataColumn("ชื่อทุน", typeof(string)));
        }

        private void Send1()
        {
            // Emptying dt_Detail and sb first keeps a second search from stacking rows or
            // appending a second query onto the first.
            dt_Detail.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT * FROM V_ShowProject_Research");
            // Both filters are parameters, filled from the two combos in showdataDetail, so no
            // selection text is pasted into the SQL.
            sb.Append(" WHERE V_ShowProject_Research.res_year = @res_year");
            sb.Append(" AND V_ShowProject_Research.res_type_budget = @res_type_budget ");
            // Ordering by res_id gives a stable sequence, which the running number in the first
            // column follows.
            sb.Append(" ORDER BY res_id ASC");
            showdataDetail(sb.ToString());
        }

        private void showdataDetail(string p)
        {
            // The wait cursor stays until the finally block below resets it.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            //Year Now
            yearnow = cboYear.GetYearText;

            dt_Detail.Clear();
            // The command text is read from sb, which Send1 has just filled; the p argument
            // carries the same string.
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            // Both combos must have a selection: a null SelectedValue throws here before the query
            // runs.
            cmd.Parameters.AddWithValue("@res_year", cboYR.SelectedValue.ToString());
            cmd.Parameters.AddWithValue("@res_type_budget", cboTypeResBudget.SelectedValue.ToString());
            SqlDataReader dr = cmd.ExecuteReader();

            // Running number for the first column, restarting at 1 on every search because
            // dt_Detail was cleared.
            int j = 1;
            try
            {
            while (dr.Read())
            {            
            DataRow row = dt_Detail.NewRow();
                        
            // Column 0 is set by name, the rest by position in the order caratDetail created them.
            row["ที่"] = j.ToString();
            row[1] = dr["res_own"].ToString();
            row[2] = (dr["res_name"]).ToString();
            row[3] = dr["yr_detail"].ToString();
            row[4] = dr["res_budget_name"].ToString();
            row[5] = dr["type_name"].ToString();
            // Funding name and funding_other are joined with two spaces into column 14; a name
            // with an empty other value gives the name followed by two spaces.
            row[14] = dr["fundingName"].ToString() + "  " + dr["funding_other"].ToString();
            row[6] = (Convert.ToDouble(dr["res_money"])).ToString("#,##0.00");
            row[7] = (Convert.ToDouble(dr["period1"])).ToString("#,##0.00");
            row[8] = (Convert.ToDouble(dr["period2"])).ToString("#,##0.00");
            row[9] = (Convert.ToDouble(dr["period3"])).ToString("#,##0.00");
            row[10] = (Convert.ToDouble(dr["period4"])).ToString("#,##0.00");
            row[11] = (Convert.ToDouble(dr["period5"])).ToString("#,##0.00");
            row[12] = dr["note"].ToString();
            
            dt_Detail.Rows.Add(row);
            j++;
}
            }
            finally
            {
                // The cursor is restored and the reader closed even when the loop throws.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                dr.Close();
            }

            // With no rows the viewer keeps whatever report it last showed and only the warning
            // appears; the Excel export then refuses because dt_Detail is empty.
            if (dt_Detail.Rows.Count > 0)
            {
                MyReport.rptReportAddOwnResearch rpt = new MyReport.rptReportAddOwnResearch();
                // A new report object is built on every search and fed the whole dt_Detail table.
                rpt.SetDataSource(dt_Detail);
                crystalReportViewer1.ReportSource = rpt;
                
                    
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("ไม่พบข้อมูลที่ค้นหา", "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnToExcel_Click(object sender, System.EventArgs e)
        {

            // dt_Detail is filled only by a search, so this guard blocks export before the first
            // search and after a search that found nothing.
            if (dt_Detail.Rows.Count <= 0)
            {
                MessageBox.Show("กรุณาเลือกข้อมูลก่อน", "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (DialogResult.Yes == MessageBox.Show("ต้องการส่งข้อมูลออกเป็น Excel ใช่หรือไม่",
                                    "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // ExcelApp is started by the first confirmed export and shared by all later exports.
                // Each confirmed export adds a new workbook to that one instance.
                if (ExcelApp == null)
                {
                    ExcelApp = new Excel.ApplicationClass();
                }
                // Missing.Value asks Excel for its default new workbook; Worksheets is 1-based, so
                // index 1 is its first sheet.
                ExcelBook = ExcelApp.Workbooks.Add(Missing.Value);
                ExcelSheet = (Excel.Worksheet)ExcelBook.Worksheets[1];

                // Excel is shown before the cells are written, so the user sees the sheet fill row
                // by row.
                ExcelApp.Visible = true;
                ExcelSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
                // Margins are given in points.
                ExcelSheet.PageSetup.TopMargin = 10f;
                ExcelSheet.PageSetup.LeftMargin = 30f;
                ExcelSheet.PageSetup.RightMargin = 40f;
                ExcelSheet.PageSetup.BottomMargin = 7f;



                // Three layout rows come before the data, so the loop runs Rows.Count + 3 times:
                // with 2 data rows, i runs 0 to 4 over Excel rows 1 to 5, and data row k lands on
                // Excel row k + 4.
                for (int i = 0; i < dt_Detail.Rows.Count + 3; i++)
                {
                    // Excel rows are 1-based, hence i + 1 in every address.
                    Range1 = ExcelSheet.get_Range("A" + (i + 1).ToString(), Missing.Value);
                    Range2 = ExcelSheet.get_Range("B" + (i + 1).ToString(), Missing.Value);
                    Range3 = ExcelSheet.get_Range("C" + (i + 1).ToString(), Missing.Value);
                    Range4 = ExcelSheet.get_Range("D" + (i + 1).ToString(), Missing.Value);
                    Range5 = ExcelSheet.get_Range("E" + (i + 1).ToString(), Missing.Value);
                    Range6 = ExcelSheet.get_Range("F" + (i + 1).ToString(), Missing.Value);
                    Range7 = ExcelSheet.get_Range("G" + (i + 1).ToString(), Missing.Value);
                    Range8 = ExcelSheet.get_Range("H" + (i + 1).ToString(), Missing.Value);
                    Range9 = ExcelSheet.get_Range("I" + (i + 1).ToString(), Missing.Value);
                    Range10 = ExcelSheet.get_Range("J" + (i + 1).ToString(), Missing.Value);
                    Range11 = ExcelSheet.get_Range("K" + (i + 1).ToString(), Missing.Value);
                    Range12 = ExcelSheet.get_Range("L" + (i + 1).ToString(), Missing.Value);
                    Range13 = ExcelSheet.get_Range("M" + (i + 1).ToString(), Missing.Value);

                    if (i == 0)
                    {
                        // First row: a single heading text, in column C only.
                        Range3.Value2 = "สถาบันตัวอย่าง";
                    }
                    else if (i == 1)
                    {
                        // Second row: the report title with yearnow appended.
                        Range3.Value2 = "รายงานข้อมูลพื้นฐานการจัดสรรงบประมาณทุนสนับสนุนการวิจัย  ประจำปีงบประมาณ " + yearnow;
                    }
                    else if (i == 2)
                    {
                        // Third row: the thirteen column headings for A to M.
                        Range1.Value2 = "ที่";
                        Range2.Value2 = "ชื่่อผู้รับผิดชอบ";
                        Range3.Value2 = "ชื่อโครงกร";
                        Range4.Value2 = "ปีงบ";
                        Range5.Value2 = "ประเภทแหล่งงบ";
                        Range6.Value2 = "ประเภททุน";
                        Range7.Value2 = "งบประมาณ";
                        Range8.Value2 = "งวดที่ 1";
                        Range9.Value2 = "งวดที่ 2";
                        Range10.Value2 = "งวดที่ 3";
                        Range11.Value2 = "งวดที่ 4";
                        Range12.Value2 = "งวดที่ 5";
                        Range13.Value2 = "หมายเหตุ";

                        // Excel reads Interior.Color as red + green*256 + blue*65536, so each
                        // header cell gets red 135, green 247, blue 248, the value 16316295.
                        Range1.Cells.Interior.Color = 135 + 247 * 256 + 248 * 65536;
                        Range2.Cells.Interior.Color = 135 + 247 * 256 + 248 * 65536;
                        Range3.Cells.Interior.Color = 135 + 247 * 256 + 248 * 65536;
                        Range4.Cells.Interior.Color = 135 + 247 * 256 + 248 * 65536;
                        Range5.Cells.Interior.Color = 135 + 247 * 256 + 248 * 65536;
                        Range6.Cells.Interior.Color = 135 + 247 * 256 + 248 * 65536;
                        Range7.Cells.Interior.Color = 135 + 247 * 256 + 248 * 65536;
                        Range8.Cells.Interior.Color = 135 + 247 * 256 + 248 * 65536;
                        Range9.Cells.Interior.Color = 135 + 247 * 256 + 248 * 65536;
                        Range10.Cells.Interior.Color = 135 + 247 * 256 + 248 * 65536;
                        Range11.Cells.Interior.Color = 135 + 247 * 256 + 248 * 65536;
                        Range12.Cells.Interior.Color = 135 + 247 * 256 + 248 * 65536;
                        Range13.Cells.Interior.Color = 135 + 247 * 256 + 248 * 65536;

                        // Thin continuous box around each header cell, drawn in Excel's automatic
                        // border colour.
                        Range1.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range2.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range3.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range4.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range5.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range6.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range7.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range8.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range9.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range10.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range11.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range12.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range13.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);

                    }
                    else
                    {
                        DataRow row;
                        // Data rows start at i = 3, so i - 3 maps the loop position to dt_Detail
                        // row index 0 onward.
                        row = dt_Detail.Rows[i - 3];
                        Range1.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range2.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range3.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range4.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range5.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range6.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range7.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range8.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range9.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range10.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range11.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range12.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range13.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);

                        // Only the first 13 dt_Detail columns go out, each as text, so
                        // type_funding and the funding name column are not written to Excel.
                        Range1.Value2 = row[0].ToString();
                        Range2.Value2 = row[1].ToString();
                        Range3.Value2 = row[2].ToString();
                        Range4.Value2 = row[3].ToString();
                        Range5.Value2 = row[4].ToString();
                        Range6.Value2 = row[5].ToString();
                        Range7.Value2 = row[6].ToString();
                        Range8.Value2 = row[7].ToString();
                        Range9.Value2 = row[8].ToString();
                        Range10.Value2 = row[9].ToString();
                        Range11.Value2 = row[10].ToString();
                        Range12.Value2 = row[11].ToString();
                        Range13.Value2 = row[12].ToString();
            
                    }

                    // Widths are set for columns A to J only and are reapplied on every row; K to
                    // M keep Excel's default width.
                    Range1.ColumnWidth = 3;
                    Range2.ColumnWidth = 30;
                    Range3.ColumnWidth = 70;
                    Range4.ColumnWidth = 19;
                    Range5.ColumnWidth = 10;
                    Range6.ColumnWidth = 9;
                    Range7.ColumnWidth = 12;
                    Range8.ColumnWidth = 15;
                    Range9.ColumnWidth = 12;
                    Range10.ColumnWidth = 17;
                 }


            }
            
        }

        #endregion


    }
}
