/*
 * Maintains sub-seller/sub-payee records in tb_sub_parties through a fading dialog. The load
 * handler opens the shared connection conn.dbcon, and every query and transaction on the form runs
 * on it, with SQL built in the shared StringBuilder sb, which each method empties before use.
 * Clicking a row of the main grid loads that record for editing and switches the form from add
 * mode to edit mode; clear_text switches it back. A student lookup panel queries ref_uoc_std and
 * copies the chosen student's name, citizen id and address into the entry fields. Closing is
 * deferred by OnClosing until timer2 has faded the window out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using finance_project.MyClass;
using System.Data.SqlClient;
using System.Drawing;

namespace finance_project
{
    public partial class frm_sub_parties : Form
    {
        /// <summary>
        /// Value written to id_order on insert; set by autorun_number just before the INSERT runs.
        /// </summary>
        private int max_id;
        /// <summary>
        /// Ten-character code generated by autorun_number for the next inserted row and shown to
        /// the user after a successful save.
        /// </summary>
        private string sub_parties_id;
        /// <summary>
        /// Key of the row last loaded from the main grid; the UPDATE in btnEdit_Click matches rows
        /// by this value.
        /// </summary>
        private string sub_parties_id_edit;
        private string user_login;
        /// <summary>
        /// Helper whose SelectByDataReader and ExcuteByScalar run the TOP 10 listing and the
        /// MAX(id_order) lookup.
        /// </summary>
        MyClass.manageData mData = new MyClass.manageData();
        db_connect conn = new db_connect();
        /// <summary>
        /// Transaction shared by insert and update; each handler begins a new one and then commits
        /// or rolls it back.
        /// </summary>
        SqlTransaction tr;
        /// <summary>
        /// Rows of the student lookup; its columns are added once in the constructor, and later
        /// searches only clear and refill the rows, so the grid keeps the same column layout.
        /// </summary>
        System.Data.DataTable dtstd = new System.Data.DataTable();
        /// <summary>
        /// Stays false until the fade-out finishes, so OnClosing can tell the first close request
        /// from the one timer2 issues.
        /// </summary>
        bool ToClose = false;
        private StringBuilder sb = new StringBuilder();

        public frm_sub_parties(string user_log)
        {
            InitializeComponent();
            user_login = user_log;
            // Must run once before any student search, because search_std fills dtstd by column
            // position.
            create_head_std();
        }

        private void frm_sub_parties_Load(object sender, EventArgs e)
        {
            // Reopening even when already open leaves the connection in a known open state for the
            // whole life of the form.
            if (conn.dbcon.State == System.Data.ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();
            ShowSubParties();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The designer sets Opacity to 0.5 and enables timer1, so five ticks of 0.1 bring the
            // form to full opacity, after which the timer stops.
            this.Opacity += 0.1d;
            if (this.Opacity >= 1)
            {
                timer1.Enabled = false;
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Fades out in steps of 0.3; Close is called only once opacity reaches 0, after
            // ToClose is set so OnClosing lets it through.
            this.Opacity -= 0.3d;
            if (this.Opacity == 0)
            {
                ToClose = true;
                timer2.Enabled = false;
                this.Close();
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The first close request, whether from btnClose or the window frame, is cancelled and
            // starts the fade; the real close comes later from timer2_Tick.
            if (!ToClose)
            {
                e.Cancel = true;
                timer2.Enabled = true;
            }
        }

        private void ShowSubParties()
        {
          // Shows the ten rows with the highest id_order, which are the most recently numbered
          // ones, newest first.
          sb.Remove(0, sb.Length);
          sb.Append("SELECT TOP 10 sub_parties_id, sub_parties_name, citizen_id, tax_id, province");
          sb.Append(" FROM tb_sub_parties ORDER BY id_order DESC");
          ShowData(sb.ToString());
        }

        private void ShowData(string sql)
        {
            // Passes the reader returned for the query to the reader overload, which does the
            // copying and grid setup.
            ShowData(mData.SelectByDataReader(sql));
        }

        /// <summary>
        /// Copies a reader with exactly five columns, in the order id, name, citizen id, tax id,
        /// province, into a new table and binds it to dgMain. Both the startup listing and the
        /// keyword search depend on their SELECT lists keeping that order, because values are read
        /// by position.
        /// </summary>
        private void ShowData(SqlDataReader dr)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสผู้ขายย่อย", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
            dt.Columns.Add(new DataColumn("หมายเลขบัตรประชาชน", typeof(string)));
            dt.Columns.Add(new DataColumn("หมายเลขผู้เสียภาษี", typeof(string)));
            dt.Columns.Add(new DataColumn("จังหวัด", typeof(string)));

            DataRow dtRow;
            while (dr.Read())
            {
                dtRow = dt.NewRow();
                dtRow[0] = dr[0];
                dtRow[1] = dr[1];
                dtRow[2] = dr[2];
                dtRow[3] = dr[3];
                dtRow[4] = dr[4];
                dt.Rows.Add(dtRow);
            }
            // Releases the reader after every row is copied, before the grid is bound and before
            // any later command runs on the connection.
            dr.Close();
            dgMain.DataSource = dt;
            MyStyle ms = new MyStyle();
            ms.SetDataGridView(dgMain);
            // Widths and alignments are set by index after each binding, since a new DataSource
            // regenerates the columns.
            dgMain.Columns[0].Width = 100;
            dgMain.Columns[1].Width = 200;
            dgMain.Columns[2].Width = 150;
            dgMain.Columns[3].Width = 150;
            dgMain.Columns[4].Width = 120;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Sets max_id to the highest id_order plus one, starting at 1 on an empty table, and
        /// derives from it a ten-character code of "99", zero padding and the number. Example: with
        /// MAX(id_order) = 41, id becomes 42, which has two digits, so the code is "99000000" +
        /// "42" = "9900000042".
        /// </summary>
        private void autorun_number()
        {
            string sql1 = "SELECT ISNULL(MAX(id_order), 0) FROM tb_sub_parties";
            int id = Convert.ToInt32(mData.ExcuteByScalar(sql1));
            id += 1;
            max_id = id;

            // auto run number for sub parties code
            string run_number = "";
            switch (id.ToString().Length)
            {
                case 1:
                    run_number = "990000000" + Convert.ToString(id);
                    break;
                case 2:
                    run_number = "99000000" + Convert.ToString(id);
                    break;
                case 3:
                    run_number = "9900000" + Convert.ToString(id);
                    break;
                case 4:
                    run_number = "990000" + Convert.ToString(id);
                    break;
                case 5:
                    run_number = "99000" + Convert.ToString(id);
                    break;
                case 6:
                    run_number = "9900" + Convert.ToString(id);
                    break;
                case 7:
                    run_number = "990" + Convert.ToString(id);
                    break;
                case 8:
                    run_number = "99" + Convert.ToString(id);
                    break;
            }
            sub_parties_id = run_number;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only name and citizen id are required; every other field may be saved empty.
            if (txtsub_parties_name.Text == "" || txtcitizen_id.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtsub_parties_name.Focus();
            }
            else if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // auto run number for sub parties code
                autorun_number();

                // A transaction is opened on the shared connection; every path below commits or
                // rolls it back.
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("INSERT INTO tb_sub_parties(id_order, sub_parties_id, sub_parties_name, citizen_id, tax_id, address");
                    sb.Append(", moo, soi, road, tumbol, aumphur, province, zipcode, user_update)");
                    sb.Append(" VALUES(@id_order, @sub_parties_id");
                    sb.Append(", @sub_parties_name, @citizen_id, @tax_id");
                    sb.Append(", @address, @moo, @soi, @road");
                    sb.Append(", @tumbol, @aumphur, @province, @zipcode");
                    sb.Append(", @user_update)");

                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.AddWithValue("@id_order", max_id);
                    cmd.Parameters.AddWithValue("@sub_parties_id", sub_parties_id);
                    cmd.Parameters.AddWithValue("@sub_parties_name", txtsub_parties_name.Text);
                    cmd.Parameters.AddWithValue("@citizen_id", txtcitizen_id.Text);
                    cmd.Parameters.AddWithValue("@tax_id", txttax_id.Text);
                    cmd.Parameters.AddWithValue("@address", txtaddress.Text);
                    cmd.Parameters.AddWithValue("@moo", txtmoo.Text);
                    cmd.Parameters.AddWithValue("@soi", txtsoi.Text);
                    cmd.Parameters.AddWithValue("@road", txtroad.Text);
                    cmd.Parameters.AddWithValue("@tumbol", txttumbol.Text);
                    cmd.Parameters.AddWithValue("@aumphur", txtaumphur.Text);
                    cmd.Parameters.AddWithValue("@province", txtprovince.Text);
                    cmd.Parameters.AddWithValue("@zipcode", txtzipcode.Text);
                    cmd.Parameters.AddWithValue("@user_update", user_login);
                    cmd.Connection = conn.dbcon;
                    cmd.Transaction = tr;
                    int insert_order = cmd.ExecuteNonQuery();
                    // Commits only when a row was inserted; after committing, the form is cleared
                    // and the listing refreshed so the new row shows at the top.
                    if (insert_order > 0)
                    {
                        tr.Commit();
                        clear_text();
                        ShowSubParties();
                        MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว รหัสผู้ขายย่อยคือ " + sub_parties_id, "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch
                {
                    // Any exception during the insert rolls the transaction back and shows the
                    // same failure message as an insert of zero rows.
                    tr.Rollback();
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Empties every entry field and returns the form to add mode: Save enabled, Save Edit
        /// disabled.
        /// </summary>
        private void clear_text()
        {
            txtsub_parties_name.Clear(); txtsub_parties_name.Focus();
            txtcitizen_id.Clear();
            txttax_id.Clear();
            txtaddress.Clear();
            txtmoo.Clear();
            txtroad.Clear();
            txtmoo.Clear();
            txtsoi.Clear();
            txttumbol.Clear();
            txtaumphur.Clear();
            txtprovince.Clear();
            txtzipcode.Clear();
            btnAdd.Enabled = true;
            btnEdit.Enabled = false;
        }

        /// <summary>
        /// Saves the entry fields over the row chosen in the grid. Only the name is required here,
        /// unlike insert, which also requires the citizen id.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (txtsub_parties_name.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtsub_parties_name.Focus();
            }
            else if (MessageBox.Show("ต้องการแก้ไขข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tr = conn.dbcon.BeginTransaction();
                try
                {
					sb.Remove(0, sb.Length);
					sb.Append("UPDATE tb_sub_parties SET sub_parties_name=@sub_parties_name");
					sb.Append(", citizen_id=@citizen_id, tax_id=@tax_id, address=@address");
					sb.Append(", moo=@moo, soi=@soi,road=@road, tumbol=@tumbol");
					sb.Append(", aumphur=@aumphur, province=@province, zipcode=@zipcode");
                    sb.Append(", user_update=@user_update");
                    sb.Append(" WHERE sub_parties_id=@sub_parties_id");

                    SqlCommand cmd = new SqlCommand();
					cmd.CommandText = sb.ToString();
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.AddWithValue("@sub_parties_name", txtsub_parties_name.Text);
                    cmd.Parameters.AddWithValue("@citizen_id", txtcitizen_id.Text);
                    cmd.Parameters.AddWithValue("@tax_id", txttax_id.Text);
                    cmd.Parameters.AddWithValue("@address", txtaddress.Text);
                    cmd.Parameters.AddWithValue("@moo", txtmoo.Text);
                    cmd.Parameters.AddWithValue("@soi", txtsoi.Text);
                    cmd.Parameters.AddWithValue("@road", txtroad.Text);
                    cmd.Parameters.AddWithValue("@tumbol", txttumbol.Text);
                    cmd.Parameters.AddWithValue("@aumphur", txtaumphur.Text);
                    cmd.Parameters.AddWithValue("@province", txtprovince.Text);
                    cmd.Parameters.AddWithValue("@zipcode", txtzipcode.Text);
                    cmd.Parameters.AddWithValue("@user_update", user_login == null ? (object)DBNull.Value : user_login);
                    // A null key is sent as DBNull, which matches no row in an equality test, so
                    // zero rows are updated and the transaction is rolled back with the failure
                    // message.
                    cmd.Parameters.AddWithValue("@sub_parties_id", sub_parties_id_edit == null ? (object)DBNull.Value : sub_parties_id_edit);
                    cmd.Connection = conn.dbcon;
                    cmd.Transaction = tr;
					int insert_order = cmd.ExecuteNonQuery();
                    // Commits only when at least one row matched the key; clear_text then returns
                    // the form to add mode, which also disables Save Edit again.
                    if (insert_order > 0)
                    {
                        tr.Commit();
                        clear_text();
                        ShowSubParties();
                        MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception)
                {
                    tr.Rollback();
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form whichever control has focus. Ctrl+N
        /// clears the form, Ctrl+F opens the student panel with empty results, and Escape hides it.
        /// </summary>
        private void frm_sub_parties_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N) { clear_text(); } // Add New
            if (e.Control && e.KeyCode == Keys.F)
            { // Show Search Panel
                panel_std.Visible = true;
                // Clearing dtstd empties the bound student grid without removing its columns.
                dtstd.Clear();
                txtkeyword_std.Clear();
                txtkeyword_std.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            { // Close Search Panel
                panel_std.Visible = false;
            }
        }

        /// <summary>
        /// Loads the clicked row into the form: five fields come from the grid, and the remaining
        /// address parts come from a second query by sub_parties_id.
        /// </summary>
        private void dgsub_parties_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                sub_parties_id_edit = dgMain.CurrentRow.Cells[0].Value.ToString();
                txtsub_parties_name.Text = dgMain.CurrentRow.Cells[1].Value.ToString();
                txtcitizen_id.Text = dgMain.CurrentRow.Cells[2].Value.ToString();
                txttax_id.Text = dgMain.CurrentRow.Cells[3].Value.ToString();
                txtprovince.Text = dgMain.CurrentRow.Cells[4].Value.ToString();

                sb.Remove(0, sb.Length);
                sb.Append("SELECT address, moo, soi, road, tumbol, aumphur, zipcode");
                sb.Append(" FROM tb_sub_parties");
                sb.Append(" WHERE sub_parties_id = @sub_parties_id");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Parameters.AddWithValue("@sub_parties_id", sub_parties_id_edit);
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                // If the lookup returns no row, Rows[0] throws; that is caught below as "No
                // Record", and the form stays in its current mode.
                txtaddress.Text = dt.Rows[0]["address"].ToString();
                txtmoo.Text = dt.Rows[0]["moo"].ToString();
                txtsoi.Text = dt.Rows[0]["soi"].ToString();
                txtroad.Text = dt.Rows[0]["road"].ToString();
                txttumbol.Text = dt.Rows[0]["tumbol"].ToString();
                txtaumphur.Text = dt.Rows[0]["aumphur"].ToString();
                txtzipcode.Text = dt.Rows[0]["zipcode"].ToString();

                // Switches to edit mode so the next save updates sub_parties_id_edit instead of
                // inserting a new row.
                btnEdit.Enabled = true;
                btnAdd.Enabled = false;
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAdd_new_Click(object sender, EventArgs e)
        {
            clear_text();
        }

        private void btnSearch_sub_parties_Click(object sender, EventArgs e)
        {
            show_search_sub_parties();
        }

        private void txtkeyword_sub_parties_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { show_search_sub_parties(); }
        }

        /// <summary>
        /// Searches by an exact id, or by a substring of the name or province, then shows the
        /// results through the reader overload of ShowData with the same five-column layout.
        /// </summary>
        private void show_search_sub_parties()
        {
            // An empty keyword is refused here, before any query runs.
            if (txtkeyword_sub_parties.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("กรุณากรอกข้อมูลที่ต้องการค้นหา", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtkeyword_sub_parties.Focus();
            }
            else
            {
                string keyword = txtkeyword_sub_parties.Text;
                sb.Remove(0, sb.Length);
                sb.Append("SELECT sub_parties_id, sub_parties_name, citizen_id, tax_id, province");
                sb.Append(" FROM tb_sub_parties WHERE sub_parties_id = @keyword");
                // The keyword is passed as a parameter, and the wildcards are joined to it inside
                // SQL, so "%" and "_" typed by the user still act as LIKE patterns.
                sb.Append(" OR sub_parties_name LIKE '%' + @keyword + '%'");
                sb.Append(" OR province LIKE '%' + @keyword + '%'");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Parameters.AddWithValue("@keyword", keyword);
                ShowData(cmd.ExecuteReader());
            }
        }

        private void btnClose_pn_std_Click(object sender, EventArgs e)
        {
            panel_std.Visible = false;
        }

        /// <summary>
        /// Moves the hidden panel from its designer position below the form into view over the
        /// entry area, then readies the keyword box.
        /// </summary>
        private void btnshow_pn_std_Click(object sender, EventArgs e)
        {
            panel_std.Location = new Point(187, 64);
            panel_std.Visible = true;
            txtkeyword_std.Clear();
            txtkeyword_std.Focus();
        }

        private void txtkeyword_std_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { search_std(); }
        }

        private void create_head_std()
        {
            dtstd.Columns.Add(new DataColumn("รหัสนักศึกษา", typeof(string)));
            dtstd.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
            dtstd.Columns.Add(new DataColumn("หมายเลขบัตรประชาชน", typeof(string)));
        }

        /// <summary>
        /// Searches students by exact oldid, or by a substring of the first name, last name or
        /// "first last"; the three selected columns map by position to the three columns created in
        /// create_head_std.
        /// </summary>
        private void search_std()
        {
            if (txtkeyword_std.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลที่ต้องการค้นหา", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtkeyword_std.Focus();
            }
            else
            {
                string keyword = txtkeyword_std.Text;
                // Previous results are removed first, so the grid shows only rows from this
                // search.
                dtstd.Clear();
                sb.Remove(0, sb.Length);
                sb.Append("SELECT oldid, prefix_name + '' + std_fname + '  ' + std_lname AS std_name, citizen_id");
                sb.Append(" FROM ref_uoc_std");
                sb.Append(" WHERE oldid = @keyword OR std_fname LIKE '%' + @keyword + '%'");
                sb.Append(" OR std_lname LIKE '%' + @keyword + '%'");
                sb.Append(" OR std_fname + ' ' + std_lname LIKE '%' + @keyword + '%'");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Parameters.AddWithValue("@keyword", keyword);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    DataRow dRow = dtstd.NewRow();
                    dRow[0] = dr[0];
                    dRow[1] = dr[1];
                    dRow[2] = dr[2];
                    dtstd.Rows.Add(dRow);
                }
                dr.Close();
                dgpanel_std.DataSource = dtstd;
                MyStyle ms = new MyStyle();
                ms.SetDataGridView(dgpanel_std);
                dgpanel_std.Columns[0].Width = 80;
                dgpanel_std.Columns[1].Width = 150;
                dgpanel_std.Columns[2].Width = 150;
                dgpanel_std.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgpanel_std.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // When rows are found, focus moves to the grid so Enter or a double-click can pick
                // one through focus_dtgrid.
                if (dtstd.Rows.Count <= 0) { MessageBox.Show("ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                else { dgpanel_std.Focus(); }
            }
        }

        private void dgpanel_std_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { focus_dtgrid(); }
        }

        private void dgpanel_std_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            focus_dtgrid();
        }

        /// <summary>
        /// Copies the selected student into the entry fields: name and citizen id from the grid
        /// row, and the address parts from ref_uoc_std by oldid. Column names there differ (addr,
        /// tambol, amphur, province_name), so each is mapped to the matching text box.
        /// </summary>
        private void focus_dtgrid()
        {
            try
            {
                object oldid = dgpanel_std.CurrentRow.Cells[0].Value.ToString();
                object fullname = dgpanel_std.CurrentRow.Cells[1].Value.ToString();
                // A row with an empty name is ignored: nothing is copied and the panel stays open.
                if (fullname.ToString() != "")
                {
                    txtsub_parties_name.Text = fullname.ToString();
                    txtcitizen_id.Text = dgpanel_std.CurrentRow.Cells[2].Value.ToString();

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT addr, moo, road, tambol, amphur, province_name, zipcode FROM ref_uoc_std");
                    sb.Append(" WHERE (oldid = @oldid)");
                    SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                    cmd.Parameters.AddWithValue("@oldid", oldid.ToString());
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    // Rows[0] throws when no student row matches oldid; the catch reports it as
                    // "No Record".
                    txtaddress.Text = dt.Rows[0]["addr"].ToString();
                    txtmoo.Text = dt.Rows[0]["moo"].ToString();
                    txtroad.Text = dt.Rows[0]["road"].ToString();
                    txttumbol.Text = dt.Rows[0]["tambol"].ToString();
                    txtaumphur.Text = dt.Rows[0]["amphur"].ToString();
                    txtprovince.Text = dt.Rows[0]["province_name"].ToString();
                    txtzipcode.Text = dt.Rows[0]["zipcode"].ToString();

                    panel_std.Visible = false;
                    // The panel is hidden and focus moves to the tax id, which the student data
                    // does not supply.
                    txttax_id.Focus();
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only requests the close; OnClosing cancels it and runs the fade-out first.
            this.Close();
        }
    }
}
