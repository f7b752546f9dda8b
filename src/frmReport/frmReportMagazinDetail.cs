/*
 * Shows a Crystal Reports document listing the magazine expense lines of one project and
 * requisition code, and offers a search panel for picking a different requisition. The constructor
 * stores the login, project and requisition ids, and Load renders the report straight away when a
 * project id was passed in. ShowReport turns ProjectID and PoIdDept into a SQL query, copies each
 * result row into a DataTable and binds that table to rptMagazineDetail. The panel fills dgPo from
 * QueryPoForMagazine, filtered by login, year and keyword, and a double-click on a row replaces
 * both ids and runs ShowReport again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using finance_project.MyClass;
using finance_project.MyReport;
using System.Text;

namespace finance_project.frmReport
{
    public partial class frmReportMagazinDetail : Form
    {
        /// <summary>
        /// Used only as the login filter passed to QueryPoForMagazine when searching requisitions.
        /// </summary>
        private string id_login;
        /// <summary>
        /// Together with PoIdDept, selects the report rows; both are overwritten when a grid row is
        /// double-clicked.
        /// </summary>
        private string ProjectID;
        private string PoIdDept;

        public frmReportMagazinDetail(string sid_log, string gproject_id, string gpo_id_dept)
        {
            InitializeComponent();

            id_login = sid_log;
            ProjectID = gproject_id;
            PoIdDept = gpo_id_dept;
        }

        private void frmReportMagazinDetail_Load(object sender, EventArgs e)
        {
            // With an empty project id the viewer stays blank until the user picks a requisition
            // from the search panel.
            if (ProjectID != "")
            {
                txtPoIdDept.Text = PoIdDept;
                ShowReport();
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void ShowReport()
        {
            this.Cursor = Cursors.WaitCursor;
            //-------------------------
            CurrentDate gClass = new CurrentDate();
            //-------------------------
            StringBuilder SQL = new StringBuilder();
            // Outer joins let a detail line appear even without a matching party, magazine type or
            // discount row; those columns then come back null.
            SQL.Append(" SELECT magazine_detail.po_id_dept, magazine_detail.ref_project_id, magazine_detail.detail, tb_parties.parties_name, magazine_detail.book_id, magazine_detail.number_id, ");
            SQL.Append(" magazine_detail.money_pay, magazine_type.magazine_type_name, tb_discount.tax, tb_discount.discount, po_main.money_po");
            SQL.Append(" FROM tb_parties LEFT OUTER JOIN po_parties ON tb_parties.parties_id = po_parties.ref_parties_id RIGHT OUTER JOIN");
            SQL.Append(" magazine_detail INNER JOIN po_main ON magazine_detail.ref_project_id = po_main.project_id AND magazine_detail.po_id_dept = po_main.po_id_dept LEFT OUTER JOIN");
            SQL.Append(" magazine_type ON po_main.magazine_type_id = magazine_type.magazine_type_id ON po_parties.ref_project_id = po_main.project_id AND ");
            SQL.Append(" po_parties.po_id_dept = po_main.po_id_dept LEFT OUTER JOIN tb_discount ON magazine_detail.ref_project_id = tb_discount.ref_project_id AND magazine_detail.po_id_dept = tb_discount.ref_po_id_dept");
            // Both ids are required filters, so only the detail lines of that one project and
            // requisition pair are reported.
            SQL.Append(" WHERE (magazine_detail.ref_project_id = '" + EscapeSql(ProjectID) + "') AND (magazine_detail.po_id_dept = '" + EscapeSql(PoIdDept) + "')");
            // Sorting by the detail id keeps the lines in the order they were stored.
            SQL.Append(" ORDER BY magazine_detail.id");
            //-------------------------------------
            DataTable dt = new DataTable();
            // The row is filled by position below, so the order of these columns must match the
            // row[0] to row[11] assignments.
            dt.Columns.Add(new DataColumn("ลำดับ", typeof(string)));
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("ref_project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("detail", typeof(string)));
            dt.Columns.Add(new DataColumn("parties_name", typeof(string)));
            dt.Columns.Add(new DataColumn("book_id", typeof(string)));
            dt.Columns.Add(new DataColumn("number_id", typeof(string)));
            dt.Columns.Add(new DataColumn("money_pay", typeof(double)));
            dt.Columns.Add(new DataColumn("magazine_type_name", typeof(string)));
            dt.Columns.Add(new DataColumn("tax", typeof(double)));
            dt.Columns.Add(new DataColumn("discount", typeof(double)));
            dt.Columns.Add(new DataColumn("money_po", typeof(double)));
            //--------------------------------
            manageData mData = new manageData();
            System.Data.SqlClient.SqlDataReader dr = mData.SelectByDataReader(SQL.ToString());
            // Running sequence number for the first column, starting at 1 for the first detail
            // line.
            int i = 1;
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = i.ToString();
                row[1] = dr["po_id_dept"].ToString();
                row[2] = dr["ref_project_id"].ToString();
                row[3] = dr["detail"].ToString();
                row[4] = dr["parties_name"].ToString();
                row[5] = dr["book_id"].ToString();
                row[6] = dr["number_id"].ToString();
                // Copied as the raw reader value rather than as text, unlike most other columns.
                row[7] = dr["money_pay"];
                row[8] = dr["magazine_type_name"].ToString();
                double tax = 0;
                // A null tax from the outer join turns into an empty string through ToString, so
                // the tax defaults to 0.
                if (dr["tax"].ToString() != "")
                {
                    tax = Convert.ToDouble(dr["tax"].ToString());//ภาษี
                }
                row[9] = tax.ToString("#,##0.00");
                double des = 0;
                // The discount gets the same null handling as tax, defaulting to 0.
                if (dr["discount"].ToString() != "")
                {
                    des = Convert.ToDouble(dr["discount"].ToString());//ส่วนลด
                }
                row[10] = des.ToString("#,##0.00");
                row[11] = dr["money_po"].ToString();
                dt.Rows.Add(row);
                i++;
            }
            // The reader is closed before the report is built.
            dr.Close();
            //--------------------------------------------
            rptMagazineDetail rpt = new rptMagazineDetail();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            //-------------------------
            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            // Shows the search panel and runs the search in one step; the Enter key and the search
            // button both call this handler.
            this.Cursor = Cursors.WaitCursor;
            //---------------------------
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
            //---------------------------
            pnPo.Location = new System.Drawing.Point(193, 33);
            pnPo.Visible = true;
            txtKeyword.Focus();
            //--------------------------------
            QueryPo qpo = new QueryPo();

            // On first open the keyword box is usually empty, so the search then relies on the
            // login and year filters.
            System.Data.SqlClient.SqlDataReader dr = qpo.QueryPoForMagazine(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = dr["po_id_dept"].ToString();
                row[1] = dr["type_po_detail"].ToString();
                row[2] = dr["budget_sname"].ToString();
                row[3] = dr["project_name"].ToString();
                row[4] = dr["expenditure_name"].ToString();
                //--------------------
                double money_po_detail = Convert.ToDouble(dr["money_po"].ToString());
                row[5] = money_po_detail.ToString("#,##0.00");
                //--------------------
                row[6] = dr["po_date"].ToString();
                //--------------------
                row[7] = dr["ref_budget"].ToString();
                // The project id in column 8 is what dgPo_CellDoubleClick later reads to set
                // ProjectID.
                row[8] = dr["project_id"].ToString();
                dt.Rows.Add(row);
            }
            dr.Close();
            // Binding a newly built table replaces the grid's columns, so the styling below is
            // applied again after every search.
            dgPo.DataSource = dt;
            //----------------------------
            MyStyle mStyle = new MyStyle();
            mStyle.SetDataGridView(dgPo);
            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //------------ซ่อน-----------------
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;
            dgPo.Columns[0].Frozen = true; //กรอบ
            //-------------ขนาด-------------------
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

        /// <summary>
        /// Enter re-runs the search; passing null for sender and args works because
        /// btnShowPnPo_Click does not use them.
        /// </summary>
        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnShowPnPo_Click(null, null);
            }
        }

        private void btnSearchPo_Click(object sender, EventArgs e)
        {
            btnShowPnPo_Click(sender, e);
        }

        /// <summary>
        /// Column 0 holds the requisition code and column 8 the project id, matching the table
        /// built in btnShowPnPo_Click.
        /// </summary>
        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any failure, such as having no current row, is caught and shown in a message box
            // instead of stopping the form.
            try
            {
                PoIdDept = dgPo.CurrentRow.Cells[0].Value.ToString();
                ProjectID = dgPo.CurrentRow.Cells[8].Value.ToString();
                txtPoIdDept.Text = PoIdDept;
                // The panel is hidden before the report reloads, so the viewer is not covered
                // while ShowReport runs.
                pnPo.Visible = false;

                ShowReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Hides the panel and leaves the current ids and report as they were.
        /// </summary>
        private void btnClosePn_Click(object sender, EventArgs e)
        {
            pnPo.Visible = false;
        }
	}
}
