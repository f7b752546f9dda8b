/*
 * Lists the assets of the login's department for the year chosen in cboYear, shows the move
 * history of the row clicked, and saves a new move. ShowData fills dgMain. A click on dgMain
 * copies the asset id, name and current room into the text boxes and calls ShowMovement, which
 * reads txtDurableID. btnSave_Click writes both tables in one transaction, then refreshes the
 * history and the clicked row in place. The three queries share the sb field, and each one empties
 * it before appending.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace finance_project
{
    /// <summary>
    /// Records the move of an asset of the login's department (tb_user.dept_id) to another room:
    /// a tb_durable_movement row (from room, to room, date, note) and the new room on the
    /// tb_durable row.
    /// </summary>
    public partial class frmMovementDurable : Form
    {
        /// <summary>
        /// Shared connection: SqlDataAdapter.Fill opens and closes it on its own, while
        /// btnSave_Click opens it explicitly for the transaction and closes it on both paths.
        /// </summary>
        private db_connect conn = new db_connect();
        private MyClass.manageData mData = new MyClass.manageData();
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Citizen id of the login: it finds the department in ShowData and is stamped as
        /// user_update on both saved rows, with null sent as an empty string.
        /// </summary>
        private string id_login;

        public frmMovementDurable(string id_log)
        {
            InitializeComponent();
            this.id_login = id_log;
            // Today's date is prefilled, so a move saved without editing the mask is dated today.
            mskDateMove.Text = new MyClass.CurrentDate().ShortDate;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowData();
        }

        private void ShowData()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // A login with no tb_user row gives null here, which is sent as an empty string
                // below, so only assets whose dept_id is empty could match.
                object dept = mData.ExcuteByScalar("SELECT dept_id FROM tb_user WHERE citizen_id = @citizen_id",
                    new SqlParameter("@citizen_id", id_login ?? ""));

                sb.Remove(0, sb.Length);
                sb.Append("SELECT tb_durable.durable_id, type_durable.typedurable, tb_durable.durable_name, tb_durable.room_name");
                sb.Append(" FROM tb_durable LEFT OUTER JOIN type_durable ON tb_durable.durabletype_id = type_durable.durabletype_id");
                // Only the first two characters of project_id are compared with
                // cboYear.GetYearValue, so assets of the department filed under other years are
                // left out.
                sb.Append(" WHERE tb_durable.dept_id = @dept_id AND SUBSTRING(tb_durable.project_id, 1, 2) = @year_value");
                sb.Append(" ORDER BY tb_durable.durable_id");

                DataTable dtDurable = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                da.SelectCommand.Parameters.AddWithValue("@dept_id", dept == null ? "" : dept.ToString());
                da.SelectCommand.Parameters.AddWithValue("@year_value", cboYear.GetYearValue);
                da.Fill(dtDurable);

                DataTable dt = new DataTable();
                dt.Columns.Add(new DataColumn("หมายเลขครุภัณฑ์", typeof(string)));
                dt.Columns.Add(new DataColumn("ประเภทครุภัณฑ์", typeof(string)));
                dt.Columns.Add(new DataColumn("รายการ", typeof(string)));
                dt.Columns.Add(new DataColumn("ห้อง/สถานที่ตั้ง", typeof(string)));
                // ToString turns a NULL typedurable from the outer join into an empty string in
                // the display table.
                for (int i = 0; i < dtDurable.Rows.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    row[0] = dtDurable.Rows[i]["durable_id"].ToString();
                    row[1] = dtDurable.Rows[i]["typedurable"].ToString();
                    row[2] = dtDurable.Rows[i]["durable_name"].ToString();
                    row[3] = dtDurable.Rows[i]["room_name"].ToString();
                    dt.Rows.Add(row);
                }

                dgMain.DataSource = dt;
                MyClass.MyStyle style = new MyClass.MyStyle();
                style.SetDataGridView(dgMain);
                // Widths are set by index after styling, so they follow the column order built
                // above; dgMain_CellClick also reads cells 0, 2 and 3 by that order.
                dgMain.Columns[0].Width = 120;
                dgMain.Columns[1].Width = 150;
                dgMain.Columns[2].Width = 400;
                dgMain.Columns[3].Width = 220;
                dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgMain.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // This runs after the catch rather than in a finally, but the catch swallows the
            // error, so the cursor is reset on both paths.
            this.Cursor = Cursors.Default;
        }

        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgMain.CurrentRow == null)
            {
                return;
            }
            txtDurableID.Text = dgMain.CurrentRow.Cells[0].Value.ToString();
            txtDurableName.Text = dgMain.CurrentRow.Cells[2].Value.ToString();
            txtRoomOld.Text = dgMain.CurrentRow.Cells[3].Value.ToString();
            // The new room and note are cleared so input typed for one asset is not saved against
            // the next one clicked.
            txtRoomNew.Clear();
            txtNote.Clear();
            // ShowMovement reads txtDurableID, so it must run after the id is copied above.
            ShowMovement();
        }

        /// <summary>
        /// The moves recorded for the chosen asset, oldest first.
        /// </summary>
        private void ShowMovement()
        {
            // ShowMovement catches nothing, so a failed query propagates to dgMain_CellClick or
            // btnSave_Click.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT date_move, room_old, room_new, note FROM tb_durable_movement");
            sb.Append(" WHERE durable_id = @durable_id ORDER BY id");

            DataTable dtMove = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@durable_id", txtDurableID.Text);
            da.Fill(dtMove);

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("วันที่เคลื่อนย้าย", typeof(string)));
            dt.Columns.Add(new DataColumn("จากห้อง/สถานที่", typeof(string)));
            dt.Columns.Add(new DataColumn("ไปห้อง/สถานที่", typeof(string)));
            dt.Columns.Add(new DataColumn("หมายเหตุ", typeof(string)));
            for (int i = 0; i < dtMove.Rows.Count; i++)
            {
                DataRow row = dt.NewRow();
                row[0] = dtMove.Rows[i]["date_move"].ToString();
                row[1] = dtMove.Rows[i]["room_old"].ToString();
                row[2] = dtMove.Rows[i]["room_new"].ToString();
                row[3] = dtMove.Rows[i]["note"].ToString();
                dt.Rows.Add(row);
            }

            dgMove.DataSource = dt;
            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(dgMove);
            dgMove.Columns[0].Width = 100;
            dgMove.Columns[1].Width = 220;
            dgMove.Columns[2].Width = 220;
            dgMove.Columns[3].Width = 350;
            dgMove.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An asset must be chosen, a new room typed and every position of the date mask
            // filled; the note and old room may be empty.
            if (txtDurableID.Text == "" || txtRoomNew.Text == "" || !mskDateMove.MaskCompleted)
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("ต้องการบันทึกการเคลื่อนย้ายครุภัณฑ์ใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // One CurrentDate serves both statements, so the movement row and the asset row carry
            // the same last_date and last_time.
            MyClass.CurrentDate cDt = new MyClass.CurrentDate();
            SqlTransaction tr = null;
            try
            {
                conn.dbcon.Open();
                // The insert and the update share this transaction, so the history and the asset's
                // current room change together or not at all.
                tr = conn.dbcon.BeginTransaction();

                sb.Remove(0, sb.Length);
                sb.Append("INSERT INTO tb_durable_movement(durable_id, room_old, room_new, date_move, note, last_date, last_time, user_update)");
                sb.Append(" VALUES(@durable_id, @room_old, @room_new, @date_move, @note, @last_date, @last_time, @user_update)");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon, tr);
                cmd.Parameters.AddWithValue("@durable_id", txtDurableID.Text);
                // room_old is the text box value taken from the grid on click, or set by the
                // previous save, not re-read from tb_durable.
                cmd.Parameters.AddWithValue("@room_old", txtRoomOld.Text);
                cmd.Parameters.AddWithValue("@room_new", txtRoomNew.Text);
                cmd.Parameters.AddWithValue("@date_move", mskDateMove.Text);
                cmd.Parameters.AddWithValue("@note", txtNote.Text);
                cmd.Parameters.AddWithValue("@last_date", cDt.ShortDate);
                cmd.Parameters.AddWithValue("@last_time", cDt.ShortTime);
                cmd.Parameters.AddWithValue("@user_update", id_login ?? "");
                cmd.ExecuteNonQuery();

                sb.Remove(0, sb.Length);
                sb.Append("UPDATE tb_durable SET room_name = @room_name, last_date = @last_date, last_time = @last_time, user_update = @user_update");
                sb.Append(" WHERE durable_id = @durable_id");
                SqlCommand cmd2 = new SqlCommand(sb.ToString(), conn.dbcon, tr);
                cmd2.Parameters.AddWithValue("@room_name", txtRoomNew.Text);
                cmd2.Parameters.AddWithValue("@last_date", cDt.ShortDate);
                cmd2.Parameters.AddWithValue("@last_time", cDt.ShortTime);
                cmd2.Parameters.AddWithValue("@user_update", id_login ?? "");
                cmd2.Parameters.AddWithValue("@durable_id", txtDurableID.Text);
                cmd2.ExecuteNonQuery();

                tr.Commit();
                conn.dbcon.Close();

                MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The new room becomes the old room, so a second save for the same selection
                // records the right from-room; after moving A to B, the next save records B as
                // room_old.
                txtRoomOld.Text = txtRoomNew.Text;
                txtRoomNew.Clear();
                txtNote.Clear();
                ShowMovement();
                if (dgMain.CurrentRow != null)
                {
                    // The current dgMain row gets the new room without re-running ShowData; it is
                    // the row clicked unless the selection has moved.
                    dgMain.CurrentRow.Cells[3].Value = txtRoomOld.Text;
                }
            }
            catch (Exception ex)
            {
                // A SqlTransaction's Connection is null once it has committed, so an error raised
                // after the commit, e.g. by ShowMovement, skips the rollback and the saved move
                // stands; tr is null when Open or BeginTransaction failed.
                if (tr != null && tr.Connection != null)
                {
                    tr.Rollback();
                }
                // Close does nothing on a connection already closed after the commit.
                conn.dbcon.Close();
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
