/*
 * Lists the phone lines in tb_telephone_number in a grid, filtered by a keyword and by the
 * phone-type radio buttons. On load the all-types choice is set and the list is shown; the search
 * button and Enter in the keyword box rerun ShowData. ShowData builds the query in a shared
 * StringBuilder, reads it with an open SqlDataReader, numbers the rows, then styles the grid and
 * shows the count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project.frmReport
{
    /// <summary>
    /// Lists the phone lines kept in tb_telephone_number (frmAddTelephone): all, or only phones
    /// ('1') or mobiles ('2'), optionally narrowed by number or user/place.
    /// </summary>
    public partial class frmReportDataTelephone : Form
    {
        /// <summary>
        /// Stored from the constructor but not read by the shown code.
        /// </summary>
        private string id_login;
        private db_connect conn = new db_connect();
        /// <summary>
        /// Reused for every query, so ShowData empties it before appending.
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        public frmReportDataTelephone(string id_log)
        {
            InitializeComponent();
            id_login = id_log;
        }

        private void frmReportDataTelephone_Load(object sender, EventArgs e)
        {
            // Selecting all types first means no type condition is added on the first load.
            radAll.Checked = true;
            ShowData();
        }

        private void ShowData()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ลำดับ", typeof(string)));
            dt.Columns.Add(new DataColumn("เบอร์โทรศัพท์", typeof(string)));
            dt.Columns.Add(new DataColumn("ผู้ใช้/สถานที่ตั้ง", typeof(string)));
            dt.Columns.Add(new DataColumn("ตำแหน่ง", typeof(string)));
            dt.Columns.Add(new DataColumn("อัตราค่าใช้บริการ", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภท", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append("SELECT phone_number, own_phone, position, rates, type_phone FROM tb_telephone_number");
            // An empty keyword gives LIKE '%%', which matches every non-null number or user/place.
            sb.Append(" WHERE (phone_number LIKE '%' + @keyword + '%' OR own_phone LIKE '%' + @keyword + '%')");
            // With radAll checked neither condition is added, so both types are listed.
            if (radTel1.Checked)
            {
                sb.Append(" AND type_phone = '1'");
            }
            if (radTel2.Checked)
            {
                sb.Append(" AND type_phone = '2'");
            }
            sb.Append(" ORDER BY type_phone, phone_number");

            // Closes a connection left open so that Open does not throw on an already open
            // connection.
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@keyword", txtKeyword.Text.Trim());
            SqlDataReader dr = cmd.ExecuteReader();
            int i = 0;
            while (dr.Read())
            {
                // The running number restarts at 1 on each search and follows the ORDER BY, so
                // phones ('1') come before mobiles ('2').
                i++;
                DataRow row = dt.NewRow();
                row[0] = i.ToString();
                row[1] = dr["phone_number"].ToString();
                row[2] = dr["own_phone"].ToString();
                row[3] = dr["position"].ToString();
                row[4] = dr["rates"].ToString();
                // Any type other than '2' is shown as a fixed-line phone.
                row[5] = dr["type_phone"].ToString() == "2" ? "โทรศัพท์มือถือ" : "โทรศัพท์";
                dt.Rows.Add(row);
            }
            dr.Close();
            conn.dbcon.Close();

            dgPhone.DataSource = dt;
            MyClass.MyStyle ms = new MyClass.MyStyle();
            ms.SetDataGridView(dgPhone);
            // Widths are set by column index, so they depend on the column order built at the top
            // of the method.
            dgPhone.Columns[0].Width = 50;
            dgPhone.Columns[1].Width = 130;
            dgPhone.Columns[2].Width = 300;
            dgPhone.Columns[3].Width = 200;
            dgPhone.Columns[4].Width = 120;
            dgPhone.Columns[5].Width = 110;
            dgPhone.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPhone.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPhone.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            lblAmount.Text = "จำนวน " + dt.Rows.Count.ToString() + " รายการ";
            // An empty result still clears the grid and sets the count to zero before the message
            // is shown.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowData();
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { ShowData(); }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
