/*
 * Shows the voucher cover report of one set, picked either from the constructor's project and set
 * ids or from a searchable panel whose rows come from the subclass's QueryPoList. The panel's grid
 * feeds its selected ids into the project_id and po_id_dept fields, and ShowReport then reads that
 * set from po_main. ShowReport copies the rows into a table shaped for rptInstantDoc and hands it
 * to crystalReportViewer1.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace finance_project.frmReport
{
    /// <summary>
    /// Voucher cover sheet (ใบปิดใบสำคัญ) of one set, shared by the public-utility, journal and
    /// university-car forms, which differ only in the window title and in the QueryPo method that
    /// lists their sets. The report gets the columns of NewDataSet's rptReportPublicUtilityDoc
    /// table: project_id, po_id_dept, po_date, money_po and OwnName, the same as
    /// frmReportInstantDoc, and is printed through rptInstantDoc.
    /// </summary>
    public abstract partial class frmReportPoCoverDoc : Form
    {

        db_connect conn = new db_connect();
        /// <summary>
        /// id_login is only passed on to QueryPoList; project_id and po_id_dept start with the
        /// constructor's values and are replaced by each double-click in the grid.
        /// </summary>
        string id_login, project_id, po_id_dept;

        protected frmReportPoCoverDoc(string sid_log, string sproject_id, string spo_id_dept, string title)
        {
            InitializeComponent();
            Text = title;

            id_login = sid_log;
            project_id = sproject_id;
            po_id_dept = spo_id_dept;
        }

        /// <summary>
        /// The sets of the panel's list, read by po_id_dept, type_po_detail, budget_sname,
        /// project_name, expenditure_name, money_po, po_date, ref_budget and project_id.
        /// </summary>
        internal abstract SqlDataReader QueryPoList(MyClass.QueryPo SQLPo, string id_login, string year, string keyword);

        private void frmReportPoCoverDoc_Load(object sender, EventArgs e)
        {
            // The report opens on load only when both ids are non-empty strings; otherwise the
            // viewer stays blank until a set is picked.
            if (project_id != "" && po_id_dept != "")
            {
                txtPoIdDept.Text = po_id_dept;
                ShowReport(po_id_dept, project_id);
            }
        }

        /// <summary>
        /// A new table is built on every call, so each search replaces the grid's rows. The column
        /// order matters because dgPo_CellDoubleClick reads cells 0 and 8 by index, and the styling
        /// below also works by index.
        /// </summary>
        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // สร้าง Table
            DataTable Table = new DataTable();
            Table.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            Table.Columns.Add(new DataColumn("ประเภทชุดเบิก", typeof(string)));
            Table.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            Table.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            Table.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            Table.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            Table.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            Table.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            Table.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));

            // Moves the panel from its designer position into view over the form.
            pnPo.Location = new Point(193, 33);
            pnPo.Visible = true;

            txtKeyword.Focus();

            MyClass.QueryPo SQLPo = new MyClass.QueryPo();
            // The loop below reads the reader by column name, so each subclass's query must return
            // all nine names it uses.
            SqlDataReader dr = QueryPoList(SQLPo, id_login, cboYear.GetYearValue, txtKeyword.Text);

            while (dr.Read())
            {
                DataRow dr1 = Table.NewRow();
                dr1[0] = dr["po_id_dept"].ToString();
                dr1[1] = dr["type_po_detail"].ToString();
                dr1[2] = dr["budget_sname"].ToString();
                dr1[3] = dr["project_name"].ToString();
                dr1[4] = dr["expenditure_name"].ToString();
                double dMoney1 = Convert.ToDouble(dr["money_po"].ToString());
                // The amount is shown with thousands separators and two decimals, e.g. 12345.5
                // becomes "12,345.50".
                dr1[5] = dMoney1.ToString("#,##0.00");
                dr1[6] = dr["po_date"].ToString();
                dr1[7] = dr["ref_budget"].ToString();
                dr1[8] = dr["project_id"].ToString();
                Table.Rows.Add(dr1);
            }
            dr.Close();

            dgPo.DataSource = Table;

            MyClass.MyStyle Style = new MyClass.MyStyle();
            Style.SetDataGridView(dgPo);

            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Columns 7 and 8 are hidden but kept, so the double-click can still read project_id
            // from cell 8.
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;

            // A frozen first column keeps the set id in view while the grid scrolls sideways.
            dgPo.Columns[0].Frozen = true;
            dgPo.Columns[0].Width = 150;
            dgPo.Columns[1].Width = 100;
            dgPo.Columns[2].Width = 100;
            dgPo.Columns[3].Width = 200;
            dgPo.Columns[4].Width = 100;
            dgPo.Columns[5].Width = 80;
            dgPo.Columns[6].Width = 120;

            this.Cursor = Cursors.Default;
        }

        private void btnSearchPo_Click(object sender, EventArgs e)
        {
            // Searching repeats the whole panel load with the current year and keyword.
            btnShowPnPo_Click(sender, e);
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the keyword box runs the same search; null arguments are enough because the
            // handler does not read them.
            if (e.KeyCode == Keys.Return) btnShowPnPo_Click(null, null);
        }

        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cell 8 is the hidden project_id column built in btnShowPnPo_Click.
                po_id_dept = dgPo.CurrentRow.Cells[0].Value.ToString();
                // Any exception from reading the row or building the report is shown in the
                // message box below, and the form stays open.
                project_id = dgPo.CurrentRow.Cells[8].Value.ToString();

                txtPoIdDept.Text = po_id_dept;
                pnPo.Visible = false; // ปิดหน้าต่าง

                ShowReport(po_id_dept, project_id);
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        // Function สำหรับ Load รายงาน
        private void ShowReport(string po_id_dept, string project_id)
        {
            this.Cursor = Cursors.WaitCursor;

            MyClass.CurrentDate Dt = new MyClass.CurrentDate();

            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT po_main.project_id, po_main.po_id_dept, po_main.po_date, po_main.money_po");
            // The prefix is joined to the first name with no space. When LEFT OUTER JOIN finds no
            // prefix row, SQL Server's default null concatenation makes OwnName NULL, which later
            // becomes an empty string through ToString.
            sb.Append(", tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS OwnName");
            // The INNER JOIN drops a set whose own_po has no matching tb_person row, which leaves
            // the report empty.
            sb.Append(" FROM po_main INNER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE (po_main.project_id = @project_id) AND (po_main.po_id_dept = @po_id_dept)");

            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            // Both values are sent as parameters, and a row must match both ids to be returned.
            da.SelectCommand.Parameters.AddWithValue("@project_id", project_id);
            da.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept);
            DataTable dtPo = new DataTable();
            da.Fill(dtPo);

            // Create Table: the columns of rptReportPublicUtilityDoc in DatasetAll/NewDataSet.
            DataTable Table = new DataTable();
            // These column names and types must match what rptInstantDoc expects, since
            // SetDataSource binds the table by shape.
            Table.Columns.Add(new DataColumn("project_id", typeof(string)));
            Table.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            Table.Columns.Add(new DataColumn("po_date", typeof(string)));
            // money_po stays a double, unlike the grid's formatted text, so the report can do its
            // own number formatting.
            Table.Columns.Add(new DataColumn("money_po", typeof(double)));
            Table.Columns.Add(new DataColumn("OwnName", typeof(string)));

            foreach (DataRow row in dtPo.Rows)
            {
                DataRow dr1 = Table.NewRow();
                dr1[0] = row["project_id"].ToString();
                dr1[1] = row["po_id_dept"].ToString();
                // The raw po_date is turned into long date text by SelectLongDate before it
                // reaches the report.
                dr1[2] = Dt.SelectLongDate(row["po_date"].ToString());
                dr1[3] = row["money_po"];
                dr1[4] = row["OwnName"].ToString();
                Table.Rows.Add(dr1);
            }

            // Create Report
            finance_project.MyReport.rptInstantDoc Report = new finance_project.MyReport.rptInstantDoc();
            Report.SetDataSource(Table);
            // Assigning ReportSource replaces any report already in the viewer.
            crystalReportViewer1.ReportSource = Report;

            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            // Hiding the panel leaves the shown report and the current ids unchanged.
            pnPo.Visible = false;
        }
    }
}
