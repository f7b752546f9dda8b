/*
 * Runs a Windows form for entering and editing research grant records in the ref_own_research
 * table, using one SQL Server connection that is opened at load and kept open. A budget is split
 * into up to five installments. Typing in any amount box starts a TextChanged chain that
 * recomputes the installment total, a 7% deduction per installment and the net amounts, all held
 * as formatted text in the boxes. Three combo boxes cascade: choosing a budget type reloads the
 * funding types, which in turn reloads the funding names. Save inserts and Edit updates inside a
 * transaction, after checking that the installments add up to the budget. Clicking a grid row
 * loads that record and switches the form to edit mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using finance_project.MyClass;

namespace finance_project.research
{
    public partial class frmAddOwnResearch : Form
    {
        /// <summary>
        /// user_log is kept in user_login and written as user_update when a record is inserted;
        /// InitializeComponent runs first so the controls exist before any handler can fire.
        /// </summary>
        public frmAddOwnResearch(string user_log)
        {
            InitializeComponent();

            user_login = user_log;
        }

        /// <summary>
        /// Helper for plain SELECTs that return tables or readers; inserts and updates go straight
        /// through conn.dbcon instead, so they can take part in the transaction.
        /// </summary>
        private manageData mData = new manageData();
        private db_connect conn = new db_connect();
        /// <summary>
        /// Shared builder used by save, search and edit; each of them first empties it with
        /// Remove(0, Length) so SQL text from the previous statement never carries into the next.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Transaction for the current insert or update; a new one is begun on conn.dbcon each time
        /// and is committed or rolled back before the handler returns.
        /// </summary>
        private SqlTransaction tr;
        private CurrentDate cDate;
        /// <summary>
        /// Form-wide state. IdDel is the res_id of the row picked in the grid and is the key the
        /// update uses. OwnRes is the responsible person's ID, taken from the picker dialog or the
        /// loaded row. TypeBudget and yrID are re-read from the combos by every installment
        /// handler.
        /// </summary>
        private string TypeId, TypeName, funID, FunName, yrID, year, IdDel, TypeBudget, user_login, OwnRes;
        

        /// <summary>
        /// Opens the shared connection, closing it first if it is already open so that Open does
        /// not throw, then fills the year list, the latest records and the budget types.
        /// </summary>
        private void frmAddOwnResearch_Load(object sender, EventArgs e)
        {
           

            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            comboYear();

            ShowProject_reseach();

            // Binding the budget types fires cboTypeResBudget_SelectedIndexChanged, which cascades
            // into the funding-type and funding-name lists, so those two combos are filled only
            // once this call runs.
            LoadTypeRes_budget();

         
           
        }
        /// <summary>
        /// Binds the year combo to the table supplied by QueryYear_yr; yr_id is the value that
        /// saving and the installment handlers read, and yr_detail is the text shown.
        /// </summary>
        private void comboYear()
        {
            DataTable dtYear = new DataTable();
            QueryYear_yr qyear = new QueryYear_yr();
            dtYear = qyear.dtYear_id;
            cboYR.DataSource = dtYear;
            cboYR.ValueMember = "yr_id";
            cboYR.DisplayMember = "yr_detail";
        }

        /// <summary>
        /// Checks that the budget text parses as a number and, for any budget type other than "3",
        /// splits the budget into three installments.
        /// </summary>
        private void txtMoneyBudget_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyBudget.Text != "")
            {
                try
                {
                    // The parsed value is discarded; the parse only tests the text and throws on
                    // bad input.
                    double bit = double.Parse(txtMoneyBudget.Text);

                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // Drops the last typed character; assigning Text raises this handler again, so
                    // it repeats until the text parses or is empty.
                    int bot = txtMoneyBudget.Text.Length;
                    txtMoneyBudget.Text = txtMoneyBudget.Text.Substring(0, bot - 1);
                }
            }

            // Example: a budget of 10000 sets installment 1 to 6,000.00, installment 2 to 2,500.00
            // and installment 3 to 1,500.00. Each assignment raises that box's own TextChanged
            // handler, which recomputes the total and the deductions. Installments 4 and 5 are
            // left as they are.
            if (txtMoneyBudget.Text != "" && cboTypeResBudget.SelectedValue.ToString() != "3")
            {
                period1();
                period2();
                period3();
            }
        }

       
        /// <summary>
        /// Loads every budget type in id order. DisplayMember and ValueMember are set before
        /// DataSource so that the SelectedIndexChanged raised by the binding already sees
        /// res_budget_id as SelectedValue, not a DataRowView.
        /// </summary>
        private void LoadTypeRes_budget()
        {
            string sql = "SELECT res_budget_id, res_budget_name FROM type_research_budget " +
                         " ORDER BY res_budget_id ASC";

            DataTable dt = new DataTable();

            dt = mData.SelectByDataTable(sql);

            cboTypeResBudget.DisplayMember = "res_budget_name";
            cboTypeResBudget.ValueMember = "res_budget_id";
            cboTypeResBudget.DataSource = dt;
        }

        /// <summary>
        /// Reloads the funding names, filtered by both the selected budget type and the selected
        /// funding type. It runs from cboTypefunding's SelectedIndexChanged, so it always matches
        /// the current pair; rebinding replaces any funding that was selected.
        /// </summary>
        private void LoadTypeFunding()
        {
            string sql = "SELECT funding_id, funding_name FROM type_detail_funding WHERE ref_budget_id = '" + cboTypeResBudget.SelectedValue.ToString() + "'" +
                         " AND ref_type_id = '" + cboTypefunding.SelectedValue.ToString() + "' ORDER BY funding_id ASC";

            DataTable dt = new DataTable();

            dt = mData.SelectByDataTable(sql);

            cbofunding.DisplayMember = "funding_name";
            cbofunding.ValueMember = "funding_id";
            cbofunding.DataSource = dt;
        }

        /// <summary>
        /// Reloads the funding types for the selected budget type; binding the new table raises
        /// cboTypefunding_SelectedIndexChanged, which then refreshes the funding names.
        /// </summary>
        private void LoadTypeFunding_research()
        {
            string sql = "SELECT type_id, type_name FROM type_research_funding WHERE ref_budget_id = '" + cboTypeResBudget.SelectedValue.ToString() + "' ORDER BY type_id ASC";

            DataTable dt = new DataTable();

            dt = mData.SelectByDataTable(sql);

            cboTypefunding.DisplayMember = "type_name";
            cboTypefunding.ValueMember = "type_id";
            cboTypefunding.DataSource = dt;
        }

        /// <summary>
        /// Handler for installment 1; the handlers for installments 2 to 5 follow the same steps on
        /// their own boxes. It validates the text, refreshes the total, and then either applies the
        /// 7% deduction or copies the gross amount, depending on the year and the budget type.
        /// </summary>
        private void txtmoney1_TextChanged(object sender, EventArgs e)
        {
            if (txtmoney1.Text != "")
            {
                try
                {
                    double bit = double.Parse(txtmoney1.Text);

                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    int bot = txtmoney1.Text.Length;
                    txtmoney1.Text = txtmoney1.Text.Substring(0, bot - 1);
                }
            }

            // The total is recomputed on every edit so that the save and edit checks against the
            // budget see the current sum.
            SumMoney();

            TypeBudget = cboTypeResBudget.SelectedValue.ToString();
            yrID = cboYR.SelectedValue.ToString();

            // The deduction path runs only when the year value is not "65" and the budget type is
            // "1" or "3"; in every other case a zero deduction is stored and the gross amounts
            // pass through unchanged.
            if (yrID != "65")
            {
                if (TypeBudget == "1" || TypeBudget == "3")
                {
                    // Order matters: MoneyLess1 writes the deduction box that SUMTOTALGET1
                    // subtracts. Example: 6,000.00 gives a deduction of 420.00 and a net of
                    // 5,580.00, while sumgetmoneytotal sets the overall net from the whole budget.
                    MoneyLess1();
                    sumgetmoneytotal();
                    SUMTOTALGET1();
                }
                else
                {
                    // No deduction: the overall net and this installment's net equal the gross
                    // values exactly as typed.
                    txtmoney_less1.Text = "0.00";
                    txtmoney_get.Text = txtMoneyBudget.Text;
                    txtmoneyget1.Text = txtmoney1.Text;
                }
            }
            else
            {
                txtmoney_less1.Text = "0.00";
                txtmoney_get.Text = txtMoneyBudget.Text;
                txtmoneyget1.Text = txtmoney1.Text;
            }

        }

        /// <summary>
        /// Same steps as installment 1, driving txtmoney_less2 and txtmoneyget2.
        /// </summary>
        private void txtmoney2_TextChanged(object sender, EventArgs e)
        {
            if (txtmoney2.Text != "")
            {
                try
                {
                    double bit = double.Parse(txtmoney2.Text);

                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    int bot = txtmoney2.Text.Length;
                    txtmoney2.Text = txtmoney2.Text.Substring(0, bot - 1);
                }
            }

            SumMoney();


            TypeBudget = cboTypeResBudget.SelectedValue.ToString();
            yrID = cboYR.SelectedValue.ToString();

            if (yrID != "65")
            {
                if (TypeBudget == "1" || TypeBudget == "3")
                {
                    MoneyLess2();
                    sumgetmoneytotal();
                    SUMTOTALGET2();
                }
                else
                {
                    txtmoney_less2.Text = "0.00";
                    txtmoney_get.Text = txtMoneyBudget.Text;
                    txtmoneyget2.Text = txtmoney2.Text;
                }

            }
            else
            {
                txtmoney_less2.Text = "0.00";
                txtmoney_get.Text = txtMoneyBudget.Text;
                txtmoneyget2.Text = txtmoney2.Text;

            }
        }

        /// <summary>
        /// Same steps as installment 1, driving txtmoney_less3 and txtmoneyget3.
        /// </summary>
        private void txtmoney3_TextChanged(object sender, EventArgs e)
        {
            if (txtmoney3.Text != "")
            {
                try
                {
                    double bit = double.Parse(txtmoney3.Text);

                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    int bot = txtmoney3.Text.Length;
                    txtmoney3.Text = txtmoney3.Text.Substring(0, bot - 1);
                }
            }

            SumMoney();


            TypeBudget = cboTypeResBudget.SelectedValue.ToString();

            yrID = cboYR.SelectedValue.ToString();

            if (yrID != "65")
            {

                if (TypeBudget == "1" || TypeBudget == "3")
                {
                    MoneyLess3();
                    sumgetmoneytotal();
                    SUMTOTALGET3();
                }
                else
                {
                    txtmoney_less3.Text = "0.00";
                    txtmoney_get.Text = txtMoneyBudget.Text;
                    txtmoneyget3.Text = txtmoney3.Text;
                }
            }
            else
            {
                txtmoney_less3.Text = "0.00";
                txtmoney_get.Text = txtMoneyBudget.Text;
                txtmoneyget3.Text = txtmoney3.Text;
            }
        }

        /// <summary>
        /// Same steps as installment 1, driving txtmoney_less4 and txtmoneyget4.
        /// </summary>
        private void txtmoney4_TextChanged(object sender, EventArgs e)
        {
            if (txtmoney4.Text != "")
            {
                try
                {
                    double bit = double.Parse(txtmoney4.Text);

                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    int bot = txtmoney4.Text.Length;
                    txtmoney4.Text = txtmoney4.Text.Substring(0, bot - 1);
                }
            }

            SumMoney();

            TypeBudget = cboTypeResBudget.SelectedValue.ToString();

            yrID = cboYR.SelectedValue.ToString();

            if (yrID != "65")
            {

                if (TypeBudget == "1" || TypeBudget == "3")
                {
                    MoneyLess4();
                    sumgetmoneytotal();
                    SUMTOTALGET4();
                }
                else
                {
                    txtmoney_less4.Text = "0.00";
                    txtmoney_get.Text = txtMoneyBudget.Text;
                    txtmoneyget4.Text = txtmoney4.Text;
                }
            }
            else
            {
                txtmoney_less4.Text = "0.00";
                txtmoney_get.Text = txtMoneyBudget.Text;
                txtmoneyget4.Text = txtmoney4.Text;
            }
        }

        /// <summary>
        /// Same steps as installment 1, driving txtmoney_less5 and txtmoneyget5.
        /// </summary>
        private void txtmoney5_TextChanged(object sender, EventArgs e)
        {
            if (txtmoney5.Text != "")
            {
                try
                {
                    double bit = double.Parse(txtmoney5.Text);

                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    int bot = txtmoney5.Text.Length;
                    txtmoney5.Text = txtmoney5.Text.Substring(0, bot - 1);
                }
            }

            SumMoney();

            TypeBudget = cboTypeResBudget.SelectedValue.ToString();
            yrID = cboYR.SelectedValue.ToString();

            if (yrID != "65")
            {

                if (TypeBudget == "1" || TypeBudget == "3")
                {
                    MoneyLess5();
                    sumgetmoneytotal();
                    SUMTOTALGET5();
                }
                else
                {
                    txtmoney_less5.Text = "0.00";
                    txtmoney_get.Text = txtMoneyBudget.Text;
                    txtmoneyget5.Text = txtmoney5.Text;
                }
            }
            else
            {
                txtmoney_less5.Text = "0.00";
                txtmoney_get.Text = txtMoneyBudget.Text;
                txtmoneyget5.Text = txtmoney5.Text;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Inserts a new record. The checks run in this order: required fields, then the free-text
        /// funding when the funding value is "9", then installments that sum to the budget. Only
        /// after all of them pass is a transaction begun.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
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

                if (Convert.ToDouble(txtTotal.Text) != Convert.ToDouble(txtMoneyBudget.Text))
                {
                    MessageBox.Show("กรุณาตรวจสอบยอดเงิน", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {

                   // The transaction is begun before the confirmation prompt, so every path below,
                   // including answering No, ends it with Commit or Rollback.
                   tr = conn.dbcon.BeginTransaction();

                    try
                    {
                        if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            cDate = new CurrentDate();

                            sb.Remove(0, sb.Length);

                            sb.Append("INSERT INTO ref_own_research(citizen_res_own,res_year, res_name,res_type_budget");
                            sb.Append(",res_money,period1,period2,period3,period4,period5,note,funding_other");
                            sb.Append(",money_less1,money_less2,money_less3,money_less4,money_less5,money_own_get,last_date,user_update");
                            sb.Append(",moneyget1,moneyget2,moneyget3,moneyget4,moneyget5,date_sent_per1,date_sent_per2,date_sent_per3");
                            sb.Append(",date_sent_per4,date_sent_per5,status_app,ref_tyep_id,ref_funding_id)");

                            sb.Append(" VALUES(@citizen_res_own,@res_year,@res_name,@res_type_budget");
                            sb.Append(",@res_money,@period1,@period2,@period3,@period4,@period5,@note");
                            sb.Append(",@funding_other,@money_less1,@money_less2,@money_less3,@money_less4,@money_less5");
                            sb.Append(",@money_own_get,@last_date,@user_update,@moneyget1,@moneyget2,@moneyget3");
                            sb.Append(",@moneyget4,@moneyget5,@date_sent_per1,@date_sent_per2,@date_sent_per3,@date_sent_per4");
                            // status_app is always inserted as '0'; the edit handler refuses any
                            // record whose status_app is "1".
                            sb.Append(",@date_sent_per5,'0',@ref_tyep_id,@ref_funding_id)");

                            SqlCommand cmd = new SqlCommand();
                            cmd.CommandText = sb.ToString();
                            cmd.CommandType = CommandType.Text;
                            cmd.Connection = conn.dbcon;
                            cmd.Transaction = tr;

                            // OwnRes is set only by the picker dialog or by clicking a grid row;
                            // if neither has happened, an empty string is stored.
                            cmd.Parameters.AddWithValue("@citizen_res_own", OwnRes ?? "");
                            cmd.Parameters.AddWithValue("@res_year", cboYR.SelectedValue.ToString());
                            cmd.Parameters.AddWithValue("@res_name", txtProject_Research.Text);
                            cmd.Parameters.AddWithValue("@res_type_budget", cboTypeResBudget.SelectedValue.ToString());
                            // Amounts are passed as the text shown in the boxes, including any
                            // group separators, so the conversion to the column types happens in
                            // SQL Server.
                            cmd.Parameters.AddWithValue("@res_money", txtMoneyBudget.Text);
                            cmd.Parameters.AddWithValue("@period1", txtmoney1.Text);
                            cmd.Parameters.AddWithValue("@period2", txtmoney2.Text);
                            cmd.Parameters.AddWithValue("@period3", txtmoney3.Text);
                            cmd.Parameters.AddWithValue("@period4", txtmoney4.Text);
                            cmd.Parameters.AddWithValue("@period5", txtmoney5.Text);
                            cmd.Parameters.AddWithValue("@note", txtNote.Text);
                            cmd.Parameters.AddWithValue("@funding_other", txtfunding_other.Text);
                            cmd.Parameters.AddWithValue("@money_less1", txtmoney_less1.Text);
                            cmd.Parameters.AddWithValue("@money_less2", txtmoney_less2.Text);
                            cmd.Parameters.AddWithValue("@money_less3", txtmoney_less3.Text);
                            cmd.Parameters.AddWithValue("@money_less4", txtmoney_less4.Text);
                            cmd.Parameters.AddWithValue("@money_less5", txtmoney_less5.Text);
                            cmd.Parameters.AddWithValue("@money_own_get", txtmoney_get.Text);
                            // cDate, created just before building the statement, supplies the
                            // last_date stamped on the record.
                            cmd.Parameters.AddWithValue("@last_date", cDate.ShortDate ?? "");
                            cmd.Parameters.AddWithValue("@user_update", user_login ?? "");
                            cmd.Parameters.AddWithValue("@moneyget1", txtmoneyget1.Text);
                            cmd.Parameters.AddWithValue("@moneyget2", txtmoneyget2.Text);
                            cmd.Parameters.AddWithValue("@moneyget3", txtmoneyget3.Text);
                            cmd.Parameters.AddWithValue("@moneyget4", txtmoneyget4.Text);
                            cmd.Parameters.AddWithValue("@moneyget5", txtmoneyget5.Text);
                            cmd.Parameters.AddWithValue("@date_sent_per1", mskDateSent1.Text);
                            cmd.Parameters.AddWithValue("@date_sent_per2", mskDateSent2.Text);
                            cmd.Parameters.AddWithValue("@date_sent_per3", mskDateSent3.Text);
                            cmd.Parameters.AddWithValue("@date_sent_per4", mskDateSent4.Text);
                            cmd.Parameters.AddWithValue("@date_sent_per5", mskDateSent5.Text);
                            cmd.Parameters.AddWithValue("@ref_tyep_id", cboTypefunding.SelectedValue.ToString());
                            cmd.Parameters.AddWithValue("@ref_funding_id", Convert.ToString(cbofunding.SelectedValue));

                            // A row count of zero counts as failure and is rolled back. On success
                            // the form is cleared and the grid reloaded before the message
                            // appears.
                            int result = cmd.ExecuteNonQuery();
                            if (result > 0)
                            {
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

                        }
                        else
                        {
                            tr.Rollback();
                        }
                    }
                    catch
                    {
                        // Rollback is attempted only while the transaction still has a connection;
                        // after a commit or rollback its Connection is null.
                        if (tr.Connection != null) tr.Rollback();

                        MessageBox.Show("ไม่สามารถบันทึกขัอมูลได้ ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }

                }

            }
        }

        /// <summary>
        /// Shows the 20 newest records by descending res_id; it is called at load and after each
        /// successful save or edit.
        /// </summary>
        private void ShowProject_reseach()
        {

            string sql = "SELECT TOP 20 * FROM V_ShowProject_Research ORDER BY res_id DESC";

            ShowData(sql);
        }

        /// <summary>
        /// Copies rows from the reader into a new table with fixed Thai column headers and binds it
        /// to the grid. Columns 14 to 16 hold res_id, ref_funding_id and ref_tyep_id and are
        /// hidden. dgMain_CellClick reads column 14 to reload the full record, so this column order
        /// must stay in step with that handler.
        /// </summary>
        private void ShowData(string sql)
        {
            
            DataTable dtt = new DataTable();

            dtt.Columns.Add(new DataColumn("ลำดับที่", typeof(string)));
            dtt.Columns.Add(new DataColumn("ชื่อผู้รับผิดชอบ", typeof(string)));
            dtt.Columns.Add(new DataColumn("ชื่อโครงการวิจัย", typeof(string)));
            dtt.Columns.Add(new DataColumn("ปีงบประมาณ", typeof(string)));
            dtt.Columns.Add(new DataColumn("ประเภทงบประมาณ", typeof(string)));
            dtt.Columns.Add(new DataColumn("ประเภททุน", typeof(string)));
            dtt.Columns.Add(new DataColumn("ชื่อทุน", typeof(string)));
            dtt.Columns.Add(new DataColumn("งบประมาณที่จัดสรร", typeof(double)));
            dtt.Columns.Add(new DataColumn("งวดที่ 1", typeof(double)));
            dtt.Columns.Add(new DataColumn("งวดที่ 2", typeof(double)));
            dtt.Columns.Add(new DataColumn("งวดที่ 3", typeof(double)));
            dtt.Columns.Add(new DataColumn("งวดที่ 4", typeof(double)));
            dtt.Columns.Add(new DataColumn("งวดที่ 5", typeof(double)));
            dtt.Columns.Add(new DataColumn("หมายเหตุ", typeof(string)));
            dtt.Columns.Add(new DataColumn("ID", typeof(double)));
            dtt.Columns.Add(new DataColumn("type_funding", typeof(string)));
            dtt.Columns.Add(new DataColumn("type_id", typeof(string)));

            SqlCommand sqlCom = new SqlCommand(sql, conn.dbcon);

            SqlDataReader dr = mData.SelectByDataReader(sql);

            // Running row number shown in column 0, starting again at 1 for each result set.
            int count = 1;

            while (dr.Read())
            {


                DataRow newRow = dtt.NewRow();
                newRow[0] = count.ToString();
                newRow[1] = dr["res_own"].ToString();
                newRow[2] = dr["res_name"].ToString();
                newRow[3] = dr["res_year"].ToString();
                newRow[4] = dr["res_budget_name"].ToString();
                if (dr["res_budget_name"].ToString() == "3")
                {
                    newRow[5] = dr["funding_other"].ToString();
                }
                else
                {

                    newRow[5] = dr["fundingName"].ToString();
                }
                newRow[5] = dr["type_name"].ToString();
                // The funding name and the free-text funding are joined with a space; either part
                // may be empty.
                newRow[6] = dr["fundingName"].ToString() + " " + (dr["funding_other"].ToString());

                // Amounts are shown with two decimals and group separators, for example 10000 as
                // 10,000.00.
                double budget = Convert.ToDouble(dr["res_money"]);
                newRow[7] = budget.ToString("#,##0.00");

                double p1 = Convert.ToDouble(dr["period1"]);
                newRow[8] = p1.ToString("#,##0.00");
                double p2 = Convert.ToDouble(dr["period2"]);
                newRow[9] = p2.ToString("#,##0.00");
                double p3 = Convert.ToDouble(dr["period3"]);
                newRow[10] = p3.ToString("#,##0.00");
                double p4 = Convert.ToDouble(dr["period4"]);
                newRow[11] = p4.ToString("#,##0.00");
                double p5 = Convert.ToDouble(dr["period5"]);
                newRow[12] = p5.ToString("#,##0.00");

                newRow[13] = dr["note"].ToString();

                newRow[14] = dr["res_id"].ToString();
                newRow[15] = dr["ref_funding_id"].ToString();
                newRow[16] = dr["ref_tyep_id"].ToString();

              

                dtt.Rows.Add(newRow);

                count++;
            }

            dr.Close();
            dgMain.DataSource = dtt;

            MyStyle st = new MyStyle();
            st.SetDataGridView(dgMain);

            // Column 0 stays in view when the grid scrolls sideways; the three ID columns are
            // hidden but their cells can still be read by the click handler.
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[14].Visible = false;
            dgMain.Columns[15].Visible = false;
            dgMain.Columns[16].Visible = false;

            dgMain.Columns[0].Width = 50;
            dgMain.Columns[1].Width = 150;
            dgMain.Columns[2].Width = 150;
            dgMain.Columns[3].Width = 70;
            dgMain.Columns[4].Width = 90;
            dgMain.Columns[5].Width = 100;
            dgMain.Columns[6].Width = 110;

            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
           

        }

        /// <summary>
        /// Resets every input to empty or zero text and returns the buttons to insert mode: Save
        /// on, Edit and Cancel off. Assigning the amount boxes fires their TextChanged handlers,
        /// which recompute totals and deductions from the reset values. OwnRes and IdDel keep their
        /// values here.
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

            btnEdit.Enabled = false;
            btnSave.Enabled = true;
            btnCancle.Enabled = false;

        }

        /// <summary>
        /// Adds the five installment boxes, counting an empty box as 0, and writes the sum with two
        /// decimals and group separators, for example 6000 + 2500 + 1500 = 10,000.00. If a box does
        /// not parse, a warning is shown and the previous total stays.
        /// </summary>
        private void SumMoney()
        {
            try
            {
                double m1 = 0.00, m2 = 0.00, m3 = 0.00, m4 = 0.00, m5 = 0.00;
                if (txtmoney1.Text != "")
                {
                    m1 = Convert.ToDouble(txtmoney1.Text);
                }
                if (txtmoney2.Text != "")
                {
                    m2 = Convert.ToDouble(txtmoney2.Text);
                }
                if (txtmoney3.Text != "")
                {
                    m3 = Convert.ToDouble(txtmoney3.Text);
                }
                if (txtmoney4.Text != "")
                {
                    m4 = Convert.ToDouble(txtmoney4.Text);
                }
                if (txtmoney5.Text != "")
                {
                    m5 = Convert.ToDouble(txtmoney5.Text);
                }

                double total = m1 + m2 + m3 + m4 + m5;

                txtTotal.Text = total.ToString("#,##0.00");

            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sets the overall net to the budget less 7%, rounded to two decimals: 10000 gives 10000 −
        /// 700 = 9,300.00, and an empty budget gives 0.00. The unrounded value is returned, but the
        /// installment handlers do not use it.
        /// </summary>
        private double sumgetmoneytotal()
        {
            double getmoney = 0.00;

            getmoney = txtMoneyBudget.Text != "" ? Convert.ToDouble(txtMoneyBudget.Text) : 0.00;
            double cal_money = getmoney * 7 / 100;
            double getin_money = getmoney - cal_money;
            txtmoney_get.Text = Math.Round(getin_money, 2).ToString("#,##0.00");

            return getin_money;
        }

        private void txtTotal_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Loads the clicked record by its hidden res_id, fills every input and switches the
        /// buttons to edit mode. Any failure, including no matching row, ends in the same single
        /// warning message.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                object getRes_id = dgMain.CurrentRow.Cells[14].Value.ToString();

                string sql = "SELECT * FROM V_ShowProject_Research WHERE V_ShowProject_Research.res_id = '" + getRes_id.ToString() + "'";

                DataTable dt = new DataTable();

                dt = mData.SelectByDataTable(sql);

                // IdDel and OwnRes are kept for btnEdit_Click, which uses them as the update key
                // and the owner value.
                IdDel = dt.Rows[0]["res_id"].ToString();
                txtProject_Research.Text = dt.Rows[0]["res_name"].ToString();
                OwnRes = dt.Rows[0]["citizen_res_own"].ToString();
                txtOwnResName.Text = dt.Rows[0]["res_own"].ToString();
                txtMoneyBudget.Text = dt.Rows[0]["res_money"].ToString();

                TypeId = dt.Rows[0]["res_type_budget"].ToString();
                TypeName = dt.Rows[0]["res_budget_name"].ToString();

                // Setting the budget type rebinds the funding-type list through its
                // SelectedIndexChanged cascade, so it must come before the funding type and the
                // funding name are set below.
                cboTypeResBudget.SelectedValue = dt.Rows[0]["res_type_budget"].ToString();
                cboTypeResBudget.Text = dt.Rows[0]["res_budget_name"].ToString();


                // When res_funding has a value, only the funding-type text is set and the funding
                // name is blanked; otherwise the type and the funding are selected by their ids
                // and then given their display text.
                if (dt.Rows[0]["res_funding"].ToString() != "")
                {
                    cboTypefunding.Text = dt.Rows[0]["funding_name"].ToString();
                    cbofunding.Text = "";
                }
                else
                {
                    cboTypefunding.SelectedValue = dt.Rows[0]["ref_tyep_id"].ToString();

                    cboTypefunding.Text = dt.Rows[0]["type_name"].ToString();
                    cbofunding.SelectedValue = dt.Rows[0]["ref_funding_id"];
                    cbofunding.Text = dt.Rows[0]["fundingName"].ToString();
                }


                cboYR.SelectedValue = (dt.Rows[0]["res_year"].ToString());
                cboYR.Text = dt.Rows[0]["yr_detail"].ToString();

                // Setting the installments fires their handlers, which recompute the total and may
                // rewrite the deductions and nets. The stored deduction and net values assigned
                // right after overwrite those results, so this order keeps the saved figures. The
                // budget assignment above may already have filled installments 1 to 3; these lines
                // replace those values.
                txtmoney1.Text = dt.Rows[0]["period1"].ToString();
                txtmoney2.Text = dt.Rows[0]["period2"].ToString();
                txtmoney3.Text = dt.Rows[0]["period3"].ToString();
                txtmoney4.Text = dt.Rows[0]["period4"].ToString();
                txtmoney5.Text = dt.Rows[0]["period5"].ToString();
                txtfunding_other.Text = dt.Rows[0]["funding_other"].ToString();
                txtmoney_less1.Text = dt.Rows[0]["money_less1"].ToString();
                txtmoney_less2.Text = dt.Rows[0]["money_less2"].ToString();
                txtmoney_less3.Text = dt.Rows[0]["money_less3"].ToString();
                txtmoney_less4.Text = dt.Rows[0]["money_less4"].ToString();
                txtmoney_less5.Text = dt.Rows[0]["money_less5"].ToString();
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
                // Edit mode: the update and cancel buttons are available until ClearText runs.
                btnSave.Enabled = false;
                btnEdit.Enabled = true;
                btnCancle.Enabled = true;
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Lists the records whose responsible person's name contains the keyword; single quotes
        /// are doubled so the keyword stays inside the SQL string literal. The inputs are cleared
        /// afterwards whether or not a search ran, and this also empties the keyword box.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (txtKeyword.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลที่ต้องการค้นหา", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtKeyword.Focus();

            }
            else
            {
              
                sb.Remove(0, sb.Length);
                sb.Append("SELECT * FROM V_ShowProject_Research WHERE V_ShowProject_Research.res_own LIKE '%" + txtKeyword.Text.Replace("'", "''") + "%'");
                ShowData(sb.ToString());
            }

            ClearText();

        }

        /// <summary>
        /// Updates the record picked in the grid, after the same checks as saving plus a look-up of
        /// its approval status.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (txtOwnResName.Text == "" || txtProject_Research.Text == "" || txtMoneyBudget.Text == "" || txtmoney1.Text == "" || txtmoney2.Text == "" || txtmoney3.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Convert.ToString(cbofunding.SelectedValue) == "9")
            {
                if (txtfunding_other.Text == "")
                {
                    MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            if (Convert.ToDouble(txtTotal.Text) != Convert.ToDouble(txtMoneyBudget.Text))
            {
                MessageBox.Show("กรุณาตรวจสอบยอดเงิน", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // Reads status_app for IdDel; a value of "1" blocks the update, while a missing row
            // lets it go ahead.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT status_app FROM ref_own_research WHERE res_id = '" + IdDel + "'");

            DataTable dchk = new DataTable();

            dchk = mData.SelectByDataTable(sb.ToString());

            if (dchk.Rows.Count > 0)
            {
                string chk = dchk.Rows[0]["status_app"].ToString();

                if (chk == "1")
                {
                    MessageBox.Show("ไม่สามารถแก้ไขได้ เนื่องจากข้อมูลได้ทำการอนุมัติแล้ว", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Unlike saving, the confirmation comes before the transaction is begun, so answering
            // No needs no rollback.
            if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                tr = conn.dbcon.BeginTransaction();

                try
                {
              
                    sb.Remove(0,sb.Length);

                    sb.Append(" UPDATE ref_own_research SET res_name = @res_name");
                    sb.Append(",res_year = @res_year");
                    sb.Append(",citizen_res_own = @citizen_res_own");

                    sb.Append(",res_money = @res_money, res_type_budget = @res_type_budget");
                    sb.Append(",period1 = @period1");
                    
                    sb.Append(",period2 = @period2");
                    sb.Append(",period3 = @period3");
                    sb.Append(",funding_other = @funding_other");
                    sb.Append(",money_less1 = @money_less1");
                    
                    sb.Append(",money_less2 = @money_less2");
                    sb.Append(",money_less3 = @money_less3");
                    sb.Append(",period4 = @period4");
                    sb.Append(",money_less4 = @money_less4");

                    sb.Append(",period5 = @period5");
                    sb.Append(",money_less5 = @money_less5");
                    sb.Append(",money_own_get = @money_own_get");
                    sb.Append(",moneyget1 = @moneyget1");

                    sb.Append(",moneyget2 = @moneyget2");
                    sb.Append(",moneyget3 = @moneyget3");
                    sb.Append(",moneyget4 = @moneyget4");
                    sb.Append(",moneyget5 = @moneyget5");

                    sb.Append(",date_sent_per1 = @date_sent_per1");
                    sb.Append(",date_sent_per2 = @date_sent_per2");
                    sb.Append(",date_sent_per3 = @date_sent_per3");
                    sb.Append(",date_sent_per4 = @date_sent_per4");
                    sb.Append(",date_sent_per5 = @date_sent_per5");
                    sb.Append(",ref_tyep_id = @ref_tyep_id");

                   


                    sb.Append(",ref_funding_id = @ref_funding_id");

                    // res_id is bound to IdDel, which was set when a grid row was clicked; every
                    // other column takes the current form values.
                    sb.Append(" WHERE res_id = @res_id");

                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = conn.dbcon;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@res_name", txtProject_Research.Text);
                    cmd.Parameters.AddWithValue("@res_year", cboYR.SelectedValue.ToString());
                    cmd.Parameters.AddWithValue("@citizen_res_own", OwnRes ?? "");
                    cmd.Parameters.AddWithValue("@res_money", txtMoneyBudget.Text);
                    cmd.Parameters.AddWithValue("@res_type_budget", cboTypeResBudget.SelectedValue.ToString());
                    cmd.Parameters.AddWithValue("@period1", txtmoney1.Text);
                    cmd.Parameters.AddWithValue("@period2", txtmoney2.Text);
                    cmd.Parameters.AddWithValue("@period3", txtmoney3.Text);
                    cmd.Parameters.AddWithValue("@funding_other", txtfunding_other.Text);
                    cmd.Parameters.AddWithValue("@money_less1", txtmoney_less1.Text);
                    cmd.Parameters.AddWithValue("@money_less2", txtmoney_less2.Text);
                    cmd.Parameters.AddWithValue("@money_less3", txtmoney_less3.Text);
                    cmd.Parameters.AddWithValue("@period4", txtmoney4.Text);
                    cmd.Parameters.AddWithValue("@money_less4", txtmoney_less4.Text);
                    cmd.Parameters.AddWithValue("@period5", txtmoney5.Text);
                    cmd.Parameters.AddWithValue("@money_less5", txtmoney_less5.Text);
                    cmd.Parameters.AddWithValue("@money_own_get", txtmoney_get.Text);
                    cmd.Parameters.AddWithValue("@moneyget1", txtmoneyget1.Text);
                    cmd.Parameters.AddWithValue("@moneyget2", txtmoneyget2.Text);
                    cmd.Parameters.AddWithValue("@moneyget3", txtmoneyget3.Text);
                    cmd.Parameters.AddWithValue("@moneyget4", txtmoneyget4.Text);
                    cmd.Parameters.AddWithValue("@moneyget5", txtmoneyget5.Text);
                    cmd.Parameters.AddWithValue("@date_sent_per1", mskDateSent1.Text);
                    cmd.Parameters.AddWithValue("@date_sent_per2", mskDateSent2.Text);
                    cmd.Parameters.AddWithValue("@date_sent_per3", mskDateSent3.Text);
                    cmd.Parameters.AddWithValue("@date_sent_per4", mskDateSent4.Text);
                    cmd.Parameters.AddWithValue("@date_sent_per5", mskDateSent5.Text);
                    cmd.Parameters.AddWithValue("@ref_tyep_id", cboTypefunding.SelectedValue.ToString());
                    cmd.Parameters.AddWithValue("@ref_funding_id", Convert.ToString(cbofunding.SelectedValue));
                    cmd.Parameters.AddWithValue("@res_id", IdDel ?? "");
                    cmd.Transaction = tr;
                    // Zero affected rows, as happens when no record has that res_id, is rolled
                    // back and reported as a failure.
                    int result = cmd.ExecuteNonQuery();
                    if (result > 0)
                    {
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
                    if (tr.Connection != null) tr.Rollback();

                    MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Discards the loaded record by resetting the inputs and returning to insert mode.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearText();
        }

        /// <summary>
        /// Writes 7% of installment 1, rounded to two decimals, into its deduction box: 6,000.00
        /// gives 420.00, and an empty box counts as 0. The unrounded value is returned. MoneyLess2
        /// to MoneyLess5 do the same for their own installments.
        /// </summary>
        private double MoneyLess1()
        {
            double getmoney = 0.00;
            getmoney = txtmoney1.Text != "" ? Convert.ToDouble(txtmoney1.Text) : 0.00;
            double cal_money = getmoney * 7 / 100;

            txtmoney_less1.Text = Math.Round(cal_money, 2).ToString("#,##0.00");

            return cal_money;
        }

        private double MoneyLess2()
        {
            double getmoney = 0.00;
            getmoney = txtmoney2.Text != "" ? Convert.ToDouble(txtmoney2.Text) : 0.00;
            double cal_money = getmoney * 7 / 100;

            txtmoney_less2.Text = Math.Round(cal_money, 2).ToString("#,##0.00");
            
            return cal_money;
        }

        private double MoneyLess3()
        {
            double getmoney = 0.00;
            getmoney = txtmoney3.Text != "" ? Convert.ToDouble(txtmoney3.Text) : 0.00;
            double cal_money = getmoney * 7 / 100;
            
            txtmoney_less3.Text = Math.Round(cal_money, 2).ToString("#,##0.00");

            return cal_money;
        }

        private double MoneyLess4()
        {
            double getmoney = 0.00;
            getmoney = txtmoney4.Text != "" ? Convert.ToDouble(txtmoney4.Text) : 0.00;
            double cal_money = getmoney * 7 / 100;

            txtmoney_less4.Text = Math.Round(cal_money, 2).ToString("#,##0.00");

            return cal_money;
        }

        /// <summary>
        /// Sets installment 1 to 60% of the budget, so 10000 gives 6,000.00. The budget must be
        /// non-empty and numeric; txtMoneyBudget_TextChanged checks this before calling.
        /// </summary>
        private double period1()
        {
            double getMoney = 0.00;
            getMoney = Convert.ToDouble(txtMoneyBudget.Text);
            double cal_money = getMoney * 60 / 100;

            txtmoney1.Text = Math.Round(cal_money, 2).ToString("#,##0.00");

            return cal_money;
        }

        /// <summary>
        /// Installment 2 gets a 25% share: 10000 gives 2,500.00.
        /// </summary>
        private double period2()
        {
            double getMoney = 0.00;
            getMoney = Convert.ToDouble(txtMoneyBudget.Text);
            double cal_money = getMoney * 25 / 100;

            txtmoney2.Text = Math.Round(cal_money, 2).ToString("#,##0.00");

            return cal_money;
        }

        /// <summary>
        /// Installment 3 gets a 15% share: 10000 gives 1,500.00. Together with 60% and 25%, the
        /// three shares add up to the whole budget before rounding.
        /// </summary>
        private double period3()
        {
            double getMoney = 0.00;
            getMoney = Convert.ToDouble(txtMoneyBudget.Text);
            double cal_money = getMoney * 15 / 100;
            txtmoney3.Text = Math.Round(cal_money, 2).ToString("#,##0.00");

            return cal_money;
        }

        /// <summary>
        /// 7% deduction for installment 5, calculated the same way as in MoneyLess1.
        /// </summary>
        private double MoneyLess5()
        {
            double getmoney = 0.00;
            getmoney = txtmoney5.Text != "" ? Convert.ToDouble(txtmoney5.Text) : 0.00;
            double cal_money = getmoney * 7 / 100;

            txtmoney_less5.Text = Math.Round(cal_money, 2).ToString("#,##0.00");

            return cal_money;
        }

        /// <summary>
        /// Opens the person picker; the chosen person arrives through getOwnPo.
        /// </summary>
        private void btnOwnRes_Click(object sender, EventArgs e)
        {
            ShowBoxData("Person", "OwnPo");
        }

        /// <summary>
        /// Creates the BoxData1 dialog with ID, attaches the callback chosen by ID2 (only "OwnPo"
        /// has one) and shows the dialog modally, so any callback runs before this method returns.
        /// </summary>
        private void ShowBoxData(string ID, string ID2)
        {
            BoxData1 Boxg = new BoxData1(ID);

            switch (ID2)
            {
                case "OwnPo":

                    Boxg.DataUpdate += new BoxData1.DataLoad(getOwnPo);

                    break;
            }

            Boxg.ShowDialog();
        }

        /// <summary>
        /// Shows the chosen name and keeps e.ID1 in OwnRes, the value saved as citizen_res_own.
        /// </summary>
        private void getOwnPo(object sender, Data_arg e)
        {
            txtOwnResName.Text = e.Name;
            OwnRes = e.ID1;

        }

     
    

        private void cboTypeResBudget_SelectedIndexChanged(object sender, EventArgs e)
        {
            // First link of the cascade: a new budget type reloads the funding types.
            LoadTypeFunding_research();
        }

        private void cboTypefunding_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Second link: a new funding type reloads the funding names for the current budget
            // type and funding type.
            LoadTypeFunding();
        }

        private void cbofunding_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Parses a box for the net calculations. An empty box gives 0. Text that does not parse is
        /// cleared, the box turns red and 0 is returned; a good value resets the colour to white.
        /// Clearing an installment box this way raises its TextChanged handler.
        /// </summary>
        private double CHKTEXTSUMALL(TextBox txt)
        {
            double val;

            try
            {
                if (txt.Text != "")
                {
                    val = Convert.ToDouble(txt.Text);
                }
                else
                {
                    val = 0.0;
                }
               txt.BackColor = Color.White;
                return val;
            }
            catch (Exception)
            {
                val = 0.0;
                txt.Text = "";
                txt.BackColor = Color.Red;
                return val;
                
            }
        }

        /// <summary>
        /// The net of installment 1 is its gross minus its deduction, for example 6,000.00 − 420.00
        /// = 5,580.00, rounded and shown with two decimals. It reads the deduction box, so
        /// MoneyLess1 must run first.
        /// </summary>
        private void SUMTOTALGET1()
        {
            double val1 = CHKTEXTSUMALL(txtmoney1);
            double val2 = CHKTEXTSUMALL(txtmoney_less1);

            double total_get = val1 - val2;
            txtmoneyget1.Text = Math.Round(total_get, 2).ToString("#,##0.00");

        }

        /// <summary>
        /// Same calculation as SUMTOTALGET1, for installment 2.
        /// </summary>
        private void SUMTOTALGET2()
        {
           
                double val1 = CHKTEXTSUMALL(txtmoney2);
                double val2 = CHKTEXTSUMALL(txtmoney_less2);

                double total_get = val1 - val2;
                txtmoneyget2.Text = Math.Round(total_get, 2).ToString("#,##0.00");
            
        }

        /// <summary>
        /// Same calculation as SUMTOTALGET1, for installment 3.
        /// </summary>
        private void SUMTOTALGET3()
        {
           
                double val1 = CHKTEXTSUMALL(txtmoney3);
                double val2 = CHKTEXTSUMALL(txtmoney_less3);

                double total_get = val1 - val2;
                txtmoneyget3.Text = Math.Round(total_get, 2).ToString("#,##0.00");
           
        }

        /// <summary>
        /// Same calculation as SUMTOTALGET1, for installment 4.
        /// </summary>
        private void SUMTOTALGET4()
        {
            
                double val1 = CHKTEXTSUMALL(txtmoney4);
                double val2 = CHKTEXTSUMALL(txtmoney_less4);

                double total_get = val1 - val2;
                txtmoneyget4.Text = Math.Round(total_get, 2).ToString("#,##0.00");
           
        }

        /// <summary>
        /// Same calculation as SUMTOTALGET1, for installment 5.
        /// </summary>
        private void SUMTOTALGET5()
        {
            
                double val1 = CHKTEXTSUMALL(txtmoney5);
                double val2 = CHKTEXTSUMALL(txtmoney_less5);

                double total_get = val1 - val2;
                txtmoneyget5.Text = Math.Round(total_get, 2).ToString("#,##0.00");
          
        }




    }
}
