/*
 * Shows one expense-approval report for a journal-subscription disbursement set and lets the user
 * pick another set to show. The constructor stores the login, project, set and activity ids in
 * fields, and ShowReport reads those fields to build its query. On load the report opens right
 * away when a project id was passed. Otherwise the user opens the pop-up panel, searches sets by
 * budget year and keyword, and double-clicks a row. That row's ids replace the fields, and the
 * report is rebuilt.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace finance_project.frmReport
{
    public partial class frmReportMagazin : Form
    {
        /// <summary>
        /// The caller supplies all four ids. ShowReport later filters on the project, set and
        /// activity ids. The login id is used only to scope the search in the pop-up panel.
        /// </summary>
        public frmReportMagazin(string sid_log,string gproject_id,string gpo_id_dept,string gprojectAct_id)
        {
            InitializeComponent();

            this.id_login = sid_log;
            this.ProjectID = gproject_id;
            this.PoIdDept = gpo_id_dept;
            this.ProjectActId = gprojectAct_id;
           
        }
      
        /// <summary>
        /// These fields are the form's only state. A double-click in the grid overwrites all of
        /// them except id_login, so each ShowReport call uses the most recently chosen set.
        /// </summary>
        private string id_login;
        private string ProjectID;  
        private string PoIdDept;
        private string ProjectActId;

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. A null input stays null, and string concatenation turns it into
        /// an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The report only opens on load when ProjectID is not exactly "". A null ProjectID also
        /// passes this test, because null is not equal to "".
        /// </summary>
        private void frmReportMagazin_Load(object sender, EventArgs e)
        {
            if (ProjectID != "")
            {
                txtPoIdDept.Text = PoIdDept;
                ShowReport();
            }
        }
        /// <summary>
        /// Queries the database for the selected set, copies the rows into a DataTable whose
        /// columns the report binds to, and gives the report to the viewer.
        /// </summary>
        private void ShowReport()
        {
            this.Cursor = Cursors.WaitCursor;
            finance_project.MyClass.CurrentDate myDate = new finance_project.MyClass.CurrentDate();

            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT po_main.po_id_dept, po_main.own_sub_dept, po_main.own_dept, po_main.po_date, magazine_type.magazine_type_name, po_main.money_po,po_main.book_id");
            sb.Append(", ref_budget.budget_sname, ref_plan.plan_name, ref_product.product_name, po_main.project_id, project_main.project_name, po_main.expenditure_id");
            sb.Append(", ref_expenditure.expenditure_name, magazine_type.magazine_type_text");
            sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            // Each name is the prefix joined directly to the first name, then a space and the
            // surname.
            sb.Append(", tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS CommitName");
            sb.Append(", tb_prefix_2.PREFIX_NAME + '' + tb_person_2.T_NAME + ' ' + tb_person_2.T_SURNAME AS AgreeName");
            sb.Append(", tb_prefix_3.PREFIX_NAME + '' + tb_person_3.T_NAME + ' ' + tb_person_3.T_SURNAME AS ApproveName");

            // The INNER JOINs drop a po_main row when any required related row is missing. The
            // LEFT JOINs on tb_prefix keep the row when a person has no prefix. Because
            // po_mid_commit is joined per commit person, a set with two commit rows comes back as
            // two rows, one per CommitName.
            sb.Append(" FROM po_main INNER JOIN project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" ref_plan ON project_main.plan_id = ref_plan.plan_id AND project_main.yr_id = ref_plan.yr_id INNER JOIN");
            sb.Append(" ref_product ON project_main.product_id = ref_product.product_id AND project_main.yr_id = ref_product.yr_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" po_mid_commit ON po_main.project_id = po_mid_commit.ref_project_id AND po_main.po_id_dept = po_mid_commit.po_id_dept INNER JOIN");
            sb.Append(" tb_person ON po_mid_commit.commit_id = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN");
            sb.Append(" magazine_type ON po_main.magazine_type_id = magazine_type.magazine_type_id INNER JOIN");
            sb.Append(" tb_person AS tb_person_2 ON po_main.agree_pc = tb_person_2.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix AS tb_prefix_2 ON tb_person_2.PREFIX_ID = tb_prefix_2.PREFIX_ID INNER JOIN");
            sb.Append(" tb_person AS tb_person_3 ON po_main.approve_pc = tb_person_3.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix AS tb_prefix_3 ON tb_person_3.PREFIX_ID = tb_prefix_3.PREFIX_ID");
            sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
            // All three ids must match, so an empty or unknown id yields no rows and an empty
            // report.
            sb.Append(" WHERE (po_main.project_id = '" + SqlText(ProjectID) + "') AND (po_main.po_id_dept = '" + SqlText(PoIdDept) + "')" + "AND (po_main.project_activities_id = '" + SqlText(ProjectActId) + "')");

            // The report reads these column names. The query's project_activities_id and
            // project_activities_name are stored here as projectAct_id and projectAct_name.
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            table.Columns.Add(new DataColumn("own_sub_dept", typeof(string)));
            table.Columns.Add(new DataColumn("own_dept", typeof(string)));
            table.Columns.Add(new DataColumn("po_date", typeof(string)));
            table.Columns.Add(new DataColumn("magazine_type_name", typeof(string)));
            table.Columns.Add(new DataColumn("money_po", typeof(double)));
            table.Columns.Add(new DataColumn("budget_sname", typeof(string)));
            table.Columns.Add(new DataColumn("plan_name", typeof(string)));
            table.Columns.Add(new DataColumn("product_name", typeof(string)));
            table.Columns.Add(new DataColumn("project_id", typeof(string)));
            table.Columns.Add(new DataColumn("project_name", typeof(string)));
            table.Columns.Add(new DataColumn("expenditure_id", typeof(string)));
            table.Columns.Add(new DataColumn("expenditure_name", typeof(string)));
            table.Columns.Add(new DataColumn("magazine_type_text", typeof(string)));
            table.Columns.Add(new DataColumn("CommitName", typeof(string)));
            table.Columns.Add(new DataColumn("AgreeName", typeof(string)));
            table.Columns.Add(new DataColumn("ApproveName", typeof(string)));
            table.Columns.Add(new DataColumn("book_id", typeof(string)));
            table.Columns.Add(new DataColumn("projectAct_id", typeof(string)));
            table.Columns.Add(new DataColumn("projectAct_name", typeof(string)));


            finance_project.MyClass.manageData MyManage = new finance_project.MyClass.manageData();
            System.Data.SqlClient.SqlDataReader dr = MyManage.SelectByDataReader(sb.ToString());
            while (dr.Read())
            {
                // Values are written by position, so each index must match the order of the
                // Columns.Add calls above. Index 18, for example, is projectAct_id.
                DataRow row = table.NewRow();
                row[0] = dr["po_id_dept"].ToString();
                row[1] = dr["own_sub_dept"].ToString();
                row[2] = dr["own_dept"].ToString();
                // The date is stored as text after passing through CurrentDate.SelectLongTextDate,
                // not as the raw database value.
                row[3] = myDate.SelectLongTextDate(dr["po_date"].ToString());
                row[4] = dr["magazine_type_name"].ToString();
                // money_po is stored as the raw database value rather than as a string, so it
                // lands in the double column and the report receives a number.
                row[5] = dr["money_po"];
                row[6] = dr["budget_sname"].ToString();
                row[7] = dr["plan_name"].ToString();
                row[8] = dr["product_name"].ToString();
                row[9] = dr["project_id"].ToString();
                row[10] = dr["project_name"].ToString();
                row[11] = dr["expenditure_id"].ToString();
                row[12] = dr["expenditure_name"].ToString();
                row[13] = dr["magazine_type_text"].ToString();
                row[14] = dr["CommitName"].ToString();
                row[15] = dr["AgreeName"].ToString();
                row[16] = dr["ApproveName"].ToString();
                row[17] = dr["book_id"].ToString();
                row[18] = dr["project_activities_id"].ToString();
                row[19] = dr["project_activities_name"].ToString();

                table.Rows.Add(row);
            }
            // The reader is closed only after all rows have been copied into the table.
            dr.Close();

            finance_project.MyReport.rptMagazine myReport = new finance_project.MyReport.rptMagazine();
            myReport.SetDataSource(table);
           
            crystalReportViewer1.ReportSource = myReport;
            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the pop-up grid with sets matching the login, the selected budget year and the
        /// keyword. The Enter key and the search button both run this handler again, which rebuilds
        /// the grid from scratch.
        /// </summary>
        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            table.Columns.Add(new DataColumn("ประเภทชุดเบิก", typeof(string)));
            table.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            table.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            table.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            table.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            table.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            table.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            table.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            table.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));


            // The panel is moved and shown before the query runs, so the keyword box is visible
            // and has focus even when the query returns nothing.
            pnPo.Location = new Point(193, 33);
            pnPo.Visible = true;
            txtKeyword.Focus();

            finance_project.MyClass.QueryPo myPo = new finance_project.MyClass.QueryPo();
            System.Data.SqlClient.SqlDataReader dr = myPo.QueryPoForMagazine(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr.Read())
            {
                DataRow row = table.NewRow();

                row[0] = dr["po_id_dept"].ToString();
                row[1] = dr["type_po_detail"].ToString();
                row[2] = dr["budget_sname"].ToString();
                row[3] = dr["project_name"].ToString();
                row[4] = dr["expenditure_name"].ToString();
                // The amount is parsed from text and formatted with thousands separators and two
                // decimals; for example, 1234.5 becomes "1,234.50".
                double money = Convert.ToDouble(dr["money_po"].ToString());
                row[5] = money.ToString("#,##0.00");
                row[6] = dr["po_date"].ToString();
                row[7] = dr["ref_budget"].ToString();
                row[8] = dr["project_id"].ToString();
                // The grid keeps the activity id in column 9 and the project id in column 8. The
                // double-click handler reads these positions.
                row[9] = dr["project_activities_id"].ToString();

                table.Rows.Add(row);
            }
            dr.Close();

     
            dgPo.DataSource = table;
            finance_project.MyClass.MyStyle myStyle = new finance_project.MyClass.MyStyle();
            myStyle.SetDataGridView(dgPo);

            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Columns 7 and 8 are hidden but stay in the grid. Their cell values can still be
            // read, which is how the double-click gets the project id.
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

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a search; other keys are ignored.
            if (e.KeyCode == Keys.Return)
            {
                // Null arguments are fine here because btnShowPnPo_Click never reads sender or e.
                btnShowPnPo_Click(null, null);
            }
        }

        /// <summary>
        /// Same effect as pressing Enter in the keyword box: the search runs again with the current
        /// year and keyword.
        /// </summary>
        private void btnSearchPo_Click(object sender, EventArgs e)
        {
            btnShowPnPo_Click(sender, e);
        }

        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // With no current row this throws, and the catch below reports it. Only the set,
                // project and activity ids are taken from the grid.
                PoIdDept = dgPo.CurrentRow.Cells[0].Value.ToString();
                // The project id comes from hidden column 8, so changing the column order in
                // btnShowPnPo_Click would break this lookup.
                ProjectID = dgPo.CurrentRow.Cells[8].Value.ToString();
                ProjectActId = dgPo.CurrentRow.Cells[9].Value.ToString();

                txtPoIdDept.Text = PoIdDept;

                pnPo.Visible = false;
                // The three fields must be set before this call, because ShowReport builds its
                // WHERE clause from them rather than from the grid.
                ShowReport();
            }
            catch (Exception ex)
            {
                // Any failure in reading the row or building the report is shown to the user here
                // instead of closing the form. The panel may already be hidden at that point.
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Only hides the panel. The grid contents stay in place, so reopening the panel with the
        /// search button refreshes them.
        /// </summary>
        private void btnClosePn_Click(object sender, EventArgs e)
        {
            pnPo.Visible = false;
        }
    }
}
