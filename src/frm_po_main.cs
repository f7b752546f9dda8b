/*
 * Lets a logged-in user pick a project and see its details, money totals, expiry state and its
 * po_main records, with popup searches for people and parties. The constructor stores the login
 * context and builds the fixed column sets of dt_project and dtPo. Load opens the shared
 * connection, fills the budget and type combos, and preselects a project if one was passed in.
 * Typing a project id fills a popup grid through show_project, and picking a row runs
 * CurrentDgProject, then ShowDataProject, then ShowPoData. All queries share conn.dbcon and the
 * StringBuilder sb, so each builder clears sb first and closes its reader before the next command
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using finance_project.MyClass;

namespace finance_project
{
    public partial class frm_po_main : Form
    {
        #region ชุดประกาศตัวแปร
        /// <summary>
        /// Used by ComboTypePo to run a SQL string and get a DataTable back; the other queries in
        /// this form go straight through conn.dbcon.
        /// </summary>
        MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// dbcon is opened in Load and stays open for every later query. A SqlConnection allows
        /// only one open reader at a time by default, so each ExecuteReader here is closed before
        /// the next command on the same connection.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Its columns are added once by create_head_project in the constructor; show_project only
        /// clears and refills the rows.
        /// </summary>
        DataTable dt_project = new DataTable();
        /// <summary>
        /// Its columns are added once by CreateHeadPo; ShowPoData and txtProjectID_TextChanged only
        /// clear and refill the rows.
        /// </summary>
        DataTable dtPo = new DataTable();
        /// <summary>
        /// A single builder for every SQL text in the form; each method calls sb.Remove(0,
        /// sb.Length) before appending, otherwise the new query would be appended to the previous
        /// one.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        string user_login;
        string id_login;
        string depart_id;
        string sub_department;//ชุดแบ่งฝ่ายตังเดิม
        string own_id;//ผู้เบิกเดิม
        string budget_id;
        string id_del_commit;
        string id_del_check;
        string id_person;
        /// <summary>
        /// Set by CurrentDgProject and ShowDataProject to the project currently shown, and read by
        /// ShowPoData and the expenditure lookup.
        /// </summary>
        string ProjectID;
        /// <summary>
        /// Holds the project id passed to the constructor; Load uses it only to preselect the
        /// budget, the year and the project.
        /// </summary>
        string projectid;
        string id_del_parties;//ชุด parties เดิม
        string id_del_sub_parties;//ชุด sub parties เดิม
        string expenditureId;
        string moneypo;//จำนวนเงิน
        /// <summary>
        /// Filled at the end of Load from cboTypePo's selected value.
        /// </summary>
        string TypePo;//ประเภทชุดเบิก
        string DeptID;//รหัสหน่วยงาน+หน่วยงายย่อย

        DataTable dt_moneypo_project;
        /// <summary>
        /// Written by AutoPoIdDept; Load and ShowDataProject declare their own local dt that hides
        /// this field.
        /// </summary>
        DataTable dt;
        DataTable dt_po_dept;
        /// <summary>
        /// Replaced on every show_data_person call because its two column headers depend on which
        /// list is searched.
        /// </summary>
        DataTable dt_person;

        SqlTransaction tr;
        #endregion

        #region Controls
        private Label label1;
        private TextBox txtProjectID;
        private Label label2;
        private Panel pn_project;
        private Button btn_close_pn_project;
        private DataGridView dgProject;
        private Label label3;
        private GroupBox g1;
        private Label label5;
        private Button btn_edit;
        private Button btn_save_po;
        private Button btnClose;
        private Label label16;
        private Label label17;
        private Label label18;
        private TextBox txtKeyword;
        private Label label23;
        private GroupBox g3;
        private DataGridView dgMain;
        private ComboBox cboBudget;
        private Button btnDel;
        private YearControl cboYear;
        private Label label20;
        private Label lblProjectName;
        private Label lblMoneyProject;
        private Label lblMoneyPoProject;
        private Label lblPlan;
        private Label lblMoneyOnhand;
        private Button btnCancle;
        private Label label6;
        private Label lblDateResult;
        private Label label7;
        private Label lblDateExpire;
        private Label label8;
        private Panel pnExpire;
        private PictureBox pictureBox1;
        private Label label21;
        private Button btnClosePnExpire;
        private GroupBox g4;
        private TextBox txtNum_PO;
        private TextBox txtBorro_eGP;
        private Label label35;
        private Label label38;
        private TextBox txtProject_eGP;
        private Label label34;
        private DataGridView dg_showperson;
        private Button btn_close_pn;
        private Panel pn_showdata;
        private Label label9;
        private MaskedTextBox msk_date;
        private Label label10;
        private TextBox txt_own_po_name;
        private Label label11;
        private Label label12;
        private TextBox txt_book_id;
        private Label label13;
        private TextBox txt_po_object;
        private Label label14;
        private TextBox txtMoneyPo;
        private Label label15;
        private Label label26;
        private TextBox txt_commit_name;
        private ListBox list_commit;
        private Button btn_del_commit;
        private ComboBox cbo_expenditure;
        private Label label19;
        private Label label27;
        private TextBox txt_check_name;
        private ListBox list_check;
        private Button btn_del_check;
        private Label label28;
        private TextBox txt_parties_name;
        private ListBox list_parties;
        private Button btn_del_parties;
        private Label label29;
        private TextBox txt_sub_parties_name;
        private ListBox list_sub_parties;
        private Button btn_del_sub_parties;
        private Label lblPoIdDept;
        private Label label4;
        private Label lblBorrowNo;
        private Button btnBorrowID;
        private ComboBox cboTypePo;
        private Label label40;
        private Label label39;
        private TextBox txtNameCurrent;
        private CheckBox chkCurrent;
        private GroupBox g2;
        private GroupBox g5;
        private Label label37;
        private Button btnActivity;
        private Label label22;
        private CheckBox checkBox1;
        private TextBox txtDept;
        private TextBox txtSubDept;
        private TextBox textBox4;
        private Button btnDept;
        private Label label24;
        private Label label36;
        private TextBox textBox1;
        private Label label25;
        private Label label33;
        private TextBox textBox2;
        private Label label30;
        private TextBox textBox3;
        private Label label31;
        private ComboBox comboBox1;
        private Label label32;
        private Label label50;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first so the controls exist before the rest of the setup.
        /// The two column-building calls run once per form; a second call would throw, because a
        /// DataTable rejects duplicate column names.
        /// </summary>
        public frm_po_main(string user_log, string id_log, string Depart_id, string Sub_department, string Project_id_send)
        {
            InitializeComponent();
            user_login = user_log;
            id_login = id_log;
            depart_id = Depart_id;
            sub_department = Sub_department;
            projectid = Project_id_send;
            create_head_project();
            CreateHeadPo();

        }
        #endregion

        /// <summary>
        /// The connection is closed if already open and then reopened, so it is open whatever state
        /// it was in. When a project id was passed, its third character is the budget id and its
        /// first two characters the year. For example, an id starting "65A" selects budget "A" and
        /// year value "65" shown as "2565", and then the project is loaded.
        /// </summary>
        private void frm_po_main_Load(object sender, EventArgs e)
        {
            if (conn.dbcon.State == System.Data.ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            
            ComboBudget();
            ComboTypePo();

            txtProjectID.Text = projectid;
            if (projectid != "")
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "SelectBudget";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn.dbcon;
                SqlDataAdapter adt = new SqlDataAdapter(cmd);
                // The SelectBudget procedure is called with that single budget character, and
                // dt.Rows[0] below expects it to return at least one row.
                adt.SelectCommand.Parameters.Add("@BudgetID", SqlDbType.VarChar).Value = projectid.Substring(2, 1);
                DataTable dt = new DataTable();
                adt.Fill(dt);
                cboBudget.SelectedValue = projectid.Substring(2, 1);
                cboBudget.Text = dt.Rows[0]["budget_sname"].ToString();
                cboYear.SetYearValue(projectid.Substring(0, 2), "25" + projectid.Substring(0, 2));

                ShowDataProject(projectid);
            }
            // This relies on ComboTypePo having bound at least one row, since SelectedValue is
            // null on an empty list.
            TypePo = cboTypePo.SelectedValue.ToString();
        }
        #region ComboBox
        void ComboBudget() //เลือกประเภทงบ
        {
            DataTable dt = new DataTable();
            String sql = "SELECT budget_id, budget_sname FROM ref_budget";
            SqlDataAdapter cb = new SqlDataAdapter(sql, conn.dbcon);
            cb.Fill(dt);
            cboBudget.DataSource = dt;
            cboBudget.ValueMember = "budget_id";
            cboBudget.DisplayMember = "budget_sname";
        }
        /// <summary>
        /// Hides the listed type codes. '01' is also hidden unless sub_department is "กกง05": for
        /// that value the list is NOT IN(...,'12'), and for any other value it ends with ,'01'.
        /// ValueMember and DisplayMember are set before DataSource so the binding picks them up.
        /// </summary>
        void ComboTypePo() //เลือกประเภทชุดเบิก
        {
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT type_po_id, type_po_detail FROM type_po");
            sb.Append(" WHERE type_po_id NOT IN('07', '08', '09', '10','03','02','11','12' ");
            if (sub_department != "กกง05") sb.Append(", '01'");
            sb.Append(")");
            sb.Append(" ORDER BY type_po_id ASC");
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());
            cboTypePo.ValueMember = "type_po_id";
            cboTypePo.DisplayMember = "type_po_detail";
            cboTypePo.DataSource = dt;
        }
        #endregion
        #region AutoPo_id_dept
        /// <summary>
        /// Returns the next sequence number for an activity within a year. The filter uses
        /// characters 8 to 12 of activity_id as the activity and its first two characters as the
        /// year, so activity_id must be at least 13 characters. MAX is NULL when no row matches,
        /// which reads as "" and gives 1; a stored maximum of 7 gives 8.
        /// </summary>
        int AutoPoIdDept(string activity_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT MAX(value1) AS MaxValue FROM tb_po_id_dept WHERE ref_activity_id = @ActivityID");
            sb.Append(" AND ref_yr = @Yr");
            dt = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            adp.SelectCommand.Parameters.AddWithValue("@ActivityID", activity_id.Substring(8, 5));
            adp.SelectCommand.Parameters.AddWithValue("@Yr", activity_id.Substring(0, 2));
            adp.Fill(dt);
            int id_auto;
            if (dt.Rows[0][0].ToString() != "")
            {
                id_auto = Convert.ToInt32(dt.Rows[0][0]) + 1;
            }
            else
            {
                id_auto = 1;
            }
            return id_auto;
        }
        #endregion

        #region Show รายละเอียดงาน ผญบ
        /// <summary>
        /// Every edit of the project id empties the po grid and the lower input fields. Non-empty
        /// text opens the search popup with matching projects, while empty text also clears the
        /// upper project labels and hides the popup.
        /// </summary>
        private void txtProjectID_TextChanged(object sender, EventArgs e)
        {
            dtPo.Clear();
            clear_text2();
            if (txtProjectID.Text != "")
            {
                pn_project.Location = new Point(91, 53);
                pn_project.Visible = true;
                pn_project.TabIndex = 2;
                dgProject.TabIndex = 3;
                show_project(txtProjectID.Text);
            }
            else
            {
                clear_text1();
                pn_project.Visible = false;
            }
        }
        /// <summary>
        /// Four display columns whose positions 0 to 3 are later sized and aligned by index in
        /// show_project.
        /// </summary>
        void create_head_project()
        {
            dt_project.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ประเภทงบ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
        }
        void show_project(string project_id)
        {
            dt_project.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_account_project.project_id, project_main.project_name, ref_budget.budget_sname, project_main.money");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_budget ON project_main.budget_id = ref_budget.budget_id");
            sb.Append(" WHERE tb_account_project.citizen_id=@CitizenID AND (project_main.budget_id = @BudgetID)");
            sb.Append(" AND (project_main.project_id LIKE '%' + @ProjectID + '%')");
            sb.Append(" AND (project_main.yr_id = @YrID)");
            sb.Append(" ORDER BY project_main.project_id ASC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            // A null id_login is sent as DBNull; citizen_id = NULL is never true in SQL, so no
            // rows come back.
            cmd.Parameters.AddWithValue("@CitizenID", (object)id_login ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@BudgetID", cboBudget.SelectedValue.ToString());
            cmd.Parameters.AddWithValue("@ProjectID", txtProjectID.Text);
            cmd.Parameters.AddWithValue("@YrID", cboYear.GetYearValue.ToString());
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow dr1 = dt_project.NewRow();
                dr1[0] = dr["project_id"];
                dr1[1] = dr["project_name"];
                dr1[2] = dr["budget_sname"];

                double x = Convert.ToDouble(dr["money"].ToString());
                // Money is shown with thousands separators and two decimals, e.g. 1234567.5
                // becomes "1,234,567.50".
                dr1[3] = x.ToString("#,##0.00");
                dt_project.Rows.Add(dr1);
            }
            dr.Close();
            // The grid is bound after the rows are filled; the column indexes below exist because
            // the schema from create_head_project is fixed.
            dgProject.DataSource = dt_project;
            MyStyle style = new MyStyle();
            style.SetDataGridView(dgProject);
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

        /// <summary>
        /// Ctrl+F jumps to the project search box, and Escape hides both the project popup and the
        /// person popup.
        /// </summary>
        private void frm_po_main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F)
            {
                txtProjectID.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            {
                pn_project.Visible = false;
                pn_showdata.Visible = false;
            }
        }

        /// <summary>
        /// Enter or Down moves focus into the result grid, but only while there is search text, so
        /// an empty box keeps focus.
        /// </summary>
        private void txtProjectID_KeyDown(object sender, KeyEventArgs e)
        {
            if (txtProjectID.Text != "")
            {
                if (e.KeyCode == Keys.Return)
                {
                    dgProject.Focus();
                }

                if (e.KeyCode == Keys.Down)
                {
                    dgProject.Focus();
                }
            }
        }

        private void dgProject_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CurrentDgProject();
            }
        }

        private void dgProject_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CurrentDgProject();
        }
        /// <summary>
        /// Takes the id from the first cell of the current grid row. With no current row, or with
        /// any exception thrown inside ShowDataProject, the catch shows the same "No Record"
        /// message.
        /// </summary>
        void CurrentDgProject()
        {
            try
            {
                ProjectID = dgProject.CurrentRow.Cells[0].Value.ToString();
                ShowDataProject(ProjectID);
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads one project and fills the form from it. The steps run in this order: project
        /// labels and money totals, the expenditure combo, the server date and expiry check, the g4
        /// panel rule for one sub-department, and finally the po list. Every dt.Rows[0] read
        /// expects the project query to return a row.
        /// </summary>
        void ShowDataProject(string project_id)
        {
            DataTable dt = new DataTable();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT project_main.project_id, project_main.project_name, ref_dept.department, ref_plan.plan_name,");
            sb.Append(" ref_product.product_name, ref_main_work.mwork_name, ref_activity.activity_name,");
            sb.Append(" project_main.budget_id, project_main.money, project_main.date_expire");
            sb.Append(" FROM project_main RIGHT OUTER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id RIGHT OUTER JOIN");
            sb.Append(" ref_main_work ON project_main.mwork_id = ref_main_work.mwork_id RIGHT OUTER JOIN");
            sb.Append(" ref_product ON project_main.product_id = ref_product.product_id RIGHT OUTER JOIN");
            sb.Append(" ref_dept ON project_main.dapartment_id = ref_dept.dept_id RIGHT OUTER JOIN");
            sb.Append(" ref_plan ON project_main.plan_id = ref_plan.plan_id");
            sb.Append(" WHERE (project_main.project_id = @ProjectID)");
            SqlDataAdapter adt = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            adt.SelectCommand.Parameters.AddWithValue("@ProjectID", (object)project_id ?? DBNull.Value);
            adt.Fill(dt);

            txtProjectID.Text = dt.Rows[0]["project_id"].ToString();
            ProjectID = txtProjectID.Text;
            lblProjectName.Text = dt.Rows[0]["project_name"].ToString();
            lblPlan.Text = dt.Rows[0]["plan_name"].ToString();
            budget_id = dt.Rows[0]["budget_id"].ToString(); //budget จะเรียกใช้ต่อไป ในการ insert
            double x = Convert.ToDouble(dt.Rows[0]["money"]);
            lblMoneyProject.Text = x.ToString("#,##0.00");
            //ยอดเงิน po ที่มีแต่โครงการ
            sb.Remove(0, sb.Length);
            sb.Append("SELECT SUM(money_po) AS money1 FROM po_main");
            sb.Append(" WHERE (project_id = @ProjectID)");
            dt_moneypo_project = new DataTable();
            SqlDataAdapter adt_moneypo_project = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            adt_moneypo_project.SelectCommand.Parameters.AddWithValue("@ProjectID", (object)project_id ?? DBNull.Value);
            adt_moneypo_project.Fill(dt_moneypo_project);
            // SUM gives NULL when the project has no po_main rows, which reads as "" and leaves
            // the money on hand equal to the full project money. With money 100000 and a sum of
            // 35000.5, the label shows "35,000.50" and the money on hand is 64,999.50.
            string xx = dt_moneypo_project.Rows[0]["money1"].ToString();
            double aa = x;
            if (xx != "")
            {
                double money_po = Convert.ToDouble(xx);
                lblMoneyPoProject.Text = money_po.ToString("#,##0.00");
                // The subtraction parses the formatted label text back into a number rather than
                // using money_po.
                aa = x - Convert.ToDouble(lblMoneyPoProject.Text);
            }
            else
            {
                lblMoneyPoProject.Text = "0.00";
            }

            lblMoneyOnhand.Text = aa.ToString("#,##0.00");
            //ย้าย Combox expenditure
            DataTable dt1 = new DataTable();
            QueryExpen q1 = new QueryExpen();
            DataTable dt2_check = new DataTable();
            // Expenditures tied to both this project and id_login come first; only when there are
            // none does the combo fall back to the other QueryExpen query for the project.
            dt2_check = q1.ExpenByProjectIDANDCITIZENID(ProjectID, id_login);
            if (dt2_check.Rows.Count > 0)
            {
                dt1 = dt2_check;
            }
            else
            {
                dt1 = q1.ExpenByProjectIDNotIn100(ProjectID);
            }
            cbo_expenditure.DisplayMember = "expenditure_name";
            cbo_expenditure.ValueMember = "expenditure_id";
            cbo_expenditure.DataSource = dt1;
            //จบ ย้าย Combox expenditure
            clear_text2();

            //เช็ค Date 
            SqlCommand cmd = new SqlCommand();
            // The date comes from the GetDateTime stored procedure, so the expiry check uses the
            // database clock and not the local machine. Only the first column of the first row is
            // read.
            cmd.CommandText = "GetDateTime";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = conn.dbcon;
            SqlDataReader dr = cmd.ExecuteReader();
            dr.Read();
            // The date is written as dd/MM/yyyy for msk_date and parsed back from that string at
            // the subtraction below.
            string date_server = Convert.ToDateTime(dr[0]).Date.ToString("dd/MM/yyyy");
            dr.Close();
            msk_date.Text = date_server;

            // An empty date_expire means the project is not open for this work yet: a message is
            // shown and the upper fields are cleared, but the controls are still enabled.
            if (dt.Rows[0]["date_expire"].ToString() != "")//เช็คว่าเปิดใช้งานหรือยัง
            {
                DateTime yeardate = Convert.ToDateTime(dt.Rows[0]["date_expire"].ToString());
                lblDateExpire.Text = yeardate.ToLongDateString();
                // TotalDays is turned into a string and then into an int. An expiry two days
                // before the server date gives -2 and locks the form, while the same day gives 0
                // and keeps it usable.
                TimeSpan t = yeardate.Subtract(Convert.ToDateTime(date_server));
                string days = t.TotalDays.ToString();
                lblDateResult.Text = days;
                //เช็ควันหมดอายุ ถ้า <0
                if (Convert.ToInt32(days) < 0)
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
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                //จำกัด เวลา เมื่อไม่ได้เปิดใช้งานในโครงการนี้
                clear_text1();
                SetEnabledTrue();
            }
            //Check บริหาร เพื่อแสดง text เลขที่เอกสาร ในการสวัสดิการ
            string gd = project_id;

            // Applies only when sub_department is "กกง05", and it keys on the third character of
            // the project id. A letter in the twelve-letter set shows g4; A, Q, R or S also enable
            // txtNum_PO, and the rest of the set leave it disabled. Any other letter hides g4. For
            // other sub-departments g4 is not touched here.
            if (sub_department == "กกง05")
            {
                if (gd.Substring(2, 1) == "A" ||
                    gd.Substring(2, 1) == "B" ||
                    gd.Substring(2, 1) == "C" ||
                    gd.Substring(2, 1) == "D" ||
                    gd.Substring(2, 1) == "J" ||
                    gd.Substring(2, 1) == "Q" ||
                    gd.Substring(2, 1) == "R" ||
                    gd.Substring(2, 1) == "P" ||
                    gd.Substring(2, 1) == "Y" ||
                    gd.Substring(2, 1) == "S" ||
                    gd.Substring(2, 1) == "O" ||
                    gd.Substring(2, 1) == "N")
                {
                    if (gd.Substring(2, 1) == "A" || gd.Substring(2, 1) == "Q" || gd.Substring(2, 1) == "R" || gd.Substring(2, 1) == "S")
                    {
                        g4.Visible = true;
                        label38.Enabled = true;
                        txtNum_PO.Enabled = true;
                    }
                    else
                    {
                        g4.Visible = true;
                        label38.Enabled = false;
                        txtNum_PO.Enabled = false;
                    }
                }
                else
                {
                    g4.Visible = false;
                }
            }
            //จบ เช็ค บริหาร
            msk_date.Focus();
            // The popup is hidden after txtProjectID.Text was rewritten above, so a search list
            // opened by that change does not stay on screen.
            pn_project.Visible = false;
            ShowPoData();
        }
        #endregion
        /// <summary>
        /// Locks the input groups and the save, edit and delete buttons, and shows the expiry panel
        /// in front of them.
        /// </summary>
        void SetEnabledFalse()
        {
            g2.Enabled = false;
            g3.Enabled = false;
            btn_save_po.Enabled = false;
            btn_edit.Enabled = false;
            btnDel.Enabled = false;
            txtKeyword.Enabled = false;
            pnExpire.Location = new Point(184, 197);
            pnExpire.Visible = true;
            g4.Enabled = false;
        }
        /// <summary>
        /// Reopens the input groups, save and keyword search, and hides the expiry panel. It leaves
        /// btn_edit, btnDel and g4 as they are.
        /// </summary>
        void SetEnabledTrue()
        {
            g2.Enabled = true;
            g3.Enabled = true;
            btn_save_po.Enabled = true;
            txtKeyword.Enabled = true;
            pnExpire.Visible = false;
        }

        #region ShowData WFW1000
        /// <summary>
        /// Eight display columns. ShowPoData fills them by position and sizes them by index, so
        /// both must keep the same order.
        /// </summary>
        void CreateHeadPo()
        {
            dtPo.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วันที่ขอเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ชื่อผู้เบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ประเภทชุดเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("หนังสือราชการ", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วัตถุประสงค์", typeof(string)));
            dtPo.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dtPo.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
        }
        /// <summary>
        /// Lists the po_main rows of ProjectID with the owner's full name and type text, newest
        /// first by po_id_dept.
        /// </summary>
        void ShowPoData()
        {
            dtPo.Clear();
            sb.Remove(0, sb.Length);
            // The LEFT joins keep rows with no matching person or prefix. In that case the name
            // expression is NULL, which the reader turns into an empty string.
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po, po_main.project_id");
            sb.Append(" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE po_main.project_id = @ProjectID");
            // The sort removes '/' and compares the rest as an int, so "15/65" becomes 1565 and
            // sorts above "9/65" at 965. Every po_id_dept must be numeric once the slashes are
            // removed, or the CONVERT fails.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@ProjectID", (object)ProjectID ?? DBNull.Value);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow dr1 = dtPo.NewRow();
                dr1[0] = dr["po_id_dept"].ToString();
                dr1[1] = dr["po_date"].ToString();
                dr1[2] = dr["own_name"].ToString();
                dr1[3] = dr["type_po_detail"].ToString();
                dr1[4] = dr["book_id"].ToString();
                dr1[5] = dr["po_object"].ToString();
                double x = Convert.ToDouble(dr["money_po"]);
                dr1[6] = x.ToString("#,##0.00");
                dr1[7] = dr["project_id"].ToString();
                dtPo.Rows.Add(dr1);
            }
            dr.Close();
            dgMain.DataSource = dtPo;
            MyStyle style = new MyStyle();
            style.SetDataGridView(dgMain);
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
        #endregion

        #region ผู้เบิก ผู้ขาย ผู้ตรวจ ผู้อนุมัติ
        /// <summary>
        /// Clearing own_id drops any earlier pick until a row is chosen again. id_person "own_pc"
        /// records which field the popup is serving, and kind "1" searches persons.
        /// </summary>
        private void txt_own_po_name_TextChanged(object sender, EventArgs e)
        {
            own_id = "";
            if (txt_own_po_name.Text != "")
            {
                id_person = "own_pc";
                pn_showdata.Location = new Point(140, 218);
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

        /// <summary>
        /// keyword2 chooses the list: "1" matches persons by prefix plus first and last name, "2"
        /// searches tb_parties and "3" searches tb_sub_parties, each with a LIKE on the keyword.
        /// Any other value leaves sb empty, so the command has no text. Column 0 holds the id and
        /// is hidden, and only the name in column 1 is shown.
        /// </summary>
        void show_data_person(string keyword1, string keyword2)
        {
            dg_showperson.DataSource = "";
            dt_person = new DataTable();
            sb.Remove(0, sb.Length);

            if (keyword2 == "1")
            {
                dt_person.Columns.Add(new DataColumn("รหัสประจำตัวประชาชน", typeof(string)));
                dt_person.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
                sb.Append("SELECT CITIZEN_ID, tb_prefix.PREFIX_NAME + '' + T_NAME + ' ' + T_SURNAME AS per_name");
                sb.Append(" FROM tb_person LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
                sb.Append(" WHERE tb_prefix.PREFIX_NAME + '' + T_NAME + ' ' + T_SURNAME LIKE '%' + @Keyword + '%'");
            }
            if (keyword2 == "2")
            {
                dt_person.Columns.Add(new DataColumn("รหัสหลักผู้ขาย", typeof(string)));
                dt_person.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                sb.Append("SELECT parties_id, parties_name FROM tb_parties");
                sb.Append(" WHERE parties_name LIKE '%' + @Keyword + '%'");
            }
            if (keyword2 == "3")
            {
                dt_person.Columns.Add(new DataColumn("รหัส", typeof(string)));
                dt_person.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                sb.Append("SELECT sub_parties_id, sub_parties_name FROM tb_sub_parties");
                sb.Append(" WHERE sub_parties_name LIKE '%' + @Keyword + '%'");
            }
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@Keyword", (object)keyword1 ?? DBNull.Value);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow dr1 = dt_person.NewRow();
                dr1[0] = dr[0];
                dr1[1] = dr[1];
                dt_person.Rows.Add(dr1);
            }
            dr.Close();
            dg_showperson.DataSource = dt_person;
            MyStyle style = new MyStyle();
            style.SetDataGridView(dg_showperson);
            dg_showperson.Columns[0].Visible = false;
            dg_showperson.Columns[1].Width = 230;
        }
        private void btn_close_pn_Click(object sender, EventArgs e)
        {
            pn_showdata.Visible = false;
        }

        /// <summary>
        /// Double-click and Enter both go through current_dg_showperson, so the two ways of
        /// choosing a row behave the same.
        /// </summary>
        private void dg_showperson_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            current_dg_showperson();
        }
        private void dg_showperson_KeyDown(object sender, KeyEventArgs e)

        {
            if (e.KeyCode == Keys.Return)
            {
                current_dg_showperson();
            }
        }
        #endregion
    }
}
