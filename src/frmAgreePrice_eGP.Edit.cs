/*
 * Handles editing of an existing purchase order on this form. search_po loads an order by project
 * and department order id into the controls and caches its key, original amount and original
 * expenditure category in form fields. btnEdit_Click validates the edited values, checks the
 * amount against the available balance and the order's work status, and then rewrites the order
 * inside one transaction. po_main and po_cutter_faculty are updated in place, while the rows in
 * po_mid_commit, po_mid_check, po_parties and tb_po_current are deleted and inserted again.
 * search_po must therefore run before an edit so that PoIdEdit, moneypo, expenditureId and dtCheck
 * describe the order being saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace finance_project
{
    public partial class frmAgreePrice_eGP : Form
    {
        /// <summary>
        /// Saves changes to the order that search_po loaded. The checks run in a fixed order:
        /// required fields, expenditure category, linked ids, e-GP fields chosen by budget code,
        /// balance, cash-refund name, work status and the check list. The first check that fails
        /// shows a message and stops. Nothing is written to the database until every check passes
        /// and the user confirms.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // PoIdEdit stays empty until search_po finds an order, so this test also blocks
            // editing before a search. "  /  /" is what the masked date boxes hold when no date
            // has been typed.
            if (PoIdEdit == "" || mskDate.Text == "  /  /" || OwnPo == "" || txtPoObject.Text == "" || txtMoneyPo.Text == "" || txtSubDept.Text == "" || txtDept.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (cboExpenditure.Text == "")
            {
                MessageBox.Show("กรุณาเลือกหมวดรายจ่าย", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (SuppliesID == "" || CommitID == "" || PartiesID == "" || AgreeID == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                #region check eGp

                // The third character of ProjectID selects which e-GP rules apply. For a project
                // id such as "12A45" it is "A". Substring throws ArgumentOutOfRangeException if
                // ProjectID has fewer than three characters.
                string proj_check = ProjectID.Substring(2, 1);
                // For these ten codes the e-GP data is required whatever the amount.
                if (proj_check == "A" || proj_check == "B" || proj_check == "C" ||
                    proj_check == "D" || proj_check == "J" || proj_check == "Q" ||
                    proj_check == "R" || proj_check == "P" || proj_check == "S" ||
                    proj_check == "K")
                {
                    // This message appears only when both the e-GP project number and the contract
                    // number are empty, so filling in either one passes.
                    if (txtProject_eGP.Text == "" && txtBorro_eGP.Text == "")
                    {
                        MessageBox.Show("กรุณาระบุเลขที่โครงการและเลขที่คุมสัญญาที่ได้จากระบบ e-GP", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // In the same way, this check passes when either the order date or the receive
                    // date has been entered.
                    if (mskDateRecieve.Text == "  /  /" && mskDateOrder.Text == "  /  /")
                    {
                        MessageBox.Show("กรุณาระบุวันที่สั่งซื้อและวันที่ตรวจรับสินค้า", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Within the ten codes, only A, Q, R and S also need a PO number. The message
                    // asks the user to type a dash when there is none, so "-" passes this check.
                    if (proj_check == "A" || proj_check == "Q" || proj_check == "R" || proj_check == "S")
                    {
                        if (txtNum_PO.Text == "")
                        {
                            MessageBox.Show("กรุณาระบุเลขที่ใบ PO ถ้าไม่มีกรุณาระบุเป็นเครื่องหมาย  - ลงในช่อง", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                }
                double MoneyTOR;

                // For these nine codes the e-GP numbers are needed only from 5000 upward: an
                // amount of 4999.99 skips the check and 5000 requires it. Codes that are in
                // neither list skip the whole e-GP section.
                if (proj_check == "Y" || proj_check == "O" || proj_check == "N" ||
                    proj_check == "F" || proj_check == "H" || proj_check == "I" ||
                    proj_check == "L" || proj_check == "M" || proj_check == "T")
                {
                    MoneyTOR = Convert.ToDouble(txtMoneyPo.Text);

                    if (MoneyTOR >= 5000)
                    {
                        if (txtProject_eGP.Text == "" && txtBorro_eGP.Text == "")
                        {
                            MessageBox.Show("กรุณาระบุเลขที่โครงการและเลขที่คุมสัญญาที่ได้จากระบบ e-GP", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                }
                #endregion
                // Builds the limit that the edited amount must not exceed. The order's previous
                // amount (moneypo, cached by search_po) is added back in some cases, so the
                // order's own old amount is not counted against itself.
                double moneyOnhand1 = 0;
                double moneyOnhand2 = DomoneyResult1();
                // For categories whose code starts with 4 or 5, except 491 and 590, the old amount
                // is added back even when the category was changed. For example, if DomoneyResult1
                // gives 1000 and moneypo is 300, the limit is 1300.
                if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cboExpenditure.SelectedValue.ToString() != "491")

                {

                    moneyOnhand1 = moneyOnhand2 + Convert.ToDouble(moneypo);

                }

                else if (cboExpenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cboExpenditure.SelectedValue.ToString() != "590")

                {

                    moneyOnhand1 = moneyOnhand2 + Convert.ToDouble(moneypo);

                }

                else

                {

                    // For every other category, the old amount is added back only when the
                    // category equals expenditureId, the category loaded by search_po. For
                    // example, moving an old amount of 300 from 491 to 590 with 1000 available
                    // leaves the limit at 1000.
                    if (cboExpenditure.SelectedValue.ToString() == expenditureId)

                    {

                        moneyOnhand1 = moneyOnhand2 + Convert.ToDouble(moneypo);

                    }

                    else if (cboExpenditure.SelectedValue.ToString() != expenditureId)

                    {

                        moneyOnhand1 = moneyOnhand2;

                    }

                    else { moneyOnhand1 = moneyOnhand2; }

                }
                // The comparison is strictly greater than. With a limit of 1300, an amount of 1350
                // is rejected and exactly 1300 passes. txtMoneyPo.Text is converted again here
                // with the same FormatException risk.
                if (Convert.ToDouble(txtMoneyPo.Text) > moneyOnhand1)
                {


                    // The wording of the message depends on whether ExpenByProjectIDANDCITIZENID
                    // returns rows for this activity and login. If it does, a general message
                    // about the balance or the granted limit is shown. If not, the message
                    // includes the computed limit in baht.
                    MyClass.QueryExpen expen = new MyClass.QueryExpen();

                    DataTable dtExpen = new DataTable();

                    dtExpen = expen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);

                    if (dtExpen.Rows.Count > 0)

                    {

                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    }

                    else

                    {

                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน " + moneyOnhand1 + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    }
                }
                else
                {
                    // While the cash-refund box is ticked, a name is required. That name is later
                    // written to tb_po_current.
                    if (chkCurrent.Checked)
                    {
                        if (txtNameCurrent.Text == "")
                        {
                            MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    #region check งานชุด

                    // Reads this order's current work status from po_main. Statuses 4, 7, 8 and 9
                    // block the edit; the message says the set is under finance review. When no
                    // row matches, the edit goes on.
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = @po_id_dept");
                    sb.Append(" AND project_activities_id = @project_activities_id");
                    DataTable dt = new DataTable();
                    // This query runs without tr, because the transaction only starts after the
                    // user confirms.
                    using (SqlCommand cmdStatus = new SqlCommand(sb.ToString(), conn.dbcon))
                    {
                        cmdStatus.CommandType = CommandType.Text;
                        cmdStatus.Parameters.AddWithValue("@po_id_dept", PoIdEdit ?? "");
                        cmdStatus.Parameters.AddWithValue("@project_activities_id", Project_actID ?? "");
                        using (SqlDataAdapter daStatus = new SqlDataAdapter(cmdStatus))
                        {
                            daStatus.Fill(dt);
                        }
                    }

                    if (dt.Rows.Count > 0)
                    {
                        string status_work = dt.Rows[0]["status_work_id"].ToString();

                        if (status_work == "4" || status_work == "7" || status_work == "8" || status_work == "9")
                        {
                            MessageBox.Show("ไม่สามารถแก้ไขชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของงานคลัง", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    #endregion
                    // The ten e-GP codes skip the check-list test, and that is the only purpose of
                    // the empty block. Every other code must pass DoPoMidCheck. A non-empty string
                    // from DoPoMidCheck is shown as the error, and focus moves to btnCheck.
                    if (proj_check == "A" || proj_check == "B" || proj_check == "C" ||
                            proj_check == "D" || proj_check == "J" || proj_check == "Q" ||
                            proj_check == "R" || proj_check == "P" || proj_check == "S" ||
                            proj_check == "K")

                    {



                    }

                    else

                    {
                        string dtt2 = DoPoMidCheck();
                        if (dtt2 != "")
                        {
                            MessageBox.Show(dtt2, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            btnCheck.Focus();
                            return;
                        }

                    }
                    // Nothing is written unless the user answers Yes.
                    if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // One CurrentDate instance supplies the same last_date and last_time to
                        // every row written below.
                        MyClass.CurrentDate date = new MyClass.CurrentDate();

                        // Each command below sets Transaction = tr, which SqlClient requires while
                        // the connection has a pending local transaction; this also makes the
                        // rewrite all-or-nothing. BeginTransaction throws if conn.dbcon is not
                        // open, and that call is outside the try block.
                        tr = conn.dbcon.BeginTransaction();

                        try
                        {
                            #region แก้ไขข้อมูลใน table
                            // Row counts from each statement, used by the commit test at the end.
                            // result9 starts at 0, so an order with an empty dtCheck, where no
                            // check rows are inserted, still passes that test.
                            int result;

                            int result2 = 0;

                            int result3;

                            int result4 = 0;

                            int result5;

                            int result6 = 0;

                            int result7;

                            int result8 = 0;

                            int result9 = 0;

                            sb.Remove(0, sb.Length);


                            // Overwrites the header row in place. The row is matched on department
                            // order id, project and activity. Amounts and dates are sent as the
                            // text typed in the controls, not as converted numbers or dates.
                            sb.Append("UPDATE po_main SET");


                            sb.Append(" po_object = @po_object, expenditure_id = @expenditure_id");


                            sb.Append(", money_po = @money_po");


                            sb.Append(", own_po = @own_po, po_date = @po_date");


                            sb.Append(", last_date = @last_date, last_time = @last_time");


                            sb.Append(", user_update = @user_update, type_purchase = @type_purchase");


                            sb.Append(", type_gpsc = @type_gpsc, own_sub_dept = @own_sub_dept");


                            sb.Append(", own_dept = @own_dept, number_product = @number_product");


                            sb.Append(", supplies_id = @supplies_id, agree_pc = @agree_pc");


                            sb.Append(", num_date_send = @num_date_send, no2 = @no2");


                            sb.Append(", project_eGP = @project_eGP,contract_eGP = @contract_eGP");


                            sb.Append(", order_date = @order_date,recieve_date = @recieve_date");


                            sb.Append(", po_eGP = @po_eGP,contract_no_po = @contract_no_po,TypeSupply = @TypeSupply,money_budget = @money_budget");

                            sb.Append(", project_name_eGP = @project_name_eGP,unit_name = @unit_name");

                            // The WHERE clause uses the same three-part key as the deletes below.
                            // If this key does not match a row, the update affects zero rows and
                            // the later statements still run.
                            sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id AND project_activities_id = @project_activities_id");



                            SqlCommand cmd = new SqlCommand();

                            cmd.CommandText = sb.ToString();

                            cmd.CommandType = CommandType.Text;

                            cmd.Connection = conn.dbcon;

                            cmd.Transaction = tr;

                            cmd.Parameters.AddWithValue("@po_object", txtPoObject.Text);
                            // SelectedValue is used here without a null check. The category was
                            // validated only through cboExpenditure.Text at the top of the
                            // handler.
                            cmd.Parameters.AddWithValue("@expenditure_id", cboExpenditure.SelectedValue.ToString());
                            cmd.Parameters.AddWithValue("@money_po", txtMoneyPo.Text);
                            cmd.Parameters.AddWithValue("@own_po", OwnPo ?? "");
                            cmd.Parameters.AddWithValue("@po_date", mskDate.Text);
                            cmd.Parameters.AddWithValue("@last_date", date.ShortDate ?? "");
                            cmd.Parameters.AddWithValue("@last_time", date.ShortTime ?? "");
                            cmd.Parameters.AddWithValue("@user_update", user_login ?? "");
                            cmd.Parameters.AddWithValue("@type_purchase", cboTypePurchase.GetTypeValue ?? "");
                            cmd.Parameters.AddWithValue("@type_gpsc", cboTypeGpsc.GetTypeValue ?? "");
                            cmd.Parameters.AddWithValue("@own_sub_dept", txtSubDept.Text);
                            cmd.Parameters.AddWithValue("@own_dept", txtDept.Text);
                            cmd.Parameters.AddWithValue("@number_product", txtNumber.Text);
                            cmd.Parameters.AddWithValue("@supplies_id", SuppliesID ?? "");
                            cmd.Parameters.AddWithValue("@agree_pc", AgreeID ?? "");
                            cmd.Parameters.AddWithValue("@num_date_send", txtNumDateSend.Text);
                            cmd.Parameters.AddWithValue("@no2", txtBorrowNo.Text);
                            cmd.Parameters.AddWithValue("@project_eGP", txtProject_eGP.Text);
                            cmd.Parameters.AddWithValue("@contract_eGP", txtBorro_eGP.Text);
                            cmd.Parameters.AddWithValue("@order_date", mskDateOrder.Text);
                            cmd.Parameters.AddWithValue("@recieve_date", mskDateRecieve.Text);
                            cmd.Parameters.AddWithValue("@po_eGP", txtNum_PO.Text);
                            cmd.Parameters.AddWithValue("@contract_no_po", txtcontract.Text);
                            cmd.Parameters.AddWithValue("@TypeSupply", cboTypeSupply.GetTypeValue ?? "");
                            cmd.Parameters.AddWithValue("@money_budget", txtMoneyBudget.Text);
                            cmd.Parameters.AddWithValue("@project_name_eGP", txtProject_Name_eGP.Text);
                            cmd.Parameters.AddWithValue("@unit_name", cboUnit.GetUnitText ?? "");
                            cmd.Parameters.AddWithValue("@po_id_dept", PoIdEdit ?? "");
                            cmd.Parameters.AddWithValue("@project_id", ProjectID);
                            cmd.Parameters.AddWithValue("@project_activities_id", Project_actID ?? "");

                            result = cmd.ExecuteNonQuery();


                            sb.Remove(0, sb.Length);


                            // The child tables are replaced rather than updated: first every row
                            // for this order is deleted, then the current values are inserted. The
                            // delete must come first so the order ends with exactly one commit
                            // row.
                            sb.Append("DELETE FROM po_mid_commit WHERE po_id_dept = @po_id_dept");


                            sb.Append(" AND ref_project_id = @ref_project_id AND project_activities_id = @project_activities_id");



                            SqlCommand cmd2 = new SqlCommand();

                            cmd2.CommandText = sb.ToString();

                            cmd2.CommandType = CommandType.Text;

                            cmd2.Connection = conn.dbcon;

                            cmd2.Transaction = tr;

                            cmd2.Parameters.AddWithValue("@po_id_dept", PoIdEdit ?? "");
                            cmd2.Parameters.AddWithValue("@ref_project_id", ProjectID);
                            cmd2.Parameters.AddWithValue("@project_activities_id", Project_actID ?? "");

                            result2 = cmd2.ExecuteNonQuery();


                            sb.Remove(0, sb.Length);


                            // ref_budget_id stores the same third character of ProjectID that
                            // proj_check uses. The new row's activity id is taken from
                            // txtActivities.Text.
                            sb.Append("INSERT INTO po_mid_commit(po_id_dept, ref_project_id, ref_budget_id, commit_id,");


                            sb.Append(" last_date, last_time, user_update,project_activities_id)");


                            sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");


                            sb.Append(", @commit_id, @last_date, @last_time, @user_update,@project_activities_id)");



                            SqlCommand cmd4 = new SqlCommand();

                            cmd4.CommandText = sb.ToString();

                            cmd4.CommandType = CommandType.Text;

                            cmd4.Connection = conn.dbcon;

                            cmd4.Transaction = tr;

                            cmd4.Parameters.AddWithValue("@po_id_dept", PoIdEdit ?? "");
                            cmd4.Parameters.AddWithValue("@ref_project_id", ProjectID);
                            cmd4.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                            cmd4.Parameters.AddWithValue("@commit_id", CommitID ?? "");
                            cmd4.Parameters.AddWithValue("@last_date", date.ShortDate ?? "");
                            cmd4.Parameters.AddWithValue("@last_time", date.ShortTime ?? "");
                            cmd4.Parameters.AddWithValue("@user_update", user_login ?? "");
                            cmd4.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);

                            result4 = cmd4.ExecuteNonQuery();


                            #region แก้ไข po_mid_check

                            sb.Remove(0, sb.Length);

                            // The check list is replaced the same way: all stored checks for the
                            // order are deleted, then dtCheck is inserted.
                            sb.Append("DELETE FROM po_mid_check WHERE po_id_dept = @po_id_dept");

                            sb.Append(" AND ref_project_id = @ref_project_id AND project_activities_id = @project_activities_id");

                            SqlCommand cmd6 = new SqlCommand();

                            cmd6.CommandText = sb.ToString();

                            cmd6.CommandType = CommandType.Text;

                            cmd6.Connection = conn.dbcon;

                            cmd6.Transaction = tr;

                            cmd6.Parameters.AddWithValue("@po_id_dept", PoIdEdit ?? "");
                            cmd6.Parameters.AddWithValue("@ref_project_id", ProjectID);
                            cmd6.Parameters.AddWithValue("@project_activities_id", Project_actID ?? "");

                            result6 = cmd6.ExecuteNonQuery();



                            // Inserts one row per row of dtCheck, which search_po rebuilds through
                            // ShowCheck. Column 0 is written as type_check_id and column 1 as
                            // check_id, so dtCheck must keep that column order. result9 keeps only
                            // the count of the last insert.
                            for (int i = 0; i < dtCheck.Rows.Count; i++)

                            {

                                sb.Remove(0, sb.Length);


                                sb.Append("INSERT INTO po_mid_check(po_id_dept, ref_project_id, ref_budget_id, check_id");


                                sb.Append(", last_date, last_time, user_update, type_check_id,project_activities_id)");


                                sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");


                                sb.Append(", @check_id, @last_date, @last_time");


                                sb.Append(", @user_update, @type_check_id,@project_activities_id)");



                                SqlCommand cmd5 = new SqlCommand();

                                cmd5.CommandText = sb.ToString();

                                cmd5.CommandType = CommandType.Text;

                                cmd5.Connection = conn.dbcon;

                                cmd5.Transaction = tr;

                                cmd5.Parameters.AddWithValue("@po_id_dept", PoIdEdit ?? "");
                                cmd5.Parameters.AddWithValue("@ref_project_id", ProjectID);
                                cmd5.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                                cmd5.Parameters.AddWithValue("@check_id", dtCheck.Rows[i][1].ToString());
                                cmd5.Parameters.AddWithValue("@last_date", date.ShortDate ?? "");
                                cmd5.Parameters.AddWithValue("@last_time", date.ShortTime ?? "");
                                cmd5.Parameters.AddWithValue("@user_update", user_login ?? "");
                                cmd5.Parameters.AddWithValue("@type_check_id", dtCheck.Rows[i][0].ToString());
                                cmd5.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);

                                result9 = cmd5.ExecuteNonQuery();

                            }

                            #endregion

                            #region เพิ่ม po_parties

                            sb.Remove(0, sb.Length);


                            // The supplier-party link is deleted and then inserted again as a
                            // single row holding PartiesID.
                            sb.Append("DELETE FROM po_parties WHERE po_id_dept = @po_id_dept");
                            sb.Append(" AND ref_project_id = @ref_project_id AND project_activities_id = @project_activities_id");



                            SqlCommand cmd7 = new SqlCommand();

                            cmd7.CommandText = sb.ToString();

                            cmd7.CommandType = CommandType.Text;

                            cmd7.Connection = conn.dbcon;

                            cmd7.Transaction = tr;

                            cmd7.Parameters.AddWithValue("@po_id_dept", PoIdEdit ?? "");
                            cmd7.Parameters.AddWithValue("@ref_project_id", ProjectID);
                            cmd7.Parameters.AddWithValue("@project_activities_id", Project_actID ?? "");

                            result7 = cmd7.ExecuteNonQuery();

                            sb.Remove(0, sb.Length);
                            sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id");
                            sb.Append(", last_date, last_time, user_update,project_activities_id)");
                            sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                            sb.Append(", @ref_parties_id, @last_date, @last_time, @user_update,@project_activities_id)");
                            SqlCommand cmd8 = new SqlCommand();
                            cmd8.CommandText = sb.ToString();
                            cmd8.CommandType = CommandType.Text;
                            cmd8.Connection = conn.dbcon;
                            cmd8.Transaction = tr;
                            cmd8.Parameters.AddWithValue("@po_id_dept", PoIdEdit ?? "");
                            cmd8.Parameters.AddWithValue("@ref_project_id", ProjectID);
                            cmd8.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                            cmd8.Parameters.AddWithValue("@ref_parties_id", PartiesID ?? "");
                            cmd8.Parameters.AddWithValue("@last_date", date.ShortDate ?? "");
                            cmd8.Parameters.AddWithValue("@last_time", date.ShortTime ?? "");
                            cmd8.Parameters.AddWithValue("@user_update", user_login ?? "");
                            cmd8.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                            result8 = cmd8.ExecuteNonQuery();
                            #endregion

                            #region เพิ่มข้อมูล po cutter faculty

                            sb.Remove(0, sb.Length);

                            // po_cutter_faculty is updated in place rather than re-inserted. If no
                            // row exists for this order, the update affects zero rows and the save
                            // still commits.
                            sb.Append("UPDATE po_cutter_faculty SET expenditure_id = @expenditure_id");

                            sb.Append(", money = @money");

                            sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @ref_project_id AND project_activities_id = @project_activities_id");

                            SqlCommand cmd12 = new SqlCommand();

                            cmd12.CommandText = sb.ToString();

                            cmd12.CommandType = CommandType.Text;

                            cmd12.Connection = conn.dbcon;

                            cmd12.Transaction = tr;

                            cmd12.Parameters.AddWithValue("@expenditure_id", cboExpenditure.SelectedValue.ToString());
                            cmd12.Parameters.AddWithValue("@money", txtMoneyPo.Text);
                            cmd12.Parameters.AddWithValue("@po_id_dept", PoIdEdit ?? "");
                            cmd12.Parameters.AddWithValue("@ref_project_id", ProjectID);
                            cmd12.Parameters.AddWithValue("@project_activities_id", Project_actID ?? "");

                            result3 = cmd12.ExecuteNonQuery();


                            #endregion


                            sb.Remove(0, sb.Length);


                            // The cash-refund row is always deleted. It is added back only while
                            // chkCurrent is ticked, so unticking the box and saving removes the
                            // stored refund name.
                            sb.Append("DELETE FROM tb_po_current WHERE ref_po_id_dept = @ref_po_id_dept");

                            sb.Append(" AND ref_project_id = @ref_project_id AND project_activities_id = @project_activities_id");




                            SqlCommand cmd13 = new SqlCommand();

                            cmd13.CommandText = sb.ToString();

                            cmd13.CommandType = CommandType.Text;

                            cmd13.Connection = conn.dbcon;

                            cmd13.Transaction = tr;

                            cmd13.Parameters.AddWithValue("@ref_po_id_dept", PoIdEdit ?? "");
                            cmd13.Parameters.AddWithValue("@ref_project_id", ProjectID);
                            cmd13.Parameters.AddWithValue("@project_activities_id", Project_actID ?? "");

                            result5 = cmd13.ExecuteNonQuery();



                            if (chkCurrent.Checked)
                            {

                                sb.Remove(0, sb.Length);


                                sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");


                                sb.Append(", last_date, last_time, user_update,project_activities_id)");


                                sb.Append(" VALUES(@ref_po_id_dept, @ref_project_id, @ref_budget_id");


                                sb.Append(", @name_current, @last_date, @last_time, @user_update,@project_activities_id)");



                                SqlCommand cmd14 = new SqlCommand();

                                cmd14.CommandText = sb.ToString();

                                cmd14.CommandType = CommandType.Text;

                                cmd14.Connection = conn.dbcon;

                                cmd14.Transaction = tr;

                                cmd14.Parameters.AddWithValue("@ref_po_id_dept", PoIdEdit ?? "");
                                cmd14.Parameters.AddWithValue("@ref_project_id", ProjectID);
                                cmd14.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                                cmd14.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
                                cmd14.Parameters.AddWithValue("@last_date", date.ShortDate ?? "");
                                cmd14.Parameters.AddWithValue("@last_time", date.ShortTime ?? "");
                                cmd14.Parameters.AddWithValue("@user_update", user_login ?? "");
                                cmd14.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);

                                // result5 is reused for this insert and is not part of the commit
                                // test.
                                result5 = cmd14.ExecuteNonQuery();
                            }
                            #endregion
                            // ExecuteNonQuery returns the number of affected rows, which is -1
                            // only when counts are not reported, for example under SET NOCOUNT ON.
                            // A count of zero passes, so in practice the commit follows whenever
                            // no command threw.
                            if (result >= 0 && result2 >= 0 && result4 >= 0 && result6 >= 0 && result9 >= 0 && result7 >= 0 && result8 >= 0 && result3 >= 0)
                            {
                                tr.Commit();
                                // After the commit, the form is cleared and the activity data and
                                // order list are reloaded, so the screen shows what the database
                                // now holds.
                                ClearText2();
                                MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ShowDataProject_act(Project_actID);
                                ShowPoData();
                            }
                            else
                            {
                                tr.Rollback();

                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                        }
                        catch (Exception ex)
                        {
                            // Any exception from a command rolls back every statement of this
                            // edit. The message shows the exception text.
                            tr.Rollback();

                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears the detail fields, then loads the order identified by ProjectID and the given
        /// department order id. An empty PoIdDept on the result means no order was found, and the
        /// form stays as ClearText2 left it. Besides filling the controls, it caches PoIdEdit,
        /// moneypo and expenditureId; btnEdit_Click uses these as the key of the rows it rewrites
        /// and to decide whether the old amount is added back.
        /// </summary>
        private void search_po(string PoIdDept)
        {
            ClearText2();

            MyClass.SelectPoById po = new MyClass.SelectPoById(ProjectID, PoIdDept);

            if (po.PoIdDept != "")
            {
                mskDate.Text = po.PoDate;

                // The type combos are set only when the order stores a value. Otherwise they keep
                // whatever state they had after ClearText2.
                if (po.PurchaseId != "")
                {
                    cboTypePurchase.SetTypeValue(po.PurchaseId, po.PurchaseName);
                }

                if (po.TypeGpsc != "")
                {
                    cboTypeGpsc.SetTypeValue(po.TypeGpsc, po.TypeGpscName);
                }

                OwnPo = po.OwnPo;
                txtOwnPoName.Text = po.OwnName;
                txtSubDept.Text = po.OwnSubDept;
                txtDept.Text = po.OwnDept;
                // SelectedValue is set first, then Text is overwritten with the stored name so the
                // box shows that name.
                cboExpenditure.SelectedValue = po.ExpenditureId;
                cboExpenditure.Text = po.ExpenditureName;
                txtNumber.Text = po.NumberProduct;
                txtPoObject.Text = po.PoObject;
                txtMoneyPo.Text = po.MoneyPo.ToString();
                txtBorrowNo.Text = po.No2;
                txtPoIdDept.Text = po.PoIdDept;
                txtStaffSupplies.Text = po.SuppliesName;
                SuppliesID = po.SuppliesId;
                // PoIdEdit takes the id returned by the lookup, not the typed text. It becomes the
                // key for every statement in btnEdit_Click.
                PoIdEdit = po.PoIdDept;
                // These two keep the values as loaded. btnEdit_Click compares the edited category
                // with expenditureId and adds moneypo back to the limit.
                moneypo = po.MoneyPo.ToString();
                expenditureId = po.ExpenditureId;


                txtNumDateSend.Text = po.NumDateSend.ToString();
                txtProject_eGP.Text = po.Project_eGP.ToString();
                txtBorro_eGP.Text = po.Contract_eGP.ToString();
                mskDateOrder.Text = po.OrderDate.ToString();
                mskDateRecieve.Text = po.RecieveDate.ToString();
                txtNum_PO.Text = po.Po_eGP.ToString();
                txtNameCurrent.Text = po.Name_Current.ToString();
                txtcontract.Text = po.Contrac_no.ToString();
                txtProject_Name_eGP.Text = po.project_name_eGP.ToString();

                if (po.unit_Name != "")
                {
                    cboUnit.SetUnit(po.unit_Id, po.unit_Name);
                }

                if (po.TypeSupply_id!="")
                {
                    cboTypeSupply.SetTypeValue(po.TypeSupply_id, po.TypeSupply);
                }
                txtMoneyBudget.Text = po.MoneyBudget.ToString();


                // The cash-refund box is ticked exactly when a refund name is stored. While it is
                // ticked, btnEdit_Click requires a name.
                if (po.Name_Current != "")
                {
                    chkCurrent.Checked = true;
                }
                else
                {
                    chkCurrent.Checked = false;
                }



                #region ผู้å¦ายสินค้า
                // Only the first party row is used. If the query returns no rows, txtPartiesName
                // and PartiesID are not changed here.
                MyClass.QueryParties parties = new MyClass.QueryParties();

                DataTable dt3 = new DataTable();

                dt3 = parties.PartiesDatable(ProjectID, PoIdEdit);

                if (dt3.Rows.Count > 0)
                {
                    txtPartiesName.Text = dt3.Rows[0]["parties_name"].ToString();
                    PartiesID = dt3.Rows[0]["ref_parties_id"].ToString();

                }

                #endregion

                txtAgree.Text = po.AgreeName;
                AgreeID = po.AgrreeId;

                #region รหัสหน่วยงาน

                DataTable dt = new DataTable();

                MyClass.SelectCommitById comById = new MyClass.SelectCommitById();

                dt = comById.CommitTable(ProjectID, PoIdDept);

                // When there is no commit row, the name and CommitID are cleared, which makes
                // btnEdit_Click refuse to save until a commit is set.
                if (dt.Rows.Count < 1)
                {
                    txtCommitName.Clear();
                    CommitID = "";
                }
                else
                {
                    txtCommitName.Text = dt.Rows[0]["commit_name"].ToString();
                    CommitID = dt.Rows[0]["commit_id"].ToString();
                }


                #endregion

                #region รายการตรวจสอบ

                // dtCheck is emptied, then ShowCheck is called once for each stored check with its
                // type id, check id, check name and type name. This is the table btnEdit_Click
                // later writes back.
                dtCheck.Clear();

                DataTable dtCheck1 = new DataTable();

                MyClass.SelectCheckById checkId = new MyClass.SelectCheckById();

                dtCheck1 = checkId.CheckTable(ProjectID, PoIdDept);

                for (int i = 0; i < dtCheck1.Rows.Count; i++)
                {
                    string typeId = dtCheck1.Rows[i]["type_check_id"].ToString();

                    string checkId1 = dtCheck1.Rows[i]["check_id"].ToString();

                    string checkName = dtCheck1.Rows[i]["CheckName"].ToString();

                    string typeName = dtCheck1.Rows[i]["type_check_name"].ToString();

                    ShowCheck(typeId, checkId1, checkName, typeName);
                }

                #endregion
                // These nineteen codes are the two e-GP lists of btnEdit_Click combined. For them,
                // printing is disabled and btnAdd_Durable and g5 are shown; every other code
                // enables printing and hides both.
                string check_proj = ProjectID.Substring(2, 1);
                if (check_proj == "A" || check_proj == "B" || check_proj == "C" ||
                    check_proj == "D" || check_proj == "J" || check_proj == "Q" ||
                    check_proj == "R" || check_proj == "P" || check_proj == "Y" ||
                    check_proj == "S" || check_proj == "O" || check_proj == "N" ||
                    check_proj == "F" || check_proj == "H" || check_proj == "I" ||
                    check_proj == "L" || check_proj == "M" || check_proj == "T" || check_proj == "K")
                {
                    btnPrint.Enabled = false;

                    btnAdd_Durable.Visible = true;

                    g5.Visible = true;
                }
                else
                {
                    btnPrint.Enabled = true;
                    btnAdd_Durable.Visible = false;
                    g5.Visible = false;
                }


                // These states change only when an order was found: edit and delete are turned on
                // and save is turned off.
                btnEdit.Enabled = true;

                btnDel.Enabled = true;

                btnSave.Enabled = false;
            }
        }
        #region ส่วนควบคุมการทำงาน
        /// <summary>
        /// Runs on every text change, so each typed character starts a new search. An emptied box
        /// clears the details instead of searching. If no project is selected, a prompt is shown
        /// and no search runs.
        /// </summary>
        private void txt_po_id_TextChanged(object sender, EventArgs e)
        {
            if (txt_po_id.Text.Length < 1)
            {
                ClearText2();

                txt_po_id.Focus();
            }
            else
            {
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
        /// Changing the budget clears both groups of fields and moves focus to the project id box.
        /// </summary>
        private void cbo_budget_TextChanged(object sender, EventArgs e)
        {
            clear_text1();

            ClearText2();

            txtProjectId.Focus();
        }

        /// <summary>
        /// Enter repeats the search for the current text. Unlike the TextChanged handler, it does
        /// not check ProjectID first.
        /// </summary>
        private void txt_po_id_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                search_po(txt_po_id.Text);
            }



        }

        /// <summary>
        /// Enter moves focus along the entry order; the handlers below follow the same pattern for
        /// their own boxes.
        /// </summary>
        private void mskDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtOwnPoName.Focus();
            }
        }

        private void txt_book_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cboExpenditure.Focus();
            }
        }

        private void txt_po_object_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtMoneyPo.Focus();
            }
        }

        private void txt_money_po_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtMoneyPo.Text != "")
                {
                    if (Convert.ToDouble(txtMoneyPo.Text) > Convert.ToDouble(txtMoneyOnhand.Text))
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        txtPoObject.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("กรุณาระบุจำนวนเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }


            }
        }
        #endregion

    }
}
