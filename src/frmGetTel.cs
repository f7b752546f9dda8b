using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project
{
    /// <summary>
    /// Opened modally by frmMain_Load when tb_tel2 has no row for the login. The number typed is
    /// stored in tb_tel2 under the login's citizen id, so the question is not asked again.
    /// </summary>
    public partial class frmGetTel : Form
    {
        private string id_login;
        db_connect conn = new db_connect();
        StringBuilder sb = new StringBuilder();

        public frmGetTel(string id_log)
        {
            InitializeComponent();
            id_login = id_log;
        }

        private void frmGetTel_Load(object sender, EventArgs e)
        {
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();
            txtTel.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtTel.Text.Trim() == "")
            {
                MessageBox.Show("กรุณากรอกหมายเลขโทรศัพท์", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtTel.Focus();
                return;
            }
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("INSERT INTO tb_tel2(citizen_id, tel) VALUES(@citizen_id, @tel)");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                // frmMain looks the row up with a null login turned into '', so the same is stored.
                cmd.Parameters.AddWithValue("@citizen_id", id_login ?? "");
                cmd.Parameters.AddWithValue("@tel", txtTel.Text.Trim());
                if (cmd.ExecuteNonQuery() > 0)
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
