/*
 * Event handlers of the frm_po_main form for entering and maintaining a disbursement set (po):
 * Enter-key navigation between fields, person lookups, removing entries from the check, parties
 * and sub-parties lists, and deleting a whole set. The three name boxes share one popup,
 * pn_showdata, and record in the id_person field which box is searching, then call
 * show_data_person with role code "1", "2" or "3". Clicking a list item copies a trailing id into
 * an id_del_* field and enables that list's delete button, which removes the selected item after
 * confirmation. btnDel_Click checks the set's status, deletes its rows from po_main and many
 * dependent tables, logs the deletion to transaction_po and reloads the project. The picker
 * dialogs BoxBorrowID, BoxDept and BoxActivity send their choice back through DataUpdate events to
 * callbacks that fill the form, and the DeptID chosen in BoxDept must be set before BoxActivity
 * can open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using finance_project.MyClass;
using finance_project.BoxData;

namespace finance_project
{
    public partial class frm_po_main : Form
    {
        /// <summary>
        /// On Enter, checks the requested amount before moving focus on to txt_commit_name. An
        /// empty box, or an amount above the on-hand balance in lblMoneyOnhand, keeps focus here
        /// with a warning. The balance check is skipped when lblMoneyOnhand is empty. Example: 1500
        /// requested against 1200 on hand shows the warning, while 1000 moves focus on.
        /// </summary>
        private void txt_money_po_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtMoneyPo.Text != "")
                {
                    if (lblMoneyOnhand.Text != "" && Convert.ToDouble(txtMoneyPo.Text) > Convert.ToDouble(lblMoneyOnhand.Text))
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        txt_commit_name.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("กรุณาระบุจำนวนเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// On each edit with non-empty text, marks this box as the active search in id_person,
        /// moves the shared pn_showdata popup under the box at x 263 and refills it through
        /// show_data_person with role code "1". Clearing the box hides the popup and empties
        /// id_person, so no box stays marked as searching.
        /// </summary>
        private void txt_check_name_TextChanged(object sender, EventArgs e)
        {
            if (txt_check_name.Text != "")
            {
                id_person = "check_name";
                pn_showdata.Location = new Point(263, 290);
                pn_showdata.Visible = true;
                show_data_person(txt_check_name.Text, "1");
            }
            else
            {
                pn_showdata.Visible = false;
                id_person = "";
            }
        }

        /// <summary>
        /// Enter moves into the dg_showperson result grid when a name has been typed. Otherwise it
        /// skips on to the parties box, so Enter on empty boxes walks check, parties, sub-parties
        /// and then the save button.
        /// </summary>
        private void txt_check_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_check_name.Text != "")
                {
                    dg_showperson.Focus();
                }
                else
                {
                    txt_parties_name.Focus();
                }
            }
        }

        /// <summary>
        /// The id to delete is taken as the last 13 characters of the selected item's text. Items
        /// therefore have to end with a 13-character id and be at least 13 characters long.
        /// Example: an item of length 30 gives Substring(17, 13), characters 17 to 29.
        /// </summary>
        private void list_check_Click(object sender, EventArgs e)
        {
            int a = list_check.Items.Count;
            if (a > 0)
            {
                if (list_check.SelectedIndex != -1)
                {
                    int a1 = list_check.SelectedItem.ToString().Length;
                    int a2 = a1 - 13;
                    string a3 = list_check.SelectedItem.ToString().Substring(a2, 13);
                    id_del_check = a3;

                    if (id_del_check != "")
                    {
                        btn_del_check.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// After the user answers Yes, removes the selected item by its text. id_del_check is set
        /// only by list_check_Click, so the button works only after a list click. If nothing is
        /// selected, SelectedItem is null, the ToString call throws, and the catch shows the
        /// select-an-item warning. After removal the id is cleared and the button disabled, so each
        /// further delete needs a new selection.
        /// </summary>
        private void btn_del_check_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ลบข้อมูลนี้ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                if (id_del_check != "")
                {
                    try
                    {
                        list_check.Items.Remove(list_check.SelectedItem.ToString());
                        id_del_check = "";
                        btn_del_check.Enabled = false;
                        txt_check_name.Focus();
                    }
                    catch
                    {
                        MessageBox.Show("กรุณาคลิกเลือกรายการที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Same Enter pattern as the check box: go to the result grid when a name is typed,
        /// otherwise move on to the sub-parties box.
        /// </summary>
        private void txt_parties_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_parties_name.Text != "")
                {
                    dg_showperson.Focus();
                }
                else
                {
                    txt_sub_parties_name.Focus();
                }
            }
        }

        /// <summary>
        /// Same popup pattern as txt_check_name_TextChanged, with the popup at x 501 and role code
        /// "2".
        /// </summary>
        private void txt_parties_name_TextChanged(object sender, EventArgs e)
        {
            if (txt_parties_name.Text != "")
            {
                id_person = "parties_name";
                pn_showdata.Location = new Point(501, 290);
                pn_showdata.Visible = true;
                show_data_person(txt_parties_name.Text, "2");
            }
            else
            {
                pn_showdata.Visible = false;
                id_person = "";
            }
        }

        /// <summary>
        /// Same as list_check_Click, but the trailing id is 10 characters. Example: an item of
        /// length 25 gives Substring(15, 10).
        /// </summary>
        private void list_parties_Click(object sender, EventArgs e)
        {
            int a = list_parties.Items.Count;
            if (a > 0)
            {
                if (list_parties.SelectedIndex != -1)
                {
                    int a1 = list_parties.SelectedItem.ToString().Length;

                    int a2 = a1 - 10;
                    string a3 = list_parties.SelectedItem.ToString().Substring(a2, 10);
                    id_del_parties = a3;

                    if (id_del_parties != "")
                    {
                        btn_del_parties.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same confirm, remove and reset sequence as btn_del_check_Click, driven by id_del_parties
        /// from list_parties_Click.
        /// </summary>
        private void btn_del_parties_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ลบข้อมูลนี้ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                if (id_del_parties != "")
                {
                    try
                    {
                        list_parties.Items.Remove(list_parties.SelectedItem.ToString());
                        id_del_parties = "";
                        btn_del_parties.Enabled = false;
                        txt_parties_name.Focus();
                    }
                    catch
                    {
                        MessageBox.Show("กรุณาคลิกเลือกรายการที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Last box in the Enter chain: with no text, focus jumps straight to btn_save_po.
        /// </summary>
        private void txt_sub_parties_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_sub_parties_name.Text != "")
                {
                    dg_showperson.Focus();
                }
                else
                {
                    btn_save_po.Focus();
                }
            }
        }

        /// <summary>
        /// Unlike the other two lookups, this popup opens only once the text reaches 5 characters.
        /// With 4 or fewer it stays hidden and id_person is cleared. Example: "abcd" hides it,
        /// while "abcde" searches with role code "3" at x 657.
        /// </summary>
        private void txt_sub_parties_name_TextChanged(object sender, EventArgs e)
        {
            if (txt_sub_parties_name.Text.Length >= 5)
            {
                id_person = "sub_parties_name";
                pn_showdata.Location = new Point(657, 290);
                pn_showdata.Visible = true;
                show_data_person(txt_sub_parties_name.Text, "3");
            }
            else
            {
                pn_showdata.Visible = false;
                id_person = "";
            }
        }

        /// <summary>
        /// Same confirm, remove and reset sequence as the other delete buttons, using
        /// id_del_sub_parties set by list_sub_parties_Click.
        /// </summary>
        private void btn_del_sub_parties_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ลบข้อมูลนี้ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                if (id_del_sub_parties != "")
                {
                    try
                    {
                        list_sub_parties.Items.Remove(list_sub_parties.SelectedItem.ToString());
                        id_del_sub_parties = "";
                        btn_del_sub_parties.Enabled = false;
                        txt_sub_parties_name.Focus();
                    }
                    catch
                    {
                        MessageBox.Show("กรุณาคลิกเลือกรายการที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside the quoted SQL literals built
        /// below. Example: O'Neil becomes O''Neil. A null value is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Deletes the set shown in lblPoIdDept for the current ProjectID. The steps run in order:
        /// require a loaded set, read its status, refuse statuses 4 to 9, ask for confirmation,
        /// delete the main and dependent rows, log the deletion, then reload the project view.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "")
            {
                MessageBox.Show("ไม่พบข้อมูลที่จะลบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string poIdDept = EscapeSql(lblPoIdDept.Text);
            string projectId = EscapeSql(ProjectID);

            // sb is a StringBuilder field shared by the form, so it is emptied before each new
            // statement is built.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = '" + poIdDept + "'");
            sb.Append(" AND project_id = '" + projectId + "'");

            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());

            // When no po_main row matches, the status check is skipped and the flow still goes on
            // to the confirmation prompt.
            if (dt.Rows.Count > 0)
            {
                string strID = dt.Rows[0]["status_work_id"].ToString();
                // The status is compared as text, so only the exact strings "4" through "9" block
                // deletion.
                if (strID == "4" || strID == "5" || strID == "6" || strID == "7" || strID == "8" || strID == "9")
                {
                    MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน", "คำแนะนำ", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            if (MessageBox.Show("ต้องการลบชุดเบิกที่ " + lblPoIdDept.Text + " ใช่หรือไม่", "คำยืนยัน",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Each DELETE runs as its own ExcuteData call, one after another. If any call
                // throws, the remaining statements and the transaction_po log entry are skipped,
                // and the catch shows the error message.
                try
                {
                    #region ลบ

                    //ลบ Main
                    string strMain = "DELETE FROM po_main WHERE po_id_dept = '" + poIdDept +
                        "' AND project_id = '" + projectId + "'";
                    // po_main is matched on project_id, while the dependent tables below are
                    // matched on ref_project_id.
                    int iMain = mData.ExcuteData(strMain);

                    //ลบ Detail
                    string strDetail = "DELETE FROM po_detail WHERE po_id_dept ='" + poIdDept +
                        "' AND ref_project_id='" + projectId + "'";
                   int iDetail = mData.ExcuteData(strDetail);

                    //ลบ Detail Post
                    string strDetailPost = "DELETE FROM po_detail_post WHERE po_id_dept ='" + poIdDept +
                        "' AND ref_project_id='" + projectId + "'";
                    int iDetailPost = mData.ExcuteData(strDetailPost);

                    // Delete compensation
                    string strCompen = "DELETE FROM compensation WHERE po_id_dept ='" + poIdDept +
                        "' AND ref_project_id='" + projectId + "'";
                    int iCompen = mData.ExcuteData(strCompen);

                    // ลบ jorney_crown = นอกเวลา
                    string strJorney = "DELETE FROM jorney_crown WHERE po_id_dept ='" + poIdDept + 
                        "' AND ref_project_id='" + projectId + "'";
                    int iJorney = mData.ExcuteData(strJorney);

                    // ลบ po_mid_check
                    string strCheck = "DELETE FROM po_mid_check WHERE po_id_dept ='" + poIdDept +
                        "' AND ref_project_id='" + projectId + "'";
                    int iCheck = mData.ExcuteData(strCheck);

                    // ลบ po_mid_commit
                    string strCommit = "DELETE FROM po_mid_commit WHERE po_id_dept ='" + poIdDept +
                        "' AND ref_project_id='" + projectId + "'";
                    int iCommit = mData.ExcuteData(strCommit);

                    // ลบ po_parties
                    string strParties = "DELETE FROM po_parties WHERE po_id_dept  ='" + poIdDept +
                        "' AND ref_project_id='" + projectId + "'";
                    int iParties = mData.ExcuteData(strParties);

                    // ลบ po_sub_parties
                    string strSubParties = "DELETE FROM po_sub_parties WHERE po_id_dept ='" + poIdDept +
                        "' AND ref_project_id='" + projectId + "'";
                    int iSubParties = mData.ExcuteData(strSubParties);

                    // ลบ magazine_detail = วัสดุ
                    string strDetailMag = "DELETE FROM magazine_detail WHERE po_id_dept = '" + poIdDept + 
                        "' AND ref_project_id = '" + projectId + "'";
                    int iDetailMag = mData.ExcuteData(strDetailMag);

                    // ลบ po_cutter_faculty = ชุดว. ตัดคณะ
                    string strCutter = "DELETE FROM po_cutter_faculty WHERE po_id_dept = '" + poIdDept +
                        "' AND ref_project_id = '" + projectId + "'";
                    int iCutter = mData.ExcuteData(strCutter);

                    // ลบ public_utility = ค่าสาธารณูปโภค
                    string strUtility = "DELETE FROM public_utility WHERE po_id_dept = '" + poIdDept +
                        "' AND ref_project_id = '" + projectId + "'";
                    int iUtility = mData.ExcuteData(strUtility);

                    // ลบ tb_textPo
                    string strText = "DELETE FROM tb_textPo WHERE po_id_dept = '" + poIdDept +
                        "' AND ref_project_id = '" + projectId + "'";
                    int iText = mData.ExcuteData(strText);

                    // ลบ supportsnru_detail = ค่าเช่าหอ
                    string strHome = "DELETE FROM supportsnru_detail WHERE po_id_dept = '" + poIdDept +
                        "' AND ref_project_id = '" + projectId + "'";
                    int iHome = mData.ExcuteData(strHome);

                    // ลบ tb_discount = เงินค่าลดหย่อน
                    string strDis = "DELETE FROM tb_discount WHERE ref_po_id_dept = '" + poIdDept +
                        "' AND ref_project_id = '" + projectId + "'";
                    // tb_discount is keyed on ref_po_id_dept rather than po_id_dept like the other
                    // tables.
                    int iDis = mData.ExcuteData(strDis);

                    // ลบ tb_detail_journey = วันเดินทาง
                    string strDetailJour = "DELETE FROM tb_detail_journey WHERE po_id_dept = '" + poIdDept +
                        "' AND ref_project_id = '" + projectId + "'";
                    int iDetailJour = mData.ExcuteData(strDetailJour);

                    // ลบ tb_date_work = วันทำการ
                    string strDateWork = "DELETE FROM tb_date_work WHERE po_id_dept = '" + poIdDept +
                        "' AND ref_project_id = '" + projectId + "'";
                    int iDateWork = mData.ExcuteData(strDateWork);

                    // ลบ compensation_po = รายการลดหย่อนภาษี
                    string strComPo = "DELETE FROM compensation_po WHERE po_id_dept = '" + poIdDept +
                        "' AND ref_project_id = '" + projectId + "'";
                    int iComPo = mData.ExcuteData(strComPo);

                    // บันทึกลบชุดเบิก
                    CurrentDate cd = new CurrentDate();

                    // Records the deletion in transaction_po with the project, the set id, the
                    // current date and time from CurrentDate, and the logged-in id_login, which is
                    // escaped like the other values.
                    sb.Remove(0, sb.Length);
                    sb.Append("INSERT INTO transaction_po(project_id, po_id_dept, last_date, last_time, user_update)");
                    sb.Append(" VALUES('" + projectId + "', '" + poIdDept + "', '" + cd.ShortDate + "'");
                    sb.Append(", '" + cd.ShortTime + "', '" + EscapeSql(id_login) + "')");
                    mData.ExcuteData(sb.ToString());

                    #endregion

                    MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reloads the view with the raw ProjectID, not the escaped copy that was only
                    // needed for the SQL text.
                    ShowDataProject(ProjectID);
                }
                catch
                {
                    MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Same trailing-id scheme as list_parties_Click: the last 10 characters of the selected
        /// text become id_del_sub_parties and enable its delete button.
        /// </summary>
        private void list_sub_parties_Click(object sender, EventArgs e)
        {
            int a = list_sub_parties.Items.Count;
            if (a > 0)
            {
                if (list_sub_parties.SelectedIndex != -1)
                {
                    int a1 = list_sub_parties.SelectedItem.ToString().Length;
                    int a2 = a1 - 10;
                    string a3 = list_sub_parties.SelectedItem.ToString().Substring(a2, 10);
                    id_del_sub_parties = a3;

                    if (id_del_sub_parties != "")
                    {
                        btn_del_sub_parties.Enabled = true;
                    }
                }
            }
        }

        private void cbo_expenditure_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter moves from the set-number box on to the msk_date field.
        /// </summary>
        private void txtPoIdDept_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                msk_date.Focus();
            }
        }

        /// <summary>
        /// Uses the first cell of the clicked row as the set id. When it is non-empty, clear_text2
        /// resets the detail fields before search_po loads that set into them. If there is no
        /// current row or the cell value is null, the exception is caught and "No Record" is shown.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string aa = dgMain.CurrentRow.Cells[0].Value.ToString();
                if (aa != "")
                {
                    clear_text2();
                    search_po(aa);
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Checks each edit by parsing the whole text as a double. On failure it shows an error and
        /// drops the final character. Setting Text raises this event again, so the shorter text is
        /// rechecked. Example: "12a" becomes "12". Only the last character is removed, wherever the
        /// invalid one was typed.
        /// </summary>
        private void txt_money_po_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyPo.Text != "")
            {
                try
                {
                    double a = double.Parse(txtMoneyPo.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    int b = txtMoneyPo.Text.Length;
                    txtMoneyPo.Text = txtMoneyPo.Text.Substring(0, b - 1);
                }
            }
        }

        /// <summary>
        /// Any change to the budget text clears both form sections and sends focus back to
        /// txtProjectID so the project is entered again.
        /// </summary>
        private void cboBudget_TextChanged(object sender, EventArgs e)
        {
            clear_text1();
            clear_text2();
            txtProjectID.Focus();
        }

        /// <summary>
        /// Enter goes to the result grid when an owner name is typed, otherwise on to cboTypePo.
        /// </summary>
        private void txt_own_po_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_own_po_name.Text != "")
                {
                    dg_showperson.Focus();
                }
                else
                {
                    cboTypePo.Focus();
                }
            }
        }

        /// <summary>
        /// Cancel clears the detail fields and the grid selection but keeps the project section
        /// loaded.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            clear_text2();
            dgMain.ClearSelection();
        }

        /// <summary>
        /// Opens the borrow picker modally for the current project. The handler is attached before
        /// ShowDialog, so the choice raised while the dialog is open reaches getBorrowID, which
        /// writes its BorrowNo to lblBorrowNo.
        /// </summary>
        private void btnBorrowID_Click(object sender, EventArgs e)
        {
            BoxBorrowID boxID = new BoxBorrowID(ProjectID, "");
            boxID.DataUpdate += new BoxBorrowID.DataLoad(getBorrowID);
            boxID.ShowDialog();
        }

        void getBorrowID(object sender, DataBorrow e)
        {
            lblBorrowNo.Text = e.BorrowNo;
        }

        private void btnClosePnExpire_Click(object sender, EventArgs e)
        {
            pnExpire.Visible = false;
        }

        /// <summary>
        /// Unchecking clears txtNameCurrent; checking moves focus there so a name can be entered.
        /// </summary>
        private void chkCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCurrent.Checked == false)
                txtNameCurrent.Text = "";
            else
                txtNameCurrent.Focus();
        }

        /// <summary>
        /// The department picker reports its choice to getDept, which shows the name in txtDept and
        /// stores the id in DeptID. btnActivity_Click then requires that id.
        /// </summary>
        private void btnDept_Click(object sender, EventArgs e)
        {
            BoxDept boxDept = new BoxDept();
            boxDept.DataUpdate += new BoxDept.DataLoad(getDept);
            boxDept.ShowDialog();
        }

        void getDept(object sender, Dept_arg e)
        {
            txtDept.Text = e.Name;
            DeptID = e.ID1;
        }

        /// <summary>
        /// Refuses to open the activity picker until a department has been chosen, because DeptID
        /// is passed to the BoxActivity constructor. The chosen activity name comes back through
        /// getActivity into txtSubDept.
        /// </summary>
        private void btnActivity_Click(object sender, EventArgs e)
        {
            if (DeptID == "")
            {
                MessageBox.Show("กรุณาเลือกคณะ/ศูนย์/สำนัก จากกล่องตัวเลือก", "ข้อผิดพลาด",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            BoxActivity boxAct = new BoxActivity(DeptID);
            boxAct.DataUpdate += new BoxActivity.DataLoad(getActivity);
            boxAct.ShowDialog();
        }

        void getActivity(object sender, Activity_arg e)
        {
            txtSubDept.Text = e.Name;
        }

        /// <summary>
        /// Disposes the designer components container only when called with disposing true, then
        /// lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
