/*
 * Validates the entry form and saves one new record set for the selected project and activity.
 * btnSave_Click runs required-field checks, then rules picked by the third character of ProjectID,
 * then DoPoMidCheck, a duplicate test against po_main and a limit check against DomoneyResult1.
 * After the user confirms, it writes po_main, po_mid_commit, one po_mid_check row per dtCheck row,
 * po_parties, an optional tb_po_current row and the tb_po_id_dept counter, all inside one
 * transaction on conn.dbcon held in the tr field. On commit it resets the inputs with ClearText2,
 * refreshes the views and, for some type choices, opens frmCheckDurable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using finance_project.MyClass;
using System.Data.SqlClient;
using finance_project.MyControl;

namespace finance_project
{
    public partial class frmAgreePrice_eGP : Form
    {
        /// <summary>
        /// Each check shows a warning and stops at the first failure, so the user fixes one problem
        /// per click. Nothing is written to the database until every check has passed and the user
        /// has answered Yes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The single-character code drives every type-specific rule below. For example, a
            // ProjectID of "66A..." gives "A". A null ProjectID, or one of two characters or
            // fewer, gives "", which matches no list, so only DoPoMidCheck applies to it.
            string t_id = (ProjectID != null && ProjectID.Length > 2) ? ProjectID.Substring(2, 1) : "";
            // "  /  /" is the text a blank date mask shows, so comparing with it tests whether the
            // date was left empty.
            if (ProjectID == "" || mskDate.Text == "  /  /" || OwnPo == "" || txtPoObject.Text == "" | txtMoneyPo.Text == "" || txtNumDateSend.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (SuppliesID == "" || CommitID == "" || PartiesID == "" || AgreeID == "" ||
                 txtNumber.Text == "" ||txtSubDept.Text == "" || txtDept.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtProject_Name_eGP.Text.Equals(""))
            {
                MessageBox.Show("กรุณากรอกข้อมูลชื่อโครงการ eGP","คำแนะนำ",MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (cboTypePurchase.GetTypeValue == "0")
            {
                MessageBox.Show("กรุณาเลือกข้อมูลประเภทการซื้อ/การจ้าง", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (cboTypeGpsc.GetTypeValue == "0")
            {
                MessageBox.Show("กรุณาเลือกข้อมูลชนิดวัสดุ/ครุภัณฑ์", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (cboTypeSupply.GetTypeValue == "0")
            {
                MessageBox.Show("กรุณาเลือกข้อมูลวิธีจัดหา", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // In this group the e-GP numbers are refused only when both boxes are empty, so
                // filling either one passes. The same holds for the two dates at the next check.
                if (t_id == "A" || t_id == "B" || t_id == "C" || t_id == "D" || t_id == "J" || t_id == "Q"
                     || t_id == "R" || t_id == "P" || t_id == "S" || t_id == "K" )
                {
                    if (txtProject_eGP.Text == "" && txtBorro_eGP.Text=="")
                    {
                        MessageBox.Show("กรุณาระบุเลขที่โครงการและเลขที่คุมสัญญาที่ได้จากระบบ e-GP", "คำแนะนำ",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (mskDateRecieve.Text=="  /  /" && mskDateOrder.Text=="  /  /")
                    {
                        MessageBox.Show("กรุณาระบุวันที่สั่งซื้อและวันที่ตรวจรับสินค้า","คำแนะนำ",MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        return;
                    }
                }

                if (t_id == "Y" || t_id == "O" || t_id == "N" || t_id == "F" || t_id == "H" || t_id == "I" || t_id == "L" 
                    || t_id == "M" || t_id == "T")
                {
                    double _money_check = Convert.ToDouble(txtMoneyPo.Text);
                    if (_money_check >= 5000)
                    {
                        if (txtProject_eGP.Text == "" && txtBorro_eGP.Text=="")
                        {
                            MessageBox.Show("กรุณาระบุเลขที่โครงการและเลขที่คุมสัญญาที่ได้จากระบบ e-GP", "คำแนะนำ",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                // For these four codes the PO box must not be empty. The message tells the user to
                // type "-" when there is no PO number, so a dash passes.
                if (t_id == "A" || t_id == "Q" || t_id == "R" || t_id == "S")
                {
                    if (txtNum_PO.Text=="")
                    {
                        MessageBox.Show("กรุณาระบุเลขที่ใบ PO ถ้าไม่มีกรุณาระบุเป็นเครื่องหมาย  - ลงในช่อง",
                                        "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // A ticked refund box needs a name, because that name becomes the tb_po_current
                // row written later.
                if (chkCurrent.Checked)
                {
                    if (txtNameCurrent.Text=="")
                    {
                        MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // The empty branch exempts this group from DoPoMidCheck. Every other code,
                // including an empty t_id, goes through it.
                if (t_id == "A" || t_id == "B" || t_id == "C" || t_id == "D" || t_id == "J" || t_id == "Q"
                     || t_id == "R" || t_id == "P" || t_id == "S" || t_id == "K")
                {   
                }
                else
                {
                    // DoPoMidCheck returns "" when the data passes; any other text is shown as the
                    // error. Focus then moves to btnCheck.
                    string tcheck = DoPoMidCheck();                         //ตรวจสอบว่าข้อมูลความเห็นในการอนุมัติถูกต้อง
                    if (tcheck != "")
                    {
                        MessageBox.Show(tcheck, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        btnCheck.Focus();
                        return;
                    }
                }

                // The shared StringBuilder sb is cleared before each statement it builds, because
                // it is reused for every query and message in this handler.
                sb.Remove(0, sb.Length);
                // This statement is built by concatenation, so single quotes are doubled to keep
                // the SQL literal intact. It counts po_main rows that have the same po_id_dept
                // text as the box within this project. After ClearText2 the box holds "Auto", so
                // that text is what gets compared.
                sb.Append("SELECT COUNT(po_id_dept) FROM po_main WHERE po_id_dept = '" + txtPoIdDept.Text.Replace("'", "''") + "'");
                sb.Append(" AND project_id = '" + ProjectID.Replace("'", "''") + "'");
                object obbb = mData.ExcuteByScalar(sb.ToString());
                // Convert.ToInt32 turns the scalar into a number. Any count of 1 or more blocks
                // the save.
                int dupplicate = Convert.ToInt32(obbb);
                // saved becomes true only after a commit. Every other route, including a
                // duplicate, a declined confirmation or a rollback, leaves it false, and the check
                // after this block then skips the follow-up form.
                bool saved = false;
                if (dupplicate >= 1)
                {
                    MessageBox.Show("รหัสชุดเบิกนี้ถูกบันทึกแล้ว ไม่สามารถบันทึกซ้ำได้", "คำแนะนำ",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    //--------- ถามว่าต้องการบันทึกรายการหรือดไม่ ---------
                    double _MoneyResult = DomoneyResult1();
                    // The limit is rounded to two decimals before the comparison. For example, a
                    // limit of 1000.004 becomes 1000.00, so 1000.00 is accepted and 1000.01 is
                    // refused.
                    if (Convert.ToDouble(txtMoneyPo.Text) > Math.Round(_MoneyResult, 2))
                    {
                        QueryExpen form_queryExpen = new QueryExpen();
                        DataTable dtBudgetID = new DataTable();

                        // Only the wording differs here. If this login has rows for the activity,
                        // the message speaks of the remaining or assigned allowance; otherwise it
                        // speaks of the balance left in the money category. Both paths refuse the
                        // save.
                        dtBudgetID = form_queryExpen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                        if (dtBudgetID.Rows.Count > 0)
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้ ยอดคงเหลือคือ " + _MoneyResult + " บาท",
                                            "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน  ยอดคงเหลือคือ " + _MoneyResult + " บาท",
                                            "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        
                        // This return skips the confirmation question, so an amount over the limit
                        // never reaches the transaction.
                        return;
                    }
                    //------------------------

                    if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // CDate supplies ShortDate and ShortTime. These values are stamped on
                        // every row written below, so all rows of one save share one time.
                        CurrentDate CDate = new CurrentDate();
                        // Substring(8, 5) needs ProjectID to be at least 13 characters long, and
                        // the same slice later serves as ref_activity_id. This line runs before
                        // the try, so a shorter ID throws without any rollback handling.
                        string b_id = ProjectID.Substring(8, 5);            //ข้อความ
                        string barcode = BarcodeID(ProjectID);              //barcode
                        int id_po1 = AutoPoIdDept(ProjectID);               //ตัวเลขรหัสชุดเบิก
                        // The number from AutoPoIdDept is joined with "/25" and the first two
                        // characters of ProjectID. For example, 7 with a ProjectID starting "66"
                        // gives "7/2566". Every table written below uses this string as the key of
                        // the record.
                        string id_po2 = id_po1.ToString() + "/25" + ProjectID.Substring(0, 2);     //รหัสชุดเบิก

                        // Each command below sets Transaction = tr. SqlClient rejects a command on
                        // a connection that has a pending local transaction unless that command is
                        // enlisted in it.
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            //----------บันทึกลงตาราง po_main------------
                            int resultpain = 0;
                            int resultmid = 0;
                            int resultparties = 0;
                            
                            sb.Remove(0, sb.Length);
                            // type_po_id is fixed to '01', and status_paid_id, status_work_id and
                            // status_work_durable are fixed to '0' as literals, so they have no
                            // parameters.
                            sb.Append("INSERT INTO po_main(project_id, budget_id, po_id_dept, ref_budget");
                            sb.Append(", po_object, po_date, dept_id, type_po_id, expenditure_id");
                            sb.Append(", status_paid_id, status_work_id, own_po, money_po, last_date");
                            sb.Append(", last_time, user_update, type_purchase, type_gpsc, own_sub_dept, own_dept, number_product, supplies_id");
                            sb.Append(", agree_pc, barcode_id1, num_date_send, no2, approve_pc,project_eGP,contract_eGP,status_work_durable,");
                            sb.Append("  order_date,recieve_date,po_eGP,contract_no_po,TypeSupply,money_budget,project_name_eGP,unit_name,project_activities_id)");
                            sb.Append(" VALUES(@project_id, @budget_id, @po_id_dept");
                            sb.Append(", @ref_budget, @po_object, @po_date");
                            sb.Append(", @dept_id, '01'");
                            sb.Append(", @expenditure_id, '0', '0', @own_po");
                            sb.Append(", @money_po");
                            sb.Append(", @last_date, @last_time, @user_update");
                            sb.Append(", @type_purchase, @type_gpsc");
                            sb.Append(", @own_sub_dept, @own_dept, @number_product");
                            sb.Append(", @supplies_id, @agree_pc");
                            sb.Append(", @barcode_id1, @num_date_send");
                            sb.Append(", @no2, @approve_pc, @project_eGP, @contract_eGP, '0'");
                            sb.Append(", @order_date, @recieve_date, @po_eGP");
                            sb.Append(", @contract_no_po");
                            sb.Append(" , @TypeSupply, @money_budget, @project_name_eGP");
                            sb.Append(", @unit_name, @project_activities_id)");

                            SqlCommand mycmd = new SqlCommand();
                            mycmd.CommandText = sb.ToString();
                            mycmd.CommandType = CommandType.Text;
                            mycmd.Connection = conn.dbcon;
                            mycmd.Transaction = tr;
                            // AddParam binds every value as a string, so columns such as money_po
                            // and the dates get the text exactly as typed, and SQL Server converts
                            // it.
                            AddParam(mycmd, "@project_id", ProjectID);
                            // budget_id is the first 13 characters of ProjectID, and ref_budget is
                            // the same character as t_id.
                            AddParam(mycmd, "@budget_id", ProjectID.Substring(0, 13));
                            AddParam(mycmd, "@po_id_dept", id_po2);
                            AddParam(mycmd, "@ref_budget", ProjectID.Substring(2, 1));
                            AddParam(mycmd, "@po_object", txtPoObject.Text);
                            AddParam(mycmd, "@po_date", mskDate.Text);
                            AddParam(mycmd, "@dept_id", depart_id);
                            // If nothing is selected, SelectedValue is null and ToString throws.
                            // That happens inside the try, so the catch rolls the transaction
                            // back.
                            AddParam(mycmd, "@expenditure_id", cboExpenditure.SelectedValue.ToString());
                            AddParam(mycmd, "@own_po", OwnPo);
                            AddParam(mycmd, "@money_po", txtMoneyPo.Text);
                            AddParam(mycmd, "@last_date", CDate.ShortDate);
                            AddParam(mycmd, "@last_time", CDate.ShortTime);
                            AddParam(mycmd, "@user_update", user_login);
                            AddParam(mycmd, "@type_purchase", cboTypePurchase.GetTypeValue);
                            AddParam(mycmd, "@type_gpsc", cboTypeGpsc.GetTypeValue);
                            AddParam(mycmd, "@own_sub_dept", txtSubDept.Text);
                            AddParam(mycmd, "@own_dept", txtDept.Text);
                            AddParam(mycmd, "@number_product", txtNumber.Text);
                            AddParam(mycmd, "@supplies_id", SuppliesID);
                            // AgreeID is bound to both agree_pc and approve_pc, so the two columns
                            // always get the same value.
                            AddParam(mycmd, "@agree_pc", AgreeID);
                            AddParam(mycmd, "@barcode_id1", barcode);
                            AddParam(mycmd, "@num_date_send", txtNumDateSend.Text);
                            AddParam(mycmd, "@no2", txtBorrowNo.Text);
                            AddParam(mycmd, "@approve_pc", AgreeID);
                            AddParam(mycmd, "@project_eGP", txtProject_eGP.Text);
                            AddParam(mycmd, "@contract_eGP", txtBorro_eGP.Text);
                            // A blank date mask is sent as its literal text "  /  /". That text is
                            // allowed when the other date is filled, or when the code is outside
                            // the group that checks dates.
                            AddParam(mycmd, "@order_date", mskDateOrder.Text);
                            AddParam(mycmd, "@recieve_date", mskDateRecieve.Text);
                            AddParam(mycmd, "@po_eGP", txtNum_PO.Text);
                            AddParam(mycmd, "@contract_no_po", txtcontract.Text);
                            AddParam(mycmd, "@TypeSupply", cboTypeSupply.GetTypeValue);
                            AddParam(mycmd, "@money_budget", txtMoneyBudget.Text);
                            AddParam(mycmd, "@project_name_eGP", txtProject_Name_eGP.Text);
                            AddParam(mycmd, "@unit_name", cboUnit.GetUnitText);
                            AddParam(mycmd, "@project_activities_id", txtActivities.Text);
                            // rs0 must be above 0 for the commit test to pass.
                            int rs0 = mycmd.ExecuteNonQuery();

                            //------บันทึกข้อมูลลงตาราง po_mid_commit-----
                            sb.Remove(0, sb.Length);
                            // This is a single row linking the new record to CommitID.
                            sb.Append("INSERT INTO po_mid_commit(po_id_dept, ref_project_id, ref_budget_id, commit_id, last_date");
                            sb.Append(", last_time, user_update,project_activities_id)");
                            sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                            sb.Append(", @commit_id, @last_date, @last_time");
                            sb.Append(", @user_update, @project_activities_id)");

                            SqlCommand mycmd1 = new SqlCommand();
                            mycmd1.CommandText = sb.ToString();
                            mycmd1.CommandType = CommandType.Text;
                            mycmd1.Connection = conn.dbcon;
                            mycmd1.Transaction = tr;
                            AddParam(mycmd1, "@po_id_dept", id_po2);
                            AddParam(mycmd1, "@ref_project_id", ProjectID);
                            AddParam(mycmd1, "@ref_budget_id", ProjectID.Substring(2, 1));
                            AddParam(mycmd1, "@commit_id", CommitID);
                            AddParam(mycmd1, "@last_date", CDate.ShortDate);
                            AddParam(mycmd1, "@last_time", CDate.ShortTime);
                            AddParam(mycmd1, "@user_update", user_login);
                            AddParam(mycmd1, "@project_activities_id", txtActivities.Text);
                            resultpain = mycmd1.ExecuteNonQuery();

                            //------บันทึกข้อมูลลงตาราง po_mid_check-----
                            for (int x = 0; x < dtCheck.Rows.Count; x++)
                            {
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO po_mid_check(po_id_dept, ref_project_id, ref_budget_id, check_id");
                                sb.Append(", last_date, last_time, user_update, type_check_id,project_activities_id)");
                                sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                                sb.Append(", @check_id, @last_date");
                                sb.Append(", @last_time, @user_update, @type_check_id, @project_activities_id)");

                                SqlCommand mycmd2 = new SqlCommand();
                                mycmd2.CommandText = sb.ToString();
                                mycmd2.CommandType = CommandType.Text;
                                mycmd2.Connection = conn.dbcon;
                                mycmd2.Transaction = tr;
                                AddParam(mycmd2, "@po_id_dept", id_po2);
                                AddParam(mycmd2, "@ref_project_id", ProjectID);
                                AddParam(mycmd2, "@ref_budget_id", ProjectID.Substring(2, 1));
                                AddParam(mycmd2, "@check_id", dtCheck.Rows[x][1].ToString());
                                AddParam(mycmd2, "@last_date", CDate.ShortDate);
                                AddParam(mycmd2, "@last_time", CDate.ShortTime);
                                AddParam(mycmd2, "@user_update", user_login);
                                AddParam(mycmd2, "@type_check_id", dtCheck.Rows[x][0].ToString());
                                AddParam(mycmd2, "@project_activities_id", txtActivities.Text);
                                resultmid = mycmd2.ExecuteNonQuery();
                            }

                            //------บันทึกข้อมูลลงตาราง po_parties-----
                            sb.Remove(0, sb.Length);
                            // This is a single row linking the new record to PartiesID.
                            sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id");
                            sb.Append(", last_date, last_time, user_update,project_activities_id)");
                            sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                            sb.Append(", @ref_parties_id, @last_date, @last_time");
                            sb.Append(", @user_update, @project_activities_id)");

                            SqlCommand mycmd3 = new SqlCommand();
                            mycmd3.CommandText = sb.ToString();
                            mycmd3.CommandType = CommandType.Text;
                            mycmd3.Connection = conn.dbcon;
                            mycmd3.Transaction = tr;
                            AddParam(mycmd3, "@po_id_dept", id_po2);
                            AddParam(mycmd3, "@ref_project_id", ProjectID);
                            AddParam(mycmd3, "@ref_budget_id", ProjectID.Substring(2, 1));
                            AddParam(mycmd3, "@ref_parties_id", PartiesID);
                            AddParam(mycmd3, "@last_date", CDate.ShortDate);
                            AddParam(mycmd3, "@last_time", CDate.ShortTime);
                            AddParam(mycmd3, "@user_update", user_login);
                            AddParam(mycmd3, "@project_activities_id", txtActivities.Text);
                            resultparties = mycmd3.ExecuteNonQuery();

                            //-------------บันทึกเงินคืน---------------
                            if (chkCurrent.Checked)
                            {
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                sb.Append(", last_date, last_time, user_update,project_activities_id)");
                                sb.Append(" VALUES(@ref_po_id_dept, @ref_project_id, @ref_budget_id");
                                sb.Append(", @name_current, @last_date, @last_time");
                                sb.Append(", @user_update, @project_activities_id)");

                                SqlCommand mycmd5 = new SqlCommand();
                                mycmd5.CommandText = sb.ToString();
                                mycmd5.CommandType = CommandType.Text;
                                mycmd5.Connection = conn.dbcon;
                                mycmd5.Transaction = tr;
                                AddParam(mycmd5, "@ref_po_id_dept", id_po2);
                                AddParam(mycmd5, "@ref_project_id", ProjectID);
                                AddParam(mycmd5, "@ref_budget_id", ProjectID.Substring(2, 1));
                                AddParam(mycmd5, "@name_current", txtNameCurrent.Text);
                                AddParam(mycmd5, "@last_date", CDate.ShortDate);
                                AddParam(mycmd5, "@last_time", CDate.ShortTime);
                                AddParam(mycmd5, "@user_update", user_login);
                                AddParam(mycmd5, "@project_activities_id", txtActivities.Text);
                                int resultcurrent = mycmd5.ExecuteNonQuery();
                            }
                            //------------------------

                            //-----บันทึกลงตาราง tb_po_id_dept-----
                            int resultpo_id = 0;
                            sb.Remove(0, sb.Length);
                            // A counter value of 1 means no tb_po_id_dept row exists yet for this
                            // activity and year, so one is inserted. Any higher value updates the
                            // existing row.
                            if (id_po1 == 1)
                            {
                                sb.Append("INSERT INTO tb_po_id_dept(ref_activity_id, ref_yr, value1, value_display)");
                                sb.Append(" VALUES(@ref_activity_id, @ref_yr");
                                sb.Append(", @value1, @value_display)");
                            }
                            else
                            {
                                sb.Append("UPDATE tb_po_id_dept SET value1 = @value1");
                                sb.Append(", value_display = @value_display");
                                sb.Append(" WHERE ref_activity_id = @ref_activity_id");
                                sb.Append(" AND ref_yr = @ref_yr");
                            }

                            SqlCommand mycmd4 = new SqlCommand();
                            mycmd4.CommandText = sb.ToString();
                            mycmd4.CommandType = CommandType.Text;
                            mycmd4.Connection = conn.dbcon;
                            mycmd4.Transaction = tr;
                            // Activity characters 8 to 12 and year characters 0 to 1 of ProjectID
                            // identify the counter row. value1 stores the bare number and
                            // value_display stores the full key.
                            AddParam(mycmd4, "@ref_activity_id", ProjectID.Substring(8, 5));
                            AddParam(mycmd4, "@ref_yr", ProjectID.Substring(0, 2));
                            AddParam(mycmd4, "@value1", id_po1.ToString());
                            AddParam(mycmd4, "@value_display", id_po2);
                            // An UPDATE that matches no row returns 0. That makes the commit test
                            // fail and rolls back every insert above.
                            resultpo_id = mycmd4.ExecuteNonQuery();

                            // Only po_main and the counter must report rows written. The other
                            // counts only need to be non-negative, which allows the -1 that
                            // ExecuteNonQuery returns when row counting is off.
                            if (rs0 > 0 && resultpain >= 0 && resultmid >= 0 && resultparties >= 0 && resultpo_id > 0)
                            {
                                tr.Commit();
                                saved = true;
                                // The new key is shown in the box and in the message. ClearText2
                                // then sets the box back to "Auto" straight away.
                                txtPoIdDept.Text = id_po2;
                                sb.Remove(0, sb.Length);
                                sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
                                sb.Append("รหัสชุดเบิกที่ได้คือ " + id_po2);
                                MessageBox.Show(sb.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // The form is reset first, then the activity totals and the record
                                // list are reloaded so they include the new record.
                                ClearText2();
                                ShowDataProject_act(Project_actID);
                                ShowPoData();
                            }
                            else
                            {
                                // On rollback no row from this save remains, and the counter keeps
                                // its old value.
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้","", MessageBoxButtons.OK,MessageBoxIcon.Error);
                            }
                            
                        }
                        catch (Exception ex)
                        {
                            // Any exception thrown before the commit, including a constraint
                            // failure, undoes all rows written so far.
                            if (tr.Connection != null) tr.Rollback();
                            // saved stays false here, so the follow-up form is not opened.
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                // Every route that did not commit ends here.
                if (!saved)
                {
                    return;
                }

                // This list is both type groups checked earlier combined. An empty or unlisted
                // code never opens the follow-up form.
                if (t_id == "A" || t_id == "B" || t_id == "C" || t_id == "D" || t_id == "J" || t_id == "Q"
                     || t_id == "R" || t_id == "P" || t_id == "Y" || t_id == "S" || t_id == "O" || t_id == "N"
                     || t_id == "F" || t_id == "H" || t_id == "I" || t_id == "L" || t_id == "M" || t_id == "T" || t_id == "K")
                {
                    // The follow-up form opens only when the type value is "1" or "2" and the
                    // purchase type is "1".
                    if (cboTypeGpsc.GetTypeValue == "1" || cboTypeGpsc.GetTypeValue=="2")
                    {
                        if (cboTypePurchase.GetTypeValue=="1")
                        {
                            // The form is opened with Show, not ShowDialog, so this handler
                            // finishes without waiting for it.
                            frmCheckDurable form_check = new frmCheckDurable(user_login, id_login, depart_id,
                                                                              sub_department, project_id_send);
                            form_check.Show();
                        }
                        
                    }
                }
            }

        }

        /// <summary>
        /// A null value is bound as "", so no parameter is ever null. AddWithValue infers the SQL
        /// type from the .NET string type.
        /// </summary>
        private static void AddParam(SqlCommand cmd, string name, string value)
        {
            cmd.Parameters.AddWithValue(name, value ?? "");
        }
    
        /// <summary>
        /// This clears the chosen activity and its amount boxes, and resets Project_actID to "".
        /// The project selection is left as it is.
        /// </summary>
        private void clear_text2()
        {
            txtPoIdDept.Clear();
            Project_actID = "";
            txtActivities.Clear();
            txtActivities_Name.Clear();
            txtMoneyProject.Clear();
            txtMoneyPoProject.Clear();
            txtMoneyOnhand.Clear();
        }

        /// <summary>
        /// This clears the chosen project, its text boxes and the two date labels.
        /// </summary>
        private void clear_text1()
        {
            ProjectID = "";
            txtProjectId.Clear();
            txtProjectName.Clear();
            lblDateExpire.Text = "";
            lblDateResult.Text = "";
        }

        /// <summary>
        /// This resets the entry fields after a save while keeping the chosen project and activity.
        /// The key box shows "Auto" again, and every lookup ID is emptied, so the next save must
        /// pick them anew.
        /// </summary>
        private void ClearText2()
        {
            txtBorrowNo.Clear();
            txtPoIdDept.Text = "Auto";
            txtOwnPoName.Clear();
            cboExpenditure.Text = "";
            txtPoObject.Clear();
            txtMoneyPo.Clear();
            txtSubDept.Clear();
            txtDept.Clear();
            txtNumber.Clear();
            DeptID = "";
            OwnPo = "";
            SuppliesID = "";
            CommitID = "";
            PartiesID = "";
            AgreeID = "";
            IdDelCheck = "";
            txtNumDateSend.Clear();
            btnDelCheck.Enabled = false;
            txtStaffSupplies.Clear();
            txtPartiesName.Clear();
            txtAgree.Clear();
            txtCommitName.Clear();
            // Clear removes the rows but keeps the columns. The grid is then bound again to the
            // emptied table, so its layout stays the same.
            dtCheck.Clear();
            dgCheckDetail.DataSource = dtCheck;
            PoIdEdit = "";
            txtBorro_eGP.Text = "";
            txtProject_eGP.Text = "";
            mskDateRecieve.Text = "";
            mskDateOrder.Text = "";
            txtNameCurrent.Text = "";
            txtMoneyBudget.Text = "";
            txtcontract.Text = "";
            txtProject_Name_eGP.Text = "";
            chkCurrent.Checked = false;
            txtNum_PO.Text = "";
            // Edit and delete are turned off because no existing record is selected after a reset.
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            // g2 is off only while the activity is past its deadline (SetEnabledFalse).
            btnSave.Enabled = g2.Enabled;
        }
    }
}
