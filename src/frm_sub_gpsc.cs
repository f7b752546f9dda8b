/*
 * A Windows Forms screen that lists, adds and edits sub-items in the gpsc_normeto table, each tied
 * by ref_id_gpsc to a main code in gpsc_durable. The user picks a main code either from the main
 * search panel or from a sub-item search result. That fills the read-only code fields, reloads the
 * sub-item grid through show_sub_gpsc and proposes a new ID through autonumber. Clicking a grid
 * row swaps which of btnSave and btnEdit is enabled, moving the form from save mode to edit mode,
 * and that state also decides what Enter in the detail box does. Reads go through mData, while ID
 * generation, inserts and updates run on the connection opened at load and share the tr field; two
 * timers animate Opacity on open and close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace finance_project
{
    public partial class frm_sub_gpsc : Form
    {
        /// <summary>
        /// Runs the search and list queries through SelectByDataReader; each caller closes the
        /// returned reader before binding its grid.
        /// </summary>
        MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Its dbcon is opened in frm_sub_GPSC_Load and stays open; autonumber, save_sub_gpsc and
        /// EditGpsc run their commands and transactions on it, so they need the form to have loaded
        /// first.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Shared SQL buffer; each method that uses it empties it with Remove before appending, so
        /// no text carries over between queries.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Gate for OnClosing: it stays false until timer2 finishes the fade-out, so every earlier
        /// close request is cancelled and turned into the fade.
        /// </summary>
        bool ToClose = false;
        private string user_login;
        /// <summary>
        /// ID of the sub-item picked for editing, or empty when not editing; dgGpsc_CellDoubleClick
        /// only replaces the detail and ID when it is empty.
        /// </summary>
        private string IdEdit;

        public frm_sub_gpsc(string user_log)
        {
            InitializeComponent();
            user_login = user_log;
        }

        private void frm_sub_GPSC_Load(object sender, EventArgs e)
        {
            // Closing first lets Open run even when the connection is already open, since
            // SqlConnection.Open throws on an open connection.
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();
            IdEdit = "";
        }
        /// <summary>
        /// Fade-in: the designer enables this timer and starts the form at Opacity 0.5, so each
        /// tick adds 0.1 until full opacity is reached and the timer stops.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Opacity += 0.1;
            if (Opacity >= 1.0)
            {
                timer1.Enabled = false;
            }
        }
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Fade-out started by OnClosing: from 1.0 the ticks give 0.7, 0.4, 0.1 and then a
            // negative value, which Form.Opacity holds at 0, so the fourth tick closes the form.
            Opacity -= 0.3;
            if (Opacity == 0)
            {
                // Set before Close so OnClosing lets this second close request through instead of
                // restarting the fade.
                ToClose = true;
                timer2.Enabled = false;
                this.Close();
            }
        }
        /// <summary>
        /// Cancels any close not issued by timer2, including btnClose and the title-bar X, and
        /// starts the fade instead; the real close then comes from timer2_Tick.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (!ToClose)
            {
                e.Cancel = true;
                timer2.Enabled = true;
            }
        }

        private void btnShow_pn_gpsc_Click(object sender, EventArgs e)
        {
            // Moves the panel from its designer position onto the visible area beside the main
            // code fields before showing it.
            pnGpsc.Location = new Point(214, 49);
            pnGpsc.Visible = true;
            txtKeyword_gpsc.Clear();
            txtKeyword_gpsc.Focus();
        }

        private void btnClose_panel_Click(object sender, EventArgs e)
        {
            pnGpsc.Visible = false;
        }

        private void dgGpsc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 0 is the main code and column 1 its detail, as laid out by SearchGpsc; a
                // null CurrentRow or cell value throws and is reported by the catch below.
                txtGpsc_id.Text = dgGpsc.CurrentRow.Cells[0].Value.ToString();
                txtGpsc_detail.Text = dgGpsc.CurrentRow.Cells[1].Value.ToString();
                pnGpsc.Visible = false;

                show_sub_gpsc(txtGpsc_id.Text);
                txtSub_gpsc_detail.Focus();

                // Only in save mode is the detail cleared and a fresh ID proposed; while a row is
                // being edited its detail and ID are kept, so a later EditGpsc moves that row to
                // the newly chosen main code through ref_id_gpsc.
                if (IdEdit == "")
                {
                    txtSub_gpsc_detail.Clear();
                    autonumber();
                    btnEdit.Enabled = false;
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Builds the next sub-item ID from the highest number in the whole gpsc_normeto table, not
        /// per main code. It pads the number to 10 characters behind a leading "11". For
        /// example, a highest number of 41 gives 42, which becomes "11000000" + "42" = "1100000042".
        /// </summary>
        void autonumber()
        {
            // RIGHT(id_sub_gpsc, 8) takes the last eight characters as the running number, and a
            // non-numeric tail makes the CAST fail and the call throw. ISNULL gives 0 on an empty
            // table, so the first ID is 1100000001. Inside a transaction, UPDLOCK and HOLDLOCK
            // keep the range locked until that transaction ends.
            string sql = "SELECT ISNULL(MAX(CAST(RIGHT(id_sub_gpsc, 8) AS INT)), 0) FROM gpsc_normeto WITH (UPDLOCK, HOLDLOCK)";
            SqlCommand cmdNum = new SqlCommand(sql, conn.dbcon);
            // Joins the pending transaction from save_sub_gpsc so the lock covers the insert;
            // after Commit or Rollback the transaction's Connection is null, so later calls run
            // without it.
            if (tr != null && tr.Connection != null) { cmdNum.Transaction = tr; }
            int getNumrows = Convert.ToInt32(cmdNum.ExecuteScalar());
            getNumrows += 1;
            string IDNumber = "";
            // Each case pads with "11" plus zeros to ten characters; for example 12345 (five
            // digits) gives "11000" + "12345" = "1100012345". A nine-digit number, reached only
            // after 99999999, matches no case and leaves the ID empty.
            switch (getNumrows.ToString().Length)
            {
                case 1:
                    IDNumber = "110000000" + Convert.ToString(getNumrows);
                    break;
                case 2:
                    IDNumber = "11000000" + Convert.ToString(getNumrows);
                    break;
                case 3:
                    IDNumber = "1100000" + Convert.ToString(getNumrows);
                    break;
                case 4:
                    IDNumber = "110000" + Convert.ToString(getNumrows);
                    break;
                case 5:
                    IDNumber = "11000" + Convert.ToString(getNumrows);
                    break;
                case 6:
                    IDNumber = "1100" + Convert.ToString(getNumrows);
                    break;
                case 7:
                    IDNumber = "110" + Convert.ToString(getNumrows);
                    break;
                case 8:
                    IDNumber = "11" + Convert.ToString(getNumrows);
                    break;
            }
            txtSub_gpsc_id.Text = IDNumber.ToString();
        }
        private void btnSearch_gpsc_Click(object sender, EventArgs e)
        {
            // An empty keyword is refused only here; pressing Enter in the keyword box calls
            // SearchGpsc directly without this check.
            if (txtKeyword_gpsc.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                SearchGpsc();
            }
        }
        void SearchGpsc()
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable Tb = new DataTable();
            Tb.Columns.Add(new DataColumn("หมายเลขครุภัณฑ์", typeof(string)));
            Tb.Columns.Add(new DataColumn("รายละเอียดครุภัณฑ์", typeof(string)));

            // Doubling single quotes keeps the keyword inside the SQL string literals it is
            // concatenated into.
            string keyword = txtKeyword_gpsc.Text.Replace("'", "''");
            sb.Remove(0, sb.Length);
            // Matches an exact main code or any detail containing the keyword; an empty keyword
            // makes the pattern '%%', which matches every non-null detail.
            sb.Append("SELECT GPSC, GPSC_detail FROM gpsc_durable WHERE GPSC = '" + keyword + "'");
            sb.Append(" OR GPSC_detail LIKE '%" + keyword + "%'");

            SqlDataReader sDReader = mData.SelectByDataReader(sb.ToString());
            while (sDReader.Read())
            {
                DataRow Tr = Tb.NewRow();
                Tr[0] = sDReader[0];
                Tr[1] = sDReader[1];
                Tb.Rows.Add(Tr);
            }
            sDReader.Close();
            dgGpsc.DataSource = Tb;
            MyClass.MyStyle ms = new MyClass.MyStyle();
            ms.SetDataGridView(dgGpsc);
            dgGpsc.Columns[0].Width = 100;
            dgGpsc.Columns[1].Width = 250;
            dgGpsc.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Fills the detail grid with every sub-item whose ref_id_gpsc equals id exactly; a null id
        /// is searched as an empty string.
        /// </summary>
        void show_sub_gpsc(string id)
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable Tb = new DataTable();
            Tb.Columns.Add(new DataColumn("หมายเลขครุภัณฑ์ย่อย", typeof(string)));
            Tb.Columns.Add(new DataColumn("รายละเอียดครุภัณฑ์ย่อย", typeof(string)));
            Tb.Columns.Add(new DataColumn("หมายเลขครุภัณฑ์หลัก", typeof(string)));

            String sql = "SELECT id_sub_gpsc, sub_gpsc_detail, ref_id_gpsc FROM gpsc_normeto WHERE ref_id_gpsc = '" + (id ?? "").Replace("'", "''") + "'";
            SqlDataReader sDReader = mData.SelectByDataReader(sql);
            while (sDReader.Read())
            {
                DataRow Tr = Tb.NewRow();
                Tr[0] = sDReader[0];
                Tr[1] = sDReader[1];
                Tr[2] = sDReader[2];
                Tb.Rows.Add(Tr);
            }
            sDReader.Close();
            // Rebinding to a new table replaces any earlier rows and selection in the grid.
            dgGpsc_sub_detail.DataSource = Tb;
            MyClass.MyStyle ms = new MyClass.MyStyle();
            ms.SetDataGridView(dgGpsc_sub_detail);
            dgGpsc_sub_detail.Columns[0].Width = 120;
            dgGpsc_sub_detail.Columns[1].Width = 250;
            dgGpsc_sub_detail.Columns[2].Width = 120;
            dgGpsc_sub_detail.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgGpsc_sub_detail.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Cursor = Cursors.Default;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            save_sub_gpsc();
        }
        private void txtSub_gpsc_detail_KeyDown(object sender, KeyEventArgs e)
        {
            // btnSave is enabled in save mode and disabled after a grid row is clicked, until
            // EditGpsc succeeds or btnCancle resets it, so Enter inserts or updates accordingly.
            if (e.KeyCode == Keys.Enter)
            {
                if (btnSave.Enabled)
                {
                    save_sub_gpsc();
                }
                else
                {
                    EditGpsc();
                }
            }
        }

        private void save_sub_gpsc()
        {
            // A main code must be chosen and a detail typed; the ID box is not checked because
            // autonumber refills it inside the transaction.
            if (txtGpsc_id.Text == "" || txtSub_gpsc_detail.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSub_gpsc_detail.Focus();
            }
            else
            {
                DialogResult dlgSave;
                dlgSave = MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgSave == DialogResult.Yes)
                {
                    // The ID is regenerated inside the transaction right before the insert so that it
                    // reflects the highest number at save time, not when the main code was picked.
                    tr = conn.dbcon.BeginTransaction();
                    try
                    {
                        autonumber();
                        sb.Remove(0, sb.Length);
                        // VALUES is positional, so the table's columns must be in the order ID,
                        // detail, main code.
                        sb.Append("INSERT INTO gpsc_normeto VALUES(@id_sub_gpsc, @sub_gpsc_detail");
                        sb.Append(", @ref_id_gpsc)");
                        SqlCommand Sqlcmd = new SqlCommand();
                        Sqlcmd.CommandText = sb.ToString();
                        Sqlcmd.CommandType = CommandType.Text;
                        Sqlcmd.Connection = conn.dbcon;
                        Sqlcmd.Transaction = tr;
                        Sqlcmd.Parameters.AddWithValue("@id_sub_gpsc", txtSub_gpsc_id.Text);
                        Sqlcmd.Parameters.AddWithValue("@sub_gpsc_detail", txtSub_gpsc_detail.Text);
                        Sqlcmd.Parameters.AddWithValue("@ref_id_gpsc", txtGpsc_id.Text);
                        int result = Sqlcmd.ExecuteNonQuery();
                        // Zero rows affected counts as failure and is rolled back just like an
                        // exception.
                        if (result > 0)
                        {
                            tr.Commit();
                            show_sub_gpsc(txtGpsc_id.Text);
                            // Proposes the next ID for another insert; tr is now committed, so
                            // this query runs outside any transaction.
                            autonumber();
                            txtSub_gpsc_detail.Clear();
                            txtSub_gpsc_detail.Focus();
                            MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    catch
                    {
                        // An error in autonumber or the insert, such as a duplicate key, ends up
                        // here and undoes the transaction.
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        /// <summary>
        /// Transaction shared by save_sub_gpsc, EditGpsc and autonumber; each save or edit replaces
        /// it, and it is not cleared after commit or rollback.
        /// </summary>
        SqlTransaction tr;
        private void dgGpsc_sub_detail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Copies the clicked row into the edit fields; the ID box now holds that row's
                // existing ID, which the UPDATE uses as its key.
                txtSub_gpsc_id.Text = dgGpsc_sub_detail.CurrentRow.Cells[0].Value.ToString();
                txtSub_gpsc_detail.Text = dgGpsc_sub_detail.CurrentRow.Cells[1].Value.ToString();

                IdEdit = txtSub_gpsc_id.Text;
                txtSub_gpsc_detail.Focus();
                // Edit mode: only btnEdit is enabled, and Enter in the detail box now calls
                // EditGpsc.
                btnEdit.Enabled = true;
                btnSave.Enabled = false;
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditGpsc();
        }
        void EditGpsc()
        {
            // Only the detail is checked; the main code comes from txtGpsc_id, the code whose
            // sub-items the grid shows.
            if (txtSub_gpsc_detail.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSub_gpsc_detail.Focus();
            }
            else
            {
                DialogResult dlgEdit;
                dlgEdit = MessageBox.Show("ต้องการแก้ไขข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgEdit == DialogResult.Yes)
                {
                    tr = conn.dbcon.BeginTransaction();
                    try
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("UPDATE gpsc_normeto SET sub_gpsc_detail = @sub_gpsc_detail");
                        sb.Append(", ref_id_gpsc = @ref_id_gpsc");
                        // Keyed on the ID loaded from the grid; ref_id_gpsc is rewritten with the
                        // current main code too, so the row stays with, or moves to, that code.
                        sb.Append(" WHERE id_sub_gpsc = @id_sub_gpsc");
                        SqlCommand Sqlcmd = new SqlCommand();
                        Sqlcmd.CommandText = sb.ToString();
                        Sqlcmd.CommandType = CommandType.Text;
                        Sqlcmd.Connection = conn.dbcon;
                        Sqlcmd.Transaction = tr;
                        Sqlcmd.Parameters.AddWithValue("@sub_gpsc_detail", txtSub_gpsc_detail.Text);
                        Sqlcmd.Parameters.AddWithValue("@ref_id_gpsc", txtGpsc_id.Text);
                        Sqlcmd.Parameters.AddWithValue("@id_sub_gpsc", txtSub_gpsc_id.Text);

                        int result = Sqlcmd.ExecuteNonQuery();
                        // Zero rows means no sub-item has that ID, and it is treated as failure.
                        if (result > 0)
                        {
                            tr.Commit();
                            show_sub_gpsc(txtGpsc_id.Text);
                            // Returns the form to save mode with a freshly proposed ID and IdEdit
                            // cleared.
                            autonumber();
                            txtSub_gpsc_detail.Clear();
                            btnEdit.Enabled = false;
                            btnSave.Enabled = true;
                            IdEdit = "";
                            txtSub_gpsc_detail.Focus();
                            MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    catch
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void btnShow_pn_sub_gpsc_Click(object sender, EventArgs e)
        {
            // Moves the panel onto the visible area near the detail box before showing it.
            panel_sub_gpsc.Location = new Point(264, 22);
            panel_sub_gpsc.Visible = true;
            txtKeyword_sub_gpsc.Clear();
            txtKeyword_sub_gpsc.Focus();
        }

        private void btnClose_sub_gpsc_Click(object sender, EventArgs e)
        {
            panel_sub_gpsc.Visible = false;
        }

        private void btnSearch_sub_gpsc_Click(object sender, EventArgs e)
        {
            show_panel_sub_gpsc();
        }
        private void txtKeyword_sub_gpsc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                show_panel_sub_gpsc();
            }
        }
        /// <summary>
        /// Searches sub-items by detail text across all main codes; the inner join adds each row's
        /// main detail and code and drops sub-items whose ref_id_gpsc has no matching main row.
        /// </summary>
        void show_panel_sub_gpsc()
        {
            if (txtKeyword_sub_gpsc.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลก่อนคลิกปุ่มค้นหา", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DataTable Tb = new DataTable();
                Tb.Columns.Add(new DataColumn("หมายเลขครุภัณฑ์ย่อย", typeof(string)));
                Tb.Columns.Add(new DataColumn("รายละเอียดครุภัณฑ์ย่อย", typeof(string)));
                // Columns 2 and 3 hold the main detail and code, which dgSub_gpsc_CellDoubleClick
                // reads back by index.
                Tb.Columns.Add(new DataColumn("หมวดครุภัณฑ์หลัก", typeof(string)));
                Tb.Columns.Add(new DataColumn("รหัสครุภัณฑ์หลัก", typeof(string)));
                sb.Remove(0, sb.Length);
                sb.Append("SELECT gpsc_normeto.id_sub_gpsc, gpsc_normeto.sub_gpsc_detail, gpsc_durable.GPSC_detail, gpsc_durable.GPSC");
                sb.Append(" FROM gpsc_durable INNER JOIN gpsc_normeto ON gpsc_durable.GPSC = gpsc_normeto.ref_id_gpsc");
                sb.Append(" WHERE (gpsc_normeto.sub_gpsc_detail LIKE '%" + txtKeyword_sub_gpsc.Text.Replace("'", "''") + "%')");

                SqlDataReader sDReader2 = mData.SelectByDataReader(sb.ToString());
                while (sDReader2.Read())
                {
                    DataRow Tr = Tb.NewRow();
                    Tr[0] = sDReader2[0];
                    Tr[1] = sDReader2[1];
                    Tr[2] = sDReader2[2];
                    Tr[3] = sDReader2[3];
                    Tb.Rows.Add(Tr);
                }
                sDReader2.Close();
                dgSub_gpsc.DataSource = Tb;
                MyClass.MyStyle ms = new MyClass.MyStyle();
                ms.SetDataGridView(dgSub_gpsc);
                dgSub_gpsc.Columns[0].Width = 120;
                dgSub_gpsc.Columns[1].Width = 150;
                dgSub_gpsc.Columns[2].Width = 150;
                dgSub_gpsc.Columns[3].Width = 120;
                dgSub_gpsc.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgSub_gpsc.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }

        private void dgSub_gpsc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 3 is the main code and column 2 its detail, matching the column order in
                // show_panel_sub_gpsc.
                txtGpsc_id.Text = dgSub_gpsc.CurrentRow.Cells[3].Value.ToString();
                txtGpsc_detail.Text = dgSub_gpsc.CurrentRow.Cells[2].Value.ToString();
                pnGpsc.Visible = false;
                txtSub_gpsc_detail.Clear();
                show_sub_gpsc(dgSub_gpsc.CurrentRow.Cells[3].Value.ToString());
                // Unlike a pick from the main panel, this clears the detail and proposes a new ID
                // whatever IdEdit holds.
                autonumber();
                txtSub_gpsc_detail.Focus();
                btnEdit.Enabled = false;
                panel_sub_gpsc.Visible = false;
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void frm_sub_GPSC_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts reach the form whichever control has focus.
            // Ctrl+F opens the sub-item search and Ctrl+N the main code search; unlike the
            // buttons, they show the panels at their current Location without moving them.
            if (e.Control && e.KeyCode == Keys.F)
            {
                panel_sub_gpsc.Visible = true;
                txtKeyword_sub_gpsc.Clear();
                txtKeyword_sub_gpsc.Focus();
            }
            if (e.Control && e.KeyCode == Keys.N)
            {
                pnGpsc.Visible = true;
                txtKeyword_gpsc.Clear();
                txtKeyword_gpsc.Focus();
            }
        }

        private void txtKeyword_gpsc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SearchGpsc();
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Returns to save mode and drops the grid selection; the ID box and IdEdit keep the
            // last edited row's values, though save_sub_gpsc regenerates the ID before inserting.
            txtSub_gpsc_detail.Clear();
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            dgGpsc_sub_detail.ClearSelection();
        }
    }
}
