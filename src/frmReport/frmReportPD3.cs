/*
 * Finds one purchase order set and shows its inspection report in a Crystal Reports viewer. The
 * constructor stores a login id, a project id and a department PO code. On load the form opens the
 * shared db_connect connection and, if both ids are non-empty, shows the report at once. The
 * search panel pnPo lists candidate orders from QueryPo.QueryPoForPD, filtered by login, year and
 * keyword. Double-clicking a row copies its department code and project id into the form's fields
 * and calls ShowReport. ShowReport queries po_main with its parties, checkers and people on the
 * same connection, fills a DataTable and binds it to rptPD33.
 */
namespace finance_project.frmReport
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Windows.Forms;
    using finance_project.MyClass;
    using finance_project.MyReport;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Resources;
    using System.Text;
    using System.Windows.Forms;

    public class frmReportPD3 : Form
    {
        private Button btnClose;
        private Button btnClosePn;
        private Button btnSearch_po1;
        private Button btnShowPnPo;
        private IContainer components = null;
        private YearControl cboYear;
        private CrystalReportViewer crystalReportViewer1;
        private DataGridView dgPo;
        /// <summary>
        /// Opened in the Load handler and used later by ShowReport, which does not open it itself.
        /// </summary>
        private db_connect conn = new db_connect();
        private string id_login;
        private Label label3;
        private Label label36;
        private Label label42;
        private manageData mData = new manageData();
        private Panel pnPo;
        /// <summary>
        /// Starts as the constructor's value and is replaced by the department code of the row
        /// picked in the grid.
        /// </summary>
        private string po_id_dept;
        /// <summary>
        /// Taken from the hidden last grid column on double-click, so it always pairs with
        /// po_id_dept from the same row.
        /// </summary>
        private string project_id;
        private TextBox txtKeyword;
        private TextBox txtPoIdDept;

        /// <summary>
        /// Passing an empty string for either id stops the Load handler from showing a report right
        /// away, leaving the search panel as the only route.
        /// </summary>
        public frmReportPD3(string sid_log, string sproject_id, string spo_id_dept)
        {
            this.InitializeComponent();
            this.id_login = sid_log;
            this.project_id = sproject_id;
            this.po_id_dept = spo_id_dept;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            this.pnPo.Visible = false;
        }

        /// <summary>
        /// Runs the same full reload as btnShowPnPo_Click, querying again instead of filtering rows
        /// already in the grid.
        /// </summary>
        private void btnSearch_po1_Click(object sender, EventArgs e)
        {
            this.btnShowPnPo_Click(sender, e);
        }

        /// <summary>
        /// Builds a new table on every call, so each search replaces the grid's previous contents.
        /// The column order set here fixes the indexes used below and in dgPo_CellDoubleClick.
        /// </summary>
        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("รหัสชุดเบิก(หน่วยงาน)", typeof(string)));
            table.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            table.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            table.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            table.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            table.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            table.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            table.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            table.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            // Moves the panel to a fixed spot each time it opens, overriding the position set in
            // InitializeComponent.
            this.pnPo.Location = new Point(0xbc, 40);
            this.pnPo.Visible = true;
            this.txtKeyword.Focus();
            QueryPo po = new QueryPo();
            // Passes the typed keyword as it stands, with no trimming, together with the year
            // chosen in cboYear.
            SqlDataReader reader = po.QueryPoForPD(this.id_login, this.cboYear.GetYearValue, this.txtKeyword.Text);
            while (reader.Read())
            {
                DataRow row = table.NewRow();
                row[0] = reader["po_id_dept"].ToString();
                row[1] = reader["type_po_detail"].ToString();
                row[2] = reader["budget_sname"].ToString();
                row[3] = reader["project_name"].ToString();
                row[4] = reader["expenditure_name"].ToString();
                // Turns the amount into grouped text with two decimals, so 12345.5 shows as
                // "12,345.50".
                double num = Convert.ToDouble(reader["money_po"].ToString());
                row[5] = num.ToString("#,##0.00");
                row[6] = reader["po_date"].ToString();
                row[7] = reader["ref_budget"].ToString();
                row[8] = reader["project_id"].ToString();
                table.Rows.Add(row);
            }
            reader.Close();
            // Binding creates the grid columns from the table, so the index-based column settings
            // below only work after this line.
            this.dgPo.DataSource = table;
            MyStyle style = new MyStyle();
            // The shared styling runs first, so the alignments and widths set next are applied
            // after it.
            style.SetDataGridView(this.dgPo);
            this.dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Columns 7 and 8 are hidden but still hold data, and column 8 is read as the project
            // id on double-click.
            this.dgPo.Columns[7].Visible = false;
            this.dgPo.Columns[8].Visible = false;
            this.dgPo.Columns[0].Frozen = true;
            this.dgPo.Columns[0].Width = 150;
            this.dgPo.Columns[1].Width = 100;
            this.dgPo.Columns[2].Width = 100;
            this.dgPo.Columns[3].Width = 200;
            this.dgPo.Columns[4].Width = 100;
            this.dgPo.Columns[5].Width = 80;
            this.dgPo.Columns[6].Width = 120;
            this.dgPo.Columns[8].Width = 120;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the row from CurrentRow, not from e.RowIndex. Any failure here, such as a missing
        /// current row or a null cell, ends in the message box and no report is shown.
        /// </summary>
        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.po_id_dept = this.dgPo.CurrentRow.Cells[0].Value.ToString();
                this.project_id = this.dgPo.CurrentRow.Cells[8].Value.ToString();
                this.txtPoIdDept.Text = this.po_id_dept;
                this.pnPo.Visible = false;
                this.ShowReport(this.po_id_dept, this.project_id);
            }
            catch (Exception exception)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + exception.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmReportPD2_Load(object sender, EventArgs e)
        {
            // Closes a connection that is already open before reopening it, so Open is not called
            // on an open connection.
            if (this.conn.dbcon.State == ConnectionState.Open)
            {
                this.conn.dbcon.Close();
            }
            this.conn.dbcon.Open();
            // A null id passes this check, because null is not equal to ""; ShowReport then sends
            // an empty string for it through its ?? "" fallbacks.
            if ((this.project_id != "") && (this.po_id_dept != ""))
            {
                this.txtPoIdDept.Text = this.po_id_dept;
                this.ShowReport(this.po_id_dept, this.project_id);
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmReportPD3));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.label42 = new Label();
            this.btnShowPnPo = new Button();
            this.txtPoIdDept = new TextBox();
            this.pnPo = new Panel();
            this.cboYear = new YearControl();
            this.label3 = new Label();
            this.btnSearch_po1 = new Button();
            this.label36 = new Label();
            this.txtKeyword = new TextBox();
            this.btnClosePn = new Button();
            this.dgPo = new DataGridView();
            this.crystalReportViewer1 = new CrystalReportViewer();
            this.btnClose = new Button();
            this.pnPo.SuspendLayout();
            ((ISupportInitialize) this.dgPo).BeginInit();
            base.SuspendLayout();
            this.label42.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label42.AutoSize = true;
            this.label42.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label42.Location = new Point(11, 0x2a1);
            this.label42.Name = "label42";
            this.label42.Size = new Size(0x3b, 13);
            this.label42.TabIndex = 0x54;
            this.label42.Text = "รหัสชุดเบิก";
            this.label42.Visible = false;
            this.btnShowPnPo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnShowPnPo.Cursor = Cursors.Hand;
            this.btnShowPnPo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.btnShowPnPo.Image = (Image) manager.GetObject("btnShowPnPo.Image");
            this.btnShowPnPo.Location = new Point(0xba, 0x29c);
            this.btnShowPnPo.Name = "btnShowPnPo";
            this.btnShowPnPo.Size = new Size(0x1c, 0x17);
            this.btnShowPnPo.TabIndex = 1;
            this.btnShowPnPo.UseVisualStyleBackColor = true;
            this.btnShowPnPo.Visible = false;
            this.btnShowPnPo.Click += new EventHandler(this.btnShowPnPo_Click);
            this.txtPoIdDept.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtPoIdDept.BackColor = Color.LemonChiffon;
            this.txtPoIdDept.Location = new Point(0x4c, 670);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new Size(0x6c, 20);
            this.txtPoIdDept.TabIndex = 0;
            this.txtPoIdDept.Visible = false;
            this.pnPo.Anchor = AnchorStyles.None;
            this.pnPo.BackColor = SystemColors.Control;
            this.pnPo.BorderStyle = BorderStyle.FixedSingle;
            this.pnPo.Controls.Add(this.cboYear);
            this.pnPo.Controls.Add(this.label3);
            this.pnPo.Controls.Add(this.btnSearch_po1);
            this.pnPo.Controls.Add(this.label36);
            this.pnPo.Controls.Add(this.txtKeyword);
            this.pnPo.Controls.Add(this.btnClosePn);
            this.pnPo.Controls.Add(this.dgPo);
            this.pnPo.Location = new Point(0x218, 10);
            this.pnPo.Name = "pnPo";
            this.pnPo.Size = new Size(0x1e8, 0x10f);
            this.pnPo.TabIndex = 2;
            this.pnPo.Visible = false;
            this.cboYear.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.cboYear.Location = new Point(0x4c, 4);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new Size(0x43, 0x19);
            this.cboYear.TabIndex = 3;
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(10, 11);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x41, 13);
            this.label3.TabIndex = 0x2c;
            this.label3.Text = "ปีงบประมาณ";
            this.btnSearch_po1.Cursor = Cursors.Hand;
            this.btnSearch_po1.Image = (Image) manager.GetObject("btnSearch_po1.Image");
            this.btnSearch_po1.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_po1.Location = new Point(0x1a6, 5);
            this.btnSearch_po1.Name = "btnSearch_po1";
            this.btnSearch_po1.Size = new Size(60, 0x17);
            this.btnSearch_po1.TabIndex = 5;
            this.btnSearch_po1.Text = "ค้นหา";
            this.btnSearch_po1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSearch_po1.UseVisualStyleBackColor = true;
            this.btnSearch_po1.Click += new EventHandler(this.btnSearch_po1_Click);
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label36.ForeColor = Color.Black;
            this.label36.Location = new Point(0x90, 9);
            this.label36.Name = "label36";
            this.label36.Size = new Size(0x69, 13);
            this.label36.TabIndex = 15;
            this.label36.Text = "รหัสชุดเบิกหน่วยงาน";
            this.txtKeyword.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.txtKeyword.Location = new Point(0xfc, 6);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new Size(0xa4, 0x15);
            this.txtKeyword.TabIndex = 4;
            this.txtKeyword.KeyDown += new KeyEventHandler(this.txtKeyword_KeyDown);
            this.btnClosePn.Cursor = Cursors.Hand;
            this.btnClosePn.Image = (Image) manager.GetObject("btnClosePn.Image");
            this.btnClosePn.Location = new Point(0x1c9, 0xf3);
            this.btnClosePn.Name = "btnClosePn";
            this.btnClosePn.Size = new Size(0x19, 0x17);
            this.btnClosePn.TabIndex = 6;
            this.btnClosePn.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClosePn.UseVisualStyleBackColor = true;
            this.btnClosePn.Click += new EventHandler(this.btnClosePn_Click);
            this.dgPo.AllowUserToAddRows = false;
            this.dgPo.AllowUserToDeleteRows = false;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgPo.ColumnHeadersDefaultCellStyle = style;
            this.dgPo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dgPo.DefaultCellStyle = style2;
            this.dgPo.Location = new Point(3, 0x1f);
            this.dgPo.MultiSelect = false;
            this.dgPo.Name = "dgPo";
            this.dgPo.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dgPo.RowHeadersDefaultCellStyle = style3;
            this.dgPo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgPo.Size = new Size(0x1df, 210);
            this.dgPo.TabIndex = 9;
            this.dgPo.CellDoubleClick += new DataGridViewCellEventHandler(this.dgPo_CellDoubleClick);
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new Point(12, 12);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new Size(0x3dc, 0x28c);
            this.crystalReportViewer1.TabIndex = 8;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = (Image) manager.GetObject("btnClose.Image");
            this.btnClose.Location = new Point(0x384, 670);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 0x25);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.LightGray;
            base.ClientSize = new Size(0x3f0, 730);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.pnPo);
            base.Controls.Add(this.crystalReportViewer1);
            base.Controls.Add(this.txtPoIdDept);
            base.Controls.Add(this.btnShowPnPo);
            base.Controls.Add(this.label42);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "frmReportPD3";
            this.Text = "พิมพ์ใบตรวจรับพัสดุ (พ.ด.3)";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.frmReportPD2_Load);
            this.pnPo.ResumeLayout(false);
            this.pnPo.PerformLayout();
            ((ISupportInitialize) this.dgPo).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The parameters hide the fields of the same names. Callers pass the values they have just
        /// stored, so either one works here.
        /// </summary>
        private void ShowReport(string po_id_dept, string project_id)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                CurrentDate date = new CurrentDate();
                DataTable table = new DataTable();
                // The column order must match the row[0] to row[14] assignments in the read loop.
                // Only money_po is typed double, and the rest are strings.
                table.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
                table.Columns.Add(new DataColumn("barcode_id1", typeof(string)));
                table.Columns.Add(new DataColumn("parties_name", typeof(string)));
                table.Columns.Add(new DataColumn("number_product", typeof(string)));
                table.Columns.Add(new DataColumn("money_po", typeof(double)));
                table.Columns.Add(new DataColumn("CheckName", typeof(string)));
                table.Columns.Add(new DataColumn("type_check_name", typeof(string)));
                table.Columns.Add(new DataColumn("วันที่", typeof(string)));
                table.Columns.Add(new DataColumn("project_id", typeof(string)));
                table.Columns.Add(new DataColumn("cer_id", typeof(string)));
                table.Columns.Add(new DataColumn("cer_number", typeof(string)));
                table.Columns.Add(new DataColumn("suppliesName", typeof(string)));
                table.Columns.Add(new DataColumn("OwnName", typeof(string)));
                table.Columns.Add(new DataColumn("ownDept", typeof(string)));
                table.Columns.Add(new DataColumn("type_purchase", typeof(string)));
                StringBuilder builder = new StringBuilder();
                builder.Remove(0, builder.Length);
                builder.Append("SELECT po_main.po_id_dept, po_main.barcode_id1, tb_parties.parties_name, po_main.number_product, po_main.money_po");
                builder.Append(", tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS CheckName, type_check.type_check_name");
                builder.Append(", po_main.recieve_date, po_main.project_id, po_main.cer_id, po_main.cer_number");
                builder.Append(", tb_prefix_2.PREFIX_NAME + '' + tb_person_2.T_NAME + ' ' + tb_person_2.T_SURNAME AS suppliesName");
                builder.Append(", tb_prefix_3.PREFIX_NAME + '' + tb_person_3.T_NAME + ' ' + tb_person_3.T_SURNAME AS OwnName ,po_main.own_dept,po_main.type_purchase");
                // Each inner join drops a purchase order that lacks a party, a check row, or a
                // matching person for checker, supplies or owner. The prefix joins are outer
                // joins, so a missing prefix does not drop the row.
                builder.Append(" FROM po_main INNER JOIN po_parties ON po_main.po_id_dept = po_parties.po_id_dept AND po_main.project_id = po_parties.ref_project_id");
                builder.Append(" INNER JOIN tb_parties ON po_parties.ref_parties_id = tb_parties.parties_id INNER JOIN");
                builder.Append(" po_mid_check ON po_main.po_id_dept = po_mid_check.po_id_dept AND po_main.project_id = po_mid_check.ref_project_id INNER JOIN");
                builder.Append(" tb_person ON po_mid_check.check_id = tb_person.CITIZEN_ID INNER JOIN");
                builder.Append(" type_check ON po_mid_check.type_check_id = type_check.type_check_id LEFT OUTER JOIN");
                builder.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
                builder.Append(" INNER JOIN tb_person AS tb_person_2 ON po_main.supplies_id = tb_person_2.CITIZEN_ID LEFT OUTER JOIN");
                builder.Append(" tb_prefix AS tb_prefix_2 ON tb_person_2.PREFIX_ID = tb_prefix_2.PREFIX_ID");
                builder.Append(" INNER JOIN tb_person AS tb_person_3 ON po_main.own_po = tb_person_3.CITIZEN_ID LEFT OUTER JOIN");
                builder.Append(" tb_prefix AS tb_prefix_3 ON tb_person_3.PREFIX_ID = tb_prefix_3.PREFIX_ID");
                // A row matches when the project matches and either the department code or
                // barcode_id1 equals the po_id_dept value.
                builder.Append(" WHERE (po_main.project_id = @project_id) AND ((po_main.po_id_dept = @po_id_dept)");
                builder.Append(" OR (po_main.barcode_id1 = @po_id_dept))");
                // There is one result row per checker and party pair, ordered by check type so the
                // checkers appear grouped by type.
                builder.Append(" ORDER BY po_mid_check.type_check_id");
                SqlCommand command = new SqlCommand(builder.ToString(), this.conn.dbcon);
                // Null ids are sent as empty strings instead of DBNull, so such a query simply
                // matches no rows.
                command.Parameters.AddWithValue("@project_id", project_id ?? "");
                command.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
                SqlDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    DataRow row = table.NewRow();
                    row[0] = reader["po_id_dept"].ToString();
                    row[1] = reader["barcode_id1"].ToString();
                    row[2] = reader["parties_name"].ToString();
                    row[3] = reader["number_product"].ToString();
                    // Stores the text into the double column, which the DataTable converts, so
                    // "1500" is kept as 1500.0.
                    row[4] = reader["money_po"].ToString();
                    row[5] = reader["CheckName"].ToString();
                    row[6] = reader["type_check_name"].ToString();
                    // An empty date, which is how a database NULL reads through ToString, is left
                    // blank rather than passed to SelectLongdateNoslat.
                    if (reader["recieve_date"].ToString() != "")
                    {
                        row[7] = date.SelectLongdateNoslat(reader["recieve_date"].ToString());
                    }
                    else
                    {
                        row[7] = "";
                    }
                    row[8] = reader["project_id"].ToString();
                    row[9] = reader["cer_id"].ToString();
                    row[10] = reader["cer_number"].ToString();
                    row[11] = reader["suppliesName"].ToString();
                    row[12] = reader["OwnName"].ToString();
                    row[13] = reader["own_dept"].ToString();
                    row[14] = reader["type_purchase"].ToString();
                    table.Rows.Add(row);
                }
                reader.Close();
                // A new report object is built on each call, so setting ReportSource swaps the
                // viewer to the newly chosen order.
                rptPD33 rd = new rptPD33();
                rd.SetDataSource(table);
                this.crystalReportViewer1.ReportSource = rd;
                this.Cursor = Cursors.Default;
            }
            catch
            {
                // Any failure while querying or binding shows this one generic message instead of
                // the exception details.
                MessageBox.Show("เกิดข้อผิดพลาด กรุณาตรวจสอบข้อมูลให้ถูกต้อง", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Pressing Enter in the keyword box runs the same search as the button. Passing null for
        /// sender and args is fine because btnShowPnPo_Click reads neither.
        /// </summary>
        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnShowPnPo_Click(null, null);
            }
        }
    }
}
