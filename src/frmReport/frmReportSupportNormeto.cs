/*
 * Shows a printable report for one disbursement set (po_id_dept) of one project in a Crystal
 * Reports viewer. The constructor stores the login, project id and set id. If a project id was
 * passed in, the Load handler shows the report at once. Otherwise the user opens the pnPo panel,
 * which lists sets from QueryPo filtered by login, year and keyword. Double-clicking a row copies
 * that row's set id and project id into the shared fields, and ShowReport reads those fields to
 * build its query and bind rptSupportNormeto.
 */
namespace finance_project.frmReport
{
    using finance_project.MyClass;
    using finance_project.MyReport;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Form whose two key fields, ProjectID and PoIdDept, are set by the constructor and later
    /// overwritten by a grid pick; ShowReport always reads whatever they hold at the time it runs.
    /// </summary>
    public class frmReportSupportNormeto : Form
    {
        private Button btnClose;
        private Button btnClosePn;
        private Button btnSearchPo;
        private Button btnShowPnPo;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.ComponentModel.IContainer components = null;
        private YearControl cboYear;
        private DataGridView dgPo;
        /// <summary>
        /// Login passed in by the caller; it is only used to filter the set list in
        /// btnShowPnPo_Click.
        /// </summary>
        private string id_login;
        private Label label3;
        private Label label36;
        private Label label42;
        private Panel pnPo;
        /// <summary>
        /// Set id used in ShowReport's WHERE clause; it is also echoed into the read-only
        /// txtPoIdDept box.
        /// </summary>
        private string PoIdDept;
        /// <summary>
        /// Project id used in ShowReport's WHERE clause; the Load handler treats an empty value as
        /// having no preselected set.
        /// </summary>
        private string ProjectID;
        private TextBox txtKeyword;
        private TextBox txtPoIdDept;

