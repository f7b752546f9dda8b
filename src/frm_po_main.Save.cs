/*
 * Saves a new PO record for the selected project. The form is validated first, then a duplicate
 * set code and an amount above the remaining balance are refused. After the user confirms, one
 * SqlTransaction on the shared connection conn.dbcon writes the po_main header, its linked commit,
 * check, vendor and sub-vendor rows, the running-number row and an optional cash-refund row. Each
 * SQL statement is built in the shared StringBuilder sb, which is cleared before every statement.
 * After the commit the form shows the new code, resets its entry fields with clear_text2, opens a
 * follow-up form chosen by the PO type and closes itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace finance_project
{
    public partial class frm_po_main : Form
    {
        /// <summary>
        /// Each validation failure shows a warning and returns before any database write. The
        /// transaction opens only after the duplicate check, the balance check and a Yes answer
        /// have all passed, so a refused or cancelled save leaves nothing to roll back.
        /// </summary>
        private void btn_save_po_Click(object sender, EventArgs e)
        {
            // Required fields are the project, date, owner id, object text and amount. msk_date
            // counts as empty only when its text is just the mask's blanks and slashes, so a
            // partly typed date gets past this test.
            if (ProjectID == "" || msk_date.Text=="  /  /" || own_id == "" || txt_po_object.Text == "" || txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                //เพิ่มเติม 17/07/2018
                if (cboTypePo.SelectedValue.ToString() == "01") //หมวดเบิกเงินงบประมาณ
                {
                    //ตรวจสอบว่ากรอก e-GP ไหม
                    string ss = ProjectID.Substring(2, 1);
                    // For type "01", ss is the third character of ProjectID (index 2), and for any
                    // of these twelve letters an e-GP number is demanded.
                    if (ss == "A" || ss == "B" || ss == "C" || ss == "D" || ss == "J" || ss == "Q" || ss == "R" || ss == "P" ||
                        ss == "S" || ss == "Y" || ss == "O" || ss == "N")
                    {
                        // This blocks only when both e-GP boxes are empty; filling either one lets
                        // the save continue.
                        if (txtProject_eGP.Text == "" && txtBorro_eGP.Text == "")
                        {
                            MessageBox.Show("กรุณาระบุเลขที่โครงการและเลขที่คุมสัญญาที่ได้จากระบบ e-GP","คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    //ตรวจสอบว่ากรอก PO หรือยัง
                    if (ss == "A" || ss == "Q" || ss == "R" || ss == "S")
                    {
                        // The A, Q, R and S subset must also have a PO number. The warning asks
                        // for a dash when there is none, so "-" passes this test.
                        if (txtNum_PO.Text=="")
                        {
                            MessageBox.Show("กรุณาระบุเลขที่ใบ PO ถ้าไม่มีกรุณาระบุเป็นเครื่องหมาย  - ลงในช่อง","คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    //25/11/2019  ตรวจสอบว่าบันทึกหลักผู้ขายไหม
                    int rr = list_parties.Items.Count;
                    // Type "01" needs at least one vendor entry in list_parties. Other types may
                    // save with none, and the vendor insert loop below then does not run.
                    if (rr <= 0)
                    {
                        MessageBox.Show("กรุณากรอกข้อมูลหลักผู้ขาย", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    
                }
                //check textbox คืนเงินสด
                if (chkCurrent.Checked == true)
                {
                    // When the cash refund box is ticked a name is required, because a
                    // tb_po_current row carrying txtNameCurrent is inserted later in the same
                    // transaction.
                    if (txtNameCurrent.Text == "")
                    {
                        MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด","คำแนะนำ",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        return;
                    }
                }

                //check ว่า บันทึก รหัสชุดเบิก PO ซ้ำ
                sb.Remove(0,sb.Length);
                // The duplicate test uses lblPoIdDept.Text (which clear_text2 sets to "Auto")
                // together with ProjectID. The code actually written later comes from
                // AutoPoIdDept, not from this label.
                sb.Append("SELECT COUNT(po_id_dept) FROM po_main WHERE po_id_dept = @po_id_dept");
                sb.Append(" AND project_id = @project_id");
                // This command runs before BeginTransaction, so it needs no Transaction set.
                SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                cmd.Parameters.AddWithValue("@project_id", ProjectID);
                SqlDataReader dr = cmd.ExecuteReader();
                dr.Read();
                int r = Convert.ToInt32(dr[0]);
                // The reader is closed before any other command runs on conn.dbcon, because
                // SqlClient allows only one open reader per connection unless multiple active
                // result sets are enabled.
                dr.Close();
                // A count of one or more stops the save with no writes.
                if (r >= 1)
                {
                    MessageBox.Show("รหัสชุดเบิกนี้ถูกบันทึกแล้ว ไม่สามารถบันทึกซ้ำได้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    //check ยอดเบิกมากกว่ายอดแผน 
                    double z = DomoneyResult1();
                    // The entered amount is compared with z, the value from DomoneyResult1 rounded
                    // to two decimals. For example, z = 1500.004 becomes 1500.00, so an entry of
                    // 1500.00 passes and 1500.01 is refused.
                    if (Convert.ToDouble(txtMoneyPo.Text) > Math.Round(z, 2))
                    {
                        MyClass.QueryExpen objq2 = new MyClass.QueryExpen();
                        DataTable dt = new DataTable();

                        // This lookup on ProjectID and id_login only decides which of two warnings
                        // is shown: one when rows come back, the other when none do. Both warnings
                        // print z unrounded.
                        dt = objq2.ExpenByProjectIDANDCITIZENID(ProjectID, id_login);
                        if (dt.Rows.Count > 0)
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้ ยอดคงเหลือคือ " + z + " บาท",
                                "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน  ยอดคงเหลือคือ " + z + " บาท",
                                "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // Whichever warning was shown, the save stops here.
                        return;
                    }
                    //จบ check

                    if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Date and time are captured once, as long-format strings in the current
                        // culture, so every row inserted in this save carries the same last_date
                        // and last_time.
                        string date1 = System.DateTime.Now.ToLongDateString();
                        string time1 = System.DateTime.Now.ToLongTimeString();
                        string b1 = ProjectID.Substring(8, 5);
                        // The running number comes from AutoPoIdDept and is read before the
                        // transaction opens. The same value is recorded in tb_po_id_dept at the
                        // end.
                        int po_id_dept = AutoPoIdDept(ProjectID);
                        // The display code is the running number, then "/25", then the first two
                        // characters of ProjectID. For example, 42 with a ProjectID starting "63"
                        // gives "42/2563". This string is the key written to po_main and to every
                        // linked table below.
                        string po_id_deptByShow = po_id_dept + "/25" + ProjectID.Substring(0, 2);
                        // tr is a form field. Every following command on conn.dbcon sets
                        // Transaction = tr, because SqlClient refuses to run a command on a
                        // connection that has a pending local transaction unless the command
                        // carries that transaction.
                        tr = conn.dbcon.BeginTransaction();          
  
                        try
                        {                      
                            // These counts feed the commit test. They start at 0, so a list loop
                            // that never runs leaves sr, pp or dd at 0, and the test accepts that.
                            int s1 = 0, sr = 0, pp = 0, dd = 0, vv = 0;
                                 
                            //SaveData
                           
                            sb.Remove(0, sb.Length);
                            sb.Append("INSERT INTO po_main(project_id, budget_id, po_id_dept, ref_budget,");
                            sb.Append(" po_object, po_date, dept_id, type_po_id, book_id, expenditure_id,");
                            sb.Append(" status_paid_id, status_work_id, own_po, money_po, last_date,");
                            sb.Append(" last_time, user_update, no2,project_eGP,contract_eGP,po_eGP)");
                            sb.Append(" VALUES(@project_id, @budget_id");
                            sb.Append(", @po_id_dept");
                            sb.Append(", @ref_budget, @po_object, @po_date");
                            sb.Append(", @dept_id, @type_po_id");
                            sb.Append(", @book_id, @expenditure_id");
                            // status_paid_id and status_work_id are written as the literal '0' for
                            // every new record.
                            sb.Append(", '0','0', @own_po");
                            sb.Append(", @money_po"); 
                            sb.Append(", @last_date, @last_time, @user_update");
                            sb.Append(", @no2, @project_eGP, @contract_eGP, @po_eGP)");
                            var cmd1 = new SqlCommand();
                            cmd1.CommandText = sb.ToString();
                            cmd1.CommandType = CommandType.Text;
                            cmd1.Connection = conn.dbcon;
                            cmd1.Transaction = tr;
                            cmd1.Parameters.AddWithValue("@project_id", ProjectID);
                            // budget_id takes the first 13 characters of ProjectID and ref_budget
                            // the single category character. ProjectID therefore needs at least 13
                            // characters, or Substring throws and the catch rolls back.
                            cmd1.Parameters.AddWithValue("@budget_id", ProjectID.Substring(0, 13));
                            cmd1.Parameters.AddWithValue("@po_id_dept", po_id_deptByShow);
                            cmd1.Parameters.AddWithValue("@ref_budget", ProjectID.Substring(2, 1));
                            cmd1.Parameters.AddWithValue("@po_object", txt_po_object.Text);
                            cmd1.Parameters.AddWithValue("@po_date", msk_date.Text);
                            cmd1.Parameters.AddWithValue("@dept_id", depart_id);
                            cmd1.Parameters.AddWithValue("@type_po_id", cboTypePo.SelectedValue.ToString());
                            cmd1.Parameters.AddWithValue("@book_id", txt_book_id.Text);
                            cmd1.Parameters.AddWithValue("@expenditure_id", cbo_expenditure.SelectedValue.ToString());
                            cmd1.Parameters.AddWithValue("@own_po", own_id);
                            // This text already converted successfully in the balance check, so
                            // the stored amount is the one that was compared.
                            cmd1.Parameters.AddWithValue("@money_po", Convert.ToDouble(txtMoneyPo.Text));
                            cmd1.Parameters.AddWithValue("@last_date", date1);
                            cmd1.Parameters.AddWithValue("@last_time", time1);
                            cmd1.Parameters.AddWithValue("@user_update", user_login);
                            cmd1.Parameters.AddWithValue("@no2", lblBorrowNo.Text);
                            cmd1.Parameters.AddWithValue("@project_eGP", txtProject_eGP.Text);
                            cmd1.Parameters.AddWithValue("@contract_eGP", txtBorro_eGP.Text);
                            cmd1.Parameters.AddWithValue("@po_eGP", txtNum_PO.Text);
                            // s1 receives the row count of the po_main insert, which the commit
                            // test requires to be positive.
                            s1 = cmd1.ExecuteNonQuery();
                                 
                                 //เบิกเงิน Save _เงินงบประมาณ Mid_ComMitment 
                            if (list_commit.Items.Count > 0)
                            {
                                for (int i = 0; i < list_commit.Items.Count; i++)
                                {
                                    // Each commit item's last 13 characters become commit_id. For
                                    // example, a 20-character item gives k = 7 and Substring(7,
                                    // 13). An item shorter than 13 makes k negative, Substring
                                    // throws, and the catch undoes the whole save.
                                    int j = list_commit.Items[i].ToString().Length;
                                    int k = j - 13;
                                    string p_id = list_commit.Items[i].ToString().Substring(k, 13);

                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_mid_commit(po_id_dept, ref_project_id, ref_budget_id, commit_id,");
                                    sb.Append(" last_date, last_time, user_update)");
                                    sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                                    sb.Append(", @commit_id, @last_date, @last_time, @user_update)");
                                    var cmd2 = new SqlCommand();
                                    cmd2.CommandText = sb.ToString();
                                    cmd2.CommandType = CommandType.Text;
                                    cmd2.Connection = conn.dbcon;
                                    cmd2.Transaction = tr;
                                    cmd2.Parameters.AddWithValue("@po_id_dept", po_id_deptByShow);
                                    cmd2.Parameters.AddWithValue("@ref_project_id", ProjectID);
                                    cmd2.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                                    cmd2.Parameters.AddWithValue("@commit_id", p_id);
                                    cmd2.Parameters.AddWithValue("@last_date", date1);
                                    cmd2.Parameters.AddWithValue("@last_time", time1);
                                    cmd2.Parameters.AddWithValue("@user_update", user_login);
                                    // s1 is reassigned here. When list_commit has items, the
                                    // commit test therefore sees the count of the last commit
                                    // insert, not the po_main insert.
                                    s1 = cmd2.ExecuteNonQuery();
                                }
                            }

                              //เบิกเงิน Save _เงินงบประมาณ _mid_check
                            if (list_check.Items.Count > 0)
                            {
                                for (int i = 0; i < list_check.Items.Count; i++)
                                {
                                    // Check items follow the same rule: the last 13 characters
                                    // become check_id.
                                    int j = list_check.Items[i].ToString().Length;
                                    int k = j - 13;
                                    string p_id = list_check.Items[i].ToString().Substring(k, 13);

                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_mid_check(po_id_dept, ref_project_id, ref_budget_id, check_id,");
                                    sb.Append(" last_date, last_time, user_update)");
                                    sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                                    sb.Append(", @check_id, @last_date, @last_time, @user_update)");
                                    var cmd3 = new SqlCommand();
                                    cmd3.CommandText = sb.ToString();
                                    cmd3.CommandType = CommandType.Text;
                                    cmd3.Connection = conn.dbcon;
                                    cmd3.Transaction = tr;
                                    cmd3.Parameters.AddWithValue("@po_id_dept", po_id_deptByShow);
                                    cmd3.Parameters.AddWithValue("@ref_project_id", ProjectID);
                                    cmd3.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                                    cmd3.Parameters.AddWithValue("@check_id", p_id);
                                    cmd3.Parameters.AddWithValue("@last_date", date1);
                                    cmd3.Parameters.AddWithValue("@last_time", time1);
                                    cmd3.Parameters.AddWithValue("@user_update", user_login);
                                    sr = cmd3.ExecuteNonQuery();
                                }
                            }

                               // Save รหัสหลักผู้ขาย_ PO
                            if (list_parties.Items.Count > 0)
                            {
                                for (int i = 0; i < list_parties.Items.Count; i++)
                                {
                                    // Vendor ids are the last 10 characters of each item. For
                                    // example, a 25-character item gives k = 15. An item shorter
                                    // than 10 throws and rolls everything back.
                                    int j = list_parties.Items[i].ToString().Length;
                                    int k = j - 10;
                                    string p_id = list_parties.Items[i].ToString().Substring(k, 10);

                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_parties(po_id_dept, ref_project_id, ref_budget_id, ref_parties_id,");
                                    sb.Append(" last_date, last_time, user_update)");
                                    sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                                    sb.Append(", @ref_parties_id, @last_date, @last_time, @user_update)");
                                    var cmd4 = new SqlCommand();
                                    cmd4.CommandText = sb.ToString();
                                    cmd4.CommandType = CommandType.Text;
                                    cmd4.Connection = conn.dbcon;
                                    cmd4.Transaction = tr;
                                    cmd4.Parameters.AddWithValue("@po_id_dept", po_id_deptByShow);
                                    cmd4.Parameters.AddWithValue("@ref_project_id", ProjectID);
                                    cmd4.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                                    cmd4.Parameters.AddWithValue("@ref_parties_id", p_id);
                                    cmd4.Parameters.AddWithValue("@last_date", date1);
                                    cmd4.Parameters.AddWithValue("@last_time", time1);
                                    cmd4.Parameters.AddWithValue("@user_update", user_login);
                                    pp = cmd4.ExecuteNonQuery();
                                }
                            }

                               // Save รหัสใบย่อย_ PO
                            if (list_sub_parties.Items.Count > 0)
                            {
                                for (int i = 0; i < list_sub_parties.Items.Count; i++)
                                {
                                    // Sub-vendor items use the same 10-character tail rule as the
                                    // vendor list.
                                    int j = list_sub_parties.Items[i].ToString().Length;
                                    int k = j - 10;
                                    string p_id = list_sub_parties.Items[i].ToString().Substring(k, 10);

                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_sub_parties(po_id_dept, ref_project_id, ref_budget_id, ref_sub_parties_id,");
                                    sb.Append(" last_date, last_time, user_update)");
                                    sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                                    sb.Append(", @ref_sub_parties_id, @last_date, @last_time, @user_update)");
                                    var cmd5 = new SqlCommand();
                                    cmd5.CommandText = sb.ToString();
                                    cmd5.CommandType = CommandType.Text;
                                    cmd5.Connection = conn.dbcon;
                                    cmd5.Transaction = tr;
                                    cmd5.Parameters.AddWithValue("@po_id_dept", po_id_deptByShow);
                                    cmd5.Parameters.AddWithValue("@ref_project_id", ProjectID);
                                    cmd5.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                                    cmd5.Parameters.AddWithValue("@ref_sub_parties_id", p_id);
                                    cmd5.Parameters.AddWithValue("@last_date", date1);
                                    cmd5.Parameters.AddWithValue("@last_time", time1);
                                    cmd5.Parameters.AddWithValue("@user_update", user_login);
                                    dd = cmd5.ExecuteNonQuery();
                                }
                            }

                            sb.Remove(0, sb.Length);
                            // This row records the running number that was used, together with its
                            // display form. It is keyed by ProjectID characters 8 to 12 and the
                            // two-character prefix. Its count vv must be positive for the commit.
                            sb.Append("INSERT INTO tb_po_id_dept(ref_activity_id, ref_yr, value1, value_display)");
                            sb.Append(" VALUES(@ref_activity_id, @ref_yr");
                            sb.Append(", @value1, @value_display)");
                            var cmd6 = new SqlCommand();
                            cmd6.CommandText = sb.ToString();
                            cmd6.CommandType = CommandType.Text;
                            cmd6.Connection = conn.dbcon;
                            cmd6.Transaction = tr;
                            cmd6.Parameters.AddWithValue("@ref_activity_id", ProjectID.Substring(8, 5));
                            cmd6.Parameters.AddWithValue("@ref_yr", ProjectID.Substring(0, 2));
                            cmd6.Parameters.AddWithValue("@value1", po_id_dept.ToString());
                            cmd6.Parameters.AddWithValue("@value_display", po_id_deptByShow);
                            vv = cmd6.ExecuteNonQuery();

                            // The refund row is written only when the box is ticked. Its count t
                            // plays no part in the commit test.
                            if (chkCurrent.Checked == true)
                            {
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                sb.Append(", last_date, last_time, user_update)");
                                sb.Append(" VALUES(@ref_po_id_dept, @ref_project_id, @ref_budget_id");
                                sb.Append(", @name_current, @last_date, @last_time, @user_update)");
                                 var cmd7 = new SqlCommand();
                                 cmd7.CommandText = sb.ToString();
                                 cmd7.CommandType = CommandType.Text;
                                 cmd7.Connection = conn.dbcon;
                                 cmd7.Transaction = tr;
                                 cmd7.Parameters.AddWithValue("@ref_po_id_dept", po_id_deptByShow);
                                 cmd7.Parameters.AddWithValue("@ref_project_id", ProjectID);
                                 cmd7.Parameters.AddWithValue("@ref_budget_id", ProjectID.Substring(2, 1));
                                 cmd7.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
                                 cmd7.Parameters.AddWithValue("@last_date", date1);
                                 cmd7.Parameters.AddWithValue("@last_time", time1);
                                 cmd7.Parameters.AddWithValue("@user_update", user_login);
                                 int t = cmd7.ExecuteNonQuery(); 
                            }

                            //จบ เบิกเงินงบประมาณ

                            if (s1 > 0 && sr >= 0 && pp >= 0 && dd >= 0 && vv > 0 )
                            {
                                // The commit needs positive s1 and vv; the loop counts are only
                                // checked for >= 0. After this line the transaction's Connection
                                // becomes null, which is what the catch block tests.
                                tr.Commit();
                                string s2 = lblPoIdDept.Text;  //ใช้ตรวจสอบว่าหน้าที่บันทึกเป็นหน้าไหน
                                // s3 keeps the project code so the follow-up forms opened below
                                // receive it.
                                string s3 = ProjectID; //รหัสงบ
                                // The label shows the new code only until clear_text2 sets it back
                                // to "Auto"; the message box reads the code from po_id_deptByShow
                                // instead.
                                lblPoIdDept.Text = po_id_deptByShow;
                                sb.Remove(0,sb.Length);
                                sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
                                sb.Append("รหัสชุดเบิกที่ได้คือ " + po_id_deptByShow);
                                MessageBox.Show(sb.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // clear_text2 leaves ProjectID, cboTypePo and cboBudget untouched,
                                // so the reads below still see the values used for this save.
                                clear_text2();

                                //หลังจากบันทึกเสร็จ เปิดหน้าจอบันทึก PO หรือ จ่ายเงิน
                                string s4 = cboTypePo.SelectedValue.ToString();  //ตรวจดูว่าเป็นหมวดเบิกไหน
                                //กรณีเบิกเงินงบประมาณ 
                                string t1 = cboBudget.SelectedValue.ToString();
                                // The follow-up form depends on the type. For "01" it is another
                                // frm_po_main or frm_po_detail, chosen by the category letter,
                                // which here is read from cboBudget rather than from ProjectID.
                                // "04" and "05" open frm_pay, "03" and "06" open
                                // frm_governmentNew, "07" opens frmTextPoDetail, and any other
                                // type opens nothing.
                                if (s4 == "01")
                                {
                                    //กรณีหน่วยงานภายนอก
                                    if (t1 == "A" || t1 == "B" || t1 == "C" || t1 == "D" || t1 == "J" || t1 == "Q" || t1 == "R" || t1 == "P" ||
                                        t1 == "S" || t1 == "Y" || t1 == "O" || t1 == "N")
                                    {
                                        // The new frm_po_main receives s3, so it starts on the
                                        // same project for the next record.
                                        frm_po_main frm1 = new frm_po_main(user_login, id_login, depart_id, sub_department, s3);  //หน่วยงานภายนอก
                                        frm1.MdiParent = this.MdiParent;
                                        frm1.Show();

                                    }
                                    else
                                    {
                                        // frm_po_detail receives the new display code, so it works
                                        // on the record just saved.
                                        frm_po_detail frm6 = new frm_po_detail(user_login, depart_id, po_id_deptByShow, s3, id_login); //หน่วยงานภายใน
                                        frm6.MdiParent = this.MdiParent;
                                        frm6.Show();
                                    }
                                }
                                //กรณีจ่ายเงินทดรอง
                                if (s4 == "04" || s4 == "05")
                                {
                                    // The payment form gets the new code and project, plus an
                                    // empty string as its last argument.
                                    frm_pay frm2 = new frm_pay(user_login, depart_id, po_id_deptByShow, s3, id_login,"");
                                    frm2.MdiParent = this.MdiParent;
                                    frm2.Show();
                                }

                                //จ่ายเงินส่งคื
                                if (s4 == "03" || s4 == "06")
                                {
                                    frm_governmentNew frm3 = new frm_governmentNew(user_login,depart_id, po_id_deptByShow, s3, id_login,"");
                                    frm3.MdiParent = this.MdiParent;
                                    frm3.Show();
                                }
                                //อื่นๆ
                                if (s4 == "07")
                                {
                                    // The last argument is the member projectid, a separate
                                    // identifier from ProjectID and s3.
                                    frmTextPoDetail frm5 = new frmTextPoDetail(user_login, depart_id, po_id_deptByShow, s3, id_login, projectid);
                                    frm5.MdiParent = this.MdiParent;
                                    frm5.Show();
                                }
                                // The form closes after every successful commit, even when no
                                // follow-up form was opened. Each follow-up form shares this
                                // form's MdiParent.
                                this.Close();

                            }
                            else
                            {
                                // This runs when a count test fails. Every insert of this save is
                                // undone and no field is cleared, so the user can try again.
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                        catch (Exception ex)
                        {
                            // Any exception thrown before the commit undoes every insert made so
                            // far in this save.
                            if (tr.Connection != null) tr.Rollback();
                            // After a commit, tr.Connection is null. An exception thrown after
                            // Commit, for example while opening a follow-up form, therefore skips
                            // the rollback, and the committed rows remain while this message is
                            // shown.
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }

                    }
                }
            }
    }


        /// <summary>
        /// Clears the project selection: ProjectID, its text box and the labels showing project
        /// name, plan and amounts. The PO entry fields are left to clear_text2.
        /// </summary>
        private void clear_text1()
        {
            // With ProjectID empty, the required-field test in the save handler refuses to save
            // until a project is chosen again.
            ProjectID = "";
            txtProjectID.Clear();
            lblProjectName.Text = "";
            lblPlan.Text = "";
            lblMoneyProject.Text = "";
            lblMoneyPoProject.Text = "";
            lblMoneyOnhand.Text = "";
        }
        /// <summary>
        /// Resets the PO entry part of the form after a save. The code label goes back to "Auto",
        /// the inputs and all four lists are emptied, the refund box is unticked, the delete, edit
        /// and cancel buttons are disabled and Save is enabled. ProjectID and the type and budget
        /// combos are kept.
        /// </summary>
        private void clear_text2()
        {
            lblPoIdDept.Text = "Auto";
            msk_date.Clear();
            txt_own_po_name.Clear();
           
            txt_book_id.Clear();
            cbo_expenditure.Text = "";
            txt_po_object.Clear();
            txtMoneyPo.Clear();
            // own_id is cleared along with its visible name box, so the required-field test fails
            // until an owner is picked again.
            own_id = "";
            list_commit.Items.Clear();
            list_check.Items.Clear();
            // With list_parties empty, a type "01" save needs its vendors entered again before the
            // vendor-count test passes.
            list_parties.Items.Clear();
            list_sub_parties.Items.Clear();
            lblBorrowNo.Text = "";
            txtBorro_eGP.Text = "";
            txtProject_eGP.Text = "";
            txtNum_PO.Text = "";
            txtNameCurrent.Text = "";
            chkCurrent.Checked = false;

            // With every list emptied there is nothing left to delete, so these delete buttons are
            // disabled.
            btn_del_commit.Enabled = false;
            btn_del_check.Enabled = false;
            btn_del_parties.Enabled = false;
            btn_del_sub_parties.Enabled = false;
            btn_edit.Enabled = false;
            btnDel.Enabled = false;
            btnCancle.Enabled = false;
            // Save is re-enabled so the same form can take the next record for the project it
            // still holds.
            btn_save_po.Enabled = true;
        }
    }
}
