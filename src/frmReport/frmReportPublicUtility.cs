/*
 * Shows a Crystal report for one po_main record, found by three keys: project id, po_id_dept and
 * project activity id. The constructor stores the keys, and Load shows the report at once when the
 * first two are non-empty. Otherwise the user opens the pnPo panel, which lists records from
 * QueryPo filtered by the login id, the year in cboYear and the keyword. Double-clicking a row
 * copies its keys into the same fields and calls ShowReport. ShowReport builds a SQL query from
 * those fields, copies the result into a DataTable and binds it to rptPublicUtility in the viewer.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace finance_project.frmReport
{
    public partial class frmReportPublicUtility : Form
    {
        /// <summary>
        /// Used only by ShowReport to run the built query.
        /// </summary>
        MyClass.manageData mData = new finance_project.MyClass.manageData();
        /// <summary>
        /// Passed to the list query in btnShowPnPo_Click; it is not used in the report query.
        /// </summary>
        string id_login;
        /// <summary>
        /// project_id, po_id_dept and ProjectActId together form the WHERE filter in ShowReport.
        /// The constructor sets them, and each double-click on a list row replaces all three.
        /// </summary>
        string project_id;
        string po_id_dept;
        string ProjectActId;
        public frmReportPublicUtility(string sid_log,string sproject_id,string spo_id_dept,string gprojectAct_id)
        {
            InitializeComponent();
            id_login = sid_log;
            project_id = sproject_id;
            po_id_dept = spo_id_dept;
            ProjectActId = gprojectAct_id;
        }

        private void frmReportPublicUtility_Load(object sender, EventArgs e)
        {
            // Only project_id and po_id_dept are tested; ProjectActId goes into the query as
            // given. When either tested value is empty, the viewer stays blank until the user
            // picks a row from the panel.
            if (project_id != "" && po_id_dept != "")
            {
                txtPoIdDept.Text = po_id_dept;
                ShowReport();
            }
        }

        /// <summary>
        /// The search button and Enter in txtKeyword also call this, so every search rebuilds the
        /// table from scratch. Of its ten string columns, dgPo_CellDoubleClick reads back indexes
        /// 0, 8 and 9.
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
            dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));//8
            dt.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));


            // The designer places the panel hidden at 508,10; here it is moved under the id box
            // before it is shown.
            pnPo.Location = new System.Drawing.Point(193, 33);
            pnPo.Visible = true;
            txtKeyword.Focus();

            MyClass.QueryPo c_pq = new MyClass.QueryPo();
            // An empty keyword is passed through unchanged as an empty string.
            SqlDataReader dr_po = c_pq.QueryPoForPublicUtility(id_login,cboYear.GetYearValue, txtKeyword.Text);
            while (dr_po.Read())
            {
                DataRow nRow = dt.NewRow();
                nRow[0] = dr_po["po_id_dept"].ToString();
                nRow[1] = dr_po["type_po_detail"].ToString();
                nRow[2] = dr_po["budget_sname"].ToString();
                nRow[3] = dr_po["project_name"].ToString();
                nRow[4] = dr_po["expenditure_name"].ToString();
                double dv = Convert.ToDouble(dr_po["money_po"].ToString());
                nRow[5] = dv.ToString("#,##0.00");
                nRow[6] = dr_po["po_date"].ToString();
                nRow[7] = dr_po["ref_budget"].ToString();
                nRow[8] = dr_po["project_id"].ToString();
                nRow[9] = dr_po["project_activities_id"].ToString();
                dt.Rows.Add(nRow);
            }

            // The reader is closed before the grid is bound.
            dr_po.Close();

            // Setting DataSource rebinds the grid and regenerates its columns on each search. That
            // is why the widths, alignment and visibility below are set again after every bind.
            dgPo.DataSource = dt;
            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(dgPo);

            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Columns 7 and 8 are hidden from view. Their cells still hold values, so the
            // double-click handler can read column 8.
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;
            // Keeps the id column in place while the user scrolls horizontally.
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
            btnShowPnPo_Click(sender, e);
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // btnShowPnPo_Click never reads its sender or e, so passing nulls here is
                // harmless.
                btnShowPnPo_Click(null, null);
            }
        }

        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // CurrentRow is used rather than e.RowIndex. Because MultiSelect is off and
                // selection is by full row, it is the single selected row. If no row is current,
                // the NullReferenceException is caught below and shown in a message box.
                po_id_dept = dgPo.CurrentRow.Cells[0].Value.ToString();
                project_id = dgPo.CurrentRow.Cells[8].Value.ToString();
                ProjectActId = dgPo.CurrentRow.Cells[9].Value.ToString();
                txtPoIdDept.Text = po_id_dept;
                // The panel is hidden before the report loads so it no longer covers the viewer.
                pnPo.Visible = false;
                ShowReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Turns null into an empty string and doubles each single quote, for example O'Neil
        /// becomes O''Neil, so the value stays inside the quoted literal it is appended into.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void ShowReport()
        {
            this.Cursor = Cursors.WaitCursor;
            MyClass.CurrentDate currentdate = new finance_project.MyClass.CurrentDate();

            StringBuilder str = new StringBuilder();
            // Each of the three person names (commit, agree, approve) is built by concatenation as
            // prefix + first name + space + surname, each from its own aliased copy of tb_person
            // and tb_prefix.
            str.Append("SELECT po_main.project_id, po_main.po_id_dept, po_main.own_sub_dept, po_main.own_dept, po_main.po_date, ");
            str.Append(" po_main.id_type_publicutility, tb_type_publicutility.name_type_publicutility, po_main.type_publicutility_orther, ");
            str.Append(" tb_parties.parties_name, tb_month.month_fname, po_main.money_po, ref_budget.budget_sname, ref_plan.plan_name, ");
            str.Append(" ref_product.product_name, project_main.project_name, po_main.expenditure_id, ref_expenditure.expenditure_name, ");
            str.Append(" tb_prefix_1.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS CommitName, ");
            str.Append(" tb_prefix.PREFIX_NAME + '' + tb_person_1.T_NAME + ' ' + tb_person_1.T_SURNAME AS AgreeName, ");
            str.Append(" tb_prefix_2.PREFIX_NAME + '' + tb_person_2.T_NAME + ' ' + tb_person_2.T_SURNAME AS ApproveName, ");
            str.Append(" ref_admin_position.ADMIN_NAME AS agree_position, ref_admin_position_2.ADMIN_NAME AS approve_position");
            str.Append(", ref_y.yr_detail");
            str.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            // The joins are nested: each ON clause binds to the innermost pending join before it,
            // so moving a fragment changes which side is kept. Most joins are outer, so missing
            // lookup rows give nulls. The INNER JOIN to tb_project_activities drops any po_main
            // row without a matching activity for its project, which leaves the report empty.
            str.Append(" FROM ref_admin_position AS ref_admin_position_2 RIGHT OUTER JOIN");
            str.Append(" tb_person AS tb_person_2 ON ref_admin_position_2.ADMIN_ID = tb_person_2.ADMIN_POSITION_ID RIGHT OUTER JOIN");
            str.Append(" tb_prefix RIGHT OUTER JOIN ref_admin_position RIGHT OUTER JOIN tb_parties RIGHT OUTER JOIN ");
            str.Append(" po_parties ON tb_parties.parties_id = po_parties.ref_parties_id RIGHT OUTER JOIN tb_person INNER JOIN");
            str.Append(" po_mid_commit ON tb_person.CITIZEN_ID = po_mid_commit.commit_id RIGHT OUTER JOIN");
            str.Append(" tb_month RIGHT OUTER JOIN ref_expenditure RIGHT OUTER JOIN po_main LEFT OUTER JOIN");
            str.Append(" tb_type_publicutility ON po_main.id_type_publicutility = tb_type_publicutility.id_type_publicutility ON ref_expenditure.expenditure_id = po_main.expenditure_id ON ");
            str.Append(" tb_month.id = po_main.publicutility_month LEFT OUTER JOIN ref_budget INNER JOIN project_main ON ref_budget.budget_id = project_main.budget_id LEFT OUTER JOIN");
            str.Append(" ref_plan ON project_main.plan_id = ref_plan.plan_id AND project_main.yr_id = ref_plan.yr_id LEFT OUTER JOIN");
            str.Append(" ref_product ON project_main.product_id = ref_product.product_id AND project_main.yr_id = ref_product.yr_id ON po_main.project_id = project_main.project_id ON ");
            str.Append(" po_mid_commit.ref_project_id = po_main.project_id AND po_mid_commit.po_id_dept = po_main.po_id_dept LEFT OUTER JOIN");
            str.Append(" tb_person AS tb_person_1 ON po_main.agree_pc = tb_person_1.CITIZEN_ID ON po_parties.ref_project_id = po_main.project_id AND ");
            str.Append(" po_parties.po_id_dept = po_main.po_id_dept ON ref_admin_position.ADMIN_ID = tb_person_1.ADMIN_POSITION_ID ON ");
            str.Append(" tb_prefix.PREFIX_ID = tb_person_1.PREFIX_ID LEFT OUTER JOIN");
            str.Append(" tb_prefix AS tb_prefix_1 ON tb_person.PREFIX_ID = tb_prefix_1.PREFIX_ID ON tb_person_2.CITIZEN_ID = po_main.approve_pc LEFT OUTER JOIN");
            str.Append(" tb_prefix AS tb_prefix_2 ON tb_person_2.PREFIX_ID = tb_prefix_2.PREFIX_ID LEFT OUTER JOIN");
            str.Append(" ref_y ON po_main.publicutility_year = ref_y.yr_id");
            str.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
            // Each key is passed through SqlText before it is placed inside its quotes.
            str.Append(" WHERE (po_main.project_id = '" + SqlText(project_id) + "') AND (po_main.po_id_dept = '" + SqlText(po_id_dept) + "')");
            str.Append(" AND (po_main.project_activities_id = '" + SqlText(ProjectActId) + "')");

            // Crystal matches DataTable columns to report fields by name, so renaming or retyping
            // a column here also requires a matching change in the report definition.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("own_sub_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("own_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("po_date", typeof(string)));
            dt.Columns.Add(new DataColumn("id_type_publicutility", typeof(string)));
            dt.Columns.Add(new DataColumn("name_type_publicutility", typeof(string)));
            dt.Columns.Add(new DataColumn("type_publicutility_orther", typeof(string)));
            dt.Columns.Add(new DataColumn("parties_name", typeof(string)));
            dt.Columns.Add(new DataColumn("month_fname", typeof(string)));
            // Typed as double and filled with the raw reader value (see nRow[10]), so the report
            // does its own number formatting. A database NULL arrives as DBNull, which a
            // DataColumn accepts.
            dt.Columns.Add(new DataColumn("money_po", typeof(double)));
            dt.Columns.Add(new DataColumn("budget_sname", typeof(string)));
            dt.Columns.Add(new DataColumn("plan_name", typeof(string)));
            dt.Columns.Add(new DataColumn("product_name", typeof(string)));
            dt.Columns.Add(new DataColumn("project_name", typeof(string)));
            dt.Columns.Add(new DataColumn("expenditure_id", typeof(string)));
            dt.Columns.Add(new DataColumn("expenditure_name", typeof(string)));
            dt.Columns.Add(new DataColumn("CommitName", typeof(string)));
            dt.Columns.Add(new DataColumn("AgreeName", typeof(string)));
            dt.Columns.Add(new DataColumn("ApproveName", typeof(string)));
            dt.Columns.Add(new DataColumn("agree_position", typeof(string)));
            dt.Columns.Add(new DataColumn("approve_position", typeof(string)));
            // Despite its name, this column receives ref_y.yr_detail text, not the year id.
            dt.Columns.Add(new DataColumn("publicutility_year", typeof(string)));
            dt.Columns.Add(new DataColumn("projectAct_id", typeof(string)));
            dt.Columns.Add(new DataColumn("projectAct_name", typeof(string)));


            SqlDataReader dr = mData.SelectByDataReader(str.ToString());
            while (dr.Read())
            {
                DataRow nRow = dt.NewRow();
                nRow[0] = dr["project_id"].ToString();
                nRow[1] = dr["po_id_dept"].ToString();
                nRow[2] = dr["own_sub_dept"].ToString();
                nRow[3] = dr["own_dept"].ToString();
                // Only po_date passes through the CurrentDate helper before storing; every other
                // text column is copied as the reader's ToString value.
                nRow[4] = currentdate.SelectLongTextDate(dr["po_date"].ToString());
                nRow[5] = dr["id_type_publicutility"].ToString();
                nRow[6] = dr["name_type_publicutility"].ToString();
                nRow[7] = dr["type_publicutility_orther"].ToString();
                nRow[8] = dr["parties_name"].ToString();
                nRow[9] = dr["month_fname"].ToString();
                nRow[10] = dr["money_po"];
                nRow[11] = dr["budget_sname"].ToString();
                nRow[12] = dr["plan_name"].ToString();
                nRow[13] = dr["product_name"].ToString();
                nRow[14] = dr["project_name"].ToString();
                nRow[15] = dr["expenditure_id"].ToString();
                nRow[16] = dr["expenditure_name"].ToString();
                nRow[17] = dr["CommitName"].ToString();
                nRow[18] = dr["AgreeName"].ToString();
                nRow[19] = dr["ApproveName"].ToString();
                nRow[20] = dr["agree_position"].ToString();
                nRow[21] = dr["approve_position"].ToString();
                nRow[22] = dr["yr_detail"].ToString();
                nRow[23] = dr["project_activities_id"].ToString();
                nRow[24] = dr["project_activities_name"].ToString();


                dt.Rows.Add(nRow);
            }

            dr.Close();

            // A new report instance is created and bound on every call, and assigning it replaces
            // whatever the viewer showed before.
            finance_project.MyReport.rptPublicUtility report = new finance_project.MyReport.rptPublicUtility();
            report.SetDataSource(dt);
            crystalReportViewer1.ReportSource = report;

            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the whole form, while btnClosePn_Click below only hides the picker panel and
            // keeps the current report and fields.
            this.Close();
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            pnPo.Visible = false;
        }
    }
}
