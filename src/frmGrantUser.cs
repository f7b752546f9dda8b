/*
 * Lets an operator find a login in tb_user, change its department codes, and add or remove its
 * rows in tb_account_project. Load opens one shared connection that every query on this form
 * reuses. ShowUser fills dgUser, and a click in that grid loads the login's fields and calls
 * ShowProject to fill dgProject. The save, add and delete handlers each write one statement and
 * then reload the grid they changed. The picked login lives in user_name_edit and citizen_id_edit,
 * and ClearUser resets both and locks the editing controls until the next pick.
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
    /// Sets what a login may use, as far as the program reads it: the department and
    /// sub-department codes of its tb_user row (frmLogin passes them to frmMain, which shows menus
    /// by them) and its project rights in tb_account_project (project, activity, account_type
    /// '2' = may cut the budget in frmCutFaculty, status_show '1' = shown, status_use '1' = own
    /// project / '2' = requested).
    /// </summary>
    public partial class frmGrantUser : Form
    {
        private string id_login;
        /// <summary>The login picked in the user grid.</summary>
        private string user_name_edit;
        /// <summary>
        /// Citizen id of the picked login, the key that links it to its tb_account_project rows;
        /// null when no login is picked.
        /// </summary>
        private string citizen_id_edit;
        /// <summary>
        /// Opened in Load and used by every command on this form without being closed in between.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// One builder is shared by every query, so each method empties it with sb.Remove(0,
        /// sb.Length) before appending its SQL.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        public frmGrantUser(string id_log)
        {
            InitializeComponent();
            id_login = id_log;
        }

        private void frmGrantUser_Load(object sender, EventArgs e)
        {
            // Closes the connection first if it is already open, so the Open call below does not
            // throw on an open connection.
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();
            // Index 0 is the default item in each of the three combo boxes, and
            // btnAddProject_Click writes their Text as typed into the new row.
            cboAccount_type.SelectedIndex = 0;
            cboStatus_show.SelectedIndex = 0;
            cboStatus_use.SelectedIndex = 0;
            // Starts with no login picked, so the save button and groupBox2 stay disabled until a
            // row in dgUser is clicked.
            ClearUser();
            ShowUser();
        }

        /// <summary>
        /// Lists the logins whose user_name, user_log or citizen_id contains the keyword, ordered
        /// by user_name, and binds the result to dgUser as five string columns.
        /// </summary>
        private void ShowUser()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ชื่อผู้ใช้", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
            dt.Columns.Add(new DataColumn("เลขประจำตัวประชาชน", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสหน่วยงาน", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสหน่วยงานย่อย", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append("SELECT user_name, user_log, citizen_id, dept_id, sub_dept_id FROM tb_user");
            // The keyword is wrapped in % on both sides, so "som" matches "somchai" and "ransom",
            // and an empty keyword matches every non-null value.
            sb.Append(" WHERE user_name LIKE '%' + @keyword + '%' OR user_log LIKE '%' + @keyword + '%'");
            sb.Append(" OR citizen_id LIKE '%' + @keyword + '%'");
            sb.Append(" ORDER BY user_name");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@keyword", txtKeyword.Text.Trim());
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = dr["user_name"].ToString();
                row[1] = dr["user_log"].ToString();
                row[2] = dr["citizen_id"].ToString();
                row[3] = dr["dept_id"].ToString();
                row[4] = dr["sub_dept_id"].ToString();
                dt.Rows.Add(row);
            }
            // The reader is closed here so the shared connection is free for the next command.
            dr.Close();

            dgUser.DataSource = dt;
            MyStyle ms = new MyStyle();
            ms.SetDataGridView(dgUser);
            dgUser.Columns[0].Width = 100;
            dgUser.Columns[1].Width = 170;
            dgUser.Columns[2].Width = 120;
            dgUser.Columns[3].Width = 85;
            dgUser.Columns[4].Width = 100;
            dgUser.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgUser.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgUser.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Loads the project rights of citizen_id_edit into dgProject, one row per
        /// tb_account_project row, ordered by project and then activity.
        /// </summary>
        private void ShowProject()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภทบัญชี", typeof(string)));
            dt.Columns.Add(new DataColumn("แสดงโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("สถานะการใช้", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_account_project.project_id, project_main.project_name, tb_account_project.project_activities_id,");
            sb.Append(" tb_project_activities.project_activities_name, tb_account_project.account_type,");
            sb.Append(" tb_account_project.status_show, tb_account_project.status_use");
            // The outer joins keep a rights row even when its project or activity has no match,
            // and its missing name then shows as an empty string.
            sb.Append(" FROM tb_account_project LEFT OUTER JOIN project_main ON tb_account_project.project_id = project_main.project_id");
            sb.Append(" LEFT OUTER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
            sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id");
            sb.Append(" ORDER BY tb_account_project.project_id, tb_account_project.project_activities_id");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            // With no login picked this passes "", which matches only rows stored with an empty
            // citizen_id.
            cmd.Parameters.AddWithValue("@citizen_id", citizen_id_edit ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = dr["project_id"].ToString();
                row[1] = dr["project_name"].ToString();
                row[2] = dr["project_activities_id"].ToString();
                row[3] = dr["project_activities_name"].ToString();
                row[4] = dr["account_type"].ToString();
                row[5] = dr["status_show"].ToString();
                row[6] = dr["status_use"].ToString();
                dt.Rows.Add(row);
            }
            dr.Close();

            dgProject.DataSource = dt;
            MyStyle ms = new MyStyle();
            ms.SetDataGridView(dgProject);
            dgProject.Columns[0].Width = 100;
            dgProject.Columns[1].Width = 280;
            dgProject.Columns[2].Width = 100;
            dgProject.Columns[3].Width = 220;
            dgProject.Columns[4].Width = 75;
            dgProject.Columns[5].Width = 80;
            dgProject.Columns[6].Width = 75;
            dgProject.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Forgets the picked login and empties every field that shows it, including the project
        /// grid.
        /// </summary>
        private void ClearUser()
        {
            user_name_edit = null;
            citizen_id_edit = null;
            lblUserName.Text = "";
            lblUserLog.Text = "";
            lblCitizen_id.Text = "";
            txtDept_id.Clear();
            txtSub_dept_id.Clear();
            txtProject_id.Clear();
            txtProject_activities_id.Clear();
            groupBox2.Enabled = false;
            btnSaveUser.Enabled = false;
            dgProject.DataSource = null;
        }

        private void dgUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow is null when the grid has no rows.
            if (dgUser.CurrentRow == null) { return; }
            // Cells follow the columns built in ShowUser.
            user_name_edit = dgUser.CurrentRow.Cells[0].Value.ToString();
            citizen_id_edit = dgUser.CurrentRow.Cells[2].Value.ToString();
            lblUserName.Text = user_name_edit;
            lblUserLog.Text = dgUser.CurrentRow.Cells[1].Value.ToString();
            lblCitizen_id.Text = citizen_id_edit;
            txtDept_id.Text = dgUser.CurrentRow.Cells[3].Value.ToString();
            txtSub_dept_id.Text = dgUser.CurrentRow.Cells[4].Value.ToString();
            // Both stay disabled until this point, so save, add and delete always run with a
            // picked login.
            btnSaveUser.Enabled = true;
            groupBox2.Enabled = true;
            ShowProject();
        }

        /// <summary>
        /// After a Yes answer, writes the two department text boxes to the tb_user row of the
        /// picked login.
        /// </summary>
        private void btnSaveUser_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ต้องการบันทึกหน่วยงานของผู้ใช้ " + user_name_edit + " ใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("UPDATE tb_user SET dept_id = @dept_id, sub_dept_id = @sub_dept_id WHERE user_name = @user_name");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Parameters.AddWithValue("@dept_id", txtDept_id.Text.Trim());
                cmd.Parameters.AddWithValue("@sub_dept_id", txtSub_dept_id.Text.Trim());
                cmd.Parameters.AddWithValue("@user_name", (object)user_name_edit ?? DBNull.Value);
                // A count above zero means the user_name matched a row, and zero leads to the same
                // error message as an exception.
                if (cmd.ExecuteNonQuery() > 0)
                {
                    // On success the selection is cleared and the list reloaded with the current
                    // keyword, so the login must be picked again before further edits.
                    ClearUser();
                    ShowUser();
                    MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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

        /// <summary>
        /// Adds one project right in four steps, stopping at the first that fails: project code
        /// entered, code present in project_main, no matching right for this login, and the user's
        /// confirmation.
        /// </summary>
        private void btnAddProject_Click(object sender, EventArgs e)
        {
            if (txtProject_id.Text.Trim() == "")
            {
                MessageBox.Show("กรุณากรอกรหัสโครงการ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtProject_id.Focus();
                return;
            }
            sb.Remove(0, sb.Length);
            sb.Append("SELECT COUNT(project_id) FROM project_main WHERE project_id = @project_id");
            SqlCommand cmdCheck = new SqlCommand(sb.ToString(), conn.dbcon);
            cmdCheck.Parameters.AddWithValue("@project_id", txtProject_id.Text.Trim());
            // Only the project code is looked up, and the activity code is stored as typed.
            if (Convert.ToInt32(cmdCheck.ExecuteScalar()) == 0)
            {
                MessageBox.Show("ไม่พบรหัสโครงการนี้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtProject_id.Focus();
                return;
            }
            sb.Remove(0, sb.Length);
            sb.Append("SELECT COUNT(project_id) FROM tb_account_project WHERE citizen_id = @citizen_id AND project_id = @project_id");
            // ISNULL makes a stored NULL activity equal to an empty text box, so project P01 with
            // no activity counts as taken whether its row holds NULL or "".
            sb.Append(" AND ISNULL(project_activities_id, '') = @project_activities_id");
            cmdCheck = new SqlCommand(sb.ToString(), conn.dbcon);
            cmdCheck.Parameters.AddWithValue("@citizen_id", citizen_id_edit ?? "");
            cmdCheck.Parameters.AddWithValue("@project_id", txtProject_id.Text.Trim());
            cmdCheck.Parameters.AddWithValue("@project_activities_id", txtProject_activities_id.Text.Trim());
            if (Convert.ToInt32(cmdCheck.ExecuteScalar()) > 0)
            {
                MessageBox.Show("ผู้ใช้นี้มีสิทธิ์โครงการ/กิจกรรมนี้แล้ว", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The checks above run outside the try block, so only the insert below is covered by
            // its catch.
            if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("INSERT INTO tb_account_project(citizen_id, project_id, project_activities_id, account_type, status_show, status_use)");
                sb.Append(" VALUES(@citizen_id, @project_id, @project_activities_id, @account_type, @status_show, @status_use)");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Parameters.AddWithValue("@citizen_id", citizen_id_edit ?? "");
                cmd.Parameters.AddWithValue("@project_id", txtProject_id.Text.Trim());
                // An empty activity box is stored as an empty string, not NULL.
                cmd.Parameters.AddWithValue("@project_activities_id", txtProject_activities_id.Text.Trim());
                // The combo texts are stored as they appear, so their item text must be the code
                // that the tb_account_project column expects.
                cmd.Parameters.AddWithValue("@account_type", cboAccount_type.Text);
                cmd.Parameters.AddWithValue("@status_show", cboStatus_show.Text);
                cmd.Parameters.AddWithValue("@status_use", cboStatus_use.Text);
                if (cmd.ExecuteNonQuery() > 0)
                {
                    // Only the project fields are cleared, so the combo choices remain for the
                    // next right.
                    txtProject_id.Clear();
                    txtProject_activities_id.Clear();
                    ShowProject();
                    MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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

        /// <summary>
        /// Deletes the right shown in the selected dgProject row for the picked login, after
        /// confirmation.
        /// </summary>
        private void btnDelProject_Click(object sender, EventArgs e)
        {
            if (dgProject.CurrentRow == null)
            {
                MessageBox.Show("กรุณาเลือกรายการที่ต้องการลบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string project_id = dgProject.CurrentRow.Cells[0].Value.ToString();
            // Cells 0 and 2 hold the project and activity codes set by ShowProject, where a NULL
            // activity became "".
            string project_activities_id = dgProject.CurrentRow.Cells[2].Value.ToString();
            if (MessageBox.Show("ต้องการลบสิทธิ์โครงการ " + project_id + " " + project_activities_id + " ใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("DELETE FROM tb_account_project WHERE citizen_id = @citizen_id AND project_id = @project_id");
                // The same ISNULL match as the duplicate check, so a row whose activity shows ""
                // is found whether it stores NULL or "", and every row that matches is removed.
                sb.Append(" AND ISNULL(project_activities_id, '') = @project_activities_id");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Parameters.AddWithValue("@citizen_id", citizen_id_edit ?? "");
                cmd.Parameters.AddWithValue("@project_id", project_id);
                cmd.Parameters.AddWithValue("@project_activities_id", project_activities_id);
                // Zero rows deleted shows the same error as an exception.
                if (cmd.ExecuteNonQuery() > 0)
                {
                    ShowProject();
                    MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the picked login before reloading, so the editing controls never refer to a row
        /// that the new filter has hidden.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ClearUser();
            ShowUser();
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // The search handler ignores its arguments, so passing null is enough to run it when
            // Enter is pressed.
            if (e.KeyCode == Keys.Enter) { btnSearch_Click(null, null); }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
