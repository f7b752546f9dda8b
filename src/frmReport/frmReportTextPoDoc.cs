/*
 * Shows a printable report for one disbursement set of a project. The constructor stores the
 * login, project and set ids, and Load renders the report at once when both ids are non-empty.
 * Otherwise the user opens the search panel, which lists the sets returned by QueryPoForTextPo for
 * the login, chosen year and keyword. Double-clicking a row replaces the stored ids and renders
 * that set. ShowReport joins the set with its checks and people in SQL, copies the rows into a
 * DataTable, and binds it as the data source of rptTextPoDocument in the viewer.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace finance_project.frmReport
{
    public partial class frmReportTextPoDoc : Form
    {

        /// <summary>
        /// Used only by ShowReport to run its query.
        /// </summary>
        MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// id_login filters the search list; project_id and po_id_dept hold the current selection
        /// and are overwritten by dgPo_CellDoubleClick.
        /// </summary>
        string id_login, project_id, po_id_dept;

        public frmReportTextPoDoc(string sid_log,string sproject_id,string spo_id_dept)
        {
            InitializeComponent();

            id_login = sid_log;
            project_id = sproject_id;
            po_id_dept = spo_id_dept;
        }

        private void frmReportPublicUtilityDoc_Load(object sender, EventArgs e)
        {

            // With either id empty, nothing loads and the viewer stays blank until a row is picked
            // from the search panel.
            if (project_id != "" && po_id_dept != "")
            {
                txtPoIdDept.Text = po_id_dept;
                // Load ข้อมูลรายงาน
                ShowReport(po_id_dept, project_id);

            }
        }

        private void btnShowPnPo_Click(object sender, EventArgs e)
        {

            this.Cursor = Cursors.WaitCursor;

            // สร้าง Table
            DataTable Table = new DataTable();
            // Column order matters: values are written by index below, columns 7 and 8 are hidden
            // by index, and dgPo_CellDoubleClick reads cells 0 and 8.
            Table.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            Table.Columns.Add(new DataColumn("ประเภทชุดเบิก", typeof(string)));
            Table.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            Table.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            Table.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            Table.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            Table.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            Table.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            Table.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));

            // Moves the panel to just below the selection box, overriding its designer position.
            pnPo.Location = new Point(193, 33);
            pnPo.Visible = true;

            txtKeyword.Focus();

            MyClass.QueryPo SQLPo = new MyClass.QueryPo();
            // The search panel button, the Search button and Enter in the keyword box all run this
            // method, so each one rebuilds the whole list from the current year and keyword.
            SqlDataReader dr = SQLPo.QueryPoForTextPo(id_login, cboYear.GetYearValue, txtKeyword.Text);

            while (dr.Read())
            {

                DataRow dr1 = Table.NewRow();
                dr1[0] = dr["po_id_dept"].ToString();
                dr1[1] = dr["type_po_detail"].ToString();
                dr1[2] = dr["budget_sname"].ToString();
                dr1[3] = dr["project_name"].ToString();
                dr1[4] = dr["expenditure_name"].ToString();
                // The amount is formatted here and stored as text, e.g. 1234.5 becomes "1,234.50".
                double dMoney1 = Convert.ToDouble(dr["money_po"].ToString());
                string smt1 = dMoney1.ToString("#,##0.00");
                dr1[5] = smt1;
                dr1[6] = dr["po_date"].ToString();
                dr1[7] = dr["ref_budget"].ToString();
                dr1[8] = dr["project_id"].ToString();
                Table.Rows.Add(dr1);

            }

            dr.Close();

            // Binding regenerates the grid columns from the table, so all styling below has to
            // come after this line.
            dgPo.DataSource = Table;

            MyClass.MyStyle Style = new MyClass.MyStyle();
            Style.SetDataGridView(dgPo);

            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The hidden columns still carry ref_budget and project_id. Column 8 supplies the
            // project id when a row is chosen.
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;

            dgPo.Columns[0].Frozen = true;
            dgPo.Columns[0].Width = 150;
            dgPo.Columns[1].Width = 100;
            dgPo.Columns[2].Width = 100;
            dgPo.Columns[3].Width = 200;
            dgPo.Columns[4].Width = 100;
            dgPo.Columns[5].Width = 80;
            dgPo.Columns[6].Width = 120;
            dgPo.Columns[8].Width = 120;


            this.Cursor = Cursors.Default;
        }

        private void btnSearchPo_Click(object sender, EventArgs e)
        {
            // Runs the same loader, which also keeps the panel visible and puts focus back on the
            // keyword box.
            btnShowPnPo_Click(sender, e);
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Passing nulls works because the loader never reads its sender or event arguments.
            if (e.KeyCode == Keys.Return) btnShowPnPo_Click(null, null);
        }

        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {

                // Cell 0 holds the set id and the hidden cell 8 holds the project id. Any
                // exception, such as a missing current row, is shown in a message box and leaves
                // the panel open.
                po_id_dept = dgPo.CurrentRow.Cells[0].Value.ToString();
                project_id = dgPo.CurrentRow.Cells[8].Value.ToString();

                txtPoIdDept.Text = po_id_dept;
                pnPo.Visible = false; // ปิดหน้าต่าง

                // Load ข้อมูลรายงาน
                ShowReport(po_id_dept, project_id);

            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        // Function สำหรับ Load รายงาน
        private void ShowReport(string po_id_dept,string project_id)
        {

            // เปลี่ยนรูป Cursor
            this.Cursor = Cursors.WaitCursor;

            // Turns po_date into long-date text for the report rows.
            MyClass.CurrentDate Dt = new MyClass.CurrentDate();

            StringBuilder sb = new StringBuilder("");
            // Gives one row per check entry of the set, ordered by check type. po_main must match
            // both its supplies person and its owner person through inner joins. The checks, their
            // types and the checker names are outer-joined, so a set with no checks still gives
            // one row with empty check fields. The prefix and first name are joined with no space
            // between them.
            sb.Append(" SELECT po_main.project_id, po_main.po_id_dept, po_main.po_date, po_main.money_po, ");
            sb.Append(" tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS CheckName, type_check.type_check_name, ");
            sb.Append(" tb_prefix_2.PREFIX_NAME + '' + tb_person_2.T_NAME + ' ' + tb_person_2.T_SURNAME AS suppliesName, ");
            sb.Append(" tb_prefix_3.PREFIX_NAME + '' + tb_person_3.T_NAME + ' ' + tb_person_3.T_SURNAME AS OwnName, po_main.own_dept");
            sb.Append(" FROM tb_prefix AS tb_prefix_2 RIGHT OUTER JOIN");
            sb.Append(" type_check RIGHT OUTER JOIN");
            sb.Append(" po_mid_check ON type_check.type_check_id = po_mid_check.type_check_id RIGHT OUTER JOIN");
            sb.Append(" tb_person AS tb_person_2 INNER JOIN");
            sb.Append(" po_main ON tb_person_2.CITIZEN_ID = po_main.supplies_id INNER JOIN");
            sb.Append(" tb_person AS tb_person_3 ON po_main.own_po = tb_person_3.CITIZEN_ID ON po_mid_check.po_id_dept = po_main.po_id_dept AND ");
            sb.Append(" po_mid_check.ref_project_id = po_main.project_id ON tb_prefix_2.PREFIX_ID = tb_person_2.PREFIX_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix AS tb_prefix_3 ON tb_person_3.PREFIX_ID = tb_prefix_3.PREFIX_ID LEFT OUTER JOIN");
            sb.Append(" tb_person LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID ON po_mid_check.check_id = tb_person.CITIZEN_ID");
            sb.Append(" WHERE (po_main.project_id = '" + EscapeSql(project_id) + "') AND (po_main.po_id_dept = '" + EscapeSql(po_id_dept) + "')");
            sb.Append(" ORDER BY po_mid_check.type_check_id");

            // Create Table
            DataTable Table = new DataTable();
            Table.Columns.Add(new DataColumn("project_id", typeof(string)));
            Table.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            Table.Columns.Add(new DataColumn("po_date", typeof(string)));
            Table.Columns.Add(new DataColumn("money_po", typeof(double)));
            Table.Columns.Add(new DataColumn("CheckName", typeof(string)));
            Table.Columns.Add(new DataColumn("type_check_name", typeof(string)));
            Table.Columns.Add(new DataColumn("suppliesName", typeof(string)));
            Table.Columns.Add(new DataColumn("OwnName", typeof(string)));
            Table.Columns.Add(new DataColumn("own_dept", typeof(string)));

            // Select ข้อมูล
            SqlDataReader dr = mData.SelectByDataReader(sb.ToString());

            while (dr.Read())
            {
                DataRow dr1 = Table.NewRow();
                dr1[0] = dr["project_id"].ToString();
                dr1[1] = dr["po_id_dept"].ToString();
                dr1[2] = Dt.SelectLongDate(dr["po_date"].ToString());
                // The amount stays numeric here, unlike the preformatted text in the search grid.
                dr1[3] = dr["money_po"];
                dr1[4] = dr["CheckName"].ToString();
                dr1[5] = dr["type_check_name"].ToString();
                dr1[6] = dr["suppliesName"].ToString();
                dr1[7] = dr["OwnName"].ToString();
                dr1[8] = dr["own_dept"].ToString();
                Table.Rows.Add(dr1);
            }

            dr.Close();

            // Create Report
            finance_project.MyReport.rptTextPoDocument Report = new finance_project.MyReport.rptTextPoDocument();
            // The table is bound even when the query returned no rows, so the viewer then shows an
            // empty report.
            Report.SetDataSource(Table);
            crystalReportViewer1.ReportSource = Report;

            // Restored only after the report is bound, so the wait cursor covers both the query
            // and the binding.
            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            // Only hides the panel. The grid keeps its rows until the next search rebuilds them.
            pnPo.Visible = false;
        }


    }
}
