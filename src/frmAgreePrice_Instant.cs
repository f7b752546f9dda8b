/*
 * Manages urgent price-agreement POs for one project activity at a time, over a single connection
 * that Load opens. Typing an activity code runs a picker query limited to the login, budget and
 * year. Choosing a row fills in the project, its money on hand and its deadline, then lists the
 * activity's POs; clicking a row or typing a PO code loads that PO into the fields through
 * search_po. Save, edit and delete each run their statements in one transaction held in tr, then
 * reload the activity so the balance and list stay current. The fields ProjectID, Project_actID,
 * PoIdEdit and moneypo carry the selection between these steps, and the Clear methods reset them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using finance_project.MyClass;

namespace finance_project
{
    /// <summary>
    /// Urgent price-agreement PO (ชุดเบิกตกลงราคากรณีจำเป็นเร่งด่วน, type_po_id '12'), the twin of
    /// frmAgreePrice_eGP: pick a project activity, then save, find, edit or delete its POs. Each PO
    /// is a po_main row plus one instant_po row with the travel or vehicle-repair details that
    /// SelectPoInstant and frmReportInstantDoc read back.
    /// </summary>
    public partial class frmAgreePrice_Instant : Form
    {
        private manageData mData = new manageData();
        /// <summary>
        /// The single connection that every query and transaction of the form runs on; Load opens
        /// it, so no query may run before the form has loaded.
        /// </summary>
        private db_connect conn = new db_connect();

        /// <summary>
        /// Rows of the activity picker, bound to dgProject_activities; ShowProject_act styles the
        /// grid's columns by position, so the column order set in CreateHeadProject_act must stay
        /// as it is.
        /// </summary>
        private DataTable dt_project_act = new DataTable();
        /// <summary>
        /// Rows of the PO list, bound to dgMain; ShowPoData sets widths and alignment by column
        /// position, so the order from CreateHeadPo must match.
        /// </summary>
        private DataTable dtPo = new DataTable();

        /// <summary>
        /// Login details passed in: user_login is written as user_update on save and edit, id_login
        /// filters the activity picker and expenditure list, and depart_id is stored as
        /// po_main.dept_id.
        /// </summary>
        private string user_login, id_login, depart_id, sub_department;
        /// <summary>
        /// Project and activity codes sent by the caller; when both are non-empty, Load opens that
        /// activity at once.
        /// </summary>
        private string project_id_send, project_act_id_send;
        /// <summary>
        /// ProjectID and Project_actID name the chosen activity, PoIdEdit the loaded PO code (empty
        /// for a new PO), and OwnPo the requester's citizen ID; an empty string means nothing is
        /// chosen, and the save, edit and delete paths test for that.
        /// </summary>
        private string ProjectID, Project_actID, PoIdEdit, OwnPo;
        /// <summary>
        /// Amount of the PO loaded by search_po, kept so btnEdit can add it back to the balance;
        /// ClearText2 sets it to 0.
        /// </summary>
        private double moneypo;

        /// <summary>
        /// One builder is reused by every query method, and each empties it first, so building two
        /// queries at the same time would mix their text.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Transaction of the current save, edit or delete; while it is open, every command run on
        /// conn must have it set as its Transaction, or SqlCommand refuses to execute.
        /// </summary>
        private SqlTransaction tr;

        /// <summary>
        /// Stores the login and the optional project and activity; no database work happens here,
        /// because the connection is opened only in Load.
        /// </summary>
        public frmAgreePrice_Instant(string user_log, string id_log, string Depart_id, string Sub_department,
                                     string Project_id_send, string project_Act_id)
        {
            InitializeComponent();

            user_login = user_log;
            id_login = id_log;
            depart_id = Depart_id;
            sub_department = Sub_department;
            project_id_send = Project_id_send;
            project_act_id_send = project_Act_id;

            // Columns are added once; the Show methods only clear rows.
            CreateHeadProject_act();
            CreateHeadPo();
        }

        private void frmAgreePrice_Instant_Load(object sender, EventArgs e)
        {
            // An already open connection is closed first, so Load always works on a freshly opened
            // connection.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            ProjectID = "";
            Project_actID = "";
            PoIdEdit = "";
            OwnPo = "";
            // The budget and receive-type lists are bound before ClearText2 puts the form in
            // new-PO state with today's date.
            comboBudget();
            comboTypeReceive();
            ClearText2();

            // For a project ID beginning "621", the budget combo gets "1" and the year combo gets
            // "62" and "2562"; these are set before the activity is shown because changing the
            // budget clears the activity and PO fields.
            if (project_id_send != "" && project_act_id_send != "")
            {
                cboBudget.SelectedValue = project_id_send.Substring(2, 1);
                cboYear.SetYearValue(project_id_send.Substring(0, 2), "25" + project_id_send.Substring(0, 2));
                ShowDataProject_act(project_act_id_send);
            }
        }

        private void comboBudget()
        {
            QueryBudget qBudget = new QueryBudget();
            cboBudget.DataSource = qBudget.dtBudget;
            cboBudget.ValueMember = "budget_id";
            cboBudget.DisplayMember = "budget_sname";
        }

        private void comboTypeReceive()
        {
            DataTable dt = new DataTable();
            // Fills the receive-type list from type_receive; the chosen type_id is saved in
            // instant_po.type_receive_id and read back in search_po.
            SqlDataAdapter da = new SqlDataAdapter("SELECT type_id, type_name FROM type_receive ORDER BY type_id", conn.dbcon);
            da.Fill(dt);
            cboTypeReceive.DataSource = dt;
            cboTypeReceive.ValueMember = "type_id";
            cboTypeReceive.DisplayMember = "type_name";
        }

        /// <summary>
        /// Every text parameter goes through here; a null value becomes an empty string, so the
        /// column gets '' rather than NULL.
        /// </summary>
        private static void AddParam(SqlCommand cmd, string name, string value)
        {
            cmd.Parameters.AddWithValue(name, value ?? "");
        }

        /// <summary>
        /// An untouched "##/##/####" mask reads "  /  /"; it is stored as an empty date.
        /// </summary>
        private static string DateText(MaskedTextBox msk)
        {
            return msk.Text == "  /  /" ? "" : msk.Text;
        }

        #region กิจกรรมของโครงการ
        /// <summary>
        /// Called once from the constructor; adding the same column names a second time would
        /// throw, since a DataTable refuses duplicate column names.
        /// </summary>
        private void CreateHeadProject_act()
        {
            dt_project_act.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
        }

        /// <summary>
        /// Each change to the activity code drops the PO list and PO fields and clears the project.
        /// Non-empty text re-runs the picker query with the text as a search key, while empty text
        /// also clears the activity and hides the picker.
        /// </summary>
        private void txtActivities_TextChanged(object sender, EventArgs e)
        {
            dtPo.Clear();
            ClearText2();
            clear_text1();
            if (txtActivities.Text != "")
            {
                pnprojectActivities.Location = new Point(101, 100);
                pnprojectActivities.Visible = true;
                ShowProject_act();
            }
            else
            {
                clear_text2();
                pnprojectActivities.Visible = false;
            }
        }

        private void ShowProject_act()
        {
            // Rows are cleared before each query, so results do not pile up across keystrokes.
            dt_project_act.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_account_project.project_id, project_main.project_name");
            sb.Append(", tb_account_project.project_activities_id, tb_project_activities.project_activities_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id");
            sb.Append(" INNER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
            sb.Append(" WHERE tb_account_project.citizen_id = @citizen_id AND project_main.budget_id = @budget_id");
            // The typed text matches anywhere in the activity code, so "05" lists every code
            // containing 05; only activities linked to the logged-in citizen ID, the chosen budget
            // and the chosen year appear.
            sb.Append(" AND tb_account_project.project_activities_id LIKE '%' + @keyword + '%'");
            sb.Append(" AND project_main.yr_id = @yr_id");
            sb.Append(" ORDER BY project_main.project_id ASC");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            AddParam(cmd, "@citizen_id", id_login);
            AddParam(cmd, "@budget_id", Convert.ToString(cboBudget.SelectedValue));
            AddParam(cmd, "@keyword", txtActivities.Text);
            AddParam(cmd, "@yr_id", cboYear.GetYearValue);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow row = dt_project_act.NewRow();
                row[0] = dr["project_activities_id"];
                row[1] = dr["project_activities_name"];
                row[2] = dr["project_id"];
                row[3] = dr["project_name"];
                dt_project_act.Rows.Add(row);
            }
            dr.Close();
            dgProject_activities.DataSource = dt_project_act;

            // Styling is applied after binding because it addresses the generated grid columns by
            // index.
            MyStyle objStyle = new MyStyle();
            objStyle.SetDataGridView(dgProject_activities);
            dgProject_activities.Columns[0].Frozen = true;
            dgProject_activities.Columns[0].Width = 130;
            dgProject_activities.Columns[1].Width = 200;
            dgProject_activities.Columns[2].Width = 100;
            dgProject_activities.Columns[3].Width = 150;
        }

        private void dgProject_activities_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 0 holds the activity code; a double-click with no current row throws, and
                // the catch then forgets the activity.
                ShowDataProject_act(dgProject_activities.CurrentRow.Cells[0].Value.ToString());
            }
            catch
            {
                Project_actID = "";
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_close_pnProject_act_Click(object sender, EventArgs e)
        {
            pnprojectActivities.Visible = false;
        }

        private void ShowDataProject_act(string project_act_id)
        {
            // Project_actID is set first: the text assignment below fires
            // txtActivities_TextChanged, which resets ProjectID and the project fields but keeps
            // Project_actID while the text is non-empty.
            Project_actID = project_act_id;
            SelectProjectActivities sProject_Act = new SelectProjectActivities(Project_actID);
            // Setting the code raises txtActivities_TextChanged, which clears the form first.
            txtActivities.Text = sProject_Act.ProjectActID;
            txtActivities_Name.Text = sProject_Act.ProjectActName;
            txtProjectId.Text = sProject_Act.ProjectID;
            txtProjectName.Text = sProject_Act.ProjectName;
            // ProjectID is taken only after the text change has run, since clear_text1 in that
            // handler empties it.
            ProjectID = sProject_Act.ProjectID;

            double dblMoneyProject = sProject_Act.MoneyProjectAct;
            // Example: an activity budget of 50,000 with 12,500 already paid shows 37,500.00 on
            // hand; btnSave and btnEdit compare new amounts against this displayed text.
            txtMoneyProject.Text = dblMoneyProject.ToString("#,##0.00");
            SumPaidProjectById sSumPaidDept = new SumPaidProjectById(Project_actID);
            double dblMoneyPaidDept = sSumPaidDept.MoneyPaidDept;
            txtMoneyPoProject.Text = dblMoneyPaidDept.ToString("#,##0.00");
            txtMoneyOnhand.Text = (dblMoneyProject - dblMoneyPaidDept).ToString("#,##0.00");

            QueryExpen qExpen = new QueryExpen();
            // Expenditure categories linked to this activity and login come first; when there are
            // none, the list falls back to ExpenByProjectIDNotIn100 for the activity.
            DataTable dt = qExpen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
            if (dt.Rows.Count == 0)
            {
                dt = qExpen.ExpenByProjectIDNotIn100(Project_actID);
            }
            cboExpenditure.DisplayMember = "expenditure_name";
            cboExpenditure.ValueMember = "expenditure_id";
            cboExpenditure.DataSource = dt;
            // Clearing the PO fields here also removes whatever category binding the new list
            // selected, leaving none chosen.
            ClearText2();

            // The activity's deadline gates saving, editing and deleting, as in frmAgreePrice_eGP.
            if (sProject_Act.DateExpire != "")
            {
                // Convert.ToDateTime reads the stored text with the current culture's date format.
                DateTime dtDeadLine = Convert.ToDateTime(sProject_Act.DateExpire);
                lblDateExpire.Text = dtDeadLine.ToLongDateString();
                // Only dates are compared: a deadline of today gives 0 and keeps the form open,
                // while yesterday gives -1 and locks it.
                int daysLeft = (int)dtDeadLine.Date.Subtract(DateTime.Today).TotalDays;
                lblDateResult.Text = daysLeft.ToString();
                if (daysLeft < 0)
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
                // Without a deadline the message is shown, but the entry groups and Save are still
                // enabled.
                SetEnabledTrue();
            }

            // The text change above made the picker visible, so it is hidden again before the PO
            // list loads.
            pnprojectActivities.Visible = false;
            ShowPoData();
        }

        /// <summary>
        /// Locks the entry groups, all three action buttons and the PO search box for an expired
        /// activity, and shows the expired label.
        /// </summary>
        private void SetEnabledFalse()
        {
            g2.Enabled = false;
            g3.Enabled = false;
            g4.Enabled = false;
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            txt_po_id.Enabled = false;
            lblExpire.Visible = true;
        }

        /// <summary>
        /// Turns entry and Save back on only; Edit and Delete stay off until search_po loads a PO.
        /// </summary>
        private void SetEnabledTrue()
        {
            g2.Enabled = true;
            g3.Enabled = true;
            g4.Enabled = true;
            btnSave.Enabled = true;
            txt_po_id.Enabled = true;
            lblExpire.Visible = false;
        }
        #endregion

        #region รายการชุดเบิก
        /// <summary>
        /// Called once from the constructor; ShowPoData fills these six text columns, with the
        /// amount already formatted.
        /// </summary>
        private void CreateHeadPo()
        {
            dtPo.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วันที่ขอเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ชื่อผู้เบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("หนังสือราชการ", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วัตถุประสงค์การเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("เงินที่ขอเบิก", typeof(string)));
        }

        private void ShowPoData()
        {
            dtPo.Clear();
            sb.Remove(0, sb.Length);
            // Prefix, name and surname are joined in SQL. Because of the LEFT JOINs, a PO whose
            // requester has no tb_person row is still listed; its joined name comes back NULL and
            // shows as an empty string.
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name");
            sb.Append(", po_main.book_id, po_main.po_object, po_main.money_po");
            sb.Append(" FROM po_main LEFT OUTER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID");
            sb.Append(" LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            // Only this form's PO type '12' for the chosen activity is listed.
            sb.Append(" WHERE po_main.project_activities_id = @project_activities_id AND po_main.type_po_id = '12'");
            // Removing the slash turns the code into a number for sorting: "12/2562" becomes
            // 122562 and sorts above "7/2562" at 72562, so higher numbers come first.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            AddParam(cmd, "@project_activities_id", Project_actID);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow dtrow = dtPo.NewRow();
                dtrow[0] = dr["po_id_dept"].ToString();
                dtrow[1] = dr["po_date"].ToString();
                dtrow[2] = dr["own_name"].ToString();
                dtrow[3] = dr["book_id"].ToString();
                dtrow[4] = dr["po_object"].ToString();
                // The amount is shown as text with two decimals and separators, for example 1500
                // as 1,500.00.
                dtrow[5] = Convert.ToDouble(dr["money_po"]).ToString("#,##0.00");
                dtPo.Rows.Add(dtrow);
            }
            dr.Close();

            // Column settings follow the positions from CreateHeadPo: 0 code, 1 date, 2 requester,
            // 4 purpose, 5 amount.
            dgMain.DataSource = dtPo;
            MyStyle mStyle = new MyStyle();
            mStyle.SetDataGridView(dgMain);
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[2].Width = 150;
            dgMain.Columns[4].Width = 250;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // No row stays selected after loading, so the user must click a row to load a PO.
            dgMain.ClearSelection();
        }

        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 0 holds po_id_dept; clicking any cell of a row loads that PO, while an
                // empty code only resets the fields.
                string po_id_dept = dgMain.CurrentRow.Cells[0].Value.ToString();
                if (po_id_dept != "")
                {
                    search_po(po_id_dept);
                }
                else
                {
                    ClearText2();
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void txt_po_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter looks up the typed PO code within the chosen project, and without a
                // project the lookup is refused.
                if (ProjectID == "")
                {
                    MessageBox.Show("กรุณาเลือกโครงการก่อน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    search_po(txt_po_id.Text);
                }
            }
        }

        /// <summary>
        /// Loads one PO of the chosen project into the form; Edit and Delete then work on it.
        /// </summary>
        private void search_po(string PoIdDept)
        {
            // Clearing first resets PoIdEdit and the buttons, so a failed lookup below leaves the
            // form in new-PO state instead of holding the previous PO.
            ClearText2();
            // SelectPoInstant looks the code up within ProjectID; an empty PoIdDept in the result
            // means no such PO was found.
            SelectPoInstant po = new SelectPoInstant(ProjectID, PoIdDept);
            if (po.PoIdDept == "")
            {
                MessageBox.Show("ไม่พบข้อมูลชุดเบิก", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A PO of another type under the same code is refused, so this form only edits and
            // deletes type '12' POs.
            if (po.TypePoId != "12")
            {
                MessageBox.Show("ชุดเบิกนี้ไม่ใช่ประเภทชุดเบิกตกลงราคากรณีจำเป็นเร่งด่วน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // PoIdEdit and moneypo are what btnEdit and btnDel later act on and check against.
            PoIdEdit = po.PoIdDept;
            moneypo = po.MoneyPo;
            txtPoIdDept.Text = po.PoIdDept;
            mskDate.Text = po.PoDate;
            OwnPo = po.OwnPo;
            txtOwnPoName.Text = po.OwnName;
            cboExpenditure.SelectedValue = po.ExpenditureId;
            txtBookId.Text = po.BookId;
            txtPoObject.Text = po.PoObject;
            txtMoneyPo.Text = po.MoneyPo.ToString();
            txtBorrowNo.Text = po.No2;
            // The name is filled in before the checkbox is set because unchecking chkCurrent
            // empties txtNameCurrent through its handler.
            txtNameCurrent.Text = po.NameCurrent;
            chkCurrent.Checked = (po.NameCurrent != "");

            txtOwnJorney.Text = po.Own_jorney;
            txtPosition.Text = po.Position;
            txtDetailJorney.Text = po.Detail_jorney;
            txtPlaceJorney.Text = po.Place_jorney;
            mskDateBook.Text = po.dateBook;
            mskDateStart.Text = po.datestart;
            mskDateEnd.Text = po.dateEnd;
            txtCarNo.Text = po.CarNo;
            txtDriver.Text = po.Driver;
            mskDateBroken.Text = po.DateBroken;
            txtDetailLose.Text = po.DetailLose;
            txtGarage.Text = po.Garage;
            txtList.Text = po.List;
            // A zero repair amount is left blank, so saving the PO again stores NULL rather than
            // 0.
            if (po.MoneyRepair != 0)
            {
                txtMoneyRepair.Text = po.MoneyRepair.ToString();
            }

            // SelectPoInstant does not read type_receive_id, so it is looked up here.
            SqlCommand cmd = new SqlCommand("SELECT type_receive_id FROM instant_po WHERE po_id_dept = @po_id_dept AND ref_project_id = @ref_project_id", conn.dbcon);
            AddParam(cmd, "@po_id_dept", PoIdEdit);
            AddParam(cmd, "@ref_project_id", ProjectID);
            // ExecuteScalar gives null when no instant_po row exists and DBNull when the column is
            // NULL; DBNull prints as "", so both cases keep the current receive type.
            object objType = cmd.ExecuteScalar();
            if (objType != null && objType.ToString() != "")
            {
                cboTypeReceive.SelectedValue = objType.ToString();
            }

            // With a PO loaded, Edit and Delete are on and Save is off until ClearText2 resets the
            // form.
            btnEdit.Enabled = true;
            btnDel.Enabled = true;
            btnSave.Enabled = false;
        }
        #endregion

        #region ตัวเลือกข้อมูล
        /// <summary>
        /// Opens the person picker as a modal dialog; its DataUpdate event hands the choice to
        /// getOwnPo.
        /// </summary>
        private void btnOwnPo_Click(object sender, EventArgs e)
        {
            BoxData1 BD1 = new BoxData1("Person");
            BD1.DataUpdate += new BoxData1.DataLoad(getOwnPo);
            BD1.ShowDialog();
        }

        /// <summary>
        /// The chosen name is shown, and ID1 is kept in OwnPo, which is saved as po_main.own_po and
        /// matched against tb_person.CITIZEN_ID when the list is built.
        /// </summary>
        private void getOwnPo(object sender, Data_arg e)
        {
            txtOwnPoName.Text = e.Name;
            OwnPo = e.ID1;
        }

        /// <summary>
        /// The borrow-number dialog gets the current project and activity; getBorrowID puts the
        /// chosen number in txtBorrowNo, which is saved as no2.
        /// </summary>
        private void btnBorrowID_Click(object sender, EventArgs e)
        {
            BoxData.BoxBorrowID objBorrow = new BoxData.BoxBorrowID(ProjectID, Project_actID);
            objBorrow.DataUpdate += new BoxData.BoxBorrowID.DataLoad(getBorrowID);
            objBorrow.ShowDialog();
        }

        private void getBorrowID(object sender, BoxData.DataBorrow e)
        {
            txtBorrowNo.Text = e.BorrowNo;
        }

        private void btnDelNo2_Click(object sender, EventArgs e)
        {
            // The PO is then saved with an empty no2.
            txtBorrowNo.Clear();
        }

        /// <summary>
        /// Unchecking empties the cash-return name, so save and edit write no tb_po_current row;
        /// checking moves focus to the name box.
        /// </summary>
        private void chkCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCurrent.Checked == false)
            {
                txtNameCurrent.Text = "";
            }
            else
            {
                txtNameCurrent.Focus();
            }
        }

        /// <summary>
        /// Shared numeric check for amount boxes: text that double.Parse rejects has its last
        /// character cut, so "12a" becomes "12". The cut raises this handler again, which re-checks
        /// the shorter text.
        /// </summary>
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.Text != "")
            {
                try
                {
                    double aa = double.Parse(txt.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txt.Text = txt.Text.Substring(0, txt.Text.Length - 1);
                }
            }
        }
        #endregion

        #region บันทึก แก้ไข ลบ
        /// <summary>
        /// Next running number for an activity and year, keyed on the five characters from index 8
        /// of the project ID and its first two characters. MAX over no rows still returns one NULL
        /// row, which reads as "" and gives 1; a stored maximum of 6 gives 7.
        /// </summary>
        private int AutoPoIdDept(string project_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT MAX(value1) AS MaxValue FROM tb_po_id_dept");
            sb.Append(" WHERE ref_activity_id = @ref_activity_id AND ref_yr = @ref_yr");
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@ref_activity_id", project_id.Substring(8, 5));
            da.SelectCommand.Parameters.AddWithValue("@ref_yr", project_id.Substring(0, 2));
            da.Fill(dt);
            if (dt.Rows[0][0].ToString() != "")
            {
                return Convert.ToInt32(dt.Rows[0][0]) + 1;
            }
            return 1;
        }

        /// <summary>
        /// Returns the warning for a missing field, or "" when the PO can be saved.
        /// </summary>
        private string CheckInput()
        {
            // The checks run in this order, and the first one that fails supplies the message
            // shown.
            if (ProjectID == "" || Project_actID == "")
            {
                return "กรุณาเลือกกิจกรรมของโครงการ";
            }
            // An untouched date mask, or an empty requester, purpose or amount, counts as
            // incomplete; the amount's size is checked later against the balance.
            if (mskDate.Text == "  /  /" || OwnPo == "" || txtPoObject.Text == "" || txtMoneyPo.Text == "")
            {
                return "กรุณากรอกข้อมูลให้ครบ";
            }
            // SelectedValue stays null after ClearText2 sets SelectedIndex to -1, until a category
            // is chosen.
            if (cboExpenditure.SelectedValue == null)
            {
                return "กรุณาเลือกหมวดรายจ่าย";
            }
            // Either a traveller name (travel case) or a car number (repair case) is required;
            // both may be filled.
            if (txtOwnJorney.Text == "" && txtCarNo.Text == "")
            {
                return "กรุณากรอกรายละเอียดการเดินทาง หรือรายละเอียดการซ่อมยานพาหนะ";
            }
            if (chkCurrent.Checked && txtNameCurrent.Text == "")
            {
                return "กรุณาระบุข้อมูลคืนเงินสด";
            }
            return "";
        }

        /// <summary>
        /// Writes the instant_po values of the form to the command's parameters.
        /// </summary>
        private void AddInstantParam(SqlCommand cmd)
        {
            // btnSave and btnEdit both call this, so both statements must use these parameter
            // names; SqlClient binds parameters by name, so the order of the calls does not
            // matter.
            AddParam(cmd, "@type_receive_id", Convert.ToString(cboTypeReceive.SelectedValue));
            AddParam(cmd, "@own_jorney", txtOwnJorney.Text);
            AddParam(cmd, "@position_own", txtPosition.Text);
            AddParam(cmd, "@detail_jorney", txtDetailJorney.Text);
            AddParam(cmd, "@place_jorney", txtPlaceJorney.Text);
            // Dates go through DateText, so an unfilled mask is stored as ''.
            AddParam(cmd, "@date_book", DateText(mskDateBook));
            AddParam(cmd, "@date_start", DateText(mskDateStart));
            AddParam(cmd, "@date_end", DateText(mskDateEnd));
            AddParam(cmd, "@car_no", txtCarNo.Text);
            AddParam(cmd, "@driver", txtDriver.Text);
            AddParam(cmd, "@date_broken", DateText(mskDateBroken));
            AddParam(cmd, "@detail_lose", txtDetailLose.Text);
            AddParam(cmd, "@garage", txtGarage.Text);
            AddParam(cmd, "@list", txtList.Text);
            // An empty amount is stored as NULL; '' does not convert to a money column.
            if (txtMoneyRepair.Text == "")
            {
                cmd.Parameters.AddWithValue("@money_repair", DBNull.Value);
            }
            else
            {
                // The repair amount is sent as text and SQL Server converts it to the column's
                // type.
                cmd.Parameters.AddWithValue("@money_repair", txtMoneyRepair.Text);
            }
        }

        /// <summary>
        /// Writes the cash-return row for a PO inside the open transaction tr, so it commits or
        /// rolls back with the PO; the budget code is the third character of ProjectID.
        /// </summary>
        private int InsertPoCurrent(string po_id_dept, CurrentDate CDate)
        {
            sb.Remove(0, sb.Length);
            sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
            sb.Append(", last_date, last_time, user_update, project_activities_id)");
            sb.Append(" VALUES(@ref_po_id_dept, @ref_project_id, @ref_budget_id, @name_current");
            sb.Append(", @last_date, @last_time, @user_update, @project_activities_id)");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Transaction = tr;
            AddParam(cmd, "@ref_po_id_dept", po_id_dept);
            AddParam(cmd, "@ref_project_id", ProjectID);
            AddParam(cmd, "@ref_budget_id", ProjectID.Substring(2, 1));
            AddParam(cmd, "@name_current", txtNameCurrent.Text);
            AddParam(cmd, "@last_date", CDate.ShortDate);
            AddParam(cmd, "@last_time", CDate.ShortTime);
            AddParam(cmd, "@user_update", user_login);
            AddParam(cmd, "@project_activities_id", Project_actID);
            return cmd.ExecuteNonQuery();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string tcheck = CheckInput();
            if (tcheck != "")
            {
                MessageBox.Show(tcheck, "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Both amounts are parsed with the current culture, and the balance text includes
            // separators; for example, 40,000 against "37,500.00" is refused.
            if (Convert.ToDouble(txtMoneyPo.Text) > Convert.ToDouble(txtMoneyOnhand.Text))
            {
                MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือ ยอดคงเหลือคือ " + txtMoneyOnhand.Text + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            CurrentDate CDate = new CurrentDate();
            // The number is read before the transaction begins and becomes both the PO code and
            // the new counter value.
            int id_po1 = AutoPoIdDept(ProjectID);
            // For example 7 with ProjectID "62…" gives "7/2562".
            string id_po2 = id_po1.ToString() + "/25" + ProjectID.Substring(0, 2);

            bool saved = false;
            // Every insert below runs in this one transaction on conn.
            tr = conn.dbcon.BeginTransaction();
            try
            {
                sb.Remove(0, sb.Length);
                // The main row: status_paid_id and status_work_id start at '0', budget_id takes
                // the first 13 characters of ProjectID, and ref_budget takes its third character.
                sb.Append("INSERT INTO po_main(project_id, budget_id, po_id_dept, ref_budget, po_object, po_date, dept_id, type_po_id");
                sb.Append(", book_id, expenditure_id, status_paid_id, status_work_id, own_po, money_po, last_date, last_time, user_update");
                sb.Append(", no2, project_activities_id)");
                sb.Append(" VALUES(@project_id, @budget_id, @po_id_dept, @ref_budget, @po_object, @po_date, @dept_id, '12'");
                sb.Append(", @book_id, @expenditure_id, '0', '0', @own_po, @money_po, @last_date, @last_time, @user_update");
                sb.Append(", @no2, @project_activities_id)");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Transaction = tr;
                AddParam(cmd, "@project_id", ProjectID);
                AddParam(cmd, "@budget_id", ProjectID.Substring(0, 13));
                AddParam(cmd, "@po_id_dept", id_po2);
                AddParam(cmd, "@ref_budget", ProjectID.Substring(2, 1));
                AddParam(cmd, "@po_object", txtPoObject.Text);
                AddParam(cmd, "@po_date", mskDate.Text);
                AddParam(cmd, "@dept_id", depart_id);
                AddParam(cmd, "@book_id", txtBookId.Text);
                AddParam(cmd, "@expenditure_id", cboExpenditure.SelectedValue.ToString());
                AddParam(cmd, "@own_po", OwnPo);
                AddParam(cmd, "@money_po", txtMoneyPo.Text);
                AddParam(cmd, "@last_date", CDate.ShortDate);
                AddParam(cmd, "@last_time", CDate.ShortTime);
                AddParam(cmd, "@user_update", user_login);
                AddParam(cmd, "@no2", txtBorrowNo.Text);
                AddParam(cmd, "@project_activities_id", Project_actID);
                int rs0 = cmd.ExecuteNonQuery();

                sb.Remove(0, sb.Length);
                // The detail row shares po_id_dept and ProjectID with po_main, which is how
                // search_po, edit and delete find it.
                sb.Append("INSERT INTO instant_po(po_id_dept, ref_project_id, type_po_id, ref_budget_id, type_receive_id");
                sb.Append(", own_jorney, position_own, detail_jorney, place_jorney, date_book, date_start, date_end");
                sb.Append(", car_no, driver, date_broken, detail_lose, garage, list, money_repair, project_activities_id)");
                sb.Append(" VALUES(@po_id_dept, @ref_project_id, '12', @ref_budget_id, @type_receive_id");
                sb.Append(", @own_jorney, @position_own, @detail_jorney, @place_jorney, @date_book, @date_start, @date_end");
                sb.Append(", @car_no, @driver, @date_broken, @detail_lose, @garage, @list, @money_repair, @project_activities_id)");
                SqlCommand cmd2 = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd2.Transaction = tr;
                AddParam(cmd2, "@po_id_dept", id_po2);
                AddParam(cmd2, "@ref_project_id", ProjectID);
                AddParam(cmd2, "@ref_budget_id", ProjectID.Substring(2, 1));
                AddParam(cmd2, "@project_activities_id", Project_actID);
                AddInstantParam(cmd2);
                int rs1 = cmd2.ExecuteNonQuery();

                // The cash-return row is written only when chkCurrent is ticked, and CheckInput
                // has already required its name.
                if (chkCurrent.Checked)
                {
                    InsertPoCurrent(id_po2, CDate);
                }

                // The first number of an activity and year inserts the counter row; later ones
                // update it.
                sb.Remove(0, sb.Length);
                if (id_po1 == 1)
                {
                    sb.Append("INSERT INTO tb_po_id_dept(ref_activity_id, ref_yr, value1, value_display)");
                    sb.Append(" VALUES(@ref_activity_id, @ref_yr, @value1, @value_display)");
                }
                else
                {
                    sb.Append("UPDATE tb_po_id_dept SET value1 = @value1, value_display = @value_display");
                    sb.Append(" WHERE ref_activity_id = @ref_activity_id AND ref_yr = @ref_yr");
                }
                SqlCommand cmd4 = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd4.Transaction = tr;
                AddParam(cmd4, "@ref_activity_id", ProjectID.Substring(8, 5));
                AddParam(cmd4, "@ref_yr", ProjectID.Substring(0, 2));
                AddParam(cmd4, "@value1", id_po1.ToString());
                // The counter keeps value1 as the number and value_display as the full code, for
                // example 3 and "3/2563".
                AddParam(cmd4, "@value_display", id_po2);
                int resultpo_id = cmd4.ExecuteNonQuery();

                // The commit needs at least one affected row from po_main, instant_po and the
                // counter; the tb_po_current insert is not part of this test.
                if (rs0 > 0 && rs1 > 0 && resultpo_id > 0)
                {
                    tr.Commit();
                    saved = true;
                }
                else
                {
                    tr.Rollback();
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // An exception from any statement undoes every insert, including the counter
                // change, so the number is not used up.
                tr.Rollback();
                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Outside the try, so nothing after the commit can reach the rollback.
            if (saved)
            {
                MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว\nรหัสชุดเบิกที่ได้คือ " + id_po2, "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading the activity refreshes the balance and PO list and clears the fields
                // for the next PO.
                ShowDataProject_act(Project_actID);
            }
        }

        /// <summary>
        /// The finance unit has the PO: as in frmAgreePrice_eGP, status 4, 7, 8 or 9 stops an edit
        /// and 4 to 9 stop a delete (a PO returned by finance, 5 or 6, is still edited here).
        /// </summary>
        private bool IsWithFinance(bool forDelete)
        {
            // The status is read fresh from the database for the loaded PO, not taken from the
            // form.
            SelectPoById objStatus = new SelectPoById(ProjectID, PoIdEdit);
            string status_work_id = objStatus.StatusWorkId;
            if (forDelete && (status_work_id == "5" || status_work_id == "6"))
            {
                return true;
            }
            return status_work_id == "4" || status_work_id == "7" || status_work_id == "8" || status_work_id == "9";
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Editing needs a PO loaded by search_po.
            if (PoIdEdit == "")
            {
                MessageBox.Show("ไม่พบข้อมูลที่จะแก้ไข", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string tcheck = CheckInput();
            if (tcheck != "")
            {
                MessageBox.Show(tcheck, "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (IsWithFinance(false))
            {
                MessageBox.Show("ไม่สามารถแก้ไขชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The PO's own earlier amount is added back to the balance.
            double moneyOnhand = Convert.ToDouble(txtMoneyOnhand.Text) + moneypo;
            // Example: 37,500 on hand plus an earlier amount of 5,000 allows up to 42,500, so
            // 43,000 is refused.
            if (Convert.ToDouble(txtMoneyPo.Text) > moneyOnhand)
            {
                MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือ ยอดคงเหลือคือ " + moneyOnhand.ToString("#,##0.00") + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            CurrentDate CDate = new CurrentDate();
            bool saved = false;
            tr = conn.dbcon.BeginTransaction();
            try
            {
                sb.Remove(0, sb.Length);
                // Only these po_main columns change; the PO code, project, activity and statuses
                // stay as saved.
                sb.Append("UPDATE po_main SET po_object = @po_object, po_date = @po_date, book_id = @book_id");
                sb.Append(", expenditure_id = @expenditure_id, own_po = @own_po, money_po = @money_po, no2 = @no2");
                sb.Append(", last_date = @last_date, last_time = @last_time, user_update = @user_update");
                sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id AND project_activities_id = @project_activities_id");
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Transaction = tr;
                AddParam(cmd, "@po_object", txtPoObject.Text);
                AddParam(cmd, "@po_date", mskDate.Text);
                AddParam(cmd, "@book_id", txtBookId.Text);
                AddParam(cmd, "@expenditure_id", cboExpenditure.SelectedValue.ToString());
                AddParam(cmd, "@own_po", OwnPo);
                AddParam(cmd, "@money_po", txtMoneyPo.Text);
                AddParam(cmd, "@no2", txtBorrowNo.Text);
                AddParam(cmd, "@last_date", CDate.ShortDate);
                AddParam(cmd, "@last_time", CDate.ShortTime);
                AddParam(cmd, "@user_update", user_login);
                AddParam(cmd, "@po_id_dept", PoIdEdit);
                AddParam(cmd, "@project_id", ProjectID);
                AddParam(cmd, "@project_activities_id", Project_actID);
                int result = cmd.ExecuteNonQuery();

                sb.Remove(0, sb.Length);
                sb.Append("UPDATE instant_po SET type_receive_id = @type_receive_id");
                sb.Append(", own_jorney = @own_jorney, position_own = @position_own, detail_jorney = @detail_jorney");
                sb.Append(", place_jorney = @place_jorney, date_book = @date_book, date_start = @date_start, date_end = @date_end");
                sb.Append(", car_no = @car_no, driver = @driver, date_broken = @date_broken, detail_lose = @detail_lose");
                sb.Append(", garage = @garage, list = @list, money_repair = @money_repair");
                sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @ref_project_id");
                SqlCommand cmd2 = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd2.Transaction = tr;
                AddInstantParam(cmd2);
                AddParam(cmd2, "@po_id_dept", PoIdEdit);
                AddParam(cmd2, "@ref_project_id", ProjectID);
                // result2 is 0 when the PO has no instant_po row, and then the whole edit is
                // rolled back.
                int result2 = cmd2.ExecuteNonQuery();

                // A cut already made follows the new amount and category, as in frmAgreePrice_eGP.
                sb.Remove(0, sb.Length);
                sb.Append("UPDATE po_cutter_faculty SET expenditure_id = @expenditure_id, money = @money");
                sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @ref_project_id AND project_activities_id = @project_activities_id");
                SqlCommand cmd3 = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd3.Transaction = tr;
                AddParam(cmd3, "@expenditure_id", cboExpenditure.SelectedValue.ToString());
                AddParam(cmd3, "@money", txtMoneyPo.Text);
                AddParam(cmd3, "@po_id_dept", PoIdEdit);
                AddParam(cmd3, "@ref_project_id", ProjectID);
                AddParam(cmd3, "@project_activities_id", Project_actID);
                // Zero affected rows is accepted here, because only the po_main and instant_po
                // counts decide the commit.
                cmd3.ExecuteNonQuery();

                sb.Remove(0, sb.Length);
                // The cash-return row is deleted and written again only if ticked, so unticking
                // removes it and ticking adds or replaces it.
                sb.Append("DELETE FROM tb_po_current WHERE ref_po_id_dept = @ref_po_id_dept");
                sb.Append(" AND ref_project_id = @ref_project_id AND project_activities_id = @project_activities_id");
                SqlCommand cmd4 = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd4.Transaction = tr;
                AddParam(cmd4, "@ref_po_id_dept", PoIdEdit);
                AddParam(cmd4, "@ref_project_id", ProjectID);
                AddParam(cmd4, "@project_activities_id", Project_actID);
                cmd4.ExecuteNonQuery();
                if (chkCurrent.Checked)
                {
                    InsertPoCurrent(PoIdEdit, CDate);
                }

                if (result > 0 && result2 > 0)
                {
                    tr.Commit();
                    saved = true;
                }
                else
                {
                    tr.Rollback();
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                tr.Rollback();
                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (saved)
            {
                MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The reload shows the new amounts and list and drops the edited PO from the
                // fields.
                ShowDataProject_act(Project_actID);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Deleting needs a PO loaded by search_po.
            if (PoIdEdit == "")
            {
                MessageBox.Show("ไม่พบข้อมูลที่จะลบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (IsWithFinance(true))
            {
                MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("ต้องการลบชุดเบิกที่ " + PoIdEdit + " ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            CurrentDate CDate = new CurrentDate();
            // All five statements get the same parameter set; each uses only the names it refers
            // to, and SQL Server accepts the unused ones. The last one records the deletion in
            // transaction_po, with id_login as user_update.
            string[] sqlDelete = new string[] {
                "DELETE FROM po_main WHERE po_id_dept = @po_id_dept AND project_id = @project_id AND project_activities_id = @project_activities_id",
                "DELETE FROM instant_po WHERE po_id_dept = @po_id_dept AND ref_project_id = @project_id",
                "DELETE FROM po_cutter_faculty WHERE po_id_dept = @po_id_dept AND ref_project_id = @project_id AND project_activities_id = @project_activities_id",
                "DELETE FROM tb_po_current WHERE ref_po_id_dept = @po_id_dept AND ref_project_id = @project_id AND project_activities_id = @project_activities_id",
                "INSERT INTO transaction_po(project_id, po_id_dept, last_date, last_time, user_update) VALUES(@project_id, @po_id_dept, @last_date, @last_time, @user_update)"
            };
            tr = conn.dbcon.BeginTransaction();
            try
            {
                // A delete that matches no row does not fail, so only an exception stops the loop
                // and rolls back every step.
                for (int i = 0; i < sqlDelete.Length; i++)
                {
                    SqlCommand cmd = new SqlCommand(sqlDelete[i], conn.dbcon);
                    cmd.Transaction = tr;
                    AddParam(cmd, "@po_id_dept", PoIdEdit);
                    AddParam(cmd, "@project_id", ProjectID);
                    AddParam(cmd, "@project_activities_id", Project_actID);
                    AddParam(cmd, "@last_date", CDate.ShortDate);
                    AddParam(cmd, "@last_time", CDate.ShortTime);
                    AddParam(cmd, "@user_update", id_login);
                    cmd.ExecuteNonQuery();
                }
                // tb_po_id_dept is left alone, so AutoPoIdDept does not hand out a deleted PO's
                // number again.
                tr.Commit();
            }
            catch
            {
                tr.Rollback();
                MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Returning here skips the success message and the reload.
                return;
            }
            MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
            ShowDataProject_act(Project_actID);
        }
        #endregion

        #region ล้างข้อมูล
        /// <summary>
        /// Drops the loaded PO and returns to new-PO entry for the same activity.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearText2();
            dgMain.ClearSelection();
        }

        /// <summary>
        /// A budget change invalidates the chosen activity, so the project, activity and PO fields
        /// are all cleared.
        /// </summary>
        private void cboBudget_SelectedIndexChanged(object sender, EventArgs e)
        {
            clear_text1();
            clear_text2();
            ClearText2();
        }

        /// <summary>
        /// Clears the project shown; with ProjectID empty nothing can be saved.
        /// </summary>
        private void clear_text1()
        {
            ProjectID = "";
            txtProjectId.Clear();
            txtProjectName.Clear();
            lblDateExpire.Text = "";
            lblDateResult.Text = "";
            lblExpire.Visible = false;
        }

        /// <summary>
        /// Forgets the activity and its money figures; clearing txtActivities while it holds text
        /// raises txtActivities_TextChanged, which also clears the PO fields and hides the picker.
        /// </summary>
        private void clear_text2()
        {
            Project_actID = "";
            txtActivities.Clear();
            txtActivities_Name.Clear();
            txtMoneyProject.Clear();
            txtMoneyPoProject.Clear();
            txtMoneyOnhand.Clear();
        }

        /// <summary>
        /// Resets the PO fields for a new PO: the code goes back to "Auto" and only Save is on.
        /// </summary>
        private void ClearText2()
        {
            // Resetting PoIdEdit and moneypo makes btnEdit and btnDel refuse until a PO is loaded
            // again.
            PoIdEdit = "";
            moneypo = 0;
            OwnPo = "";
            txtPoIdDept.Text = "Auto";
            txt_po_id.Clear();
            // The request date defaults to today in CurrentDate's short format.
            mskDate.Text = new CurrentDate().ShortDate;
            txtOwnPoName.Clear();
            // With no category selected, CheckInput asks for one before saving.
            cboExpenditure.SelectedIndex = -1;
            txtBookId.Clear();
            txtPoObject.Clear();
            txtMoneyPo.Clear();
            txtBorrowNo.Clear();
            // Unticking also clears txtNameCurrent through chkCurrent_CheckedChanged.
            chkCurrent.Checked = false;
            txtNameCurrent.Clear();
            txtOwnJorney.Clear();
            txtPosition.Clear();
            txtDetailJorney.Clear();
            txtPlaceJorney.Clear();
            // An emptied mask reads as the untouched mask, which DateText stores as ''.
            mskDateBook.Text = "";
            mskDateStart.Text = "";
            mskDateEnd.Text = "";
            txtCarNo.Clear();
            txtDriver.Clear();
            mskDateBroken.Text = "";
            txtDetailLose.Clear();
            txtGarage.Clear();
            txtList.Clear();
            txtMoneyRepair.Clear();
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            // g2 is off only while the activity is past its deadline.
            btnSave.Enabled = g2.Enabled;
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
