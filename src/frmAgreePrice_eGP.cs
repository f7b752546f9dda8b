/*
 * Builds a form for listing and checking purchase requests under a project activity. All SQL is
 * written as text into the shared StringBuilder and run through mData. The constructor saves the
 * caller's login, department and project identifiers, sets today's date and adds columns to the
 * in-memory tables. The Load handler reopens the connection and fills the budget list. If a
 * project id was passed, it also selects that id's budget and year, loads the activity, and uses
 * the third character of the project code to decide which purchase sections are enabled or shown.
 * Grid rows are filled from data readers into the DataTables, which are then bound and styled.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;



namespace finance_project
{
    public partial class frmAgreePrice_eGP : Form
    {
        /// <summary>
        /// Runs every query built in this form: SelectByDataReader, SelectByDataTable and
        /// ExcuteByScalar all take the SQL text held in sb.
        /// </summary>
        private finance_project.MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Holds dbcon, which frm_po_main_Load closes if open and then reopens each time the form
        /// loads.
        /// </summary>
        private db_connect conn = new db_connect();

        /// <summary>
        /// Each DataTable gets its columns once in the constructor; the Show methods later call
        /// only Clear, so column indexes stay stable for the row fill code and grid styling.
        /// </summary>
        private DataTable dt_project = new DataTable();
        private DataTable dt_project_act = new DataTable();
        private DataTable dtPo = new DataTable();
        /// <summary>
        /// Its row count is what DoPoMidCheck compares against the amount-based minimum.
        /// </summary>
        private DataTable dtCheck = new DataTable();

        /// <summary>
        /// Identity and department values copied from the constructor arguments; id_login filters
        /// the project search by citizen id.
        /// </summary>
        private string user_login, id_login, depart_id, sub_department, budget_id;
        /// <summary>
        /// ProjectID and Project_actID are reset to empty on load; Project_actID selects the rows
        /// shown by ShowPoData and ProjectID feeds CheckPlanPurchase.
        /// </summary>
        private string project_id_send, ProjectID, PoIdEdit, moneypo, expenditureId, Project_actID, project_act_id_send;
        private string OwnPo, SuppliesID, CommitID, PartiesID, AgreeID, IdDelCheck;
        private string DeptID;

        /// <summary>
        /// One builder is shared by every query method, and each one starts with Remove(0, Length).
        /// Two queries must therefore never be built at the same time, or their text would mix.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        private System.Data.SqlClient.SqlTransaction tr;


        private MyClass.CurrentDate cDate;

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox txtProjectId;
        private Label label2;
        private Panel pnProject;
        private Button btn_close_pn_project;
        private DataGridView dgProject;
        private TextBox txtProjectName;
        private Label label3;
        private GroupBox g1;
        private Label label5;
        private Button btnEdit;
        private Button btnSave;
        private Button btnClose;
        private TextBox txtMoneyProject;
        private Label label16;
        private TextBox txtMoneyPoProject;
        private Label label17;
        private TextBox txtMoneyOnhand;
        private Label label18;
        private TextBox txt_po_id;
        private Label label23;
        private GroupBox g3;
        private DataGridView dgMain;
        private Label label24;
        private ComboBox cboBudget;
        private Button btnDel;
        /// <summary>
        /// Supplies GetYearValue for the year filter in ShowProject; SetYearValue is given the
        /// two-digit year and its four-digit form on load.
        /// </summary>
        private YearControl cboYear;
        private Label label20;
        private Label lblDateExpire;
        private Label label4;
        private Label label6;
        private Label lblDateResult;
        private Panel pnExpire;
        private Button btnClosePnExpire;
        private Label label7;
        private PictureBox pictureBox1;
        private Button btnCancle;
        private Button btnPrint;
        private Panel pnCheck;
        private Button btnClosePnCheck;
        private DataGridView dgCheck;
        private ComboBox cboTypeCheck;
        private Label label27;
        private Label label30;
        private TextBox txtKeywordCheck;
        private Button btnPlanPurchase;
        private Button btnAdd_Durable;
        private Label label9;
        private Label label10;
        private TextBox txtOwnPoName;
        private Label label11;
        private Label label12;
        private TextBox txtPoObject;
        private Label label14;
        private Label label15;
        private ComboBox cboExpenditure;
        private Label label19;
        private Label label28;
        private TextBox txtPartiesName;
        private Label label29;
        private TextBox txtPoIdDept;
        private Label label8;
        private Label label26;
        private TextBox txtNumber;
        private Label label13;
        private Label label21;
        private TextBox txtSubDept;
        private Label label22;
        private TextBox txtStaffSupplies;
        private Label label25;
        private TextBox txtAgree;
        private finance_project.MyControl.TypeGpscControl cboTypeGpsc;
        private finance_project.MyControl.TypePurchaseControl cboTypePurchase;
        private TextBox txtDept;
        private TextBox txtMoneyPo;
        private MaskedTextBox mskDate;
        private Button btnCheck;
        private Button btnAgree;
        private Button btnStaffSupplies;
        private Button btnParties;
        private Button btnOwnPo;
        private TextBox txtCommitName;
        private Button btnCommit;
        private DataGridView dgCheckDetail;
        private Button btnDelCheck;
        private Label label31;
        private TextBox txtNumDateSend;
        private Label label33;
        private Label label32;
        private TextBox txtBorrowNo;
        private Button btnBorrowID;
        private Button btnDept;
        private Button btnActivity;
        private Button btnDelNo2;
        private GroupBox g4;
        private TextBox txtNum_PO;
        private TextBox txtBorro_eGP;
        private Label label35;
        private Label label38;
        private TextBox txtProject_eGP;
        private Label label34;
        private GroupBox g5;
        private MaskedTextBox mskDateRecieve;
        private Label label36;
        private MaskedTextBox mskDateOrder;
        private Label label37;
        private Label label40;
        private Label label39;
        private TextBox txtNameCurrent;
        private CheckBox chkCurrent;
        private Label label50;
        private GroupBox g2;
        private Label label41;
        private TextBox txtcontract;
        private TextBox txtMoneyBudget;
        private Label label42;
        private Label label43;
        private finance_project.MyControl.supplyControl cboTypeSupply;
        private Label label44;
        private TextBox txtProject_Name_eGP;
        private UnitControl cboUnit;
        private TextBox txtActivities;
        private Label label45;
        private TextBox txtActivities_Name;
        private Panel pnprojectActivities;
        private Button btn_close_pnProject_act;
        private DataGridView dgProject_activities;

        /*ส่วนของการเริ่มต้นโปรแกรม***********************/
        public frmAgreePrice_eGP(string user_log, string id_log, string Depart_id, string Sub_department,
                                    string Project_id_send, string project_Act_id)
        {
            // Must run before dNow, because dNow writes to mskDate, which only exists once the
            // controls are created.
            InitializeComponent();

            user_login = user_log;
            id_login = id_log;
            depart_id = Depart_id;
            sub_department = Sub_department;
            project_id_send = Project_id_send;
            project_act_id_send = project_Act_id;

            dNow();

            // Columns are added only here. Calling any Create method a second time would throw,
            // since a DataTable rejects a duplicate column name.
            CreateHeadProject();
            CreateHeadPo();
            CreateDTCheck();
            CreateHeadProject_act();
           
        }

        private void frm_po_main_Load(object sender, EventArgs e)
        {
            // Opening a connection that is already open throws, so it is closed first; the form
            // then always starts with a freshly opened dbcon.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            ProjectID = "";
            Project_actID = "";
            PoIdEdit = "";
            IdDelCheck = "";
            DeptID = "";
            // The budget list must be bound before cboBudget.SelectedValue is set from the passed
            // project id below.
            comboBudget();
            
            cDate = new MyClass.CurrentDate();
            mskDate.Text = cDate.ShortDate;
            

            // A non-empty project id must have at least three characters: the first two are the
            // year and the third is the budget id. A null value also passes this check and then
            // fails in Substring. For example, a passed id beginning "65A" selects budget "A" and
            // sets the year to "65" with the display text "2565".
            if (project_id_send != "")
            {
                MyClass.QueryBudgetById Budget = new MyClass.QueryBudgetById(project_id_send.Substring(2, 1));
                DataTable dt = new DataTable();
                dt = Budget.Budget;
                cboBudget.SelectedValue = project_id_send.Substring(2, 1);
                // Assumes the budget query returns at least one row; an unknown budget id would
                // make Rows[0] throw.
                cboBudget.Text = dt.Rows[0]["budget_sname"].ToString();

                // The four-digit year is formed by putting "25" in front of the two-digit prefix.
                cboYear.SetYearValue(project_id_send.Substring(0, 2), "25" + project_id_send.Substring(0,2));
                
                ShowDataProject_act(project_act_id_send);
            }
            // txtProjectId may have been filled by the activity load just above; with no text, all
            // section states keep their designer values.
            if (txtProjectId.Text != "")
            {
                string proSname = txtProjectId.Text;
                // Nineteen budget letters count as known project types. Any other third character,
                // such as "E" or "G", goes to the else branch, which disables g4 and hides
                // btnAdd_Durable and g5.
                if (proSname.Substring(2, 1) == "A" || (proSname.Substring(2, 1) == "B" || proSname.Substring(2, 1) == "C" 
                    || proSname.Substring(2, 1) == "D" || proSname.Substring(2, 1) == "J" || proSname.Substring(2, 1) == "Q" 
                    || proSname.Substring(2, 1) == "R" || proSname.Substring(2, 1) == "P" || proSname.Substring(2, 1) == "S" 
                    || proSname.Substring(2, 1) == "Y" || proSname.Substring(2, 1) == "O" || proSname.Substring(2, 1) == "N" 
                    || proSname.Substring(2, 1) == "F" || proSname.Substring(2, 1) == "H" || proSname.Substring(2, 1) == "I" 
                    || proSname.Substring(2, 1) == "L" || proSname.Substring(2, 1) == "M" || proSname.Substring(2, 1) == "T" 
                    || proSname.Substring(2, 1) == "K"))
                {
                    // Only "A", "Q", "R" and "S" turn on the PO number box, g4, the durable-goods
                    // button and g5. The other listed letters only disable label38 and txtNum_PO
                    // and leave g4 and g5 as they already were.
                    if (proSname.Substring(2, 1) == "A" || (proSname.Substring(2, 1) == "Q" || proSname.Substring(2, 1) == "R" 
                        || proSname.Substring(2, 1) == "S"))
                    {
                        label38.Enabled = true;
                        txtNum_PO.Enabled = true;
                        g4.Enabled = true;
                        btnAdd_Durable.Visible = true;
                        g5.Visible = true;
                        
                    }
                    else
                    {
                        label38.Enabled = false;
                        txtNum_PO.Enabled = false;
                        
                    }
                }
                else
                {
                    g4.Enabled = false;
                    btnAdd_Durable.Visible = false;
                    g5.Visible = false;
                }
            }
        }

        /// <summary>
        /// Binds the budget table with budget_id as the value, which is what ShowProject reads from
        /// SelectedValue; the short name is what the user sees.
        /// </summary>
        private void comboBudget()
        {
            DataTable dt = new DataTable();
            MyClass.QueryBudget qBudget = new MyClass.QueryBudget();

            dt = qBudget.dtBudget;
            cboBudget.DataSource = dt;
            cboBudget.ValueMember = "budget_id";
            cboBudget.DisplayMember = "budget_sname";
        }
        /// <summary>
        /// Puts the current short date from MyClass.CurrentDate into mskDate; Load does the same
        /// again when the form is shown.
        /// </summary>
        private void dNow()
        {
            cDate = new MyClass.CurrentDate();
            mskDate.Text = cDate.ShortDate;
        }
        



        private void txtProjectId_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a single-quoted SQL literal, for
        /// example O'Neil becomes O''Neil. A null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Column order matches the indexes used to fill rows in ShowProject: id, name, budget
        /// short name, activity name.
        /// </summary>
        private void CreateHeadProject()
        {
            dt_project.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("กิจกรรมรอง", typeof(string)));
        }

        /// <summary>
        /// Lists distinct projects linked to the logged-in citizen id, for the selected budget and
        /// year, whose id contains the text in txtProjectId. For example, typing "A01" matches any
        /// id containing "A01". cboBudget must have a selected value, or SelectedValue.ToString()
        /// throws.
        /// </summary>
        private void ShowProject(string project_id)
        {
            dt_project.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT tb_account_project.project_id, project_main.project_name, ref_budget.budget_sname, ref_activity.activity_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_budget ON project_main.budget_id = ref_budget.budget_id INNER JOIN ref_activity ON project_main.activity_id = ref_activity.activity_id");
            sb.Append(" WHERE tb_account_project.citizen_id = '" + SqlText(id_login) + "' AND (project_main.budget_id = '" + SqlText(cboBudget.SelectedValue.ToString()) + "')");
            sb.Append(" AND (project_main.project_id LIKE '%" + SqlText(txtProjectId.Text) + "%')");
            sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue + "')");

            // Rows are copied from the reader into dt_project one by one, and the reader is closed
            // before the table is bound to the grid.
            SqlDataReader dr = mData.SelectByDataReader(sb.ToString());
            while (dr.Read())
            {
                DataRow dtrow = dt_project.NewRow();
                dtrow[0] = dr["project_id"];
                dtrow[1] = dr["project_name"];
                dtrow[2] = dr["budget_sname"];
                dtrow[3] = dr["activity_name"];
                dt_project.Rows.Add(dtrow);
            }
            dr.Close();
            
            // Widths and alignment are set after binding because the grid's columns only exist
            // once DataSource is set; column 0 is frozen so the id stays visible when scrolling.
            dgProject.DataSource = dt_project;
            MyClass.MyStyle mStyle = new MyClass.MyStyle();
            mStyle.SetDataGridView(dgProject);
            dgProject.Columns[0].Frozen = true;
            dgProject.Columns[0].Width = 130;
            dgProject.Columns[1].Width = 200;
            dgProject.Columns[2].Width = 100;
            dgProject.Columns[3].Width = 150;
            dgProject.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void btn_close_pn_project_Click(object sender, EventArgs e)
        {
            pnProject.Visible = false;
        }

        /// <summary>
        /// Ctrl+F jumps to the project search box, and Escape hides the project list panel.
        /// </summary>
        private void frm_po_main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F)
            {
                txtProjectId.Focus();
            }

            if (e.KeyCode == Keys.Escape)
            {
                pnProject.Visible = false;
            }
            
        }

        /// <summary>
        /// Tab, Enter and Down move focus into the result grid, but only when something has been
        /// typed; with an empty box the keys behave normally.
        /// </summary>
        private void txt_project_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (txtProjectId.Text != "")
            {
                if (e.KeyCode == Keys.Tab)
                {
                    dgProject.Focus();
                }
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

        /// <summary>
        /// Enter reuses the double-click handler with null arguments, which works because that
        /// handler reads dgProject.CurrentRow and never the event arguments.
        /// </summary>
        private void dg_project_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgProject_CellDoubleClick(null, null);
            }
        }

        /// <summary>
        /// Any failure while reading the current row, such as having no selected row or a null
        /// cell, clears ProjectID and shows "No Record".
        /// </summary>
        private void dgProject_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ShowDataProject(dgProject.CurrentRow.Cells[0].Value.ToString());
            }
            catch
            {
                ProjectID = "";
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ShowDataProject(string project_id)
        {
         
        }

        /// <summary>
        /// COUNT returns 0 when no plan-purchase row refers to ProjectID, so the button is enabled
        /// only when at least one such row exists.
        /// </summary>
        private void CheckPlanPurchase()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT COUNT(ref_project_id) FROM tb_plan_purchase WHERE ref_project_id = '" + SqlText(ProjectID) + "'");
            object obj = mData.ExcuteByScalar(sb.ToString());
            if (Convert.ToInt32(obj) > 0)
            {
                btnPlanPurchase.Enabled = true;
            }
            else
            {
                btnPlanPurchase.Enabled = false;
            }
        }
        
        /// <summary>
        /// Locks the request sections and all editing buttons, then shows pnExpire at a fixed spot
        /// over the form.
        /// </summary>
        private void SetEnabledFalse()
        {
            g2.Enabled = false;
            g3.Enabled = false;
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            txt_po_id.Enabled = false;
            pnExpire.Location = new Point(184, 197);
            pnExpire.Visible = true;
        }

        /// <summary>
        /// Reverses SetEnabledFalse for the sections, btnSave and the PO id box, but leaves btnEdit
        /// and btnDel disabled.
        /// </summary>
        private void SetEnabledTrue()
        {
            g2.Enabled = true;
            g3.Enabled = true;
            btnSave.Enabled = true;
            txt_po_id.Enabled = true;
            pnExpire.Visible = false;
        }

        /// <summary>
        /// Eight columns, in the same order as the indexes filled in ShowPoData; the last one, the
        /// project id, is hidden in the grid.
        /// </summary>
        private void CreateHeadPo()
        {
            dtPo.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วันที่ขอเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ชื่อผู้เบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ประเภทชุดเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("หนังสือราชการ", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วัตถุประสงค์การเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("เงินที่ขอเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
        }

        /// <summary>
        /// Loads every purchase request for Project_actID. Left joins keep a request even when its
        /// type or owner is missing, in which case the owner name is empty.
        /// </summary>
        private void ShowPoData()
        {
            dtPo.Clear();
            sb.Remove(0, sb.Length);

            // The prefix is joined straight to the first name with no space, and one space
            // separates the surname.
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po, po_main.project_id,po_main.project_activities_id");
            sb.Append(" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE po_main.project_activities_id = '"+ SqlText(Project_actID) +"'");
            // Sorts by po_id_dept with its slashes removed and read as a number, so "12/3" sorts
            // as 123. This requires every po_id_dept to be digits and slashes only.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");

            SqlDataReader dr = mData.SelectByDataReader(sb.ToString());
            while (dr.Read())
            {
                DataRow dtrow = dtPo.NewRow();
                dtrow[0] = dr["po_id_dept"].ToString();
                dtrow[1] = dr["po_date"].ToString();
                dtrow[2] = dr["own_name"].ToString();
                dtrow[3] = dr["type_po_detail"].ToString();
                dtrow[4] = dr["book_id"].ToString();
                dtrow[5] = dr["po_object"].ToString();
                // money_po is shown with thousands separators and two decimals, for example 1234.5
                // becomes "1,234.50"; a null amount cannot be converted and throws.
                double d1 = Convert.ToDouble(dr["money_po"]);
                dtrow[6] = d1.ToString("#,##0.00");
                dtrow[7] = dr["project_id"].ToString();
                dtPo.Rows.Add(dtrow);
            }
            dr.Close();

            dgMain.DataSource = dtPo;
            MyClass.MyStyle mStyle = new MyClass.MyStyle();
            mStyle.SetDataGridView(dgMain);
            dgMain.Columns[0].Frozen = true;
            // Column 7 stays in the table for later lookups but is not shown.
            dgMain.Columns[7].Visible = false;
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 100;
            dgMain.Columns[2].Width = 130;
            dgMain.Columns[3].Width = 130;
            dgMain.Columns[4].Width = 100;
            dgMain.Columns[5].Width = 150;
            dgMain.Columns[6].Width = 80;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        
        
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

       

        /*ส่วนของเงื่อนไข Function*/
        private int AutoPoIdDept(string activity_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT MAX(value1) AS MaxValue FROM tb_po_id_dept");
            sb.Append(" WHERE ref_activity_id = '" + SqlText(activity_id.Substring(8, 5)) + "'");
            sb.Append(" AND ref_yr = '" + SqlText(activity_id.Substring(0, 2)) + "'");

            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());
            int Value;
            if (dt.Rows[0][0].ToString() != "")
            {
                Value = Convert.ToInt32(dt.Rows[0][0]) + 1;
            }
            else
            {
                Value = 1;
            }
            return Value;
        }
        /// <summary>
        /// Returns an empty string when enough checkers are listed in dtCheck, otherwise the
        /// message to show. txtMoneyPo must hold a number, or the conversion throws. For example,
        /// 150,000 with 2 checkers fails the rule of three, and 99,999.99 with 0 checkers fails the
        /// rule of at least one.
        /// </summary>
        private string DoPoMidCheck()
        {
            int Count = dtCheck.Rows.Count;
            string tResult ="";

            double dCheck = Convert.ToDouble(txtMoneyPo.Text);
            if (dCheck >= 100000)
            {
                if (Count < 3)
                {
                    tResult = "จำนวนเงินมากกว่า 100,000 กรรมการตรวจรับ 3 คน";
                }
            }
            if (dCheck < 100000)
            {
                if (Count <= 0)
                {
                    tResult = "จำนวนเงินน้อยกว่า 100,000 กรรมการตรวจรับอย่างน้อย 1 คน";
                }
            }

            // The two ranges do not overlap, so at most one message is ever set.
            return tResult;
        }
    }
}
