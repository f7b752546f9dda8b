/*
 * Keeps the rows of a purchasing plan table: the user picks a project from a keyword search panel,
 * fills in an item, and inserts, updates or deletes it. Double-clicking a project sets
 * txtProjectID, whose TextChanged reloads the expenditure list, and ShowData then refills dgMain
 * with the plan rows whose project id starts with the selected year code. Clicking a dgMain row
 * loads it into the inputs, keeps its key in IdEdit and locks them. btnEdit unlocks them, and
 * btnSave issues an UPDATE while IdEdit is non-empty, otherwise an INSERT. ClearText returns the
 * form to insert mode.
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
    public partial class frmPlanPurchase : Form
    {
        public frmPlanPurchase(string id_log)
        {
            InitializeComponent();
            // The login id is written into user_update on every insert and update this form makes.
            this.IdLogin = id_log;
        }

        /// <summary>
        /// Runs the SQL built below: ExcuteData for INSERT, UPDATE and DELETE, whose result is
        /// tested for a count above zero, and the select methods for reads.
        /// </summary>
        manageData mData = new manageData();
        /// <summary>
        /// One builder shared by every method that builds SQL; each clears it with Remove(0,
        /// Length) before appending, so text from an earlier query never runs into the next one.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        private string IdLogin;
        /// <summary>
        /// Key of the plan row loaded by a dgMain click; "" means insert mode, and any other value
        /// makes btnSave update and btnDel delete that row.
        /// </summary>
        private string IdEdit;

        private void frmPlanPurchase_Load(object sender, EventArgs e)
        {
            // The field is null until this runs; btnSave compares it with "", so it must be set
            // here for the first save to take the insert branch.
            this.IdEdit = "";
        }

        private void btnShowPnProject_Click(object sender, EventArgs e)
        {
            // Moves the panel from its design-time place to sit beside the project id box before
            // showing it, then puts the cursor in the keyword box.
            pnProject.Location = new Point(228, 69);
            pnProject.Visible = true;
            txtKeywordProject.Focus();
        }

        /// <summary>
        /// Re-runs the project search on every keystroke, filtered by the selected year, budget
        /// type and keyword, and rebuilds the table and grid from scratch each time.
        /// </summary>
        private void txtKeywordProject_TextChanged(object sender, EventArgs e)
        {
            QueryProject cQ = new QueryProject();
            DataTable dtabKeyword = new DataTable();

            // This column order fixes the indexes used below for widths and by
            // dgProject_CellDoubleClick, which reads the id from cell 0 and the name from cell 1.
            dtabKeyword.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dtabKeyword.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dtabKeyword.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dtabKeyword.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dtabKeyword.Columns.Add(new DataColumn("หน่วยงาน", typeof(string)));

            SqlDataReader dtrKeyword = cQ.QueryProjectByKeyword(cboYear.GetYearValue, cboBudget.GetBudgetType, txtKeywordProject.Text);
            DataRow drwRow;
            Double dblValue;
            while (dtrKeyword.Read())
            {
                drwRow = dtabKeyword.NewRow();
                drwRow[0] = dtrKeyword["project_id"].ToString();
                drwRow[1] = dtrKeyword["project_name"].ToString();
                drwRow[2] = dtrKeyword["budget_sname"].ToString();
                // Money is shown with two fixed decimals and thousands separators, e.g. 1234.5
                // becomes "1,234.50" and 0 becomes "0.00".
                dblValue = Convert.ToDouble(dtrKeyword["money"].ToString());
                drwRow[3] = dblValue.ToString("#,##0.00");
                drwRow[4] = dtrKeyword["department"].ToString();

                dtabKeyword.Rows.Add(drwRow);
            }
            // All rows have been copied into the table by now, so the reader can be closed before
            // the grid is bound to the table.
            dtrKeyword.Close(); // close data reader;

            // set datasource to datagridview.
            dgProject.DataSource = dtabKeyword;

            // set format to datagridview.
            MyStyle cStyle = new MyStyle();
            // Widths and alignments are set after the DataSource assignment, since the grid only
            // generates its Columns when the table is bound.
            cStyle.SetDataGridView(dgProject);
            dgProject.Columns[0].Width = 120;
            dgProject.Columns[1].Width = 250;
            dgProject.Columns[2].Width = 80;
            dgProject.Columns[3].Width = 80;
            dgProject.Columns[4].Width = 150;
            // Freezing the id column keeps it in view while the grid scrolls sideways.
            dgProject.Columns[0].Frozen = true;
            dgProject.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        }

        /// <summary>
        /// Copies the picked project into the read-only id and name boxes; setting the id fires
        /// txtProjectID_TextChanged, which reloads the expenditure list before ShowData refreshes
        /// the main grid.
        /// </summary>
        private void dgProject_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // copy text from datagridview
                txtProjectID.Text = dgProject.CurrentRow.Cells[0].Value.ToString();
                txtProjectName.Text = dgProject.CurrentRow.Cells[1].Value.ToString();
                // close panel
                pnProject.Visible = false;
                //---------------------------------
                ShowData();
            }
            catch
            {
                // Reached when no row is current or a cell value is null, for instance a
                // double-click on an empty search result.
                MessageBox.Show("Error No Data!", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnClosePnProject_Click(object sender, EventArgs e)
        {
            pnProject.Visible = false;
        }

        /// <summary>
        /// Loads the expenditure categories of the current project id into cboExpen; ValueMember
        /// and DisplayMember are set before DataSource so the binding uses both from the start.
        /// </summary>
        private void ShowExpen()
        {
            QueryExpen cQuery = new QueryExpen();
            DataTable dtabExp = new DataTable();

            dtabExp = cQuery.ExpenByProjectID(txtProjectID.Text);
            cboExpen.ValueMember = "expenditure_id";
            cboExpen.DisplayMember = "expenditure_name";
            cboExpen.DataSource = dtabExp;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving needs a project and an expenditure category; SelectedValue stays null when no
            // project is chosen or the project has no categories.
            if (txtProjectID.Text == "" || cboExpen.SelectedValue == null)
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // "" after Load or ClearText gives an INSERT; a key set by dgMain_CellClick gives
                // an UPDATE of that row.
                if (this.IdEdit == "")
                {
                    // insert
                    if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // get date & time
                        CurrentDate cDt = new CurrentDate();

                        // insert to data
                        sb.Remove(0, sb.Length);
                        sb.Append("INSERT INTO tb_plan_purchase(ref_project_id, expenditure_id, durabletype_id, durable_detail");
                        sb.Append(", amount, unit_id, price_unit, price_total, department, type_purchasing_id, quarter_id");
                        sb.Append(", month_id, last_date, last_time, user_update)");

                        // Text box values pass through SqlText, so an apostrophe in a detail or
                        // department name is doubled and stays inside its quoted literal.
                        sb.Append(" VAlUES('" + SqlText(txtProjectID.Text) + "', '" + cboExpen.SelectedValue.ToString() + "'");
                        sb.Append(", '" + cboDurable.GetDurableID + "', '" + SqlText(txtDetail.Text) + "', '" + SqlText(txtAmount.Text) + "'");
                        sb.Append(", '" + cboUnit.GetUnitValue + "', '" + SqlText(txtPriceUnit.Text) + "', '" + SqlText(txtTotal.Text) + "'");
                        sb.Append(", '" + SqlText(txtDept.Text) + "', '" + cboTypePurchasing.GetTypeID + "', '" + cboQuarter.GetQuarterID + "'");
                        sb.Append(", '" + cboMonth.GetMonthValue + "', '" + cDt.ShortDate + "', '" + cDt.ShortTime + "', '" + IdLogin + "')");

                        // A count above zero means the row was written; only then is the form
                        // cleared and the grid reloaded, so on zero the user's input stays in
                        // place.
                        int intResult = mData.ExcuteData(sb.ToString());
                        // check save data. : if error will be stop at here!
                        if (intResult > 0)
                        {
                            MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // clear text
                            ClearText();
                            // show data again.
                            ShowData();
                        }
                    }

                }
                else
                {
                    // update
                    if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // get date & time
                        CurrentDate cDt = new CurrentDate();

                        // update data
                        sb.Remove(0, sb.Length);
                        // Every column is written, including project and expenditure, because
                        // btnEdit re-enables g1 and those may have changed.
                        sb.Append("UPDATE tb_plan_purchase SET ref_project_id = '" + SqlText(txtProjectID.Text) + "', expenditure_id = '" + cboExpen.SelectedValue.ToString() + "'");
                        sb.Append(", durabletype_id = '" + cboDurable.GetDurableID + "', durable_detail = '" + SqlText(txtDetail.Text) + "'");
                        sb.Append(", amount = '" + SqlText(txtAmount.Text) + "', unit_id = '" + cboUnit.GetUnitValue + "', price_unit = '" + SqlText(txtPriceUnit.Text) + "'");
                        sb.Append(", price_total = '" + SqlText(txtTotal.Text) + "', department = '" + SqlText(txtDept.Text) + "', type_purchasing_id = '" + cboTypePurchasing.GetTypeID + "'");
                        sb.Append(", quarter_id = '" + cboQuarter.GetQuarterID + "', month_id = '" + cboMonth.GetMonthValue + "'");
                        sb.Append(", last_date = '" + cDt.ShortDate + "', last_time = '" + cDt.ShortTime + "', user_update = '" + this.IdLogin + "'");

                        // IdEdit holds the key read from the hidden id column in dgMain_CellClick.
                        sb.Append(" WHERE id = '"+this.IdEdit+"'");

                        // On success ClearText empties IdEdit, so the next save inserts again.
                        int intResult = mData.ExcuteData(sb.ToString());
                        // check save data. : if error will be stop at here!
                        if (intResult > 0)
                        {
                            MessageBox.Show("บันทึกการแก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // clear text
                            ClearText();
                            // show data again.
                            ShowData();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Escape quotes in a text value for sql.
        /// </summary>
        private string SqlText(string value)
        {
            // Doubles each single quote, e.g. it's becomes it''s, and turns null into "".
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Clear Text
        /// </summary>
        private void ClearText()
        {
            // Only the free-text inputs are emptied; the project, expenditure and picker
            // selections keep their values. Clearing amount and price fires their TextChanged
            // handlers with "", which skip parsing.
            txtDetail.Clear();
            txtAmount.Clear();
            txtPriceUnit.Clear();
            txtTotal.Clear();
            txtDept.Clear();

            // Restores insert mode: both input groups unlocked, IdEdit emptied and only Save
            // active among the four action buttons.
            g1.Enabled = true;
            g2.Enabled = true;
            this.IdEdit = "";
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            btnCancle.Enabled = false;

            // Removes the highlight so no row in the grid appears loaded.
            dgMain.ClearSelection();
        }


        /// <summary>
        /// Show Data
        /// </summary>
        private void ShowData()
        {
            // Column 0 carries the row key and is hidden below; dgMain_CellClick reads it back
            // from Cells[0].
            DataTable dtabTemp = new DataTable();
            dtabTemp.Columns.Add(new DataColumn("รหัส", typeof(string)));
            dtabTemp.Columns.Add(new DataColumn("ที่", typeof(string)));
            dtabTemp.Columns.Add(new DataColumn("รายการ", typeof(string)));
            dtabTemp.Columns.Add(new DataColumn("จำนวนหน่วย", typeof(string)));
            dtabTemp.Columns.Add(new DataColumn("ราคาต่อหน่วย", typeof(string)));
            dtabTemp.Columns.Add(new DataColumn("ราคารวม", typeof(string)));
            dtabTemp.Columns.Add(new DataColumn("หน่วยงาน", typeof(string)));
            dtabTemp.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dtabTemp.Columns.Add(new DataColumn("การจัดซื้อ", typeof(string)));
            dtabTemp.Columns.Add(new DataColumn("การดำเนินการ", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_plan_purchase.id, tb_plan_purchase.durable_detail, tb_plan_purchase.amount, tb_unit.name_unit, tb_plan_purchase.price_unit");
            sb.Append(", tb_plan_purchase.price_total, tb_plan_purchase.department, ref_budget.budget_sname, type_purchasing.type_name, tb_quarter.quarter_name");
            // The inner joins leave out any plan row whose unit, budget, purchasing type or
            // quarter has no match.
            sb.Append(" FROM tb_plan_purchase INNER JOIN tb_unit ON tb_plan_purchase.unit_id = tb_unit.id_unit INNER JOIN");
            // The budget is matched on the third character of the project id and the year on its
            // first two, e.g. a project id "ABC001" has year code "AB" and budget id "C".
            sb.Append(" ref_budget ON SUBSTRING(tb_plan_purchase.ref_project_id, 3, 1) = ref_budget.budget_id INNER JOIN");
            sb.Append(" type_purchasing ON tb_plan_purchase.type_purchasing_id = type_purchasing.type_id INNER JOIN");
            sb.Append(" tb_quarter ON tb_plan_purchase.quarter_id = tb_quarter.quarter_id");
            // Only the year filters the list, so rows of every project in that year are shown, not
            // only the selected project's.
            sb.Append(" WHERE (SUBSTRING(tb_plan_purchase.ref_project_id, 1, 2) = '" + cboYear.GetYearValue + "')");
            sb.Append(" ORDER BY tb_plan_purchase.id");

            SqlDataReader dtReader = mData.SelectByDataReader(sb.ToString());
            // Running number for the second column, 1 for the first row read.
            int iy = 1;
            DataRow drwRow;
            Double dblValue0, dblValue1;
            while (dtReader.Read())
            {
                drwRow = dtabTemp.NewRow();
                drwRow[0] = dtReader["id"].ToString();
                drwRow[1] = iy.ToString();
                drwRow[2] = dtReader["durable_detail"].ToString();
                drwRow[3] = dtReader["amount"].ToString() + " " + dtReader["name_unit"].ToString();
                dblValue0 = 0;
                if (dtReader["price_unit"].ToString() != "")
                {
                    dblValue0 = Convert.ToDouble(dtReader["price_unit"].ToString());
                }
                // "#,###.##" drops trailing zeros and shows zero as empty: 1500 gives "1,500",
                // 12.5 gives "12.5" and 0 gives "".
                drwRow[4] = dblValue0.ToString("#,###.##");
                dblValue1 = 0;
                if (dtReader["price_total"].ToString() != "")
                {
                    dblValue1 = Convert.ToDouble(dtReader["price_total"].ToString());
                }
                drwRow[5] = dblValue1.ToString("#,###.##");
                drwRow[6] = dtReader["department"].ToString();
                drwRow[7] = dtReader["budget_sname"].ToString();
                drwRow[8] = dtReader["type_name"].ToString();
                drwRow[9] = dtReader["quarter_name"].ToString();

                dtabTemp.Rows.Add(drwRow);

                iy = iy + 1;
            }
            dtReader.Close(); // close data reader;

            // set datasource to datagridview.
            dgMain.DataSource = dtabTemp;

            // set format to datagridview.
            MyStyle cStyle = new MyStyle();
            cStyle.SetDataGridView(dgMain);
            // The key column is hidden but stays in the row for dgMain_CellClick.
            dgMain.Columns[0].Visible = false; // hide column
            dgMain.Columns[1].Width = 30;
            dgMain.Columns[2].Width = 200;
            dgMain.Columns[3].Width = 80;
            dgMain.Columns[4].Width = 80;
            dgMain.Columns[5].Width = 80;
            dgMain.Columns[6].Width = 200;
            dgMain.Columns[7].Width = 80;
            dgMain.Columns[8].Width = 80;
            dgMain.Columns[9].Width = 80;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Loads one plan row into the inputs, joining year, budget, expenditure, project, durable
        /// type, unit, purchasing type, quarter and month so each picker gets both its id and its
        /// display text.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("SELECT tb_plan_purchase.id, ref_y.yr_id, ref_y.yr_detail, ref_budget.budget_id, ref_budget.budget_sname");
                sb.Append(", tb_plan_purchase.expenditure_id, ref_expenditure.expenditure_name");
                sb.Append(", tb_plan_purchase.ref_project_id, project_main.project_name, tb_plan_purchase.durabletype_id, type_durable.typedurable");
                sb.Append(", tb_plan_purchase.durable_detail, tb_plan_purchase.amount, tb_plan_purchase.unit_id, tb_unit.name_unit");
                sb.Append(", tb_plan_purchase.price_unit, tb_plan_purchase.price_total, tb_plan_purchase.department");
                sb.Append(", tb_plan_purchase.type_purchasing_id, type_purchasing.type_name, tb_plan_purchase.quarter_id, tb_quarter.quarter_name");
                sb.Append(", tb_plan_purchase.month_id, tb_month.month_fname");
                sb.Append(" FROM tb_plan_purchase INNER JOIN tb_unit ON tb_plan_purchase.unit_id = tb_unit.id_unit INNER JOIN");
                sb.Append(" ref_budget ON SUBSTRING(tb_plan_purchase.ref_project_id, 3, 1) = ref_budget.budget_id INNER JOIN");
                sb.Append(" ref_expenditure ON tb_plan_purchase.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
                sb.Append(" type_purchasing ON tb_plan_purchase.type_purchasing_id = type_purchasing.type_id INNER JOIN");
                sb.Append(" tb_quarter ON tb_plan_purchase.quarter_id = tb_quarter.quarter_id INNER JOIN");
                sb.Append(" ref_y ON SUBSTRING(tb_plan_purchase.ref_project_id, 1, 2) = ref_y.yr_id INNER JOIN");
                sb.Append(" project_main ON tb_plan_purchase.ref_project_id = project_main.project_id INNER JOIN");
                sb.Append(" type_durable ON tb_plan_purchase.durabletype_id = type_durable.durabletype_id INNER JOIN");
                sb.Append(" tb_month ON tb_plan_purchase.month_id = tb_month.id");
                // The key comes from hidden column 0 of the current row.
                sb.Append(" WHERE (tb_plan_purchase.id = '" + dgMain.CurrentRow.Cells[0].Value.ToString() +"')");

                DataTable dtabResult = new DataTable();
                dtabResult = mData.SelectByDataTable(sb.ToString());
                // Rows[0] throws when the query returns nothing, such as a row lacking one of its
                // joined entries, and the catch below reports it.
                this.IdEdit = dtabResult.Rows[0]["id"].ToString();

                // set data to text.
                cboYear.SetYearValue(dtabResult.Rows[0]["yr_id"].ToString(), dtabResult.Rows[0]["yr_detail"].ToString());
                cboBudget.SetBudgetType(dtabResult.Rows[0]["budget_id"].ToString(), dtabResult.Rows[0]["budget_sname"].ToString());
                // Setting the project id fires ShowExpen and rebinds cboExpen, so it has to happen
                // before the expenditure is selected next.
                txtProjectID.Text = dtabResult.Rows[0]["ref_project_id"].ToString();
                txtProjectName.Text = dtabResult.Rows[0]["project_name"].ToString();
                cboExpen.SelectedValue = dtabResult.Rows[0]["expenditure_id"].ToString();
                cboExpen.Text = dtabResult.Rows[0]["expenditure_name"].ToString();
                cboDurable.SetDurable(dtabResult.Rows[0]["durabletype_id"].ToString(), dtabResult.Rows[0]["typedurable"].ToString());
                txtDetail.Text = dtabResult.Rows[0]["durable_detail"].ToString();
                // Setting amount and then unit price fires their handlers, and CalTotalMoney
                // overwrites txtTotal; the txtTotal assignment further down then restores the
                // stored total, so the saved value is what shows.
                txtAmount.Text = dtabResult.Rows[0]["amount"].ToString();
                cboUnit.SetUnit(dtabResult.Rows[0]["unit_id"].ToString(), dtabResult.Rows[0]["name_unit"].ToString());
                Double dbl = 0;
                if (dtabResult.Rows[0]["price_unit"].ToString() != "")
                {
                    dbl = Convert.ToDouble(dtabResult.Rows[0]["price_unit"].ToString());
                }
                // Same format as the grid, so a zero price leaves the box empty.
                txtPriceUnit.Text = dbl.ToString("#,###.##");
                Double dbl2 =0;
                if (dtabResult.Rows[0]["price_total"].ToString() != "")
                {
                    dbl2 = Convert.ToDouble(dtabResult.Rows[0]["price_total"].ToString());
                }
                txtTotal.Text = dbl2.ToString("#,###.##");
                txtDept.Text = dtabResult.Rows[0]["department"].ToString();
                cboTypePurchasing.SetTypePurchase(dtabResult.Rows[0]["type_purchasing_id"].ToString(), dtabResult.Rows[0]["type_name"].ToString());
                cboQuarter.SetQuarter(dtabResult.Rows[0]["quarter_id"].ToString(), dtabResult.Rows[0]["quarter_name"].ToString());
                cboMonth.SetMonthType(dtabResult.Rows[0]["month_id"].ToString());

                // set disable for edit
                g1.Enabled = false;
                // Inputs stay locked and only Edit, Delete and Cancel act until btnEdit or
                // ClearText changes the mode.
                g2.Enabled = false;
                btnSave.Enabled = false;
                btnEdit.Enabled = true;
                btnDel.Enabled = true;
                btnCancle.Enabled = true;
            }
            catch
            {
                MessageBox.Show("Error No Data!", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void txtProjectID_TextChanged(object sender, EventArgs e)
        {
            // Any change of project id, from the search grid or from a loaded row, reloads the
            // categories for it.
            ShowExpen();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Drops the loaded row and returns to insert mode without touching the database.
            ClearText();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Unlocks the inputs for the loaded row; IdEdit keeps its key, so Save now updates
            // that row.
            g1.Enabled = true;
            g2.Enabled = true;
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDel.Enabled = true;
            btnCancle.Enabled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Deletes the row named by IdEdit; the button is enabled only after a dgMain click has
            // set it, and ClearText disables it again.
            if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                sb.Remove(0, sb.Length);
                sb.Append("DELETE FROM tb_plan_purchase");
                sb.Append(" WHERE id = '" + this.IdEdit + "'");

                Int32 intResult = mData.ExcuteData(sb.ToString());
                // check save data. : if error will be stop at here!
                if (intResult > 0)
                {
                    // After a delete the form returns to insert mode and the grid is reloaded
                    // without the removed row.
                    MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // clear text
                    ClearText();
                    // show data again.
                    ShowData();
                }
            }
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            // Accepts only text that parses as a number and recalculates the total each time; on
            // failure it warns and removes the last character, which fires this handler again.
            // "12a" becomes "12"; "1a2" becomes "1a", fails once more, and ends as "1".
            if (txtAmount.Text != "")
            {
                try
                {
                    // The parsed value is unused; only whether parsing succeeds matters here.
                    Double dbl = Double.Parse(txtAmount.Text);
                    CalTotalMoney();
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    int intText = txtAmount.Text.Length;
                    txtAmount.Text = txtAmount.Text.Substring(0, intText - 1);
                }
            }
        }

        private void txtPriceUnit_TextChanged(object sender, EventArgs e)
        {
            // Same check, trimming and recalculation as the amount box, applied to the unit price.
            if (txtPriceUnit.Text != "")
            {
                try
                {
                    Double dbl = Double.Parse(txtPriceUnit.Text);
                    CalTotalMoney();
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    int intText = txtPriceUnit.Text.Length;
                    txtPriceUnit.Text = txtPriceUnit.Text.Substring(0, intText - 1);
                }
            }
        }

        private void txtTotal_TextChanged(object sender, EventArgs e)
        {
            // Only checks the text; the total can be typed directly or set by CalTotalMoney, and
            // its thousands separators are accepted by Double.Parse under the current culture.
            if (txtTotal.Text != "")
            {
                try
                {
                    Double dbl = Double.Parse(txtTotal.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    int intText = txtTotal.Text.Length;
                    txtTotal.Text = txtTotal.Text.Substring(0, intText - 1);
                }
            }
        }

        /// <summary>
        /// Calculation for Total money.
        /// </summary>
        private void CalTotalMoney()
        {
            // An empty amount or price counts as 0 in the product.
            Double dblA = 0;
            Double dblP = 0;
            if (txtAmount.Text != "")
            {
                dblA = Convert.ToDouble(txtAmount.Text);
            }
            if (txtPriceUnit.Text != "")
            {
                dblP = Convert.ToDouble(txtPriceUnit.Text);
            }
            // The product is formatted with thousands separators, e.g. 3 units at 1250.5 give
            // "3,751.5"; a zero product gives "" because every digit placeholder is optional.
            // Writing txtTotal fires txtTotal_TextChanged, which only checks that it parses.
            txtTotal.Text = (dblA * dblP).ToString("#,###.##");
        }

    }
}
