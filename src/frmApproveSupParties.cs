/*
 * Lists sub-payees still awaiting approval and marks the rows the user selects as approved. The
 * load handler reopens the shared connection conn.dbcon and calls ShowSubParties, which fills the
 * grid. btnApprove_Click then updates each selected row by the citizen_id in grid column 0, all
 * inside one transaction, and reloads the list so approved rows drop out. Both methods rely on
 * column 0 holding citizen_id, so the grid's column order and the update key must stay in step.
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
    /// Approves sub-payees entered through frm_sub_partiesNew. Rows of tb_sub_partiesNew whose
    /// status_approve is not '1' are listed; approving sets it to '1', after which the payee can
    /// be picked in the PO forms (they search status_approve = '1') and frm_sub_partiesNew no
    /// longer lets it be edited.
    /// </summary>
    public partial class frmApproveSupParties : Form
    {
        private string user_login;
        db_connect conn = new db_connect();
        /// <summary>
        /// Set anew on each approval click; every command run while it is pending must carry it,
        /// because SqlClient rejects a command on that connection whose Transaction is not set.
        /// </summary>
        SqlTransaction tr;
        /// <summary>
        /// Shared query buffer, cleared before each use so earlier SQL text does not pile up.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        public frmApproveSupParties(string user_log)
        {
            InitializeComponent();
            user_login = user_log;
        }

        private void frmApproveSupParties_Load(object sender, EventArgs e)
        {
            // Closing first avoids the exception Open throws on a connection that is already open.
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();
            ShowSubParties();
        }

        private void ShowSubParties()
        {
            // The table is built by hand so the grid gets these two captions and column 0 carries
            // citizen_id for the approval update.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("เลขประจำตัวประชาชน", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));

            sb.Remove(0, sb.Length);
            // The prefix and first name are joined with no space and the last name follows one
            // space, so prefix "A", first "B" and last "C" give "AB C".
            sb.Append("SELECT citizen_id, prefix_name + fnamethai + ' ' + lnamethai AS subpartiesName");
            // ISNULL makes a NULL status count as pending; without it NULL <> '1' is unknown and
            // those rows would not be listed.
            sb.Append(" FROM tb_sub_partiesNew WHERE ISNULL(status_approve, '') <> '1'");
            sb.Append(" ORDER BY fnamethai, lnamethai");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = dr["citizen_id"].ToString();
                row[1] = dr["subpartiesName"].ToString();
                dt.Rows.Add(row);
            }
            // Closed before anything else runs on conn.dbcon, since an open reader blocks other
            // commands on that connection unless multiple active result sets are enabled.
            dr.Close();

            dgSubParties.DataSource = dt;
            MyStyle ms = new MyStyle();
            ms.SetDataGridView(dgSubParties);
            dgSubParties.Columns[0].Width = 150;
            dgSubParties.Columns[1].Width = 350;
            dgSubParties.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            lblAmount.Text = "รออนุมัติ " + dt.Rows.Count.ToString() + " รายการ";
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            if (dgSubParties.SelectedRows.Count == 0)
            {
                MessageBox.Show("กรุณาเลือกรายการที่ต้องการอนุมัติ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("ต้องการอนุมัติข้อมูลที่เลือก จำนวน " + dgSubParties.SelectedRows.Count.ToString() + " รายการ ใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Either every selected row becomes '1' or, if any update throws, none do.
            tr = conn.dbcon.BeginTransaction();
            try
            {
                SqlCommand cmd = new SqlCommand("UPDATE tb_sub_partiesNew SET status_approve = '1' WHERE citizen_id = @citizen_id", conn.dbcon);
                cmd.Transaction = tr;
                // The command and its parameter are made once; only the value changes on each pass
                // of the loop.
                cmd.Parameters.Add("@citizen_id", SqlDbType.VarChar);
                foreach (DataGridViewRow row in dgSubParties.SelectedRows)
                {
                    // Column 0 is citizen_id. If several table rows share that id, one pass
                    // approves all of them.
                    cmd.Parameters["@citizen_id"].Value = row.Cells[0].Value.ToString();
                    cmd.ExecuteNonQuery();
                }
                tr.Commit();
                // Reloaded after the commit so the approved rows, now '1', fall out of the pending
                // filter and the count label drops.
                ShowSubParties();
                MessageBox.Show("อนุมัติข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                // Undoes any updates already made in this click; the grid is not reloaded, so the
                // list still shows the same rows.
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
