/*
 * Shows a Crystal report for one project and one department-level identifier, and lets the user
 * pick another pair from a search panel. The constructor stores the login, project ID and
 * identifier in fields. On Load, a non-empty project ID triggers ShowReport straight away;
 * otherwise the viewer stays empty. The pnPo panel lists matches from QueryPo, filtered by login,
 * year and keyword. Double-clicking a row overwrites ProjectID and PoIdDept and calls ShowReport
 * again, so those two fields are the state that ties the search to the report query.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace finance_project.frmReport
{
    public class frmReportTextPo : Form
    {
        /// <summary>
        /// Used only as the first filter argument to QueryPoForTextPo; the report query itself
        /// ignores it.
        /// </summary>
        string id_login;
        /// <summary>
        /// Read by ShowReport to build its WHERE clause. The constructor sets them first, and
        /// dgPo_CellDoubleClick replaces them, so the report always reflects the last pair set
        /// here.
        /// </summary>
        string ProjectID, PoIdDept;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private Button btnClose;
        private TextBox txtPoIdDept;
        private Button btnShowPnPo;
        private Label label42;
        private Panel pnPo;
        private YearControl cboYear;
        private Label label3;
        private Button btnSearchPo;
        private Label label36;
        private TextBox txtKeyword;
        private Button btnClosePn;
        private DataGridView dgPo;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent runs before the fields are stored, so every control exists by the
        /// time Load reads these values.
        /// </summary>
        public frmReportTextPo(string sid_log, string gproject_id, string gpo_id_dept)
        {
            InitializeComponent();
            id_login = sid_log;
            ProjectID = gproject_id;
            PoIdDept = gpo_id_dept;
        }

        private void frmReportTextPo_Load(object sender, EventArgs e)
        {
            // An empty project ID means the form was opened without a preselected record. It then
            // waits for the user to choose one through the pnPo panel.
            if (ProjectID != "")
            {
                txtPoIdDept.Text = PoIdDept;
                ShowReport();
            }
        }

        /// <summary>
        /// Doubles each apostrophe so the value stays inside a single-quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil; null passes through as null.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds one SELECT for the current ProjectID/PoIdDept pair and copies every reader row
        /// into a hand-built DataTable. It then binds that table to a new rptTextPo instance and
        /// shows it in the viewer, replacing any report shown before.
        /// </summary>
        private void ShowReport()
        {
            Cursor = Cursors.WaitCursor;

            MyClass.CurrentDate mdt = new MyClass.CurrentDate();
            System.Text.StringBuilder wh = new System.Text.StringBuilder();
            wh.Append("SELECT tb_textPo.ref_project_id, tb_textPo.po_id_dept, ref_plan.plan_name, ref_product.product_name, ref_main_work.mwork_name");
            wh.Append(", ref_dept.department, ref_activity.activity_name, project_main.project_name, project_main.money AS moneyProject, ref_y.yr_detail");
            wh.Append(", ref_budget.budget_sname, tb_textPo.typepay_id, tb_typepay.typepay_name, tb_textPo.typepay_sub_id, tb_typepay_sub.typepay_sub_name");
            wh.Append(", tb_textPo.n1, tb_textPo.n2, tb_textPo.n3, tb_textPo.discount, tb_textPo.n4, tb_textPo.typeroom_id, tb_typeroom.typeroom_name");
            wh.Append(", po_main.sub_project_start, po_main.sub_project_end, po_main.sub_project_location");
            wh.Append(", tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS OwnName");
            wh.Append(", tb_prefix_1.PREFIX_NAME + '' + tb_person_1.T_NAME + ' ' + tb_person_1.T_SURNAME AS AgreeName");
            wh.Append(", tb_prefix_2.PREFIX_NAME + '' + tb_person_2.T_NAME + ' ' + tb_person_2.T_SURNAME AS ApproveName");
            wh.Append(", tb_textPo.amountroom");
            wh.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            // Most joins are INNER, so a tb_textPo row appears only when its project, plan,
            // product, main work, department, activity, year, budget, pay type, po_main row, all
            // three persons and the project activity all match. Plan, product and main work are
            // also matched on the project's yr_id.
            wh.Append(" FROM tb_textPo INNER JOIN project_main ON tb_textPo.ref_project_id = project_main.project_id INNER JOIN");
            wh.Append(" ref_plan ON project_main.plan_id = ref_plan.plan_id AND project_main.yr_id = ref_plan.yr_id INNER JOIN");
            wh.Append(" ref_product ON project_main.product_id = ref_product.product_id AND project_main.yr_id = ref_product.yr_id INNER JOIN");
            wh.Append(" ref_main_work ON project_main.mwork_id = ref_main_work.mwork_id AND project_main.yr_id = ref_main_work.yr_id INNER JOIN");
            wh.Append(" ref_dept ON project_main.dapartment_id = ref_dept.dept_id INNER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id INNER JOIN");
            wh.Append(" ref_y ON project_main.yr_id = ref_y.yr_id INNER JOIN ref_budget ON project_main.budget_id = ref_budget.budget_id INNER JOIN");
            // Room type and pay subtype are LEFT joins, so rows without them still appear with
            // NULL names, which become empty strings below.
            wh.Append(" tb_typepay ON tb_textPo.typepay_id = tb_typepay.typepay_id LEFT OUTER JOIN");
            wh.Append(" tb_typeroom ON tb_textPo.typeroom_id = tb_typeroom.typeroom_id LEFT OUTER JOIN");
            wh.Append(" tb_typepay_sub ON tb_textPo.typepay_sub_id = tb_typepay_sub.typepay_sub_id INNER JOIN");
            wh.Append(" po_main ON tb_textPo.ref_project_id = po_main.project_id AND");
            wh.Append(" tb_textPo.po_id_dept = po_main.po_id_dept INNER JOIN");
            wh.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            wh.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN");
            wh.Append(" tb_person AS tb_person_1 ON po_main.agree_pc = tb_person_1.CITIZEN_ID LEFT OUTER JOIN");
            wh.Append(" tb_prefix AS tb_prefix_1 ON tb_person_1.PREFIX_ID = tb_prefix_1.PREFIX_ID INNER JOIN");
            wh.Append(" tb_person AS tb_person_2 ON po_main.approve_pc = tb_person_2.CITIZEN_ID LEFT OUTER JOIN");
            wh.Append(" tb_prefix AS tb_prefix_2 ON tb_person_2.PREFIX_ID = tb_prefix_2.PREFIX_ID");
            wh.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");

            // Both values go through SqlQuote before being placed between single quotes.
            wh.Append(" WHERE (tb_textPo.ref_project_id = '" + SqlQuote(ProjectID) + "') AND (tb_textPo.po_id_dept = '" + SqlQuote(PoIdDept) + "')");
            // Sorting by pay type and then subtype fixes the order in which rows reach the
            // DataTable and, through it, the report.
            wh.Append(" ORDER BY tb_textPo.typepay_id ASC, tb_textPo.typepay_sub_id ASC");

            // The numeric indexes assigned in the read loop follow this column order exactly.
            // Adding, removing or reordering a column here means shifting every dw[n] below to
            // match.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ref_project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("plan_name", typeof(string)));
            dt.Columns.Add(new DataColumn("product_name", typeof(string)));
            dt.Columns.Add(new DataColumn("mwork_name", typeof(string)));
            dt.Columns.Add(new DataColumn("department", typeof(string)));
            dt.Columns.Add(new DataColumn("activity_name", typeof(string)));
            dt.Columns.Add(new DataColumn("project_name", typeof(string)));
            // moneyProject, n2, discount and n4 are the only Double columns. The loop assigns
            // their raw reader values instead of strings, so DBNull stays null rather than
            // becoming an empty string.
            dt.Columns.Add(new DataColumn("moneyProject", typeof(Double)));
            dt.Columns.Add(new DataColumn("yr_detail", typeof(string)));
            dt.Columns.Add(new DataColumn("budget_sname", typeof(string)));
            dt.Columns.Add(new DataColumn("typepay_id", typeof(string)));
            dt.Columns.Add(new DataColumn("typepay_name", typeof(string)));
            dt.Columns.Add(new DataColumn("typepay_sub_id", typeof(string)));
            dt.Columns.Add(new DataColumn("typepay_sub_name", typeof(string)));
            dt.Columns.Add(new DataColumn("n1", typeof(string)));
            dt.Columns.Add(new DataColumn("n2", typeof(Double)));
            dt.Columns.Add(new DataColumn("n3", typeof(string)));
            dt.Columns.Add(new DataColumn("discount", typeof(Double)));
            dt.Columns.Add(new DataColumn("n4", typeof(Double)));
            dt.Columns.Add(new DataColumn("typeroom_id", typeof(string)));
            dt.Columns.Add(new DataColumn("typeroom_name", typeof(string)));
            dt.Columns.Add(new DataColumn("sub_project_start", typeof(string)));
            dt.Columns.Add(new DataColumn("sub_project_end", typeof(string)));
            dt.Columns.Add(new DataColumn("sub_project_location", typeof(string)));
            dt.Columns.Add(new DataColumn("OwnName", typeof(string)));
            dt.Columns.Add(new DataColumn("AgreeName", typeof(string)));
            dt.Columns.Add(new DataColumn("ApproveName", typeof(string)));
            dt.Columns.Add(new DataColumn("amountroom", typeof(string)));
            dt.Columns.Add(new DataColumn("project_activities_id", typeof(string)));
            dt.Columns.Add(new DataColumn("project_activities_name", typeof(string)));
            MyClass.manageData mdb = new MyClass.manageData();
            SqlDataReader dr = mdb.SelectByDataReader(wh.ToString());
            while(dr.Read())
            {
                DataRow dw = dt.NewRow();
                dw[0] = dr["ref_project_id"].ToString();
                dw[1] = dr["po_id_dept"].ToString();
                dw[2] = dr["plan_name"].ToString();
                dw[3] = dr["product_name"].ToString();
                dw[4] = dr["mwork_name"].ToString();
                dw[5] = dr["department"].ToString();
                dw[6] = dr["activity_name"].ToString();
                dw[7] = dr["project_name"].ToString();
                // Raw assignment lets the DataRow convert the database number into the column's
                // Double type.
                dw[8] = dr["moneyProject"];
                dw[9] = dr["yr_detail"].ToString();
                dw[10] = dr["budget_sname"].ToString();
                dw[11] = dr["typepay_id"].ToString();
                dw[12] = dr["typepay_name"].ToString();
                dw[13] = dr["typepay_sub_id"].ToString();
                dw[14] = dr["typepay_sub_name"].ToString();
                dw[15] = dr["n1"].ToString();
                dw[16] = dr["n2"];
                dw[17] = dr["n3"].ToString();
                dw[18] = dr["discount"];
                dw[19] = dr["n4"];
                dw[20] = dr["typeroom_id"].ToString();
                dw[21] = dr["typeroom_name"].ToString();

                // Dates are converted only when present. An empty start or end leaves columns 22
                // or 23 as DBNull, never passing an empty string to SelectLongTextDate.
                if (dr["sub_project_start"].ToString() != "")
                    dw[22] = mdt.SelectLongTextDate(dr["sub_project_start"].ToString()); 

                if (dr["sub_project_end"].ToString() != "")
                    dw[23] = mdt.SelectLongTextDate(dr["sub_project_end"].ToString());

                dw[24] = dr["sub_project_location"].ToString();
                dw[25] = dr["OwnName"].ToString();
                dw[26] = dr["AgreeName"].ToString();
                dw[27] = dr["ApproveName"].ToString();
                dw[28] = dr["amountroom"].ToString();
                dw[29] = dr["project_activities_id"].ToString();
                dw[30] = dr["project_activities_name"].ToString();

                dt.Rows.Add(dw);
            }

            // The reader is closed before the report is built, once every row has been copied.
            dr.Close();
            finance_project.MyReport.rptTextPo cr = new finance_project.MyReport.rptTextPo();
            cr.SetDataSource(dt);
            crystalReportViewer1.ReportSource = cr;
            Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Serves as both the panel opener and the search action. It shows the panel, queries with
        /// the selected year and the current keyword, and rebuilds the grid from a fresh table on
        /// each call.
        /// </summary>
        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภทชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));

            // The panel is positioned and shown before the query, so it stays open even when the
            // search returns no rows.
            pnPo.Location = new Point(185, 35);
            pnPo.Visible = true;
            txtKeyword.Focus();

            MyClass.QueryPo q = new MyClass.QueryPo();
            SqlDataReader dr = q.QueryPoForTextPo(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr.Read())
            {
                DataRow dw = dt.NewRow();
                dw[0] = dr["po_id_dept"].ToString();
                dw[1] = dr["type_po_detail"].ToString();
                dw[2] = dr["budget_sname"].ToString();
                dw[3] = dr["project_name"].ToString();
                dw[4] = dr["expenditure_name"].ToString();
                // money_po is parsed and reformatted with thousands separators and two decimals,
                // e.g. 1234.5 becomes "1,234.50". The grid column stays a string column.
                double d = Convert.ToDouble(dr["money_po"].ToString());
                dw[5] = d.ToString("#,##0.00");
                dw[6] = dr["po_date"].ToString();
                dw[7] = dr["ref_budget"].ToString();
                dw[8] = dr["project_id"].ToString();
                dt.Rows.Add(dw);
            }
            dr.Close();
            dgPo.DataSource = dt;

            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(dgPo);

            // Indexes refer to the table columns built above: 0 is the identifier, 5 the amount, 6
            // the date.
            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Columns 7 and 8 are hidden, not removed, because the double-click handler reads the
            // project ID from column 8.
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;

            // Freezing column 0 keeps the identifier visible while the user scrolls the wider
            // columns horizontally.
            dgPo.Columns[0].Frozen = true;
            dgPo.Columns[0].Width = 150;
            dgPo.Columns[1].Width = 100;
            dgPo.Columns[2].Width = 100;
            dgPo.Columns[3].Width = 200;
            dgPo.Columns[4].Width = 100;
            dgPo.Columns[5].Width = 80;
            dgPo.Columns[6].Width = 120;
            dgPo.Columns[8].Width = 120;

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Enter in the keyword box reruns the search. The null sender and args are fine because
        /// the handler never reads them.
        /// </summary>
        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnShowPnPo_Click(null, null);
            
        }

        /// <summary>
        /// Same path as the panel opener: re-queries with the current year and keyword.
        /// </summary>
        private void btnSearchPo_Click(object sender, EventArgs e)
        {
            btnShowPnPo_Click(sender, e);
        }

        /// <summary>
        /// Takes the identifier from column 0 and the project ID from hidden column 8 of the
        /// current row. It stores both in the shared fields, hides the panel and redraws the
        /// report. Any exception from these steps, including those thrown inside ShowReport, is
        /// shown in a warning box instead of propagating.
        /// </summary>
        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                PoIdDept = dgPo.CurrentRow.Cells[0].Value.ToString();
                ProjectID = dgPo.CurrentRow.Cells[8].Value.ToString();
                txtPoIdDept.Text = PoIdDept.ToString();
                pnPo.Visible = false;
                ShowReport();
            }
            catch(Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only hides the panel. The fields and the report currently shown stay unchanged.
        /// </summary>
        private void btnClosePn_Click(object sender, EventArgs e)
        {
            pnPo.Visible = false;
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls and wires their Click, KeyDown, CellDoubleClick and
        /// Load handlers. The search panel starts hidden, the grid is read-only with single
        /// full-row selection, the viewer is anchored on all four sides, and the form opens
        /// maximized.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmReportTextPo));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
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
            ((ISupportInitialize)(this.dgPo)).BeginInit();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new Point(1, 47);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new Size(1005, 617);
            this.crystalReportViewer1.TabIndex = 1;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new Point(922, 670);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(84, 32);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = Color.LemonChiffon;
            this.txtPoIdDept.Location = new Point(74, 14);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new Size(108, 20);
            this.txtPoIdDept.TabIndex = 0;
            // 
            // btnShowPnPo
            // 
            this.btnShowPnPo.Cursor = Cursors.Hand;
            this.btnShowPnPo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.btnShowPnPo.Image = ((Image)(resources.GetObject("btnShowPnPo.Image")));
            this.btnShowPnPo.Location = new Point(184, 12);
            this.btnShowPnPo.Name = "btnShowPnPo";
            this.btnShowPnPo.Size = new Size(28, 23);
            this.btnShowPnPo.TabIndex = 1;
            this.btnShowPnPo.UseVisualStyleBackColor = true;
            this.btnShowPnPo.Click += new EventHandler(this.btnShowPnPo_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label42.Location = new Point(9, 17);
            this.label42.Name = "label42";
            this.label42.Size = new Size(59, 13);
            this.label42.TabIndex = 90;
            this.label42.Text = "รหัสชุดเบิก";
            // 
            // pnPo
            // 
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
            this.pnPo.Location = new Point(282, 12);
            this.pnPo.Name = "pnPo";
            this.pnPo.Size = new Size(488, 271);
            this.pnPo.TabIndex = 91;
            this.pnPo.Visible = false;
            // 
            // cboYear
            // 
            this.cboYear.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.cboYear.Location = new Point(76, 4);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new Size(67, 25);
            this.cboYear.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(10, 11);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 13);
            this.label3.TabIndex = 44;
            this.label3.Text = "ปีงบประมาณ";
            // 
            // btnSearchPo
            // 
            this.btnSearchPo.Cursor = Cursors.Hand;
            this.btnSearchPo.Image = ((Image)(resources.GetObject("btnSearchPo.Image")));
            this.btnSearchPo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearchPo.Location = new Point(422, 5);
            this.btnSearchPo.Name = "btnSearchPo";
            this.btnSearchPo.Size = new Size(60, 23);
            this.btnSearchPo.TabIndex = 5;
            this.btnSearchPo.Text = "ค้นหา";
            this.btnSearchPo.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSearchPo.UseVisualStyleBackColor = true;
            this.btnSearchPo.Click += new EventHandler(this.btnSearchPo_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label36.ForeColor = Color.Black;
            this.label36.Location = new Point(144, 9);
            this.label36.Name = "label36";
            this.label36.Size = new Size(105, 13);
            this.label36.TabIndex = 15;
            this.label36.Text = "รหัสชุดเบิกหน่วยงาน";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.txtKeyword.Location = new Point(252, 6);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new Size(164, 21);
            this.txtKeyword.TabIndex = 4;
            this.txtKeyword.KeyDown += new KeyEventHandler(this.txtKeyword_KeyDown);
            // 
            // btnClosePn
            // 
            this.btnClosePn.Cursor = Cursors.Hand;
            this.btnClosePn.Image = ((Image)(resources.GetObject("btnClosePn.Image")));
            this.btnClosePn.Location = new Point(457, 243);
            this.btnClosePn.Name = "btnClosePn";
            this.btnClosePn.Size = new Size(25, 23);
            this.btnClosePn.TabIndex = 6;
            this.btnClosePn.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClosePn.UseVisualStyleBackColor = true;
            this.btnClosePn.Click += new EventHandler(this.btnClosePn_Click);
            // 
            // dgPo
            // 
            this.dgPo.AllowUserToAddRows = false;
            this.dgPo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgPo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgPo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgPo.Location = new Point(3, 31);
            this.dgPo.MultiSelect = false;
            this.dgPo.Name = "dgPo";
            this.dgPo.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgPo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgPo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgPo.Size = new Size(479, 210);
            this.dgPo.TabIndex = 9;
            this.dgPo.CellDoubleClick += new DataGridViewCellEventHandler(this.dgPo_CellDoubleClick);
            // 
            // frmReportTextPo
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1008, 730);
            this.Controls.Add(this.pnPo);
            this.Controls.Add(this.txtPoIdDept);
            this.Controls.Add(this.btnShowPnPo);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.crystalReportViewer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReportTextPo";
            this.Text = "แบบบันทึกขออนุมัติเบิกรายการค่าใช้จ่ายระหว่างฝึกอบรม";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmReportTextPo_Load);
            this.pnPo.ResumeLayout(false);
            this.pnPo.PerformLayout();
            ((ISupportInitialize)(this.dgPo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
