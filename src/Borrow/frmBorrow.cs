/*
 * Loads the login's project activities and open loan contracts for the year in cboYear, and lets
 * the user add, change or delete one contract at a time. Pressing Show fills dtActivity, which
 * backs cboActivity, and rebuilds the grid. Clicking a grid row copies it into the edit fields and
 * sets IdEdit, which switches Save from insert to update. Save writes tb_borrow and
 * tb_borrowconfirm in one transaction keyed by the contract number no2, and Delete removes both
 * rows only when nothing refers to the contract. ClearText returns the form to new-contract mode
 * after each save, delete or cancel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace finance_project.Borrow
{
    /// <summary>
    /// Records a loan contract (สัญญายืมเงิน) against one of the login's project activities
    /// (tb_account_project): a tb_borrow row (status1 '1') and its tb_borrowconfirm row with the
    /// due date. These are the rows frmCheckBorrow and BoxBorrowID list. A contract in the grid
    /// can be changed (not its number) or deleted while no order or return points at it.
    /// </summary>
    public partial class frmBorrow : Form
    {
        /// <summary>
        /// One connection object serves the whole form: Save and Delete open and close it around
        /// their transactions, while the adapters in ShowActivity and ShowData open and close it
        /// themselves when it is closed.
        /// </summary>
        private db_connect conn = new db_connect();
        private MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Shared by every query builder, so each one first empties it with Remove(0, Length);
        /// without that, the text of the previous query would be prepended to the next one.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Bound as cboActivity's DataSource, so its row order is the combo's item order; Save and
        /// dgMain_CellClick both rely on SelectedIndex being a valid row index into this table.
        /// </summary>
        private DataTable dtActivity = new DataTable();
        /// <summary>
        /// Citizen id of the login; both queries filter on tb_account_project.citizen_id with it,
        /// and a null id is sent as an empty string.
        /// </summary>
        private string id_login;
        /// <summary>The contract number being edited; empty for a new contract.</summary>
        private string IdEdit = "";

        /// <summary>
        /// ClearText runs after InitializeComponent because it touches the designer controls; the
        /// grid and combo stay empty until Show is pressed.
        /// </summary>
        public frmBorrow(string id_log)
        {
            InitializeComponent();
            this.id_login = id_log;
            ClearText();
        }

        /// <summary>
        /// Both loads read the same cboYear value, so the activities the combo offers match the
        /// year of the contracts in the grid; changing the year without pressing Show leaves both
        /// as they were.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowActivity();
            ShowData();
        }

        /// <summary>
        /// The login's project activities of the chosen year, for the contract's project.
        /// </summary>
        private void ShowActivity()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT tb_account_project.project_id, tb_account_project.project_activities_id, tb_project_activities.project_activities_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id");
            sb.Append(" INNER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
            sb.Append(" AND tb_account_project.project_id = tb_project_activities.ref_project_id");
            sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id AND project_main.yr_id = @yr_id");
            sb.Append(" ORDER BY tb_account_project.project_id, tb_account_project.project_activities_id");

            // A fresh table is needed each time: Fill would append to the old rows, and adding the
            // "show" column a second time would raise a duplicate column error.
            dtActivity = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@citizen_id", id_login ?? "");
            da.SelectCommand.Parameters.AddWithValue("@yr_id", cboYear.GetYearValue);
            da.Fill(dtActivity);
            dtActivity.Columns.Add(new DataColumn("show", typeof(string)));
            for (int i = 0; i < dtActivity.Rows.Count; i++)
            {
                // Builds the combo text; for example, project_id 6501, activity 2 and name
                // "Training" give "6501 : 2 Training".
                dtActivity.Rows[i]["show"] = dtActivity.Rows[i]["project_id"].ToString() + " : " + dtActivity.Rows[i]["project_activities_id"].ToString()
                    + " " + dtActivity.Rows[i]["project_activities_name"].ToString();
            }
            cboActivity.DisplayMember = "show";
            cboActivity.DataSource = dtActivity;
        }

        /// <summary>
        /// The open contracts (status1 '1') of the login's project activities of the chosen year.
        /// </summary>
        private void ShowData()
        {
            sb.Remove(0, sb.Length);
            // DISTINCT collapses duplicates produced when several tb_account_project rows match
            // one contract; the LEFT joins keep contracts whose activity name, person or confirm
            // row is missing, and these show as blanks.
            sb.Append("SELECT DISTINCT tb_borrow.no1, tb_borrow.no2, tb_borrow.borrow_id");
            sb.Append(", tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS BorrowName");
            sb.Append(", tb_borrow.project_id, tb_borrow.project_activities_id, tb_project_activities.project_activities_name");
            sb.Append(", tb_borrow.total, tb_borrow.date_borrow, tb_borrowconfirm.date_expire");
            sb.Append(" FROM tb_borrow INNER JOIN project_main ON tb_borrow.project_id = project_main.project_id");
            sb.Append(" INNER JOIN tb_account_project ON tb_borrow.project_id = tb_account_project.project_id");
            sb.Append(" AND tb_borrow.project_activities_id = tb_account_project.project_activities_id");
            sb.Append(" LEFT OUTER JOIN tb_project_activities ON tb_borrow.project_activities_id = tb_project_activities.project_activities_id");
            sb.Append(" AND tb_borrow.project_id = tb_project_activities.ref_project_id");
            sb.Append(" LEFT OUTER JOIN tb_person ON tb_borrow.borrow_id = tb_person.CITIZEN_ID");
            sb.Append(" LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" LEFT OUTER JOIN tb_borrowconfirm ON tb_borrow.no1 = tb_borrowconfirm.no1 AND tb_borrow.no2 = tb_borrowconfirm.no2");
            sb.Append(" WHERE project_main.yr_id = @yr_id AND tb_account_project.citizen_id = @citizen_id AND tb_borrow.status1 = '1'");
            sb.Append(" ORDER BY tb_borrow.no2");

            DataTable dtBorrow = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@yr_id", cboYear.GetYearValue);
            da.SelectCommand.Parameters.AddWithValue("@citizen_id", id_login ?? "");
            da.Fill(dtBorrow);

            // A string table whose column order dgMain_CellClick reads by index: 0 contract no2, 1
            // slip no1, 2 borrower name, 3 project, 4 activity, 6 amount, 7 borrow date, 8 due
            // date, 9 borrower id.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("สัญญาเลขที่", typeof(string)));
            dt.Columns.Add(new DataColumn("เลขที่ใบยืม", typeof(string)));
            dt.Columns.Add(new DataColumn("ผู้ยืม", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
            dt.Columns.Add(new DataColumn("เงินที่ยืม", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่ยืม", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่ครบกำหนด", typeof(string)));
            dt.Columns.Add(new DataColumn("borrow_id", typeof(string)));
            for (int i = 0; i < dtBorrow.Rows.Count; i++)
            {
                DataRow row = dt.NewRow();
                row[0] = dtBorrow.Rows[i]["no2"].ToString();
                row[1] = dtBorrow.Rows[i]["no1"].ToString();
                row[2] = dtBorrow.Rows[i]["BorrowName"].ToString();
                row[3] = dtBorrow.Rows[i]["project_id"].ToString();
                row[4] = dtBorrow.Rows[i]["project_activities_id"].ToString();
                row[5] = dtBorrow.Rows[i]["project_activities_name"].ToString();
                // A NULL total is shown as 0.00; a total of 12500 is shown as "12,500.00".
                double total = 0;
                if (dtBorrow.Rows[i]["total"].ToString() != "")
                {
                    total = Convert.ToDouble(dtBorrow.Rows[i]["total"].ToString());
                }
                row[6] = total.ToString("#,##0.00");
                // Save writes the date box text itself into date_borrow, so the stored text is
                // shown as it is and fed back into mskDateBorrow on a click.
                row[7] = dtBorrow.Rows[i]["date_borrow"].ToString();
                // date_expire is a datetime; it is shown as the date boxes hold it, with a BE year.
                if (dtBorrow.Rows[i]["date_expire"] != DBNull.Value)
                {
                    DateTime d = Convert.ToDateTime(dtBorrow.Rows[i]["date_expire"]);
                    // The invariant culture keeps "/" separators whatever the machine culture is;
                    // for example, 5 March 2023 is shown as "05/03/2566". When there is no confirm
                    // row, cell 8 stays DBNull.
                    row[8] = d.ToString("dd/MM/", CultureInfo.InvariantCulture) + (d.Year + 543);
                }
                row[9] = dtBorrow.Rows[i]["borrow_id"].ToString();
                dt.Rows.Add(row);
            }

            dgMain.DataSource = dt;
            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(dgMain);
            // The borrower id column is hidden but still read by dgMain_CellClick through
            // Cells[9].
            dgMain.Columns[9].Visible = false;
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 80;
            dgMain.Columns[2].Width = 160;
            dgMain.Columns[3].Width = 110;
            dgMain.Columns[4].Width = 80;
            dgMain.Columns[5].Width = 200;
            dgMain.Columns[6].Width = 90;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Leaves no row highlighted, so the grid does not look as if a contract were loaded
            // while the form is in new-contract mode.
            dgMain.ClearSelection();
        }

        /// <summary>
        /// Copies the current row into the edit fields; setting IdEdit here is what makes Save run
        /// UPDATE and lets Delete act on this contract.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgMain.CurrentRow == null)
            {
                return;
            }
            DataGridViewRow r = dgMain.CurrentRow;
            IdEdit = r.Cells[0].Value.ToString();
            txtNo2.Text = IdEdit;
            txtNo1.Text = r.Cells[1].Value.ToString();
            txtBorrowName.Text = r.Cells[2].Value.ToString();
            txtBorrowID.Text = r.Cells[9].Value.ToString();
            // Strips the group separators so that "12,500.00" becomes "12500.00", which
            // double.TryParse in Save accepts.
            txtTotal.Text = r.Cells[6].Value.ToString().Replace(",", "");
            mskDateBorrow.Text = r.Cells[7].Value.ToString();
            // A DBNull due date becomes an empty string, which clears the mask, so Save refuses
            // the contract until a due date is typed.
            mskDateExpire.Text = r.Cells[8].Value.ToString();
            // Picks the combo item with the same project and activity; if none matches, the combo
            // keeps whatever it had selected before.
            for (int i = 0; i < dtActivity.Rows.Count; i++)
            {
                if (dtActivity.Rows[i]["project_id"].ToString() == r.Cells[3].Value.ToString()
                    && dtActivity.Rows[i]["project_activities_id"].ToString() == r.Cells[4].Value.ToString())
                {
                    cboActivity.SelectedIndex = i;
                }
            }
            // The number is what orders and returns point at, so it stays as it is.
            txtNo2.ReadOnly = true;
            btnDel.Enabled = true;
            btnCancle.Enabled = true;
        }

        /// <summary>
        /// Opens the picker in "Person" mode; the dialog is modal, and getBorrow receives the
        /// choice through DataUpdate before ShowDialog returns.
        /// </summary>
        private void btnBorrow_Click(object sender, EventArgs e)
        {
            BoxData1 box = new BoxData1("Person");
            box.DataUpdate += new BoxData1.DataLoad(getBorrow);
            box.ShowDialog();
        }

        /// <summary>
        /// An empty ID1 leaves the current borrower as it was.
        /// </summary>
        private void getBorrow(object sender, Data_arg e)
        {
            if (e.ID1 != "")
            {
                txtBorrowID.Text = e.ID1;
                txtBorrowName.Text = e.Name;
            }
        }

        /// <summary>
        /// "dd/MM/yyyy" with a BE year, as typed in the date boxes, to a date.
        /// </summary>
        private DateTime ToDate(string sDate)
        {
            // For example, "05/03/2566" gives 5 March 2023; the caller must check MaskCompleted
            // first, and a day or month out of range throws ArgumentOutOfRangeException, which
            // Save catches because it calls this inside its try block.
            return new DateTime(Convert.ToInt32(sDate.Substring(6, 4)) - 543, Convert.ToInt32(sDate.Substring(3, 2)), Convert.ToInt32(sDate.Substring(0, 2)));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double total;
            // A selected activity, both numbers, a borrower, two complete dates and a numeric
            // amount are all required; an empty txtTotal fails TryParse.
            if (cboActivity.SelectedIndex < 0 || txtNo1.Text == "" || txtNo2.Text == "" || txtBorrowID.Text == ""
                || !mskDateBorrow.MaskCompleted || !mskDateExpire.MaskCompleted || !double.TryParse(txtTotal.Text, out total))
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The duplicate check runs only for new contracts; on update no2 cannot change,
            // because txtNo2 is read-only.
            if (IdEdit == "")
            {
                object count = mData.ExcuteByScalar("SELECT COUNT(no2) FROM tb_borrow WHERE no2 = @no2", new SqlParameter("@no2", txtNo2.Text));
                if (Convert.ToInt32(count) > 0)
                {
                    MessageBox.Show("สัญญาเลขที่ " + txtNo2.Text + " มีอยู่แล้ว", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            SqlTransaction tr = null;
            try
            {
                // The activity row and the due date are read before the connection opens, so a bad
                // due date throws while nothing is open and tr is still null.
                DataRow act = dtActivity.Rows[cboActivity.SelectedIndex];
                DateTime date_expire = ToDate(mskDateExpire.Text);

                conn.dbcon.Open();
                tr = conn.dbcon.BeginTransaction();

                sb.Remove(0, sb.Length);
                if (IdEdit == "")
                {
                    // New contracts always start with status1 '1'; the UPDATE branch leaves
                    // status1 unchanged.
                    sb.Append("INSERT INTO tb_borrow(no1, no2, borrow_id, project_id, project_activities_id, date_borrow, total, status1)");
                    sb.Append(" VALUES(@no1, @no2, @borrow_id, @project_id, @project_activities_id, @date_borrow, @total, '1')");
                }
                else
                {
                    sb.Append("UPDATE tb_borrow SET no1 = @no1, borrow_id = @borrow_id, project_id = @project_id");
                    sb.Append(", project_activities_id = @project_activities_id, date_borrow = @date_borrow, total = @total");
                    sb.Append(" WHERE no2 = @no2");
                }
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon, tr);
                cmd.Parameters.AddWithValue("@no1", txtNo1.Text);
                cmd.Parameters.AddWithValue("@no2", txtNo2.Text);
                cmd.Parameters.AddWithValue("@borrow_id", txtBorrowID.Text);
                cmd.Parameters.AddWithValue("@project_id", act["project_id"].ToString());
                cmd.Parameters.AddWithValue("@project_activities_id", act["project_activities_id"].ToString());
                // The borrow date is stored as the typed mask text, unlike date_expire, which is
                // passed as a DateTime.
                cmd.Parameters.AddWithValue("@date_borrow", mskDateBorrow.Text);
                cmd.Parameters.AddWithValue("@total", total);
                cmd.ExecuteNonQuery();

                sb.Remove(0, sb.Length);
                if (IdEdit == "")
                {
                    sb.Append("INSERT INTO tb_borrowconfirm(no1, no2, date_expire) VALUES(@no1, @no2, @date_expire)");
                }
                else
                {
                    // If the contract has no confirm row, this UPDATE matches no row and raises no
                    // error, so the due date is not stored.
                    sb.Append("UPDATE tb_borrowconfirm SET no1 = @no1, date_expire = @date_expire WHERE no2 = @no2");
                }
                SqlCommand cmd2 = new SqlCommand(sb.ToString(), conn.dbcon, tr);
                cmd2.Parameters.AddWithValue("@no1", txtNo1.Text);
                cmd2.Parameters.AddWithValue("@no2", txtNo2.Text);
                cmd2.Parameters.AddWithValue("@date_expire", date_expire);
                cmd2.ExecuteNonQuery();

                // Both rows are committed together; if either command fails, the catch rolls both
                // back.
                tr.Commit();
                conn.dbcon.Close();

                MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ClearText();
                ShowData();
            }
            catch (Exception ex)
            {
                // tr.Connection is null once the transaction has been committed, so an error
                // raised after Commit, for example while ShowData is refreshing, skips Rollback
                // instead of calling it on a finished transaction.
                if (tr != null && tr.Connection != null)
                {
                    tr.Rollback();
                }
                conn.dbcon.Close();
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Reached only after a grid click, because btnDel is enabled only there; IdEdit then holds
        /// the selected contract number.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Orders (po_main.no2) and returns (tb_borrow_return) point at the contract number.
            object countPo = mData.ExcuteByScalar("SELECT COUNT(no2) FROM po_main WHERE no2 = @no2", new SqlParameter("@no2", IdEdit));
            // Both reference counts are checked before the user is asked to confirm, so a contract
            // that is still referenced never reaches the delete.
            object countReturn = mData.ExcuteByScalar("SELECT COUNT(no2) FROM tb_borrow_return WHERE no2 = @no2", new SqlParameter("@no2", IdEdit));
            if (Convert.ToInt32(countPo) > 0 || Convert.ToInt32(countReturn) > 0)
            {
                MessageBox.Show("ไม่สามารถลบได้ เนื่องจากมีชุดเบิกหรือการคืนเงินอ้างถึงสัญญานี้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                conn.dbcon.Open();
                SqlTransaction tr = conn.dbcon.BeginTransaction();
                // The confirm row and the contract row are deleted in the same transaction, so
                // both are removed or neither is.
                SqlCommand cmd = new SqlCommand("DELETE FROM tb_borrowconfirm WHERE no2 = @no2", conn.dbcon, tr);
                cmd.Parameters.AddWithValue("@no2", IdEdit);
                cmd.ExecuteNonQuery();
                SqlCommand cmd2 = new SqlCommand("DELETE FROM tb_borrow WHERE no2 = @no2", conn.dbcon, tr);
                cmd2.Parameters.AddWithValue("@no2", IdEdit);
                cmd2.ExecuteNonQuery();
                tr.Commit();
                conn.dbcon.Close();

                MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ClearText();
                ShowData();
            }
        }

        /// <summary>
        /// Resets the form to new-contract mode: IdEdit becomes empty, the contract number can be
        /// typed again, and Delete and Cancel are disabled. cboActivity's selection and the grid
        /// contents are left as they were.
        /// </summary>
        private void ClearText()
        {
            IdEdit = "";
            txtNo1.Clear();
            txtNo2.Clear();
            txtNo2.ReadOnly = false;
            txtBorrowID.Clear();
            txtBorrowName.Clear();
            txtTotal.Clear();
            mskDateBorrow.Text = new MyClass.CurrentDate().ShortDate;
            mskDateExpire.Clear();
            btnDel.Enabled = false;
            btnCancle.Enabled = false;
            dgMain.ClearSelection();
        }

        /// <summary>
        /// Drops the loaded contract from the fields without touching the database.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearText();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
