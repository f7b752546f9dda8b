/*
 * Shows a printable report for one disbursement set, identified by a project id and a po_id_dept
 * value, in a Crystal Reports viewer. The constructor stores the login id and the two ids, and
 * Load renders the report at once when both ids are non-empty. Otherwise the user opens the pnPo
 * panel, which runs QueryPo.QueryPoForPD with the login, the selected year and a keyword, then
 * lists the matches in dgPo. Double-clicking a row copies its ids into the fields and calls
 * ShowReport. ShowReport runs a joined SQL query, fills a 21-column DataTable, and binds it
 * through rptPD22 to the viewer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using finance_project.MyClass;
using finance_project.MyReport;

namespace finance_project.frmReport
{

    /// <summary>
    /// หน้าจอพิมพ์ใบ พ.ด.2
    /// </summary>
    public class frmReportPD2 : Form
    {
        private System.Windows.Forms.Button btnShowPnPo;
        private System.Windows.Forms.Label label42;
        /// <summary>
        /// Read-only, so its text changes only when Load or a grid double-click sets it to the
        /// chosen po_id_dept.
        /// </summary>
        private System.Windows.Forms.TextBox txtPoIdDept;
        /// <summary>
        /// Hidden at start, and its location is reset by every search. It holds the year, keyword,
        /// search button and result grid.
        /// </summary>
        private System.Windows.Forms.Panel pnPo;
        /// <summary>
        /// Its GetYearValue is passed as the year filter to the lookup query.
        /// </summary>
        private YearControl cboYear;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSearch_po1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button btnClosePn;
        private System.Windows.Forms.DataGridView dgPo;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The managed components are released only when disposing is true, which is the path
            // taken when Dispose() is called rather than the finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportPD2));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.label42 = new System.Windows.Forms.Label();
			this.btnShowPnPo = new System.Windows.Forms.Button();
			this.txtPoIdDept = new System.Windows.Forms.TextBox();
			this.pnPo = new System.Windows.Forms.Panel();
			this.cboYear = new finance_project.YearControl();
			this.label3 = new System.Windows.Forms.Label();
			this.btnSearch_po1 = new System.Windows.Forms.Button();
			this.label36 = new System.Windows.Forms.Label();
			this.txtKeyword = new System.Windows.Forms.TextBox();
			this.btnClosePn = new System.Windows.Forms.Button();
			this.dgPo = new System.Windows.Forms.DataGridView();
			this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.btnClose = new System.Windows.Forms.Button();
			this.pnPo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgPo)).BeginInit();
			this.SuspendLayout();
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label42.Location = new System.Drawing.Point(13, 22);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(59, 13);
			this.label42.TabIndex = 84;
			this.label42.Text = "รหัสชุดเบิก";
			// 
			// btnShowPnPo
			// 
			this.btnShowPnPo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnShowPnPo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.btnShowPnPo.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPnPo.Image")));
			this.btnShowPnPo.Location = new System.Drawing.Point(188, 17);
			this.btnShowPnPo.Name = "btnShowPnPo";
			this.btnShowPnPo.Size = new System.Drawing.Size(28, 23);
			this.btnShowPnPo.TabIndex = 1;
			this.btnShowPnPo.UseVisualStyleBackColor = true;
			this.btnShowPnPo.Click += new System.EventHandler(this.btnShowPnPo_Click);
			// 
			// txtPoIdDept
			// 
			this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtPoIdDept.Location = new System.Drawing.Point(78, 19);
			this.txtPoIdDept.Name = "txtPoIdDept";
			this.txtPoIdDept.ReadOnly = true;
			this.txtPoIdDept.Size = new System.Drawing.Size(108, 20);
			this.txtPoIdDept.TabIndex = 0;
			// 
			// pnPo
			// 
			this.pnPo.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pnPo.BackColor = System.Drawing.SystemColors.Control;
			this.pnPo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnPo.Controls.Add(this.cboYear);
			this.pnPo.Controls.Add(this.label3);
			this.pnPo.Controls.Add(this.btnSearch_po1);
			this.pnPo.Controls.Add(this.label36);
			this.pnPo.Controls.Add(this.txtKeyword);
			this.pnPo.Controls.Add(this.btnClosePn);
			this.pnPo.Controls.Add(this.dgPo);
			this.pnPo.Location = new System.Drawing.Point(522, 10);
			this.pnPo.Name = "pnPo";
			this.pnPo.Size = new System.Drawing.Size(488, 271);
			this.pnPo.TabIndex = 2;
			this.pnPo.Visible = false;
			// 
			// cboYear
			// 
			this.cboYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.cboYear.Location = new System.Drawing.Point(76, 4);
			this.cboYear.Name = "cboYear";
			this.cboYear.Size = new System.Drawing.Size(67, 25);
			this.cboYear.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(10, 11);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 13);
			this.label3.TabIndex = 44;
			this.label3.Text = "ปีงบประมาณ";
			// 
			// btnSearch_po1
			// 
			this.btnSearch_po1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSearch_po1.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_po1.Image")));
			this.btnSearch_po1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSearch_po1.Location = new System.Drawing.Point(422, 5);
			this.btnSearch_po1.Name = "btnSearch_po1";
			this.btnSearch_po1.Size = new System.Drawing.Size(60, 23);
			this.btnSearch_po1.TabIndex = 5;
			this.btnSearch_po1.Text = "ค้นหา";
			this.btnSearch_po1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSearch_po1.UseVisualStyleBackColor = true;
			this.btnSearch_po1.Click += new System.EventHandler(this.btnSearch_po1_Click);
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label36.ForeColor = System.Drawing.Color.Black;
			this.label36.Location = new System.Drawing.Point(144, 9);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(105, 13);
			this.label36.TabIndex = 15;
			this.label36.Text = "รหัสชุดเบิกหน่วยงาน";
			// 
			// txtKeyword
			// 
			this.txtKeyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txtKeyword.Location = new System.Drawing.Point(252, 6);
			this.txtKeyword.Name = "txtKeyword";
			this.txtKeyword.Size = new System.Drawing.Size(164, 21);
			this.txtKeyword.TabIndex = 4;
			this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyDown);
			// 
			// btnClosePn
			// 
			this.btnClosePn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClosePn.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePn.Image")));
			this.btnClosePn.Location = new System.Drawing.Point(457, 243);
			this.btnClosePn.Name = "btnClosePn";
			this.btnClosePn.Size = new System.Drawing.Size(25, 23);
			this.btnClosePn.TabIndex = 6;
			this.btnClosePn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnClosePn.UseVisualStyleBackColor = true;
			this.btnClosePn.Click += new System.EventHandler(this.btnClosePn_Click);
			// 
			// dgPo
			// 
			this.dgPo.AllowUserToAddRows = false;
			this.dgPo.AllowUserToDeleteRows = false;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgPo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgPo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgPo.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgPo.Location = new System.Drawing.Point(3, 31);
			this.dgPo.MultiSelect = false;
			this.dgPo.Name = "dgPo";
			this.dgPo.ReadOnly = true;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgPo.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dgPo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgPo.Size = new System.Drawing.Size(479, 210);
			this.dgPo.TabIndex = 9;
			this.dgPo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPo_CellDoubleClick);
			// 
			// crystalReportViewer1
			// 
			this.crystalReportViewer1.ActiveViewIndex = -1;
			this.crystalReportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crystalReportViewer1.DisplayGroupTree = false;
			this.crystalReportViewer1.Location = new System.Drawing.Point(12, 46);
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.SelectionFormula = "";
			this.crystalReportViewer1.Size = new System.Drawing.Size(987, 620);
			this.crystalReportViewer1.TabIndex = 8;
			this.crystalReportViewer1.ViewTimeSelectionFormula = "";
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.Location = new System.Drawing.Point(899, 672);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(100, 37);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "ปิดหน้าจอ";
			this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmReportPD2
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(1008, 730);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.pnPo);
			this.Controls.Add(this.crystalReportViewer1);
			this.Controls.Add(this.txtPoIdDept);
			this.Controls.Add(this.btnShowPnPo);
			this.Controls.Add(this.label42);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmReportPD2";
			this.Text = "พิมพ์ใบ พ.ด.2";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmReportPD2_Load);
			this.pnPo.ResumeLayout(false);
			this.pnPo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgPo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion

        /// <summary>
        /// The only database helper this form uses directly; ShowReport runs its query text through
        /// SelectByDataReader.
        /// </summary>
        private MyClass.manageData mData = new manageData();
        /// <summary>
        /// Filled by the constructor and overwritten by a grid double-click. ShowReport receives
        /// them as arguments rather than reading these fields.
        /// </summary>
        private string id_login, project_id, po_id_dept;

        public frmReportPD2(string sid_log, string sproject_id, string spo_id_dept)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            id_login = sid_log;
            project_id = sproject_id;
            po_id_dept = spo_id_dept;
        }

        /// <summary>
        /// Compares only against the empty string. An empty project or po id leaves the viewer
        /// blank until the user picks a row from the panel.
        /// </summary>
        private void frmReportPD2_Load(object sender, EventArgs e)
        {
            if (project_id != "" && po_id_dept != "")
            {
                this.txtPoIdDept.Text = po_id_dept;
                this.ShowReport(po_id_dept, project_id);
            }
        }

        /// <summary>
        /// Rebuilds the lookup table from scratch on each call. The column order matters, because
        /// the double-click handler reads the po id from cell 0 and the project id from cell 8 by
        /// index.
        /// </summary>
        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก(หน่วยงาน)", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));

            // Places the panel just below the lookup button each time it is shown, overriding its
            // designer location.
            this.pnPo.Location = new Point(188, 40);
            this.pnPo.Visible = true;
            this.txtKeyword.Focus();
            QueryPo qp = new QueryPo();
            // Reads the reader by column name, so the field names below must match what
            // QueryPoForPD selects.
            SqlDataReader dr = qp.QueryPoForPD(id_login, this.cboYear.GetYearValue, this.txtKeyword.Text);
            DataRow row;
            while (dr.Read())
            {
                row = dt.NewRow();
                row[0] = dr["po_id_dept"].ToString();   //รหัสรายการ
                row[1] = dr["type_po_detail"].ToString();   //ประเภทการเบิก
                row[2] = dr["budget_sname"].ToString();     //งบแบบย่อ
                row[3] = dr["project_name"].ToString();     //ปีงบ/รายละเอียด/ชื่อโครงการ
                row[4] = dr["expenditure_name"].ToString();     //หมวดรายจ่าย
                // A NULL money_po gives an empty string through ToString, which leaves the cell
                // null. Otherwise the value is formatted with grouping and two decimals, for
                // example 1234.5 becomes "1,234.50".
                if (dr["money_po"].ToString() != "")
                {
                    double po = Convert.ToDouble(dr["money_po"].ToString());
                    row[5] = po.ToString("#,##0.00");   //จำนวนเงิน
                }
                row[6] = dr["po_date"].ToString();   //วันที่สั่งซื้อ
                row[7] = dr["ref_budget"].ToString();   //รหัสงบ
                row[8] = dr["project_id"].ToString();   //รหัสโครงการ

                dt.Rows.Add(row);
            }
            // The reader is closed before the table is bound to the grid.
            dr.Close();
            this.dgPo.DataSource = dt;

            // The shared grid style is applied first. The per-column alignment, visibility and
            // width settings below come after it.
            MyStyle ms = new MyStyle();
            ms.SetDataGridView(this.dgPo);

            // รหัสรายการ
            this.dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // จำนวนเงิน
            this.dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // วันที่สั่งซื้อ
            this.dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // รหัสงบ
            this.dgPo.Columns[7].Visible = false;
            // รหัสโครงการ
            this.dgPo.Columns[8].Visible = false;

            // Freezing column 0 keeps the po id visible while the wider columns scroll
            // horizontally.
            this.dgPo.Columns[0].Frozen = true;
            this.dgPo.Columns[0].Width = 150;
            this.dgPo.Columns[1].Width = 100;
            this.dgPo.Columns[2].Width = 100;
            this.dgPo.Columns[3].Width = 200;
            this.dgPo.Columns[4].Width = 100;
            this.dgPo.Columns[5].Width = 80;
            this.dgPo.Columns[6].Width = 120;
            this.dgPo.Columns[8].Width = 120;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// The search button reuses the lookup handler, so each search re-queries and replaces the
        /// whole grid content.
        /// </summary>
        private void btnSearch_po1_Click(object sender, EventArgs e)
        {
            this.btnShowPnPo_Click(sender, e);
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same lookup, passing null sender and args, which the handler never
            // reads.
            if (e.KeyCode == Keys.Return)
            {
                this.btnShowPnPo_Click(null, null);
            }
        }

        /// <summary>
        /// Uses CurrentRow rather than e.RowIndex. On an empty grid or a null cell, the resulting
        /// exception is caught and shown in a message box, and the panel stays open.
        /// </summary>
        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.po_id_dept = dgPo.CurrentRow.Cells[0].Value.ToString();
                this.project_id = dgPo.CurrentRow.Cells[8].Value.ToString();
                this.txtPoIdDept.Text = this.po_id_dept;
                this.pnPo.Visible = false;
                // The panel is hidden before the report is rendered, so the viewer is uncovered
                // when the report appears.
                this.ShowReport(this.po_id_dept, this.project_id);
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside the quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null input returns null, which string concatenation turns into
        /// an empty literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The parameters shadow the fields of the same names, so this method works only from its
        /// arguments.
        /// </summary>
        private void ShowReport(string po_id_dept, string project_id)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            //CurrentDate class
            CurrentDate cd = new CurrentDate();

            // Cells are filled by index in the read loop. The order of these 21 columns must
            // therefore match the row[0] to row[20] assignments below.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("num1", typeof(string)));
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("detail1", typeof(string)));
            dt.Columns.Add(new DataColumn("type_name", typeof(string)));
            dt.Columns.Add(new DataColumn("department", typeof(string)));
            dt.Columns.Add(new DataColumn("budget_sname", typeof(string)));
            dt.Columns.Add(new DataColumn("yr_detail", typeof(string)));
            dt.Columns.Add(new DataColumn("parties_name", typeof(string)));
            dt.Columns.Add(new DataColumn("sub_detail1", typeof(string)));
            dt.Columns.Add(new DataColumn("unit", typeof(string)));
            dt.Columns.Add(new DataColumn("price_per_unit", typeof(double)));
            dt.Columns.Add(new DataColumn("total_unit", typeof(double)));
            dt.Columns.Add(new DataColumn("CommitName", typeof(string)));
            dt.Columns.Add(new DataColumn("barcode_id1", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่สั่งซื้อ", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่ส่งของ", typeof(string)));
            dt.Columns.Add(new DataColumn("unit_name", typeof(string)));
            dt.Columns.Add(new DataColumn("detail2", typeof(string)));
            dt.Columns.Add(new DataColumn("money_po", typeof(double)));
            dt.Columns.Add(new DataColumn("tax", typeof(double)));
            dt.Columns.Add(new DataColumn("discount", typeof(double)));

            StringBuilder sb = new StringBuilder();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT ROW_NUMBER() OVER (ORDER BY po_detail.id_order) AS num1, po_detail.po_id_dept, type_purchase.detail1, type_gpsc.type_name, ref_dept.department, ref_budget.budget_sname");
            sb.Append(", ref_y.yr_detail, tb_parties.parties_name, po_detail.sub_detail1, po_detail.unit, po_detail.price_per_unit, po_detail.total_unit");
            // In SQL Server, adding a NULL to a string yields NULL by default, so a missing
            // prefix, first name or surname gives an empty CommitName.
            sb.Append(", tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS CommitName, po_main.barcode_id1");
            sb.Append(", po_main.order_date, po_main.date_send, tb_unit.name_unit, po_detail.sub_detail2");
            sb.Append(", po_main.money_po, tb_discount.tax, tb_discount.discount");
            // The discount, parties, commit, person, prefix and unit tables are LEFT joined, so
            // detail rows without a match are kept with NULLs. The INNER joins drop detail rows
            // that lack po_main, purchase type, gpsc type, department, budget or year. Several
            // matching parties or commit rows repeat each detail line.
            sb.Append(" FROM po_detail LEFT OUTER JOIN tb_discount ON");
            sb.Append(" po_detail.ref_project_id = tb_discount.ref_project_id AND");
            sb.Append(" po_detail.po_id_dept = tb_discount.ref_po_id_dept ");
            sb.Append(" INNER JOIN po_main ON po_detail.ref_project_id = po_main.project_id");
            sb.Append(" AND po_detail.po_id_dept = po_main.po_id_dept INNER JOIN type_purchase ON");
            sb.Append(" po_main.type_purchase = type_purchase.type_p_id INNER JOIN type_gpsc ON");
            sb.Append(" po_main.type_gpsc = type_gpsc.type_id INNER JOIN ref_dept ON");
            sb.Append(" po_main.dept_id = ref_dept.dept_id INNER JOIN ref_budget ON");
            sb.Append(" po_main.ref_budget = ref_budget.budget_id INNER JOIN ref_y ON");
            // The year row is matched on the first two characters of project_id. For example, a
            // project_id starting with "59" joins the ref_y row whose yr_id is "59".
            sb.Append(" SUBSTRING(po_main.project_id, 1, 2) = ref_y.yr_id LEFT OUTER JOIN po_parties ON");
            sb.Append(" po_detail.ref_project_id = po_parties.ref_project_id");
            sb.Append(" AND po_detail.po_id_dept = po_parties.po_id_dept LEFT OUTER JOIN tb_parties ON");
            sb.Append(" po_parties.ref_parties_id = tb_parties.parties_id LEFT OUTER JOIN po_mid_commit ON");
            sb.Append(" po_detail.ref_project_id = po_mid_commit.ref_project_id");
            sb.Append(" AND po_detail.po_id_dept = po_mid_commit.po_id_dept LEFT OUTER JOIN tb_person ON");
            sb.Append(" po_mid_commit.commit_id = tb_person.CITIZEN_ID LEFT OUTER JOIN tb_prefix ON");
            sb.Append(" tb_person.PREFIX_ID = tb_prefix.PREFIX_ID LEFT OUTER JOIN tb_unit ON");
            sb.Append(" po_detail.ref_unit_id = tb_unit.id_unit");
            // Both ids pass through EscapeSql before being placed in the quoted WHERE literals.
            sb.Append(" WHERE (po_detail.ref_project_id = '" + EscapeSql(project_id) + "') AND (po_detail.po_id_dept = '" + EscapeSql(po_id_dept) + "')");
            
            SqlDataReader dr = mData.SelectByDataReader(sb.ToString());
            DataRow row;
            while (dr.Read())
            {
                row = dt.NewRow();
                row[0] = dr["num1"].ToString();                      //ลำดับที่
                row[1] = dr["po_id_dept"].ToString();                //รหัสรายการ
                row[2] = dr["detail1"].ToString();                   //ส่วนงาน
                row[3] = dr["type_name"].ToString();                 //ประเภทเจ้าหน้าที่พัสดุ
                row[4] = dr["department"].ToString();                //หน่วยงาน
                row[5] = dr["budget_sname"].ToString();              //งบประมาณ
                row[6] = dr["yr_detail"].ToString();                 //ปีงบประมาณ
                row[7] = dr["parties_name"].ToString();              //ชื่อผู้ขาย
                row[8] = dr["sub_detail1"].ToString();               //ชื่อสินค้า
                row[9] = dr["unit"].ToString();                      //จำนวนสินค้า
                // The string values read here are converted by the DataTable into the double type
                // of these columns.
                row[10] = dr["price_per_unit"].ToString();           //ราคาต่อหน่วย
                row[11] = dr["total_unit"].ToString();               //รวมเป็นเงิน
                row[12] = dr["CommitName"].ToString();               //หัวหน้าเจ้าหน้าที่
                row[13] = dr["barcode_id1"].ToString();              //barcode_id1
                // The two dates are formatted by different CurrentDate methods, one for the order
                // date and one for the delivery date.
                row[14] = cd.SelectLongdateNoslat(dr["order_date"].ToString());             //วันที่สั่งซื้อ
                row[15] = cd.SelectLongTextDate(dr["date_send"].ToString());      //วันที่ส่ง
                row[16] = dr["name_unit"].ToString();                //หน่วยนับ
                row[17] = dr["sub_detail2"].ToString();              //รายละเอียด
                // Unlike tax and discount below, money_po is converted without an empty-string
                // check.
                row[18] = Convert.ToDouble(dr["money_po"].ToString());   //ยอดรวม
                double tax = 0;
                // When no tb_discount row matches, the LEFT join gives NULL, which becomes an
                // empty string, so tax stays 0 and is stored as "0.00". The formatted text is then
                // converted into the double column.
                if (dr["tax"].ToString() != "") { tax = Convert.ToDouble(dr["tax"].ToString()); }
                row[19] = tax.ToString("#,##0.00");             //ภาษี
                double disc = 0;
                // Handled the same way as tax: defaults to 0 when missing, otherwise parsed and
                // formatted with two decimals.
                if (dr["discount"].ToString() != "") { disc = Convert.ToDouble(dr["discount"].ToString()); }
                row[20] = disc.ToString("#,##0.00");             //ค่าก่อสร้างลดลง
                dt.Rows.Add(row);
            }
            dr.Close();

            // A new report object is created on every call and replaces the viewer's previous
            // ReportSource.
            rptPD22 _rptPdPo = new rptPD22();
            _rptPdPo.SetDataSource(dt);

            this.crystalReportViewer1.ReportSource = _rptPdPo;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            // Only hides the panel. The grid keeps its rows until the next search rebuilds them.
            this.pnPo.Visible = false;
        }

    }
}
