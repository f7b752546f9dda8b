/*
 * Builds and shows the PD1 request report for one PO. Load takes the keys given to the
 * constructor; the button or Enter takes the keys typed on the form. Both paths call ShowReport,
 * which runs one parameterised query and derives a balance. It then copies each result row into a
 * typed rptPoAgree table that the Crystal viewer displays. The form's single open connection is
 * used by every query it runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

using finance_project.MyClass;
using finance_project.MyReport;
using finance_project.DatasetAll;

namespace finance_project.frmReport
{
    /// <summary>
    /// Prints the PD1 purchase/hire request (รายงานขอซื้อ/ขอจ้าง) of one PO, found by fiscal year
    /// (project_id characters 0-1), activity (characters 8-12) and po_id_dept, the three values
    /// frmAgreePrice_eGP passes. Opened empty from the menu, the user types them.
    /// </summary>
    public partial class frmReportAgreePrice : Form
    {
        /// <summary>
        /// Hold the constructor's keys until Load; an empty string means that key was not given.
        /// </summary>
        private string yr_id;
        private string activity_id;
        private string po_id_dept;

        /// <summary>
        /// Load opens this connection, and ShowReport's adapter uses it while it is open.
        /// </summary>
        private db_connect conn = new db_connect();

        public frmReportAgreePrice(string syr_id, string sactivity_id, string spo_id_dept)
        {
            InitializeComponent();
            yr_id = syr_id;
            activity_id = sactivity_id;
            po_id_dept = spo_id_dept;
        }

        private void frmReportAgreePrice_Load(object sender, EventArgs e)
        {
            // SqlConnection.Open throws if the connection is already open, so it is closed first
            // and then reopened.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            // frmAgreePrice_eGP passes the year and activity even before a PO is loaded; the report
            // opens by itself only when all three keys are given.
            if (yr_id != "")
            {
                // The control gets the key together with a display text made by prefixing "25", so
                // key "66" is shown as "2566".
                cboYear.SetYearValue(yr_id, "25" + yr_id);
            }
            txtActivityId.Text = activity_id;
            txtPoIdDept.Text = po_id_dept;
            if (yr_id != "" && activity_id != "" && po_id_dept != "")
            {
                ShowReport(yr_id, activity_id, po_id_dept);
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Only the two text boxes are checked here; the year comes from cboYear.
            if (txtActivityId.Text == "" || txtPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาระบุรหัสกิจกรรมและรหัสชุดเบิก", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtActivityId.Focus();
            }
            else
            {
                // GetYearValue supplies the year key, which must match the first two characters of
                // project_id.
                ShowReport(cboYear.GetYearValue, txtActivityId.Text, txtPoIdDept.Text);
            }
        }

        private void txtPoIdDept_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter goes through the same validation as the button; the handler ignores the
                // null sender and args.
                btnShow_Click(null, null);
            }
        }

        private void ShowReport(string syr_id, string sactivity_id, string spo_id_dept)
        {
            // The wait cursor is set back to Default on both the no-data return and the normal
            // end.
            this.Cursor = Cursors.WaitCursor;
            StringBuilder strQuery = new StringBuilder();
            strQuery.Append("SELECT po_main.project_id, po_main.po_id_dept, po_main.barcode_id1, po_main.po_date, po_main.po_object, po_main.number_product");
            strQuery.Append(", po_main.money_po, po_main.num_date_send, po_main.agree_pc, po_main.own_dept, po_main.own_sub_dept, po_main.project_activities_id");
            strQuery.Append(", project_main.project_name, ref_budget.budget_sname, ref_expenditure.expenditure_name, type_purchase.type_p_name");
            // Each name is built as prefix + first name + space + surname; a person missing from a
            // LEFT JOIN gives NULL, which ToString turns into "" below.
            strQuery.Append(", tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS OwnName");
            strQuery.Append(", tb_prefix_1.PREFIX_NAME + '' + tb_person_1.T_NAME + ' ' + tb_person_1.T_SURNAME AS SuppliesName");
            strQuery.Append(", tb_prefix_2.PREFIX_NAME + '' + tb_person_2.T_NAME + ' ' + tb_person_2.T_SURNAME AS CommitName");
            strQuery.Append(", tb_prefix_3.PREFIX_NAME + '' + tb_person_3.T_NAME + ' ' + tb_person_3.T_SURNAME AS AgreeName");
            strQuery.Append(", ref_admin_position.ADMIN_NAME, tb_parties.parties_name");
            strQuery.Append(" FROM po_main INNER JOIN project_main ON po_main.project_id = project_main.project_id");
            strQuery.Append(" LEFT OUTER JOIN ref_budget ON po_main.ref_budget = ref_budget.budget_id");
            strQuery.Append(" LEFT OUTER JOIN ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id");
            strQuery.Append(" LEFT OUTER JOIN type_purchase ON po_main.type_purchase = type_purchase.type_p_id");
            strQuery.Append(" LEFT OUTER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID");
            strQuery.Append(" LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            strQuery.Append(" LEFT OUTER JOIN tb_person AS tb_person_1 ON po_main.supplies_id = tb_person_1.CITIZEN_ID");
            strQuery.Append(" LEFT OUTER JOIN tb_prefix AS tb_prefix_1 ON tb_person_1.PREFIX_ID = tb_prefix_1.PREFIX_ID");
            // The committee and parties joins match on po_id_dept and project_id together, because
            // a running number repeats across activities.
            strQuery.Append(" LEFT OUTER JOIN po_mid_commit ON po_main.po_id_dept = po_mid_commit.po_id_dept AND po_main.project_id = po_mid_commit.ref_project_id");
            strQuery.Append(" LEFT OUTER JOIN tb_person AS tb_person_2 ON po_mid_commit.commit_id = tb_person_2.CITIZEN_ID");
            strQuery.Append(" LEFT OUTER JOIN tb_prefix AS tb_prefix_2 ON tb_person_2.PREFIX_ID = tb_prefix_2.PREFIX_ID");
            strQuery.Append(" LEFT OUTER JOIN tb_person AS tb_person_3 ON po_main.agree_pc = tb_person_3.CITIZEN_ID");
            strQuery.Append(" LEFT OUTER JOIN ref_admin_position ON tb_person_3.ADMIN_POSITION_ID = ref_admin_position.ADMIN_ID");
            strQuery.Append(" LEFT OUTER JOIN tb_prefix AS tb_prefix_3 ON tb_person_3.PREFIX_ID = tb_prefix_3.PREFIX_ID");
            strQuery.Append(" LEFT OUTER JOIN po_parties ON po_main.po_id_dept = po_parties.po_id_dept AND po_main.project_id = po_parties.ref_project_id");
            strQuery.Append(" LEFT OUTER JOIN tb_parties ON po_parties.ref_parties_id = tb_parties.parties_id");
            // The running number is kept per fiscal year and activity (tb_po_id_dept), so the
            // three keys find one PO.
            strQuery.Append(" WHERE SUBSTRING(po_main.project_id, 1, 2) = @yr_id AND SUBSTRING(po_main.project_id, 9, 5) = @activity_id");
            strQuery.Append(" AND po_main.po_id_dept = @po_id_dept");

            DataTable dtPo = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(strQuery.ToString(), conn.dbcon);
            // The keys go in as parameters, so typed text never becomes part of the SQL; a null
            // key is bound as an empty string.
            da.SelectCommand.Parameters.AddWithValue("@yr_id", syr_id ?? "");
            da.SelectCommand.Parameters.AddWithValue("@activity_id", sactivity_id ?? "");
            da.SelectCommand.Parameters.AddWithValue("@po_id_dept", spo_id_dept ?? "");
            da.Fill(dtPo);

            // The rptPoAgree table brings the PD1 columns บาร์โค้ด, วันที่ปัจจุบัน, คงเหลือยกมา,
            // จำนวนวัน, รหัสประชาชนผู้เห็นชอบ and ตำแหน่ง; the PO fields are added after them.
            NewDataSet.rptPoAgreeDataTable dt = new NewDataSet.rptPoAgreeDataTable();
            // The loop below writes these columns by name, so a rename here must be matched there.
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("project_name", typeof(string)));
            dt.Columns.Add(new DataColumn("budget_sname", typeof(string)));
            dt.Columns.Add(new DataColumn("expenditure_name", typeof(string)));
            dt.Columns.Add(new DataColumn("po_object", typeof(string)));
            dt.Columns.Add(new DataColumn("number_product", typeof(string)));
            dt.Columns.Add(new DataColumn("money_po", typeof(double)));
            dt.Columns.Add(new DataColumn("type_p_name", typeof(string)));
            dt.Columns.Add(new DataColumn("OwnName", typeof(string)));
            dt.Columns.Add(new DataColumn("own_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("own_sub_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("SuppliesName", typeof(string)));
            dt.Columns.Add(new DataColumn("CommitName", typeof(string)));
            dt.Columns.Add(new DataColumn("AgreeName", typeof(string)));
            dt.Columns.Add(new DataColumn("parties_name", typeof(string)));

            // When no row is found the method returns here, before any report is bound, so the
            // viewer keeps whatever it showed before.
            if (dtPo.Rows.Count < 1)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("ไม่พบข้อมูลชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Balance brought forward: the activity's money less every PO numbered before this one.
            string sProjectActId = dtPo.Rows[0]["project_activities_id"].ToString();
            // With no project_activities_id the balance stays 0 and prints as "0.00".
            double moneyOnhand = 0;
            if (sProjectActId != "")
            {
                SelectProjectActivities sProjectAct = new SelectProjectActivities(sProjectActId);
                SumPaidProjectById sPaid = new SumPaidProjectById(sProjectActId);
                // For example, an activity of 100,000 with 30,000 spent on earlier POs gives
                // 70,000, printed as "70,000.00". The balance is computed once because every row
                // is for the same PO.
                moneyOnhand = sProjectAct.MoneyProjectAct - sPaid.SumPaidDeptBeforePoIdDept(spo_id_dept);
            }

            CurrentDate cDate = new CurrentDate();
            // The query can return more than one row for a PO, one for each committee or parties
            // match from the LEFT JOINs, and each becomes a report row carrying the same header
            // values.
            for (int i = 0; i < dtPo.Rows.Count; i++)
            {
                DataRow rs = dtPo.Rows[i];
                NewDataSet.rptPoAgreeRow drow = dt.NewrptPoAgreeRow();
                drow["บาร์โค้ด"] = rs["barcode_id1"].ToString();
                drow["วันที่ปัจจุบัน"] = cDate.SelectLongdateNoslat(rs["po_date"].ToString());
                drow["คงเหลือยกมา"] = moneyOnhand.ToString("#,##0.00");
                drow["จำนวนวัน"] = rs["num_date_send"].ToString();
                // A NULL agree_pc reads as "". In that case the typed setters store DBNull in both
                // approver columns instead of empty text.
                if (rs["agree_pc"].ToString() != "")
                {
                    drow["รหัสประชาชนผู้เห็นชอบ"] = rs["agree_pc"].ToString();
                    // ADMIN_NAME comes from the approver's person record joined through agree_pc.
                    drow["ตำแหน่ง"] = rs["ADMIN_NAME"].ToString();
                }
                else
                {
                    drow.Setรหัสประชาชนผู้เห็นชอบNull();
                    drow.Setตำแหน่งNull();
                }
                drow["po_id_dept"] = rs["po_id_dept"].ToString();
                drow["project_id"] = rs["project_id"].ToString();
                drow["project_name"] = rs["project_name"].ToString();
                drow["budget_sname"] = rs["budget_sname"].ToString();
                drow["expenditure_name"] = rs["expenditure_name"].ToString();
                drow["po_object"] = rs["po_object"].ToString();
                drow["number_product"] = rs["number_product"].ToString();
                drow["money_po"] = Convert.ToDouble(rs["money_po"].ToString());
                drow["type_p_name"] = rs["type_p_name"].ToString();
                drow["OwnName"] = rs["OwnName"].ToString();
                drow["own_dept"] = rs["own_dept"].ToString();
                drow["own_sub_dept"] = rs["own_sub_dept"].ToString();
                drow["SuppliesName"] = rs["SuppliesName"].ToString();
                drow["CommitName"] = rs["CommitName"].ToString();
                drow["AgreeName"] = rs["AgreeName"].ToString();
                drow["parties_name"] = rs["parties_name"].ToString();
                dt.Rows.Add(drow);
            }

            // The typed table is the report's only data source, so the report sees just the rows
            // added in the loop.
            rptPoAgree2 rpt = new rptPoAgree2();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
