/*
 * Shows a Crystal Reports detail report for one disbursement set, keyed by a department set id
 * plus a project id. If the constructor receives both ids non-empty, the form renders the report
 * as soon as it loads. Otherwise the user opens a pop-up panel, searches by fiscal year and
 * keyword, and double-clicks a result row to choose the pair. Search rows come from
 * QueryPo.QueryPoForPD into an in-memory table bound to dgPo. ShowReport runs a scalar sum and a
 * joined detail query through the shared manageData instance and feeds the rows to
 * rptPoAgreeDetail.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

using finance_project.MyClass;
using finance_project.MyReport;

namespace finance_project.frmReport
{
    public partial class frmReportAgreePriceDetail : Form
    {
        /// <summary>
        /// Passed to the search query; the two ids below are used only by the automatic report on
        /// load.
        /// </summary>
        private string id_login;
        private string project_id;
        private string po_id_dept;

        /// <summary>
        /// One helper instance serves both queries that ShowReport runs.
        /// </summary>
        manageData mData = new manageData();
        /// <summary>
        /// Only stores the ids after InitializeComponent; no data is read until the Load event.
        /// </summary>
        public frmReportAgreePriceDetail(string id_log, string sproject_id, string spo_id_dept)
        {
            InitializeComponent();
            id_login = id_log;

            project_id = sproject_id;
            po_id_dept = spo_id_dept;
        }
        private void frmReportAgreePriceDetail_Load(object sender, EventArgs e)
        {
            // An empty string for either id skips the automatic report and leaves the form waiting
            // for a search.
            if (project_id != "" && po_id_dept != "")
            {
                txtPoIdDept.Text = po_id_dept;
                ShowReport(po_id_dept, project_id);
            }
        }
        /// <summary>
        /// Rebuilds the search table from scratch on every call, so each search replaces the
        /// previous rows. Column positions 0 to 8 must stay in this order: the alignment, width and
        /// visibility settings below and dgPo_CellDoubleClick all address columns by index, with 0
        /// as the set id and 8 as the project id.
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
            dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            
            // Moves the panel to sit just under the picker controls before showing it, overriding
            // the position set in the designer.
            pnPo.Location = new Point(188, 40);
            pnPo.Visible = true;
            txtKeyword.Focus();

            QueryPo aa = new QueryPo();
            // Filters by the year selected in cboYear and the current keyword text, along with the
            // login id.
            SqlDataReader rs = aa.QueryPoForPD(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (rs.Read()) {
                DataRow drow = dt.NewRow();
                drow[0] = rs["po_id_dept"].ToString();
                drow[1] = rs["type_po_detail"].ToString();
                drow[2] = rs["budget_sname"].ToString();
                drow[3] = rs["project_name"].ToString();
                drow[4] = rs["expenditure_name"].ToString();

                // The amount is parsed and reformatted with thousands separators and two decimals,
                // for example 12500 becomes "12,500.00".
                double ss1 = Convert.ToDouble(rs["money_po"].ToString());
                drow[5] = ss1.ToString("#,##0.00");
                drow[6] = rs["po_date"].ToString();
                drow[7] = rs["ref_budget"].ToString();
                drow[8] = rs["project_id"].ToString();

                dt.Rows.Add(drow);
            }
            // Closes the reader before the table is bound to the grid.
            rs.Close();

            dgPo.DataSource = dt;
            MyClass.MyStyle style = new MyClass.MyStyle();
            // The per-column settings that follow run after SetDataGridView, so they take
            // precedence over anything it sets on those columns.
            style.SetDataGridView(dgPo);

            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Budget and project ids are hidden but stay in each row, so the double-click handler
            // can still read the project id from cell 8.
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;            

            // The frozen first column keeps the set id in view when the grid scrolls horizontally.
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
            // Runs the same load with the current year and keyword, so searching and opening the
            // panel give the same result.
            btnShowPnPo_Click(sender, e);
        }
        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the keyword box starts the same search. Passing null arguments works
            // because btnShowPnPo_Click never reads its sender or event args.
            if (e.KeyCode == Keys.Return)
            {
                btnShowPnPo_Click(null, null);
            }
        }
        
        /// <summary>
        /// Reads from CurrentRow rather than from e.RowIndex. Any failure here, such as a missing
        /// current row or a null cell, is reported in a warning box instead of escaping the
        /// handler.
        /// </summary>
        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string sPoId = dgPo.CurrentRow.Cells[0].Value.ToString();
                string sProjectId = dgPo.CurrentRow.Cells[8].Value.ToString();

                // Shows the chosen id and hides the panel before rendering, so the report is not
                // hidden behind the panel.
                txtPoIdDept.Text = sPoId;
                pnPo.Visible = false;                
                ShowReport(sPoId, sProjectId);

            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Runs two queries in order: first the total of total_unit for the pair, then the detail
        /// rows. The total is copied into the TotalPrice column of every row. The wait cursor is
        /// restored only when the method finishes.
        /// </summary>
        private void ShowReport(string po_id_dept, string project_id)
        {
            this.Cursor = Cursors.WaitCursor;

            StringBuilder strQuery = new StringBuilder();
            strQuery.Remove(0, strQuery.Length);
            strQuery.Append("SELECT SUM(total_unit) AS money1 FROM po_detail_post");
            strQuery.Append(" WHERE po_id_dept = '" + SqlText(po_id_dept) + "' AND ref_project_id = '" + SqlText(project_id) + "'");            
           
            object moneyPrice = mData.ExcuteByScalar(strQuery.ToString());
            // Clears the builder so the detail query does not start with the text of the sum
            // query.
            strQuery.Remove(0, strQuery.Length);           

            // ROW_NUMBER ordered by id_order numbers the items 1, 2, 3 and so on in their entry
            // order.
            strQuery.Append("SELECT ROW_NUMBER() OVER (ORDER BY po_detail_post.id_order) AS num1, po_detail_post.po_id_dept, po_detail_post.sub_detail1, po_detail_post.unit, po_detail_post.price_per_unit");
            strQuery.Append(", po_detail_post.total_unit, po_detail_post.price_last, tb_discount.tax, tb_discount.discount");            
            // Each name joins the prefix and first name with no space between them, and puts one
            // space before the surname.
            strQuery.Append(", tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS SuppliesName");
            strQuery.Append(", tb_prefix_2.PREFIX_NAME + '' + tb_person_2.T_NAME + ' ' + tb_person_2.T_SURNAME AS CommitName");
            strQuery.Append(", po_main.barcode_id1, po_main.po_date, po_main.type_purchase");
            strQuery.Append(", tb_prefix_3.PREFIX_NAME + '' + tb_person_3.T_NAME + ' ' + tb_person_3.T_SURNAME AS AgreeName");
            strQuery.Append(", po_main.agree_pc, po_main.type_gpsc, tb_unit.name_unit, po_detail_post.sub_detail2,ref_admin_position.ADMIN_NAME");
            strQuery.Append(", po_main.money_po");
            // The left joins to discount, prefix, admin position and unit keep a detail line even
            // when no match exists. The inner joins to po_main, the three tb_person aliases and
            // po_mid_commit drop a line that lacks a match, and a line appears once for every
            // committee row of the pair.
            strQuery.Append(" FROM po_detail_post LEFT OUTER JOIN tb_discount ON");
            strQuery.Append(" po_detail_post.ref_project_id = tb_discount.ref_project_id AND");
            strQuery.Append(" po_detail_post.po_id_dept = tb_discount.ref_po_id_dept INNER JOIN po_main ON");
            strQuery.Append(" po_detail_post.ref_project_id = po_main.project_id AND");
            strQuery.Append(" po_detail_post.po_id_dept = po_main.po_id_dept INNER JOIN tb_person ON");
            strQuery.Append(" po_main.supplies_id = tb_person.CITIZEN_ID LEFT OUTER JOIN tb_prefix ON");
            strQuery.Append(" tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN po_mid_commit ON");
            strQuery.Append(" po_detail_post.ref_project_id = po_mid_commit.ref_project_id AND");
            strQuery.Append(" po_detail_post.po_id_dept = po_mid_commit.po_id_dept INNER JOIN tb_person AS tb_person_2 ON");
            strQuery.Append(" po_mid_commit.commit_id = tb_person_2.CITIZEN_ID LEFT OUTER JOIN tb_prefix AS tb_prefix_2 ON");
            strQuery.Append(" tb_person_2.PREFIX_ID = tb_prefix_2.PREFIX_ID INNER JOIN tb_person AS tb_person_3 ON");
            strQuery.Append(" po_main.agree_pc = tb_person_3.CITIZEN_ID LEFT OUTER JOIN ref_admin_position ON tb_person_3.ADMIN_POSITION_ID = dbo.ref_admin_position.ADMIN_ID LEFT OUTER JOIN tb_prefix AS tb_prefix_3 ON");
            strQuery.Append(" tb_person_3.PREFIX_ID = tb_prefix_3.PREFIX_ID LEFT OUTER JOIN tb_unit ON");
            strQuery.Append(" po_detail_post.ref_unit_id = tb_unit.id_unit");
            strQuery.Append(" WHERE (po_detail_post.po_id_dept = '" + SqlText(po_id_dept) + "') AND (po_detail_post.ref_project_id = '" + SqlText(project_id) + "')");

            // Column names and their order must match the fields of rptPoAgreeDetail and the index
            // positions written in the loop. Note that date_now receives po_date.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("num1", typeof(Int32)));
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("sub_detail1", typeof(string)));
            dt.Columns.Add(new DataColumn("unit", typeof(string)));
            dt.Columns.Add(new DataColumn("price_per_unit", typeof(double)));

            dt.Columns.Add(new DataColumn("total_unit", typeof(double)));
            dt.Columns.Add(new DataColumn("price_last", typeof(double)));
            dt.Columns.Add(new DataColumn("tax", typeof(double)));
            dt.Columns.Add(new DataColumn("discount", typeof(double)));

            dt.Columns.Add(new DataColumn("SuppliesName", typeof(string)));
            dt.Columns.Add(new DataColumn("CommitName", typeof(string)));
            dt.Columns.Add(new DataColumn("barcode_id1", typeof(string)));
            dt.Columns.Add(new DataColumn("date_now", typeof(string)));
            dt.Columns.Add(new DataColumn("type_purchase", typeof(string)));

            dt.Columns.Add(new DataColumn("AgreeName", typeof(string)));
            dt.Columns.Add(new DataColumn("agree_pc", typeof(string)));
            dt.Columns.Add(new DataColumn("type_gpsc", typeof(string)));
            dt.Columns.Add(new DataColumn("name_unit", typeof(string)));
            dt.Columns.Add(new DataColumn("sub_detail2", typeof(string)));

            dt.Columns.Add(new DataColumn("ADMIN_NAME", typeof(string)));
            dt.Columns.Add(new DataColumn("TotalPrice", typeof(double)));
            dt.Columns.Add(new DataColumn("TotalMoney", typeof(double)));

            CurrentDate cDate = new CurrentDate();
            SqlDataReader rs = mData.SelectByDataReader(strQuery.ToString());
            while (rs.Read())
            {
                DataRow drow = dt.NewRow();
                drow[0] = Convert.ToInt32(rs["num1"].ToString());
                drow[1] = rs["po_id_dept"].ToString();
                drow[2] = rs["sub_detail1"].ToString();
                drow[3] = rs["unit"].ToString();

                double ss1 = 0.00;
                if (rs["price_per_unit"].ToString() != "")
                {
                    ss1 = Convert.ToDouble(rs["price_per_unit"].ToString());

                }
                drow[4] = ss1.ToString("#,##0.00");

                double ss2 = 0.00;
                if (rs["total_unit"].ToString() != "")
                {
                    ss2 = Convert.ToDouble(rs["total_unit"].ToString());

                }
                drow[5] = ss2.ToString("#,##0.00");
                double ss3 = 0.00;
                if (rs["price_last"].ToString() != "")
                {
                    ss3 = Convert.ToDouble(rs["price_last"].ToString());

                }
                drow[6] = ss3.ToString(",##0.00");

                double ss4 = 0.00;
                if (rs["tax"].ToString() != "")
                {
                    ss4 = Convert.ToDouble(rs["tax"].ToString());
                }
                drow[7] = ss4.ToString("#,##0.00");

                double ss5 = 0.00;
                if (rs["discount"].ToString() != "")
                {
                    ss5 = Convert.ToDouble(rs["discount"].ToString());
                }
                drow[8] = ss5.ToString("#,##0.00");

                drow[9] = rs["SuppliesName"].ToString();
                drow[10] = rs["CommitName"].ToString();
                drow[11] = rs["barcode_id1"].ToString();
                // Stores the purchase date as text produced by SelectLongdateNoslat, not as a date
                // value.
                drow[12] = cDate.SelectLongdateNoslat(rs["po_date"].ToString());
                drow[13] = rs["type_purchase"].ToString();
                drow[14] = rs["AgreeName"].ToString();
                drow[15] = rs["agree_pc"].ToString();
                drow[16] = rs["type_gpsc"].ToString();
                drow[17] = rs["name_unit"].ToString();
                drow[18] = rs["sub_detail2"].ToString();
                drow[19] = rs["ADMIN_NAME"].ToString();
                // If the scalar query returned null, TotalPrice stays unset in every row.
                if (moneyPrice != null)
                {
                    drow[20] = Convert.ToDouble(moneyPrice.ToString()).ToString("#,##0.00");
                }

                // money_po comes from po_main, so every row of the pair carries the same value.
                drow[21] = Convert.ToDouble(rs["money_po"].ToString()).ToString("#,##0.00");
                
                dt.Rows.Add(drow);
            }
            rs.Close();

            // The report gets the completed table as its data source before it is assigned to the
            // viewer, which then renders it.
            rptPoAgreeDetail rptCardNo = new rptPoAgreeDetail();
            rptCardNo.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptCardNo;

            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnClosePn_Click(object sender, EventArgs e)
        {
            // Only hides the panel; the grid keeps its rows until the next search rebuilds them.
            pnPo.Visible = false;
        }
    }
}
