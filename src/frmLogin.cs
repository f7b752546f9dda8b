/*
 * Looks up the typed user name in tb_user and compares the stored password with the typed one. On
 * a match it creates frmMain and sets DialogResult to OK. With no row or a different password it
 * warns, clears the password box and leaves the dialog open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace finance_project
{
    public partial class frmLogin : Form
    {
        /// <summary>
        /// Checks the user name and password against tb_user, then builds the main window with the
        /// user's row and this machine's IP address.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Assigned only after a successful check, just before DialogResult becomes OK.
        /// </summary>
        internal frmMain MainForm;

        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SqlDataAdapter da = new SqlDataAdapter("SELECT user_log, citizen_id, dept_id, sub_dept_id, password FROM tb_user WHERE user_name = @user_name", conn.dbcon);
            // The user name is trimmed here and again when passed to frmMain. The password is
            // compared exactly as typed.
            da.SelectCommand.Parameters.AddWithValue("@user_name", txtUser.Text.Trim());
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count == 0 || dt.Rows[0]["password"].ToString() != txtPassword.Text)
            {
                MessageBox.Show("ชื่อผู้ใช้หรือรหัสผ่านไม่ถูกต้อง", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Text = "";
                return;
            }
            DataRow row = dt.Rows[0];
            MainForm = new frmMain(row["user_log"].ToString(), row["citizen_id"].ToString(), row["dept_id"].ToString(), row["sub_dept_id"].ToString(), IpAddress(), txtUser.Text.Trim());
            // Setting DialogResult on a modal dialog closes it.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns the first IPv4 address in this host's DNS entry, or an empty string if the entry
        /// has none.
        /// </summary>
        static string IpAddress()
        {
            foreach (IPAddress ip in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork) { return ip.ToString(); }
            }
            return "";
        }
    }
}
