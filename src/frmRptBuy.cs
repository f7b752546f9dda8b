/*
 * Builds a yearly report of material purchases, grouped first by department, then by category
 * code, with item rows under each category. Pressing OK, or Enter in the keyword box, clears
 * dtMain and lets ShowDataAll3 fill it through three nested readers, each on its own connection,
 * plus lookups on the form-level conn opened in Load. The table is then bound to the grid, and
 * SetDataGrid colours the heading rows using the hidden status column. The export button writes
 * the same dtMain rows to a new Excel worksheet under three heading rows. dtMain and the reused
 * StringBuilder sb are the state that all these steps share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Globalization;

namespace finance_project
{
    public class frmRptBuy : Form
    {
        #region -------- SET VALUE --------
        /// <summary>
        /// Opened in Load and kept open for the category-name lookups done with data adapters
        /// inside the nested reader loops.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// conn1, conn2 and conn3 are separate connections because the department, category and
        /// item readers are open at the same time, and a connection without multiple active result
        /// sets allows only one open reader.
        /// </summary>
        db_connect conn1;
        db_connect conn2;
        db_connect conn3;
        /// <summary>
        /// Holds the whole report as text rows; the grid binds to it and the Excel export reads it,
        /// so its column order is what both rely on.
        /// </summary>
        DataTable dtMain = new DataTable();
        /// <summary>
        /// Reused for every SQL string by clearing it first, so each query must be fully built
        /// before the next one clears it.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        #endregion

        #region -------- DESIGNER --------
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private YearControl cboYear;
        private Button btnOK;
        private DataGridView dgMain;
        private Button btnClose;
        private Button btnToExcel;
        private RadioButton radAll;
        private RadioButton radDept;
        private DeptControl cboDept;
        private Label label3;
        private TextBox txtKeyword;
        private Label label4;

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release its handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRptBuy));
            this.label1 = new Label();
            this.label2 = new Label();
            this.btnOK = new Button();
            this.dgMain = new DataGridView();
            this.btnClose = new Button();
            this.btnToExcel = new Button();
            this.radAll = new RadioButton();
            this.radDept = new RadioButton();
            this.label3 = new Label();
            this.txtKeyword = new TextBox();
            this.label4 = new Label();
            this.cboDept = new DeptControl();
            this.cboYear = new YearControl();
            ((ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(174, 25);
            this.label1.TabIndex = 1;
            this.label1.Text = "รายงานการซื้อวัสดุ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(24, 47);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "ปีงบประมาณ";
            // 
            // btnOK
            // 
            this.btnOK.Cursor = Cursors.Hand;
            this.btnOK.Location = new Point(785, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(58, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "ตกลง";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new Point(17, 98);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new Size(979, 575);
            this.dgMain.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Location = new Point(921, 679);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnToExcel
            // 
            this.btnToExcel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnToExcel.Cursor = Cursors.Hand;
            this.btnToExcel.Location = new Point(814, 679);
            this.btnToExcel.Name = "btnToExcel";
            this.btnToExcel.Size = new Size(101, 29);
            this.btnToExcel.TabIndex = 3;
            this.btnToExcel.Text = "ส่งออกเป็น Excel";
            this.btnToExcel.UseVisualStyleBackColor = true;
            this.btnToExcel.Click += new EventHandler(this.btnToExcel_Click);
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.Location = new Point(172, 43);
            this.radAll.Name = "radAll";
            this.radAll.Size = new Size(58, 17);
            this.radAll.TabIndex = 5;
            this.radAll.Text = "ทั้งหมด";
            this.radAll.UseVisualStyleBackColor = true;
            this.radAll.Visible = false;
            this.radAll.CheckedChanged += new EventHandler(this.radAll_CheckedChanged);
            // 
            // radDept
            // 
            this.radDept.AutoSize = true;
            this.radDept.Checked = true;
            this.radDept.Location = new Point(251, 43);
            this.radDept.Name = "radDept";
            this.radDept.Size = new Size(90, 17);
            this.radDept.TabIndex = 6;
            this.radDept.TabStop = true;
            this.radDept.Text = "ตามหน่วยงาน";
            this.radDept.UseVisualStyleBackColor = true;
            this.radDept.Visible = false;
            this.radDept.CheckedChanged += new EventHandler(this.radDept_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(293, 75);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "ค้นหาวัสดุ";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new Point(352, 72);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new Size(266, 20);
            this.txtKeyword.TabIndex = 9;
            this.txtKeyword.KeyDown += new KeyEventHandler(this.txtKeyword_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(624, 75);
            this.label4.Name = "label4";
            this.label4.Size = new Size(89, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "เช่น หมึก หรือ A4";
            // 
            // cboDept
            // 
            this.cboDept.Location = new Point(24, 69);
            this.cboDept.Name = "cboDept";
            this.cboDept.Size = new Size(244, 27);
            this.cboDept.TabIndex = 7;
            // 
            // cboYear
            // 
            this.cboYear.Location = new Point(89, 39);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new Size(67, 25);
            this.cboYear.TabIndex = 0;
            // 
            // frmRptBuy
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.LightGray;
            this.ClientSize = new Size(1008, 730);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtKeyword);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboDept);
            this.Controls.Add(this.radDept);
            this.Controls.Add(this.radAll);
            this.Controls.Add(this.btnToExcel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRptBuy";
            this.Text = "รายงานการซื้อวัสดุ";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmRptBuy_Load);
            ((ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region -------- SET FORM --------
        public frmRptBuy()
        {
            InitializeComponent();
            // Runs once per form, because adding the same column names a second time would throw a
            // duplicate-name exception.
            CreateDT();
        }

        private void frmRptBuy_Load(object sender, EventArgs e)
        {
            // Closes any open connection first, so the Open call below does not fail on a
            // connection that is already open.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
        }
        #endregion

        #region -------- EVENT CONTROL -------

        /// <summary>
        /// Every column is a string, so quantities and prices are stored already formatted. The
        /// hidden status column marks heading rows: "1" for a department, "2" for a category, and
        /// empty for an item row.
        /// </summary>
        private void CreateDT()
        {
            dtMain.Columns.Add(new DataColumn("รายการ",typeof(string)));
            dtMain.Columns.Add(new DataColumn("ร้านค้า", typeof(string)));
            dtMain.Columns.Add(new DataColumn("จำนวน", typeof(string)));
            dtMain.Columns.Add(new DataColumn("ราคาต่อหน่วย", typeof(string)));
            dtMain.Columns.Add(new DataColumn("status", typeof(string)));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Clears only the rows and keeps the columns from CreateDT, so the column indexes used
            // below stay valid.
            dtMain.Clear();
            ShowDataAll3();
            dgMain.DataSource = dtMain;
            dgMain.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Sorting is turned off because the report's meaning depends on row order: a
            // department heading, then its category headings, each followed by its items.
            for (int i = 0; i < dgMain.Columns.Count; i++)
            {
                dgMain.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Indexes 0 to 4 follow the order in CreateDT: item, store, quantity, unit price and
            // status, which is hidden.
            dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[0].Width = 330;
            dgMain.Columns[1].Width = 250;
            dgMain.Columns[2].Width = 90;
            dgMain.Columns[3].Width = 90;
            dgMain.Columns[4].Visible = false;
            dgMain.ClearSelection();
            // Runs after binding, because the row styles are set on the grid rows that the binding
            // creates.
            SetDataGrid();
        }

        /// <summary>
        /// Walks departments, then the distinct category codes bought by each department in the
        /// chosen year, then the purchase lines for each code. It appends a row to dtMain at each
        /// level, so the rows come out already in display order.
        /// </summary>
        private void ShowDataAll3()
        {
            Cursor = Cursors.WaitCursor;
            sb.Remove(0, sb.Length);
            sb.Append("SELECT dept_id, department FROM ref_dept");
            // radDept starts checked and both radio buttons are hidden, so by default only the
            // department chosen in cboDept is listed.
            if (radDept.Checked)
            {
                sb.Append(" WHERE dept_id = @dept_id");
            }
            sb.Append(" ORDER BY dept_id ASC");
            conn1 = new db_connect();
            conn1.dbcon.Open();
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn1.dbcon);
            // The parameter is added even when the WHERE clause does not use it.
            cmd.Parameters.AddWithValue("@dept_id", cboDept.GetDept + "");
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow drNew = dtMain.NewRow();
                // A department heading row is added even when the department has no matching
                // purchases, so it can appear with nothing under it.
                string dept = dr["dept_id"].ToString();

                drNew[0] = dr["department"].ToString();
                drNew["status"] = "1"; //--- 1 คือ หน่วยงาน
                dtMain.Rows.Add(drNew);

                sb.Remove(0, sb.Length);
                sb.Append("SELECT DISTINCT gpsc_id FROM po_detail");
                // The first two characters of ref_project_id are compared with the year value, and
                // characters 9 to 11 with the department id; the item query below uses the same
                // positions.
                sb.Append(" WHERE SUBSTRING(po_detail.ref_project_id, 1, 2) = @year");
                sb.Append(" AND SUBSTRING(po_detail.ref_project_id, 9, 3) = @dept");
                // The keyword filter is applied here as well as in the item query, so a category
                // that has no matching items gets no heading row.
                if (txtKeyword.Text != "")
                {
                    sb.Append(" AND po_detail.sub_detail1 LIKE '%' + @keyword + '%'");
                }
                sb.Append(" ORDER BY gpsc_id ASC");
                conn2 = new db_connect();
                conn2.dbcon.Open();
                SqlCommand cmd1 = new SqlCommand(sb.ToString(), conn2.dbcon);
                cmd1.Parameters.AddWithValue("@year", cboYear.GetYearValue + "");
                cmd1.Parameters.AddWithValue("@dept", dept);
                cmd1.Parameters.AddWithValue("@keyword", txtKeyword.Text);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                while (dr1.Read())
                {
                    DataRow drNew1 = dtMain.NewRow();
                    string gpsc = dr1["gpsc_id"].ToString();

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT GPSC_detail FROM gpsc_durable WHERE GPSC = @gpsc");
                    SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    da.SelectCommand.Parameters.AddWithValue("@gpsc", gpsc);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // The name is looked up in the durable table and then in the hire table. If
                    // both have the code, the hire name overwrites it; if neither does, the
                    // heading cell stays empty.
                    if (dt.Rows.Count > 0)
                    {
                        // The five leading spaces indent category headings under their department,
                        // and item rows below get ten.
                        drNew1[0] = "     " + dt.Rows[0]["GPSC_detail"].ToString();
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT GPSC_detail FROM gpsc_hire WHERE GPSC = @gpsc");
                    SqlDataAdapter da1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    da1.SelectCommand.Parameters.AddWithValue("@gpsc", gpsc);
                    DataTable dt1 = new DataTable();
                    da1.Fill(dt1);
                    if (dt1.Rows.Count > 0)
                    {
                        drNew1[0] = "     " + dt1.Rows[0]["GPSC_detail"].ToString();
                    }

                    drNew1["status"] = "2"; //--- 2 คือ ชื่อหมวดหมู่
                    dtMain.Rows.Add(drNew1);

                    sb.Remove(0, sb.Length);

                    sb.Append("SELECT po_detail.sub_detail1, po_detail.unit, tb_unit.name_unit");
                    sb.Append(", po_detail.price_per_unit, tb_parties.parties_name");
                    sb.Append(" FROM po_detail LEFT OUTER JOIN tb_unit ON po_detail.ref_unit_id = tb_unit.id_unit");
                    sb.Append(" LEFT OUTER JOIN po_parties ON po_detail.ref_project_id = po_parties.ref_project_id");
                    sb.Append(" AND po_detail.po_id_dept = po_parties.po_id_dept");
                    sb.Append(" LEFT OUTER JOIN tb_parties ON po_parties.ref_parties_id = tb_parties.parties_id");
                    sb.Append(" WHERE (SUBSTRING(po_detail.ref_project_id, 9, 3) = @dept)");
                    // This prefix match checks the same first two characters as SUBSTRING(..., 1,
                    // 2) in the category query.
                    sb.Append(" AND (po_detail.ref_project_id LIKE @year + '%')");
                    sb.Append(" AND (po_detail.gpsc_id = @gpsc)");
                    if (txtKeyword.Text != "")
                    {
                        sb.Append(" AND po_detail.sub_detail1 LIKE '%' + @keyword + '%'");
                    }
                    conn3 = new db_connect();
                    conn3.dbcon.Open();
                    SqlCommand cmd2 = new SqlCommand(sb.ToString(), conn3.dbcon);
                    cmd2.Parameters.AddWithValue("@dept", dept);
                    cmd2.Parameters.AddWithValue("@year", cboYear.GetYearValue + "");
                    cmd2.Parameters.AddWithValue("@gpsc", gpsc);
                    cmd2.Parameters.AddWithValue("@keyword", txtKeyword.Text);
                    SqlDataReader dr2 = cmd2.ExecuteReader();
                    while (dr2.Read())
                    {
                        DataRow drNew2 = dtMain.NewRow();
                        drNew2[0] = "          " + dr2["sub_detail1"].ToString();
                        drNew2[1] = dr2["parties_name"].ToString();
                        // Quantity and unit name are joined with a space, for example 5 and a unit
                        // name give "5 " followed by the unit name.
                        drNew2[2] = dr2["unit"].ToString() + " " + dr2["name_unit"].ToString();
                        // The price goes through its text form and is parsed under the current
                        // thread culture; "#,##0.00" then turns 1234.5 into "1,234.50".
                        double price = Convert.ToDouble(dr2["price_per_unit"].ToString());
                        drNew2[3] = price.ToString("#,##0.00");
                        dtMain.Rows.Add(drNew2);
                    }
                    // Each item connection is closed before the next category creates a new one,
                    // and the same holds for conn2 at the department level.
                    conn3.dbcon.Close();

                }
                conn2.dbcon.Close();
            }
            conn1.dbcon.Close();
            dgMain.DataSource = dtMain;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only heading rows are coloured; item rows have an empty status and keep the default
        /// style. The selection colours are set to match, so selecting a heading does not hide its
        /// colour.
        /// </summary>
        private void SetDataGrid()
        {
            string type;
            for (int j = 0; j < dgMain.RowCount; j++)
            {
                type = dgMain.Rows[j].Cells["status"].Value.ToString();
                if (type == "1")
                {
                    dgMain.Rows[j].DefaultCellStyle.BackColor = Color.Gold;
                    dgMain.Rows[j].DefaultCellStyle.SelectionBackColor = Color.Gold;
                    dgMain.Rows[j].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                if (type == "2")
                {
                    dgMain.Rows[j].DefaultCellStyle.BackColor = Color.LemonChiffon;
                    dgMain.Rows[j].DefaultCellStyle.SelectionBackColor = Color.LemonChiffon;
                    dgMain.Rows[j].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnToExcel_Click(object sender, EventArgs e)
        {
            // An empty table means no report has been run yet, or the last run found nothing.
            if (dtMain.Rows.Count > 0)
            {
                if (MessageBox.Show("ต้องการส่งข้อมูลออกเป็น Excel ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    // The culture change stays on the UI thread after this, so later date text and
                    // price formatting in this form also use en-US.
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                    Excel.Application excelApp = new Excel.Application();
                    excelApp.SheetsInNewWorkbook = 1;
                    Excel.Workbook workBook = excelApp.Workbooks.Add(Type.Missing);
                    Excel.Worksheet workSheet = null;
                    workSheet = (Excel.Worksheet)workBook.Worksheets[1];
                    Excel.Range rangeA = null, rangeB = null, rangeC = null, rangeD = null;
                    // Excel is shown before it is filled, so the user watches the rows appear, and
                    // the workbook is left open for the user.
                    excelApp.Visible = true;
                    // Three extra sheet rows hold the title, the date and the column headings.
                    // Excel row j+1 takes dtMain row j-3, so with two data rows j runs 0 to 4 and
                    // sheet rows 4 and 5 hold dtMain rows 0 and 1.
                    for (int j = 0; j < dtMain.Rows.Count + 3; j++)
                    {
                        rangeA = workSheet.get_Range("A" + (j + 1).ToString());
                        rangeB = workSheet.get_Range("B" + (j + 1).ToString());
                        rangeC = workSheet.get_Range("C" + (j + 1).ToString());
                        rangeD = workSheet.get_Range("D" + (j + 1).ToString());
                        if (j == 0)
                        {
                            rangeA.Value2 = "รายงานการซื้อวัสดุ/ราคา ประจำปีงบประมาณ พ.ศ." + cboYear.GetYearText;
                        }
                        else if (j == 1)
                        {
                            // Uses the long date format of the culture set above.
                            string dt = DateTime.Now.ToLongDateString();
                            rangeA.Value2 = "ณ วันที่ " + dt;
                        }
                        else if (j == 2)
                        {
                            rangeA.Value2 = "ประเภท";
                            rangeB.Value2 = "ร้านค้า";
                            rangeC.Value2 = "จำนวน";
                            rangeD.Value2 = "ราคาต่อหน่วย";
                            rangeA.Cells.Interior.Color = 249999;
                            rangeB.Cells.Interior.Color = 249999;
                            rangeC.Cells.Interior.Color = 249999;
                            rangeD.Cells.Interior.Color = 249999;

                            rangeA.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            rangeB.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            rangeC.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            rangeD.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);

                        }
                        else
                        {
                            rangeA.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            rangeB.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            rangeC.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            rangeD.Cells.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);

                            DataRow dr = dtMain.Rows[j - 3];
                            string type = dr["status"].ToString();
                            // Department headings fill all four cells with colour but write only
                            // the name. Category and item rows both copy all four columns, so a
                            // category row's empty store, quantity and price cells stay blank.
                            if (type == "1")
                            {
                                rangeA.Cells.Interior.Color = 199637;
                                rangeB.Cells.Interior.Color = 199637;
                                rangeC.Cells.Interior.Color = 199637;
                                rangeD.Cells.Interior.Color = 199637;
                                rangeA.Value2 = dr[0].ToString();
                            }
                            else
                            {
                                rangeA.Value2 = dr[0].ToString();
                                rangeB.Value2 = dr[1].ToString();
                                rangeC.Value2 = dr[2].ToString();
                                rangeD.Value2 = dr[3].ToString();
                            }
                        }
                    }
                    // Setting ColumnWidth on one cell sets the width of its whole column. These
                    // ranges come from the last pass of the loop, which always runs at least three
                    // times here.
                    rangeA.ColumnWidth = 40;
                    rangeB.ColumnWidth = 29;
                    rangeC.ColumnWidth = 11;
                    rangeD.ColumnWidth = 11;
                    workSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
                    workSheet.PageSetup.BottomMargin = 15;
                    workSheet.PageSetup.LeftMargin = 15;
                    workSheet.PageSetup.TopMargin = 15;
                    workSheet.PageSetup.RightMargin = 15;
                    workSheet.Rows.RowHeight = 12.75;

                    Cursor = Cursors.Default;
                }
            }
            else
            {
                MessageBox.Show("กรุณาเลือกข้อมูลก่อน");
            }
        }
        /// <summary>
        /// Both radio buttons are hidden, so these handlers only matter if their Checked state is
        /// changed from code.
        /// </summary>
        private void radAll_CheckedChanged(object sender, EventArgs e)
        {
            if (radAll.Checked == true)
            {
                cboDept.Enabled = false;
            }
        }

        private void radDept_CheckedChanged(object sender, EventArgs e)
        {
            if (radDept.Checked == true)
            {
                cboDept.Enabled = true;
            }
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reruns the whole report with the current keyword, the same as pressing OK.
            if (e.KeyCode == Keys.Return)
            {
                btnOK_Click(sender, e);
            }
        }
        #endregion

    }
}