        public frmReportSupportNormeto(string sid_log, string gproject_id, string gpo_id_dept)
        {
            this.InitializeComponent();
            this.id_login = sid_log;
            this.ProjectID = gproject_id;
            this.PoIdDept = gpo_id_dept;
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
        /// The search button and the Enter key in txtKeyword both rerun the same query as opening
        /// the panel.
        /// </summary>
        private void btnSearchPo_Click(object sender, EventArgs e)
        {
            this.btnShowPnPo_Click(sender, e);
        }

        /// <summary>
        /// Builds a new table on every call, so each search replaces the grid contents rather than
        /// appending to them.
        /// </summary>
        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dataSource = new DataTable();
            dataSource.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dataSource.Columns.Add(new DataColumn("ประเภทชุดเบิก", typeof(string)));
            dataSource.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dataSource.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dataSource.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dataSource.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dataSource.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dataSource.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dataSource.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            // The panel is moved to (193, 33) and shown each time, whatever position it was given
            // at design time.
            this.pnPo.Location = new Point(0xc1, 0x21);
            this.pnPo.Visible = true;
            this.txtKeyword.Focus();
            QueryPo po = new QueryPo();
            // The query is filtered by login, the year chosen in cboYear and the keyword text; an
            // empty keyword is passed through as an empty string.
            SqlDataReader reader = po.QueryPoForSupportNormeto(this.id_login, this.cboYear.GetYearValue, this.txtKeyword.Text);
            while (reader.Read())
            {
                DataRow row = dataSource.NewRow();
                row[0] = reader["po_id_dept"].ToString();
                row[1] = reader["type_po_detail"].ToString();
                row[2] = reader["budget_sname"].ToString();
                row[3] = reader["project_name"].ToString();
                row[4] = reader["expenditure_name"].ToString();
                // A null amount leaves column 5 empty; otherwise it is formatted with thousands
                // separators and two decimals, for example 12345.5 becomes "12,345.50".
                if (reader["money_po"] != DBNull.Value)
                {
                    double num = Convert.ToDouble(reader["money_po"].ToString());
                    row[5] = num.ToString("#,##0.00");
                }
                row[6] = reader["po_date"].ToString();
                row[7] = reader["ref_budget"].ToString();
                row[8] = reader["project_id"].ToString();
                dataSource.Rows.Add(row);
            }
            reader.Close();
            this.dgPo.DataSource = dataSource;
            new MyStyle().SetDataGridView(this.dgPo);
            this.dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Columns 7 (ref_budget) and 8 (project_id) are hidden, but column 8 is still read by
            // dgPo_CellDoubleClick, so it must stay in the table.
            this.dgPo.Columns[7].Visible = false;
            this.dgPo.Columns[8].Visible = false;
            // Freezing column 0 keeps the set id visible while the grid is scrolled sideways.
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
        /// Uses CurrentRow rather than e.RowIndex, so the selected row decides which set is loaded.
        /// If there is no current row, or ShowReport fails, the exception is caught and its message
        /// is shown in a message box. The panel may already be hidden by then.
        /// </summary>
        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.PoIdDept = this.dgPo.CurrentRow.Cells[0].Value.ToString();
                // The project id comes from hidden column 8; both ids must be set before
                // ShowReport, because it reads them from the fields.
                this.ProjectID = this.dgPo.CurrentRow.Cells[8].Value.ToString();
                this.txtPoIdDept.Text = this.PoIdDept;
                this.pnPo.Visible = false;
                this.ShowReport();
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
        /// Only an empty string skips the report. A null ProjectID passes the check, and EscapeSql
        /// then returns null, which concatenates into the query as empty text.
        /// </summary>
        private void frmReportSupportNormeto_Load(object sender, EventArgs e)
        {
            if (this.ProjectID != "")
            {
                this.txtPoIdDept.Text = this.PoIdDept;
                this.ShowReport();
            }
        }

        /// <summary>
        /// Designer-style layout. The pnPo panel starts hidden and is shown only by
        /// btnShowPnPo_Click. The grid is read-only, single-select and full-row, which
        /// dgPo_CellDoubleClick relies on when it reads CurrentRow. The Load handler is attached
        /// last.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(frmReportSupportNormeto));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.btnClose = new Button();
            this.txtPoIdDept = new TextBox();
            this.btnShowPnPo = new Button();
            this.label42 = new Label();
            this.pnPo = new Panel();
            this.cboYear = new YearControl();
            this.label3 = new Label();
            this.btnSearchPo = new Button();
            this.label36 = new Label();
            this.txtKeyword = new TextBox();
            this.btnClosePn = new Button();
            this.dgPo = new DataGridView();
            this.pnPo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.dgPo).BeginInit();
            base.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Left;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new Point(1, 0x2f);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new Size(0x3e3, 0x270);
            this.crystalReportViewer1.TabIndex = 1;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = (Image) manager.GetObject("btnClose.Image");
            this.btnClose.Location = new Point(0x390, 0x2a5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x54, 0x20);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.txtPoIdDept.BackColor = Color.LemonChiffon;
            this.txtPoIdDept.Location = new Point(0x4a, 14);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new Size(0x6c, 20);
            this.txtPoIdDept.TabIndex = 0;
            this.btnShowPnPo.Cursor = Cursors.Hand;
            this.btnShowPnPo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
            this.btnShowPnPo.Image = (Image) manager.GetObject("btnShowPnPo.Image");
            this.btnShowPnPo.Location = new Point(0xb8, 12);
            this.btnShowPnPo.Name = "btnShowPnPo";
            this.btnShowPnPo.Size = new Size(0x1c, 0x17);
            this.btnShowPnPo.TabIndex = 1;
            this.btnShowPnPo.UseVisualStyleBackColor = true;
            this.btnShowPnPo.Click += new EventHandler(this.btnShowPnPo_Click);
            this.label42.AutoSize = true;
            this.label42.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
            this.label42.Location = new Point(9, 0x11);
            this.label42.Name = "label42";
            this.label42.Size = new Size(0x3b, 13);
            this.label42.TabIndex = 90;
            this.label42.Text = "รหัสชุดเบิก";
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
            this.pnPo.Location = new Point(0x129, 14);
            this.pnPo.Name = "pnPo";
            this.pnPo.Size = new Size(0x1e8, 0x10f);
            this.pnPo.TabIndex = 0x5b;
            this.pnPo.Visible = false;
            this.cboYear.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
            this.cboYear.Location = new Point(0x4c, 4);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new Size(0x43, 0x19);
            this.cboYear.TabIndex = 3;
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(10, 11);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x41, 13);
            this.label3.TabIndex = 0x2c;
            this.label3.Text = "ปีงบประมาณ";
            this.btnSearchPo.Cursor = Cursors.Hand;
            this.btnSearchPo.Image = (Image) manager.GetObject("btnSearchPo.Image");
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
            this.label36.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
            this.label36.ForeColor = Color.Black;
            this.label36.Location = new Point(0x90, 9);
            this.label36.Name = "label36";
            this.label36.Size = new Size(0x69, 13);
            this.label36.TabIndex = 15;
            this.label36.Text = "รหัสชุดเบิกหน่วยงาน";
            this.txtKeyword.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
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
            style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgPo.ColumnHeadersDefaultCellStyle = style;
            this.dgPo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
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
            style3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dgPo.RowHeadersDefaultCellStyle = style3;
            this.dgPo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgPo.Size = new Size(0x1df, 210);
            this.dgPo.TabIndex = 9;
            this.dgPo.CellDoubleClick += new DataGridViewCellEventHandler(this.dgPo_CellDoubleClick);
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x3f0, 730);
            base.Controls.Add(this.pnPo);
            base.Controls.Add(this.txtPoIdDept);
            base.Controls.Add(this.btnShowPnPo);
            base.Controls.Add(this.label42);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.crystalReportViewer1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "frmReportSupportNormeto";
            this.Text = "บันทึกข้อความเบิกเงินค่าสนับสนุนการใช้รถมหาวิทยาลัย";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.frmReportSupportNormeto_Load);
            this.pnPo.ResumeLayout(false);
            this.pnPo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.dgPo).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted literal it is pasted
        /// into; for example O'Neil becomes O''Neil. Null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value == null) ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads one set with its project, activity, support detail and the three officer names,
        /// then binds it to rptSupportNormeto.
        /// </summary>
        private void ShowReport()
        {
            this.Cursor = Cursors.WaitCursor;
            CurrentDate date = new CurrentDate();
            StringBuilder builder = new StringBuilder();
            // The query returns one row per match of every INNER JOIN. A set with no po_mid_commit
            // row, no agree or approve person, no supportsnru_detail row or no matching activity
            // returns nothing, which leaves the report empty. Each matching po_mid_commit or
            // supportsnru_detail row adds its own result row.
            builder.Append("SELECT po_main.po_id_dept, po_main.own_sub_dept, po_main.own_dept, po_main.po_date, po_main.money_po");
            builder.Append(", ref_budget.budget_sname, ref_plan.plan_name, ref_product.product_name, po_main.project_id, project_main.project_name");
            builder.Append(", po_main.expenditure_id, ref_expenditure.expenditure_name");
            builder.Append(", po_main.po_object, po_main.sub_project_start, po_main.sub_project_end, po_main.sub_project_location");
            builder.Append(", supportsnru_detail.day_number, supportsnru_detail.money_unit, supportsnru_detail.money_total");
            // The three name columns join the same tb_person and tb_prefix tables under different
            // aliases: the committee member, the agree_pc person and the approve_pc person.
            builder.Append(", tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS CommitName");
            builder.Append(", tb_prefix_2.PREFIX_NAME + '' + tb_person_2.T_NAME + ' ' + tb_person_2.T_SURNAME AS AgreeName");
            builder.Append(", tb_prefix_3.PREFIX_NAME + '' + tb_person_3.T_NAME + ' ' + tb_person_3.T_SURNAME AS ApproveName");
            builder.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            builder.Append(" FROM po_main INNER JOIN project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            builder.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            builder.Append(" ref_plan ON project_main.plan_id = ref_plan.plan_id AND project_main.yr_id = ref_plan.yr_id INNER JOIN");
            builder.Append(" ref_product ON project_main.product_id = ref_product.product_id AND project_main.yr_id = ref_product.yr_id INNER JOIN");
            builder.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            builder.Append(" po_mid_commit ON po_main.project_id = po_mid_commit.ref_project_id AND po_main.po_id_dept = po_mid_commit.po_id_dept INNER JOIN");
            // Prefix lookups are LEFT OUTER joins, so a person without a prefix record does not
            // drop the row.
            builder.Append(" tb_person ON po_mid_commit.commit_id = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            builder.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN");
            builder.Append(" tb_person AS tb_person_2 ON po_main.agree_pc = tb_person_2.CITIZEN_ID LEFT OUTER JOIN");
            builder.Append(" tb_prefix AS tb_prefix_2 ON tb_person_2.PREFIX_ID = tb_prefix_2.PREFIX_ID INNER JOIN");
            builder.Append(" tb_person AS tb_person_3 ON po_main.approve_pc = tb_person_3.CITIZEN_ID LEFT OUTER JOIN");
            builder.Append(" tb_prefix AS tb_prefix_3 ON tb_person_3.PREFIX_ID = tb_prefix_3.PREFIX_ID INNER JOIN");
            builder.Append(" supportsnru_detail ON po_main.project_id = supportsnru_detail.ref_project_id");
            builder.Append(" AND po_main.po_id_dept = supportsnru_detail.po_id_dept");
            builder.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
            // Both ids are quote-escaped and inserted into the query text itself; the query takes
            // no parameters.
            builder.Append(" WHERE (po_main.project_id = '" + EscapeSql(this.ProjectID) + "') AND (po_main.po_id_dept = '" + EscapeSql(this.PoIdDept) + "')");
            // Cells are filled by index, so the order of these Add calls must match the row[...]
            // indexes below. The last two columns are named Project_actId and Project_actName, but
            // they are filled from project_activities_id and project_activities_name.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dataTable.Columns.Add(new DataColumn("own_sub_dept", typeof(string)));
            dataTable.Columns.Add(new DataColumn("own_dept", typeof(string)));
            dataTable.Columns.Add(new DataColumn("po_date", typeof(string)));
            dataTable.Columns.Add(new DataColumn("money_po", typeof(double)));
            dataTable.Columns.Add(new DataColumn("budget_sname", typeof(string)));
            dataTable.Columns.Add(new DataColumn("plan_name", typeof(string)));
            dataTable.Columns.Add(new DataColumn("product_name", typeof(string)));
            dataTable.Columns.Add(new DataColumn("project_id", typeof(string)));
            dataTable.Columns.Add(new DataColumn("project_name", typeof(string)));
            dataTable.Columns.Add(new DataColumn("expenditure_id", typeof(string)));
            dataTable.Columns.Add(new DataColumn("expenditure_name", typeof(string)));
            dataTable.Columns.Add(new DataColumn("po_object", typeof(string)));
            dataTable.Columns.Add(new DataColumn("sub_project_start", typeof(string)));
            dataTable.Columns.Add(new DataColumn("sub_project_end", typeof(string)));
            dataTable.Columns.Add(new DataColumn("sub_project_location", typeof(string)));
            dataTable.Columns.Add(new DataColumn("day_number", typeof(string)));
            dataTable.Columns.Add(new DataColumn("money_unit", typeof(double)));
            dataTable.Columns.Add(new DataColumn("money_total", typeof(double)));
            dataTable.Columns.Add(new DataColumn("CommitName", typeof(string)));
            dataTable.Columns.Add(new DataColumn("AgreeName", typeof(string)));
            dataTable.Columns.Add(new DataColumn("ApproveName", typeof(string)));
            dataTable.Columns.Add(new DataColumn("Project_actId", typeof(string)));
            dataTable.Columns.Add(new DataColumn("Project_actName", typeof(string)));
            SqlDataReader reader = new manageData().SelectByDataReader(builder.ToString());

            while (reader.Read())
            {
                DataRow row = dataTable.NewRow();
                row[0] = reader["po_id_dept"].ToString();
                row[1] = reader["own_sub_dept"].ToString();
                row[2] = reader["own_dept"].ToString();
                // Dates are converted with CurrentDate.SelectLongTextDate before they reach the
                // report, so the report receives text rather than date values.
                row[3] = date.SelectLongTextDate(reader["po_date"].ToString());
                // The money columns take the reader's raw value into double-typed columns, so a
                // database null stays DBNull instead of becoming an empty string.
                row[4] = reader["money_po"];
                row[5] = reader["budget_sname"].ToString();
                row[6] = reader["plan_name"].ToString();
                row[7] = reader["product_name"].ToString();
                row[8] = reader["project_id"].ToString();
                row[9] = reader["project_name"].ToString();
                row[10] = reader["expenditure_id"].ToString();
                row[11] = reader["expenditure_name"].ToString();
                row[12] = reader["po_object"].ToString();

                // An empty start or end date is skipped, which leaves the cell null instead of
                // passing empty text to SelectLongTextDate.
                if (reader["sub_project_start"].ToString() != "")
                {
                    row[13] = date.SelectLongTextDate(reader["sub_project_start"].ToString());
                }
                if (reader["sub_project_end"].ToString() != "")
                {
                    row[14] = date.SelectLongTextDate(reader["sub_project_end"].ToString());
                }

                row[15] = reader["sub_project_location"].ToString();
                // Hex indexes 0x10 to 0x17 are columns 16 to 23, in the same order as the Add
                // calls above.
                row[0x10] = reader["day_number"].ToString();
                row[0x11] = reader["money_unit"];
                row[0x12] = reader["money_total"];
                row[0x13] = reader["CommitName"].ToString();
                row[20] = reader["AgreeName"].ToString();
                row[0x15] = reader["ApproveName"].ToString();
                row[0x16] = reader["project_activities_id"].ToString();
                row[0x17] = reader["project_activities_name"].ToString();
                dataTable.Rows.Add(row);
            }
            reader.Close();

            // A new report object is built and bound on every call, replacing whatever the viewer
            // showed before.
            rptSupportNormeto normeto = new rptSupportNormeto();
            normeto.SetDataSource(dataTable);
            this.crystalReportViewer1.ReportSource = normeto;
            this.Cursor = Cursors.Default;
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes null for sender and e, which btnShowPnPo_Click never reads.
            if (e.KeyCode == Keys.Return)
            {
                this.btnShowPnPo_Click(null, null);
            }
        }
    }
}
