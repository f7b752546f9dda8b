/*
 * Edits and deletes research-grant records, keeping one SQL connection open for the form's
 * lifetime. Load opens the connection, fills the year and budget-type lists, and shows the 20
 * newest records in the grid. Clicking a row reloads that record by its hidden res_id, fills every
 * field, and remembers the id and owner for later saves. Typing a budget splits it into
 * installments 1-3, and each installment change recomputes the total and, for budget types "1" and
 * "3", a 7% deduction and net amounts. Edit and delete each run one parameterized statement inside
 * a transaction on the shared connection, then refresh the grid and clear the fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace finance_project.research
{
    public partial class frmEditAddOwnResearch : Form
    {
        /// <summary>
        /// Container released by Dispose, which skips it while it is still null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Set with TypeName from the clicked record's res_type_budget and res_budget_name in
        /// dgMain_CellClick.
        /// </summary>
        String TypeId;
        String TypeName;
        String funID;
        String FunName;
        String yrID;
        String year;
        /// <summary>
        /// Transaction begun by edit and delete on the shared connection; committed when rows are
        /// affected and rolled back otherwise.
        /// </summary>
        private SqlTransaction tr;
        private MyClass.CurrentDate cDate;        
        /// <summary>
        /// Helper that runs SELECT text and returns a DataTable or a data reader.
        /// </summary>
        private MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Its dbcon is opened in Load and stays open, because the UPDATE and DELETE commands and
        /// their transactions all run on it.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Shared builder reused for search, update and delete SQL; each user clears it first with
        /// Remove(0, Length) so earlier text is not prepended.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        String IdDel;
        /// <summary>
        /// Budget-type value captured by each installment handler; "1" and "3" take the 7%
        /// deduction path, any other value copies installments through unchanged.
        /// </summary>
        String TypeBudget;
        /// <summary>
        /// Builds the controls first, then keeps the logged-in user name passed by the caller.
        /// </summary>
        public frmEditAddOwnResearch(String user_log)
        {
            InitializeComponent();
            user_login = user_log;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Login name from the constructor.
        /// </summary>
        private string user_login;
        #region Event

        /// <summary>
        /// Steps run in this order: connection, years, grid, then budget types. Binding the budget
        /// types fires their SelectedIndexChanged, which loads funding types, whose own selection
        /// change then loads funding names, so the three combos are chained before the user touches
        /// them.
        /// </summary>
        private void frmEditAddOwnDResearch_Load(object sender, EventArgs e)
        {
            // SqlConnection.Open throws on a connection that is already open, so it is closed
            // first.
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();   
            comboYear();          
            ShowProject_reseach();
            LoadTypeRes_budget();
        }

        /// <summary>
        /// On non-numeric input the last typed character is removed and an error is shown. Then,
        /// unless the budget type is "3", the budget is split 60/25/15 into installments 1-3; each
        /// write fires that installment's handler. Example: 100000 gives 60,000.00, 25,000.00 and
        /// 15,000.00.
        /// </summary>
        private void txtMoneyBudget_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyBudget.Text != "")
            {
                try
                {
                    double chk = double.Parse(txtMoneyBudget.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int x = txtMoneyBudget.Text.Length;
                    // Assigning Text raises TextChanged again, so the shortened text is validated
                    // once more by this same handler.
                    txtMoneyBudget.Text = txtMoneyBudget.Text.Substring(0, x - 1);
                }
            }
            // Budget type "3" skips the automatic split and leaves installments for the user to
            // type.
            if (txtMoneyBudget.Text != "" && cboTypeResBudget.SelectedValue.ToString() != "3")
            {
                period1();
                period2();
                period3();
            }
        }

        /// <summary>
        /// Binds years with yr_id as value and yr_detail as display text; dgMain_CellClick later
        /// selects by the record's res_year.
        /// </summary>
        private void comboYear()
        {
            DataTable dt = new DataTable();
            MyClass.QueryYear_yr qy = new MyClass.QueryYear_yr();
            dt = qy.dtYear_id;
            cboYR.DataSource = dt;
            cboYR.ValueMember = "yr_id";
            cboYR.DisplayMember = "yr_detail";

        }

        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource so that the SelectedIndexChanged
        /// raised by binding already sees res_budget_id as SelectedValue and not the row object.
        /// </summary>
        private void LoadTypeRes_budget()
        {
            String sql = "SELECT res_budget_id, res_budget_name FROM type_research_budget " +
                        " ORDER BY res_budget_id ASC";
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sql);

            cboTypeResBudget.DisplayMember = "res_budget_name";
            cboTypeResBudget.ValueMember = "res_budget_id";
            cboTypeResBudget.DataSource = dt;

        }

        /// <summary>
        /// Loads funding names matching both the selected budget type and funding type; the two
        /// selected values are placed into the SQL text, so both combos need a selection.
        /// </summary>
        private void LoadTypeFunding()
        {
            String sql = "SELECT funding_id, funding_name FROM type_detail_funding" +
                         " WHERE ref_budget_id = '" + cboTypeResBudget.SelectedValue.ToString() + "'" +
                         " AND ref_type_id = '" + cboTypefunding.SelectedValue.ToString() + "'" +
                         " ORDER BY funding_id ASC";
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sql);

            cbofunding.DisplayMember = "funding_name";
            cbofunding.ValueMember = "funding_id";
            cbofunding.DataSource = dt;
        }

        /// <summary>
        /// Loads funding types for the selected budget type; rebinding cboTypefunding raises its
        /// SelectedIndexChanged, which reloads cbofunding in turn.
        /// </summary>
        private void LoadTypeFunding_research()
        {
            String sql = "SELECT type_id, type_name FROM type_research_funding " +
                         "WHERE ref_budget_id = '" + cboTypeResBudget.SelectedValue.ToString() + "' ORDER BY type_id ASC";
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sql);

            cboTypefunding.DisplayMember = "type_name";
            cboTypefunding.ValueMember = "type_id";
            cboTypefunding.DataSource = dt;
        }

        /// <summary>
        /// Validates like the budget box, recomputes the total, then branches on budget type. For
        /// "1" or "3", MoneyLess1 writes the deduction before SUMTOTALGET1 reads it, so the order
        /// matters: 60,000 gives 4,200.00 deducted and 55,800.00 net. Otherwise the deduction is
        /// 0.00, the overall net is the budget text and the installment net is the installment
        /// text.
        /// </summary>
        private void txtmoney1_TextChanged(object sender, EventArgs e)
        {
            if (txtmoney1.Text != "")
            {
                try
                {
                    double chk = double.Parse(txtmoney1.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int x = txtmoney1.Text.Length;
                    txtmoney1.Text = txtmoney1.Text.Substring(0, x - 1);
                }
            }

            SumMoney();
            
            TypeBudget = cboTypeResBudget.SelectedValue.ToString();
            if (TypeBudget == "1" || TypeBudget == "3")
            {
                MoneyLess1();
                sumgetmoneytotal();
                SUMTOTALGET1();
            }
            else
            {
                // No deduction for other budget types, so net values mirror the gross ones.
                txtmoney_less1.Text = "0.00";
                txtmoney_get.Text = txtMoneyBudget.Text;
                txtmoneyget1.Text = txtmoney1.Text;
            }
        }

        /// <summary>
        /// Same flow as installment 1, for installment 2; 25,000 gives 1,750.00 deducted and
        /// 23,250.00 net.
        /// </summary>
        private void txtmoney2_TextChanged(object sender, EventArgs e)
        {
            if (txtmoney2.Text != "")
            {
                try
                {
                    double chk = double.Parse(txtmoney2.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int x = txtmoney2.Text.Length;
                    txtmoney2.Text = txtmoney2.Text.Substring(0, x - 1);
                }
            }

            SumMoney();
            TypeBudget = cboTypeResBudget.SelectedValue.ToString();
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

        /// <summary>
        /// Same flow as installment 1, for installment 3; 15,000 gives 1,050.00 deducted and
        /// 13,950.00 net.
        /// </summary>
        private void txtmoney3_TextChanged(object sender, EventArgs e)
        {
            if (txtmoney3.Text != "")
            {
                try
                {
                    double chk = double.Parse(txtmoney3.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int x = txtmoney3.Text.Length;
                    txtmoney3.Text = txtmoney3.Text.Substring(0, x - 1);
                }
            }
            SumMoney();
            TypeBudget = cboTypeResBudget.SelectedValue.ToString();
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
        
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Method
        /// <summary>
        /// Newest 20 records by res_id; reused on load and after each successful edit or delete.
        /// </summary>
        private void ShowProject_reseach()
        {
            String sql = "SELECT TOP 20 * FROM V_ShowProject_Research ORDER BY res_id DESC";
            ShowData(sql);
        }
        /// <summary>
        /// Builds a local table of 17 columns, numbers rows from 1 in read order, formats money
        /// with thousand separators and two decimals, and binds it to the grid. Columns 14-16 carry
        /// res_id, ref_funding_id and ref_tyep_id and are hidden; dgMain_CellClick reads column 14.
        /// </summary>
        private void ShowData(String sql)
        {

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ลำดับที่", typeof(String)));
            dt.Columns.Add(new DataColumn("ชื่อผู้รับผิดชอบ", typeof(String)));
            dt.Columns.Add(new DataColumn("ชื่อโครงการวิจัย", typeof(String)));
            dt.Columns.Add(new DataColumn("ปีงบประมาณ", typeof(String)));
            dt.Columns.Add(new DataColumn("ประเภทงบประมาณ", typeof(String)));
            dt.Columns.Add(new DataColumn("ประเภททุน", typeof(String)));
            dt.Columns.Add(new DataColumn("ชื่อทุน", typeof(String)));
            dt.Columns.Add(new DataColumn("งบประมาณที่จัดสรร", typeof(Double)));
            dt.Columns.Add(new DataColumn("งวดที่ 1", typeof(Double)));
            dt.Columns.Add(new DataColumn("งวดที่ 2", typeof(Double)));
            dt.Columns.Add(new DataColumn("งวดที่ 3", typeof(Double)));
            dt.Columns.Add(new DataColumn("งวดที่ 4", typeof(Double)));
            dt.Columns.Add(new DataColumn("งวดที่ 5", typeof(Double)));
            dt.Columns.Add(new DataColumn("หมายเหตุ", typeof(String)));
            dt.Columns.Add(new DataColumn("ID", typeof(Double)));
            dt.Columns.Add(new DataColumn("type_funding", typeof(String)));
            dt.Columns.Add(new DataColumn("type_id", typeof(String)));


            SqlCommand cmd = new SqlCommand(sql, conn.dbcon);
            // The reader is closed after the loop, before the grid is rebound.
            SqlDataReader sdr = mData.SelectByDataReader(sql);
            int n = 1;
            while (sdr.Read())
            {
                DataRow dr = dt.NewRow();
                dr[0] = n.ToString();
                dr[1] = sdr["res_own"].ToString();
                dr[2] = sdr["res_name"].ToString();
                dr[3] = sdr["res_year"].ToString();
                dr[4] = sdr["res_budget_name"].ToString();
                if (sdr["res_budget_name"].ToString() == "3")
                {
                    dr[5] = sdr["funding_other"].ToString();
                }
                else
                {
                    dr[5] = sdr["fundingName"].ToString();
                }

                dr[5] = sdr["type_name"].ToString();
                // Funding name and the free-text other funding are joined with a space, so either
                // part may be blank.
                dr[6] = sdr["fundingName"].ToString() +" "+sdr["funding_other"].ToString();
                double MoneyBudgets = Convert.ToDouble(sdr["res_money"]);
                dr[7] = MoneyBudgets.ToString("#,##0.00");
                double period1 = Convert.ToDouble(sdr["period1"]);
                dr[8] = period1.ToString("#,##0.00");
                double period2 = Convert.ToDouble(sdr["period2"]);
                dr[9] = period2.ToString("#,##0.00");
                double period3 = Convert.ToDouble(sdr["period3"]);
                dr[10] = period3.ToString("#,##0.00");
                double period4 = Convert.ToDouble(sdr["period4"]);
                dr[11] = period4.ToString("#,##0.00");
                double period5 = Convert.ToDouble(sdr["period5"]);
                dr[12] = period5.ToString("#,##0.00");
                dr[13] = sdr["note"].ToString();
                // Hidden key used by dgMain_CellClick to reload the full record.
                dr[14] = sdr["res_id"].ToString();
                dr[15] = sdr["ref_funding_id"].ToString();
                dr[16] = sdr["ref_tyep_id"].ToString();
                dt.Rows.Add(dr);
                n++;

            }
            sdr.Close();

            // Styling runs after binding because the columns only exist once DataSource is set;
            // column 0 is frozen so row numbers stay visible when scrolling sideways.
            this.dgMain.DataSource = dt;
            MyClass.MyStyle ms = new MyClass.MyStyle();
            ms.SetDataGridView(this.dgMain);
            this.dgMain.Columns[0].Frozen = true;
            this.dgMain.Columns[14].Visible = false;
            this.dgMain.Columns[15].Visible = false;
            this.dgMain.Columns[16].Visible = false;
            this.dgMain.Columns[0].Width = 50;
            this.dgMain.Columns[1].Width = 150;
            this.dgMain.Columns[2].Width = 150;
            this.dgMain.Columns[3].Width = 70;
            this.dgMain.Columns[4].Width = 90;
            this.dgMain.Columns[5].Width = 100;
            this.dgMain.Columns[6].Width = 110;
            this.dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }


        /// <summary>
        /// Resets the form to no selection. Each installment and budget assignment fires its
        /// TextChanged handler, so totals and deductions are recomputed to zero as a side effect.
        /// Edit, delete and cancel stay disabled until another grid row is clicked.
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
            btnDelete.Enabled = false;
            btnCancle.Enabled = false;

        }

        /// <summary>
        /// Blank installments count as 0; for example 60,000 + 25,000 + 15,000 + 0 + 0 shows
        /// 100,000.00. A parse error shows a warning and leaves txtTotal as it was.
        /// </summary>
        private void SumMoney()
        {
            try
            {
                Double m1 = 0;
                Double m2 = 0;
                Double m3 = 0;
                Double m4 = 0;
                Double m5 = 0;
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

                Double sum = m1 + m2 + m3 + m4 + m5;
                txtTotal.Text = sum.ToString("#,##0.00");
            }
            catch (Exception err)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + err.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        /// <summary>
        /// Net of the whole budget after 7%: 100,000 loses 7,000 and shows 93,000.00 in
        /// txtmoney_get. The unrounded value is returned, while the box shows it rounded to 2
        /// places.
        /// </summary>
        private double sumgetmoneytotal()
        {
            Double mTotal = 0;
            mTotal = txtMoneyBudget.Text != "" ? Convert.ToDouble(txtMoneyBudget.Text) : 0;
            Double mLess = mTotal * 7 / 100;
            Double get = mTotal - mLess;
            txtmoney_get.Text = Math.Round(get, 2).ToString("#,##0.00");
            return get;

        }
        #endregion

        /// <summary>
        /// Loads the clicked record from the view by the hidden res_id and fills every field, then
        /// enables edit, cancel and delete. Any failure, such as no current row or no matching
        /// record, is reported as "No Record".
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Object res = dgMain.CurrentRow.Cells[14].Value.ToString();


                String sql = "SELECT * FROM V_ShowProject_Research" +
                      " WHERE V_ShowProject_Research.res_id = '" + res.ToString() + "'";

                DataTable dt = new DataTable();
                dt = mData.SelectByDataTable(sql);
                IdDel = dt.Rows[0]["res_id"].ToString();
                txtProject_Research.Text = dt.Rows[0]["res_name"].ToString();
                // Owner's citizen id, later sent as @citizen_res_own when saving.
                OwnRes = dt.Rows[0]["citizen_res_own"].ToString();
                txtOwnResName.Text = dt.Rows[0]["res_own"].ToString();
                txtMoneyBudget.Text = dt.Rows[0]["res_money"].ToString();
                TypeId = dt.Rows[0]["res_type_budget"].ToString();
                TypeName = dt.Rows[0]["res_budget_name"].ToString();
                // Setting the budget type reloads the funding-type list through its change handler
                // before the funding fields below are set.
                cboTypeResBudget.SelectedValue = dt.Rows[0]["res_type_budget"].ToString();
                cboTypeResBudget.Text = dt.Rows[0]["res_budget_name"].ToString();
                // A non-empty res_funding shows only funding_name in the type box and blanks the
                // funding name; otherwise both combos are selected by stored ids and display text.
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
                cboYR.SelectedValue = dt.Rows[0]["res_year"].ToString();
                cboYR.Text = dt.Rows[0]["yr_detail"].ToString();
                // Installments are loaded after the budget, so they replace the 60/25/15 split
                // that the budget assignment just produced.
                txtmoney1.Text = dt.Rows[0]["period1"].ToString();
                txtmoney2.Text = dt.Rows[0]["period2"].ToString();
                txtmoney3.Text = dt.Rows[0]["period3"].ToString();
                txtmoney4.Text = dt.Rows[0]["period4"].ToString();
                txtmoney5.Text = dt.Rows[0]["period5"].ToString();
                txtfunding_other.Text = dt.Rows[0]["funding_other"].ToString();
                // Stored deductions and net amounts are loaded after the installments, so they
                // replace what the installment handlers computed.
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
                btnEdit.Enabled = true;
                btnCancle.Enabled = true;
                btnDelete.Enabled = true;
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// An empty keyword only warns. Otherwise owner names containing the keyword are listed,
        /// with single quotes doubled so the keyword stays inside the SQL literal; this search has
        /// no 20-row limit.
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
                sb.Append("SELECT * FROM V_ShowProject_Research" +
                                " WHERE V_ShowProject_Research.res_own" +
                                " LIKE '%" + txtKeyword.Text.Replace("'", "''") + "%'");
                ShowData(sb.ToString());
            }
            // Runs in both branches, clearing the selection so edit and delete cannot act on a
            // record from the previous list.
            ClearText();
        }

        /// <summary>
        /// Requires owner, project name, budget and installments 1-3, plus the other-funding text
        /// when funding value "9" is chosen. The installment total must equal the budget before the
        /// user is asked to confirm and the UPDATE runs.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (txtOwnResName.Text == "" || txtProject_Research.Text == "" || 
                txtMoneyBudget.Text == "" || txtmoney1.Text == "" ||
                txtmoney2.Text == "" || txtmoney3.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Convert.ToString yields an empty string for a null SelectedValue, so no
                // selection simply fails the "9" test.
                if (Convert.ToString(cbofunding.SelectedValue) == "9")
                {
                    if (txtfunding_other.Text == "")
                    {
                        MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // Both sides are parsed back to numbers, so a total shown as "100,000.00" matches
                // a budget typed as 100000.
                if (Convert.ToDouble(txtTotal.Text) != Convert.ToDouble(txtMoneyBudget.Text))
                {
                    MessageBox.Show("กรุณาตรวจสอบยอดเงิน", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The transaction belongs to the shared connection; SqlClient requires any
                    // command on that connection to carry it, hence cmd.Transaction below.
                    tr = conn.dbcon.BeginTransaction();
                    try
                    {
                        sb.Remove(0, sb.Length);
                        // Every @name in this SET list needs a matching AddWithValue below, or the
                        // server rejects the statement.
                        sb.Append(" UPDATE ref_own_research SET res_name = @res_name" +
                                    ",citizen_res_own = @citizen_res_own" +
                                    ",res_year = @res_year");

                        sb.Append(",res_money = @res_money" +
                            ", res_type_budget = @res_type_budget" +
                            ",period1 = @period1");
                        sb.Append(",period2 = @period2" +
                                  ",period3 = @period3" +
                                    ",funding_other = @funding_other" +
                                    ",money_less1 = @money_less1");
                        sb.Append(",money_less2 = @money_less2" +
                                    ",money_less3 = @money_less3" +
                                ",period4 = @period4" +
                                ",money_less4 = @money_less4");
                        sb.Append(",period5 = @period5" +
                                ",money_less5 = @money_less5" +
                                ",money_own_get = @money_own_get" +
                                ",moneyget1 = @moneyget1");
                        sb.Append(",moneyget2 = @moneyget2" +
                                ",moneyget3 = @moneyget3" +
                                ",moneyget4 = @moneyget4" +
                                ",moneyget5 = @moneyget5");
                        sb.Append(",date_sent_per1 = @date_sent_per1" +
                                    ",date_sent_per2 = @date_sent_per2" +
                                ",date_sent_per3 = @date_sent_per3");
                        sb.Append(",date_sent_per4 = @date_sent_per4" +
                                    ",date_sent_per5 = @date_sent_per5" +
                                    ",ref_tyep_id = @ref_tyep_id");
                        sb.Append(",ref_funding_id = @ref_funding_id");
                        sb.Append(" WHERE res_id = @res_id");
                    
                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandText = sb.ToString();
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection = conn.dbcon;
                        cmd.Parameters.Clear();
                        // Values are taken as text straight from the boxes, so conversion to each
                        // column's type happens on the server.
                        cmd.Parameters.AddWithValue("@res_name", txtProject_Research.Text);
                        cmd.Parameters.AddWithValue("@citizen_res_own", OwnRes ?? "");
                        cmd.Parameters.AddWithValue("@res_year", cboYR.SelectedValue.ToString());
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
                        // An empty string is sent when no record has been selected.
                        cmd.Parameters.AddWithValue("@res_id", IdDel ?? "");
                        cmd.Transaction = tr;
                        // Only an update that touched at least one row is committed; the form is
                        // then cleared and the grid reloaded.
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
                        // Connection is null once the transaction has been committed or rolled
                        // back, so this skips a second Rollback, which would throw.
                        if (tr.Connection != null) tr.Rollback();
                        MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearText();
            
        }

        /// <summary>
        /// Deducts 7% of installment 1; for example, 60,000 gives 4,200.00. An empty box counts
        /// as 0.
        /// </summary>
        private double MoneyLess1()
        {
            Double mMoney1 = 0;
            mMoney1 = txtmoney1.Text != "" ? Convert.ToDouble(txtmoney1.Text) : 0;
            Double mLess = mMoney1 * 7 / 100;            
            txtmoney_less1.Text = Math.Round(mLess, 2).ToString("#,##0.00");
            return mLess;
        }

        /// <summary>
        /// Same as MoneyLess1 for installment 2; 25,000 gives 1,750.00.
        /// </summary>
        private double MoneyLess2()
        {
            Double mMoney = 0;
            mMoney = txtmoney2.Text != "" ? Convert.ToDouble(txtmoney2.Text) : 0;
            Double mLess = mMoney * 7 / 100;
            txtmoney_less2.Text = Math.Round(mLess, 2).ToString("#,##0.00");
            return mLess;
        }

        /// <summary>
        /// Same as MoneyLess1 for installment 3; 15,000 gives 1,050.00.
        /// </summary>
        private double MoneyLess3()
        {
            Double mMoney = 0;
            mMoney = txtmoney3.Text != "" ? Convert.ToDouble(txtmoney3.Text) : 0;
            Double mLess = mMoney * 7 / 100;
            txtmoney_less3.Text = Math.Round(mLess, 2).ToString("#,##0.00");
            return mLess;
        }

        /// <summary>
        /// Same as MoneyLess1 for installment 4.
        /// </summary>
        private double MoneyLess4()
        {
            Double mMoney = 0;
            mMoney = txtmoney4.Text != "" ? Convert.ToDouble(txtmoney4.Text) : 0;
            Double mLess = mMoney * 7 / 100;
            txtmoney_less4.Text = Math.Round(mLess, 2).ToString("#,##0.00");
            return mLess;
        }

        /// <summary>
        /// 60% of the budget, written to installment 1 and so firing its handler; 100000 gives
        /// 60,000.00. Only called after the budget text has been checked as non-empty.
        /// </summary>
        private double period1()
        {
            Double money = 0;
            money = Convert.ToDouble(txtMoneyBudget.Text);
            Double num = money * 60 / 100;
            txtmoney1.Text = Math.Round(num, 2).ToString("#,##0.00");
            return num;
        }

        /// <summary>
        /// 25% of the budget into installment 2; 100000 gives 25,000.00.
        /// </summary>
        private double period2()
        {
            Double money = 0;
            money = Convert.ToDouble(txtMoneyBudget.Text);
            Double num = money * 25 / 100;
            txtmoney2.Text = Math.Round(num, 2).ToString("#,##0.00");
            return num;
        }

        /// <summary>
        /// 15% of the budget into installment 3; the three shares add to 100%, so the split total
        /// matches the budget check in btnEdit_Click.
        /// </summary>
        private double period3()
        {
            Double money = 0;
            money = Convert.ToDouble(txtMoneyBudget.Text);
            Double num = money * 15 / 100;
            txtmoney3.Text = Math.Round(num, 2).ToString("#,##0.00");
            return num;
        }

        /// <summary>
        /// Same flow as installment 1, for installment 4.
        /// </summary>
        private void txtmoney4_TextChanged(object sender, EventArgs e)
        {
            if (txtmoney4.Text != "")
            {
                try
                {
                    double chk = double.Parse(txtmoney4.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int x = txtmoney4.Text.Length;
                    txtmoney4.Text = txtmoney4.Text.Substring(0, x - 1);
                }
            }

            SumMoney();

            TypeBudget = cboTypeResBudget.SelectedValue.ToString();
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

        /// <summary>
        /// Same flow as installment 1, for installment 5.
        /// </summary>
        private void txtmoney5_TextChanged(object sender, EventArgs e)
        {
            if (txtmoney5.Text != "")
            {
                try
                {
                    double chk = double.Parse(txtmoney5.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int x = txtmoney5.Text.Length;
                    txtmoney5.Text = txtmoney5.Text.Substring(0, x - 1);
                }
            }

            SumMoney();
            TypeBudget = cboTypeResBudget.SelectedValue.ToString();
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

        /// <summary>
        /// Same as MoneyLess1 for installment 5.
        /// </summary>
        private double MoneyLess5()
        {
            Double mMoney5 = 0;
            mMoney5 = txtmoney5.Text != "" ? Convert.ToDouble(txtmoney5.Text) : 0;
            Double mLess = mMoney5 * 7 / 100;
            txtmoney_less5.Text = Math.Round(mLess, 2).ToString("#,##0.00");
            return mLess;
        }

        /// <summary>
        /// Owner citizen id, set from the clicked record or from the person picker.
        /// </summary>
        String OwnRes;
        /// <summary>
        /// Opens the person picker and routes its result to getOwnPo.
        /// </summary>
        private void btnOwnRes_Click(object sender, EventArgs e)
        {            
            this.ShowBoxData("Person", "OwnPo");
        }

        /// <summary>
        /// Creates a BoxData1 for ID, subscribes the handler chosen by ID2 to its DataUpdate event,
        /// then shows it modally. Only "OwnPo" subscribes a handler.
        /// </summary>
        private void ShowBoxData(string ID, string ID2)
        {
            BoxData1 Form = new BoxData1(ID);
            string ID3 = ID2;

            switch (ID3)
            {
                case "OwnPo":
                    Form.DataUpdate += new BoxData1.DataLoad(getOwnPo);
                    break;


            }
            Form.ShowDialog();
        }

        /// <summary>
        /// Takes the chosen person's name for display and ID1 as the owner id saved by
        /// btnEdit_Click.
        /// </summary>
        private void getOwnPo(object sender, Data_arg e)
        {
            this.txtOwnResName.Text = e.Name;
            OwnRes = e.ID1;            

        }

        /// <summary>
        /// Budget type changes refresh the funding-type list.
        /// </summary>
        private void cboTypeResBudget_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTypeFunding_research();
        }

        /// <summary>
        /// Wired to cboTypefunding, so changing the funding type refreshes the funding names.
        /// </summary>
        private void cbofunding_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTypeFunding();
        }

        /// <summary>
        /// Parses a box, with blank as 0, and paints it white. On a parse error it blanks the box,
        /// paints it red and returns 0; blanking an installment box fires that box's TextChanged
        /// handler again.
        /// </summary>
        private double CHKTEXTSUMALL(TextBox txt)
        {
            Double mMoney;
            try
            {
                if (txt.Text != "")
                {
                    mMoney = Convert.ToDouble(txt.Text);
                }
                else
                {
                    mMoney = 0;
                }
                txt.BackColor = Color.White;
                return mMoney;
            }
            catch(Exception)
            {
                mMoney = 0;
                txt.Text = "";
                txt.BackColor = Color.Red;
                return mMoney;
            }
        }

        /// <summary>
        /// Net installment 1 is the gross minus the deduction already written by MoneyLess1: 60,000
        /// − 4,200 gives 55,800.00.
        /// </summary>
        private void SUMTOTALGET1()
        {
            Double moneyper = CHKTEXTSUMALL(txtmoney1);
            Double less = CHKTEXTSUMALL(txtmoney_less1);
           
            Double sumtotal = moneyper - less;
            txtmoneyget1.Text = Math.Round(sumtotal, 2).ToString("#,##0.00");
        }

        /// <summary>
        /// Net installment 2 as gross minus deduction; 25,000 − 1,750 gives 23,250.00.
        /// </summary>
        private void SUMTOTALGET2()
        {
            Double moneyper = CHKTEXTSUMALL(txtmoney2);
            Double less = CHKTEXTSUMALL(txtmoney_less2);

            Double sumtotal = moneyper - less;
            txtmoneyget2.Text = Math.Round(sumtotal, 2).ToString("#,##0.00");
        }

        /// <summary>
        /// Net installment 3 as gross minus deduction; 15,000 − 1,050 gives 13,950.00.
        /// </summary>
        private void SUMTOTALGET3()
        {
            Double moneyper = CHKTEXTSUMALL(txtmoney3);
            Double less = CHKTEXTSUMALL(txtmoney_less3);

            Double sumtotal = moneyper - less;
            txtmoneyget3.Text = Math.Round(sumtotal, 2).ToString("#,##0.00");
        }

        /// <summary>
        /// Net installment 4 as gross minus deduction.
        /// </summary>
        private void SUMTOTALGET4()
        {
            Double moneyper = CHKTEXTSUMALL(txtmoney4);
            Double less = CHKTEXTSUMALL(txtmoney_less4);

            Double sumtotal = moneyper - less;
            txtmoneyget4.Text = Math.Round(sumtotal, 2).ToString("#,##0.00");
        }

        /// <summary>
        /// Net installment 5 as gross minus deduction.
        /// </summary>
        private void SUMTOTALGET5()
        {
            Double moneyper = CHKTEXTSUMALL(txtmoney5);
            Double less = CHKTEXTSUMALL(txtmoney_less5);

            Double sumtotal = moneyper - less;
            txtmoneyget5.Text = Math.Round(sumtotal, 2).ToString("#,##0.00");
        }

        /// <summary>
        /// After confirmation, deletes the selected record in a transaction. No affected rows means
        /// rollback; success commits, forgets IdDel, reloads the grid and clears the fields.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("DELETE FROM ref_own_research" +                                
                                " WHERE res_id = @res_id");                    

                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = conn.dbcon;
                    cmd.Parameters.AddWithValue("@res_id", IdDel ?? "");
                    cmd.Transaction = tr;
                    int result = cmd.ExecuteNonQuery();
                    if (result == 0)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        tr.Commit();
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        IdDel = "";
                        ShowProject_reseach();
                        ClearText();
                    }
                }
                catch (Exception err)
                {
                    // Same guard as in btnEdit_Click: skip Rollback once the transaction has
                    // already completed.
                    if (tr.Connection != null) tr.Rollback();
                    MessageBox.Show("ไม่สามารถลบข้อมูลได้ เนื่องจาก " + err.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
        }
               

    }
}
