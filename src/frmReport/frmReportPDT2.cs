/*
 * Shows the PDT2 report for one claim set: the pair of project id and department claim-set id
 * picks the rows, and the Crystal report is bound to them. The pair comes from the constructor, in
 * which case Load shows the report at once, or from a search panel whose grid lists the claim sets
 * found for the logged-in user, budget year and keyword. Double-clicking a grid row copies that
 * row's ids into the shared ProjectID and PoIdDept fields and then calls ShowReport. ShowReport
 * builds one SQL query from those two fields, copies each result row into a DataTable with fixed
 * columns and hands that table to a new rptReportPDT2.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using finance_project.MyReport;
using finance_project.MyClass;
namespace finance_project.frmReport
{
    public partial class frmReportPDT2 : Form
    {
        manageData mData = new manageData();
        /// <summary>
        /// Login id given to the constructor. It is passed to the claim-set search so that only
        /// that user's sets are listed.
        /// </summary>
        String id_login;
        /// <summary>
        /// Report filter. It is set by the constructor and replaced by the grid double-click, and
        /// ShowReport reads both values, so each must be set before the report is drawn.
        /// </summary>
        String ProjectID, PoIdDept;
        public frmReportPDT2(String sid_log, String gproject_id, String gpo_id_dept)
        {
            InitializeComponent();
            this.id_login = sid_log;
            this.ProjectID = gproject_id;
            this.PoIdDept = gpo_id_dept;
        }

        private void frmReportPDT2_Load(object sender, EventArgs e)
        {
            // The report opens at once unless the caller passed an empty project id. Otherwise the
            // user must pick a claim set from the panel first.
            if(this.ProjectID != "")
            {
                this.txtPoIdDept.Text = this.PoIdDept;
                this.ShowReport();
            }
        }

        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The grid columns are generated from this table, so the index of each column below
            // follows the order of these Add calls.
            DataTable dtPo = new DataTable();
            dtPo.Columns.Add(new DataColumn("รหัสชุดเบิก", System.Type.GetType("System.String")));
            dtPo.Columns.Add(new DataColumn("ประเภทชุดเบิก", System.Type.GetType("System.String")));
            dtPo.Columns.Add(new DataColumn("งบประมาณ", System.Type.GetType("System.String")));
            dtPo.Columns.Add(new DataColumn("ชื่อโครงการ", System.Type.GetType("System.String")));
            dtPo.Columns.Add(new DataColumn("หมวดรายจ่าย", System.Type.GetType("System.String")));
            dtPo.Columns.Add(new DataColumn("จำนวนเงิน", System.Type.GetType("System.String")));
            dtPo.Columns.Add(new DataColumn("วันที่ออกใบเบิก", System.Type.GetType("System.String")));
            dtPo.Columns.Add(new DataColumn("รหัสงบ", System.Type.GetType("System.String")));
            dtPo.Columns.Add(new DataColumn("รหัสโครงการ", System.Type.GetType("System.String")));
            dtPo.Columns.Add(new DataColumn("รหัสกิจกรรม", System.Type.GetType("System.String")));
            dtPo.Columns.Add(new DataColumn("ชื่อกิจกรรม", System.Type.GetType("System.String")));
            // Moves the hidden panel into view over the report viewer and puts focus on the
            // keyword box, so a new keyword can be typed and sent with Enter.
            this.pnPo.Location = new System.Drawing.Point(185, 35);
            this.pnPo.Visible = true;
            this.txtKeyword.Focus();

            QueryPo dPo = new QueryPo();
            // The search is scoped by login id, the selected budget year and the keyword as typed.
            // An empty keyword is passed through unchanged.
            SqlDataReader dr = dPo.QueryPoForTextPo(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr.Read())
            {
                DataRow row = dtPo.NewRow();
                row[0] = dr["po_id_dept"].ToString();
                row[1] = dr["type_po_detail"].ToString();
                row[2] = dr["budget_sname"].ToString();
                row[3] = dr["project_name"].ToString();
                row[4] = dr["expenditure_name"].ToString();
                // The amount is parsed, then stored as grouped text with two decimals, for example
                // 12345.5 becomes "12,345.50". Column 5 is therefore right-aligned text, not a
                // number.
                Double money = Convert.ToDouble(dr["money_po"].ToString());
                row[5] = money.ToString("#,##0.00");
                row[6] = dr["po_date"].ToString();
                row[7] = dr["ref_budget"].ToString();
                row[8] = dr["project_id"].ToString();
                // These two values are stored without ToString, so a database null stays DBNull in
                // the cell instead of becoming text.
                row[9] = dr["project_activities_id"];
                row[10] = dr["project_activities_name"]; 
                dtPo.Rows.Add(row);
            }
            // The reader is closed before binding; the grid gets the filled in-memory table, not
            // the reader.
            dr.Close();
            this.dgPo.DataSource = dtPo;
            MyStyle set = new MyStyle();
            set.SetDataGridView(this.dgPo);
            // These per-column settings run after SetDataGridView, so they are applied on top of
            // whatever that call sets.
            this.dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Column 8 holds project_id and is hidden but still read by the double-click handler,
            // so it must stay at index 8.
            this.dgPo.Columns[7].Visible = false;
            this.dgPo.Columns[8].Visible = false;
            // Freezing column 0 keeps the claim-set id in view while the user scrolls the wider
            // columns sideways.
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

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the keyword box reruns the whole search. The handler does not read its
                // sender or args, so nulls are passed.
                this.btnShowPnPo_Click(null, null);
            }
        }

        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The ids are read from the current row, not from e.RowIndex. Cell 0 is the
                // claim-set id and hidden cell 8 is the project id. An empty grid has no current
                // row, and the resulting exception lands in the catch below.
                PoIdDept = dgPo.CurrentRow.Cells[0].Value.ToString();
                ProjectID = dgPo.CurrentRow.Cells[8].Value.ToString();
                this.txtPoIdDept.Text = PoIdDept;
                // The panel is hidden before the report is built, and the fields are set first
                // because ShowReport reads them.
                this.pnPo.Visible = false;
                this.ShowReport();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private static String SqlText(String value)
        {
            // Doubles each single quote so the value stays inside the quoted SQL literal it is
            // pasted into, for example O'Neil becomes O''Neil. Null becomes the empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void ShowReport()
        {
            this.Cursor = Cursors.WaitCursor;
            CurrentDate zDate = new CurrentDate();
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT tb_textPo.ref_project_id, tb_textPo.po_id_dept");
            sql.Append(", ref_dept.department, ref_y.yr_detail");
            sql.Append(", ref_budget.budget_sname, tb_textPo.typepay_id, tb_typepay.typepay_name, tb_textPo.typepay_sub_id, tb_typepay_sub.typepay_sub_name");
            sql.Append(", tb_textPo.n1, tb_textPo.n2, tb_textPo.n3, tb_textPo.discount, tb_textPo.n4, tb_textPo.typeroom_id, tb_typeroom.typeroom_name");
            sql.Append(", tb_textPo.amountroom,tb_parties.parties_name");
            // If the prefix or person is missing, SQL Server's + on a NULL yields NULL for
            // CommitName, and the ToString call below turns that into an empty string.
            sql.Append(", tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS CommitName,po_main.barcode_id1,po_main.po_date");
            sql.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            // The inner joins to project_main, ref_y and tb_project_activities drop any claim line
            // without a matching project, year or activity. The WHERE clause filters on tb_textPo
            // columns, so only rows that found a tb_textPo match are returned despite that table's
            // outer join.
            sql.Append(" FROM po_main INNER JOIN project_main ON po_main.project_id = project_main.project_id INNER JOIN ");
            sql.Append(" ref_y ON project_main.yr_id = ref_y.yr_id LEFT OUTER JOIN");
            sql.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id LEFT OUTER JOIN");
            sql.Append(" po_parties ON po_main.project_id = po_parties.ref_project_id AND ");
            sql.Append(" po_main.po_id_dept = po_parties.po_id_dept LEFT OUTER JOIN ");
            sql.Append(" tb_parties ON po_parties.ref_parties_id = tb_parties.parties_id LEFT OUTER JOIN");
            sql.Append(" tb_textPo ON po_main.po_id_dept = tb_textPo.po_id_dept AND po_main.project_id = tb_textPo.ref_project_id AND ");
            sql.Append(" po_main.ref_budget = tb_textPo.ref_budget_id LEFT OUTER JOIN");
            sql.Append(" ref_dept ON po_main.dept_id = ref_dept.dept_id LEFT OUTER JOIN ");
            sql.Append(" tb_typepay ON tb_textPo.typepay_id = tb_typepay.typepay_id LEFT OUTER JOIN");
            sql.Append(" tb_typepay_sub ON tb_textPo.typepay_sub_id = tb_typepay_sub.typepay_sub_id LEFT OUTER JOIN ");
            sql.Append(" tb_typeroom ON dbo.tb_textPo.typeroom_id = tb_typeroom.typeroom_id LEFT OUTER JOIN");
            // po_mid_commit and tb_person are outer joins, so claim lines with no approver, or one
            // not found in tb_person, are kept with the approver left empty.
            sql.Append(" po_mid_commit ON tb_textPo.ref_project_id = po_mid_commit.ref_project_id");
            sql.Append(" AND tb_textPo.po_id_dept = po_mid_commit.po_id_dept LEFT OUTER JOIN tb_person ON");
            sql.Append(" po_mid_commit.commit_id = tb_person.CITIZEN_ID LEFT OUTER JOIN tb_prefix ON");
            sql.Append(" tb_person.PREFIX_ID = tb_prefix.PREFIX_ID ");
            sql.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
            sql.Append(" WHERE (tb_textPo.ref_project_id = '" + SqlText(this.ProjectID) + "') AND (tb_textPo.po_id_dept = '" + SqlText(this.PoIdDept) + "')");
            // Sorting by pay type and then sub type decides the order in which lines reach the
            // report.
            sql.Append(" ORDER BY tb_textPo.typepay_id ASC, tb_textPo.typepay_sub_id ASC");

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ref_project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("department", typeof(string)));
            dt.Columns.Add(new DataColumn("yr_detail", typeof(string)));
            dt.Columns.Add(new DataColumn("budget_sname", typeof(string)));
            dt.Columns.Add(new DataColumn("typepay_id", typeof(string)));
            dt.Columns.Add(new DataColumn("typepay_name", typeof(string)));
            dt.Columns.Add(new DataColumn("typepay_sub_id", typeof(string)));
            dt.Columns.Add(new DataColumn("typepay_sub_name", typeof(string)));
            dt.Columns.Add(new DataColumn("n1", typeof(string)));
            // n2, discount and n4 are typed double and get the raw reader values, so DataRow
            // converts them and database nulls stay null. n1 and n3 are kept as text.
            dt.Columns.Add(new DataColumn("n2", typeof(double)));
            dt.Columns.Add(new DataColumn("n3", typeof(string)));
            dt.Columns.Add(new DataColumn("discount", typeof(double)));
            dt.Columns.Add(new DataColumn("n4", typeof(double)));
            dt.Columns.Add(new DataColumn("typeroom_id", typeof(string)));
            dt.Columns.Add(new DataColumn("typeroom_name", typeof(string)));
            dt.Columns.Add(new DataColumn("amountroom", typeof(string)));
            // Column 17 is filled from parties_name and column 18 from CommitName, so their
            // positions must match the assignments below.
            dt.Columns.Add(new DataColumn("หลักผู้ขาย", typeof(string)));
            dt.Columns.Add(new DataColumn("หัวหน้าเจ้าหน้าที่พัสดุ", typeof(string)));
            dt.Columns.Add(new DataColumn("barcode_id1", typeof(string)));
            dt.Columns.Add(new DataColumn("po_date", typeof(string)));
            dt.Columns.Add(new DataColumn("project_activities_id", typeof(string)));
            dt.Columns.Add(new DataColumn("project_activities_name", typeof(string)));


            // A local manageData is created here and used for this query. The field of the same
            // name is not read by this method.
            manageData mData = new manageData();
            SqlDataReader dr = mData.SelectByDataReader(sql.ToString());
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = dr["ref_project_id"].ToString();
                row[1] = dr["po_id_dept"].ToString();
                row[2] = dr["department"].ToString();
                row[3] = dr["yr_detail"].ToString();
                row[4] = dr["budget_sname"].ToString();
                row[5] = dr["typepay_id"].ToString();
                row[6] = dr["typepay_name"].ToString();
                row[7] = dr["typepay_sub_id"].ToString();
                row[8] = dr["typepay_sub_name"].ToString();
                row[9] = dr["n1"].ToString();
                row[10] = dr["n2"];
                row[11] = dr["n3"].ToString();
                row[12] = dr["discount"];
                row[13] = dr["n4"];
                row[14] = dr["typeroom_id"].ToString();
                row[15] = dr["typeroom_name"].ToString();
                row[16] = dr["amountroom"].ToString();
                row[17] = dr["parties_name"].ToString();
                row[18] = dr["CommitName"].ToString();
                row[19] = dr["barcode_id1"].ToString();
                // The raw po_date text is replaced by the result of CurrentDate.SelectLongTextDate
                // before it reaches the report.
                row[20] = zDate.SelectLongTextDate(dr["po_date"].ToString());
                row[21] = dr["project_activities_id"].ToString();
                row[22] = dr["project_activities_name"].ToString();
                dt.Rows.Add(row);
            }
            dr.Close();

            // A new report object is built on every call and replaces the viewer's source, so each
            // selection redraws from a fresh table.
            rptReportPDT2 report = new rptReportPDT2();
            report.SetDataSource(dt);
            this.crystalReportViewer1.ReportSource = report;
            this.Cursor = Cursors.Default;
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            // Only hides the panel. The grid keeps its last results, and the shared ids are left
            // unchanged.
            this.pnPo.Visible = false;
        }

        private void btnSearch_po_Click(object sender, EventArgs e)
        {
            // The panel's search button reuses the same handler, which rebuilds the grid from the
            // current year and keyword.
            this.btnShowPnPo_Click(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
