/*
 * Shows the spending of one project activity, keyed by the id passed to the constructor. Load
 * opens the shared connection and calls ShowData. ShowData fills the header boxes from
 * SelectProjectActivities and SumPaidProjectById, then calls ShowExpen and ShowPo to fill the two
 * grids. ShowExpen matches budget rows to PO totals per expense category in memory, and ShowPo
 * reads the PO rows through a data reader. Both methods build their SQL in the one StringBuilder,
 * so each clears it before use.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using finance_project.MyClass;

namespace finance_project
{
    /// <summary>
    /// Drill-down of one activity line of frmExpen1's project list: the activity's budget, paid
    /// and remaining money, the same per expense category, and the POs made against it.
    /// </summary>
    public partial class frmExpen2 : Form
    {
        /// <summary>
        /// Set only by the constructor. project_act_id is the key that every query and lookup below
        /// filters on, and it is sent as an empty string when null.
        /// </summary>
        private string project_act_id, sub_department, depart_id, user_login, id_login;

        /// <summary>
        /// One connection serves every query on the form. ShowPo's ExecuteReader needs it already
        /// open, which is why Load opens it before ShowData runs.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Reused for every SQL statement. Each method calls Remove(0, Length) first; without that,
        /// a query would be appended to the previous one's text.
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        public frmExpen2(string Project_act_id, string Sub_department, string Depart_id, string User_login, string Id_login)
        {
            InitializeComponent();
            project_act_id = Project_act_id;
            sub_department = Sub_department;
            depart_id = Depart_id;
            user_login = User_login;
            id_login = Id_login;
        }

        private void frmExpen2_Load(object sender, EventArgs e)
        {
            // SqlConnection.Open throws if the connection is already open, so an open connection
            // is closed first and then reopened.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            // This sits outside the try, so a failure to connect is not turned into the warning
            // box below.
            conn.dbcon.Open();
            try
            {
                // An error from any query, conversion or lookup inside ShowData shows the
                // exception message here. The form stays open with whatever was filled before the
                // failure.
                ShowData();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ไม่พบข้อมูลกิจกรรม เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ShowData()
        {
            this.Cursor = Cursors.WaitCursor;
            SelectProjectActivities sProjectAct = new SelectProjectActivities(project_act_id);
            txtActivities.Text = sProjectAct.ProjectActID;
            txtActivities_Name.Text = sProjectAct.ProjectActName;
            txtProjectId.Text = sProjectAct.ProjectID;
            txtProjectName.Text = sProjectAct.ProjectName;
            // Remaining money is the activity budget minus the paid total. For example, 100000 and
            // 35500.5 display as 100,000.00, 35,500.50 and 64,499.50, and an overspend shows a
            // leading minus.
            double dblMoneyProject = sProjectAct.MoneyProjectAct;
            SumPaidProjectById sSumPaid = new SumPaidProjectById(project_act_id);
            double dblMoneyPaid = sSumPaid.MoneyPaidDept;
            txtMoneyProject.Text = dblMoneyProject.ToString("#,##0.00");
            txtMoneyPoProject.Text = dblMoneyPaid.ToString("#,##0.00");
            txtMoneyOnhand.Text = (dblMoneyProject - dblMoneyPaid).ToString("#,##0.00");

            // ShowExpen must finish with sb before ShowPo clears it and writes its own query.
            ShowExpen();
            ShowPo();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Budget of each expense category (project_detail_expenditure) against the POs in it. A
        /// category that has POs but no budget line still gets a row.
        /// </summary>
        private void ShowExpen()
        {
            // First query: the budget summed per expense category for this activity.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT project_detail_expenditure.expenditure_id, ref_expenditure.expenditure_name");
            sb.Append(", SUM(project_detail_expenditure.money_expenditure) AS money_expenditure");
            sb.Append(" FROM project_detail_expenditure LEFT OUTER JOIN ref_expenditure ON project_detail_expenditure.expenditure_id = ref_expenditure.expenditure_id");
            sb.Append(" WHERE project_detail_expenditure.project_activities_id = @project_activities_id");
            sb.Append(" GROUP BY project_detail_expenditure.expenditure_id, ref_expenditure.expenditure_name");
            sb.Append(" ORDER BY project_detail_expenditure.expenditure_id");
            DataTable dtBudget = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            // AddWithValue infers the parameter type from the string value, so the id is sent as
            // text.
            da.SelectCommand.Parameters.AddWithValue("@project_activities_id", project_act_id ?? "");
            da.Fill(dtBudget);

            // Second query: PO money summed per category, grouped the same way so each category id
            // appears once per name.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.expenditure_id, ref_expenditure.expenditure_name, SUM(po_main.money_po) AS money_po");
            sb.Append(" FROM po_main LEFT OUTER JOIN ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id");
            sb.Append(" WHERE po_main.project_activities_id = @project_activities_id");
            sb.Append(" GROUP BY po_main.expenditure_id, ref_expenditure.expenditure_name");
            sb.Append(" ORDER BY po_main.expenditure_id");
            DataTable dtPaid = new DataTable();
            SqlDataAdapter da2 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da2.SelectCommand.Parameters.AddWithValue("@project_activities_id", project_act_id ?? "");
            da2.Fill(dtPaid);

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสหมวดรายจ่าย", typeof(string)));
            dt.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dt.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt.Columns.Add(new DataColumn("เบิกจ่ายแล้ว", typeof(string)));
            dt.Columns.Add(new DataColumn("คงเหลือ", typeof(string)));

            // Each budget category gets one row, and its paid amount is found by scanning the PO
            // totals for the same id. For example, a budget of 50000 and POs of 12000 give
            // 50,000.00, 12,000.00 and 38,000.00.
            for (int a = 0; a < dtBudget.Rows.Count; a++)
            {
                string expenditure_id = dtBudget.Rows[a]["expenditure_id"].ToString();
                double money = 0;
                if (dtBudget.Rows[a]["money_expenditure"].ToString() != "")
                {
                    money = Convert.ToDouble(dtBudget.Rows[a]["money_expenditure"]);
                }
                double paid = 0;
                // A category with no PO row keeps paid at 0, so its remaining amount equals its
                // budget.
                for (int b = 0; b < dtPaid.Rows.Count; b++)
                {
                    if (dtPaid.Rows[b]["expenditure_id"].ToString() == expenditure_id && dtPaid.Rows[b]["money_po"].ToString() != "")
                    {
                        paid = Convert.ToDouble(dtPaid.Rows[b]["money_po"]);
                    }
                }
                DataRow row = dt.NewRow();
                row[0] = expenditure_id;
                row[1] = dtBudget.Rows[a]["expenditure_name"].ToString();
                row[2] = money.ToString("#,##0.00");
                row[3] = paid.ToString("#,##0.00");
                row[4] = (money - paid).ToString("#,##0.00");
                dt.Rows.Add(row);
            }
            // A second pass adds categories that have POs but no budget row. Their budget is 0, so
            // the remaining column goes negative: POs of 3000 show as -3,000.00.
            for (int b = 0; b < dtPaid.Rows.Count; b++)
            {
                string expenditure_id = dtPaid.Rows[b]["expenditure_id"].ToString();
                // DataTable.Select takes a filter expression in which the id sits inside a quoted
                // literal. Doubling any single quote keeps the expression valid.
                if (dtBudget.Select("expenditure_id = '" + expenditure_id.Replace("'", "''") + "'").Length == 0)
                {
                    double paid = 0;
                    if (dtPaid.Rows[b]["money_po"].ToString() != "")
                    {
                        paid = Convert.ToDouble(dtPaid.Rows[b]["money_po"]);
                    }
                    DataRow row = dt.NewRow();
                    row[0] = expenditure_id;
                    row[1] = dtPaid.Rows[b]["expenditure_name"].ToString();
                    row[2] = "0.00";
                    row[3] = paid.ToString("#,##0.00");
                    row[4] = (0 - paid).ToString("#,##0.00");
                    dt.Rows.Add(row);
                }
            }

            // Every column is typed string, so the grid shows the preformatted amounts exactly as
            // built above.
            dgExpen.DataSource = dt;
            // Column alignments and widths are set after binding, because the grid generates its
            // columns from dt only once DataSource is assigned.
            MyStyle style = new MyStyle();
            style.SetDataGridView(dgExpen);
            dgExpen.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgExpen.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgExpen.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgExpen.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgExpen.Columns[1].Width = 250;
            dgExpen.Columns[2].Width = 120;
            dgExpen.Columns[3].Width = 120;
            dgExpen.Columns[4].Width = 120;
            // Nothing appears selected when the form opens, even though full-row selection is on.
            dgExpen.ClearSelection();
        }

        /// <summary>
        /// The POs of the activity, newest first, with their workflow status.
        /// </summary>
        private void ShowPo()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, type_po.type_po_detail, po_main.po_object");
            sb.Append(", ref_expenditure.expenditure_name, po_main.money_po, po_main.status_work_id");
            // Name parts are joined with +, so in SQL Server a PO with no matching person or
            // prefix yields NULL here, which prints as an empty requester name.
            sb.Append(", tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name");
            sb.Append(" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id");
            sb.Append(" LEFT OUTER JOIN ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id");
            sb.Append(" LEFT OUTER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID");
            sb.Append(" LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE po_main.project_activities_id = @project_activities_id");
            // Slashes are stripped and the rest is sorted as an integer. For example, 10/001
            // becomes 10001 and sorts above 5/123, which becomes 5123. An id with other non-digit
            // characters makes CONVERT fail, and the error is shown by Load.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@project_activities_id", project_act_id ?? "");
            // The reader holds the connection until dr.Close below, so no other command can use
            // conn.dbcon while rows are being read.
            SqlDataReader dr = cmd.ExecuteReader();

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่ขอเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภทชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("วัตถุประสงค์การเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dt.Columns.Add(new DataColumn("เงินที่ขอเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("ผู้ขอเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("สถานะชุดเบิก", typeof(string)));
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = dr["po_id_dept"].ToString();
                row[1] = dr["po_date"].ToString();
                row[2] = dr["type_po_detail"].ToString();
                row[3] = dr["po_object"].ToString();
                row[4] = dr["expenditure_name"].ToString();
                // Unlike ShowExpen, this line has no empty-value check before converting the PO
                // amount.
                row[5] = Convert.ToDouble(dr["money_po"]).ToString("#,##0.00");
                row[6] = dr["own_name"].ToString();
                // The numeric workflow status is shown as its name through
                // frm_po_status.StatusName.
                row[7] = frm_po_status.StatusName(dr["status_work_id"].ToString());
                dt.Rows.Add(row);
            }
            dr.Close();

            dgPo.DataSource = dt;
            MyStyle style = new MyStyle();
            style.SetDataGridView(dgPo);
            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The PO id column stays visible while the wide grid is scrolled sideways.
            dgPo.Columns[0].Frozen = true;
            dgPo.Columns[3].Width = 250;
            dgPo.Columns[4].Width = 150;
            dgPo.Columns[6].Width = 150;
            dgPo.Columns[7].Width = 180;
            dgPo.ClearSelection();
            // The count is of the rows read into dt, which is the number of POs listed in the
            // grid.
            lblAmount.Text = "พบจำนวนชุดเบิกทั้งหมด " + dt.Rows.Count.ToString() + " รายการ";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
