/*
 * Shows and saves one phone number for the citizen id given to the constructor. Load opens the
 * shared connection and fills the text box from a scalar query. Save checks the input, asks for
 * confirmation, then runs an UPDATE and falls back to an INSERT on the same command when no row
 * matched. Save does not open the connection itself; it relies on Load having opened it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project
{
    /// <summary>
    /// The login's own phone number (menu menuTel): read from tb_tel2 by citizen id, changed in
    /// place, or added when the user has no row yet.
    /// </summary>
    public partial class frmTel : Form
    {
        /// <summary>
        /// Key for every query; a null id is sent as an empty string.
        /// </summary>
        private string id_login;
        db_connect conn = new db_connect();
        StringBuilder sb = new StringBuilder();

        public frmTel(string id_log)
        {
            InitializeComponent();
            id_login = id_log;
        }

        private void frmTel_Load(object sender, EventArgs e)
        {
            // Opening a connection that is already open throws, so it is closed first.
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();
            // The builder is a field reused by both handlers, so it is emptied before each query.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT tel FROM tb_tel2 WHERE citizen_id = @citizen_id");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@citizen_id", id_login ?? "");
            object tel = cmd.ExecuteScalar();
            // No row gives null; a DBNull value also shows as an empty string.
            txtTel.Text = (tel == null) ? "" : tel.ToString();
            txtTel.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty; the trimmed text is what gets stored.
            if (txtTel.Text.Trim() == "")
            {
                MessageBox.Show("กรุณากรอกหมายเลขโทรศัพท์", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtTel.Focus();
                return;
            }
            if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // The row is updated when it exists; otherwise it is added.
                sb.Remove(0, sb.Length);
                sb.Append("UPDATE tb_tel2 SET tel = @tel WHERE citizen_id = @citizen_id");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Parameters.AddWithValue("@tel", txtTel.Text.Trim());
                cmd.Parameters.AddWithValue("@citizen_id", id_login ?? "");
                int rs = cmd.ExecuteNonQuery();
                if (rs == 0)
                {
                    // The command keeps both parameters, so only its text needs changing.
                    cmd.CommandText = "INSERT INTO tb_tel2(citizen_id, tel) VALUES(@citizen_id, @tel)";
                    rs = cmd.ExecuteNonQuery();
                }
                // rs holds the rows affected by whichever statement ran last; zero means neither
                // saved anything.
                if (rs > 0)
                {
                    MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
