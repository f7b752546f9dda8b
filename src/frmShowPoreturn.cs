/*
 * Lists, for the logged-in user and the chosen fiscal year, every disbursement set whose
 * status_work_id is '5', and on a double-click shows its latest return reason in a hidden panel.
 * The constructor builds the columns of dt_po once. Load opens the shared connection and calls
 * Showdata. Each click on the year control calls Showdata again, and a double-click on a row calls
 * ShowDetail2. Both query methods reuse the single connection and the single StringBuilder, so
 * each one empties the builder before building its SQL.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text;

namespace finance_project
{
    public partial class frmShowPoreturn : Form
    {
        #region "VAR"
        /// <summary>
        /// Controls created and laid out by InitializeComponent in the designer half of this
        /// partial class.
        /// </summary>
        private YearControl cboYear;
        private Label label1;
        private DataGridView dg_po;
        private Button btnClose;
        private Label label2;
        private Label lblAmount;
        private Panel pnProblem;
        private TextBox textBox1;
        private TextBox txtPoIdDept;
        private Label lblProblemDetail;
        private Button btnClosePnProblem;
        private Label lblDatePo;
        private Label lblOwnName;
        private Label label60;
        private Label label50;
        private Label label52;
        private Label label55;
        private Label label53;

        private string depart_id;
        private string sub_department;
        private string id_login;

        /// <summary>
        /// A single connection shared by both queries; it is opened in Load and stays open, so
        /// Showdata and ShowDetail2 depend on Load having run first.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// The same table is reused on every reload and bound as the grid's DataSource; its columns
        /// are added once and only its rows are cleared.
        /// </summary>
        private DataTable dt_po = new DataTable();
        StringBuilder sb = new StringBuilder();
        #endregion

        #region "Constructor"
        public frmShowPoreturn(string Depart_id, string SubDepartment, string gIdLogin)
        {
            InitializeComponent();
            depart_id = Depart_id;
            sub_department = SubDepartment;
            id_login = gIdLogin;
            // Must run before any Showdata call, because Showdata writes the row cells by position
            // 0 to 9.
            create_head();

        }
        #endregion

        #region "Main Prg"

        /*****Method*****/
        #region "Forms Load"
        private void frmShowPoreturn_Load(object sender, EventArgs e)
        {
            // Closing an already open connection first keeps the following Open from throwing when
            // Load runs on an open connection.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            Showdata();

        }
        #endregion
        /// <summary>
        /// Ten string columns whose positions matter: 0 is the department set id, 1 is the mid, 7
        /// is the project id and 9 is the status code, and the double-click handler reads these
        /// same indexes. The amount column holds preformatted text, not numbers.
        /// </summary>
        private void create_head()
        {
            dt_po.Columns.Add(new System.Data.DataColumn("รหัสชุดเบิก (หน่วยงาน)", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("รหัสชุดเบิก", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("ประเภทงบประมาณ", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("วัตถุประสงค์การเบิก", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("จำนวนเงินที่เบิก", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("ผู้ขอเบิก", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("สถานะชุดเบิก", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("รหัสโครงการ", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("รหัสกิจกรรม", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("รหัสสถานะ", typeof(string)));
        }


        /******Procedure******/
        private void Showdata()
        {
            // Emptying the builder and the table makes a year change replace the rows instead of
            // appending to them.
            sb.Remove(0, sb.Length);
            dt_po.Clear();
            this.Cursor = Cursors.WaitCursor;

            sb.Append("SELECT po_main.po_id_dept, po_main.po_mid, ref_budget.budget_sname, po_main.po_object, po_main.money_po,");
            sb.Append(" tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name, po_main.project_id, po_main.status_work_id,");
            sb.Append(" po_main.status_paid_id, po_main.project_activities_id");
            sb.Append(" FROM tb_account_project INNER JOIN po_main INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id ON tb_account_project.project_id = po_main.project_id AND po_main.project_activities_id = tb_account_project.project_activities_id LEFT OUTER JOIN");
            // The prefix and person tables are outer-joined, so a set with no matching person
            // still appears; its null own_name becomes an empty string through ToString.
            sb.Append(" tb_prefix RIGHT OUTER JOIN tb_person ON tb_prefix.PREFIX_ID = tb_person.PREFIX_ID ON po_main.own_po = tb_person.CITIZEN_ID");
            // Only sets whose project is linked to the logged-in citizen_id, with status '5', and
            // whose project_id starts with the two-character year value are returned.
            sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id AND (po_main.status_work_id = '5')");
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @year_value");
            // Slashes are removed before the int conversion, so "12/3" sorts as 123 and the newest
            // numbers come first. Any other non-digit character makes the conversion fail inside
            // SQL.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");

            SqlCommand cmd;
            SqlDataReader dr;

            cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@citizen_id", id_login ?? "");
            // GetYearValue is compared as text against the first two characters of project_id.
            cmd.Parameters.AddWithValue("@year_value", Convert.ToString(cboYear.GetYearValue) ?? "");
            dr = cmd.ExecuteReader();

            int i = 0;
            while (dr.Read())
            {
                DataRow dtrow_po = dt_po.NewRow();
                dtrow_po[0] = dr["po_id_dept"].ToString();
                dtrow_po[1] = dr["po_mid"].ToString();
                dtrow_po[2] = dr["budget_sname"].ToString();
                dtrow_po[3] = dr["po_object"].ToString();
                double dd = Convert.ToDouble(dr["money_po"]);
                dtrow_po[4] = dd.ToString("#,##0.00");
                dtrow_po[5] = dr["own_name"].ToString();

                // Only status "5" gets a label; any other status leaves the cell empty, though the
                // WHERE clause already restricts the rows to "5".
                string Work = "";
                string Status_work = dr["status_work_id"].ToString();
                if (Status_work == "5")
                {
                    Work = "การเงินตีกลับ";
                }
                dtrow_po[6] = Work;
                dtrow_po[7] = dr["project_id"].ToString();
                dtrow_po[8] = dr["project_activities_id"].ToString();
                dtrow_po[9] = Status_work;

                dt_po.Rows.Add(dtrow_po);
                // The counter ends up equal to dt_po.Rows.Count and is shown in lblAmount.
                i++;
            }
            dr.Close();

            dg_po.DataSource = dt_po;
            dg_po.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.NotSet;
            dg_po.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            // Header sorting is turned off for the visible columns, which keeps the grid rows in
            // the same order as dt_po. The colouring loop below depends on that order.
            dg_po.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            dg_po.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            dg_po.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            dg_po.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
            dg_po.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
            dg_po.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;
            dg_po.Columns[6].SortMode = DataGridViewColumnSortMode.NotSortable;
            dg_po.Columns[7].SortMode = DataGridViewColumnSortMode.NotSortable;

            dg_po.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dg_po.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dg_po.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dg_po.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // The status column is hidden but stays readable, and both the colouring loop and the
            // double-click handler use it.
            dg_po.Columns[9].Visible = false;
            // Freezing the two id columns keeps them in view while the user scrolls horizontally.
            dg_po.Columns[0].Frozen = true;
            dg_po.Columns[1].Frozen = true;
            dg_po.ClearSelection();
            lblAmount.Text = "พบจำนวนชุดเบิกทั้งหมด " + i.ToString() + " รายการ";

            for (int a = 0; a < dt_po.Rows.Count; a++)
            {
                string Status_work = dg_po.Rows[a].Cells["รหัสสถานะ"].Value.ToString();
                if (Status_work == "5")
                {
                    // The selection colour is also set to red, so a selected row keeps the
                    // highlight.
                    dg_po.Rows[a].DefaultCellStyle.BackColor = Color.Red;
                    dg_po.Rows[a].DefaultCellStyle.SelectionBackColor = Color.Red;
                    dg_po.Rows[a].DefaultCellStyle.ForeColor = Color.Black;
                }


            }
            this.Cursor = Cursors.Default;
        }



        /******Button Event******/
        #region "ปิดหน้าจอ"
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region "Gridview DoubleClick"
        /// <summary>
        /// Reads CurrentRow rather than e.RowIndex. When there is no current row, for example in an
        /// empty grid, the resulting exception is caught and reported as "No Record".
        /// </summary>
        private void dg_po_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string Project_id = dg_po.CurrentRow.Cells[7].Value.ToString();
                string PoId_dept = dg_po.CurrentRow.Cells[0].Value.ToString();
                string Mid = dg_po.CurrentRow.Cells[1].Value.ToString();
                string State = dg_po.CurrentRow.Cells[9].Value.ToString();

                if (State == "5")
                {
                    ShowDetail2(Project_id, PoId_dept);
                }                
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region "แสดงหน้าจอรายละเอียดสาเหตุ/ปัญหา"
        /// <summary>
        /// Loads every return record for the set, sorted by seq_no descending, and shows only row
        /// 0, which is the one with the highest seq_no.
        /// </summary>
        private void ShowDetail2(string project_id2, string po_id_dept2)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_return_finance.ref_po_id_dept, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" po_main.po_date, po_return_finance.problem_detail");
            sb.Append(" FROM po_return_finance INNER JOIN po_main ON po_return_finance.ref_project_id = po_main.project_id AND po_return_finance.ref_po_id_dept = po_main.po_id_dept INNER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE po_return_finance.ref_po_id_dept = @po_id_dept AND po_return_finance.ref_project_id = @project_id");
            sb.Append(" ORDER BY po_return_finance.seq_no DESC");

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept2 ?? "");
            da.SelectCommand.Parameters.AddWithValue("@project_id", project_id2 ?? "");
            // Because conn is already open, Fill runs on it and leaves it open.
            da.Fill(dt);

            if (dt.Rows.Count >= 1)
            {
                txtPoIdDept.Text = dt.Rows[0]["ref_po_id_dept"].ToString();
                lblOwnName.Text = dt.Rows[0]["own_name"].ToString();
                // po_date is displayed with the current culture's default date format.
                lblDatePo.Text = dt.Rows[0]["po_date"].ToString();
                lblProblemDetail.Text = dt.Rows[0]["problem_detail"].ToString();
            }
            else
            {
                // Blank fields prevent the details of a previously viewed set from being shown for
                // a set with no return record.
                txtPoIdDept.Text = "";
                lblOwnName.Text = "";
                lblDatePo.Text = "";
                lblProblemDetail.Text = "";
            }
            // The panel is moved to a fixed point each time it is shown.
            pnProblem.Location = new Point(102, 103);
            pnProblem.Visible = true;

        }
        #endregion

        private void btnClosePnProblem_Click(object sender, EventArgs e)
        {
            // Only hides the panel; its fields keep their text until the next ShowDetail2 call.
            pnProblem.Visible = false;
        }

        #region "ปีงบประมาณ"
        private void cboYear_Click(object sender, EventArgs e)
        {
            // Reloads the grid with whatever year the control holds at the moment it is clicked.
            Showdata();
        }
        #endregion

        #endregion


#region Code Dispose
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container before the base form disposes its
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
#endregion    
    }
}
