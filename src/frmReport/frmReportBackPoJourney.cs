/*
 * Shows a Crystal Report for one travel-expense disbursement set, identified by the pair
 * po_id_dept and project_id. The pair can come from the constructor, in which case the report is
 * drawn at load time. It can also come from a pick in the hidden pnPo panel. That panel lists the
 * sets returned by QueryPoForJourney for the logged-in user, the year chosen in cboYear and the
 * keyword. A double-click on a row writes that row's ids into the po_id_dept and project_id fields
 * and redraws the report through ShowReport, the one method that queries the detail rows and binds
 * them to rptBackJourney.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MyReport = finance_project.MyReport;

namespace finance_project.frmReport
{
    public partial class frmReportBackPoJourney : Form
    {
        /// <summary>
        /// Login id passed to QueryPoForJourney, so the pick list is filtered per user.
        /// </summary>
        string id_login;
        /// <summary>
        /// Current project id; overwritten whenever a row is picked in dgPo.
        /// </summary>
        string project_id;
        string po_id_dept;

        MyClass.manageData mData = new MyClass.manageData();

        /// <summary>
        /// A caller that passes empty strings for the two ids gets an empty viewer until the user
        /// picks a set from the panel.
        /// </summary>
        public frmReportBackPoJourney(string sid_log, string sproject_id, string spo_id_dept)
        {
            InitializeComponent();
            id_login = sid_log;
            project_id = sproject_id;
            po_id_dept = spo_id_dept;

        }

        private void frmReportBackPoJourney_Load(object sender, EventArgs e)
        {
            // Only a non-empty project id together with a non-empty set id triggers an automatic
            // report at load.
            if (project_id != "" && po_id_dept != "")
            {
                txtPoIdDept.Text = po_id_dept;
                ShowReport(po_id_dept, project_id);
            }
        }

        void ShowReport(string po_id_dept, string project_id)
        {
            Cursor = Cursors.WaitCursor;

            MyClass.CurrentDate cDate = new MyClass.CurrentDate();

            // The loop below fills rows by column position 0 to 12, so adding or reordering
            // columns here must be matched there.
            DataTable dt = new DataTable(); //ตัวแรกต้องตรงกับของในตาราง report
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("ref_project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("note", typeof(string)));
            dt.Columns.Add(new DataColumn("money_po", typeof(double)));
            dt.Columns.Add(new DataColumn("ผู้ขอเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("ตำแหน่ง", typeof(string)));
            dt.Columns.Add(new DataColumn("สังกัด", typeof(string)));
            dt.Columns.Add(new DataColumn("no2", typeof(string)));
            dt.Columns.Add(new DataColumn("date_borrow", typeof(string)));
            dt.Columns.Add(new DataColumn("ผู้เห็นควรเบิกจ่าย", typeof(string)));
            dt.Columns.Add(new DataColumn("ผู้อนุมัติเบิกจ่าย", typeof(string)));
            dt.Columns.Add(new DataColumn("ตำแหน่งผู้เห็นควรเบิกจ่าย", typeof(string)));
            dt.Columns.Add(new DataColumn("ตำแหน่งผู้อนุมัติเบิกจ่าย", typeof(string)));

            StringBuilder sql = new StringBuilder();
            sql.Remove(0, sql.Length);
            sql.Append(" SELECT DISTINCT ");
            sql.Append(" tb_detail_journey.po_id_dept,tb_detail_journey.ref_project_id,  project_main.project_name,");
            sql.Append(" po_main.own_po, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,po_main.money_po,");
            sql.Append(" tb_detail_journey.position,ref_activity.activity_name,tb_detail_journey.note,tb_borrow.no2,date_borrow");
            sql.Append(" ,tb_prefix2.PREFIX_NAME+''+tb_person2.T_NAME + ' ' + tb_person2.T_SURNAME AS agree_name,tb_prefix_1.PREFIX_NAME + '' + tb_person_1.T_NAME + ' ' + tb_person_1.T_SURNAME AS ApprovePcName");
            sql.Append(" ,tb_detail_journey.agree_position,tb_detail_journey.approve_position");
            sql.Append(" FROM po_main INNER JOIN ");
            // Joining on both the set id and the project id keeps a set id that is reused in
            // another project from pulling in that project's rows.
            sql.Append(" tb_detail_journey ON po_main.po_id_dept = tb_detail_journey.po_id_dept AND po_main.project_id = tb_detail_journey.ref_project_id  INNER JOIN ");
            sql.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID INNER JOIN");
            // The person, prefix, project and agreeing-person joins are INNER, so a set only
            // produces rows when all of those records exist. The activity, borrow, approver and
            // prefix joins are LEFT OUTER, so their fields may come back NULL.
            sql.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID LEFT OUTER JOIN");
            sql.Append(" ref_activity ON tb_person.DEPT_ID = ref_activity.activity_id LEFT OUTER JOIN");
            sql.Append(" tb_borrow ON po_main.no2 = tb_borrow.no2 INNER JOIN project_main ON po_main.project_id = project_main.project_id INNER JOIN tb_person AS tb_person2 ON");
            sql.Append(" tb_detail_journey.agree_po = tb_person2.CITIZEN_ID LEFT OUTER JOIN");
            sql.Append(" tb_prefix AS tb_prefix2  ON tb_person2.PREFIX_ID = tb_prefix2.PREFIX_ID LEFT OUTER JOIN");
            sql.Append(" tb_person AS tb_person_1 ON tb_detail_journey.approve_po = tb_person_1.CITIZEN_ID LEFT OUTER JOIN");
            sql.Append(" tb_prefix AS tb_prefix_1 ON tb_person_1.PREFIX_ID = tb_prefix_1.PREFIX_ID ");
            // Single quotes are doubled so an id containing an apostrophe stays inside the string
            // literal, and a null id is treated as an empty string.
            sql.Append(" WHERE (tb_detail_journey.ref_project_id = '" + (project_id ?? "").Replace("'", "''") + "') AND (tb_detail_journey.po_id_dept = '" + (po_id_dept ?? "").Replace("'", "''") + "')");

            System.Data.SqlClient.SqlDataReader dr = mData.SelectByDataReader(sql.ToString());
            while (dr.Read())
            {

                DataRow dr2 = dt.NewRow();
                dr2[0] = dr["po_id_dept"].ToString();
                dr2[1] = dr["ref_project_id"].ToString();
                dr2[2] = dr["note"].ToString();
                double dMo = Convert.ToDouble(dr["money_po"]);
                dr2[3] = dMo.ToString("#,##0.00");
                dr2[4] = dr["own_name"].ToString();
                dr2[5] = dr["position"].ToString();
                // The activity name comes from the requester's DEPT_ID and fills the column shown
                // as the requester's affiliation.
                dr2[6] = dr["activity_name"].ToString();
                dr2[7] = dr["no2"].ToString();
                // When there is no borrow record, date_borrow is empty and column 8 stays DBNull
                // instead of holding a formatted long date.
                if (dr["date_borrow"].ToString() != "")
                {
                    dr2[8] = cDate.SelectLongTextDate(dr["date_borrow"].ToString());
                }
                dr2[9] = dr["agree_name"].ToString();
                dr2[10] = dr["ApprovePcName"].ToString();
                dr2[11] = dr["agree_position"].ToString();
                dr2[12] = dr["approve_position"].ToString();
                dt.Rows.Add(dr2);
            }
            dr.Close();

            // The report is bound to the in-memory table, not to the database, so it shows exactly
            // the rows read above.
            MyReport.rptBackJourney rpt = new MyReport.rptBackJourney();
            rpt.SetDataSource(dt);

            crystalReportViewer1.ReportSource = rpt;
            Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            pnPo.Visible = false;
        }

        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cell 0 is the set id and cell 8 is the hidden project-id column built in
                // btnShowPnPo_Click. If the grid is empty, CurrentRow is null and the catch shows
                // the message.
                po_id_dept = dgPo.CurrentRow.Cells[0].Value.ToString();
                project_id = dgPo.CurrentRow.Cells[8].Value.ToString();

                txtPoIdDept.Text = po_id_dept;

                pnPo.Visible = false;
                ShowReport(po_id_dept, project_id);

            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter reruns the same list query, passing nulls because the handler never reads
                // its arguments.
                btnShowPnPo_Click(null, null);
            }
        }

        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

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

            // The panel is placed and shown before the query runs, so it appears even when no rows
            // match.
            pnPo.Location = new System.Drawing.Point(188, 40);
            pnPo.Visible = true;
            txtKeyword.Focus();

            MyClass.QueryPo qPo = new MyClass.QueryPo();

            // Rows are filtered by the login id, the year from cboYear and the keyword text.
            System.Data.SqlClient.SqlDataReader dr = qPo.QueryPoForJourney(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr.Read())
            {
                DataRow dr2 = dt.NewRow();
                dr2[0] = dr["po_id_dept"].ToString();
                dr2[1] = dr["type_po_detail"].ToString();
                dr2[2] = dr["budget_sname"].ToString();
                dr2[3] = dr["project_name"].ToString();
                dr2[4] = dr["expenditure_name"].ToString();
                double dMo = Convert.ToDouble(dr["money_po"].ToString());
                dr2[5] = dMo.ToString("#,##0.00");
                dr2[6] = dr["po_date"].ToString();
                dr2[7] = dr["ref_budget"].ToString();
                dr2[8] = dr["project_id"].ToString();
                dt.Rows.Add(dr2);
            }
            dr.Close();

            // Each search replaces the DataSource and the grid regenerates its columns, which is
            // why the styling below is applied again after every binding.
            dgPo.DataSource = dt;

            MyClass.MyStyle s = new MyClass.MyStyle();
            s.SetDataGridView(dgPo);

            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Column 8 is hidden rather than removed because dgPo_CellDoubleClick reads the
            // project id from it.
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;

            // Freezing the first column keeps the set id visible while the wider columns scroll
            // horizontally.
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
    }
}
