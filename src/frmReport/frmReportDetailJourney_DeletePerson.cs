/*
 * Shows a printable report of travel expense payments for one disbursement set, chosen by a
 * project id and a department PO id. The constructor stores the login, project and PO ids, and
 * Load draws the report at once when both ids are non-empty. The user can choose another set from
 * the hidden panel pnPo, which lists POs returned by QueryPo for the login, the chosen year and a
 * keyword. Double-clicking a row overwrites the shared po_id_dept and project_id fields and
 * rebuilds the report. ShowReport turns each matching jorney_crown row into a row of a DataTable
 * and binds that table to rptDetailJourney in the viewer.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using finance_project.MyClass;
using finance_project.MyReport;

namespace finance_project.frmReport
{
    public partial class frmReportDetailJourney : Form
    {
        /// <summary>
        /// project_id and po_id_dept hold the set now shown: the constructor sets them first, and
        /// dgPo_CellDoubleClick replaces them later; id_login limits which POs the search panel
        /// lists.
        /// </summary>
        private string id_login, project_id, po_id_dept;
        finance_project.MyClass.manageData mData = new manageData();
        public frmReportDetailJourney(string sid_log, string sproject_id, string spo_id_dept)
        {
            InitializeComponent();
            id_login = sid_log;
            project_id = sproject_id;
            po_id_dept = spo_id_dept;
        }

        private void frmReportDetailJourney_Load(object sender, EventArgs e)
        {
            // If either id is an empty string, no report is drawn and the viewer stays empty until
            // a PO is picked from the panel.
            if (project_id != "" && po_id_dept != "")
            {
                txtPoIdDept.Text = po_id_dept;
                ShowReport(po_id_dept, project_id);
            }
        }

        /// <summary>
        /// The parameters hide the fields of the same names, so this method reads only the values
        /// it is passed.
        /// </summary>
        private void ShowReport(string po_id_dept,string project_id)
        {
            this.Cursor = Cursors.WaitCursor;
            finance_project.MyClass.CurrentDate cDate = new CurrentDate();
            DataTable dt = new DataTable();
            // Rows are filled by index (dr1[0] to dr1[12]) in the loop below, so these columns
            // must stay in this order.
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("ref_project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("parties_name", typeof(string)));
            dt.Columns.Add(new DataColumn("ตำแหน่ง", typeof(string)));
            dt.Columns.Add(new DataColumn("ค่าเบี้ยเลี้ยง", typeof(double)));
            dt.Columns.Add(new DataColumn("ค่าเช่าที่พัก", typeof(double)));
            dt.Columns.Add(new DataColumn("ค่าพาหนะ", typeof(double)));
            dt.Columns.Add(new DataColumn("ค่าใช้จ่ายอื่นๆ", typeof(double)));
            dt.Columns.Add(new DataColumn("รวม", typeof(double)));
            dt.Columns.Add(new DataColumn("po_date", typeof(string)));
            dt.Columns.Add(new DataColumn("ผู้ขอเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("no2", typeof(string)));
            dt.Columns.Add(new DataColumn("date_borrow", typeof(string)));

            //query jorney_crone

            StringBuilder cond = new StringBuilder();
            SqlDataReader dr;

            cond.Remove(0, cond.Length);
            // Person name has two sources: sub_parties_name from tb_sub_parties, matched on
            // parties_id, and sub_partiesName, built from prefix, first and last name in
            // tb_sub_partiesNew, matched on citizen_id.
            cond.Append(" SELECT  jorney_crown.po_id_dept, jorney_crown.ref_project_id, jorney_crown.parties_id, tb_sub_parties.sub_parties_name,");
            cond.Append(" tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + '   ' + tb_sub_partiesNew.lnamethai AS sub_partiesName,");
            cond.Append(" jorney_crown.position,jorney_crown.allovance, jorney_crown.rent_lodging, jorney_crown.comvevance, jorney_crown.spend_other,");
            cond.Append(" jorney_crown.total_unit, po_main.po_date,po_main.own_po,");
            cond.Append(" tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name, tb_borrow.no2,");
            cond.Append(" tb_borrow.date_borrow,jorney_crown.id");
            // The RIGHT OUTER JOIN keeps every jorney_crown row even when tb_sub_partiesNew has no
            // match; the PO owner's name comes from tb_person through po_main.own_po, and borrow
            // data comes from tb_borrow through po_main.no2.
            cond.Append(" FROM tb_sub_partiesNew RIGHT OUTER JOIN jorney_crown ON tb_sub_partiesNew.citizen_id = jorney_crown.parties_id ");
            cond.Append(" LEFT OUTER JOIN tb_person LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID RIGHT OUTER JOIN ");
            cond.Append(" po_main ON tb_person.CITIZEN_ID = po_main.own_po LEFT OUTER JOIN");
            cond.Append(" tb_borrow ON po_main.no2 = tb_borrow.no2 ON jorney_crown.po_id_dept = po_main.po_id_dept AND");
            cond.Append(" jorney_crown.ref_project_id = po_main.project_id LEFT OUTER JOIN");
            cond.Append(" tb_sub_parties ON jorney_crown.parties_id = tb_sub_parties.sub_parties_id");
            // A null id becomes an empty string, and each single quote is doubled so the value
            // stays inside its quoted literal, for example O'Neil becomes O''Neil.
            cond.Append(" WHERE (jorney_crown.ref_project_id = '" + (project_id ?? "").Replace("'", "''") + "') AND (jorney_crown.po_id_dept = '" + (po_id_dept ?? "").Replace("'", "''") + "')");
            // Ordering by id keeps the report lines in the order the records were entered.
            cond.Append(" ORDER BY jorney_crown.id");
            dr = mData.SelectByDataReader(cond.ToString());
            while (dr.Read())
            {
                DataRow dr1 = dt.NewRow();
                dr1[0] = dr["po_id_dept"].ToString();
                dr1[1] = dr["ref_project_id"].ToString();
                // A database null reads back as "" through ToString, so a person with no
                // tb_sub_parties match falls back to the name built from tb_sub_partiesNew.
                if (dr["sub_parties_name"].ToString() !="")
                {
                    dr1[2] = dr["sub_parties_name"].ToString();
                }
                else 
                {
                    dr1[2] = dr["sub_partiesName"].ToString();
                }
                dr1[3] = dr["position"].ToString();
                
                double allov = Convert.ToDouble(dr["allovance"]);
                dr1[4] = allov.ToString("#,##0.00");
                double ren = Convert.ToDouble(dr["rent_lodging"]);
                dr1[5] = ren.ToString("#,##0.00");
                double com = Convert.ToDouble(dr["comvevance"]);
                dr1[6] = com.ToString("#,##0.00");
                double spend = Convert.ToDouble(dr["spend_other"]);
                dr1[7] = spend.ToString("#,##0.00");
                double tot = Convert.ToDouble(dr["total_unit"]);
                
                dr1[8] = tot.ToString("#,##0.00");
                dr1[9] = cDate.SelectLongTextDate(dr["po_date"].ToString());
                dr1[10] = dr["own_name"].ToString();
                dr1[11] = dr["no2"].ToString();
                // When no tb_borrow row matched, date_borrow is empty and column 12 is left unset
                // in this row.
                if (dr["date_borrow"].ToString() != "")
                {
                    dr1[12] = cDate.SelectLongTextDate(dr["date_borrow"].ToString());
                }
                dt.Rows.Add(dr1);
            }
            dr.Close();
            rptDetailJourney rpt = new rptDetailJourney();
            // The report reads only this in-memory table and sends no query of its own.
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
            pnPo.Visible = false;
        }
        /// <summary>
        /// Cell 0 holds the PO id and cell 8 the hidden project id, as laid out by
        /// btnShowPnPo_Click. Any failure, such as having no current row, is shown in a message box
        /// and the report is left as it was.
        /// </summary>
        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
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
        //ค้นหาใบเบิก
        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter reruns the whole panel search; that handler ignores its arguments, so
            // passing null is harmless.
            if (e.KeyCode == Keys.Return)
            {
                this.btnShowPnPo_Click(null, null);
            }
        }
        /// <summary>
        /// Each call moves the panel to (188, 40), shows it and queries again with the current year
        /// and keyword. The grid then gets a new table, so any earlier selection is lost.
        /// </summary>
        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            
            DataTable dt = new DataTable();
            // Columns 7 and 8 carry the budget code and project id. They are hidden below but read
            // back by index when a row is double-clicked.
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก(หน่วยงาน)", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            pnPo.Location = new Point(188, 40);
            pnPo.Visible = true;
            txtKeyword.Focus();

            //ค้นหาใบเบิก
            finance_project.MyClass.QueryPo qp = new finance_project.MyClass.QueryPo();
            SqlDataReader dr = qp.QueryPoForJourney(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr.Read())
            {
                DataRow dr1 = dt.NewRow();
                dr1[0] = dr["po_id_dept"].ToString();
                dr1[1] = dr["type_po_detail"].ToString();
                dr1[2] = dr["budget_sname"].ToString();
                dr1[3] = dr["project_name"].ToString();
                dr1[4] = dr["expenditure_name"].ToString();
                // money_po goes through ToString before the conversion, so an empty or null value
                // throws a FormatException here.
                double m_po = Convert.ToDouble(dr["money_po"].ToString());
                dr1[5] = m_po.ToString("#,##0.00");
                dr1[6] = dr["po_date"].ToString();
                dr1[7] = dr["ref_budget"].ToString();
                dr1[8] = dr["project_id"].ToString();
                dt.Rows.Add(dr1);
            }
            dr.Close();
            dgPo.DataSource = dt;
            finance_project.MyClass.MyStyle ms = new finance_project.MyClass.MyStyle();
            ms.SetDataGridView(dgPo);
            //จัดรูปแบบตาราง
            this.dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgPo.Columns[7].Visible = false;
            this.dgPo.Columns[8].Visible = false;
            // Freezing column 0 keeps the PO id in view while the other columns scroll sideways.
            this.dgPo.Columns[0].Frozen = true; // ตั้งค่าคอลัมน์แรกไม่ให้เลื่อนตาม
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
        /// The search button in the panel and the button beside txtPoIdDept run the same search.
        /// </summary>
        private void btnSearch_po1_Click(object sender, EventArgs e)
        {
            btnShowPnPo_Click(sender, e);
        }
    }
}
