/*
 * Lists vendor rows still awaiting approval in a grid and marks the selected ones approved in a
 * single transaction. The load handler opens the connection held by conn, which then stays open
 * and is shared by the listing query and the approval updates. ShowParties rebuilds the grid from
 * a fresh reader; it runs at load and again after each commit, so approved rows drop out. The sb
 * and tr fields are reused across calls rather than created per call.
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
    /// Approves vendors entered through frmPartiesNew_A. Rows of tb_parties whose status_approve
    /// is not '1' are listed; approving sets it to '1', after which the vendor can be picked in
    /// the PO forms (they search status_approve = '1') and frmPartiesNew_A no longer lets it be
    /// edited.
    /// </summary>
    public partial class frmApproveParties : Form
    {
        private string user_login;
        db_connect conn = new db_connect();
        SqlTransaction tr;
        StringBuilder sb = new StringBuilder();

        public frmApproveParties(string user_log)
        {
            InitializeComponent();
            user_login = user_log;
        }

        private void frmApproveParties_Load(object sender, EventArgs e)
        {
            // Open throws on an already open connection, so any open state is closed first.
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();
            ShowParties();
        }

        private void ShowParties()
        {
            // The column order matters: the grid settings below address columns by index, and
            // approval reads the id from column 0.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสคู่สัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อคู่สัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("เลขที่เสียภาษี", typeof(string)));
            dt.Columns.Add(new DataColumn("ที่อยู่", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสไปรษณีย์", typeof(string)));
            dt.Columns.Add(new DataColumn("ผู้กรอกข้อมูล", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อไฟล์", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append("SELECT parties_id, parties_name, tax_id, address, zipcode, user_update, filename");
            // ISNULL makes a NULL status count as pending, so any row not set to exactly '1' is
            // listed, for example '0' or NULL.
            sb.Append(" FROM tb_parties WHERE ISNULL(status_approve, '') <> '1'");
            sb.Append(" ORDER BY parties_id DESC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = dr["parties_id"].ToString();
                row[1] = dr["parties_name"].ToString();
                row[2] = dr["tax_id"].ToString();
                row[3] = dr["address"].ToString();
                row[4] = dr["zipcode"].ToString();
                row[5] = dr["user_update"].ToString();
                row[6] = dr["filename"].ToString();
                dt.Rows.Add(row);
            }
            // Closing the reader frees the shared connection for the next command.
            dr.Close();

            // Columns are generated only once DataSource is set, so widths and alignments must
            // follow this line.
            dgParties.DataSource = dt;
            MyStyle ms = new MyStyle();
            ms.SetDataGridView(dgParties);
            dgParties.Columns[0].Width = 90;
            dgParties.Columns[1].Width = 250;
            dgParties.Columns[2].Width = 110;
            dgParties.Columns[3].Width = 250;
            dgParties.Columns[4].Width = 80;
            dgParties.Columns[5].Width = 150;
            dgParties.Columns[6].Width = 150;
            dgParties.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgParties.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgParties.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Shows how many rows are pending, e.g. 5 rows gives a count of 5.
            lblAmount.Text = "รออนุมัติ " + dt.Rows.Count.ToString() + " รายการ";
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            // The grid uses full-row selection, so SelectedRows holds every highlighted vendor.
            if (dgParties.SelectedRows.Count == 0)
            {
                MessageBox.Show("กรุณาเลือกรายการที่ต้องการอนุมัติ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("ต้องการอนุมัติข้อมูลที่เลือก จำนวน " + dgParties.SelectedRows.Count.ToString() + " รายการ ใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // All selected rows are approved together or, on any failure, none are.
            tr = conn.dbcon.BeginTransaction();
            try
            {
                SqlCommand cmd = new SqlCommand("UPDATE tb_parties SET status_approve = '1' WHERE parties_id = @parties_id", conn.dbcon);
                cmd.Transaction = tr;
                // One command is built once and run per row, with only the parameter value changed
                // each time.
                cmd.Parameters.Add("@parties_id", SqlDbType.VarChar);
                foreach (DataGridViewRow row in dgParties.SelectedRows)
                {
                    // Column 0 holds parties_id, copied as text from the reader.
                    cmd.Parameters["@parties_id"].Value = row.Cells[0].Value.ToString();
                    cmd.ExecuteNonQuery();
                }
                tr.Commit();
                // Reloading after the commit removes approved rows and updates the count, e.g. 5
                // pending with 2 approved leaves 3.
                ShowParties();
                MessageBox.Show("อนุมัติข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                // Undoes any updates already run for earlier rows in the loop.
                tr.Rollback();
                MessageBox.Show("ไม่สามารถอนุมัติข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
