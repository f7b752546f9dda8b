/*
 * Checks the typed old password against tb_user for the user name passed in, then stores a new
 * one. btnSave_Click applies its checks in a fixed order: all three boxes filled, old password
 * matching the stored value, new and confirm equal, and the user confirming. Only then does it run
 * the UPDATE. Any database exception ends in the same error message, and the form closes only when
 * a row was updated.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project
{
    /// <summary>
    /// Changes the password that frmLogin checks: tb_user.password of the row whose user_name is
    /// the one typed at login. The old password must match before the new one is saved.
    /// </summary>
    public partial class frmChangePass : Form
    {
        private string user_name;
        db_connect conn = new db_connect();
        /// <summary>
        /// Holds the text of each query in turn and is cleared before each one.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        public frmChangePass(string user_name)
        {
            InitializeComponent();
            this.user_name = user_name;
        }

        private void frmChangePass_Load(object sender, EventArgs e)
        {
            // Closing first avoids the exception Open throws on a connection that is already open.
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();
            lblUserName.Text = user_name;
            txtOldPass.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtOldPass.Text == "" || txtNewPass.Text == "" || txtConfirmPass.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("SELECT password FROM tb_user WHERE user_name = @user_name");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                // A null user_name is sent as an empty string, which matches no row unless some
                // user_name is empty, so the old-password check then fails.
                cmd.Parameters.AddWithValue("@user_name", user_name ?? "");
                // ExecuteScalar returns null when no row matches. A NULL password comes back as
                // DBNull, whose text is empty, so it never equals the non-empty old password that
                // the first check requires.
                object password = cmd.ExecuteScalar();
                // Compared as frmLogin compares it: the stored text against the typed text.
                if (password == null || password.ToString() != txtOldPass.Text)
                {
                    MessageBox.Show("รหัสผ่านเดิมไม่ถูกต้อง", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtOldPass.Clear();
                    txtOldPass.Focus();
                    return;
                }
                // This runs only after the old password has matched, so a wrong old password is
                // reported first.
                if (txtNewPass.Text != txtConfirmPass.Text)
                {
                    MessageBox.Show("รหัสผ่านใหม่และยืนยันรหัสผ่านไม่ตรงกัน", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtConfirmPass.Clear();
                    txtConfirmPass.Focus();
                    return;
                }
                if (MessageBox.Show("ต้องการเปลี่ยนรหัสผ่านใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                sb.Remove(0, sb.Length);
                sb.Append("UPDATE tb_user SET password = @password WHERE user_name = @user_name");
                cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Parameters.AddWithValue("@password", txtNewPass.Text);
                cmd.Parameters.AddWithValue("@user_name", user_name ?? "");
                // Counts updated rows. Zero means no row has this user_name any more, and every
                // row sharing the name gets the new password.
                if (cmd.ExecuteNonQuery() > 0)
                {
                    MessageBox.Show("เปลี่ยนรหัสผ่านเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The form closes only on success; on failure it stays open with the typed
                    // input kept.
                    this.Close();
                }
                else
                {
                    MessageBox.Show("ไม่สามารถเปลี่ยนรหัสผ่านได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                MessageBox.Show("ไม่สามารถเปลี่ยนรหัสผ่านได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
