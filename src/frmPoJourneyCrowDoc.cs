/*
 * Prints the cover sheet either at once, when the constructor receives a project id and a set id,
 * or after the user picks a set from the pnPo panel. The ... button, the search button and Enter
 * in txtKeyword all fill dgPo through QueryPo for the login, year and keyword. A double-click
 * copies the set id and the hidden project id into the fields and calls ShowReport. ShowReport
 * joins the set header with the traveller rows into one table and gives it to the viewer,
 * replacing the report on each call.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using finance_project.MyClass;
using finance_project.MyReport;

namespace finance_project
{
    /// <summary>
    /// Voucher cover sheet (ใบปิดใบสำคัญ) of an official-travel set (type 03): the set header from
    /// po_main and tb_detail_journey, and one row per traveller in jorney_crown. The table uses
    /// the column names of rptPoJourney, through which it is printed.
    /// </summary>
    public partial class frmPoJourneyCrowDoc : Form
    {
        db_connect conn = new db_connect();
        /// <summary>
        /// These fields come from the caller and are replaced by dgPo_CellDoubleClick;
        /// project_act_id reaches only the report's Project_actId column.
        /// </summary>
        string id_login, project_id, po_id_dept, project_act_id;

        public frmPoJourneyCrowDoc(string sid_log, string sproject_id, string spo_id_dept, string sproject_act_id)
        {
            InitializeComponent();
            id_login = sid_log;
            project_id = sproject_id;
            po_id_dept = spo_id_dept;
            project_act_id = sproject_act_id;
        }

        private void frmPoJourneyCrowDoc_Load(object sender, EventArgs e)
        {
            // Both ids are needed to find the set; with either one empty the form opens blank and
            // the user picks a set through the ... button.
            if (project_id != "" && po_id_dept != "")
            {
                txtPoIdDept.Text = po_id_dept;
                ShowReport(po_id_dept, project_id);
            }
        }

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

            // The panel is moved and shown before the query runs, so it also opens when no set
            // matches.
            pnPo.Location = new Point(193, 33);
            pnPo.Visible = true;
            txtKeyword.Focus();

            QueryPo qPo = new QueryPo();
            // Sets of the login for the chosen year, narrowed by the keyword; the loop reads the
            // reader to the end and it is closed below.
            SqlDataReader dr = qPo.QueryPoForJourney(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = dr["po_id_dept"].ToString();
                row[1] = dr["type_po_detail"].ToString();
                row[2] = dr["budget_sname"].ToString();
                row[3] = dr["project_name"].ToString();
                row[4] = dr["expenditure_name"].ToString();
                // Formatted with grouping and two decimals, e.g. 12500 gives "12,500.00"; the
                // column holds text, so it sorts as text.
                double dMoney = Convert.ToDouble(dr["money_po"].ToString());
                row[5] = dMoney.ToString("#,##0.00");
                row[6] = dr["po_date"].ToString();
                row[7] = dr["ref_budget"].ToString();
                row[8] = dr["project_id"].ToString();
                dt.Rows.Add(row);
            }
            dr.Close();

            dgPo.DataSource = dt;
            MyStyle style = new MyStyle();
            style.SetDataGridView(dgPo);

            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // ref_budget and project_id stay in the table but are hidden; dgPo_CellDoubleClick
            // reads project_id from cell 8, so the column order must be kept.
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;
            dgPo.Columns[0].Frozen = true;
            dgPo.Columns[0].Width = 150;
            dgPo.Columns[3].Width = 200;
            this.Cursor = Cursors.Default;
        }

        private void btnSearchPo_Click(object sender, EventArgs e)
        {
            // Searching re-runs the same fill, picking up the current year and keyword.
            btnShowPnPo_Click(sender, e);
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter also searches; the handler ignores its arguments, so null is passed.
            if (e.KeyCode == Keys.Return) btnShowPnPo_Click(null, null);
        }

        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cell 8 is the hidden project_id column built in btnShowPnPo_Click. A set picked
                // here carries no activity id.
                po_id_dept = dgPo.CurrentRow.Cells[0].Value.ToString();
                project_id = dgPo.CurrentRow.Cells[8].Value.ToString();
                project_act_id = "";
                txtPoIdDept.Text = po_id_dept;
                pnPo.Visible = false;

                ShowReport(po_id_dept, project_id);
            }
            catch (Exception ex)
            {
                // Errors raised by ShowReport on this path are reported here as well.
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        // Function สำหรับ Load รายงาน
        private void ShowReport(string po_id_dept, string project_id)
        {
            this.Cursor = Cursors.WaitCursor;
            CurrentDate cDate = new CurrentDate();
            // Header of the set: po_main with its tb_detail_journey row.
            SelectPoJourney po = new SelectPoJourney(project_id, po_id_dept);

            DataTable dt = new DataTable();
            // Column order and types follow rptPoJourney; the amounts are double, the rest are
            // text.
            dt.Columns.Add(new DataColumn("ลำดับ", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่ขอเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("ผู้ขอเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("ตำแหน่ง", typeof(string)));
            dt.Columns.Add(new DataColumn("สังกัด", typeof(string)));
            dt.Columns.Add(new DataColumn("วัตถุประสงค์", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงินที่เบิก", typeof(double)));
            dt.Columns.Add(new DataColumn("เลขที่หนังสือ", typeof(string)));
            dt.Columns.Add(new DataColumn("เบิกให้กับ", typeof(string)));
            dt.Columns.Add(new DataColumn("ค่าเบี้ยเลี้ยง", typeof(double)));
            dt.Columns.Add(new DataColumn("ค่าห้องพัก", typeof(double)));
            dt.Columns.Add(new DataColumn("ค่าพาหนะ", typeof(double)));
            dt.Columns.Add(new DataColumn("ค่าอื่นๆ", typeof(double)));
            dt.Columns.Add(new DataColumn("Project_actId", typeof(string)));

            // One row per traveller; the name comes from tb_sub_parties, else tb_sub_partiesNew.
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT jorney_crown.id, tb_sub_parties.sub_parties_name");
            // Prefix, first name, two spaces and last name; with SQL Server's default settings a
            // NULL part, as when tb_sub_partiesNew has no match, makes the whole name NULL.
            sb.Append(", tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + '  ' + tb_sub_partiesNew.lnamethai AS sub_partiesName");
            sb.Append(", jorney_crown.allovance, jorney_crown.rent_lodging, jorney_crown.comvevance, jorney_crown.spend_other");
            sb.Append(" FROM jorney_crown LEFT OUTER JOIN tb_sub_parties ON jorney_crown.parties_id = tb_sub_parties.sub_parties_id");
            sb.Append(" LEFT OUTER JOIN tb_sub_partiesNew ON jorney_crown.parties_id = tb_sub_partiesNew.citizen_id");
            sb.Append(" WHERE (jorney_crown.ref_project_id = @project_id) AND (jorney_crown.po_id_dept = @po_id_dept)");
            sb.Append(" ORDER BY jorney_crown.id");

            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@project_id", project_id);
            da.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept);
            DataTable dtCrown = new DataTable();
            da.Fill(dtCrown);

            // A set with no traveller yet still gets one row, so the cover shows its total.
            int count = dtCrown.Rows.Count > 0 ? dtCrown.Rows.Count : 1;
            // Three travellers give rows 1 to 3, each repeating the same header; none gives a
            // single row numbered 1 whose traveller columns stay DBNull.
            for (int i = 0; i < count; i++)
            {
                DataRow dr = dt.NewRow();
                dr[0] = (i + 1).ToString();
                dr[1] = po.PoIdDept;
                dr[2] = po.BudgetSname;
                dr[3] = po.ProjectID;
                dr[4] = po.ProjectName;
                // A blank PoDate leaves the date column empty instead of passing it to
                // SelectLongTextDate.
                if (po.PoDate != "")
                    dr[5] = cDate.SelectLongTextDate(po.PoDate);
                dr[6] = po.OwnName;
                dr[7] = po.Position;
                dr[8] = po.Department;
                dr[9] = po.PoObject;
                dr[10] = po.MoneyPo;
                dr[11] = po.BookId;
                // dtCrown is indexed only when it has rows; in the single placeholder row i is 0
                // and dtCrown is empty.
                if (dtCrown.Rows.Count > 0)
                {
                    DataRow crown = dtCrown.Rows[i];
                    // A missed tb_sub_parties join yields DBNull, which ToString turns into "", so
                    // the tb_sub_partiesNew name is used instead.
                    if (crown["sub_parties_name"].ToString() != "")
                        dr[12] = crown["sub_parties_name"].ToString();
                    else
                        dr[12] = crown["sub_partiesName"].ToString();
                    dr[13] = Convert.ToDouble(crown["allovance"]);
                    dr[14] = Convert.ToDouble(crown["rent_lodging"]);
                    dr[15] = Convert.ToDouble(crown["comvevance"]);
                    dr[16] = Convert.ToDouble(crown["spend_other"]);
                }
                // The activity id given to the constructor, or empty after a set is picked in
                // dgPo.
                dr[17] = project_act_id;
                dt.Rows.Add(dr);
            }

            rptPoJourney rpt = new rptPoJourney();
            // A new report instance is made on each call, so the viewer shows only the latest set.
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            // Hides the picker without changing the loaded set or report.
            pnPo.Visible = false;
        }
    }
}
