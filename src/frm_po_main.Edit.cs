/*
 * Handles editing of an existing purchase order on this form: search_po loads one order and its
 * related committee, checker, parties and sub-parties lists into the controls, and btn_edit_Click
 * validates the edited values and writes them back. search_po must run before an edit, because it
 * stores the loaded expenditure code (expenditureId) and amount (moneypo) that the edit uses to
 * work out the spending limit. All SQL text is built in the shared StringBuilder sb, which each
 * query clears and refills. Several key handlers only trigger a search or move focus between
 * fields so that data entry can go on from the keyboard.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using finance_project.MyClass;


namespace finance_project
{
    public partial class frm_po_main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs a series of checks in order and returns at the first that fails: required fields,
        /// the expenditure category, e-GP and PO numbers for type "01", the cash-return name, the
        /// amount against the limit, and the workflow status. Only after the user confirms does it
        /// open one transaction. That transaction updates po_main, replaces the four child tables
        /// from the list boxes, updates po_cutter_faculty and rewrites tb_po_current. Nothing is
        /// written unless every check passes and the user answers Yes.
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            // An unfilled date in the masked box still holds its literal separators, so the text
            // is compared with that bare mask rather than with an empty string. own_id is set by
            // search_po, not typed, so it is empty until an order has been loaded.
            if (this.lblPoIdDept.Text == "" || this.msk_date.Text == "  /  /" || this.own_id == "" || this.txt_po_object.Text == "" || this.txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            else if (cbo_expenditure.Text == "")
            {
                MessageBox.Show("กรุณาเลือกหมวดรายจ่าย", "ข้อผิดพลาด", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            else
            {
                // The e-GP and PO-number checks below apply only when the order type's selected
                // value is "01". Other types skip straight to the cash-return check.
                if (cboTypePo.SelectedValue.ToString() == "01")
                {
                    // The third character of ProjectID selects which extra fields are required.
                    // The same character is saved as ref_budget_id in every child row inserted
                    // further down.
                    string opStatus = this.ProjectID.Substring(2, 1);
                    if (opStatus == "A" || opStatus == "B" || opStatus == "C" || opStatus == "D" || opStatus == "J" || opStatus == "Q" || opStatus == "R" ||
                        opStatus == "P" || opStatus == "S" || opStatus == "Y" || opStatus == "O" || opStatus == "N")
                    {
                        // The message shows only when both e-GP fields are empty. Filling in
                        // either one is enough to pass.
                        if (txtProject_eGP.Text == "" && txtBorro_eGP.Text == "")
                        {
                            MessageBox.Show("กรุณาระบุเลขที่โครงการและเลขที่คุมสัญญาที่ได้จากระบบ e-GP", "คำแนะนำ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    // For these four codes the PO number is also required. The message asks the
                    // user to type a dash when there is none, so "-" counts as filled.
                    if (opStatus == "A" || opStatus == "Q" || opStatus == "R" || opStatus == "S")
                    {
                        if (this.txtNum_PO.Text == "")
                        {
                            MessageBox.Show("กรุณาระบุเลขที่ใบ PO ถ้าไม่มีกรุณาระบุเป็นเครื่องหมาย  - ลงในช่อง", "คำแนะนำ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                }

                // When the cash-return box is ticked, a name is required. The same flag decides
                // later whether a tb_po_current row is inserted.
                if (chkCurrent.Checked == true)
                {
                    if (txtNameCurrent.Text == "")
                    {
                        MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                // tempMoney2 is the highest amount the edited order may hold. It starts from the
                // remaining amount returned by DomoneyResult1.
                double tempMoney2 = 0;
                
                double expenditureMoney = DomoneyResult1();
                
                // The limit adds back moneypo, the amount loaded for this order, only when the
                // selected code and the loaded code (expenditureId) both start with 4 or both
                // with 5. 491 and 590 are not in those groups and fall to the rule below.
                if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cbo_expenditure.SelectedValue.ToString() != "491" && expenditureId.StartsWith("4") && expenditureId != "491")
                {
                    // Example: selected "410", loaded "420", DomoneyResult1 returns 1000 and
                    // moneypo is "500". Both codes fall in the 4 group, so the limit is 1500, and
                    // an entered amount of 1200 passes.
                    tempMoney2 = expenditureMoney + Convert.ToDouble(moneypo);
                }
                else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cbo_expenditure.SelectedValue.ToString() != "590" && expenditureId.StartsWith("5") && expenditureId != "590")
                {
                    // This is the same add-back for the 5 group. A selected "520" with a loaded
                    // "510" also gives expenditureMoney plus moneypo.
                    tempMoney2 = expenditureMoney + Convert.ToDouble(moneypo);
                }
                else
                {
                    // งบลงทุน or (งบอุดหนุน and งบเงินอุดหนุนอย่างอื่น)
                    if (cbo_expenditure.SelectedValue.ToString() == expenditureId)
                    {
                        // Outside the two groups, the amount is added back only when the code is
                        // unchanged. Example: "590" loaded and still selected gives 1000 + 500 =
                        // 1500.
                        tempMoney2 = expenditureMoney + Convert.ToDouble(moneypo);
                    }
                    else
                    {
                        // Example: "491" selected while "410" was loaded. The groups do not match
                        // and the codes differ, so the limit stays at 1000.
                        tempMoney2 = expenditureMoney;
                    }
                }
                
                if (Convert.ToDouble(txtMoneyPo.Text) > tempMoney2)
                {
                    // The extra lookup only chooses which warning to show. Either way the edit
                    // stops here and nothing is saved.
                    QueryExpen queryExpen = new QueryExpen();
                    DataTable expenByProjectIDANDCITIZENID = new DataTable();
                    // Rows for this project and the logged-in id select the message about assigned
                    // rights. With no rows, the message instead shows the limit tempMoney2 in
                    // baht.
                    expenByProjectIDANDCITIZENID = queryExpen.ExpenByProjectIDANDCITIZENID(ProjectID, id_login);
                    if (expenByProjectIDANDCITIZENID.Rows.Count > 0)
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้", "คำแนะนำ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // tempMoney2 is joined into the text with the default double formatting,
                        // so 1500 shows as "1500".
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน " + tempMoney2 + " บาท", "คำแนะนำ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // sb is shared by every query on the form. Clearing it first stops earlier SQL
                    // from being prepended to this statement.
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = @po_id_dept");
                    sb.Append(" AND project_id = @project_id");
                    DataTable statusDT = new DataTable();
                    SqlDataAdapter statusADA = new SqlDataAdapter(sb.ToString(), this.conn.dbcon);
                    statusADA.SelectCommand.Parameters.AddWithValue("@po_id_dept", this.lblPoIdDept.Text);
                    // A null ProjectID is sent as an empty string, which matches no project, so
                    // the status check then finds no row.
                    statusADA.SelectCommand.Parameters.AddWithValue("@project_id", this.ProjectID ?? "");
                    statusADA.Fill(statusDT);

                    // When no po_main row matches, there is no status to test and the edit goes on
                    // to the confirmation.
                    if (statusDT.Rows.Count > 0)
                    {
                        string STATUS_WORK_ID = statusDT.Rows[0]["status_work_id"].ToString();
                        // Status ids 4, 7, 8 and 9 block the edit with the message below. Any
                        // other status, including an empty one, lets it continue.
                        if (STATUS_WORK_ID == "4" || STATUS_WORK_ID == "7" || STATUS_WORK_ID == "8" || STATUS_WORK_ID == "9")
                        {
                            MessageBox.Show("ไม่สามารถแก้ไขชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของงานคลัง", "คำแนะนำ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            return;
                        }
                    }

                    // This confirmation is the last point where the user can cancel. Answering No
                    // leaves the database and the form unchanged.
                    DialogResult result = MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // The date and time strings are taken once, so every child row inserted in
                        // this save gets the same stamps. Their format follows the current
                        // culture's long date and long time patterns.
                        string mydate1 = System.DateTime.Now.ToLongDateString();
                        string mytime1 = System.DateTime.Now.ToLongTimeString();
                        // SqlClient requires every command on a connection with an open local
                        // transaction to have its Transaction set, which is why each command below
                        // assigns tr.
                        tr = conn.dbcon.BeginTransaction();
                        
                        try
                        {
                            // These hold the row counts from ExecuteNonQuery. Inside the insert
                            // loops each pass overwrites its counter, so only the last insert's
                            // count is kept.
                            int i = 0;
                            int i_del_commit = 0;
                            int i_commit = 0;
                            int i_del_check = 0;
                            int i_check = 0;
                            int i_del_parties = 0;
                            int i_parties = 0;
                            int i_del_sub_parties = 0;
                            int i_sub_parties = 0;
                            int i_money_book = 0;
                            int i_current = 0;

                            sb.Remove(0, sb.Length);
                            // The update is keyed on both po_id_dept and project_id, since the
                            // same department order number can exist in other projects.
                            sb.Append("UPDATE po_main SET type_po_id = @type_po_id");
                            sb.Append(", po_object = @po_object");
                            sb.Append(", expenditure_id = @expenditure_id");
                            sb.Append(", book_id = @book_id, money_po = @money_po");
                            sb.Append(", own_po = @own_po, po_date = @po_date, no2 = @no2");
                            sb.Append(", project_eGP = @project_eGP,contract_eGP = @contract_eGP,po_eGP = @po_eGP");
                            sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id");

                            SqlCommand maincmd = new SqlCommand();
                            maincmd.CommandText = sb.ToString();
                            maincmd.CommandType = CommandType.Text;
                            maincmd.Connection = conn.dbcon;
                            maincmd.Transaction = tr;
                            maincmd.Parameters.AddWithValue("@type_po_id", cboTypePo.SelectedValue.ToString());
                            maincmd.Parameters.AddWithValue("@po_object", this.txt_po_object.Text);
                            maincmd.Parameters.AddWithValue("@expenditure_id", cbo_expenditure.SelectedValue.ToString());
                            maincmd.Parameters.AddWithValue("@book_id", this.txt_book_id.Text);
                            maincmd.Parameters.AddWithValue("@money_po", System.Convert.ToDouble(txtMoneyPo.Text).ToString());
                            maincmd.Parameters.AddWithValue("@own_po", own_id ?? "");
                            maincmd.Parameters.AddWithValue("@po_date", msk_date.Text);
                            maincmd.Parameters.AddWithValue("@no2", lblBorrowNo.Text);
                            maincmd.Parameters.AddWithValue("@project_eGP", this.txtProject_eGP.Text);
                            maincmd.Parameters.AddWithValue("@contract_eGP", this.txtBorro_eGP.Text);
                            maincmd.Parameters.AddWithValue("@po_eGP", this.txtNum_PO.Text);
                            maincmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            // Unlike the status query, ProjectID is passed without a null fallback
                            // here.
                            maincmd.Parameters.AddWithValue("@project_id", ProjectID);
                            i = maincmd.ExecuteNonQuery();

                            // Each child table is rewritten from its list box: all rows for this
                            // order are deleted, then one row is inserted per list item. An empty
                            // list leaves no rows behind.
                            sb.Remove(0, sb.Length);
                            sb.Append("DELETE FROM po_mid_commit WHERE po_id_dept = @po_id_dept");
                            sb.Append(" AND ref_project_id=@ref_project_id");
                            SqlCommand delcommitcmd = new SqlCommand();
                            delcommitcmd.CommandText = sb.ToString();
                            delcommitcmd.CommandType = CommandType.Text;
                            delcommitcmd.Connection = conn.dbcon;
                            delcommitcmd.Transaction = tr;
                            delcommitcmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            delcommitcmd.Parameters.AddWithValue("@ref_project_id", this.ProjectID);
                            i_del_commit = delcommitcmd.ExecuteNonQuery();

                            if (list_commit.Items.Count > 0)
                            {
                                for (int i1 = 0; i1 < list_commit.Items.Count; i1++)
                                {
                                    // Each list item is "name id", as built by search_po, so the
                                    // id is taken as the last 13 characters. Example: a
                                    // 20-character item gives subStrNum 7, and Substring(7, 13)
                                    // returns the final 13 characters.
                                    int strLength = list_commit.Items[i1].ToString().Length;
                                    int subStrNum = strLength - 13;
                                    // An item shorter than 13 characters makes subStrNum negative
                                    // and Substring throws. The catch block then rolls the whole
                                    // save back.
                                    string commitlabel = list_commit.Items[i1].ToString().Substring(subStrNum, 13);
                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_mid_commit(po_id_dept, ref_project_id, ref_budget_id, commit_id,");
                                    sb.Append(" last_date, last_time, user_update)");
                                    sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                                    sb.Append(", @commit_id, @last_date, @last_time, @user_update)");
                                    SqlCommand commitcmd = new SqlCommand();
                                    commitcmd.CommandText = sb.ToString();
                                    commitcmd.CommandType = CommandType.Text;
                                    commitcmd.Connection = conn.dbcon;
                                    commitcmd.Transaction = tr;
                                    commitcmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                                    commitcmd.Parameters.AddWithValue("@ref_project_id", ProjectID);
                                    // ref_budget_id repeats the third character of ProjectID, the
                                    // same value that was tested as opStatus above.
                                    commitcmd.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                                    commitcmd.Parameters.AddWithValue("@commit_id", commitlabel);
                                    commitcmd.Parameters.AddWithValue("@last_date", mydate1);
                                    commitcmd.Parameters.AddWithValue("@last_time", mytime1);
                                    commitcmd.Parameters.AddWithValue("@user_update", user_login ?? "");
                                    // A new SqlCommand is created for each item, so parameters
                                    // never carry over from one insert to the next.
                                    i_commit = commitcmd.ExecuteNonQuery();
                                }
                            }

                            // The checker table follows the same delete-and-reinsert pattern, with
                            // the same 13-character id taken from the end of each item.
                            sb.Remove(0, sb.Length);
                            sb.Append("DELETE FROM po_mid_check WHERE po_id_dept = @po_id_dept");
                            sb.Append(" AND ref_project_id = @ref_project_id");
                            SqlCommand delcheckcmd = new SqlCommand();
                            delcheckcmd.CommandText = sb.ToString();
                            delcheckcmd.CommandType = CommandType.Text;
                            delcheckcmd.Connection = conn.dbcon;
                            delcheckcmd.Transaction = tr;
                            delcheckcmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            delcheckcmd.Parameters.AddWithValue("@ref_project_id", ProjectID);
                            i_del_check = delcheckcmd.ExecuteNonQuery();

                            if (list_check.Items.Count > 0)
                            {
                                for (int i1 = 0; i1 < list_check.Items.Count; i1++)
                                {
                                    int strLength = list_check.Items[i1].ToString().Length;
                                    int subStrNum = strLength - 13;
                                    // Checker items are built with a left join in search_po, so an
                                    // item may have an empty name part. Taking the id from the end
                                    // still works in that case.
                                    string commitlabel = list_check.Items[i1].ToString().Substring(subStrNum, 13);
                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_mid_check(po_id_dept, ref_project_id, ref_budget_id, check_id,");
                                    sb.Append(" last_date, last_time, user_update)");
                                    sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                                    sb.Append(", @check_id, @last_date, @last_time, @user_update)");
                                    SqlCommand checkcmd = new SqlCommand();
                                    checkcmd.CommandText = sb.ToString();
                                    checkcmd.CommandType = CommandType.Text;
                                    checkcmd.Connection = conn.dbcon;
                                    checkcmd.Transaction = tr;
                                    checkcmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                                    checkcmd.Parameters.AddWithValue("@ref_project_id", ProjectID);
                                    checkcmd.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                                    checkcmd.Parameters.AddWithValue("@check_id", commitlabel);
                                    checkcmd.Parameters.AddWithValue("@last_date", mydate1);
                                    checkcmd.Parameters.AddWithValue("@last_time", mytime1);
                                    checkcmd.Parameters.AddWithValue("@user_update", user_login ?? "");
                                    i_check = checkcmd.ExecuteNonQuery();
                                }
                            }

                            // Parties use 10-character ids. The delete-and-reinsert pattern is the
                            // same as for the committee and checker tables.
                            sb.Remove(0, sb.Length);
                            sb.Append("DELETE FROM po_parties WHERE po_id_dept = @po_id_dept");
                            sb.Append(" AND ref_project_id=@ref_project_id");
                            SqlCommand partiescmd2 = new SqlCommand();
                            partiescmd2.CommandText = sb.ToString();
                            partiescmd2.CommandType = CommandType.Text;
                            partiescmd2.Connection = conn.dbcon;
                            partiescmd2.Transaction = tr;
                            partiescmd2.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            partiescmd2.Parameters.AddWithValue("@ref_project_id", this.ProjectID);
                            i_del_parties = partiescmd2.ExecuteNonQuery();

                            if (list_parties.Items.Count > 0)
                            {
                                for (int i1 = 0; i1 < list_parties.Items.Count; i1++)
                                {
                                    // Example: "Supplies 0123456789" has length 19, so subStrNum
                                    // is 9 and the id is the last 10 characters.
                                    int strLength = list_parties.Items[i1].ToString().Length;
                                    int subStrNum = strLength - 10;
                                    string partieslabel = list_parties.Items[i1].ToString().Substring(subStrNum, 10);
                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id,");
                                    sb.Append(" last_date, last_time, user_update)");
                                    sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                                    sb.Append(", @ref_parties_id, @last_date, @last_time, @user_update)");
                                    SqlCommand partiescmd = new SqlCommand();
                                    partiescmd.CommandText = sb.ToString();
                                    partiescmd.CommandType = CommandType.Text;
                                    partiescmd.Connection = conn.dbcon;
                                    partiescmd.Transaction = tr;
                                    partiescmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                                    partiescmd.Parameters.AddWithValue("@ref_project_id", ProjectID);
                                    partiescmd.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                                    partiescmd.Parameters.AddWithValue("@ref_parties_id", partieslabel);
                                    partiescmd.Parameters.AddWithValue("@last_date", mydate1);
                                    partiescmd.Parameters.AddWithValue("@last_time", mytime1);
                                    partiescmd.Parameters.AddWithValue("@user_update", user_login ?? "");
                                    i_parties = partiescmd.ExecuteNonQuery();
                                }
                            }

                            // Sub-parties use the same 10-character id rule as parties.
                            sb.Remove(0, sb.Length);
                            sb.Append("DELETE FROM po_sub_parties WHERE po_id_dept = @po_id_dept");
                            sb.Append(" AND ref_project_id=@ref_project_id");
                            SqlCommand subpartiescmd2 = new SqlCommand();
                            subpartiescmd2.CommandText = sb.ToString();
                            subpartiescmd2.CommandType = CommandType.Text;
                            subpartiescmd2.Connection = conn.dbcon;
                            subpartiescmd2.Transaction = tr;
                            subpartiescmd2.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            subpartiescmd2.Parameters.AddWithValue("@ref_project_id", this.ProjectID);
                            i_del_sub_parties = subpartiescmd2.ExecuteNonQuery();

                            if (list_sub_parties.Items.Count > 0)
                            {
                                for (int i1 = 0; i1 < list_sub_parties.Items.Count; i1++)
                                {
                                    int strLength = list_sub_parties.Items[i1].ToString().Length;
                                    int subStrNum = strLength - 10;
                                    string partieslabel = list_sub_parties.Items[i1].ToString().Substring(subStrNum, 10);
                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_sub_parties(po_id_dept, ref_project_id, ref_budget_id, ref_sub_parties_id,");
                                    sb.Append(" last_date, last_time, user_update)");
                                    sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                                    sb.Append(", @ref_sub_parties_id, @last_date, @last_time, @user_update)");
                                    SqlCommand subpartiescmd = new SqlCommand();
                                    subpartiescmd.CommandText = sb.ToString();
                                    subpartiescmd.CommandType = CommandType.Text;
                                    subpartiescmd.Connection = conn.dbcon;
                                    subpartiescmd.Transaction = tr;
                                    subpartiescmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                                    subpartiescmd.Parameters.AddWithValue("@ref_project_id", ProjectID);
                                    subpartiescmd.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                                    subpartiescmd.Parameters.AddWithValue("@ref_sub_parties_id", partieslabel);
                                    subpartiescmd.Parameters.AddWithValue("@last_date", mydate1);
                                    subpartiescmd.Parameters.AddWithValue("@last_time", mytime1);
                                    subpartiescmd.Parameters.AddWithValue("@user_update", user_login ?? "");
                                    i_sub_parties = subpartiescmd.ExecuteNonQuery();
                                }
                            }

                            // po_cutter_faculty is updated in place rather than rewritten. If no
                            // row exists for this order, nothing is inserted and the count is
                            // zero.
                            sb.Remove(0, sb.Length);
                            sb.Append("UPDATE po_cutter_faculty SET expenditure_id = @expenditure_id");
                            sb.Append(", money = @money");
                            sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @ref_project_id");
                            SqlCommand cttfcmd2 = new SqlCommand();
                            cttfcmd2.CommandText = sb.ToString();
                            cttfcmd2.CommandType = CommandType.Text;
                            cttfcmd2.Connection = conn.dbcon;
                            cttfcmd2.Transaction = tr;
                            cttfcmd2.Parameters.AddWithValue("@expenditure_id", cbo_expenditure.SelectedValue.ToString());
                            // The amount is formatted the same way as @money_po, so both tables
                            // receive the same text.
                            cttfcmd2.Parameters.AddWithValue("@money", System.Convert.ToDouble(txtMoneyPo.Text).ToString());
                            cttfcmd2.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            cttfcmd2.Parameters.AddWithValue("@ref_project_id", ProjectID);
                            i_money_book = cttfcmd2.ExecuteNonQuery();

                            // The cash-return row is always deleted first. Unticking chkCurrent
                            // therefore removes any saved name.
                            sb.Remove(0, sb.Length);
                            sb.Append("DELETE FROM tb_po_current WHERE ref_po_id_dept = @ref_po_id_dept");
                            sb.Append(" AND ref_project_id = @ref_project_id");
                            SqlCommand delcurrentcmd = new SqlCommand();
                            delcurrentcmd.CommandText = sb.ToString();
                            delcurrentcmd.CommandType = CommandType.Text;
                            delcurrentcmd.Connection = conn.dbcon;
                            delcurrentcmd.Transaction = tr;
                            delcurrentcmd.Parameters.AddWithValue("@ref_po_id_dept", lblPoIdDept.Text);
                            delcurrentcmd.Parameters.AddWithValue("@ref_project_id", ProjectID);
                            i_current = delcurrentcmd.ExecuteNonQuery();

                            // When the box is ticked, one row is inserted with the current name.
                            // i_current then holds this insert's count instead of the delete's.
                            if (chkCurrent.Checked == true)
                            {
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                sb.Append(", last_date, last_time, user_update)");
                                sb.Append(" VALUES(@ref_po_id_dept, @ref_project_id, @ref_budget_id");
                                sb.Append(", @name_current, @last_date, @last_time, @user_update)");
                                SqlCommand currentcmd = new SqlCommand();
                                currentcmd.CommandText = sb.ToString();
                                currentcmd.CommandType = CommandType.Text;
                                currentcmd.Connection = conn.dbcon;
                                currentcmd.Transaction = tr;
                                currentcmd.Parameters.AddWithValue("@ref_po_id_dept", lblPoIdDept.Text);
                                currentcmd.Parameters.AddWithValue("@ref_project_id", ProjectID);
                                currentcmd.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                                currentcmd.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
                                currentcmd.Parameters.AddWithValue("@last_date", mydate1);
                                currentcmd.Parameters.AddWithValue("@last_time", mytime1);
                                currentcmd.Parameters.AddWithValue("@user_update", user_login ?? "");
                                i_current = currentcmd.ExecuteNonQuery();
                            }

                            // The transaction is committed only when each of the listed counts is
                            // zero or more. Otherwise it is rolled back and the form keeps its
                            // inputs.
                            if (i >= 0 && i_del_commit >= 0 && i_commit >= 0 && i_del_check >= 0 && i_check >= 0 && i_del_parties >= 0 && i_parties >= 0 && i_del_sub_parties >= 0 && i_sub_parties >= 0)
                            {
                                tr.Commit();
                                // Clearing the fields and the grid selection happens only after a
                                // commit. The grid is then reloaded for the same project so it
                                // shows the saved values.
                                clear_text2();
                                this.dgMain.ClearSelection();
                                MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                ShowDataProject(ProjectID);
                            }
                            else
                            {
                                // A rollback here undoes the update, the deletes and all the
                                // inserts together.
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            }
                        }
                        catch (Exception x)
                        {
                            // Any failure before the commit undoes every statement, and the form
                            // keeps its inputs so the edit can be retried.
                            if (tr.Connection != null) tr.Rollback();
                            // The exception text is added to the message so the database error can
                            // be seen.
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + x.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the order numbered po_id in the current ProjectID into the edit controls. It also
        /// stores own_id, expenditureId and moneypo, which btn_edit_Click later checks against. It
        /// then refills the four list boxes as "name id" items, the format whose fixed-length id
        /// suffix btn_edit_Click cuts off when saving. A missing main row clears the fields, but
        /// the list boxes are still reloaded.
        /// </summary>
        private void search_po(string po_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, po_main.own_po,");
            // With SQL Server's default null handling, a missing prefix from the left join makes
            // own_name NULL. ToString then shows that as an empty string.
            sb.Append(" tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" po_main.type_po_id, type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po,");
            sb.Append(" po_main.expenditure_id, ref_expenditure.expenditure_name, po_main.no2,po_main.project_eGP,po_main.contract_eGP,po_main.po_eGP,tb_po_current.name_current");
            // The inner joins to tb_person, ref_expenditure and type_po mean an order lacking any
            // of those matches returns no row, and the form is cleared.
            sb.Append(" FROM po_main INNER JOIN tb_person ON po_main.own_po = tb_person.CITIZEN_ID INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN");
            sb.Append(" type_po ON po_main.type_po_id = type_po.type_po_id");
            // The cash-return name comes from a left join, so an order without a tb_po_current row
            // still loads, with name_current empty.
            sb.Append(" LEFT OUTER JOIN tb_po_current ON po_main.po_id_dept = tb_po_current.ref_po_id_dept AND po_main.project_id = tb_po_current.ref_project_id");
            sb.Append(" WHERE (po_main.po_id_dept = @po_id)");
            sb.Append(" AND (po_main.project_id = @project_id)");

            dt_po_dept = new DataTable();
            SqlDataAdapter adapter_po = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            adapter_po.SelectCommand.Parameters.AddWithValue("@po_id", po_id ?? "");
            adapter_po.SelectCommand.Parameters.AddWithValue("@project_id", this.ProjectID ?? "");
            adapter_po.Fill(dt_po_dept);
            // Only the first row is used. Rows.Count is 1 or more, so several matching
            // current-name rows would still fill the form from the first one.
            if (dt_po_dept.Rows.Count >= 1)
            {
                this.msk_date.Text = this.dt_po_dept.Rows[0]["po_date"].ToString();
                this.txt_own_po_name.Text = this.dt_po_dept.Rows[0]["own_name"].ToString();
                this.own_id = this.dt_po_dept.Rows[0]["own_po"].ToString();
                // The SelectedValue assignment picks the list entry, and the following Text
                // assignment sets the shown caption from the joined detail column.
                this.cboTypePo.SelectedValue = this.dt_po_dept.Rows[0]["type_po_id"].ToString();
                this.cboTypePo.Text = this.dt_po_dept.Rows[0]["type_po_detail"].ToString();
                this.cbo_expenditure.SelectedValue = this.dt_po_dept.Rows[0]["expenditure_id"].ToString();
                // expenditureId keeps the loaded code, so the edit can tell whether the user
                // changed the category.
                this.expenditureId = this.dt_po_dept.Rows[0]["expenditure_id"].ToString();
                this.cbo_expenditure.Text = this.dt_po_dept.Rows[0]["expenditure_name"].ToString();
                this.txt_book_id.Text = this.dt_po_dept.Rows[0]["book_id"].ToString();
                this.txt_po_object.Text = this.dt_po_dept.Rows[0]["po_object"].ToString();
                // The stored amount is parsed and shown in its default numeric form. Example:
                // 1500.00 from the database displays as "1500".
                double Temp1_Number = Convert.ToDouble(this.dt_po_dept.Rows[0]["money_po"]);
                this.txtMoneyPo.Text = Temp1_Number.ToString();
                // moneypo keeps the loaded amount as text. btn_edit_Click adds it back to the
                // remaining amount when working out the limit.
                this.moneypo = Temp1_Number.ToString();
                // The label takes po_id exactly as passed, and both the status lookup and the
                // update key on this text.
                this.lblPoIdDept.Text = po_id;
                this.lblBorrowNo.Text = this.dt_po_dept.Rows[0]["no2"].ToString();
                this.txtNum_PO.Text = this.dt_po_dept.Rows[0]["po_eGP"].ToString();
                this.txtNameCurrent.Text = this.dt_po_dept.Rows[0]["name_current"].ToString();
                this.txtProject_eGP.Text = this.dt_po_dept.Rows[0]["project_eGP"].ToString();
                this.txtBorro_eGP.Text = this.dt_po_dept.Rows[0]["contract_eGP"].ToString();
                // The cash-return box mirrors whether a name was loaded, so saving again keeps or
                // removes the tb_po_current row to match.
                string CURRENT_NAME = txtNameCurrent.Text;
                if (CURRENT_NAME != "")
                {
                    chkCurrent.Checked = true;
                }
                else
                {
                    chkCurrent.Checked = false;
                }
                // A loaded order switches the form to edit mode. Edit, delete and cancel are
                // enabled, and save-new is disabled so the order is not inserted twice.
                this.pn_showdata.Visible = false;
                this.btn_edit.Enabled = true;
                this.btnDel.Enabled = true;
                this.btnCancle.Enabled = true;
                this.btn_save_po.Enabled = false;
            }
            else
            {
                // When no order matched, the fields are reset, but the list boxes below are still
                // cleared and reloaded.
                clear_text2();
            }
            //&กรรมการเปิด
            list_commit.Items.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_mid_commit.commit_id, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS commit_name");
            // Committee rows use an inner join to tb_person, so only ids with a person record are
            // listed.
            sb.Append(" FROM po_mid_commit INNER JOIN tb_person ON po_mid_commit.commit_id = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE (po_mid_commit.po_id_dept = @po_id)");
            sb.Append(" AND (po_mid_commit.ref_project_id = @project_id)");
            DataTable cmt_dt = new DataTable();
            SqlDataAdapter rmt_dt = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            rmt_dt.SelectCommand.Parameters.AddWithValue("@po_id", po_id ?? "");
            rmt_dt.SelectCommand.Parameters.AddWithValue("@project_id", this.ProjectID ?? "");
            rmt_dt.Fill(cmt_dt);
            int i_cp;
            if (cmt_dt.Rows.Count >= 1)
            {
                for (i_cp = 0; i_cp < cmt_dt.Rows.Count; i_cp++)
                {
                    // Each item is the name, a space, then the id. The id must stay last, because
                    // btn_edit_Click takes it back from the end of the text.
                    list_commit.Items.Add(cmt_dt.Rows[i_cp]["commit_name"].ToString() + " " + cmt_dt.Rows[i_cp]["commit_id"].ToString());
                }
            }
            else
            {
                // This second clear runs only when no committee rows were found, and the list is
                // already empty at that point.
                list_commit.Items.Clear();
            }
            //&ตรวจสอบ
            list_check.Items.Clear();
            DataTable chk_dt = new DataTable();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_mid_check.check_id, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS check_name");
            // Checker rows use a left join, so an id with no person record still appears, with an
            // empty name in front of it.
            sb.Append(" FROM po_mid_check LEFT OUTER JOIN tb_person ON po_mid_check.check_id = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE po_mid_check.po_id_dept = @po_id");
            sb.Append(" AND (po_mid_check.ref_project_id = @project_id)");
            SqlDataAdapter rchk_dt = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            rchk_dt.SelectCommand.Parameters.AddWithValue("@po_id", po_id ?? "");
            rchk_dt.SelectCommand.Parameters.AddWithValue("@project_id", this.ProjectID ?? "");
            rchk_dt.Fill(chk_dt);
            for (i_cp = 0; i_cp < chk_dt.Rows.Count; i_cp++)
            {
                list_check.Items.Add(chk_dt.Rows[i_cp]["check_name"].ToString() + " " + chk_dt.Rows[i_cp]["check_id"].ToString());
            }
            //&พัสดุ
            list_parties.Items.Clear();
            DataTable pat_dt = new DataTable();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_parties.ref_parties_id, tb_parties.parties_name");
            // Party names come from a left join, so an unknown party id is still listed with an
            // empty name.
            sb.Append(" FROM po_parties LEFT OUTER JOIN tb_parties ON po_parties.ref_parties_id = tb_parties.parties_id");
            sb.Append(" WHERE po_parties.po_id_dept = @po_id");
            sb.Append(" AND (po_parties.ref_project_id = @project_id)");
            SqlDataAdapter rpat_dt = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            rpat_dt.SelectCommand.Parameters.AddWithValue("@po_id", po_id ?? "");
            rpat_dt.SelectCommand.Parameters.AddWithValue("@project_id", this.ProjectID ?? "");
            rpat_dt.Fill(pat_dt);
            for (i_cp = 0; i_cp < pat_dt.Rows.Count; i_cp++)
            {
                list_parties.Items.Add(pat_dt.Rows[i_cp]["parties_name"].ToString() + " " + pat_dt.Rows[i_cp]["ref_parties_id"].ToString());
            }
            //&กลุ่มวัสดุ
            list_sub_parties.Items.Clear();
            DataTable sub_pat_dt = new DataTable();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_sub_parties.ref_sub_parties_id, tb_sub_parties.sub_parties_name");
            // Sub-parties are loaded the same way as parties. The id goes last, after a space.
            sb.Append(" FROM po_sub_parties LEFT OUTER JOIN tb_sub_parties ON po_sub_parties.ref_sub_parties_id = tb_sub_parties.sub_parties_id");
            sb.Append(" WHERE po_sub_parties.po_id_dept = @po_id");
            sb.Append(" AND (po_sub_parties.ref_project_id = @project_id)");
            SqlDataAdapter rsub_pat_dt = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            rsub_pat_dt.SelectCommand.Parameters.AddWithValue("@po_id", po_id ?? "");
            rsub_pat_dt.SelectCommand.Parameters.AddWithValue("@project_id", this.ProjectID ?? "");
            rsub_pat_dt.Fill(sub_pat_dt);
            for (i_cp = 0; i_cp < sub_pat_dt.Rows.Count; i_cp++)
            {
                list_sub_parties.Items.Add(sub_pat_dt.Rows[i_cp]["sub_parties_name"].ToString() + " " + sub_pat_dt.Rows[i_cp]["ref_sub_parties_id"].ToString());
            }
        }

        /// <summary>
        /// Searches on each change of the keyword text. Clearing the box resets the form, and a
        /// search runs only when a project has been chosen.
        /// </summary>
        private void txtKeyword_TextChanged(object sender, EventArgs e)
        {
            if (this.txtKeyword.Text.Length < 1)
            {
                clear_text2();
                this.txtKeyword.Focus();
            }
            else
            {
                // Only an empty ProjectID shows the warning. Any other value, even one with no
                // matching orders, goes on to the search.
                if (this.ProjectID == "")
                {
                    MessageBox.Show("กรุณาเลือกโครงการก่อน", "คำแนะนำ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
                else
                {
                    this.search_po(txtKeyword.Text);
                }
            }
        }

        /// <summary>
        /// Changing the budget clears both groups of fields and sends focus to the project id box
        /// to start a new selection.
        /// </summary>
        private void cbo_budget_TextChanged(object sender, EventArgs e)
        {
            clear_text1();
            clear_text2();
            this.txtProjectID.Focus();
        }

        /// <summary>
        /// Pressing Enter repeats the search without the project check. search_po then passes a
        /// null ProjectID as an empty string, which matches nothing.
        /// </summary>
        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.search_po(txtKeyword.Text);
            }
        }

        /// <summary>
        /// Pressing Enter in the date box moves focus to the owner name field.
        /// </summary>
        private void msk_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txt_own_po_name.Focus();
            }
        }

        /// <summary>
        /// Pressing Enter in the book id field moves on to the expenditure category.
        /// </summary>
        private void txt_book_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cbo_expenditure.Focus();
            }
        }

        /// <summary>
        /// Pressing Enter in the purpose field moves to the amount. Together with the handlers
        /// above, this lets the form be filled in order from the keyboard.
        /// </summary>
        private void txt_po_object_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtMoneyPo.Focus();
            }
        }
    }
}
