/*
 * Builds a purchase report for one budget year and the logged-in user's projects. btnOK_Click
 * queries the distinct item categories, then runs a second query for each category's purchase
 * lines, filling dtMain with a category row marked status "1" followed by indented detail rows.
 * The table is bound to dgMain, and SetDataGrid then highlights the category rows.
 * btnToExcel_Click later walks the same dtMain to write a formatted worksheet, so an export shows
 * whatever the last report run produced. dtMain and sb are shared fields, cleared at the start of
 * each report run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using Excel = Microsoft.Office.Interop.Excel;

namespace finance_project
{
    public partial class frmRptBuy2 : Form
    {
        /// <summary>
        /// conn1 carries the outer category reader, and conn2 is a new connection for each
        /// category. A second connection is needed because the outer reader is still open while the
        /// inner query runs.
        /// </summary>
        db_connect conn1;
        db_connect conn2;
        db_connect conn = new db_connect();
        /// <summary>
        /// Shared by the grid and the export. Its column order (0 category or item text, 1 shop, 2
        /// quantity, 3 unit price, 4 status) is relied on by index in btnOK_Click, in the grid
        /// formatting and in the export.
        /// </summary>
        DataTable dtMain = new DataTable();
        /// <summary>
        /// Reused query buffer, emptied before each query is built.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        private string IdLogin;
        /// <summary>
        /// Created on the first export and reused by later exports.
        /// </summary>
        Microsoft.Office.Interop.Excel.Application ExcelApp;
        Microsoft.Office.Interop.Excel.Worksheet ExcelSheet;
        Microsoft.Office.Interop.Excel.Workbook ExcelBook;
        /// <summary>
        /// Range1 to Range4 hold cells A to D of the sheet row being written. After the loop they
        /// point at the last row, and their ColumnWidth settings then apply to the whole column.
        /// </summary>
        Microsoft.Office.Interop.Excel.Range Range1;
        Microsoft.Office.Interop.Excel.Range Range2;
        Microsoft.Office.Interop.Excel.Range Range3;
        Microsoft.Office.Interop.Excel.Range Range4;      

        public frmRptBuy2(string idlog)
        {
            InitializeComponent();
            // Must run only once per table, because adding a column name that already exists makes
            // DataTable throw.
            CreateDT();
            IdLogin = idlog;
        }

        private void frmRptBuy_Load(object sender, EventArgs e)
        {
            // Closes the connection first if it is already open, since Open on an open connection
            // throws.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
        }

        private void CreateDT()
        {
            // Every column is a string, so numbers are stored already formatted for display.
            this.dtMain.Columns.Add(new DataColumn("ประเภท", typeof(string)));
            this.dtMain.Columns.Add(new DataColumn("ร้านค้า", typeof(string)));
            this.dtMain.Columns.Add(new DataColumn("จำนวน", typeof(string)));
            this.dtMain.Columns.Add(new DataColumn("ราคาต่อหน่วย", typeof(string)));
            // "1" marks a category row. Detail rows leave this column unset, and its value then
            // reads back as an empty string.
            this.dtMain.Columns.Add(new DataColumn("status", typeof(string)));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            progressBar1.Value = 0;
            // Removes the rows but keeps the columns built by CreateDT.
            dtMain.Clear();
            sb.Remove(0, sb.Length);

            sb.Append("SELECT DISTINCT po_detail.gpsc_id, gpsc_durable.GPSC_detail");
            sb.Append(" FROM tb_account_project INNER JOIN po_detail ON tb_account_project.project_id = po_detail.ref_project_id INNER JOIN");
            sb.Append(" gpsc_durable ON po_detail.gpsc_id = gpsc_durable.GPSC");
            // A prefix match: a year value of "2563" matches project_id "2563001" but not
            // "1256300".
            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.project_id LIKE @year + '%')");
            sb.Append(" ORDER BY gpsc_durable.GPSC_detail");

            conn1 = new db_connect();
            conn1.dbcon.Open();
            SqlCommand cmd1 = new SqlCommand(sb.ToString(), conn1.dbcon);
            cmd1.Parameters.AddWithValue("@citizen_id", IdLogin ?? string.Empty);
            cmd1.Parameters.AddWithValue("@year", cboYear.GetYearValue ?? string.Empty);
            SqlDataReader dr1 = cmd1.ExecuteReader();
            while (dr1.Read())
            {
                // Advances by one per category, capped at 100. With 30 categories the bar shows 30
                // until it is set to 100 at the end.
                if (progressBar1.Value < 100)
                {
                    this.progressBar1.Value += 1;
                }

                DataRow dr = dtMain.NewRow();
                // Saved now because it becomes @gpsc_id for the detail query below.
                string id_gpsc = dr1["gpsc_id"].ToString();
                dr[0] = dr1["GPSC_detail"].ToString();
                dr["status"] = "1";
                this.dtMain.Rows.Add(dr);
                sb.Remove(0, sb.Length);

                // The RIGHT OUTER JOIN keeps lines that have no matching party, leaving the shop
                // name empty. The LEFT OUTER JOIN keeps lines with no unit. A line that matches
                // several party rows appears once per party.
                sb.Append("SELECT po_detail.sub_detail1, po_detail.unit, tb_unit.name_unit, po_detail.price_per_unit, tb_parties.parties_name");
                sb.Append(" FROM tb_parties INNER JOIN po_parties ON tb_parties.parties_id = po_parties.ref_parties_id RIGHT OUTER JOIN");
                sb.Append(" tb_account_project INNER JOIN po_detail ON tb_account_project.project_id = po_detail.ref_project_id INNER JOIN");
                sb.Append(" gpsc_durable ON po_detail.gpsc_id = gpsc_durable.GPSC ON po_parties.po_id_dept = po_detail.po_id_dept AND");
                sb.Append(" po_parties.ref_project_id = po_detail.ref_project_id LEFT OUTER JOIN");
                sb.Append(" tb_unit ON po_detail.ref_unit_id = tb_unit.id_unit");
                sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND (tb_account_project.project_id LIKE @year + '%')");
                sb.Append(" AND (po_detail.gpsc_id = @gpsc_id)");

                conn2 = new db_connect();
                conn2.dbcon.Open();
                SqlCommand cmd2 = new SqlCommand(sb.ToString(), conn2.dbcon);
                cmd2.Parameters.AddWithValue("@citizen_id", IdLogin ?? string.Empty);
                cmd2.Parameters.AddWithValue("@year", cboYear.GetYearValue ?? string.Empty);
                cmd2.Parameters.AddWithValue("@gpsc_id", id_gpsc);
                SqlDataReader dr2 = cmd2.ExecuteReader();


                while (dr2.Read())
                {
                    DataRow dr3 = dtMain.NewRow();
                    // Five leading spaces indent each detail line under its category row.
                    dr3[0] = "     " + dr2["sub_detail1"].ToString();
                    dr3[1] = dr2["parties_name"].ToString();
                    // A unit of 5 with unit name "box" gives "5 box". With no unit name the result
                    // is "5 " with a trailing space.
                    dr3[2] = dr2["unit"].ToString() + " " + dr2["name_unit"].ToString();
                    // The price is parsed back from its text form. A null or non-numeric price
                    // throws FormatException, which ends the click with the rows added so far.
                    double item_price = Convert.ToDouble(dr2["price_per_unit"].ToString());
                    // 1234.5 becomes "1,234.50", using the current culture's separators.
                    dr3[3] = item_price.ToString("#,##0.00");
                    this.dtMain.Rows.Add(dr3);
                }

                // Closes this category's connection before the next category opens a new one.
                conn2.dbcon.Close();
            }


            conn1.dbcon.Close();

            // Bound only after filling, so the grid creates its columns in dtMain's order.
            this.dgMain.DataSource = this.dtMain;
            this.dgMain.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            for (int i = 0; i < dgMain.Columns.Count; i++)
            {
                // Sorting is turned off so a user sort cannot split detail rows from their
                // category row.
                this.dgMain.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            this.dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgMain.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            this.dgMain.Columns[0].Width = 330;
            this.dgMain.Columns[1].Width = 250;
            this.dgMain.Columns[2].Width = 90;
            this.dgMain.Columns[3].Width = 90;
            // Hides the status marker, which is kept only for SetDataGrid and the export.
            this.dgMain.Columns[4].Visible = false;

            this.dgMain.ClearSelection();
            // Must run after binding, because it reads cell values from the grid rows.
            this.SetDataGrid();

            if (progressBar1.Value < 100)
            {
                progressBar1.Value = 100;
            }
        }

        /// <summary>
        /// Shades every row whose hidden status is "1". The selection colours are set to match so a
        /// selected category row keeps its highlight. Because AllowUserToAddRows is false there is
        /// no placeholder row, whose null Value would make ToString throw.
        /// </summary>
        private void SetDataGrid()
        {
            for (int i = 0; i < this.dgMain.RowCount; i++)
            {
                string q1 = dgMain.Rows[i].Cells["status"].Value.ToString();
                if (q1 == "1")
                {
                    this.dgMain.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Gold;
                    this.dgMain.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Gold;
                    this.dgMain.Rows[i].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnToExcel_Click(object sender, EventArgs e)
        {
            // Stops the export when no report has been run or the last run returned no rows.
            if (!(this.dtMain.Rows.Count > 0))
            {
                MessageBox.Show("กรุณาเลือกข้อมูลก่อน");
                return;
            }

            if (MessageBox.Show("ต้องการส่งข้อมูลออกเป็น Excel ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Each export adds a new workbook to the single Excel instance created by the
                // first export.
                if (ExcelApp == null)
                {
                    ExcelApp = new Excel.Application();
                }
                // Each export gets a fresh workbook. Worksheets is 1-based, so [1] is the first
                // sheet.
                ExcelBook = ExcelApp.Workbooks.Add();
                ExcelSheet = ExcelBook.Worksheets[1];
                ExcelApp.Visible = true;
                // Writes Count + 3 sheet rows: index 0 is the title, 1 the date, 2 the column
                // headers, and each index from 3 up holds dtMain row i − 3 on sheet row i + 1. For
                // example, 10 data rows fill sheet rows 1 to 13.
                for (int i = 0; i < dtMain.Rows.Count + 3; i++)
                {
                    Range1 = ExcelSheet.get_Range("A" + (i + 1).ToString());
                    Range2 = ExcelSheet.get_Range("B" + (i + 1).ToString());
                    Range3 = ExcelSheet.get_Range("C" + (i + 1).ToString());
                    Range4 = ExcelSheet.get_Range("D" + (i + 1).ToString());
                    if (i == 0)
                    {
                        // The title uses GetYearText, while the queries filter on GetYearValue.
                        Range1.Value2 = "รายงานการซื้อวัสดุ/ราคา ประจำปีงบประมาณ พ.ศ." + cboYear.GetYearText;
                    }
                    else if (i == 1)
                    {
                        // The long date format comes from the current culture.
                        string d1 = DateTime.Now.ToLongDateString();
                        Range1.Value2 = "ณ วันที่ " + d1;
                    }
                    else if (i == 2)
                    {
                        Range1.Value2 = "ประเภท";
                        Range2.Value2 = "ร้านค้า";
                        Range3.Value2 = "จำนวน";
                        Range4.Value2 = "ราคาต่อหน่วย";
                        Range1.Cells.Interior.Color = 16316295;
                        Range2.Cells.Interior.Color = 16316295;
                        Range3.Cells.Interior.Color = 16316295;
                        Range4.Cells.Interior.Color = 16316295;

                        Range1.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range2.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range3.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range4.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                    }
                    else
                    {
                        Range1.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range2.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range3.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        Range4.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);

                        DataRow dr = dtMain.Rows[i - 3];
                        string m1 = dr["status"].ToString();
                        // A category row writes only column A but shades and borders all four
                        // cells, so the band spans the table width.
                        if (m1 == "1")
                        {
                            Range1.Cells.Interior.Color = 13041110;
                            Range2.Cells.Interior.Color = 13041110;
                            Range3.Cells.Interior.Color = 13041110;
                            Range4.Cells.Interior.Color = 13041110;

                            Range1.Value2 = dr[0].ToString();
                        }
                        else
                        {
                            Range1.Value2 = dr[0].ToString();
                            Range2.Value2 = dr[1].ToString();
                            Range3.Value2 = dr[2].ToString();
                            Range4.Value2 = dr[3].ToString();
                        }
                    }

                }
                // Widths are measured in characters of the sheet's standard font.
                Range1.ColumnWidth = 62;
                Range2.ColumnWidth = 14;
                Range3.ColumnWidth = 14;
                Range4.ColumnWidth = 8;

                // Uses A4 paper, with each margin set to 15 points.
                ExcelSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
                ExcelSheet.PageSetup.BottomMargin = 15;
                ExcelSheet.PageSetup.LeftMargin = 15;
                ExcelSheet.PageSetup.TopMargin = 15;
                ExcelSheet.PageSetup.RightMargin = 15;

                // Sets one height for every row on the sheet, the title rows included.
                ExcelSheet.Rows.RowHeight = 12.75;
            }
        }
    }
}
