/*
 * For one fiscal year, fetches the user's purchase POs of the qualifying kind. For each PO it
 * counts matching rows in v_material or V_CheckDetail_Asset and marks whether details have been
 * entered. The load handler reopens conn.dbcon, fixes the year from the project passed in when
 * there is one, and calls ShowData; btnShow_Click reruns ShowData for the year now chosen. The
 * user is matched by id_login against tb_account_project.citizen_id. Each PO costs one extra count
 * query, and the hidden status column drives both the red rows and the pending count shown in
 * lblAmount.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace finance_project
{
    /// <summary>
    /// Durable-goods check opened by frmAgreePrice_eGP: lists the user's purchase POs for
    /// materials (type_gpsc '1') or durable goods ('2') and shows whether their details are already
    /// in the materials/asset system (v_material / V_CheckDetail_Asset), which frmCutFaculty
    /// requires before a PO can be cut.
    /// </summary>
    public partial class frmCheckDurable : Form
    {
        private string user_login;
        private string id_login;
        private string depart_id;
        private string sub_department;
        /// <summary>
        /// When non-empty, limits the list to this one project; its first two characters are also
        /// taken as the year value.
        /// </summary>
        private string project_id_send;

        private db_connect conn = new db_connect();
        private StringBuilder sb = new StringBuilder();

        public frmCheckDurable(string user_log, string id_log, string Depart_id, string Sub_department, string Project_id_send)
        {
            InitializeComponent();
            user_login = user_log;
            id_login = id_log;
            depart_id = Depart_id;
            sub_department = Sub_department;
            project_id_send = Project_id_send;
        }

        private void frmCheckDurable_Load(object sender, EventArgs e)
        {
            // Closing first avoids the exception Open throws on a connection that is already open.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            // A project passed in by the caller fixes the year.
            if (project_id_send != null && project_id_send.Length >= 2)
            {
                // For example, a project id beginning "67" sets the value "67" with the text
                // "2567". The length check keeps Substring from throwing on a shorter id.
                cboYear.SetYearValue(project_id_send.Substring(0, 2), "25" + project_id_send.Substring(0, 2));
            }
            ShowData();
        }

        private void ShowData()
        {
            this.Cursor = Cursors.WaitCursor;
            sb.Remove(0, sb.Length);
            // DISTINCT merges the repeats the join yields when tb_account_project holds several
            // rows for the same project, activity and citizen.
            sb.Append("SELECT DISTINCT po_main.po_id_dept, po_main.project_id, po_main.po_date, po_main.po_object, po_main.money_po");
            sb.Append(", po_main.type_gpsc, type_gpsc.type_name, po_main.project_activities_id");
            sb.Append(" FROM po_main INNER JOIN tb_account_project ON po_main.project_id = tb_account_project.project_id");
            sb.Append(" AND po_main.project_activities_id = tb_account_project.project_activities_id");
            // A LEFT join keeps POs whose type_gpsc has no row in type_gpsc; their type name then
            // shows as empty.
            sb.Append(" LEFT OUTER JOIN type_gpsc ON po_main.type_gpsc = type_gpsc.type_id");
            sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id");
            // The year is matched on the first two characters of project_id, the same prefix the
            // load handler uses.
            sb.Append(" AND SUBSTRING(po_main.project_id, 1, 2) = @year_value");
            // The same purchases frmCutFaculty checks: type 01, buying (type_purchase 1),
            // materials or durable goods, not yet cut.
            sb.Append(" AND po_main.type_po_id = '01' AND po_main.type_purchase = '1' AND po_main.type_gpsc IN ('1', '2')");
            sb.Append(" AND po_main.status_work_id IN ('0', '7')");
            if (project_id_send != null && project_id_send != "")
            {
                sb.Append(" AND po_main.project_id = @project_id");
            }
            sb.Append(" ORDER BY po_main.project_id, po_main.po_id_dept");

            DataTable dtPo = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@citizen_id", id_login ?? "");
            // A null year value is sent as an empty string, which no two-character prefix equals,
            // so the list comes back empty.
            da.SelectCommand.Parameters.AddWithValue("@year_value", cboYear.GetYearValue ?? "");
            // Added every time; when the project filter is not appended, the query simply does not
            // refer to it.
            da.SelectCommand.Parameters.AddWithValue("@project_id", project_id_send ?? "");
            da.Fill(dtPo);

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่ขอเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("วัตถุประสงค์การเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dt.Columns.Add(new DataColumn("ชนิดวัสดุ/ครุภัณฑ์", typeof(string)));
            dt.Columns.Add(new DataColumn("รายละเอียดวัสดุ/ครุภัณฑ์", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสสถานะ", typeof(string)));

            // Counts the POs with no detail rows; it feeds the summary label.
            int countNo = 0;
            for (int i = 0; i < dtPo.Rows.Count; i++)
            {
                string po_id_dept = dtPo.Rows[i]["po_id_dept"].ToString();
                string project_id = dtPo.Rows[i]["project_id"].ToString();
                sb.Remove(0, sb.Length);
                // Durable goods ('2') are checked in the asset view. Everything else goes to the
                // material view, and because of the IN filter that can only be '1'.
                if (dtPo.Rows[i]["type_gpsc"].ToString() == "2")
                {
                    sb.Append("SELECT COUNT(PO_MID) AS c1 FROM V_CheckDetail_Asset");
                    sb.Append(" WHERE PO_MID = @po_id_dept AND PROJECT_ID = @project_id");
                }
                else
                {
                    sb.Append("SELECT COUNT(po_mid) AS c1 FROM v_material");
                    sb.Append(" WHERE po_mid = @po_id_dept AND project_id = @project_id");
                }
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Parameters.AddWithValue("@po_id_dept", po_id_dept);
                cmd.Parameters.AddWithValue("@project_id", project_id);
                // COUNT always yields one row, so ExecuteScalar returns a number and zero means no
                // details have been entered.
                int count = Convert.ToInt32(cmd.ExecuteScalar());

                DataRow row = dt.NewRow();
                row[0] = po_id_dept;
                row[1] = project_id;
                row[2] = dtPo.Rows[i]["po_date"].ToString();
                row[3] = dtPo.Rows[i]["po_object"].ToString();
                // For example, 12345.5 becomes "12,345.50".
                row[4] = Convert.ToDouble(dtPo.Rows[i]["money_po"]).ToString("#,##0.00");
                row[5] = dtPo.Rows[i]["type_name"].ToString();
                if (count > 0)
                {
                    row[6] = "กรอกรายละเอียดแล้ว";
                    // This hidden column holds "1" when details exist and "0" when they do not;
                    // the colouring loop below reads it.
                    row[7] = "1";
                }
                else
                {
                    row[6] = "ยังไม่กรอกรายละเอียด";
                    row[7] = "0";
                    countNo++;
                }
                dt.Rows.Add(row);
            }

            dgMain.DataSource = dt;
            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(dgMain);
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The column is hidden but kept, since the colouring loop reads its values.
            dgMain.Columns[7].Visible = false;
            dgMain.Columns[0].Width = 100;
            dgMain.Columns[1].Width = 130;
            dgMain.Columns[3].Width = 250;
            dgMain.Columns[6].Width = 150;
            // Runs after binding because grid rows exist only once DataSource is set; with
            // AllowUserToAddRows off there is no blank new row whose null cell would break
            // ToString.
            for (int a = 0; a < dgMain.Rows.Count; a++)
            {
                if (dgMain.Rows[a].Cells[7].Value.ToString() == "0")
                {
                    dgMain.Rows[a].DefaultCellStyle.ForeColor = Color.Red;
                }
            }
            // Leaves no row selected, since a selected row is drawn in selection colours and its
            // red text would not show.
            dgMain.ClearSelection();
            lblAmount.Text = "ชุดเบิกที่ยังไม่กรอกรายละเอียดวัสดุ/ครุภัณฑ์ " + countNo.ToString() + " รายการ";
            this.Cursor = Cursors.Default;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Reruns with the year now in cboYear; a project passed in the constructor still
            // limits the list.
            ShowData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
