using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace finance_project
{
    public partial class frmAgreePrice_eGP : Form
    {
        private void txtActivities_TextChanged(object sender, EventArgs e)
        {
            dtPo.Clear();
            ClearText2();          
            clear_text1();
            pnExpire.Visible = false;
            if (txtActivities.Text != "")
            {
                pnprojectActivities.Location = new Point(101, 125);
                pnprojectActivities.Visible = true;
                pnprojectActivities.TabIndex = 2;
                pnprojectActivities.TabIndex = 3;

                ShowProject_act(txtActivities.Text);
            }
            else
            {
                clear_text2();
                pnprojectActivities.Visible = false;
            }
        }


        private void dgProject_activities_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ShowDataProject_act(dgProject_activities.CurrentRow.Cells[0].Value.ToString());
            }
            catch
            {
                Project_actID = "";
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dNow();
        }

        #region "ShowDateProject_act"
        private void ShowDataProject_act(string project_act_id)
        {
            Project_actID = project_act_id;
            finance_project.MyClass.SelectProjectActivities sProject_Act = new finance_project.MyClass.SelectProjectActivities(Project_actID);
            txtActivities.Text = sProject_Act.ProjectActID;
            txtActivities_Name.Text = sProject_Act.ProjectActName;
            txtProjectId.Text = sProject_Act.ProjectID;
            txtProjectName.Text = sProject_Act.ProjectName;

            double dblMoneyProject = sProject_Act.MoneyProjectAct;
            txtMoneyProject.Text = sProject_Act.MoneyProjectAct.ToString("#,##0.00");
            cDate = new MyClass.CurrentDate();
            mskDate.Text = cDate.ShortDate;
            if (sProject_Act.DateExpire != "")
            {
                DateTime dtDeadLine = Convert.ToDateTime(sProject_Act.DateExpire);
                lblDateExpire.Text = dtDeadLine.ToLongDateString();
                TimeSpan dDiff = dtDeadLine.Subtract(Convert.ToDateTime(cDate.ShortDate));
                String daysLeft = dDiff.TotalDays.ToString();
                lblDateResult.Text = daysLeft;
                if (Convert.ToInt32(daysLeft) < 0)
                {
                    SetEnabledFalse();
                }
                else
                {
                    SetEnabledTrue();
                }

            }
            else
            {
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clear_text1();
                SetEnabledTrue();
            }
            txtActivities.Focus();
            pnProject.Visible = false;

            CheckPlanPurchase();
            btnPrint.Enabled = true;


            finance_project.MyClass.SumPaidProjectById sSumPaidDept = new finance_project.MyClass.SumPaidProjectById(Project_actID);
            double dblMoneyPaidDept = sSumPaidDept.MoneyPaidDept;
            txtMoneyPoProject.Text = dblMoneyPaidDept.ToString("#,##0.00");

            double dbl = dblMoneyProject - dblMoneyPaidDept;
            txtMoneyOnhand.Text = dbl.ToString("#,##0.00");


            DataTable dt = new DataTable();
            MyClass.QueryExpen qExpen = new MyClass.QueryExpen();
            DataTable dtExpen = new DataTable();

            dtExpen = qExpen.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
            if (dtExpen.Rows.Count > 0)
            {
                dt = dtExpen;
            }
            else
            {
                dt = qExpen.ExpenByProjectIDNotIn100(Project_actID);
            }

            cboExpenditure.DisplayMember = "expenditure_name";
            cboExpenditure.ValueMember = "expenditure_id";
            cboExpenditure.DataSource = dt;
            ClearText2();

            ProjectID = txtProjectId.Text;
            string SubstringProjectID = ProjectID.Substring(2, 1);
            if (SubstringProjectID == "A" || SubstringProjectID == "B" || SubstringProjectID == "C"
                   || SubstringProjectID == "D" || SubstringProjectID == "J" || SubstringProjectID == "Q" || SubstringProjectID == "R"
                    || SubstringProjectID == "P" || SubstringProjectID == "Y" || SubstringProjectID == "S" || SubstringProjectID == "O"
                    || SubstringProjectID == "N" || SubstringProjectID == "F" || SubstringProjectID == "H" || SubstringProjectID == "I"
                    || SubstringProjectID == "L" || SubstringProjectID == "M" || SubstringProjectID == "T"
                    || SubstringProjectID == "K"
                )
            {
                if (SubstringProjectID == "A" || SubstringProjectID == "Q" || SubstringProjectID == "R" || SubstringProjectID == "S")
                {
                    g4.Enabled = true;
                    btnAdd_Durable.Visible = true;
                    g5.Visible = true;
                    btnCheck.Enabled = false;
                    label38.Enabled = true;
                    txtNum_PO.Enabled = true;
                }
                else if (SubstringProjectID == "Y" || SubstringProjectID == "O" || SubstringProjectID == "N" || SubstringProjectID == "F"
                    || SubstringProjectID == "H" || SubstringProjectID == "I" || SubstringProjectID == "L" || SubstringProjectID == "M" || SubstringProjectID == "T")
                {
                    g4.Enabled = true;
                    btnAdd_Durable.Visible = true;
                    g5.Visible = true;
                    btnCheck.Enabled = true;
                    label38.Enabled = false;
                    txtNum_PO.Enabled = true;
                }
                else
                {
                    g4.Enabled = true;
                    btnAdd_Durable.Visible = true;
                    g5.Visible = true;
                    btnCheck.Enabled = false;
                    label38.Enabled = false;
                    txtNum_PO.Enabled = false;
                }
            }
            else
            {
                g4.Enabled = false;
                btnAdd_Durable.Visible = false;
                g5.Visible = false;
                btnCheck.Enabled = true;
            }

            txtBorrowNo.Focus();
            pnprojectActivities.Visible = false;

            CheckPlanPurchase();
            ShowPoData();
            btnPrint.Enabled = true;
        }
        #endregion
        private void btn_close_pnProject_act_Click(object sender, EventArgs e)
        {
            pnprojectActivities.Visible = false;
        }
        #region dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
