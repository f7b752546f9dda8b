/*
 * Clicking the show button runs ShowData, which reads one year's asset rows with a parameterized
 * query and copies them into a display table with Thai headers and two status columns. It then
 * binds that table to the grid, sizes and aligns the columns, colors unfinished rows red and
 * writes a count summary. The status-code column stays hidden and exists only for the coloring
 * pass. Any error is shown in a message box, and the wait cursor is restored either way.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace finance_project
{
    /// <summary>
    /// Checks asset details (supplies unit, menuCheckDurableDetail): every asset number issued for
    /// orders of the chosen year (tb_durable), by department, showing whether the department has
    /// entered its details in frmDetailDurable (a brand is set). Read-only.
    /// </summary>
    public partial class frmCheckDurableDetail : Form
    {
        private db_connect conn = new db_connect();
        private StringBuilder sb = new StringBuilder();
        private string id_login;

        public frmCheckDurableDetail(string id_log)
        {
            InitializeComponent();
            this.id_login = id_log;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowData();
        }

        private void ShowData()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The builder is a field reused by every call, so it must be emptied first;
                // otherwise a second click would append a second query after the first.
                sb.Remove(0, sb.Length);
                sb.Append("SELECT tb_durable.durable_id, type_durable.typedurable, tb_durable.durable_name, ref_dept.department");
                sb.Append(", tb_durable.brand_id, REF_BRAND.BRAND_NAME, tb_durable.model_name, tb_durable.room_name, tb_durable.po_id_dept");
                sb.Append(" FROM tb_durable LEFT OUTER JOIN type_durable ON tb_durable.durabletype_id = type_durable.durabletype_id");
                sb.Append(" LEFT OUTER JOIN Asset.dbo.REF_BRAND ON tb_durable.brand_id = REF_BRAND.BRAND_ID");
                sb.Append(" LEFT OUTER JOIN ref_dept ON tb_durable.dept_id = ref_dept.dept_id");
                // A row matches when the first two characters of project_id equal the year value
                // from cboYear. The LEFT joins keep assets that lack a type, brand or department;
                // those columns come back as DBNull, which ToString turns into empty text.
                sb.Append(" WHERE SUBSTRING(tb_durable.project_id, 1, 2) = @year_value");
                sb.Append(" ORDER BY tb_durable.dept_id, tb_durable.durable_id");

                DataTable dtDurable = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                da.SelectCommand.Parameters.AddWithValue("@year_value", cboYear.GetYearValue);
                da.Fill(dtDurable);

                DataTable dt = new DataTable();
                dt.Columns.Add(new DataColumn("หมายเลขครุภัณฑ์", typeof(string)));
                dt.Columns.Add(new DataColumn("ประเภทครุภัณฑ์", typeof(string)));
                dt.Columns.Add(new DataColumn("รายการ", typeof(string)));
                dt.Columns.Add(new DataColumn("หน่วยงาน", typeof(string)));
                dt.Columns.Add(new DataColumn("ยี่ห้อ", typeof(string)));
                dt.Columns.Add(new DataColumn("รุ่น", typeof(string)));
                dt.Columns.Add(new DataColumn("ห้อง/สถานที่ตั้ง", typeof(string)));
                dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
                dt.Columns.Add(new DataColumn("สถานะ", typeof(string)));
                dt.Columns.Add(new DataColumn("รหัสสถานะ", typeof(string)));

                // Counts rows without a brand, for the summary label.
                int countNo = 0;
                for (int i = 0; i < dtDurable.Rows.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    row[0] = dtDurable.Rows[i]["durable_id"].ToString();
                    row[1] = dtDurable.Rows[i]["typedurable"].ToString();
                    row[2] = dtDurable.Rows[i]["durable_name"].ToString();
                    row[3] = dtDurable.Rows[i]["department"].ToString();
                    row[4] = dtDurable.Rows[i]["BRAND_NAME"].ToString();
                    row[5] = dtDurable.Rows[i]["model_name"].ToString();
                    row[6] = dtDurable.Rows[i]["room_name"].ToString();
                    row[7] = dtDurable.Rows[i]["po_id_dept"].ToString();
                    // frmDetailDurable saves brand, model and room together, so a brand means the
                    // details are in.
                    if (dtDurable.Rows[i]["brand_id"].ToString() != "")
                    {
                        row[8] = "กรอกรายละเอียดแล้ว";
                        row[9] = "1";
                    }
                    else
                    {
                        // A null brand_id also lands here, because DBNull converts to an empty
                        // string.
                        row[8] = "ยังไม่กรอกรายละเอียด";
                        row[9] = "0";
                        countNo++;
                    }
                    dt.Rows.Add(row);
                }

                // The grid's column indexes below follow the order of the Columns.Add calls above,
                // so reordering those columns means updating every index from 0 to 9.
                dgMain.DataSource = dt;
                MyClass.MyStyle style = new MyClass.MyStyle();
                style.SetDataGridView(dgMain);
                // Column 9 holds "1" or "0" and is read only by the red-coloring loop.
                dgMain.Columns[9].Visible = false;
                dgMain.Columns[0].Width = 110;
                dgMain.Columns[1].Width = 120;
                dgMain.Columns[2].Width = 220;
                dgMain.Columns[3].Width = 150;
                dgMain.Columns[8].Width = 130;
                dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgMain.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                for (int a = 0; a < dgMain.Rows.Count; a++)
                {
                    // Value is never null here, because every row gets "1" or "0" and
                    // AllowUserToAddRows is false, so the grid has no empty new row.
                    if (dgMain.Rows[a].Cells[9].Value.ToString() == "0")
                    {
                        dgMain.Rows[a].DefaultCellStyle.ForeColor = Color.Red;
                    }
                }
                dgMain.ClearSelection();
                // For example, 12 rows with 3 lacking a brand produce the totals 12 and 3.
                lblAmount.Text = "ครุภัณฑ์ทั้งหมด " + dt.Rows.Count.ToString() + " รายการ ยังไม่กรอกรายละเอียด " + countNo.ToString() + " รายการ";
            }
            catch (Exception ex)
            {
                // The grid is rebound only after Fill succeeds, so a failed query leaves the
                // previous results on screen.
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
