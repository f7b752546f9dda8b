/*
 * Runs a data-entry screen for research project funding records that keeps one open SQL connection
 * for the whole form. Load opens the connection, fills the year, budget-type and funding lookups,
 * and shows the newest projects in the grid. Typing in the five period boxes validates each entry
 * and keeps a running total. Save inserts a new record and Edit updates the one picked in the
 * grid; both run only when that total equals the allocated budget, and both use a transaction. A
 * grid click reloads the full record from the view by its hidden id and switches the buttons from
 * insert mode to edit mode, and Cancel switches them back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Data.SqlClient;

namespace finance_project.research
{
    public partial class frmAddOwnResearch2 : Form
    {
        #region class
        /// <summary>
        /// Shared helper for lookup and grid queries, whose results are read as a DataTable or as a
        /// data reader.
        /// </summary>
        finance_project.MyClass.manageData mData = new finance_project.MyClass.manageData();
        #endregion

        #region conn
        /// <summary>
        /// Holds the connection that Load opens; SelectWithParameter, the inserts and updates, and
        /// their transactions all run on this same connection.
        /// </summary>
        db_connect conn = new db_connect();
        #endregion

        #region Sub Var
        /// <summary>
        /// Shared buffer for building SQL text. It is emptied with Remove(0, Length) before each
        /// statement, so an earlier statement never leaks into the next.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        #endregion

        #region field
        /// <summary>
        /// Filled from the selected grid row in dgMain_CellClick along with TypeName.
        /// </summary>
        string TypeId;
        string TypeName;
        string funID;
        string FunName;

        string yrID;
        string year;


        /// <summary>
        /// Key (res_id) of the record picked in the grid. btnEdit_Click uses it both for the
        /// approval check and for the WHERE clause of the update.
        /// </summary>
        string IdDel;

        string TypeBudget;
        #endregion

        #region user_login
        /// <summary>
        /// Login name passed to the constructor and written to user_update on every insert.
        /// </summary>
        string user_login;
        #endregion

        /// <summary>
        /// Id of the responsible researcher. It is set either by the picker dialog (getOwnPo) or by
        /// loading a grid row, and it is saved as citizen_res_own, with an empty string if it was
        /// never set.
        /// </summary>
        String OwnRes;

        /// <summary>
        /// The caller passes the logged-in user, which is kept for auditing saved rows.
        /// </summary>
        public frmAddOwnResearch2(string user_log)
        {
            InitializeComponent();

            user_login = user_log;
        }

        #region Event load
        /// <summary>
        /// Prepares the form when it opens. The connection is reset to a freshly opened state
        /// because every later query and transaction here assumes it is already open.
        /// </summary>
        private void frmAddOwnResearch2_Load(object sender, EventArgs e)
        {
            // Closing first avoids the exception Open would throw on a connection that is already
            // open.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            // The year list is loaded before any record can be picked, so dgMain_CellClick can
            // later select a year by its value.
            comboYear();
            ShowProject_reseach();
            // The budget types must be bound before LoadTypeFunding, which filters funding types
            // by the selected budget type.
            LoadTypeRes_budget();

            // Called directly so the funding list matches whichever budget type the first binding
            // left selected.
            LoadTypeFunding();

        }
        #endregion

        #region MyMethod
        /// <summary>
        /// Binds the budget-type combo to type_research_budget in id order, with the id as
        /// SelectedValue and the name as the display text.
        /// </summary>
        private void LoadTypeRes_budget()
        {
            string SQL = "SELECT res_budget_id, res_budget_name FROM type_research_budget  ORDER BY res_budget_id ASC";
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(SQL);
            cboTypeResBudget.DisplayMember = "res_budget_name";
            cboTypeResBudget.ValueMember = "res_budget_id";
            // DataSource is assigned after DisplayMember and ValueMember so that SelectedValue
            // already returns res_budget_id when the selection event fires.
            cboTypeResBudget.DataSource = dt;

        }

        /// <summary>
        /// Reloads the funding combo with only the funding types that belong to the selected budget
        /// type. It is called on Load and whenever the budget type changes.
        /// </summary>
        private void LoadTypeFunding()
        {
            string SQL = "SELECT funding_id, funding_name FROM type_funding_research WHERE ref_res_budget = @ref_res_budget ORDER BY funding_id ASC";
            DataTable dt = new DataTable();
            // This expects a budget type to be selected; with an empty budget list, SelectedValue
            // is null and ToString throws.
            dt = SelectWithParameter(SQL, "@ref_res_budget", cboTypeResBudget.SelectedValue.ToString());
            cbofunding.DisplayMember = "funding_name";
            cbofunding.ValueMember = "funding_id";
            cbofunding.DataSource = dt;

        }


        /// <summary>
        /// Runs a query with one named parameter on the shared open connection and returns every
        /// row in a new DataTable; with no matches, the table is simply empty. The command and
        /// adapter are disposed, but the connection stays open.
        /// </summary>
        private DataTable SelectWithParameter(string sql, string name, object value)
        {
            DataTable dt = new DataTable();
            using (SqlCommand cmd = new SqlCommand(sql, conn.dbcon))
            {
                cmd.Parameters.AddWithValue(name, value);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// Fills the fiscal-year combo from the yr_id/yr_detail table supplied by QueryYear_yr.
        /// </summary>
        private void comboYear()
        {
            DataTable dt = new DataTable();

            finance_project.MyClass.QueryYear_yr qYear = new finance_project.MyClass.QueryYear_yr();
            dt = qYear.dtYear_id;


            cboYR.DataSource = dt;
            cboYR.ValueMember = "yr_id";
            cboYR.DisplayMember = "yr_detail";
        }


        /// <summary>
        /// Shows only the 20 records with the highest res_id, with the newest id first.
        /// </summary>
        private void ShowProject_reseach()
        {
            string SQL = "SELECT TOP 20 res_id, res_year, res_name, res_own, res_money, res_type_budget, "
                + "res_budget_name, res_funding, funding_name, period1, period2, period3, period4,period5, note FROM V_ShowProject_Research ORDER BY res_id DESC";
            ShowData(SQL);
        }


        /// <summary>
        /// Copies the reader rows into a table with fixed Thai headers, so column positions rather
        /// than names drive the layout below. Column 13 holds the record id that dgMain_CellClick
        /// reads back.
        /// </summary>
        private void ShowData(string sql)
        {
            DataTable dt = new DataTable();

            dt.Columns.Add(new DataColumn("ลำดับที่", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อผู้รับผิดชอบ", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อโครงการวิจัย", typeof(string)));
            dt.Columns.Add(new DataColumn("ปีงบประมาณ", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภทแหล่งงบประมาณ", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภททุนวิจัย", typeof(string)));
            dt.Columns.Add(new DataColumn("งบประมาณที่จัดสรร", typeof(double)));
            dt.Columns.Add(new DataColumn("งวดที่ 1", typeof(double)));
            dt.Columns.Add(new DataColumn("งวดที่ 2", typeof(double)));
            dt.Columns.Add(new DataColumn("งวดที่ 3", typeof(double)));
            dt.Columns.Add(new DataColumn("งวดที่ 4", typeof(double)));
            dt.Columns.Add(new DataColumn("งวดที่ 5", typeof(double)));
            dt.Columns.Add(new DataColumn("หมายเหตุ", typeof(string)));
            // Hidden key column that is read by index 13 when a row is clicked.
            dt.Columns.Add(new DataColumn("ID", typeof(double)));


            SqlCommand sqlCmd = new SqlCommand(sql, conn.dbcon);
            SqlDataReader Dr = mData.SelectByDataReader(sql);
            int i = 1;

            // Each row gets a running display number that starts at 1, separate from the database
            // id.
            while (Dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = i.ToString();
                row[1] = Dr["res_own"].ToString();
                row[2] = Dr["res_name"].ToString();
                row[3] = Dr["res_year"].ToString();
                row[4] = Dr["res_budget_name"].ToString();

                row[5] = Dr["funding_name"].ToString();

                double resmoney = Convert.ToDouble(Dr["res_money"]);
                row[6] = resmoney.ToString("#,##0.00");

                double per1 = Convert.ToDouble(Dr["period1"]);
                row[7] = per1.ToString("#,##0.00");

                double per2 = Convert.ToDouble(Dr["period2"]);
                row[8] = per2.ToString("#,##0.00");

                double per3 = Convert.ToDouble(Dr["period3"]);
                row[9] = per3.ToString("#,##0.00");

                double per4 = Convert.ToDouble(Dr["period4"]);
                row[10] = per4.ToString("#,##0.00");

                double per5 = Convert.ToDouble(Dr["period5"]);
                row[11] = per5.ToString("#,##0.00");

                row[12] = Dr["note"].ToString();

                row[13] = Dr["res_id"].ToString();
                dt.Rows.Add(row);

                i++;
            }
            // The reader is closed before binding so the shared connection is free for the next
            // command.
            Dr.Close();
            dgMain.DataSource = dt;

            finance_project.MyClass.MyStyle sty = new finance_project.MyClass.MyStyle();
            // The shared style is applied first, and the per-column settings below then override
            // it.
            sty.SetDataGridView(dgMain);

            // The sequence column stays visible while scrolling sideways, and the id column is
            // hidden but keeps its value for clicks.
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[13].Visible = false;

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



        /// <summary>
        /// Returns the form to insert mode. Because every Text assignment below raises its
        /// TextChanged handler, the total is recomputed to 0.00 along the way, and txtmoney_get
        /// picks up the budget text "0.000" from the period 1 to 4 handlers.
        /// </summary>
        private void ClearText()
        {
            txtOwnResName.Text = "";
            txtProject_Research.Text = "";
            txtMoneyBudget.Text = "0.000";

            txtmoney1.Text = "0.00";
            txtmoney2.Text = "0.00";
            txtmoney3.Text = "0.00";
            txtmoney4.Text = "0.00";
            txtmoney5.Text = "0.00";

            txtKeyword.Text = "";
            txtfunding_other.Text = "";

            txtmoney_less1.Text = "0.00";
            txtmoney_less2.Text = "0.00";
            txtmoney_less3.Text = "0.00";
            txtmoney_less4.Text = "0.00";
            txtmoney_less5.Text = "0.00";

            txtmoneyget1.Text = "0.00";
            txtmoneyget2.Text = "0.00";
            txtmoneyget3.Text = "0.00";
            txtmoneyget4.Text = "0.00";
            txtmoneyget5.Text = "0.00";

            mskDateSent1.Text = "";
            mskDateSent2.Text = "";
            mskDateSent3.Text = "";
            mskDateSent4.Text = "";
            mskDateSent5.Text = "";

            // Only Save is active after a reset. Edit and Cancel become active again once a grid
            // row is loaded.
            btnEdit.Enabled = false;
            btnSave.Enabled = true;
            btnCancle.Enabled = false;

        }

        #endregion

        #region getOwnResearch
        //กดปุ่ม  ชื่อผู้รับผิดชอบ
        private void btnOwnRes_Click(object sender, EventArgs e)
        {
            //ดึงค่าจากฟอร์ม BoxData แสดงผลรายชื่อ ช่ือ-นามสกุลนักวิจัย
            ShowBoxData("Person", "OwnPo");

        }

        /// <summary>
        /// Opens the BoxData1 picker modally for the given data kind. A handler is attached only
        /// for the "OwnPo" key, so for any other key the dialog still shows but its selection goes
        /// nowhere.
        /// </summary>
        private void ShowBoxData(string ID, string ID2)
        {
            BoxData1 fuBoxData = new BoxData1(ID);
            switch (ID2)
            {
                case "OwnPo":
                    // The picker raises DataUpdate with the chosen row, which getOwnPo copies into
                    // this form.
                    fuBoxData.DataUpdate += new BoxData1.DataLoad(this.getOwnPo);
                    break;
            }

            // ShowDialog blocks until the picker closes, so any DataUpdate call has already run
            // when this returns.
            fuBoxData.ShowDialog();

        } //จบฟังก์ชั่น ShowBoxData

        //รับค่าชื่อผู้รับผิดชอบโครงการวิจัย
        private void getOwnPo(object sender, Data_arg e)
        {
            // The name is shown read-only, and the id kept in OwnRes is what gets saved.
            txtOwnResName.Text = e.Name; //ชื่อนักวิจัย
            OwnRes = e.ID1; // รหัส Id นักวิจัย

        }

        /// <summary>
        /// A new budget type reloads the funding list, and the rebinding may then fire
        /// cbofunding_SelectedIndexChanged.
        /// </summary>
        private void cboTypeResBudget_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTypeFunding();
        }

        /// <summary>
        /// The free-text funding box is enabled only for budget type "3" with funding "9". Any
        /// other pair disables it and clears it, so a stale value is not saved. Both combos need a
        /// selection here, because a null SelectedValue makes ToString throw.
        /// </summary>
        private void cbofunding_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTypeResBudget.SelectedValue.ToString() == "3" && cbofunding.SelectedValue.ToString() == "9")
            {
                txtfunding_other.Enabled = true;
            }
            else
            {
                txtfunding_other.Enabled = false;
                txtfunding_other.Text = "";
            }
        }



        #region ตรวจสอบการกรอกเลขทศนิยม งวดที่ 1  - 5

        #region ตรวจสอบงบประมาณ

        /// <summary>
        /// Rejects typing that double.Parse cannot read in the current culture by dropping the last
        /// character. Setting Text raises this handler again, so the text is trimmed one character
        /// at a time until it parses or is empty. Unlike the period handlers, this one does not
        /// recompute the total or copy the budget into txtmoney_get.
        /// </summary>
        private void txtMoneyBudget_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyBudget.Text != "")
            {

                #region ตรวจสอบการกรอกเลขทศนิยม
                try
                {
                    double num = double.Parse(txtMoneyBudget.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    int lenx = txtMoneyBudget.Text.Length;
                    // For example, "120a" becomes "120", and a single bad character such as "a"
                    // becomes "", which the check above then skips.
                    txtMoneyBudget.Text = txtMoneyBudget.Text.Substring(0, lenx - 1);
                }
                #endregion

            }


        }
        #endregion

        /// <summary>
        /// Validates period 1 the same way as the budget, then refreshes the total and copies the
        /// budget text into txtmoney_get. When a character is trimmed, the nested TextChanged call
        /// already runs SumMoney, so it runs once more here.
        /// </summary>
        private void txtmoney1_TextChanged(object sender, EventArgs e)
        {
            if (txtmoney1.Text != "")
            {
                #region ตรวจสอบการกรอกเลขทศนิยม
                try
                {
                    double num = double.Parse(txtmoney1.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    int lenx = txtmoney1.Text.Length;
                    txtmoney1.Text = txtmoney1.Text.Substring(0, lenx - 1);
                }
                #endregion

            }
            // With an empty box, SumMoney counts the period as 0.
            SumMoney();
            // Any amount typed here is overwritten whenever periods 1 to 4 change.
            txtmoney_get.Text = txtMoneyBudget.Text;
        }

        /// <summary>
        /// Same validate, sum and copy steps as period 1, applied to period 2.
        /// </summary>
        private void txtmoney2_TextChanged(object sender, EventArgs e)
        {
            if (txtmoney2.Text != "")
            {
                #region ตรวจสอบการกรอกเลขทศนิยม
                try
                {
                    double num = double.Parse(txtmoney2.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    int lenx = txtmoney2.Text.Length;
                    txtmoney2.Text = txtmoney2.Text.Substring(0, lenx - 1);
                }
                #endregion

            }
            SumMoney();
            txtmoney_get.Text = txtMoneyBudget.Text;
        }

        /// <summary>
        /// Same validate, sum and copy steps as period 1, applied to period 3.
        /// </summary>
        private void txtmoney3_TextChanged(object sender, EventArgs e)
        {
            if (txtmoney3.Text != "")
            {
                #region ตรวจสอบการกรอกเลขทศนิยม
                try
                {
                    double num = double.Parse(txtmoney3.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    int lenx = txtmoney3.Text.Length;
                    txtmoney3.Text = txtmoney3.Text.Substring(0, lenx - 1);
                }
                #endregion

            }
            SumMoney();
            txtmoney_get.Text = txtMoneyBudget.Text;
        }

        /// <summary>
        /// Adds the five period amounts, treating empty boxes as 0, and shows the result with
        /// grouping and two decimals. For example, 40000 + 30000 + 30000 gives "100,000.00". Save
        /// and Edit compare this text against the budget.
        /// </summary>
        private void SumMoney()
        {
            try
            {
                double num1 = 0.0, num2 = 0.0, num3 = 0.0, num4 = 0.0, num5 = 0.0;
                if (txtmoney1.Text != "")
                {
                    num1 = Convert.ToDouble(txtmoney1.Text);
                }
                if (txtmoney2.Text != "")
                {
                    num2 = Convert.ToDouble(txtmoney2.Text);
                }
                if (txtmoney3.Text != "")
                {
                    num3 = Convert.ToDouble(txtmoney3.Text);
                }
                if (txtmoney4.Text != "")
                {
                    num4 = Convert.ToDouble(txtmoney4.Text);
                }
                if (txtmoney5.Text != "")
                {
                    num5 = Convert.ToDouble(txtmoney5.Text);
                }


                double rt = num1 + num2 + num3 + num4 + num5;

                txtTotal.Text = rt.ToString("#,##0.00");

            }
            catch (Exception ex)
            {
                // A value that cannot be parsed leaves the previous total in place and only warns.
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        #endregion

        #region ปิดหน้าจอ
        /// <summary>
        /// Closes the form; the shared connection is not closed here.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same validate, sum and copy steps as period 1, applied to period 4.
        /// </summary>
        private void txtmoney4_TextChanged(object sender, EventArgs e)
        {
            if (txtmoney4.Text != "")
            {
                #region ตรวจสอบการกรอกเลขทศนิยม
                try
                {
                    double num = double.Parse(txtmoney4.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    int lenx = txtmoney4.Text.Length;
                    txtmoney4.Text = txtmoney4.Text.Substring(0, lenx - 1);
                }
                #endregion

            }
            SumMoney();
            txtmoney_get.Text = txtMoneyBudget.Text;
        }

        /// <summary>
        /// Validates period 5 and refreshes the total. Unlike periods 1 to 4, it does not copy the
        /// budget into txtmoney_get.
        /// </summary>
        private void txtmoney5_TextChanged(object sender, EventArgs e)
        {
            if (txtmoney5.Text != "")
            {
                #region ตรวจสอบการกรอกเลขทศนิยม
                try
                {
                    double num = double.Parse(txtmoney5.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    int lenx = txtmoney5.Text.Length;
                    txtmoney5.Text = txtmoney5.Text.Substring(0, lenx - 1);
                }
                #endregion

            }
            SumMoney();

        }

    
        #endregion
        #endregion

        #region เพิ่มข้อมูล
        /// <summary>
        /// Leaves edit mode and clears every input without touching the database.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearText();
        }

        /// <summary>
        /// Inserts a new record after checking the input. The required fields must be filled, a
        /// funding value of "9" needs the free-text box, and the period total must equal the
        /// budget. The new row is saved with status_app '0'.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {


            // Only periods 1 to 3 are required. Periods 4 and 5 are passed as they are, and
            // ClearText sets them to "0.00".
            if (txtOwnResName.Text == "" || txtProject_Research.Text == "" || txtMoneyBudget.Text == "" || txtmoney1.Text == "" || txtmoney2.Text == "" || txtmoney3.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                
                // This check looks only at funding value "9", whatever the budget type is.
                if (Convert.ToString(cbofunding.SelectedValue) == "9")
                {
                    if (txtfunding_other.Text == "")
                    {
                        MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // Both sides are parsed to numbers, so "100,000.00" and "100000" compare as equal.
                // A budget of 100000 with periods 40000, 30000 and 20000 gives a total of 90000
                // and is rejected.
                if (System.Convert.ToDouble(txtTotal.Text) != System.Convert.ToDouble(txtMoneyBudget.Text))
                {
                    MessageBox.Show("กรุณาตรวจสอบยอดเงิน", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The transaction is opened before the confirmation dialog, so answering No
                    // must roll it back.
                    tr = conn.dbcon.BeginTransaction();
                    try
                    {
                        DialogResult result;

                        {
                            result = MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                #region ส่วนบันทึกข้อมูล
                                finance_project.MyClass.CurrentDate c_Date = new finance_project.MyClass.CurrentDate();
                                // The builder is cleared before the INSERT text is added.
                                sb.Remove(0, sb.Length);

                                sb.Append("INSERT INTO ref_own_research(citizen_res_own,res_year, res_name,res_type_budget");
                                sb.Append(",res_funding,res_money,period1,period2,period3,period4,period5,note,funding_other");
                                sb.Append(",money_less1,money_less2,money_less3,money_less4,money_less5,money_own_get,last_date,user_update");
                                sb.Append(",moneyget1,moneyget2,moneyget3,moneyget4,moneyget5,date_sent_per1,date_sent_per2,date_sent_per3,date_sent_per4,date_sent_per5,status_app)");
                                sb.Append(" VALUES(@citizen_res_own,@res_year,@res_name,@res_type_budget");
                                sb.Append(",@res_funding,@res_money,@period1,@period2,@period3,@period4,@period5,@note,@funding_other");
                                sb.Append(",@money_less1,@money_less2,@money_less3,@money_less4,@money_less5,@money_own_get,@last_date,@user_update");
                                // Every new record starts with status_app '0'. btnEdit_Click
                                // refuses to change a record once that column reads "1".
                                sb.Append(",@moneyget1,@moneyget2,@moneyget3,@moneyget4,@moneyget5,@date_sent_per1,@date_sent_per2,@date_sent_per3,@date_sent_per4,@date_sent_per5,'0')");

                                string resFunding;
                                // When the funding combo is disabled, the record is saved with an
                                // empty funding value.
                                if (cbofunding.Enabled)//เลือกได้
                                {
                                    resFunding = Convert.ToString(cbofunding.SelectedValue);
                                }
                                else//เลือกไม่ได้
                                {
                                    resFunding = "";

                                }

                                SqlCommand myComInsert = new SqlCommand();
                                myComInsert.CommandText = sb.ToString();
                                myComInsert.CommandType = CommandType.Text;
                                myComInsert.Connection = conn.dbcon;
                                myComInsert.Transaction = tr;

                                // The money and date values are sent as the raw text of the boxes,
                                // so the database does the conversion to its column types.
                                myComInsert.Parameters.AddWithValue("@citizen_res_own", OwnRes ?? "");
                                myComInsert.Parameters.AddWithValue("@res_year", cboYR.SelectedValue.ToString());
                                myComInsert.Parameters.AddWithValue("@res_name", txtProject_Research.Text);
                                myComInsert.Parameters.AddWithValue("@res_type_budget", cboTypeResBudget.SelectedValue.ToString());
                                myComInsert.Parameters.AddWithValue("@res_funding", resFunding);
                                myComInsert.Parameters.AddWithValue("@res_money", txtMoneyBudget.Text);
                                myComInsert.Parameters.AddWithValue("@period1", txtmoney1.Text);
                                myComInsert.Parameters.AddWithValue("@period2", txtmoney2.Text);
                                myComInsert.Parameters.AddWithValue("@period3", txtmoney3.Text);
                                myComInsert.Parameters.AddWithValue("@period4", txtmoney4.Text);
                                myComInsert.Parameters.AddWithValue("@period5", txtmoney5.Text);
                                myComInsert.Parameters.AddWithValue("@note", txtNote.Text);
                                myComInsert.Parameters.AddWithValue("@funding_other", txtfunding_other.Text);

                                myComInsert.Parameters.AddWithValue("@money_less1", txtmoney_less1.Text);
                                myComInsert.Parameters.AddWithValue("@money_less2", txtmoney_less2.Text);
                                myComInsert.Parameters.AddWithValue("@money_less3", txtmoney_less3.Text);
                                myComInsert.Parameters.AddWithValue("@money_less4", txtmoney_less4.Text);
                                myComInsert.Parameters.AddWithValue("@money_less5", txtmoney_less5.Text);
                                myComInsert.Parameters.AddWithValue("@money_own_get", txtmoney_get.Text);

                                // The save date and the logged-in user record when and by whom the
                                // row was written.
                                myComInsert.Parameters.AddWithValue("@last_date", c_Date.ShortDate ?? "");
                                myComInsert.Parameters.AddWithValue("@user_update", user_login ?? "");

                                myComInsert.Parameters.AddWithValue("@moneyget1", txtmoneyget1.Text);
                                myComInsert.Parameters.AddWithValue("@moneyget2", txtmoneyget2.Text);
                                myComInsert.Parameters.AddWithValue("@moneyget3", txtmoneyget3.Text);
                                myComInsert.Parameters.AddWithValue("@moneyget4", txtmoneyget4.Text);
                                myComInsert.Parameters.AddWithValue("@moneyget5", txtmoneyget5.Text);

                                myComInsert.Parameters.AddWithValue("@date_sent_per1", mskDateSent1.Text);
                                myComInsert.Parameters.AddWithValue("@date_sent_per2", mskDateSent2.Text);
                                myComInsert.Parameters.AddWithValue("@date_sent_per3", mskDateSent3.Text);
                                myComInsert.Parameters.AddWithValue("@date_sent_per4", mskDateSent4.Text);
                                myComInsert.Parameters.AddWithValue("@date_sent_per5", mskDateSent5.Text);

                                // The command is bound to tr; a command on this connection without
                                // the open transaction would be rejected.
                                int resultExe = myComInsert.ExecuteNonQuery();


                                if (resultExe > 0)
                                {
                                    // The commit comes before the refresh, so the grid reload sees
                                    // the new row.
                                    tr.Commit();
                                    ClearText();
                                    ShowProject_reseach();
                                    MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                }
                                else
                                {
                                    tr.Rollback();
                                    MessageBox.Show("ไม่สามารถบันทึกขัอมูลได้ ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                    #endregion
                            }
                            else
                            {
                                // The user declined, so the transaction opened before the prompt
                                // is rolled back.
                                tr.Rollback();
                            }
                        }

                    }
                    catch
                    {
                        // After Commit or Rollback the transaction's Connection is null, so this
                        // rolls back only a transaction that is still pending.
                        if (tr.Connection != null) tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกขัอมูลได้ ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
            }

        }

        #endregion

        #region แก้ไขข้อมูล
        /// <summary>
        /// Updates the record picked in the grid. It uses the same input checks as Save, then
        /// refuses records whose status_app is "1" before asking for confirmation.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {

            if (txtOwnResName.Text == "" || txtProject_Research.Text == "" || txtMoneyBudget.Text == "" || txtmoney1.Text == "" || txtmoney2.Text == "" || txtmoney3.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (Convert.ToString(cbofunding.SelectedValue) == "9")
                {
                    if (txtfunding_other.Text == "")
                    {
                        MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                if (System.Convert.ToDouble(txtTotal.Text) != System.Convert.ToDouble(txtMoneyBudget.Text))
                {
                    MessageBox.Show("กรุณาตรวจสอบยอดเงิน", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {

                    // The approval status is read outside the transaction. If no row matches
                    // IdDel, for example when no grid row was picked, the check is skipped and the
                    // update below affects no rows.
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT status_app FROM ref_own_research WHERE res_id = @res_id");
                    DataTable dt = new DataTable();
                    dt = SelectWithParameter(sb.ToString(), "@res_id", IdDel ?? "");
                    if (dt.Rows.Count > 0)
                    {
                        String chkstatus = dt.Rows[0]["status_app"].ToString();
                        // Only the exact value "1" blocks editing, so any other status lets the
                        // update go ahead.
                        if (chkstatus == "1")
                        {
                            MessageBox.Show("ไม่สามารถแก้ไขได้ เนื่องจากข้อมูลได้ทำการอนุมัติแล้ว", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return ;
                        }
                    }
                    DialogResult result;

                    {
                        result = MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            {
                                // Here the transaction starts only after the user confirms, so
                                // declining leaves nothing to roll back.
                                tr = conn.dbcon.BeginTransaction();

                                try
                                {
                                    sb.Remove(0, sb.Length);
                                    sb.Append("UPDATE ref_own_research SET res_name=@res_name");
                                    sb.Append(",res_year = @res_year");
                                    sb.Append(",citizen_res_own = @citizen_res_own");

                                    sb.Append(", res_money=@res_money");
                                    sb.Append(", res_type_budget=@res_type_budget");
                                    sb.Append(",res_funding=@res_funding");
                                    sb.Append(",period1=@period1");


                                    sb.Append(",period2 = @period2");
                                    sb.Append(",period3=@period3");
                                    sb.Append(",funding_other = @funding_other");
                                    sb.Append(",money_less1=@money_less1");
                                    sb.Append(",money_less2=@money_less2");
                                    sb.Append(",money_less3=@money_less3");
                                    sb.Append(",period4=@period4");

                                    sb.Append(",money_less4=@money_less4");
                                    sb.Append(",period5 = @period5");
                                    sb.Append(",money_less5 = @money_less5");
                                    sb.Append(",money_own_get = @money_own_get");
                                    sb.Append(",moneyget1 = @moneyget1");

                                    sb.Append(",moneyget2 = @moneyget2");
                                    sb.Append(",moneyget3 = @moneyget3");
                                    sb.Append(",moneyget4 = @moneyget4");
                                    sb.Append(",moneyget5 =@moneyget5");


                                    sb.Append(",date_sent_per1=@date_sent_per1");
                                    sb.Append(",date_sent_per2=@date_sent_per2");
                                    sb.Append(",date_sent_per3=@date_sent_per3");
                                    sb.Append(",date_sent_per4=@date_sent_per4");
                                    sb.Append(",date_sent_per5=@date_sent_per5");


                                    // The update is keyed by res_id only. status_app, last_date
                                    // and user_update are not changed by an edit.
                                    sb.Append(" WHERE res_id=@res_id");

                                    SqlCommand myComUpdate = new SqlCommand();
                                    myComUpdate.CommandText = sb.ToString();
                                    myComUpdate.CommandType = CommandType.Text;
                                    myComUpdate.Connection = conn.dbcon;
                                    myComUpdate.Parameters.Clear();
                                    myComUpdate.Parameters.AddWithValue("@res_name", txtProject_Research.Text);
                                    myComUpdate.Parameters.AddWithValue("@res_year", cboYR.SelectedValue.ToString());
                                    myComUpdate.Parameters.AddWithValue("@citizen_res_own", OwnRes ?? "");
                                    myComUpdate.Parameters.AddWithValue("@res_money", txtMoneyBudget.Text);
                                    myComUpdate.Parameters.AddWithValue("@res_type_budget", cboTypeResBudget.SelectedValue.ToString());
                                    // Unlike the insert, the funding value always comes from the
                                    // combo, even when it is disabled.
                                    myComUpdate.Parameters.AddWithValue("@res_funding", Convert.ToString(cbofunding.SelectedValue));
                                    myComUpdate.Parameters.AddWithValue("@period1", txtmoney1.Text);
                                    myComUpdate.Parameters.AddWithValue("@period2", txtmoney2.Text);
                                    myComUpdate.Parameters.AddWithValue("@period3", txtmoney3.Text);
                                    myComUpdate.Parameters.AddWithValue("@funding_other", txtfunding_other.Text);
                                    myComUpdate.Parameters.AddWithValue("@money_less1", txtmoney_less1.Text);
                                    myComUpdate.Parameters.AddWithValue("@money_less2", txtmoney_less2.Text);
                                    myComUpdate.Parameters.AddWithValue("@money_less3", txtmoney_less3.Text);
                                    myComUpdate.Parameters.AddWithValue("@period4", txtmoney4.Text);
                                    myComUpdate.Parameters.AddWithValue("@money_less4", txtmoney_less4.Text);
                                    myComUpdate.Parameters.AddWithValue("@period5", txtmoney5.Text);
                                    myComUpdate.Parameters.AddWithValue("@money_less5", txtmoney_less5.Text);
                                    myComUpdate.Parameters.AddWithValue("@money_own_get", txtmoney_get.Text);
                                    myComUpdate.Parameters.AddWithValue("@moneyget1", txtmoneyget1.Text);
                                    myComUpdate.Parameters.AddWithValue("@moneyget2", txtmoneyget2.Text);
                                    myComUpdate.Parameters.AddWithValue("@moneyget3", txtmoneyget3.Text);
                                    myComUpdate.Parameters.AddWithValue("@moneyget4", txtmoneyget4.Text);
                                    myComUpdate.Parameters.AddWithValue("@moneyget5", txtmoneyget5.Text);
                                    myComUpdate.Parameters.AddWithValue("@date_sent_per1", mskDateSent1.Text);
                                    myComUpdate.Parameters.AddWithValue("@date_sent_per2", mskDateSent2.Text);
                                    myComUpdate.Parameters.AddWithValue("@date_sent_per3", mskDateSent3.Text);
                                    myComUpdate.Parameters.AddWithValue("@date_sent_per4", mskDateSent4.Text);
                                    myComUpdate.Parameters.AddWithValue("@date_sent_per5", mskDateSent5.Text);
                                    myComUpdate.Parameters.AddWithValue("@res_id", IdDel ?? "");
                                    // The transaction is attached after the parameters but before
                                    // execution, which is all that ExecuteNonQuery requires.
                                    myComUpdate.Transaction = tr;
                                    int rowAffect = myComUpdate.ExecuteNonQuery();
                                    if (rowAffect > 0)
                                    {
                                        // Committing, clearing and reloading return the form to
                                        // insert mode with a fresh grid.
                                        tr.Commit();
                                        ClearText();
                                        ShowProject_reseach();
                                        MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                    }
                                    else
                                    {
                                        tr.Rollback();
                                        MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                    }
                                }
                                catch
                                {
                                    // As in Save, this rolls back only if the transaction was not
                                    // already completed.
                                    if (tr.Connection != null) tr.Rollback();
                                    MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                            }
                        }
                    }


                }
            }

        }
        #endregion

        #region edit & delete
        /// <summary>
        /// Loads the clicked record into the inputs and switches to edit mode. Any failure,
        /// including a query that returns no row, ends in the "No Record" message and leaves the
        /// buttons unchanged.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // Edit Data

                object id = dgMain.CurrentRow.Cells[13].Value.ToString();
                // The full record is reloaded from the view by the hidden id, because the grid
                // holds only display copies.
                string sql = "SELECT * FROM V_ShowProject_Research WHERE V_ShowProject_Research.res_id = @res_id";
                DataTable dt = new DataTable();
                dt = SelectWithParameter(sql, "@res_id", id.ToString());

                // This key drives both the approval check and the UPDATE in btnEdit_Click.
                IdDel = dt.Rows[0]["res_id"].ToString();

                txtProject_Research.Text = dt.Rows[0]["res_name"].ToString();
                // The researcher id is restored so an edit keeps the same owner unless the picker
                // is used again.
                OwnRes = dt.Rows[0]["citizen_res_own"].ToString();
                txtOwnResName.Text = dt.Rows[0]["res_own"].ToString();

                txtMoneyBudget.Text = dt.Rows[0]["res_money"].ToString();


                TypeId = dt.Rows[0]["res_type_budget"].ToString();

                TypeName = dt.Rows[0]["res_budget_name"].ToString();

                // Changing the budget type reloads the funding list, so the funding value must be
                // set after this line or it would be searched for in the old list.
                cboTypeResBudget.SelectedValue = dt.Rows[0]["res_type_budget"].ToString();

                cboTypeResBudget.Text = dt.Rows[0]["res_budget_name"].ToString();


                // The raw column value is used here, while the other combos are set with ToString.
                cbofunding.SelectedValue = dt.Rows[0]["res_funding"];

                cbofunding.Text = dt.Rows[0]["funding_name"].ToString();

                // The value matches yr_id in the year combo, and the Text assignment below shows
                // the view's detail string.
                cboYR.SelectedValue = dt.Rows[0]["res_year"].ToString();

                cboYR.Text = dt.Rows[0]["yr_detail"].ToString();

                // Each assignment runs the period handler, which recomputes the total and
                // overwrites txtmoney_get with the budget text.
                txtmoney1.Text = dt.Rows[0]["period1"].ToString();
                txtmoney2.Text = dt.Rows[0]["period2"].ToString();
                txtmoney3.Text = dt.Rows[0]["period3"].ToString();
                txtmoney4.Text = dt.Rows[0]["period4"].ToString();
                txtmoney5.Text = dt.Rows[0]["period5"].ToString();

                // Set after the funding combo, because its selection handler may have just cleared
                // this box.
                txtfunding_other.Text = dt.Rows[0]["funding_other"].ToString();

                txtmoney_less1.Text = dt.Rows[0]["money_less1"].ToString();
                txtmoney_less2.Text = dt.Rows[0]["money_less2"].ToString();
                txtmoney_less3.Text = dt.Rows[0]["money_less3"].ToString();
                txtmoney_less4.Text = dt.Rows[0]["money_less4"].ToString();
                txtmoney_less5.Text = dt.Rows[0]["money_less5"].ToString();

                // Assigned after the period boxes, so the stored amount replaces the budget copy
                // those handlers wrote.
                txtmoney_get.Text = dt.Rows[0]["money_own_get"].ToString();

                txtmoneyget1.Text = dt.Rows[0]["moneyget1"].ToString();
                txtmoneyget2.Text = dt.Rows[0]["moneyget2"].ToString();
                txtmoneyget3.Text = dt.Rows[0]["moneyget3"].ToString();
                txtmoneyget4.Text = dt.Rows[0]["moneyget4"].ToString();
                txtmoneyget5.Text = dt.Rows[0]["moneyget5"].ToString();

                mskDateSent1.Text = dt.Rows[0]["date_sent_per1"].ToString();
                mskDateSent2.Text = dt.Rows[0]["date_sent_per2"].ToString();
                mskDateSent3.Text = dt.Rows[0]["date_sent_per3"].ToString();
                mskDateSent4.Text = dt.Rows[0]["date_sent_per4"].ToString();
                mskDateSent5.Text = dt.Rows[0]["date_sent_per5"].ToString();

                // Insert is disabled while a record is loaded, so Save cannot create a duplicate
                // of it; Cancel returns to insert mode.
                btnSave.Enabled = false;
                btnEdit.Enabled = true;
                btnCancle.Enabled = true;

            }
            catch
            {
                // Every failure gets the same warning, so the real cause is not shown to the user.
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        #endregion




    }//end class
}//end namespace
