/*
 * Keeps the phone-line rows of tb_telephone_number through one form. Load opens the shared
 * connection, resets the inputs and fills the grid with every row, and a search refills the grid
 * with rows whose number or user/place contains a keyword. Clicking a grid row copies it into the
 * inputs, locks the number box and switches from Add to Edit; ClearText switches back to Add.
 * Every query runs on the one db_connect connection opened in Load and is built in the shared
 * StringBuilder, which each query method empties first, so Load must run before any other handler.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using finance_project.MyClass;

namespace finance_project
{
    /// <summary>
    /// Keeps tb_telephone_number, the phone lines (number, user or place, position, service rate,
    /// type '1' phone / '2' mobile) that frmPublicUtilityDetail lists when a telephone bill is
    /// entered. A number is added once; a row picked in the grid can then be changed, its number
    /// staying the key.
    /// </summary>
    public partial class frmAddTelephone : Form
    {
        private string user_login;
        /// <summary>Number of the row picked in the grid; the key of the update.</summary>
        private string phone_number_edit;
        /// <summary>
        /// One connection for every command on this form; Load closes it if it is already open and
        /// then reopens it.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Shared query buffer; every method empties it with Remove(0, Length) before appending its
        /// SQL.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        public frmAddTelephone(string user_log)
        {
            InitializeComponent();
            user_login = user_log;
        }

        private void frmAddTelephone_Load(object sender, EventArgs e)
        {
            // SqlConnection.Open throws on a connection that is already open, so it is closed
            // first.
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();
            ClearText();
            // With an empty keyword the pattern becomes '%%', which matches every row whose number
            // or user/place is not NULL, so the full list shows.
            ShowPhone("");
        }

        /// <summary>
        /// Builds a DataTable with five shown columns and a hidden raw type code, then binds it to
        /// dgPhone; dgPhone_CellClick reads cells by these column positions (0 to 5), so the order
        /// must not change.
        /// </summary>
        private void ShowPhone(string keyword)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("เบอร์โทรศัพท์", typeof(string)));
            dt.Columns.Add(new DataColumn("ผู้ใช้/สถานที่ตั้ง", typeof(string)));
            dt.Columns.Add(new DataColumn("ตำแหน่ง", typeof(string)));
            dt.Columns.Add(new DataColumn("อัตราค่าใช้บริการ", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภท", typeof(string)));
            dt.Columns.Add(new DataColumn("type_phone", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append("SELECT phone_number, own_phone, position, rates, type_phone FROM tb_telephone_number");
            // Substring match on either column, e.g. keyword "081" finds number "0812345678" or a
            // user/place containing "081".
            sb.Append(" WHERE phone_number LIKE '%' + @keyword + '%' OR own_phone LIKE '%' + @keyword + '%'");
            // Groups landlines ('1') before mobiles ('2'), then sorts by number.
            sb.Append(" ORDER BY type_phone, phone_number");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@keyword", keyword);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = dr["phone_number"].ToString();
                row[1] = dr["own_phone"].ToString();
                row[2] = dr["position"].ToString();
                row[3] = dr["rates"].ToString();
                // Only '2' shows as mobile; any other code, including an empty one from a NULL,
                // shows as landline.
                row[4] = dr["type_phone"].ToString() == "2" ? "โทรศัพท์มือถือ" : "โทรศัพท์";
                row[5] = dr["type_phone"].ToString();
                dt.Rows.Add(row);
            }
            // An open reader blocks other commands on the same connection by default, so it is
            // closed before any later query.
            dr.Close();

            dgPhone.DataSource = dt;
            MyStyle ms = new MyStyle();
            ms.SetDataGridView(dgPhone);
            dgPhone.Columns[0].Width = 120;
            dgPhone.Columns[1].Width = 250;
            dgPhone.Columns[2].Width = 150;
            dgPhone.Columns[3].Width = 110;
            dgPhone.Columns[4].Width = 100;
            // Column 5 keeps the raw type code so a clicked row can set the radio buttons without
            // parsing the display text.
            dgPhone.Columns[5].Visible = false;
            dgPhone.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPhone.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Puts the form back in add mode: the edit key is cleared, the number box is unlocked, the
        /// landline type is preset and only Add is enabled.
        /// </summary>
        private void ClearText()
        {
            phone_number_edit = null;
            txtPhone_number.Clear();
            txtPhone_number.Enabled = true;
            txtOwn_phone.Clear();
            txtPosition.Clear();
            txtRates.Clear();
            radTel1.Checked = true;
            btnAdd.Enabled = true;
            btnEdit.Enabled = false;
            txtPhone_number.Focus();
        }

        private string TypePhone()
        {
            // Maps the radio buttons to the stored code, so every save writes '1' or '2'.
            return radTel2.Checked ? "2" : "1";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only number and user/place are required; position and rate may be empty, and the
            // rate is stored as the typed text.
            if (txtPhone_number.Text.Trim() == "" || txtOwn_phone.Text.Trim() == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtPhone_number.Focus();
                return;
            }
            // The duplicate check runs before the confirmation and compares the trimmed number,
            // the same value inserted below, so " 021 " and "021" count as one number.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT COUNT(phone_number) FROM tb_telephone_number WHERE phone_number = @phone_number");
            SqlCommand cmdCount = new SqlCommand(sb.ToString(), conn.dbcon);
            cmdCount.Parameters.AddWithValue("@phone_number", txtPhone_number.Text.Trim());
            if (Convert.ToInt32(cmdCount.ExecuteScalar()) > 0)
            {
                MessageBox.Show("มีข้อมูลเบอร์โทรศัพท์นี้แล้ว ไม่สามารถบันทึกซ้ำได้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Only the insert is inside the try; on failure a generic error shows and the inputs
            // stay filled.
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("INSERT INTO tb_telephone_number(phone_number, own_phone, position, rates, type_phone)");
                sb.Append(" VALUES(@phone_number, @own_phone, @position, @rates, @type_phone)");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Parameters.AddWithValue("@phone_number", txtPhone_number.Text.Trim());
                cmd.Parameters.AddWithValue("@own_phone", txtOwn_phone.Text);
                cmd.Parameters.AddWithValue("@position", txtPosition.Text);
                cmd.Parameters.AddWithValue("@rates", txtRates.Text);
                cmd.Parameters.AddWithValue("@type_phone", TypePhone());
                if (cmd.ExecuteNonQuery() > 0)
                {
                    // After a successful save the grid reloads with no keyword, so any search in
                    // txtKeyword is not reapplied.
                    ClearText();
                    ShowPhone("");
                    MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The number is not checked here because it is locked and was taken from the grid row.
            if (txtOwn_phone.Text.Trim() == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtOwn_phone.Focus();
                return;
            }
            if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("UPDATE tb_telephone_number SET own_phone = @own_phone, position = @position");
                sb.Append(", rates = @rates, type_phone = @type_phone");
                sb.Append(" WHERE phone_number = @phone_number");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Parameters.AddWithValue("@own_phone", txtOwn_phone.Text);
                cmd.Parameters.AddWithValue("@position", txtPosition.Text);
                cmd.Parameters.AddWithValue("@rates", txtRates.Text);
                cmd.Parameters.AddWithValue("@type_phone", TypePhone());
                // A null key becomes DBNull; "phone_number = NULL" matches no row, so the update
                // affects 0 rows and the error message shows.
                cmd.Parameters.AddWithValue("@phone_number", (object)phone_number_edit ?? DBNull.Value);
                if (cmd.ExecuteNonQuery() > 0)
                {
                    ClearText();
                    ShowPhone("");
                    MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgPhone_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow is null when the grid has no rows.
            if (dgPhone.CurrentRow == null) { return; }
            // Cells follow the columns built in ShowPhone.
            phone_number_edit = dgPhone.CurrentRow.Cells[0].Value.ToString();
            txtPhone_number.Text = phone_number_edit;
            txtPhone_number.Enabled = false;
            txtOwn_phone.Text = dgPhone.CurrentRow.Cells[1].Value.ToString();
            txtPosition.Text = dgPhone.CurrentRow.Cells[2].Value.ToString();
            txtRates.Text = dgPhone.CurrentRow.Cells[3].Value.ToString();
            // Reads the hidden raw code in column 5 rather than the Thai label in column 4.
            if (dgPhone.CurrentRow.Cells[5].Value.ToString() == "2") { radTel2.Checked = true; }
            else { radTel1.Checked = true; }
            // Edit mode: Add is disabled so the locked number cannot be inserted again.
            btnAdd.Enabled = false;
            btnEdit.Enabled = true;
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearText();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // ShowPhone runs first and ClearText after it, so a row being edited is dropped and
            // the form returns to add mode.
            ShowPhone(txtKeyword.Text.Trim());
            ClearText();
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the search; the handler ignores its sender and event arguments, so
            // passing null is harmless.
            if (e.KeyCode == Keys.Enter) { btnSearch_Click(null, null); }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
