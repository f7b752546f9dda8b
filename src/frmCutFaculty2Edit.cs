/*
 * Lets a user change a cut already recorded for a disbursement set, along with its endorser and
 * approver. On load it reopens the shared connection and fills the labels from project, activity
 * and disbursement lookups. It then reads the stored cut row into the date and amount boxes and
 * keeps that amount in oldMoney. Saving validates the inputs and rechecks the activity budget with
 * the old amount swapped for the new one. It then updates po_cutter_faculty and po_main in one
 * transaction on that connection, and after a commit reprints the slip, raises DataUpdate and
 * closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project
{
    /// <summary>
    /// Edit twin of frmCutFaculty2: changes the date and amount of a department cut already
    /// recorded in po_cutter_faculty, and the endorser and approver kept on po_main.
    /// </summary>
    public partial class frmCutFaculty2Edit : Form
    {
        private string po_id_dept;
        private string project_id;
        private string user_login;
        private string id_login;
        private string depart_id;
        private string gProjectActId;
        private string AgreeID;
        private string ApproveID;
        /// <summary>
        /// Amount stored on the cut row when the form loaded. The budget check subtracts it so the
        /// edited cut is not counted twice. It is 0 when there is no row or the stored money is
        /// empty.
        /// </summary>
        private double oldMoney;
        /// <summary>
        /// Set by ShowData. When false, btnCutter_Click returns at once, so nothing can be saved
        /// even if the button is enabled again.
        /// </summary>
        private bool hasCut;

        private db_connect conn = new db_connect();
        /// <summary>
        /// One builder is reused for every query, so each use clears it first; without that, SQL
        /// from an earlier query would be prepended.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Holds the transaction around the two updates. Each command must be given it, because
        /// BeginTransaction is called on the shared connection that every command here uses.
        /// </summary>
        private SqlTransaction tr;

        /// <summary>
        /// Signature for DataUpdate. After a saved edit it carries "1".
        /// </summary>
        public delegate void DataLoad(object sender, CutPoEdit_arg e);
        public event DataLoad DataUpdate;

        public frmCutFaculty2Edit(string Po_id_dept, string Project_id, string User_login, string Id_log, string Depart_id, string sProjectActId)
        {
            InitializeComponent();
            po_id_dept = Po_id_dept;
            project_id = Project_id;
            user_login = User_login;
            id_login = Id_log;
            depart_id = Depart_id;
            gProjectActId = sProjectActId;
        }

        /// <summary>
        /// Closing first, if open, gives a known state before Open; an open connection is needed
        /// later for BeginTransaction. The IDs are cleared here and then overwritten by ShowData
        /// with the stored endorser and approver.
        /// </summary>
        private void frmCutFaculty2Edit_Load(object sender, EventArgs e)
        {
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            AgreeID = "";
            ApproveID = "";
            ShowData();
        }

        private void ShowData()
        {
            MyClass.SelectProjectById byId = new MyClass.SelectProjectById(project_id);
            txtProjectID.Text = byId.ProjectID;
            lblBudgetName.Text = byId.BudgetSname;
            lblProjectName.Text = byId.ProjectName;
            MyClass.SelectProjectActivities activities = new MyClass.SelectProjectActivities(gProjectActId);
            lblProject_act_id.Text = activities.ProjectActID;
            lblProject_act_name.Text = activities.ProjectActName;
            MyClass.SelectPoById byId2 = new MyClass.SelectPoById(project_id, po_id_dept);
            txtPoIdDept.Text = byId2.PoIdDept;
            lbl_date_po.Text = byId2.PoDate;
            lbl_own.Text = byId2.OwnName;
            lbl_type_po.Text = byId2.TypePoDetail;
            lbl_money_po.Text = byId2.MoneyPo.ToString("#,##0.00");
            lbl_po_object.Text = byId2.PoObject;
            lblExpen.Text = byId2.ExpenditureName;
            AgreeID = byId2.AgreePo;
            lblAgreeName.Text = byId2.AgreePoName;
            ApproveID = byId2.ApprovePc;
            lblApproveName.Text = byId2.ApprovePcName;

            // The cut being edited.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT date_cutter, money FROM po_cutter_faculty");
            // Uses the same three keys as the UPDATE in btnCutter_Click, so the row shown is the
            // row that gets changed. Only the first returned row is read.
            sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @ref_project_id AND project_activities_id = @project_activities_id");
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
            da.SelectCommand.Parameters.AddWithValue("@ref_project_id", project_id ?? "");
            da.SelectCommand.Parameters.AddWithValue("@project_activities_id", gProjectActId ?? "");
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                hasCut = true;
                mskDateCutter.Text = dt.Rows[0]["date_cutter"].ToString();
                oldMoney = 0;
                if (dt.Rows[0]["money"].ToString() != "")
                {
                    oldMoney = Convert.ToDouble(dt.Rows[0]["money"]);
                }
                txtMoneyCut.Text = oldMoney.ToString("#,##0.00");
            }
            else
            {
                // With no stored cut, both hasCut and the disabled button stop any save, and the
                // message sends the user to cut the set first.
                hasCut = false;
                oldMoney = 0;
                btnCutter.Enabled = false;
                MessageBox.Show("ชุดเบิกนี้ยังไม่ได้ตัดยอด กรุณาตัดยอดที่เมนูตัดยอดชุดเบิก", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            lblNameCutter.Text = user_login;
        }

        /// <summary>
        /// The picker reports a choice through getAgree. Saving checks and writes AgreeID, not the
        /// label text.
        /// </summary>
        private void btnAgree_Click(object sender, EventArgs e)
        {
            BoxData1 data = new BoxData1("Person");
            data.DataUpdate += new BoxData1.DataLoad(this.getAgree);
            data.ShowDialog();
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            BoxData1 data = new BoxData1("Person");
            data.DataUpdate += new BoxData1.DataLoad(this.getApprove);
            // Moves focus to the save button once the approver has been picked.
            data.ShowDialog();
            btnCutter.Focus();
        }

        private void getAgree(object sender, Data_arg e)
        {
            lblAgreeName.Text = e.Name;
            AgreeID = e.ID1;
        }

        private void getApprove(object sender, Data_arg e)
        {
            lblApproveName.Text = e.Name;
            ApproveID = e.ID1;
        }

        /// <summary>
        /// Default double.Parse allows thousands separators, so the loaded "1,500.00" passes. On a
        /// parse failure the last character is dropped, e.g. "12a" becomes "12". That assignment
        /// fires this handler again, so the shortened text is checked in turn.
        /// </summary>
        private void txtMoneyCut_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyCut.Text != "")
            {
                try
                {
                    double dTmp = double.Parse(txtMoneyCut.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int chk = txtMoneyCut.Text.Length;
                    txtMoneyCut.Text = txtMoneyCut.Text.Substring(0, chk - 1);
                }
            }
        }

        private void btnCutter_Click(object sender, EventArgs e)
        {
            if (!hasCut)
            {
                return;
            }
            // Compares with the text the masked date box holds when nothing is typed. A partly
            // filled date does not match and passes this check.
            if (mskDateCutter.Text == "  /  /")
            {
                MessageBox.Show("กรุณากรอกวันที่ตัดยอด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mskDateCutter.Focus();
                return;
            }
            if (txtMoneyCut.Text == "")
            {
                MessageBox.Show("กรุณากรอกจำนวนเงินที่ตัดยอด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtMoneyCut.Focus();
                return;
            }
            if (AgreeID == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลผู้เห็นชอบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (ApproveID == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลผู้อนุมัติ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            double newMoney = Convert.ToDouble(txtMoneyCut.Text);

            // The same limit as frmCutFaculty2, with the old cut taken out of the amount used.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT money_paid, money_pay FROM v_activity_paymoney");
            sb.Append(" WHERE activity_id = @activity_id AND year_id = @year_id AND budget_id = @budget_id");
            DataTable dtLimit = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            // The three keys come from fixed positions in project_id: five characters from index
            // 8, two from index 0, and one at index 2.
            da.SelectCommand.Parameters.AddWithValue("@activity_id", project_id.Substring(8, 5));
            da.SelectCommand.Parameters.AddWithValue("@year_id", project_id.Substring(0, 2));
            da.SelectCommand.Parameters.AddWithValue("@budget_id", project_id.Substring(2, 1));
            da.Fill(dtLimit);
            // If the view has no row for the activity, the limit check is skipped and the save
            // goes ahead.
            if (dtLimit.Rows.Count > 0)
            {
                double moneyLimit = Convert.ToDouble(dtLimit.Rows[0]["money_paid"]);
                // Example: with money_paid 100000, money_pay 90000, oldMoney 5000 and newMoney
                // 12000, the use is 97000 and the save passes. With newMoney 16000 the use is
                // 101000, which exceeds the limit and is refused.
                double moneyUse = Convert.ToDouble(dtLimit.Rows[0]["money_pay"]) - oldMoney + newMoney;
                if (moneyLimit < moneyUse)
                {
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจากยอดเงินที่เบิกจ่ายมากกว่ายอดเงินที่กำหนดให้ใช้ กรุณาติดต่อที่กองนโยบายและแผน", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            // Nothing is written unless the user answers Yes. Declining leaves the form open with
            // its edits.
            if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MyClass.CurrentDate cDate = new MyClass.CurrentDate();
                bool saved = false;
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("UPDATE po_cutter_faculty SET date_cutter = @date_cutter, money = @money");
                    sb.Append(", name_cutter = @name_cutter, last_date = @last_date, last_time = @last_time, user_update = @user_update");
                    sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @ref_project_id AND project_activities_id = @project_activities_id");
                    SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
                    cmd.Transaction = tr;
                    cmd.Parameters.AddWithValue("@date_cutter", mskDateCutter.Text);
                    // The amount is sent as the text of the double, and the date as the masked box
                    // text.
                    cmd.Parameters.AddWithValue("@money", newMoney.ToString());
                    cmd.Parameters.AddWithValue("@name_cutter", id_login ?? "");
                    cmd.Parameters.AddWithValue("@last_date", cDate.ShortDate);
                    cmd.Parameters.AddWithValue("@last_time", cDate.ShortTime);
                    cmd.Parameters.AddWithValue("@user_update", id_login ?? "");
                    cmd.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
                    cmd.Parameters.AddWithValue("@ref_project_id", project_id ?? "");
                    cmd.Parameters.AddWithValue("@project_activities_id", gProjectActId ?? "");
                    int num1 = cmd.ExecuteNonQuery();

                    sb.Remove(0, sb.Length);
                    sb.Append("UPDATE po_main SET cut_pc = @cut_pc, agree_po = @agree_po, approve_pc = @approve_pc");
                    sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id");
                    SqlCommand cmd2 = new SqlCommand(sb.ToString(), conn.dbcon);
                    cmd2.Transaction = tr;
                    // cut_pc is overwritten with the login ID of the user making this edit.
                    cmd2.Parameters.AddWithValue("@cut_pc", id_login ?? "");
                    cmd2.Parameters.AddWithValue("@agree_po", AgreeID);
                    cmd2.Parameters.AddWithValue("@approve_pc", ApproveID);
                    cmd2.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
                    cmd2.Parameters.AddWithValue("@project_id", project_id ?? "");
                    int num2 = cmd2.ExecuteNonQuery();

                    // Both updates must match at least one row. If either matches none, both are
                    // rolled back, so po_cutter_faculty and po_main never disagree.
                    if (num1 <= 0 || num2 <= 0)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        tr.Commit();
                        saved = true;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in either command undoes both and shows the database message.
                    tr.Rollback();
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Outside the try, so nothing after the commit can reach the rollback.
                if (saved)
                {
                    MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The cut slip is printed again, as frmCutFaculty2 does after a cut.
                    new frmPrintPoPage(txtProjectID.Text, po_id_dept, id_login, lblProject_act_id.Text).ShowDialog();
                    if (DataUpdate != null)
                    {
                        // Raised only after a commit and after the print dialog closes, so
                        // listeners refresh against saved data.
                        DataUpdate(this, new CutPoEdit_arg("1"));
                    }
                    Close();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
