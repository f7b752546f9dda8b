/*
 * Shows a Crystal Reports view of one disbursement record, identified by a po_id_dept value
 * together with a project id. The constructor stores the login id and any preselected ids, and
 * Load renders the report at once when both ids are non-empty. Otherwise the picker panel pnPo is
 * filled from QueryPo, filtered by login, year and keyword. Double-clicking a grid row copies its
 * id and project id into the form's fields and calls ShowReport. ShowReport builds the SQL, copies
 * the reader rows into a DataTable by position and binds that table to rptPO.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using finance_project.MyClass;
using finance_project.MyReport;

namespace finance_project.frmReport
{
    public partial class frmReportPO : Form
    {
        /// <summary>
        /// Used only by ShowReport to run the hand-built SQL and return a reader.
        /// </summary>
        manageData mData = new manageData();
        /// <summary>
        /// Shared state: set by the constructor and overwritten by dgPo_CellDoubleClick; id_login
        /// only filters the picker query, and ShowReport's parameters shadow the other two.
        /// </summary>
        string id_login, project_id, po_id_dept;

        public frmReportPO(string sid_log, string sproject_id, string spo_id_dept)
        {
            InitializeComponent();
            id_login = sid_log;
            project_id = sproject_id;
            po_id_dept = spo_id_dept;
        }

        private void frmReportPO_Load(object sender, EventArgs e)
        {
            // A null id passes this check because null != "" is true; SqlText later turns it into
            // an empty string in the WHERE clause.
            if (project_id != "" && po_id_dept != "")
            {
                txtPoIdDept.Text = po_id_dept;
                ShowReport(po_id_dept, project_id);
            }
        }

        /// <summary>
        /// Rebuilds the picker grid from scratch on every call, so each search replaces the
        /// previous result. Column positions matter: dgPo_CellDoubleClick reads the id from column
        /// 0 and the project id from column 8.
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
            // The panel is shown before the query runs. pnPo was added to Controls before
            // crystalReportViewer1, so it draws above the report viewer.
            pnPo.Location = new Point(188, 40);
            pnPo.Visible = true;
            txtKeyword.Focus();
            QueryPo query = new QueryPo();
            // The keyword is passed as typed, including an empty string; the year comes from the
            // custom year control.
            SqlDataReader dr = query.QueryPoForPD(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr.Read())
            {
                DataRow drow = dt.NewRow();
                drow[0] = dr["po_id_dept"].ToString();
                drow[1] = dr["type_po_detail"].ToString();
                drow[2] = dr["budget_sname"].ToString();
                drow[3] = dr["project_name"].ToString();
                drow[4] = dr["expenditure_name"].ToString();
                double vl_money = Convert.ToDouble(dr["money_po"].ToString());
                drow[5] = vl_money.ToString("#,##0.00");
                drow[6] = dr["po_date"].ToString();
                drow[7] = dr["ref_budget"].ToString();
                drow[8] = dr["project_id"].ToString();
                dt.Rows.Add(drow);
            }
            dr.Close();
            dgPo.DataSource = dt;
            MyStyle style = new MyStyle();
            // The style is applied after binding because the grid's columns only exist once
            // DataSource is set. The per-column settings below run after it and have the last
            // word.
            style.SetDataGridView(dgPo);
            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The code-and-project columns are hidden, not removed, because the double-click
            // handler still reads cell 8.
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;
            // The visible widths add up to 850 (150+100+100+200+100+80+120), wider than the grid,
            // so the frozen id column stays in view while scrolling sideways.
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
            // Reuses the panel routine, so searching also moves the panel back to its fixed
            // position.
            btnShowPnPo_Click(sender, e);
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Passing null sender and args is harmless because btnShowPnPo_Click never reads
                // them.
                btnShowPnPo_Click(null, null);
            }
        }

        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Overwrites the form's fields so they now refer to the picked record.
                po_id_dept = dgPo.CurrentRow.Cells[0].Value.ToString();
                project_id = dgPo.CurrentRow.Cells[8].Value.ToString();
                txtPoIdDept.Text = po_id_dept;
                pnPo.Visible = false;
                ShowReport(po_id_dept, project_id);
            }
            catch (Exception er) { MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + er.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its '...' literal, e.g. O'Neil becomes
        /// O''Neil; null becomes "".
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills a 32-column table that rptPO takes as its data source. Reader fields are read by
        /// name, but the table is filled by index. Table column names need not match the SQL
        /// aliases: agreeName goes into agreePoName and own_dept into department.
        /// </summary>
        private void ShowReport(string po_id_dept, string project_id)
        {
            this.Cursor = Cursors.WaitCursor;
            CurrentDate cd = new CurrentDate();
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("barcode_id1", typeof(string)));
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("approve_date", typeof(string)));
            dt.Columns.Add(new DataColumn("type_name", typeof(string)));
            dt.Columns.Add(new DataColumn("order_date", typeof(string)));
            dt.Columns.Add(new DataColumn("number_product", typeof(string)));
            dt.Columns.Add(new DataColumn("date_send", typeof(string)));
            dt.Columns.Add(new DataColumn("parties_name", typeof(string)));
            dt.Columns.Add(new DataColumn("cer_id", typeof(string)));
            dt.Columns.Add(new DataColumn("cer_number", typeof(string)));
            dt.Columns.Add(new DataColumn("money_po", typeof(double)));
            dt.Columns.Add(new DataColumn("status_send", typeof(int)));
            dt.Columns.Add(new DataColumn("date_late", typeof(string)));
            dt.Columns.Add(new DataColumn("approve_money", typeof(double)));
            dt.Columns.Add(new DataColumn("cut_money", typeof(double)));
            dt.Columns.Add(new DataColumn("result_money", typeof(double)));
            dt.Columns.Add(new DataColumn("budget_sname", typeof(string)));
            dt.Columns.Add(new DataColumn("yr_detail", typeof(string)));
            dt.Columns.Add(new DataColumn("project_name", typeof(string)));
            dt.Columns.Add(new DataColumn("plan_name", typeof(string)));
            dt.Columns.Add(new DataColumn("product_name", typeof(string)));
            dt.Columns.Add(new DataColumn("expenditure_name", typeof(string)));
            dt.Columns.Add(new DataColumn("CommitName", typeof(string)));
            dt.Columns.Add(new DataColumn("department", typeof(string)));
            dt.Columns.Add(new DataColumn("approveName", typeof(string)));
            dt.Columns.Add(new DataColumn("agreePoName", typeof(string)));
            dt.Columns.Add(new DataColumn("expenditure_id", typeof(string)));
            dt.Columns.Add(new DataColumn("id_group_expenditure", typeof(string)));
            dt.Columns.Add(new DataColumn("name_group_expenditure", typeof(string)));
            dt.Columns.Add(new DataColumn("approvePosition", typeof(string)));
            dt.Columns.Add(new DataColumn("agreePosition", typeof(string)));
            StringBuilder sql = new StringBuilder();
            sql.Remove(0, sql.Length);
            sql.Append("SELECT po_main.barcode_id1, po_main.po_id_dept, po_main.project_id, po_main.approve_date");
            sql.Append(", type_gpsc.type_name, po_main.order_date, po_main.number_product, po_main.date_send");
            sql.Append(", tb_parties.parties_name, po_main.cer_id, po_main.cer_number, po_main.money_po");
            sql.Append(", po_main.status_send, po_main.date_late, po_main.approve_money, po_main.cut_money");
            sql.Append(", po_main.result_money, ref_budget.budget_sname, ref_y.yr_detail, project_main.project_name");
            sql.Append(", ref_plan.plan_name, ref_product.product_name, ref_expenditure.expenditure_name");
            // The '' between prefix and first name joins them with no space. Under SQL Server's
            // default null concatenation, a missing prefix or name part makes the whole name NULL,
            // which ToString below turns into "".
            sql.Append(", tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS CommitName,po_main.own_dept");
            sql.Append(", tb_prefix_1.PREFIX_NAME + '' + tb_person_1.T_NAME + ' ' + tb_person_1.T_SURNAME AS approveName");
            sql.Append(", tb_prefix_2.PREFIX_NAME + '' + tb_person_2.T_NAME + ' ' + tb_person_2.T_SURNAME AS agreeName");
            sql.Append(", po_main.expenditure_id, ref_group_expenditure.id_group_expenditure, ref_group_expenditure.name_group_expenditure");
            sql.Append(", ref_admin_position.ADMIN_NAME AS approvePosition, ref_admin_position_1.ADMIN_NAME AS agreePosition");
            // The nested RIGHT OUTER JOINs, closed by the ON clauses further down, keep each
            // po_main row even when the approver or agreer person, or their position, has no
            // match; those columns then come back NULL.
            sql.Append(" FROM ref_admin_position AS ref_admin_position_1 RIGHT OUTER JOIN");
            sql.Append(" tb_person AS tb_person_2 ON ref_admin_position_1.ADMIN_ID = tb_person_2.ADMIN_POSITION_ID RIGHT OUTER JOIN");
            sql.Append(" ref_admin_position RIGHT OUTER JOIN");
            sql.Append(" tb_person AS tb_person_1 ON ref_admin_position.ADMIN_ID = tb_person_1.ADMIN_POSITION_ID RIGHT OUTER JOIN");
            sql.Append(" po_main INNER JOIN type_gpsc ON po_main.type_gpsc = type_gpsc.type_id INNER JOIN");
            // An inner join on parties gives one output row per party on the record, and a record
            // with no party gives no rows at all.
            sql.Append(" po_parties ON po_main.po_id_dept = po_parties.po_id_dept");
            sql.Append(" AND po_main.project_id = po_parties.ref_project_id INNER JOIN");
            sql.Append(" tb_parties ON po_parties.ref_parties_id = tb_parties.parties_id INNER JOIN");
            sql.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            // The year is matched on the first two characters of project_id; e.g. a project id
            // starting "63" joins the ref_y row whose yr_id is "63".
            sql.Append(" ref_y ON SUBSTRING(po_main.project_id, 1, 2) = ref_y.yr_id INNER JOIN");
            sql.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sql.Append(" ref_plan ON project_main.plan_id = ref_plan.plan_id");
            sql.Append(" AND project_main.yr_id = ref_plan.yr_id INNER JOIN");
            sql.Append(" ref_product ON project_main.product_id = ref_product.product_id");
            sql.Append(" AND project_main.yr_id = ref_product.yr_id INNER JOIN");
            sql.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id LEFT OUTER JOIN");
            // Committee members are left-joined, so several members also multiply the rows while
            // none leaves CommitName empty.
            sql.Append(" po_mid_commit ON po_main.project_id = po_mid_commit.ref_project_id");
            sql.Append(" AND po_main.po_id_dept = po_mid_commit.po_id_dept LEFT OUTER JOIN");
            sql.Append(" tb_person ON po_mid_commit.commit_id = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sql.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sql.Append(" ON tb_person_1.CITIZEN_ID = po_main.approve_pc LEFT OUTER JOIN");
            sql.Append(" tb_prefix AS tb_prefix_1 ON tb_person_1.PREFIX_ID = tb_prefix_1.PREFIX_ID ON");
            sql.Append(" tb_person_2.CITIZEN_ID = po_main.agree_po LEFT OUTER JOIN");
            // This final INNER JOIN applies to the whole joined result, so a record whose
            // expenditure has no matching group is dropped.
            sql.Append(" tb_prefix AS tb_prefix_2 ON tb_person_2.PREFIX_ID = tb_prefix_2.PREFIX_ID INNER JOIN");
            sql.Append(" ref_group_expenditure ON ref_expenditure.group_expenditrue_id = ref_group_expenditure.id_group_expenditure");
            // The po_id_dept and barcode branches are bracketed together, so a row matches by
            // either value only within the given project_id.
            sql.Append(" WHERE (po_main.project_id = '" + SqlText(project_id) + "')");
            sql.Append(" AND ((po_main.po_id_dept = '" + SqlText(po_id_dept) + "')");
            sql.Append(" OR (po_main.barcode_id1 = '" + SqlText(po_id_dept) + "'))");
            SqlDataReader dr = mData.SelectByDataReader(sql.ToString());
            while (dr.Read())
            {
                DataRow drow = dt.NewRow();
                drow[0] = dr["barcode_id1"].ToString();
                drow[1] = dr["po_id_dept"].ToString();
                drow[2] = dr["project_id"].ToString();
                // Dates are converted to long text only when present; otherwise the cell stays
                // DBNull.
                if (dr["approve_date"].ToString() != "") { drow[3] = cd.SelectLongTextDate(dr["approve_date"].ToString()); }
                drow[4] = dr["type_name"].ToString();
                if (dr["order_date"].ToString() != "") { drow[5] = cd.SelectLongTextDate(dr["order_date"].ToString()); }
                drow[6] = dr["number_product"].ToString();
                if (dr["date_send"].ToString() != "") { drow[7] = cd.SelectLongTextDate(dr["date_send"].ToString()); }
                drow[8] = dr["parties_name"].ToString();
                drow[9] = dr["cer_id"].ToString();
                drow[10] = dr["cer_number"].ToString();
                // Numeric fields are copied as raw objects into the typed double and int columns,
                // so a database NULL stays DBNull instead of going through a string.
                drow[11] = dr["money_po"];
                drow[12] = dr["status_send"];
                drow[13] = dr["date_late"].ToString();
                drow[14] = dr["approve_money"];
                drow[15] = dr["cut_money"];
                drow[16] = dr["result_money"];
                drow[17] = dr["budget_sname"];
                drow[18] = dr["yr_detail"].ToString();
                drow[19] = dr["project_name"].ToString();
                drow[20] = dr["plan_name"].ToString();
                drow[21] = dr["product_name"].ToString();
                drow[22] = dr["expenditure_name"].ToString();
                drow[23] = dr["CommitName"].ToString();
                drow[24] = dr["own_dept"].ToString();
                drow[25] = dr["approveName"].ToString();
                drow[26] = dr["agreeName"].ToString();
                drow[27] = dr["expenditure_id"].ToString();
                drow[28] = dr["id_group_expenditure"].ToString();
                drow[29] = dr["name_group_expenditure"].ToString();
                drow[30] = dr["approvePosition"].ToString();
                drow[31] = dr["agreePosition"].ToString();
                dt.Rows.Add(drow);
            }
            // The report is bound even when no row matched, so the viewer then shows rptPO with an
            // empty table.
            dr.Close();
            rptPO rpt = new rptPO();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            // Only hides the panel; the grid keeps its rows until the next search rebuilds them.
            pnPo.Visible = false;
        }
    }
}
