/*
 * Manages disbursement request records (po_main rows) for one project at a time, using a single
 * database connection that the Load handler opens and every query then reuses. The user picks a
 * budget and types a project id, which opens a pop-up grid. Choosing a project loads its totals,
 * expenditure categories and server date, checks its expiry, and lists its existing requests in
 * dgMain. Clicking a row, or typing an id into txt_po_id, loads that request through search_po and
 * switches the buttons into edit mode; clear_text2 switches back to new-entry mode. Saving writes
 * the main row, the buyer and seller-code rows and a sequence-counter row in one transaction, then
 * closes the form and opens a follow-up form chosen by request type. Shared state such as
 * ProjectID, IdEdit, own_id, id_person and the one StringBuilder ties these steps together.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Text;
using System.IO.Ports;

using finance_project.MyClass;
using finance_project.BoxData;

namespace finance_project
{
    public partial class frm_po_mainA : Form
    {
        /// <summary>
        /// The connection object whose dbcon the Load handler opens. Every query in this form runs
        /// on it directly, without opening or closing it per call, so no query may run before Load
        /// has completed.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Rows for the project pop-up grid. Its four columns are added once in the constructor,
        /// and show_project clears and refills it on each keystroke in the project id box.
        /// </summary>
        DataTable dt_project = new DataTable();
        /// <summary>
        /// own_id holds the citizen id of the requester picked from the pop-up grid, and is cleared
        /// whenever the requester name text changes. budget_id is set from the chosen project in
        /// ShowDataProject. The other values come from the constructor arguments.
        /// </summary>
        string user_login, id_login, depart_id, sub_department, own_id, budget_id;
        /// <summary>
        /// id_person tells the shared pop-up grid which field it is serving: "own_pc" for the
        /// requester, "commit_name" for the buyer list, "parties_name" for the seller-code list,
        /// and "" when the pop-up is closed. The two id_del fields hold the id cut from the
        /// selected list item.
        /// </summary>
        string id_del_commit, id_person, id_del_parties;
        /// <summary>
        /// One builder serves every query in the form. Each method clears it with Remove before
        /// appending. Because save calls DomoneyResult1 and AutoPoIdDept between building its own
        /// statements, a command's text must be taken out of sb before any call to another method
        /// that uses it.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// ProjectID is the selected project, and "" means none is chosen; save and txt_po_id
        /// searching both refuse to run on "". IdEdit is the po_id_dept of the request loaded for
        /// editing, and "" means new-entry mode.
        /// </summary>
        string ProjectID, IdEdit;

        /// <summary>
        /// Holds the single-row SUM of money_po for the current project; ShowDataProject rebuilds
        /// it each time it loads a project.
        /// </summary>
        DataTable dt_moneypo_project;
        /// <summary>
        /// Bound to dgMain. CreateHeadPo gives it eight string columns, and ShowPoData fills them
        /// by index, so the two methods must agree on column order.
        /// </summary>
        DataTable dtPo = new DataTable();

        /// <summary>
        /// dt is rebuilt by AutoPoIdDept. dt_po_dept keeps the request row loaded by search_po, and
        /// btn_edit_Click later reads its stored money_po from it. dt_person is the table bound to
        /// the pop-up grid.
        /// </summary>
        DataTable dt, dt_po_dept, dt_person;
        /// <summary>
        /// The transaction for the current save or edit. Every command issued while it is open on
        /// dbcon sets Transaction = tr, because SqlClient rejects a command on that connection that
        /// does not enlist in the pending transaction.
        /// </summary>
        SqlTransaction tr;

        public frm_po_mainA(string user_log, string id_log, string Depart_id, string Sub_department, string Project_id_send)
        {
            // Only builds the controls and stores the login context here; no database work happens
            // until the Load handler opens the connection.
            InitializeComponent();
            user_login = user_log;
            id_login = id_log;
            depart_id = Depart_id;
            sub_department = Sub_department;
            // An empty Project_id_send leaves ProjectID as "", which means no project is selected.
            // A non-empty value is stored as given, but the constructor and Load do not call
            // ShowDataProject for it.
            if (Project_id_send == "")
            {
                ProjectID = "";
            }
            else
            {
                ProjectID = Project_id_send;
            }            
            // The grid tables need their column schemas before show_project and ShowPoData add
            // rows to them by column index.
            create_head_project();
            CreateHeadPo();
        }

        private void frm_po_main_Load(object sender, EventArgs e)
        {
            // Closes dbcon first if it is already open, so the Open call that follows cannot fail
            // on an open connection. The connection then stays open for the life of the form.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            IdEdit = "";
            // Binds the budget list last, after IdEdit is reset.
            comboBudget();
        }

        private void comboBudget()
        {
            DataTable dt = new DataTable();
            // The query keeps only budget_id 'A', so the combo holds at most that one entry.
            // show_project passes its SelectedValue as @budget_id.
            string sql = "SELECT budget_id, budget_sname FROM ref_budget WHERE budget_id = 'A'";
            SqlDataAdapter da = new SqlDataAdapter(sql, conn.dbcon);
            da.Fill(dt);
            cbo_budget.DataSource = dt;
            cbo_budget.ValueMember = "budget_id";
            cbo_budget.DisplayMember = "budget_sname";
        }

        /// <summary>
        /// Returns the next running number for a request. The argument is a full project id:
        /// characters 8–12 select the activity key and characters 0–1 select the year in
        /// tb_po_id_dept. The result is the highest value1 stored for that pair plus one. For
        /// example, with a stored maximum of 41 it returns 42, and with no rows it returns 1. The
        /// project id needs at least 13 characters for both Substring calls.
        /// </summary>
        private int AutoPoIdDept(string activity_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT MAX(value1) AS MaxValue FROM tb_po_id_dept WHERE ref_activity_id = @activity_id");
            sb.Append(" AND ref_yr = @yr");
            dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            // For a project id such as "64xxxxxx12345…", these parameters become ref_activity_id
            // "12345" and ref_yr "64".
            da.SelectCommand.Parameters.AddWithValue("@activity_id", activity_id.Substring(8, 5));
            da.SelectCommand.Parameters.AddWithValue("@yr", activity_id.Substring(0, 2));
            da.Fill(dt);
            int Result;
            // MAX over no matching rows still returns one row holding NULL, so Rows[0] always
            // exists here. A NULL value becomes "" through ToString, which selects the start value
            // of 1.
            if (dt.Rows[0][0].ToString() != "")
            {
                Result = Convert.ToInt32(dt.Rows[0][0]) + 1;
            }
            else
            {
                Result = 1;
            }
            return Result;
        }

        private void txt_project_id_TextChanged(object sender, EventArgs e)
        {
            // Every change to the project id drops the listed requests and the entry fields, and
            // hides the expiry notice. The pop-up then reflects only the current text.
            dtPo.Clear();
            clear_text2();
            pnExpire.Visible = false;

            if (txt_project_id.Text != "")
            {
                // Moves the hidden project pop-up next to the id box and shows it before querying,
                // so the grid appears while the user is still typing.
                pn_project.Location = new System.Drawing.Point(87, 51);
                pn_project.Visible = true;
                pn_project.TabIndex = 2;
                dgProject.TabIndex = 3;
                show_project(txt_project_id.Text);
            }
            else
            {
                // An empty box also resets the project selection. The Clear call inside
                // clear_text1 does not change an already empty box, so this handler does not run
                // again.
                clear_text1();
                pn_project.Visible = false;
            }
        }

        private void create_head_project()
        {
            dt_project.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ประเภทงบ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("กิจกรรมรอง", typeof(string)));
        }

        private void show_project(string project_id)
        {
            // The table keeps its columns and is emptied here, then refilled row by row from the
            // reader.
            dt_project.Clear();

            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_account_project.project_id, project_main.project_name, ref_budget.budget_sname, ref_activity.activity_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_budget ON project_main.budget_id = ref_budget.budget_id INNER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id");
            // Lists only projects linked to the logged-in citizen id through tb_account_project,
            // within the chosen budget and year.
            sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id");
            sb.Append(" AND (project_main.budget_id = @budget_id)");
            // Matches the typed text anywhere in the project id. Typing "12", for example, lists
            // every project whose id contains "12".
            sb.Append(" AND (project_main.project_id LIKE '%' + @project_id + '%')");
            sb.Append(" AND (project_main.yr_id = @yr_id)");
            sb.Append(" ORDER BY project_main.project_id ASC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@citizen_id", id_login);
            // SelectedValue comes from the budget combo filled by comboBudget.
            cmd.Parameters.AddWithValue("@budget_id", cbo_budget.SelectedValue.ToString());
            cmd.Parameters.AddWithValue("@project_id", txt_project_id.Text);
            cmd.Parameters.AddWithValue("@yr_id", cboYear.GetYearValue.ToString());
            // The reader is read to the end and closed before any other command runs on the shared
            // connection.
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow nrow = dt_project.NewRow();
                nrow[0] = dr["project_id"];
                nrow[1] = dr["project_name"];
                nrow[2] = dr["budget_sname"];
                nrow[3] = dr["activity_name"];
                dt_project.Rows.Add(nrow);
            }
            dr.Close();
            // Rebinding the same table refreshes the grid. The widths and alignments below are
            // applied after the styling call.
            dgProject.DataSource = dt_project;
            MyStyle Mystyle = new MyStyle();
            Mystyle.SetDataGridView(dgProject);
            dgProject.Columns[0].Frozen = true;
            dgProject.Columns[0].Width = 120;
            dgProject.Columns[1].Width = 230;
            dgProject.Columns[2].Width = 100;
            dgProject.Columns[3].Width = 80;
            dgProject.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void btn_close_pn_project_Click(object sender, EventArgs e)
        {
            pn_project.Visible = false;
        }

        private void frm_po_main_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these shortcuts work whichever control has focus:
            // Ctrl+F jumps to the project id box, and Escape closes both pop-up panels.
            if (e.Control && e.KeyCode == Keys.F)
            {
                txt_project_id.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            {
                pn_project.Visible = false;
                pn_showdata.Visible = false;
            }
        }

        private void txt_project_id_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys in the project id box move focus into the pop-up grid only when something has
            // been typed, that is, only when the pop-up is showing.
            if (txt_project_id.Text != "")
            {
                if (e.KeyCode == Keys.Tab)
                {
                    dgProject.Focus();
                }
                if (e.KeyCode == Keys.Enter)
                {
                    dgProject.Focus();
                }
                if (e.KeyCode == Keys.Down)
                {
                    dgProject.Focus();
                }
            }
        }

        private void dg_project_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter and double-click both lead to the same project selection.
                current_dg_project();
            }
        }

        private void dg_project_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            current_dg_project();
        }

        private void current_dg_project()
        {
            // The catch covers both a missing current row and any failure inside ShowDataProject.
            // Either case ends in the same "No Record" message.
            try
            {
                string cell_id = dgProject.CurrentRow.Cells[0].Value.ToString();
                ShowDataProject(cell_id);
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ShowDataProject(string cell_id)
        {
            // ProjectID is set before anything else, so every later query in this method, and
            // ShowPoData at the end, uses the new project.
            ProjectID = cell_id;

            DataTable dt2 = new DataTable();
            //รหัสโครงการ ชื่่อโครงการ กอง แผน ผลผลิต กิจกรรมหลัก กิจกรรมรอง งบประมาณ เงินในโครงการ และวันที่สิ้นสุด
            sb.Remove(0, sb.Length);
            sb.Append("SELECT project_main.project_id, project_main.project_name, ref_dept.department, ref_plan.plan_name,");
            sb.Append(" ref_product.product_name, ref_main_work.mwork_name, ref_activity.activity_name,");
            sb.Append(" project_main.budget_id, project_main.money, project_main.date_expire");
            // The chain uses RIGHT OUTER JOINs, but the WHERE on project_main.project_id drops
            // every row with no project. The result is therefore the chosen project's row, or no
            // row at all, in which case Rows[0] below throws.
            sb.Append(" FROM project_main RIGHT OUTER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id RIGHT OUTER JOIN");
            sb.Append(" ref_main_work ON project_main.mwork_id = ref_main_work.mwork_id RIGHT OUTER JOIN");
            sb.Append(" ref_product ON project_main.product_id = ref_product.product_id RIGHT OUTER JOIN");
            sb.Append(" ref_dept ON project_main.dapartment_id = ref_dept.dept_id RIGHT OUTER JOIN");
            sb.Append(" ref_plan ON project_main.plan_id = ref_plan.plan_id");
            sb.Append(" WHERE (project_main.project_id = @project_id)");
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@project_id", cell_id);
            da.Fill(dt2);
            // Writing the id back into the text box raises its TextChanged handler when the value
            // changes. That handler clears the request grid and fields and reopens the project
            // pop-up, which is why hiding the pop-up and ShowPoData come at the end of this
            // method.
            txt_project_id.Text = dt2.Rows[0]["project_id"].ToString();
            lblProjectName.Text = dt2.Rows[0]["project_name"].ToString();
            lblPlan.Text = dt2.Rows[0]["plan_name"].ToString();
            budget_id = dt2.Rows[0]["budget_id"].ToString();
                // The project's full amount, which the two labels below are measured against.
                double Sum_Money_Project = Convert.ToDouble(dt2.Rows[0]["money"]);
                lblMoneyProject.Text = Sum_Money_Project.ToString("#,##0.00");

                sb.Remove(0, sb.Length);
                // Totals the requests of this project across every expenditure group. This is the
                // project-wide figure, unlike the per-group figure in DomoneyResult1.
                sb.Append("SELECT SUM(money_po) AS money1 FROM po_main");
                sb.Append(" WHERE (project_id = @project_id)");
                dt_moneypo_project = new DataTable();
                SqlDataAdapter da2 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                da2.SelectCommand.Parameters.AddWithValue("@project_id", cell_id);
                da2.Fill(dt_moneypo_project);
                string row_money = dt_moneypo_project.Rows[0]["money1"].ToString();
                double Result;

                if (row_money != "")
                {
                    double Sum_MoneyPo = Convert.ToDouble(row_money);
                    lblMoneyPoProject.Text = Sum_MoneyPo.ToString("#,##0.00");
                    // The remainder is the project money minus the spent total, read back from the
                    // formatted label. For example, 100,000.00 in the project and 25,000.50 spent
                    // leaves 74,999.50.
                    Result = Sum_Money_Project - Convert.ToDouble(lblMoneyPoProject.Text);
                }
                else
                {
                    // SUM over no requests yields NULL, shown as "", so the spent total is shown
                    // as 0.00 and the whole project amount remains.
                    lblMoneyPoProject.Text = "0.00";
                    Result = Sum_Money_Project;
                }
                lblMoneyOnhand.Text = Result.ToString("#,##0.00");

            sb.Remove(0, sb.Length);
            sb.Append("SELECT ref_expenditure.expenditure_id, ref_expenditure.expenditure_name");
            sb.Append(" FROM project_group_expenditure INNER JOIN ref_expenditure ON project_group_expenditure.ref_group_expenditure_id = ref_expenditure.group_expenditrue_id");
            sb.Append(" WHERE (project_group_expenditure.ref_project_id = @project_id)");
            DataTable dt_expenditure = new DataTable();
            SqlDataAdapter da3 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da3.SelectCommand.Parameters.AddWithValue("@project_id", cell_id);
            da3.Fill(dt_expenditure);
            // Lists the expenditure items of the groups assigned to this project. DomoneyResult1
            // later uses the first character of the selected expenditure_id as the group key.
            cbo_expenditure.DataSource = dt_expenditure;
            cbo_expenditure.DisplayMember = "expenditure_name";
            cbo_expenditure.ValueMember = "expenditure_id";

            // Resets the entry fields to new-entry mode, which also re-enables the save button,
            // before the date and expiry state are filled in.
            clear_text2();
            //เวลาเซิฟเวอร์
            SqlCommand cmd = new SqlCommand();
            // The date comes from the GetDateTime stored procedure rather than the local clock. It
            // fills the request date and is also "today" for the expiry check.
            cmd.CommandText = "GetDateTime";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = conn.dbcon;
            SqlDataReader dr = cmd.ExecuteReader();
            dr.Read();
            // Formatted day/month/year to fit the ##/##/#### mask of msk_date.
            string ServerDate = Convert.ToDateTime(dr[0]).Date.ToString("dd/MM/yyyy");
            dr.Close();
            msk_date.Text = ServerDate;

            //------ เช็คว่าพ้นระยะเวลาความรับผิดชอบของแต่ละตึก วันที่ทำงาน +ได้ถึงวันที่ มากกว่า วันสิ้นสุด ไม่อนุญาติ กกง 1,3,5
            if(sub_department != "กกง01" && sub_department != "กกง03" && sub_department != "กกง05")
            {
                if (dt2.Rows[0]["date_expire"].ToString() != "")
                {
                    DateTime ExpireDate = Convert.ToDateTime(dt2.Rows[0]["date_expire"].ToString());
                    lblDateExpire.Text = ExpireDate.ToLongDateString();
                    // Both dates sit at midnight, so the day count is a whole number. An expiry
                    // two days before the server date gives "-2" and locks the form; the expiry
                    // day itself gives "0" and still allows entry.
                    TimeSpan y = ExpireDate.Subtract(Convert.ToDateTime(ServerDate));
                    string day = y.TotalDays.ToString();
                    lblDateResult.Text = day;
                    if (Convert.ToInt32(day) < 0)
                    {
                        SetEnabledFalse();
                    }
                    else
                    {
                        SetEnabledTrue();
                    }
                }
                else
                {
                    // A project with no expiry date is always open for entry.
                    lblDateExpire.Text = "";
                    lblDateResult.Text = "";
                    SetEnabledTrue();
                }
            }

            msk_date.Focus();
            pn_project.Visible = false;
            // Refills the request grid last, after the pop-up is hidden, so it shows this
            // project's requests.
            ShowPoData();
        }

        private void SetEnabledFalse()
        {
            // Locks the entry group, the request grid, search and all three action buttons, then
            // shows the notice panel in the middle of the form. Closing the notice does not unlock
            // anything.
            g2.Enabled = false;
            g3.Enabled = false;
            btn_save_po.Enabled = false;
            btn_edit.Enabled = false;
            btnDel.Enabled = false;
            txt_po_id.Enabled = false;
            pnExpire.Location = new System.Drawing.Point(184, 197);
            pnExpire.Visible = true;
        }

        private void SetEnabledTrue()
        {
            // Re-enables entry, the grid and search. Edit and delete stay disabled here; search_po
            // turns them on when a request is loaded.
            g2.Enabled = true;
            g3.Enabled = true;
            btn_save_po.Enabled = true;
            txt_po_id.Enabled = true;
            pnExpire.Visible = false;
        }

        private void CreateHeadPo()
        {
            // Eight string columns, in the order ShowPoData fills them by index. The amount column
            // holds text that is already formatted.
            dtPo.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วันที่ขอเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ชื่อผู้เบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ประเภทชุดเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("หนังสือราชการ", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วัตถุประสงค์การเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dtPo.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
        }

        private void ShowPoData()
        {
            // Empties the rows and keeps the schema; the reader loop below refills them.
            dtPo.Clear();

            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po, po_main.project_id");
            // LEFT OUTER JOINs keep requests whose type or requester has no matching row. Those
            // requests show an empty name or type instead of being dropped.
            sb.Append(" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE po_main.project_id = @project_id");
            // po_id_dept is sorted as text, so "9/2564" is listed before "10/2564" in descending
            // order.
            sb.Append(" ORDER BY po_main.po_id_dept DESC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@project_id", ProjectID);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow nrow = dtPo.NewRow();
                nrow[0] = dr["po_id_dept"].ToString();
                nrow[1] = dr["po_date"].ToString();
                nrow[2] = dr["own_name"].ToString();
                nrow[3] = dr["type_po_detail"].ToString();
                nrow[4] = dr["book_id"].ToString();
                nrow[5] = dr["po_object"].ToString();
                // Formats the amount with grouping and two decimals, for example 25000.5 as
                // "25,000.50".
                double Mny2 = Convert.ToDouble(dr["money_po"]);
                nrow[6] = Mny2.ToString("#,##0.00");
                nrow[7] = dr["project_id"].ToString();
                dtPo.Rows.Add(nrow);
            }
            dr.Close();
            // Rebinding and re-applying the column settings on every refresh keeps widths stable
            // after the table is refilled.
            dgMain.DataSource = dtPo;
            MyStyle Mystyle = new MyStyle();
            Mystyle.SetDataGridView(dgMain);
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 100;
            dgMain.Columns[2].Width = 150;
            dgMain.Columns[3].Width = 100;
            dgMain.Columns[4].Width = 100;
            dgMain.Columns[5].Width = 200;
            dgMain.Columns[6].Width = 100;
            dgMain.Columns[7].Width = 120;

        }
        private void txt_own_po_name_TextChanged(object sender, EventArgs e)
        {
            // Any change to the name drops the chosen requester id, so only a pick from the pop-up
            // grid can set own_id again.
            own_id = "";
            if (txt_own_po_name.Text != "")
            {
                // Points the shared pop-up at the requester field and places it under the name box
                // before searching for persons by name.
                id_person = "own_pc";
                pn_showdata.Location = new System.Drawing.Point(24, 204);
                pn_showdata.Visible = true;
                pn_showdata.TabIndex = 6;
                show_data_person(txt_own_po_name.Text, "1");
            }
            else
            {
                pn_showdata.Visible = false;
                id_person = "";
            }
        }

        private void show_data_person(string keyword1, string keyword2)
        {
            // Unbinds the grid before replacing its table, since each search may bring a different
            // pair of columns.
            dg_showperson.DataSource = null;
            dt_person = new DataTable();

            sb.Remove(0, sb.Length);
            // keyword2 picks the source: "1" searches persons by full name, "2" searches seller
            // codes and "3" searches secondary seller codes. Each source supplies an id column and
            // a name column.
            if (keyword2 == "1")//ชื่อผู้จัดซื้อ
            {
                dt_person.Columns.Add(new DataColumn("รหัสประจำตัวประชาชน", typeof(string)));
                dt_person.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
                sb.Append("SELECT CITIZEN_ID, tb_prefix.PREFIX_NAME+''+T_NAME+' '+T_SURNAME AS per_name");
                sb.Append(" FROM tb_person LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
                // Matches the typed text anywhere within the prefix, first name and surname joined
                // together.
                sb.Append(" WHERE tb_prefix.PREFIX_NAME+''+T_NAME+' '+T_SURNAME LIKE '%' + @keyword + '%'");
            }
            if (keyword2 == "2")//หลักผู้ขาย
            {
                dt_person.Columns.Add(new DataColumn("รหัสหลักผู้ขาย", typeof(string)));
                dt_person.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                sb.Append("SELECT parties_id, parties_name FROM tb_parties");
                sb.Append(" WHERE parties_name LIKE '%' + @keyword + '%'");
            }
            if (keyword2 == "3")//หลักผู้ขายรอง
            {
                dt_person.Columns.Add(new DataColumn("รหัส", typeof(string)));
                dt_person.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                sb.Append("SELECT sub_parties_id, sub_parties_name FROM tb_sub_parties");
                sb.Append(" WHERE sub_parties_name LIKE '%' + @keyword + '%'");
            }

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@keyword", keyword1);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow nrow = dt_person.NewRow();
                // Copies columns by position, so each query must select the id first and the name
                // second.
                nrow[0] = dr[0];
                nrow[1] = dr[1];
                dt_person.Rows.Add(nrow);
            }
            dr.Close();
            dg_showperson.DataSource = dt_person;
            MyStyle Mystyle = new MyStyle();
            Mystyle.SetDataGridView(dg_showperson);
            // The id column is hidden but is still read through Cells[0] when a row is chosen.
            dg_showperson.Columns[0].Visible = false;
            dg_showperson.Columns[1].Width = 230;
        }

        private void btn_close_pn_Click(object sender, EventArgs e)
        {
            pn_showdata.Visible = false;
        }

        private void dg_showperson_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            current_dg_showperson();
        }

        private void dg_showperson_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                current_dg_showperson();
            }
        }

        private void current_dg_showperson()
        {
            try
            {
                // Column 0 holds the hidden id, and a blank id picks nothing.
                string cell = dg_showperson.CurrentRow.Cells[0].Value.ToString();
                if (cell != "")
                {
                    if (id_person == "own_pc")
                    {
                        // The name is written before own_id is set. Writing it raises the name box
                        // handler, which clears own_id and reopens the pop-up, so the id
                        // assignment and the hide must come after it.
                        txt_own_po_name.Text = dg_showperson.CurrentRow.Cells[1].Value.ToString();
                        own_id = cell;
                        pn_showdata.Visible = false;
                        cbo_type_po.Focus();
                    }
                    if (id_person == "commit_name")
                    {
                        // List items are stored as "name id", with the id at the end.
                        // list_commit_Click and the save loop cut the last 13 characters back off,
                        // so "Name Surname 1234567890123" yields "1234567890123".
                        string CellSendCommit = dg_showperson.CurrentRow.Cells[1].Value.ToString() + " " + cell;
                        for (int i = 0; i < list_commit.Items.Count; i++)
                        {
                            // Duplicates are detected by comparing the whole "name id" text, which
                            // rejects the same person being added twice.
                            if (CellSendCommit == list_commit.Items[i].ToString())
                            {
                                MessageBox.Show("ผู้จัดซื้อซ้ำ ไม่สามารถเพิ่มได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txt_commit_name.Focus();
                                return;
                            }
                        }
                        list_commit.Items.Add(CellSendCommit);
                        pn_showdata.Visible = false;
                        txt_commit_name.Clear();
                        txt_commit_name.Focus();
                    }
                    if (id_person == "parties_name")
                    {
                        // Uses the same "name id" layout, but the list click handler and the save
                        // loop cut back the last 10 characters for a seller code.
                        string CellSendParties = dg_showperson.CurrentRow.Cells[1].Value.ToString() + " " + cell;
                        for (int i = 0; i < list_parties.Items.Count; i++)
                        {
                            if (CellSendParties == list_parties.Items[i].ToString())
                            {
                                MessageBox.Show("หลักผู้ขายซ้ำ ไม่สามารถเพิ่มได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txt_parties_name.Focus();
                                return;
                            }
                        }
                        list_parties.Items.Add(CellSendParties);
                        pn_showdata.Visible = false;
                        txt_parties_name.Clear();
                        txt_parties_name.Focus();
                    }
                }
            }
            catch
            {
                // Reached when no row is current, for example after a search that found nothing.
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void txt_commit_name_TextChanged(object sender, EventArgs e)
        {
            if (txt_commit_name.Text != "")
            {
                // Reuses the one pop-up for buyers, placed under the buyer box with a person-name
                // search.
                id_person = "commit_name";
                pn_showdata.Location = new System.Drawing.Point(26, 282);
                pn_showdata.TabIndex = 12;
                pn_showdata.Visible = true;
                show_data_person(txt_commit_name.Text, "1");
            }
            else
            {
                pn_showdata.Visible = false;
                id_person = "";
            }
        }

        private void list_commit_Click(object sender, EventArgs e)
        {
            // Takes the id from the last 13 characters of the clicked item and enables delete.
            // Clicking empty space leaves SelectedIndex at -1 and changes nothing.
            int Count = list_commit.Items.Count;
            if (Count > 0)
            {
                if (list_commit.SelectedIndex != -1)
                {
                    int str_selected_item = list_commit.SelectedItem.ToString().Length;
                    int selected_item = str_selected_item - 13;
                    string selected_item2 = list_commit.SelectedItem.ToString().Substring(selected_item, 13);
                    id_del_commit = selected_item2;
                    if (id_del_commit != "")
                    {
                        btn_del_commit.Enabled = true;
                    }
                }
            }
        }

        private void btn_del_commit_Click(object sender, EventArgs e)
        {
            // Removes the item by its text; duplicates are never added, so the first match is the
            // selected item.
            if (MessageBox.Show("ลบข้อมูลนี้ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (id_del_commit != "")
                {
                    try
                    {
                        list_commit.Items.Remove(list_commit.SelectedItem.ToString());
                        id_del_commit = "";
                        btn_del_commit.Enabled = false;
                        txt_commit_name.Focus();
                    }
                    catch
                    {
                        // Reached when nothing is selected, which makes SelectedItem null.
                        MessageBox.Show("กรุณาคลิกเลือกรายการที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void txt_commit_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter with text moves into the pop-up grid to pick a row, and Enter on an empty
                // box moves on to the seller-code field.
                if (txt_commit_name.Text != "")
                {
                    dg_showperson.Focus();
                }
                else
                {
                    txt_parties_name.Focus();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        // ------------- Str_SQL ------------ //
        private void manage_data(string sql, SqlConnection conn)
        {
            // Runs a statement on the given connection, with no parameters and no transaction.
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the money still free in the selected expenditure group: the project's allocation
        /// for that group minus all requests already filed under it. For example, an allocation of
        /// 50,000 with 20,000 filed gives 30,000, so a 35,000 request is refused on save. The new
        /// request is not in po_main yet, so nothing is added back.
        /// </summary>
        private double DomoneyResult1()
        {
            double Result = 0;
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("SELECT money FROM project_group_expenditure WHERE ref_project_id = @project_id");
                sb.Append(" AND SUBSTRING(ref_group_expenditure_id, 1, 1) = @exp_group");
                SqlCommand cmd1 = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd1.Parameters.AddWithValue("@project_id", ProjectID);
                // The group key is the first character of the selected expenditure_id, compared
                // with the first character of the stored group id.
                cmd1.Parameters.AddWithValue("@exp_group", cbo_expenditure.SelectedValue.ToString().Substring(0, 1));
                SqlDataReader dr1 = cmd1.ExecuteReader();
                try
                {
                    // Only the first matching allocation row is read. With no row, reading "money"
                    // throws, the catch shows the error and 0 is returned, so any positive amount
                    // is then refused.
                    dr1.Read();
                    Result = Convert.ToDouble(dr1["money"].ToString());
                }
                finally
                {
                    dr1.Close();
                }
                
                sb.Remove(0, sb.Length);
                sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_id = @project_id");
                sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = @exp_group");
                DataTable dt = new DataTable();
                SqlDataAdapter da1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                da1.SelectCommand.Parameters.AddWithValue("@project_id", ProjectID);
                da1.SelectCommand.Parameters.AddWithValue("@exp_group", cbo_expenditure.SelectedValue.ToString().Substring(0, 1));
                da1.Fill(dt);
                // A NULL SUM, meaning no requests in the group yet, leaves the full allocation.
                if (dt.Rows[0]["money1"].ToString() != "")
                {
                    double TotalMoney = Convert.ToDouble(dt.Rows[0]["money1"].ToString());
                    Result = Result - TotalMoney;
                }
            }
            catch
            {
                // If the failure happens after the allocation was read, Result still holds the
                // allocation without the subtraction.
                MessageBox.Show("Error!", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return Result;
        }

        private void btn_save_po_Click(object sender, EventArgs e)
        {
            // own_id is set by picking a row in the person grid and cleared by any typing in the
            // name box, so typing a requester name without choosing from the list leaves it empty
            // and blocks the save.
            if (ProjectID == "" || msk_date.Text == "  /  /" || own_id == "" || txt_po_object.Text == "" || txt_money_po.Text == "")
            {
                // "  /  /" is treated as an empty date; a partly typed date passes this test.
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // In new-entry mode lblPoIdDept shows "Auto", so this counts rows whose po_id_dept
                // is literally "Auto". The real id is generated further down.
                sb.Remove(0, sb.Length);
                sb.Append("SELECT COUNT(po_id_dept) FROM po_main");
                sb.Append(" WHERE po_id_dept = @po_id_dept");
                sb.Append(" AND project_id = @project_id");
                SqlCommand cmd1 = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd1.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                cmd1.Parameters.AddWithValue("@project_id", ProjectID);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                dr1.Read();
                int check = Convert.ToInt32(dr1[0]);
                dr1.Close();

                if (check >= 1)
                {
                    MessageBox.Show("รหัสชุดเบิกนี้ถูกบันทึกแล้ว ไม่สามารถบันทึกซ้ำได้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // A new request is checked against the per-group remainder. Edits use the
                    // project-wide remainder instead.
                    double Result_ExpMoney = DomoneyResult1();
                    if (Convert.ToDouble(txt_money_po.Text) > Result_ExpMoney)
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            string curDate = DateTime.Now.ToLongDateString();
                            string curTime = DateTime.Now.ToLongTimeString();
                            string act1 = ProjectID.Substring(8, 5);
                            // The number is read before the transaction starts. With a next number
                            // of 42 and a project id beginning "64", PoIdDept becomes "42/2564".
                            int GetPoIdDept = AutoPoIdDept(ProjectID);
                            string PoIdDept = GetPoIdDept.ToString() + "/25" + ProjectID.Substring(0, 2);
                            // All reads needed for the insert are done first. From here on every
                            // command on dbcon must set Transaction = tr.
                            tr = conn.dbcon.BeginTransaction();
                            
                            try
                            {
                                int row_po = 0, row_commit = 0, row_parties = 0, row_political_idea = 0, row_ref_po_action = 0, row_PoIdDept = 0;
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO po_main(project_id, budget_id, po_id_dept, ref_budget,");
                                sb.Append(" po_object, po_date, dept_id, type_po_id, book_id, expenditure_id,");
                                sb.Append(" status_paid_id, status_work_id, own_po, money_po, last_date,");
                                sb.Append(" last_time, user_update, no2)");
                                sb.Append(" VALUES(@project_id, @budget_id, @po_id_dept");
                                sb.Append(", @ref_budget, @po_object, @po_date");
                                sb.Append(", @dept_id, @type_po_id, @book_id");
                                sb.Append(", @expenditure_id, '0', '0', @own_po");
                                sb.Append(", '" + Convert.ToDouble(txt_money_po.Text) + "'");
                                sb.Append(", @last_date, @last_time, @user_update, @no2)");
                                SqlCommand cmd = new SqlCommand();
                                cmd.CommandText = sb.ToString();
                                cmd.CommandType = CommandType.Text;
                                cmd.Connection = conn.dbcon;
                                cmd.Transaction = tr;
                                cmd.Parameters.AddWithValue("@project_id", ProjectID);
                                // The budget column gets the first 13 characters of the project
                                // id, and ref_budget gets the single character at index 2. Both
                                // assume an id of at least 13 characters.
                                cmd.Parameters.AddWithValue("@budget_id", ProjectID.Substring(0, 13));
                                cmd.Parameters.AddWithValue("@po_id_dept", PoIdDept);
                                cmd.Parameters.AddWithValue("@ref_budget", ProjectID.Substring(2, 1));
                                cmd.Parameters.AddWithValue("@dept_id", depart_id);
                                cmd.Parameters.AddWithValue("@type_po_id", cbo_type_po.GetTypePoValue);
                                cmd.Parameters.AddWithValue("@expenditure_id", cbo_expenditure.SelectedValue.ToString());
                                cmd.Parameters.AddWithValue("@own_po", own_id);
                                cmd.Parameters.AddWithValue("@last_date", curDate);
                                cmd.Parameters.AddWithValue("@last_time", curTime);
                                cmd.Parameters.AddWithValue("@user_update", user_login);
                                cmd.Parameters.AddWithValue("@po_object", txt_po_object.Text);
                                cmd.Parameters.AddWithValue("@po_date", msk_date.Text);
                                cmd.Parameters.AddWithValue("@book_id", txt_book_id.Text);
                                // The borrow-contract number comes from lblBorrowNo. It is ""
                                // unless one was picked through the BoxBorrowID dialog.
                                cmd.Parameters.AddWithValue("@no2", lblBorrowNo.Text);
                                row_po = cmd.ExecuteNonQuery();

                                // Writes one po_mid_commit row per buyer, each with the
                                // 13-character id cut from the end of its list text. Only the last
                                // insert's count is kept.
                                if (list_commit.Items.Count > 0)
                                {
                                    for (int i = 0; i < list_commit.Items.Count; i++)
                                    {
                                        int no_commit1 = list_commit.Items[i].ToString().Length;
                                        int no_commit2 = no_commit1 - 13;
                                        string id_commit = list_commit.Items[i].ToString().Substring(no_commit2, 13);

                                        sb.Remove(0, sb.Length);
                                        sb.Append("INSERT INTO po_mid_commit(po_id_dept, ref_project_id, ref_budget_id, commit_id, last_date, last_time, user_update)");
                                        sb.Append(" VALUES(@po_id_dept, @project_id");
                                        sb.Append(", @budget_id, @commit_id, @last_date");
                                        sb.Append(", @last_time, @user_update)");
                                        SqlCommand cmd3 = new SqlCommand();
                                        cmd3.CommandText = sb.ToString();
                                        cmd3.CommandType = CommandType.Text;
                                        cmd3.Connection = conn.dbcon;
                                        cmd3.Transaction = tr;
                                        cmd3.Parameters.AddWithValue("@po_id_dept", PoIdDept);
                                        cmd3.Parameters.AddWithValue("@project_id", ProjectID);
                                        cmd3.Parameters.AddWithValue("@budget_id", ProjectID.Substring(2, 1));
                                        cmd3.Parameters.AddWithValue("@commit_id", id_commit);
                                        cmd3.Parameters.AddWithValue("@last_date", curDate);
                                        cmd3.Parameters.AddWithValue("@last_time", curTime);
                                        cmd3.Parameters.AddWithValue("@user_update", user_login);
                                        row_commit = cmd3.ExecuteNonQuery();
                                    }
                                }

                                // Writes one po_parties row per seller code, each with the last 10
                                // characters of its list text.
                                if (list_parties.Items.Count > 0)
                                {
                                    for (int j = 0; j < list_parties.Items.Count; j++)
                                    {
                                        int no_parties1 = list_parties.Items[j].ToString().Length;
                                        int no_parties2 = no_parties1 - 10;
                                        string id_parties = list_parties.Items[j].ToString().Substring(no_parties2, 10);

                                        sb.Remove(0, sb.Length);
                                        sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id, last_date, last_time, user_update)");
                                        sb.Append(" VALUES(@po_id_dept, @project_id, @budget_id, @parties_id");
                                        sb.Append(", @last_date, @last_time, @user_update)");
                                        SqlCommand cmd2 = new SqlCommand();
                                        cmd2.CommandText = sb.ToString();
                                        cmd2.CommandType = CommandType.Text;
                                        cmd2.Connection = conn.dbcon;
                                        cmd2.Transaction = tr;
                                        cmd2.Parameters.AddWithValue("@po_id_dept", PoIdDept);
                                        cmd2.Parameters.AddWithValue("@project_id", ProjectID);
                                        cmd2.Parameters.AddWithValue("@budget_id", ProjectID.Substring(2, 1));
                                        cmd2.Parameters.AddWithValue("@parties_id", id_parties);
                                        cmd2.Parameters.AddWithValue("@last_date", curDate);
                                        cmd2.Parameters.AddWithValue("@last_time", curTime);
                                        cmd2.Parameters.AddWithValue("@user_update", user_login);
                                        row_political_idea = cmd2.ExecuteNonQuery();
                                    }
                                }

                                // Records the number just used in tb_po_id_dept. This row is what
                                // AutoPoIdDept's MAX reads next time, so it is what moves the
                                // sequence forward for this activity and year.
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO tb_po_id_dept(ref_activity_id, ref_yr, value1, value_display)");
                                sb.Append(" VALUES(@activity_id, @yr");
                                sb.Append(", @value1, @value_display)");
                                SqlCommand cmd4 = new SqlCommand();
                                cmd4.CommandText = sb.ToString();
                                cmd4.CommandType = CommandType.Text;
                                cmd4.Connection = conn.dbcon;
                                cmd4.Transaction = tr;
                                cmd4.Parameters.AddWithValue("@activity_id", ProjectID.Substring(8, 5));
                                cmd4.Parameters.AddWithValue("@yr", ProjectID.Substring(0, 2));
                                cmd4.Parameters.AddWithValue("@value1", GetPoIdDept.ToString());
                                cmd4.Parameters.AddWithValue("@value_display", PoIdDept);
                                row_PoIdDept = cmd4.ExecuteNonQuery();

                                // The list counters start at 0 and can only be 0 or positive, so
                                // they always pass. The outcome rests on the main insert and the
                                // counter insert each touching a row.
                                if (row_po > 0 && row_commit >= 0 && row_parties >= 0 && row_political_idea >= 0 && row_ref_po_action >= 0 && row_PoIdDept > 0)
                                {
                                    tr.Commit();
                                    string PoIdDeptOld = lblPoIdDept.Text;
                                    string ProjectIDOld = ProjectID;

                                    // Shows the generated id in its label, and in the message box,
                                    // before the fields are reset.
                                    lblPoIdDept.Text = PoIdDept;
                                    sb.Remove(0, sb.Length);
                                    sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
                                    sb.Append("รหัสชุดเบิกที่ได้คือ " + PoIdDept);
                                    MessageBox.Show(sb.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    clear_text2();
                                    // The form closes first, and then a follow-up dialog is picked
                                    // by type code: "01" opens frm_po_detail_eGP, "02", "04" or
                                    // "05" opens frm_payOT, and "03" or "06" opens
                                    // frm_governmentNew. Any other code opens nothing.
                                    this.Close();

                                    if (cbo_type_po.GetTypePoValue == "01")
                                    {
                                        frm_po_detail_eGP fc = new frm_po_detail_eGP(user_login, depart_id, PoIdDept, ProjectIDOld, id_login);
                                        fc.ShowDialog();
                                    }
                                    if (cbo_type_po.GetTypePoValue == "02" || cbo_type_po.GetTypePoValue == "04" || cbo_type_po.GetTypePoValue == "05")
                                    {
                                        frm_payOT fc = new frm_payOT(user_login, depart_id, PoIdDept, ProjectIDOld, id_login, "");
                                        fc.ShowDialog();
                                    }
                                    if (cbo_type_po.GetTypePoValue == "03" || cbo_type_po.GetTypePoValue == "06")
                                    {
                                        frm_governmentNew fc = new frm_governmentNew(user_login, depart_id, PoIdDept, ProjectIDOld, id_login,"");
                                        fc.ShowDialog();
                                    }
                                }
                                else
                                {
                                    tr.Rollback();
                                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Connection becomes null once the transaction has been committed
                                // or rolled back. An exception thrown after Commit, for example
                                // from a follow-up form, therefore only shows the message and does
                                // not attempt a second rollback.
                                if (tr.Connection != null) tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }                    
                }
            }
        }

        private void clear_text1()
        {
            // Drops the project selection, which makes save and the request search refuse to run
            // until a project is chosen again.
            ProjectID = "";
            // Clearing the box raises its TextChanged handler when it held text, and that handler
            // also clears the entry fields.
            txt_project_id.Clear();
            lblProjectName.Text = "";
            lblPlan.Text = "";
            lblMoneyProject.Text = "";
            lblMoneyPoProject.Text = "";
            lblMoneyOnhand.Text = "";
            lblDateExpire.Text = "";
            lblDateResult.Text = "";
        }

        private void clear_text2()
        {
            // Returns to new-entry mode: the id label shows "Auto", IdEdit is emptied, edit,
            // delete and cancel are disabled, and save is enabled.
            lblPoIdDept.Text = "Auto";
            msk_date.Clear();
            // Clearing the name also runs its TextChanged handler, which empties own_id and hides
            // the pop-up.
            txt_own_po_name.Clear();
            cbo_type_po.Text = "";
            txt_book_id.Clear();
            cbo_expenditure.Text = "";
            txt_po_object.Clear();
            txt_money_po.Clear();
            own_id = "";
            lblBorrowNo.Text = "";
            list_commit.Items.Clear();
            btn_del_commit.Enabled = false;
            list_parties.Items.Clear();
            btn_del_parties.Enabled = false;
            IdEdit = "";
            btn_edit.Enabled = false;
            btnDel.Enabled = false;
            btnCancle.Enabled = false;
            btn_save_po.Enabled = true;
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            // IdEdit is set only by search_po, so editing requires a loaded request.
            if (IdEdit == "" || msk_date.Text == "  /  /" || own_id == "" || txt_po_object.Text == "" || txt_money_po.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Edits are checked against the project-wide remainder shown in lblMoneyOnhand,
                // not the per-group figure used on save. That remainder already has this request's
                // stored amount subtracted, so that amount is added back here.
                if (Convert.ToDouble(txt_money_po.Text) > Convert.ToDouble(lblMoneyOnhand.Text) + Convert.ToDouble(dt_po_dept.Rows[0]["money_po"]))
                {
                    MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    //Check status_work_id 4:กรุปงานการเงินก้าลังดำเนินการ, 7:ส่งคืนให้แก้ไขกรุปพัศดุ/ครุภัณฑ์, 8.ส่งคืนให้แก้ไขกรุปพัศดุ/ครุภัณฑ์
                    sb.Remove(0, sb.Length);
                    // A status with no row found lets the edit go ahead.
                    sb.Append("SELECT status_work_id FROM po_main");
                    sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id");

                    DataTable dtCheckStatus = new DataTable();
                    SqlDataAdapter daCheckStatus = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    daCheckStatus.SelectCommand.Parameters.AddWithValue("@po_id_dept", IdEdit);
                    daCheckStatus.SelectCommand.Parameters.AddWithValue("@project_id", ProjectID);
                    daCheckStatus.Fill(dtCheckStatus);

                    if (dtCheckStatus.Rows.Count > 0)
                    {
                        string statusWork = dtCheckStatus.Rows[0]["status_work_id"].ToString();
                        if (statusWork == "4" || statusWork == "7" || statusWork == "8")
                        {
                            MessageBox.Show("ไม่สามารถแก้ไขชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของงานคลัง",
                                "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // These timestamps go only into the rebuilt child rows; the UPDATE below
                        // leaves the po_main audit columns unchanged.
                        string curDate = DateTime.Now.ToLongDateString();
                        string curTime = DateTime.Now.ToLongTimeString();
                        // Started after the status and money checks, so all writes below commit or
                        // roll back together.
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            int row_update_po = 0, row_delete_commit = 0, row_insert_commit = 0, row_delete_parties = 0, row_insert_parties = 0;
                            int row_delete_political_idea = 0, row_insert_political_idea = 0, row_delete_project = 0, row_insert_project = 0;
                            sb.Remove(0, sb.Length);
                            // Rewrites the editable fields of the loaded request, keyed by IdEdit
                            // and the project. The request id itself never changes.
                            sb.Append("UPDATE po_main SET type_po_id = @type_po_id");
                            sb.Append(", po_object = @po_object, expenditure_id = @expenditure_id");
                            sb.Append(", book_id = @book_id, money_po = '" + Convert.ToDouble(txt_money_po.Text) + "'");
                            sb.Append(", own_po = @own_po, po_date = @po_date, no2 = @no2");
                            sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id");
                            SqlCommand cmd = new SqlCommand();
                            cmd.CommandText = sb.ToString();
                            cmd.CommandType = CommandType.Text;
                            cmd.Connection = conn.dbcon;
                            cmd.Transaction = tr;
                            cmd.Parameters.AddWithValue("@type_po_id", cbo_type_po.GetTypePoValue);
                            cmd.Parameters.AddWithValue("@expenditure_id", cbo_expenditure.SelectedValue.ToString());
                            cmd.Parameters.AddWithValue("@own_po", own_id);
                            cmd.Parameters.AddWithValue("@po_id_dept", IdEdit);
                            cmd.Parameters.AddWithValue("@project_id", ProjectID);
                            cmd.Parameters.AddWithValue("@po_object", txt_po_object.Text);
                            cmd.Parameters.AddWithValue("@book_id", txt_book_id.Text);
                            cmd.Parameters.AddWithValue("@po_date", msk_date.Text);
                            cmd.Parameters.AddWithValue("@no2", lblBorrowNo.Text);
                            row_update_po = cmd.ExecuteNonQuery();

                            // Buyers are replaced wholesale: every stored row is deleted and the
                            // current list is reinserted. The list on screen is therefore the only
                            // source of the new set.
                            sb.Remove(0, sb.Length);
                            sb.Append("DELETE FROM po_mid_commit");
                            sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @project_id");
                            SqlCommand cmd1 = new SqlCommand();
                            cmd1.CommandText = sb.ToString();
                            cmd1.CommandType = CommandType.Text;
                            cmd1.Connection = conn.dbcon;
                            cmd1.Transaction = tr;
                            cmd1.Parameters.AddWithValue("@po_id_dept", IdEdit);
                            cmd1.Parameters.AddWithValue("@project_id", ProjectID);
                            row_delete_commit = cmd1.ExecuteNonQuery();

                            if (list_commit.Items.Count > 0)
                            {
                                for (int i = 0; i < list_commit.Items.Count; i++)
                                {
                                    int no_commit1 = list_commit.Items[i].ToString().Length;
                                    int no_commit2 = no_commit1 - 13;
                                    string id_commit = list_commit.Items[i].ToString().Substring(no_commit2, 13);

                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_mid_commit(po_id_dept, ref_project_id, ref_budget_id, commit_id, last_date, last_time, user_update)");
                                    sb.Append(" VALUES(@po_id_dept, @project_id, @budget_id, @commit_id");
                                    sb.Append(", @last_date, @last_time, @user_update)");
                                    SqlCommand cmd3 = new SqlCommand();
                                    cmd3.CommandText = sb.ToString();
                                    cmd3.CommandType = CommandType.Text;
                                    cmd3.Connection = conn.dbcon;
                                    cmd3.Transaction = tr;
                                    cmd3.Parameters.AddWithValue("@po_id_dept", IdEdit);
                                    cmd3.Parameters.AddWithValue("@project_id", ProjectID);
                                    cmd3.Parameters.AddWithValue("@budget_id", ProjectID.Substring(2, 1));
                                    cmd3.Parameters.AddWithValue("@commit_id", id_commit);
                                    cmd3.Parameters.AddWithValue("@last_date", curDate);
                                    cmd3.Parameters.AddWithValue("@last_time", curTime);
                                    cmd3.Parameters.AddWithValue("@user_update", user_login);
                                    row_insert_commit = cmd3.ExecuteNonQuery();
                                }
                            }

                            // Seller codes are replaced the same way, with a delete followed by
                            // reinsertion from list_parties.
                            sb.Remove(0, sb.Length);
                            sb.Append("DELETE FROM po_parties");
                            sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @project_id");
                            SqlCommand cmd4 = new SqlCommand();
                            cmd4.CommandText = sb.ToString();
                            cmd4.CommandType = CommandType.Text;
                            cmd4.Connection = conn.dbcon;
                            cmd4.Transaction = tr;
                            cmd4.Parameters.AddWithValue("@po_id_dept", IdEdit);
                            cmd4.Parameters.AddWithValue("@project_id", ProjectID);
                            row_delete_parties = cmd4.ExecuteNonQuery();

                            if (list_parties.Items.Count > 0)
                            {
                                for (int j = 0; j < list_parties.Items.Count; j++)
                                {
                                    int no_par1 = list_parties.Items[j].ToString().Length;
                                    int no_par2 = no_par1 - 10;
                                    string id_par = list_parties.Items[j].ToString().Substring(no_par2, 10);

                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id, last_date, last_time, user_update)");
                                    sb.Append(" VALUES(@po_id_dept, @project_id, @budget_id, @parties_id");
                                    sb.Append(", @last_date, @last_time, @user_update)");
                                    SqlCommand cmd5 = new SqlCommand();
                                    cmd5.CommandText = sb.ToString();
                                    cmd5.CommandType = CommandType.Text;
                                    cmd5.Connection = conn.dbcon;
                                    cmd5.Transaction = tr;
                                    cmd5.Parameters.AddWithValue("@po_id_dept", IdEdit);
                                    cmd5.Parameters.AddWithValue("@project_id", ProjectID);
                                    cmd5.Parameters.AddWithValue("@budget_id", ProjectID.Substring(2, 1));
                                    cmd5.Parameters.AddWithValue("@parties_id", id_par);
                                    cmd5.Parameters.AddWithValue("@last_date", curDate);
                                    cmd5.Parameters.AddWithValue("@last_time", curTime);
                                    cmd5.Parameters.AddWithValue("@user_update", user_login);
                                    row_insert_parties = cmd5.ExecuteNonQuery();
                                }
                            }

                            // Every counter here is 0 or positive, so this branch always commits.
                            // Only an exception reaches the rollback.
                            if (row_update_po >= 0 && row_delete_commit >= 0 && row_insert_commit >= 0 && row_delete_parties >= 0 
                                && row_insert_parties >= 0 && row_delete_political_idea >= 0 && row_insert_political_idea >= 0 
                                && row_delete_project >= 0 && row_insert_project >= 0)
                            {
                                tr.Commit();
                                
                                // Resets to new-entry mode, then reloads the project so the
                                // totals, remainder labels and request grid include the edited
                                // amount.
                                clear_text2();
                                MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ShowDataProject(ProjectID);
                            }
                            else
                            {
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception ex)
                        {
                            // After a successful commit the transaction's Connection is null, so a
                            // failure in the reload that follows is only reported.
                            if (tr.Connection != null) tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        private void search_po(string po_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, po_main.own_po,");
            sb.Append(" tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" po_main.type_po_id, type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po,");
            sb.Append(" po_main.expenditure_id, ref_expenditure.expenditure_name, po_main.no2");
            // INNER JOINs to person, expenditure and type mean a request missing any of those
            // matches is not found, and the form falls back to clear_text2.
            sb.Append(" FROM po_main INNER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN");
            sb.Append(" type_po ON po_main.type_po_id = type_po.type_po_id");
            sb.Append(" WHERE (po_main.po_id_dept = @po_id)");
            sb.Append(" AND (po_main.project_id = @project_id)");

            dt_po_dept = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@po_id", po_id);
            da.SelectCommand.Parameters.AddWithValue("@project_id", ProjectID);
            da.Fill(dt_po_dept);

            if (dt_po_dept.Rows.Count >= 1)
            {
                // The date text stored from the mask is put back into the mask as it is.
                msk_date.Text = dt_po_dept.Rows[0]["po_date"].ToString();
                // The name is set before own_id for the same reason as in the pop-up pick: the
                // name handler clears own_id. The pop-up it opens is hidden further down.
                txt_own_po_name.Text = dt_po_dept.Rows[0]["own_name"].ToString();
                own_id = dt_po_dept.Rows[0]["own_po"].ToString();
                cbo_type_po.SetTypePo(dt_po_dept.Rows[0]["type_po_id"].ToString(), dt_po_dept.Rows[0]["type_po_detail"].ToString());
                // SelectedValue chooses the item, and the stored name is then written into the box
                // text.
                cbo_expenditure.SelectedValue = dt_po_dept.Rows[0]["expenditure_id"].ToString();
                cbo_expenditure.Text = dt_po_dept.Rows[0]["expenditure_name"].ToString();
                txt_book_id.Text = dt_po_dept.Rows[0]["book_id"].ToString();
                txt_po_object.Text = dt_po_dept.Rows[0]["po_object"].ToString();
                double Money_po = Convert.ToDouble(dt_po_dept.Rows[0]["money_po"]);
                // Shown without grouping, for example 25000.5 rather than "25,000.50".
                txt_money_po.Text = Money_po.ToString();
                lblPoIdDept.Text = po_id;
                lblBorrowNo.Text = dt_po_dept.Rows[0]["no2"].ToString();
                // Setting IdEdit and swapping the buttons puts the form into edit mode: save is
                // disabled, and edit, delete and cancel are enabled.
                IdEdit = po_id;

                pn_showdata.Visible = false;
                btn_edit.Enabled = true;
                btnDel.Enabled = true;
                btnCancle.Enabled = true;
                btn_save_po.Enabled = false;
            }
            else
            {
                clear_text2();
            }

            // The buyer list is rebuilt whether or not the request was found, in the same "name
            // id" layout that the delete and save code slice ids from.
            list_commit.Items.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_mid_commit.commit_id, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS commit_name");
            sb.Append(" FROM po_mid_commit INNER JOIN tb_person ON po_mid_commit.commit_id = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE (po_mid_commit.po_id_dept = @po_id)");
            sb.Append(" AND (po_mid_commit.ref_project_id = @project_id)");
            DataTable dt_comm = new DataTable();
            SqlDataAdapter da1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da1.SelectCommand.Parameters.AddWithValue("@po_id", po_id);
            da1.SelectCommand.Parameters.AddWithValue("@project_id", ProjectID);
            da1.Fill(dt_comm);
            if (dt_comm.Rows.Count >= 1)
            {
                for (int i = 0; i < dt_comm.Rows.Count; i++)
                {
                    list_commit.Items.Add(dt_comm.Rows[i]["commit_name"].ToString() + " " + dt_comm.Rows[i]["commit_id"].ToString());
                }
            }
            else
            {
                list_commit.Items.Clear();
            }

            list_parties.Items.Clear();

            DataTable dt_par = new DataTable();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_parties.ref_parties_id, tb_parties.parties_name");
            // A LEFT JOIN keeps codes with no name row; those items appear as " id", and the last
            // 10 characters still give the code.
            sb.Append(" FROM po_parties LEFT OUTER JOIN tb_parties ON po_parties.ref_parties_id = tb_parties.parties_id");
            sb.Append(" WHERE po_parties.po_id_dept = @po_id");
            sb.Append(" AND (po_parties.ref_project_id = @project_id)");
            SqlDataAdapter da3 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da3.SelectCommand.Parameters.AddWithValue("@po_id", po_id);
            da3.SelectCommand.Parameters.AddWithValue("@project_id", ProjectID);
            da3.Fill(dt_par);
            for (int i = 0; i < dt_par.Rows.Count; i++)
            {
                list_parties.Items.Add(dt_par.Rows[i]["parties_name"].ToString() + " " + dt_par.Rows[i]["ref_parties_id"].ToString());
            }
        }

        private void txt_po_id_TextChanged(object sender, EventArgs e)
        {
            // Searches on every keystroke, so typing "12" first looks up "1" and then "12".
            // Whichever request matches last stays loaded.
            if (txt_po_id.Text.Length >= 1)
            {
                if (ProjectID == "")
                {
                    MessageBox.Show("กรุณาเลือกโครงการก่อน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    search_po(txt_po_id.Text);
                }
            }
            else
            {
                // An emptied box returns to new-entry mode.
                clear_text2();
                txt_po_id.Focus();
            }
        }

        private void cbo_budget_TextChanged(object sender, EventArgs e)
        {
            // Changing the budget drops the project and the request fields, since the project
            // search depends on the budget.
            clear_text1();
            clear_text2();
            txt_project_id.Focus();
        }

        private void txt_po_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter repeats the lookup without the project check. With no project, nothing
                // matches and the fields are cleared.
                search_po(txt_po_id.Text);
            }
        }
        private void msk_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter walks the entry fields in order: date, then requester name.
                txt_own_po_name.Focus();
            }
        }

        private void txt_book_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the document number moves to the expenditure combo.
                cbo_expenditure.Focus();
            }
        }
        private void txt_po_object_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the purpose moves to the amount.
                txt_money_po.Focus();
            }
        }
        private void txt_money_po_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txt_money_po.Text != "")
                {
                    // This Enter check uses the project-wide remainder label, not the per-group
                    // figure used on save; a blank label skips it. With "74,999.50" remaining, an
                    // entry of 80000 is refused.
                    if (lblMoneyOnhand.Text != "" && Convert.ToDouble(txt_money_po.Text) > Convert.ToDouble(lblMoneyOnhand.Text))
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // A valid amount moves on to the buyer field.
                        txt_commit_name.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("กรุณาระบุจำนวนเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        private void txt_parties_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txt_parties_name.Text != "")
                {
                    // Enter with text moves into the pop-up grid, and Enter on an empty box moves
                    // focus to the save button.
                    dg_showperson.Focus();
                }
                else
                {
                    btn_save_po.Focus();
                }
            }
        }

        private void txt_parties_name_TextChanged(object sender, EventArgs e)
        {
            if (txt_parties_name.Text != "")
            {
                // Points the pop-up at the seller-code field and searches tb_parties by name.
                id_person = "parties_name";
                pn_showdata.Location = new System.Drawing.Point(283, 282);
                pn_showdata.TabIndex = 22;
                pn_showdata.Visible = true;
                show_data_person(txt_parties_name.Text, "2");
            }
            else
            {
                pn_showdata.Visible = false;
                id_person = "";
            }
        }

        private void list_parties_Click(object sender, EventArgs e)
        {
            int Count = list_parties.Items.Count;

            if (Count > 0)
            {
                // Takes the last 10 characters of the clicked item as the code and enables delete.
                if (list_parties.SelectedIndex != -1)
                {
                    int str_selected_item = list_parties.SelectedItem.ToString().Length;
                    int selected_item = str_selected_item - 10;
                    string selected_item2 = list_parties.SelectedItem.ToString().Substring(selected_item, 10);
                    id_del_parties = selected_item2;
                    if (id_del_parties != "")
                    {
                        btn_del_parties.Enabled = true;
                    }
                }
            }
        }

        private void btn_del_parties_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ลบข้อมูลนี้ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (id_del_parties != "")
                {
                    try
                    {
                        // Removes the item by its text. A null SelectedItem throws and shows the
                        // prompt to pick an item.
                        list_parties.Items.Remove(list_parties.SelectedItem.ToString());
                        id_del_parties = "";
                        btn_del_parties.Enabled = false;
                        txt_parties_name.Focus();
                    }
                    catch
                    {
                        MessageBox.Show("กรุณาคลิกเลือกรายการที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Delete needs a request loaded by search_po.
            if (IdEdit == "")
            {
                MessageBox.Show("ไม่พบข้อมูลที่จะลบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                sb.Remove(0, sb.Length);
                sb.Append("SELECT status_work_id FROM po_main");
                sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id");

                DataTable dtCheckStatus = new DataTable();
                SqlDataAdapter daCheckStatus = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                daCheckStatus.SelectCommand.Parameters.AddWithValue("@po_id_dept", IdEdit);
                daCheckStatus.SelectCommand.Parameters.AddWithValue("@project_id", ProjectID);
                daCheckStatus.Fill(dtCheckStatus);

                if (dtCheckStatus.Rows.Count > 0)
                {
                    string statusWork = dtCheckStatus.Rows[0]["status_work_id"].ToString();
                    // Status codes 4, 7 and 8 block deletion, the same codes that block editing.
                    if (statusWork == "4" || statusWork == "7" || statusWork == "8")
                    {
                        MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน",
                            "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                if (MessageBox.Show("ต้องการลบชุดเบิกที่ "+IdEdit+" ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        sb.Remove(0, sb.Length);
                        // A single DELETE on po_main, keyed by IdEdit and the project, run outside
                        // any transaction.
                        sb.Append("DELETE FROM po_main");
                        sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id");
                        SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                        cmd.Parameters.AddWithValue("@po_id_dept", IdEdit);
                        cmd.Parameters.AddWithValue("@project_id", ProjectID);
                        cmd.ExecuteNonQuery();
                        
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Reloading the project refreshes the totals and the grid and runs
                        // clear_text2, returning to new-entry mode.
                        ShowDataProject(ProjectID);
                    }
                    catch
                    {
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void cbo_expenditure_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtPoIdDept_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the date field.
            if (e.KeyCode == Keys.Enter)
            {
                msk_date.Focus();
            }
        }

        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clears the fields first, so a failed lookup leaves the form in new-entry mode.
                clear_text2();
                // Uses column 0, the request id. The catch handles clicks with no current row.
                string Cell = dgMain.CurrentRow.Cells[0].Value.ToString();
                search_po(Cell);
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void txt_money_po_TextChanged(object sender, EventArgs e)
        {
            // Each change must parse as a number. The text set by clear_text2 and search_po is
            // also checked here, and an empty box is skipped.
            if (txt_money_po.Text != "")
            {
                try
                {
                    double Result_Text_C = double.Parse(txt_money_po.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int tmp_Result_Text_C = txt_money_po.Text.Length;
                    // Drops the last character and re-enters this handler, which checks again.
                    // "12a" becomes "12", and "1a2" becomes "1a" and then "1".
                    txt_money_po.Text = txt_money_po.Text.Substring(0, tmp_Result_Text_C - 1);
                }
            }
        }

        private void cbo_budget_TextChanged_1(object sender, EventArgs e)
        {
            // This is the handler the designer wires to the budget combo. It resets both field
            // groups and returns focus to the project id box.
            clear_text1();
            clear_text2();
            txt_project_id.Focus();
        }

        private void txtPoIdDept_Click(object sender, EventArgs e)
        {
            // Tells the user that the request id is generated on save and cannot be typed.
            MessageBox.Show("รหัสชุดเบิกระบบจะรันให้อัตโนมัติ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void txt_own_po_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter with text moves into the pop-up grid to pick the requester, and Enter on
                // an empty box skips to the request type.
                if (txt_own_po_name.Text != "")
                {
                    dg_showperson.Focus();
                }
                else
                {
                    cbo_type_po.Focus();
                }
            }
        }

        private void btnClosePnExpire_Click(object sender, EventArgs e)
        {
            // Only hides the notice; the controls locked by SetEnabledFalse stay disabled.
            pnExpire.Visible = false;
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Returns to new-entry mode and unselects the grid row that had loaded the request.
            clear_text2();
            dgMain.ClearSelection();
        }

        private void btnBorrowID_Click(object sender, EventArgs e)
        {
            BoxBorrowID data = new BoxBorrowID(ProjectID,"");
            // Subscribes before ShowDialog so the callback can run while the modal dialog is open.
            data.DataUpdate += getBorrowID;
            data.ShowDialog();
        }

        private void getBorrowID(object sender, DataBorrow e)
        {
            // The label's value is saved as no2 by both save and edit.
            lblBorrowNo.Text = e.BorrowNo;
        }
    }
}
