/*
 * Lists purchase-order sets for one fiscal year in a read-only grid. The constructor builds the
 * twelve text columns of dt_po once, and the Load handler opens the shared connection before the
 * first Showdata call. Showdata runs a parameterised query filtered by login citizen id and the
 * year prefix of project_id. It copies each row into dt_po by column position, binds the table to
 * dg_po, and colours rows by status code. btnShow re-runs Showdata on the same open connection for
 * the year currently chosen in cboYear.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text;

namespace finance_project
{
    /// <summary>
    /// Tracks the user's POs of one fiscal year and shows where each one is in the workflow
    /// (status_work_id), the way frmShowPoreturn lists only the returned ones.
    /// </summary>
    public partial class frm_po_status : Form
    {
        private string depart_id;
        private string sub_department;
        private string id_login;

        /// <summary>
        /// Opened in the Load handler and left open, so every later Showdata call reuses it.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Column indices 0 to 11 set in create_head are the positions Showdata writes to and
        /// styles. Column 11 is also found by its header text in the colouring loop.
        /// </summary>
        private DataTable dt_po = new DataTable();
        /// <summary>
        /// Reused for each query and emptied at the start of Showdata, so appends never pile up
        /// across refreshes.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        public frm_po_status(string Depart_id, string SubDepartment, string gIdLogin)
        {
            InitializeComponent();
            depart_id = Depart_id;
            sub_department = SubDepartment;
            id_login = gIdLogin;
            // Columns are built once; Showdata fills them by position.
            create_head();
        }

        private void frm_po_status_Load(object sender, EventArgs e)
        {
            // SqlConnection.Open throws on a connection that is already open, so an open one is
            // closed first.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            Showdata();
        }

        private void create_head()
        {
            // Order matters: Showdata fills and formats these columns by index, so inserting or
            // moving one shifts every index used there.
            dt_po.Columns.Add(new System.Data.DataColumn("รหัสชุดเบิก (หน่วยงาน)", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("รหัสชุดเบิก", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("วันที่ขอเบิก", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("ประเภทชุดเบิก", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("ประเภทงบประมาณ", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("วัตถุประสงค์การเบิก", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("จำนวนเงินที่เบิก", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("ผู้ขอเบิก", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("สถานะชุดเบิก", typeof(string)));
            // The last column holds the raw status_work_id code. Showdata hides it but reads it
            // back by this header text to pick row colours.
            dt_po.Columns.Add(new System.Data.DataColumn("รหัสโครงการ", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("รหัสกิจกรรม", typeof(string)));
            dt_po.Columns.Add(new System.Data.DataColumn("รหัสสถานะ", typeof(string)));
        }

        /// <summary>
        /// Text for each status_work_id code as the forms use it: 0 new, 1 cut by the department,
        /// 2 returned by the department, 3 resubmitted, 4 with finance, 5/6 returned by finance,
        /// 7 resubmitted to finance, 8 checked by finance, 9 paid. frmExpen2 uses it too.
        /// </summary>
        internal static string StatusName(string status_work_id)
        {
            switch (status_work_id)
            {
                case "0": return "รอหน่วยงานตัดยอด";
                case "1": return "หน่วยงานตัดยอดแล้ว";
                case "2": return "หน่วยงานส่งคืนแก้ไข";
                case "3": return "แก้ไขแล้ว รอหน่วยงานตัดยอด";
                case "4": return "อยู่ระหว่างการตรวจสอบของการเงิน";
                case "5": return "การเงินตีกลับ";
                case "6": return "การเงินส่งคืนแก้ไข";
                case "7": return "แก้ไขแล้ว ส่งการเงิน";
                case "8": return "การเงินตรวจสอบแล้ว";
                case "9": return "การเงินจ่ายเงินแล้ว";
                // Any unknown code, including an empty one from a null status, yields an empty
                // status text.
                default: return "";
            }
        }

        private void Showdata()
        {
            sb.Remove(0, sb.Length);
            // Removes the previous rows but keeps the columns built in create_head.
            dt_po.Clear();
            this.Cursor = Cursors.WaitCursor;

            sb.Append("SELECT po_main.po_id_dept, po_main.po_mid, po_main.po_date, type_po.type_po_detail, ref_budget.budget_sname, po_main.po_object, po_main.money_po,");
            // With SQL Server's default null handling, a missing prefix, first name or surname
            // nulls the whole name, which ToString turns into an empty cell.
            sb.Append(" tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name, po_main.project_id, po_main.status_work_id,");
            sb.Append(" po_main.project_activities_id");
            sb.Append(" FROM tb_account_project INNER JOIN po_main ON tb_account_project.project_id = po_main.project_id AND po_main.project_activities_id = tb_account_project.project_activities_id");
            sb.Append(" INNER JOIN ref_budget ON po_main.ref_budget = ref_budget.budget_id");
            sb.Append(" LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id");
            sb.Append(" LEFT OUTER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID");
            sb.Append(" LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id");
            // Only the first two characters of project_id are compared with the chosen year value.
            sb.Append(" AND SUBSTRING(tb_account_project.project_id, 1, 2) = @year_value");
            // Sorts numerically after dropping slashes, e.g. "65/0012" becomes 650012. Every
            // po_id_dept must be all digits once '/' is removed, or the conversion fails.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@citizen_id", id_login ?? "");
            // The year text from cboYear is compared with the two-character project_id prefix.
            cmd.Parameters.AddWithValue("@year_value", Convert.ToString(cboYear.GetYearValue) ?? "");
            SqlDataReader dr = cmd.ExecuteReader();

            int i = 0;
            while (dr.Read())
            {
                DataRow dtrow_po = dt_po.NewRow();
                dtrow_po[0] = dr["po_id_dept"].ToString();
                dtrow_po[1] = dr["po_mid"].ToString();
                dtrow_po[2] = dr["po_date"].ToString();
                dtrow_po[3] = dr["type_po_detail"].ToString();
                dtrow_po[4] = dr["budget_sname"].ToString();
                dtrow_po[5] = dr["po_object"].ToString();
                // A null money_po cannot convert and throws. The format turns 1234.5 into
                // "1,234.50", stored as text for display.
                double dd = Convert.ToDouble(dr["money_po"]);
                dtrow_po[6] = dd.ToString("#,##0.00");
                dtrow_po[7] = dr["own_name"].ToString();
                string Status_work = dr["status_work_id"].ToString();
                dtrow_po[8] = StatusName(Status_work);
                dtrow_po[9] = dr["project_id"].ToString();
                dtrow_po[10] = dr["project_activities_id"].ToString();
                dtrow_po[11] = Status_work;
                dt_po.Rows.Add(dtrow_po);
                // Ends equal to the number of rows added and feeds the count label.
                i++;
            }
            dr.Close();

            dg_po.DataSource = dt_po;
            dg_po.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.NotSet;
            dg_po.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            for (int a = 0; a < dg_po.Columns.Count; a++)
            {
                // Disabling sorting keeps grid rows in dt_po order, which the colouring loop
                // relies on when it indexes both with the same a.
                dg_po.Columns[a].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dg_po.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dg_po.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dg_po.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dg_po.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Hides the raw status code while keeping its value readable from the cells.
            dg_po.Columns[11].Visible = false;
            // Freezing column 0 keeps the department set id visible while scrolling right.
            dg_po.Columns[0].Frozen = true;
            dg_po.ClearSelection();
            lblAmount.Text = "พบจำนวนชุดเบิกทั้งหมด " + i.ToString() + " รายการ";

            // Returned POs are marked red and paid ones green, as in frmShowPoreturn.
            for (int a = 0; a < dt_po.Rows.Count; a++)
            {
                string Status_work = dg_po.Rows[a].Cells["รหัสสถานะ"].Value.ToString();
                // Codes 2, 5 and 6 are the returned states and get a red row.
                if (Status_work == "2" || Status_work == "5" || Status_work == "6")
                {
                    dg_po.Rows[a].DefaultCellStyle.BackColor = Color.Red;
                    // Matching SelectionBackColor keeps the colour visible when the row is
                    // selected.
                    dg_po.Rows[a].DefaultCellStyle.SelectionBackColor = Color.Red;
                    dg_po.Rows[a].DefaultCellStyle.ForeColor = Color.Black;
                }
                // Code 9 is the paid state and gets a light green row. Every other code keeps the
                // default style.
                if (Status_work == "9")
                {
                    dg_po.Rows[a].DefaultCellStyle.BackColor = Color.LightGreen;
                    dg_po.Rows[a].DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                    dg_po.Rows[a].DefaultCellStyle.ForeColor = Color.Black;
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Re-queries with the year now selected, reusing the connection opened in Load.
            Showdata();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
