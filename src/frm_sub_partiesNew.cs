/*
 * Maintains the payees in tb_sub_partiesNew that still await approval, through one database
 * connection and one shared grid. Load opens the connection and lists every unapproved row.
 * Picking a grid row copies it into the inputs and switches the form from add mode to edit mode,
 * and clear_text switches it back. Add and edit each check the database first, for an existing
 * citizen id or an approved status, then ask for confirmation, write, clear the inputs and reload
 * the pending list. Search fills the same grid through ShowData but without the status filter, so
 * approved rows can appear there too.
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
    /// Sub-payee data (menu menuSubParties and the add-payee buttons of frm_governmentNew,
    /// frm_pay, frm_payOT and frm_pay_other). A payee is a row of tb_sub_partiesNew keyed by
    /// citizen id, the value those forms store in compensation/jorney_crown.parties_id. New rows
    /// start with status_approve '0' and can be picked in the PO forms once
    /// frmApproveSupParties has set it to '1'; approved rows are no longer edited here.
    /// The older frm_sub_parties kept payees in tb_sub_parties under a generated "99..." code.
    /// </summary>
    public partial class frm_sub_partiesNew : Form
    {
        private string user_login;
        /// <summary>Citizen id of the row picked in the grid; the key of the update.</summary>
        private string citizen_id_edit;
        /// <summary>
        /// Every command in this form runs on conn.dbcon, which the Load handler opens, so no query
        /// can run before the form has loaded.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// One builder is reused by every query method, and each method empties it with Remove
        /// before appending, so a method that skipped that step would append to the previous SQL.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        public frm_sub_partiesNew(string user_log)
        {
            InitializeComponent();
            user_login = user_log;
        }

        private void frm_sub_partiesNew_Load(object sender, EventArgs e)
        {
            // Closing first means Open never meets an already open connection, which would throw.
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();
            // clear_text runs before the list is loaded, so the form starts in add mode with the
            // id box enabled.
            clear_text();
            ShowSubParties();
        }

        /// <summary>
        /// Lists the rows still waiting for approval, which include the ones just added here.
        /// </summary>
        private void ShowSubParties()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT citizen_id, prefix_name, fnamethai, lnamethai, status_approve FROM tb_sub_partiesNew");
            // ISNULL makes a row whose status is NULL count as pending too; without it, NULL <>
            // '1' is unknown and that row would be left out.
            sb.Append(" WHERE ISNULL(status_approve, '') <> '1' ORDER BY fnamethai, lnamethai");
            ShowData(new SqlCommand(sb.ToString(), conn.dbcon));
        }

        /// <summary>
        /// Copies the reader's rows into a new table holding both a status label and the raw
        /// status, binds it to the grid and styles it. Both callers select citizen_id, prefix_name,
        /// fnamethai, lnamethai and status_approve, which the loop reads by name.
        /// </summary>
        private void ShowData(SqlCommand cmd)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("เลขประจำตัวประชาชน", typeof(string)));
            dt.Columns.Add(new DataColumn("คำนำหน้า", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อ", typeof(string)));
            dt.Columns.Add(new DataColumn("นามสกุล", typeof(string)));
            dt.Columns.Add(new DataColumn("สถานะ", typeof(string)));
            dt.Columns.Add(new DataColumn("status_approve", typeof(string)));

            // The reader holds the shared connection, and dr.Close after the loop frees it for the
            // next command.
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = dr["citizen_id"].ToString();
                row[1] = dr["prefix_name"].ToString();
                row[2] = dr["fnamethai"].ToString();
                row[3] = dr["lnamethai"].ToString();
                // Only the exact text "1" gets the approved label; '0', NULL (read as an empty
                // string) or any other value gets the waiting label.
                row[4] = dr["status_approve"].ToString() == "1" ? "อนุมัติแล้ว" : "รออนุมัติ";
                row[5] = dr["status_approve"].ToString();
                dt.Rows.Add(row);
            }
            dr.Close();

            dgMain.DataSource = dt;
            MyStyle ms = new MyStyle();
            ms.SetDataGridView(dgMain);
            // Widths and visibility address the columns by position, so they follow the order in
            // which the table was built above, with column 5 being the hidden raw status.
            dgMain.Columns[0].Width = 140;
            dgMain.Columns[1].Width = 80;
            dgMain.Columns[2].Width = 170;
            dgMain.Columns[3].Width = 170;
            dgMain.Columns[4].Width = 90;
            dgMain.Columns[5].Visible = false;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Returns the form to add mode by forgetting the picked row, reopening the id box and
        /// swapping which of add and edit is enabled. It runs after every successful write, on
        /// cancel and after a search.
        /// </summary>
        private void clear_text()
        {
            citizen_id_edit = null;
            txtCitizen_id.Clear();
            txtCitizen_id.Enabled = true;
            cboPrefix.Text = "";
            txtFname.Clear();
            txtLname.Clear();
            btnAdd.Enabled = true;
            btnEdit.Enabled = false;
            txtCitizen_id.Focus();
        }

        /// <summary>
        /// Adds a payee only after three checks in order: all four inputs are filled, the citizen
        /// id is not in the table yet, and the user confirms.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtCitizen_id.Text.Trim() == "" || cboPrefix.Text.Trim() == "" || txtFname.Text.Trim() == "" || txtLname.Text.Trim() == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtCitizen_id.Focus();
                return;
            }
            sb.Remove(0, sb.Length);
            sb.Append("SELECT COUNT(citizen_id) FROM tb_sub_partiesNew WHERE citizen_id = @citizen_id");
            SqlCommand cmdCount = new SqlCommand(sb.ToString(), conn.dbcon);
            cmdCount.Parameters.AddWithValue("@citizen_id", txtCitizen_id.Text.Trim());
            // COUNT covers every row, approved or not, so an id approved earlier still blocks a
            // second insert. The id is trimmed here just as in the insert, so ' 123' and '123'
            // count as the same id.
            if (Convert.ToInt32(cmdCount.ExecuteScalar()) > 0)
            {
                MessageBox.Show("มีข้อมูลเลขประจำตัวประชาชนนี้แล้ว ไม่สามารถบันทึกซ้ำได้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("INSERT INTO tb_sub_partiesNew(citizen_id, prefix_name, fnamethai, lnamethai, status_approve)");
                sb.Append(" VALUES(@citizen_id, @prefix_name, @fnamethai, @lnamethai, '0')");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Parameters.AddWithValue("@citizen_id", txtCitizen_id.Text.Trim());
                cmd.Parameters.AddWithValue("@prefix_name", cboPrefix.Text.Trim());
                cmd.Parameters.AddWithValue("@fnamethai", txtFname.Text.Trim());
                cmd.Parameters.AddWithValue("@lnamethai", txtLname.Text.Trim());
                // On success the inputs clear and the list reloads before the message appears, so
                // the new row is already visible behind it.
                if (cmd.ExecuteNonQuery() > 0)
                {
                    clear_text();
                    ShowSubParties();
                    MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว ข้อมูลจะใช้งานได้เมื่อได้รับการอนุมัติ", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                // Any exception from the insert ends with the same message as a zero-row result,
                // and the inputs stay filled so the user can try again.
                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Updates only the name fields of the row picked in the grid. The key is citizen_id_edit
        /// rather than the text box, whose input is disabled in edit mode. The button is enabled
        /// only after a grid pick, because clear_text disables it.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (cboPrefix.Text.Trim() == "" || txtFname.Text.Trim() == "" || txtLname.Text.Trim() == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Read again rather than from the grid, in case the row was approved meanwhile.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT status_approve FROM tb_sub_partiesNew WHERE citizen_id = @citizen_id");
            SqlCommand cmdStatus = new SqlCommand(sb.ToString(), conn.dbcon);
            cmdStatus.Parameters.AddWithValue("@citizen_id", (object)citizen_id_edit ?? DBNull.Value);
            object status = cmdStatus.ExecuteScalar();
            // A row that no longer exists gives null here and passes this check; the update then
            // affects no row and the failure message is shown.
            if (status != null && status.ToString() == "1")
            {
                MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้ เนื่องจากข้อมูลได้อนุมัติแล้ว", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("UPDATE tb_sub_partiesNew SET prefix_name = @prefix_name, fnamethai = @fnamethai, lnamethai = @lnamethai");
                sb.Append(" WHERE citizen_id = @citizen_id");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Parameters.AddWithValue("@prefix_name", cboPrefix.Text.Trim());
                cmd.Parameters.AddWithValue("@fnamethai", txtFname.Text.Trim());
                cmd.Parameters.AddWithValue("@lnamethai", txtLname.Text.Trim());
                cmd.Parameters.AddWithValue("@citizen_id", (object)citizen_id_edit ?? DBNull.Value);
                if (cmd.ExecuteNonQuery() > 0)
                {
                    clear_text();
                    ShowSubParties();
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

        /// <summary>
        /// Copies the picked row into the inputs and switches to edit mode. A row reached through a
        /// search may already be approved; the form still fills, and the status read in
        /// btnEdit_Click is what refuses the change.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgMain.CurrentRow == null) { return; }
            // Cells follow the columns built in ShowData.
            citizen_id_edit = dgMain.CurrentRow.Cells[0].Value.ToString();
            txtCitizen_id.Text = citizen_id_edit;
            // Disabling the box keeps the shown id equal to citizen_id_edit, the key of the
            // update.
            txtCitizen_id.Enabled = false;
            cboPrefix.Text = dgMain.CurrentRow.Cells[1].Value.ToString();
            txtFname.Text = dgMain.CurrentRow.Cells[2].Value.ToString();
            txtLname.Text = dgMain.CurrentRow.Cells[3].Value.ToString();
            btnAdd.Enabled = false;
            btnEdit.Enabled = true;
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            clear_text();
        }

        /// <summary>
        /// Matches the keyword anywhere in the citizen id, or in the first and last name joined by
        /// one space. A full name typed with a single space between its parts is therefore found,
        /// as well as either part alone. No status filter applies here.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (txtKeyword.Text.Trim() == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลที่ต้องการค้นหา", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtKeyword.Focus();
                return;
            }
            sb.Remove(0, sb.Length);
            sb.Append("SELECT citizen_id, prefix_name, fnamethai, lnamethai, status_approve FROM tb_sub_partiesNew");
            sb.Append(" WHERE citizen_id LIKE '%' + @keyword + '%'");
            sb.Append(" OR fnamethai + ' ' + lnamethai LIKE '%' + @keyword + '%'");
            sb.Append(" ORDER BY fnamethai, lnamethai");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@keyword", txtKeyword.Text.Trim());
            ShowData(cmd);
            // Clearing after the grid is refilled forgets any row picked before the search and
            // puts the form back in add mode.
            clear_text();
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // btnSearch_Click ignores its arguments, so passing null for both is enough.
            if (e.KeyCode == Keys.Enter) { btnSearch_Click(null, null); }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
