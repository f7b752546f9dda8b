/*
 * Shows a Crystal Report for one disbursement record, identified by a project id and a po_id_dept
 * value. If the constructor gets both values non-empty, Load renders the report at once. Otherwise
 * the user opens the pnPo panel, which lists records from QueryPo.QueryPoForPoeGP filtered by
 * login, the year in cboYear and the keyword. Double-clicking a row copies its ids into the shared
 * fields and calls ShowReport. ShowReport runs a joined query, copies the rows into a DataTable
 * whose column order feeds rptSetPoeGP, and hands the report to the viewer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace finance_project.frmReport
{
    public partial class frmReportPoeGP : Form
    {
        /// <summary>
        /// id_login filters the lookup list; project_id and po_id_dept hold the record last
        /// reported, set by the constructor and overwritten by a grid double-click.
        /// </summary>
        private string id_login, project_id, po_id_dept;

        /// <summary>
        /// Runs the ShowReport query through SelectByDataReader.
        /// </summary>
        private MyClass.manageData mData = new MyClass.manageData();

        /// <summary>
        /// Only stores the three values; nothing is queried until Load.
        /// </summary>
        public frmReportPoeGP(string sid_log, string sproject_id, string spo_id_dept)
        {
            InitializeComponent();
            id_login = sid_log;
            project_id = sproject_id;
            po_id_dept = spo_id_dept;
        }

        private void frmReportPoeGP_Load(object sender, EventArgs e)
        {
            // Only the empty string is tested. A null value passes this test and reaches
            // ShowReport, where SqlText turns it into "".
            if (project_id != "" && po_id_dept != "")
            {
                txtPoIdDept.Text = po_id_dept;
                ShowReport(po_id_dept, project_id);
            }
        }

        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // A new table is built on every search and the grid is rebound to it. Later code
            // addresses the grid by these positions: 0 and 8 are read on double-click, 5 and 6 are
            // aligned, and 7 and 8 are hidden.
            DataTable dt_po = new DataTable();
            dt_po.Columns.Add(new DataColumn("รหัสชุดเบิก(หน่วยงาน)", typeof(string)));
            dt_po.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dt_po.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt_po.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt_po.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dt_po.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dt_po.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dt_po.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dt_po.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));

            // The panel is moved over the viewer area and shown before the query runs.
            pnPo.Location = new Point(188, 40);
            pnPo.Visible = true;

            txtKeyword.Focus();

            MyClass.QueryPo cQuery = new MyClass.QueryPo();
            // The year and the keyword text are passed as they are; the reader is read to the end
            // and then closed.
            SqlDataReader dr = cQuery.QueryPoForPoeGP(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr.Read())
            {
                DataRow dr_add = dt_po.NewRow();
                dr_add[0] = dr["po_id_dept"].ToString();
                dr_add[1] = dr["type_po_detail"].ToString();
                dr_add[2] = dr["budget_sname"].ToString();
                dr_add[3] = dr["project_name"].ToString();
                dr_add[4] = dr["expenditure_name"].ToString();

                if (dr["money_po"].ToString() != "")
                {
                    double d = Convert.ToDouble(dr["money_po"].ToString());
                    dr_add[5] = d.ToString("#,##0.00");
                }

                dr_add[6] = dr["po_date"].ToString();
                dr_add[7] = dr["ref_budget"].ToString();
                dr_add[8] = dr["project_id"].ToString();

                dt_po.Rows.Add(dr_add);
            }
            dr.Close();

            // Columns exist only after binding, so the styling below must follow this line.
            dgPo.DataSource = dt_po;

            MyClass.MyStyle cGridStyle = new MyClass.MyStyle();
            // The shared grid style is applied first, then the per-column overrides below.
            cGridStyle.SetDataGridView(dgPo);
            dgPo.Columns[0].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            // Hidden columns still hold their values; column 8 supplies the project id on
            // double-click.
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;
            // The frozen first column keeps the id visible while scrolling horizontally.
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

        private void btnSearch_po1_Click(object sender, EventArgs e)
        {
            // Reruns the same search with the current year and keyword.
            btnShowPnPo_Click(sender, e);
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts the search. Null sender and args are fine because btnShowPnPo_Click
            // never reads them.
            if (e.KeyCode == Keys.Return)
            {
                btnShowPnPo_Click(null, null);
            }
        }

        /// <summary>
        /// Reads CurrentRow rather than e.RowIndex. Any exception here, such as a missing row or a
        /// null cell, is caught and shown in a message box.
        /// </summary>
        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e) 
        {
            try
            {
                // Overwriting the fields makes the selected row the record the form now refers to.
                po_id_dept = dgPo.CurrentRow.Cells[0].Value.ToString();
                project_id = dgPo.CurrentRow.Cells[8].Value.ToString();

                txtPoIdDept.Text = po_id_dept;

                // The panel is hidden before rendering so the viewer underneath is visible.
                pnPo.Visible = false;

                ShowReport(po_id_dept, project_id);
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a T-SQL string literal: O'Neil becomes
        /// O''Neil, and null becomes "".
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The parameters shadow the fields of the same names. The report is rebuilt from scratch
        /// on each call.
        /// </summary>
        private void ShowReport(string po_id_dept, string project_id)
        {
            this.Cursor = Cursors.WaitCursor;

            MyClass.CurrentDate cDate = new MyClass.CurrentDate();

            // Rows are filled by index 0 to 15, so this order must match the assignments below and
            // the fields the report reads.
            DataTable dt_Data = new DataTable();
            dt_Data.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt_Data.Columns.Add(new DataColumn("project_id", typeof(string)));
            dt_Data.Columns.Add(new DataColumn("order_date", typeof(string)));
            dt_Data.Columns.Add(new DataColumn("number_product", typeof(string)));
            dt_Data.Columns.Add(new DataColumn("parties_name", typeof(string)));
            dt_Data.Columns.Add(new DataColumn("money_po", typeof(double)));
            dt_Data.Columns.Add(new DataColumn("department", typeof(string)));   
            dt_Data.Columns.Add(new DataColumn("bookpd_egp", typeof(string)));
            dt_Data.Columns.Add(new DataColumn("bookcontract_egp", typeof(string)));
            dt_Data.Columns.Add(new DataColumn("date_pd", typeof(string)));
            dt_Data.Columns.Add(new DataColumn("date_contract", typeof(string)));
            dt_Data.Columns.Add(new DataColumn("subplierName", typeof(string)));
            dt_Data.Columns.Add(new DataColumn("approveName", typeof(string)));
            dt_Data.Columns.Add(new DataColumn("commitName", typeof(string)));
            dt_Data.Columns.Add(new DataColumn("subdepartment", typeof(string)));
            dt_Data.Columns.Add(new DataColumn("approvePosition", typeof(string)));   

            StringBuilder sbSql = new StringBuilder();
            sbSql.Remove(0, sbSql.Length);

            // po_main is inner-joined to po_parties. The other tables are joined by outer joins:
            // committee members through po_mid_commit, the approver through approve_pc with their
            // position, the supplier through supplies_id, party names, and the tb_book_egp record.
            // Each person's name is prefix, first name, a space and surname.
            sbSql.Append("SELECT po_main.po_id_dept, po_main.project_id, po_main.order_date");
            sbSql.Append(", tb_parties.parties_name, po_main.money_po,po_main.own_dept,po_main.number_product,po_main.own_sub_dept");

            sbSql.Append(",tb_prefix_2.PREFIX_NAME + '' + tb_person_2.T_NAME + ' ' + tb_person_2.T_SURNAME AS subplierName");
            sbSql.Append(", tb_prefix_1.PREFIX_NAME + '' + tb_person_1.T_NAME + ' ' + tb_person_1.T_SURNAME AS approveName");
            sbSql.Append(", tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS commitName");
            sbSql.Append(", tb_book_egp.bookpd_egp,tb_book_egp.bookcontract_egp,tb_book_egp.date_pd,tb_book_egp.date_contract,ref_admin_position.ADMIN_NAME AS approvePosition");
            sbSql.Append(" FROM po_mid_commit INNER JOIN");
            sbSql.Append(" tb_person INNER JOIN");
            sbSql.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID ON po_mid_commit.commit_id = tb_person.CITIZEN_ID RIGHT OUTER JOIN");
            sbSql.Append(" po_main INNER JOIN");
            sbSql.Append(" po_parties ON po_main.po_id_dept = po_parties.po_id_dept AND po_main.project_id = po_parties.ref_project_id ON ");
            sbSql.Append(" po_mid_commit.po_id_dept = po_main.po_id_dept AND po_mid_commit.ref_project_id = po_main.project_id LEFT OUTER JOIN");

            sbSql.Append(" tb_person AS tb_person_1 ON po_main.approve_pc = tb_person_1.CITIZEN_ID LEFT OUTER JOIN");
            sbSql.Append(" ref_admin_position ON tb_person_1.ADMIN_POSITION_ID = ref_admin_position.ADMIN_ID LEFT OUTER JOIN");

            sbSql.Append(" tb_prefix AS tb_prefix_2 RIGHT OUTER JOIN");
            sbSql.Append(" tb_person AS tb_person_2 ON tb_prefix_2.PREFIX_ID = tb_person_2.PREFIX_ID ON po_main.supplies_id = tb_person_2.CITIZEN_ID LEFT OUTER JOIN");
            sbSql.Append(" tb_parties ON po_parties.ref_parties_id = tb_parties.parties_id LEFT OUTER JOIN");

            sbSql.Append(" tb_prefix AS tb_prefix_1 ON tb_person_1.PREFIX_ID = tb_prefix_1.PREFIX_ID LEFT OUTER JOIN");
            sbSql.Append(" tb_book_egp ON po_main.project_id = tb_book_egp.ref_project_id AND po_main.po_id_dept = tb_book_egp.po_id_dept");
            // The record is matched by project id plus either po_id_dept or barcode_id1, so a
            // barcode number also finds it. Several committee members or parties produce several
            // rows, and each row becomes a report row.
            sbSql.Append(" WHERE (po_main.project_id = '" + SqlText(project_id) + "')");
            sbSql.Append(" AND ((po_main.po_id_dept = '" + SqlText(po_id_dept) + "')");
            sbSql.Append(" OR (po_main.barcode_id1 = '" + SqlText(po_id_dept) + "'))");

            SqlDataReader dr = mData.SelectByDataReader(sbSql.ToString());
            while (dr.Read())
            {
                DataRow dr_add = dt_Data.NewRow();
                dr_add[0] = dr["po_id_dept"].ToString();
                dr_add[1] = dr["project_id"].ToString();

                // Dates are converted to long text only when present; empty dates stay DBNull.
                if (dr["order_date"].ToString() != "")
                    dr_add[2] = cDate.SelectLongTextDate(dr["order_date"].ToString());

                dr_add[3] = dr["number_product"].ToString();
                dr_add[4] = dr["parties_name"].ToString();
                // The raw value goes into the double column; a database NULL stays DBNull.
                dr_add[5] = dr["money_po"];
                dr_add[6] = dr["own_dept"].ToString();
                dr_add[7] = dr["bookpd_egp"];
                dr_add[8] = dr["bookcontract_egp"].ToString();
                
                if (dr["date_pd"].ToString()!="")
                    dr_add[9] = cDate.SelectLongTextDate(dr["date_pd"].ToString());

                if (dr["date_contract"].ToString() != "")
                    dr_add[10] = cDate.SelectLongTextDate(dr["date_contract"].ToString());

                dr_add[11] = dr["subplierName"];
                dr_add[12] = dr["approveName"];
                dr_add[13] = dr["commitName"];
                dr_add[14] = dr["own_sub_dept"].ToString();
                dr_add[15] = dr["approvePosition"].ToString();

                dt_Data.Rows.Add(dr_add);
            }
            dr.Close();

            // A new report instance is given the filled table, then shown by the viewer.
            MyReport.rptSetPoeGP rpt = new MyReport.rptSetPoeGP();
            rpt.SetDataSource(dt_Data);
            crystalReportViewer1.ReportSource = rpt;

            this.Cursor = Cursors.Default;
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            // Only hides the panel; the grid keeps its last results.
            pnPo.Visible = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
