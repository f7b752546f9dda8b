/*
 * Lists the assets of the login's department for the year picked in cboYear, lets the user fill in
 * brand, model and room for one asset and save them, and prints the same list. SelectDurable is
 * the one query behind both the grid (ShowData) and the report (btnPrint_Click). A grid click
 * copies the row into the text boxes and its hidden brand id into brandID. The brand box can
 * replace brandID through the getBrand callback. btnSave_Click writes the values back by
 * durable_id, then clears the boxes and reloads the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using finance_project.BoxData;
using finance_project.MyReport;

namespace finance_project
{
    /// <summary>
    /// Enters the details of the asset numbers issued to the login's department (tb_user.dept_id):
    /// brand (Asset.dbo.REF_BRAND through BoxBrandDurable), model and room, saved on the
    /// tb_durable row. The list shown can be printed through rptDurableDetail.
    /// </summary>
    public partial class frmDetailDurable : Form
    {
        /// <summary>
        /// Opened only around the UPDATE in btnSave_Click. SqlDataAdapter.Fill opens a closed
        /// connection itself and closes it again afterwards.
        /// </summary>
        private db_connect conn = new db_connect();
        private MyClass.manageData mData = new MyClass.manageData();
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// citizen_id of the login, used both to look up the department and as user_update on save.
        /// </summary>
        private string id_login;
        /// <summary>
        /// Brand id to save, kept apart from txtBrandName, which holds only the name. While it is
        /// empty, btnSave_Click refuses to save.
        /// </summary>
        private string brandID = "";

        public frmDetailDurable(string id_log)
        {
            InitializeComponent();
            this.id_login = id_log;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowData();
        }

        /// <summary>
        /// The asset numbers of the login's department whose order's project is of the chosen
        /// year. The column names are also those of the printed report.
        /// </summary>
        private DataTable SelectDurable()
        {
            // The department is looked up on every call. If no user matches, the result is null,
            // which is sent as "".
            object dept = mData.ExcuteByScalar("SELECT dept_id FROM tb_user WHERE citizen_id = @citizen_id",
                new SqlParameter("@citizen_id", id_login ?? ""));

            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_durable.durable_id, type_durable.typedurable, tb_durable.durable_name, tb_durable.brand_id, REF_BRAND.BRAND_NAME");
            sb.Append(", tb_durable.model_name, tb_durable.room_name, ref_dept.department, tb_durable.po_id_dept, tb_durable.project_id");
            sb.Append(" FROM tb_durable LEFT OUTER JOIN type_durable ON tb_durable.durabletype_id = type_durable.durabletype_id");
            // REF_BRAND is read from the Asset database on the same server. The LEFT joins keep
            // assets that have no brand, type or department yet, with NULL names.
            sb.Append(" LEFT OUTER JOIN Asset.dbo.REF_BRAND ON tb_durable.brand_id = REF_BRAND.BRAND_ID");
            sb.Append(" LEFT OUTER JOIN ref_dept ON tb_durable.dept_id = ref_dept.dept_id");
            // Compares the first two characters of project_id with the year value. For example, a
            // year value of "65" keeps a project_id starting "65" and drops one starting "64".
            sb.Append(" WHERE tb_durable.dept_id = @dept_id AND SUBSTRING(tb_durable.project_id, 1, 2) = @year_value");
            sb.Append(" ORDER BY tb_durable.durable_id");

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@dept_id", dept == null ? "" : dept.ToString());
            da.SelectCommand.Parameters.AddWithValue("@year_value", cboYear.GetYearValue);
            da.Fill(dt);
            return dt;
        }

        private void ShowData()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dtDurable = SelectDurable();

                // Display copy of the query rows. brand_id goes last so it can be hidden and still
                // be read from cell 7.
                DataTable dt = new DataTable();
                dt.Columns.Add(new DataColumn("หมายเลขครุภัณฑ์", typeof(string)));
                dt.Columns.Add(new DataColumn("ประเภทครุภัณฑ์", typeof(string)));
                dt.Columns.Add(new DataColumn("รายการ", typeof(string)));
                dt.Columns.Add(new DataColumn("ยี่ห้อ", typeof(string)));
                dt.Columns.Add(new DataColumn("รุ่น", typeof(string)));
                dt.Columns.Add(new DataColumn("ห้อง/สถานที่ตั้ง", typeof(string)));
                dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
                dt.Columns.Add(new DataColumn("brand_id", typeof(string)));
                for (int i = 0; i < dtDurable.Rows.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    row[0] = dtDurable.Rows[i]["durable_id"].ToString();
                    row[1] = dtDurable.Rows[i]["typedurable"].ToString();
                    row[2] = dtDurable.Rows[i]["durable_name"].ToString();
                    // ToString on a NULL BRAND_NAME gives an empty string, so an asset without a
                    // brand shows a blank cell.
                    row[3] = dtDurable.Rows[i]["BRAND_NAME"].ToString();
                    row[4] = dtDurable.Rows[i]["model_name"].ToString();
                    row[5] = dtDurable.Rows[i]["room_name"].ToString();
                    row[6] = dtDurable.Rows[i]["po_id_dept"].ToString();
                    row[7] = dtDurable.Rows[i]["brand_id"].ToString();
                    dt.Rows.Add(row);
                }

                dgMain.DataSource = dt;
                MyClass.MyStyle style = new MyClass.MyStyle();
                style.SetDataGridView(dgMain);
                dgMain.Columns[7].Visible = false;
                dgMain.Columns[0].Width = 110;
                dgMain.Columns[1].Width = 130;
                dgMain.Columns[2].Width = 280;
                dgMain.Columns[3].Width = 120;
                dgMain.Columns[4].Width = 120;
                dgMain.Columns[5].Width = 120;
                dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // No row starts selected, so the detail boxes stay empty until the user clicks
                // one.
                dgMain.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Reset after the try, so the cursor returns to normal after an error too.
            this.Cursor = Cursors.Default;
        }

        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Guards an empty grid, where a click has no current row to read.
            if (dgMain.CurrentRow == null)
            {
                return;
            }
            // Cell indexes follow the column order built in ShowData. brandID comes from hidden
            // cell 7, so saving without choosing a brand again keeps the current one.
            txtDurableID.Text = dgMain.CurrentRow.Cells[0].Value.ToString();
            txtDurableName.Text = dgMain.CurrentRow.Cells[2].Value.ToString();
            txtBrandName.Text = dgMain.CurrentRow.Cells[3].Value.ToString();
            txtModel.Text = dgMain.CurrentRow.Cells[4].Value.ToString();
            txtRoom.Text = dgMain.CurrentRow.Cells[5].Value.ToString();
            brandID = dgMain.CurrentRow.Cells[7].Value.ToString();
        }

        private void btnBrand_Click(object sender, EventArgs e)
        {
            BoxBrandDurable box = new BoxBrandDurable();
            // getBrand runs when the box raises DataUpdate. ShowDialog blocks until the box
            // closes.
            box.DataUpdate += new BoxBrandDurable.DataLoad(getBrand);
            box.ShowDialog();
        }

        private void getBrand(object sender, BrandDurable_arg e)
        {
            // Cancel in the box sends an empty id, which keeps the brand already shown.
            if (e.ID1 != "")
            {
                brandID = e.ID1;
                txtBrandName.Text = e.Name;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // All four values are required. The check reads brandID rather than the read-only name
            // box, so the brand must come from a row click or from the brand box.
            if (txtDurableID.Text == "" || brandID == "" || txtModel.Text == "" || txtRoom.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MyClass.CurrentDate cDt = new MyClass.CurrentDate();
                sb.Remove(0, sb.Length);
                sb.Append("UPDATE tb_durable SET brand_id = @brand_id, model_name = @model_name, room_name = @room_name");
                sb.Append(", last_date = @last_date, last_time = @last_time, user_update = @user_update");
                sb.Append(" WHERE durable_id = @durable_id");

                // Opened for this command alone and closed right after it.
                conn.dbcon.Open();
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Parameters.AddWithValue("@brand_id", brandID);
                cmd.Parameters.AddWithValue("@model_name", txtModel.Text);
                cmd.Parameters.AddWithValue("@room_name", txtRoom.Text);
                cmd.Parameters.AddWithValue("@last_date", cDt.ShortDate);
                cmd.Parameters.AddWithValue("@last_time", cDt.ShortTime);
                cmd.Parameters.AddWithValue("@user_update", id_login ?? "");
                cmd.Parameters.AddWithValue("@durable_id", txtDurableID.Text);
                int intResult = cmd.ExecuteNonQuery();
                conn.dbcon.Close();

                // When no row changed, no message is shown and the boxes keep their values.
                if (intResult > 0)
                {
                    MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClearText();
                    ShowData();
                }
            }
        }

        private void ClearText()
        {
            txtDurableID.Clear();
            txtDurableName.Clear();
            txtBrandName.Clear();
            txtModel.Clear();
            txtRoom.Clear();
            // Clearing brandID along with the name boxes stops a later save from reusing the brand
            // of the previous asset.
            brandID = "";
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Runs the query again instead of reading the grid, so the report uses the current
                // database rows and the year now in cboYear.
                DataTable dt = SelectDurable();
                // Drops the brand id column before the table reaches the report. The other column
                // names stay as the query returns them.
                dt.Columns.Remove("brand_id");

                rptDurableDetail rpt = new rptDurableDetail();
                rpt.SetDataSource(dt);
                crystalReportViewer1.ReportSource = rpt;

                // Moved back to its place and brought to the front, so it covers the grid and the
                // edit area while it is shown.
                pnReport.Location = new Point(12, 40);
                pnReport.Visible = true;
                pnReport.BringToFront();
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Default;
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            // Only hides the panel. The report stays loaded in the viewer until the next print
            // replaces it.
            pnReport.Visible = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
