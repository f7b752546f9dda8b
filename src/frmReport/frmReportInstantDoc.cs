/*
 * Prints a document for one po_id_dept and project_id pair, taken either from the constructor or
 * from a search panel. On Load, the report is shown at once if both ids are non-empty. Otherwise
 * the small button, the panel's search button or Enter in the keyword box opens pnPo and fills
 * dgPo from QueryPoForInstant, filtered by login, year and keyword. Double-clicking a grid row
 * copies its ids into the form's fields, hides the panel and calls ShowReport. ShowReport joins
 * po_main with person and prefix tables and binds the rows to rptInstantDoc. The two id fields are
 * shared state, and each pick overwrites them.
 */
namespace finance_project.frmReport
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class frmReportInstantDoc : Form
    {
        private Button btnClose;
        private Panel pnPo;
        private IContainer components = null;
        private YearControl cboYear;
        private Label label3;
        private Button btnSearchPo;
        private Label label36;
        private TextBox txtKeyword;
        private Button btnClosePn;
        private DataGridView dgPo;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private TextBox txtPoIdDept;
        private Button btnShowPnPo;
        private Label label42;
        /// <summary>
        /// Passed to QueryPoForInstant to filter the rows listed in the search grid.
        /// </summary>
        private string id_login;
        private string project_id;
        private string po_id_dept;
        private finance_project.MyClass.manageData mData = new finance_project.MyClass.manageData();

        public frmReportInstantDoc(string sid_log, string sproject_id, string spo_id_dept)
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
        /// The panel's search button reruns the same rebuild as the show-panel button.
        /// </summary>
        private void btnSearchPo_Click(object sender, EventArgs e)
        {
            this.btnShowPnPo_Click(sender, e);
        }

        /// <summary>
        /// Rebuilds the grid from a fresh DataTable on every call, so earlier results are replaced.
        /// The column order set here is relied on by position further down and by the double-click
        /// handler, which reads column 0 and column 8.
        /// </summary>
        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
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
            this.pnPo.Location = new Point(0xc1, 0x21);
            this.pnPo.Visible = true;
            this.txtKeyword.Focus();
            finance_project.MyClass.QueryPo po = new finance_project.MyClass.QueryPo();
            // Filters by login id, the year chosen in cboYear and the raw keyword text.
            SqlDataReader dr = po.QueryPoForInstant(this.id_login, this.cboYear.GetYearValue, this.txtKeyword.Text);
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = dr["po_id_dept"].ToString();
                row[1] = dr["type_po_detail"].ToString();
                row[2] = dr["budget_sname"].ToString();
                row[3] = dr["project_name"].ToString();
                row[4] = dr["expenditure_name"].ToString();
                // The amount goes through its string form before conversion, then is formatted
                // with thousands separators, e.g. 1500 becomes "1,500.00".
                double summoney = Convert.ToDouble(dr["money_po"].ToString());
                row[5] = summoney.ToString("#,##0.00");
                row[6] = dr["po_date"].ToString();
                row[7] = dr["ref_budget"].ToString();
                row[8] = dr["project_id"].ToString();
                dt.Rows.Add(row);
            }
            dr.Close();
            this.dgPo.DataSource = dt;
            // The grid creates its columns from dt only when DataSource is set, so the per-column
            // settings below must come after binding.
            new finance_project.MyClass.MyStyle().SetDataGridView(this.dgPo);
            this.dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The hidden columns still hold their values; column 8 supplies project_id to the
            // double-click handler.
            this.dgPo.Columns[7].Visible = false;
            this.dgPo.Columns[8].Visible = false;
            // A frozen first column stays in view while the other columns scroll horizontally.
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
        /// Reads the grid's current row rather than e.RowIndex. Any exception, whether from reading
        /// the row or building the report, is shown in a message box instead of propagating.
        /// </summary>
        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 0 is po_id_dept and column 8 is project_id, matching the order built in
                // btnShowPnPo_Click.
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

        /// <summary>
        /// Doubles single quotes so the id can sit inside a quoted SQL literal; null passes through
        /// as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value == null) ? null : value.Replace("'", "''");
        }

        private void frmReportInstantDoc_Load(object sender, EventArgs e)
        {
            // Reports at once only when both constructor ids are non-empty; otherwise the user
            // picks a row through the panel.
            if ((this.project_id != "") && (this.po_id_dept != ""))
            {
                this.txtPoIdDept.Text = this.po_id_dept;
                this.ShowReport(this.po_id_dept, this.project_id);
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmReportInstantDoc));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.btnClose = new Button();
            this.pnPo = new Panel();
            this.cboYear = new YearControl();
            this.label3 = new Label();
            this.btnSearchPo = new Button();
            this.label36 = new Label();
            this.txtKeyword = new TextBox();
            this.btnClosePn = new Button();
            this.dgPo = new DataGridView();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.txtPoIdDept = new TextBox();
            this.btnShowPnPo = new Button();
            this.label42 = new Label();
            this.pnPo.SuspendLayout();
            ((ISupportInitialize) this.dgPo).BeginInit();
            base.SuspendLayout();
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = (Image) resources.GetObject("btnClose.Image");
            this.btnClose.Location = new Point(0x36f, 0x2c4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 0x25);
            this.btnClose.TabIndex = 0x60;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.pnPo.Anchor = AnchorStyles.None;
            this.pnPo.BackColor = SystemColors.Control;
            this.pnPo.BorderStyle = BorderStyle.FixedSingle;
            this.pnPo.Controls.Add(this.cboYear);
            this.pnPo.Controls.Add(this.label3);
            this.pnPo.Controls.Add(this.btnSearchPo);
            this.pnPo.Controls.Add(this.label36);
            this.pnPo.Controls.Add(this.txtKeyword);
            this.pnPo.Controls.Add(this.btnClosePn);
            this.pnPo.Controls.Add(this.dgPo);
            this.pnPo.Location = new Point(0xf9, 9);
            this.pnPo.Name = "pnPo";
            this.pnPo.Size = new Size(0x1e8, 0x10f);
            this.pnPo.TabIndex = 0x5e;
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
            this.btnSearchPo.Cursor = Cursors.Hand;
            this.btnSearchPo.Image = (Image) resources.GetObject("btnSearchPo.Image");
            this.btnSearchPo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearchPo.Location = new Point(0x1a6, 5);
            this.btnSearchPo.Name = "btnSearchPo";
            this.btnSearchPo.Size = new Size(60, 0x17);
            this.btnSearchPo.TabIndex = 5;
            this.btnSearchPo.Text = "ค้นหา";
            this.btnSearchPo.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSearchPo.UseVisualStyleBackColor = true;
            this.btnSearchPo.Click += new EventHandler(this.btnSearchPo_Click);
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
            this.btnClosePn.Image = (Image) resources.GetObject("btnClosePn.Image");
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
            this.crystalReportViewer1.Location = new Point(0x13, 0x1f);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new Size(960, 0x29f);
            this.crystalReportViewer1.TabIndex = 0x5f;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.txtPoIdDept.BackColor = Color.LemonChiffon;
            this.txtPoIdDept.Location = new Point(0x58, 6);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new Size(0x6c, 20);
            this.txtPoIdDept.TabIndex = 0x5b;
            this.btnShowPnPo.Cursor = Cursors.Hand;
            this.btnShowPnPo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.btnShowPnPo.Image = (Image) resources.GetObject("btnShowPnPo.Image");
            this.btnShowPnPo.Location = new Point(0xc6, 4);
            this.btnShowPnPo.Name = "btnShowPnPo";
            this.btnShowPnPo.Size = new Size(0x1c, 0x17);
            this.btnShowPnPo.TabIndex = 0x5c;
            this.btnShowPnPo.UseVisualStyleBackColor = true;
            this.btnShowPnPo.Click += new EventHandler(this.btnShowPnPo_Click);
            this.label42.AutoSize = true;
            this.label42.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label42.Location = new Point(0x17, 9);
            this.label42.Name = "label42";
            this.label42.Size = new Size(0x3b, 13);
            this.label42.TabIndex = 0x5d;
            this.label42.Text = "รหัสชุดเบิก";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGray;
            base.ClientSize = new Size(0x3f4, 0x2f5);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.pnPo);
            base.Controls.Add(this.crystalReportViewer1);
            base.Controls.Add(this.txtPoIdDept);
            base.Controls.Add(this.btnShowPnPo);
            base.Controls.Add(this.label42);
            base.Name = "frmReportInstantDoc";
            this.Text = "พิมพ์ใบปิดใบสำคัญชุดเบิกตกลงราคาใรกรณีจำเป็นเร่งด่วน";
            base.Load += new EventHandler(this.frmReportInstantDoc_Load);
            this.pnPo.ResumeLayout(false);
            this.pnPo.PerformLayout();
            ((ISupportInitialize) this.dgPo).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The INNER JOIN to tb_person on own_po equal to CITIZEN_ID drops any po_main row without
        /// a matching person, which leaves the report empty. The LEFT JOIN keeps the person when no
        /// prefix matches.
        /// </summary>
        private void ShowReport(string po_id_dept, string project_id)
        {
            this.Cursor = Cursors.WaitCursor;
            finance_project.MyClass.CurrentDate cDate = new finance_project.MyClass.CurrentDate();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT po_main.project_id, po_main.po_id_dept, po_main.po_date");
            // The prefix is joined directly onto the first name, with a space only before the
            // surname. Under SQL Server's default null concatenation, a missing prefix makes the
            // whole OwnName NULL, which ToString below turns into an empty string.
            strSql.Append(", po_main.money_po, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS OwnName");
            strSql.Append(" FROM po_main INNER JOIN tb_person ON");
            strSql.Append(" po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            strSql.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            strSql.Append(" WHERE (po_main.project_id = '" + EscapeSql(project_id) + "') AND (po_main.po_id_dept = '" + EscapeSql(po_id_dept) + "')");
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("po_date", typeof(string)));
            dt.Columns.Add(new DataColumn("money_po", typeof(double)));
            dt.Columns.Add(new DataColumn("OwnName", typeof(string)));
            SqlDataReader QueryPostBudget = this.mData.SelectByDataReader(strSql.ToString());
            while (QueryPostBudget.Read())
            {
                DataRow NewRow = dt.NewRow();
                NewRow[0] = QueryPostBudget["project_id"].ToString();
                NewRow[1] = QueryPostBudget["po_id_dept"].ToString();
                // The raw po_date text passes through CurrentDate.SelectLongDate and is stored as
                // a string for the report.
                NewRow[2] = cDate.SelectLongDate(QueryPostBudget["po_date"].ToString());
                // Stored unformatted in the double column, unlike the grid, so the report receives
                // the numeric value.
                NewRow[3] = QueryPostBudget["money_po"];
                NewRow[4] = QueryPostBudget["OwnName"].ToString();
                dt.Rows.Add(NewRow);
            }
            QueryPostBudget.Close();
            finance_project.MyReport.rptInstantDoc obj = new finance_project.MyReport.rptInstantDoc();
            obj.SetDataSource(dt);
            this.crystalReportViewer1.ReportSource = obj;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Enter in the keyword box runs the same search. Passing null for sender and e works
        /// because that handler reads neither.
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
