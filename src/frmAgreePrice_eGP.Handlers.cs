using finance_project;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Win32;
using finance_project.MyClass;
using finance_project.BoxData;
using System.Drawing;
namespace finance_project
{
	public partial class frmAgreePrice_eGP : Form
	{
				
		private void btnDel_Click(System.Object sender, System.EventArgs e)
		{
			
			if (PoIdEdit == "") {
				MessageBox.Show("ไม่พบข้อมูลที่จะลบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			} else {
				
				//--ตรวจสอบสถานะของชุดเบิก
                MyClass.SelectPoById objStatus = new MyClass.SelectPoById(ProjectID, PoIdEdit);
				string status_work_id = objStatus.StatusWorkId;
				string type_po_id = objStatus.TypePoId;
				
				if (status_work_id == "4" || status_work_id == "5" || status_work_id == "6" || status_work_id == "7" || status_work_id == "8" || status_work_id == "9") {
					MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				} else if (type_po_id != "01") {
					MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากชุดเบิกไม่ใช่ประเภทชุดเบิกจัดซื้อจัดจ้าง(พ.ด.)", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } else {
					if (MessageBox.Show("ต้องการลบชุดเบิกที่ " + PoIdEdit + " ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
						try {
							//-main
							string q = "DELETE FROM po_main WHERE po_id_dept = '" + SqlText(PoIdEdit) + "' AND project_id = '" + SqlText(ProjectID) + "'" + "AND project_activities_id = '" + SqlText(Project_actID) + "'";
							int a = mData.ExcuteData(q);
							
							//--detail
							string q2 = "DELETE FROM po_detail WHERE po_id_dept ='" + SqlText(PoIdEdit) + "' AND ref_project_id='" + SqlText(ProjectID) + "'";
							int a2 = mData.ExcuteData(q2);
							
							//-post detail
							string q2post = "DELETE FROM po_detail_post WHERE po_id_dept ='" + SqlText(PoIdEdit) + "' AND ref_project_id='" + SqlText(ProjectID) + "'";
							int a2post = mData.ExcuteData(q2post);
							
							//--compensation
							string q3 = "DELETE FROM compensation WHERE po_id_dept ='" + SqlText(PoIdEdit) + "' AND ref_project_id='" + SqlText(ProjectID) + "' AND project_activities_id = '" + SqlText(Project_actID) + "'";
							int a3 = mData.ExcuteData(q3);
							
							//--jourdet
							string q4 = "DELETE FROM jorney_crown WHERE po_id_dept ='" + SqlText(PoIdEdit) + "' AND ref_project_id='" + SqlText(ProjectID) + "' AND project_activities_id = '" + SqlText(Project_actID) + "'";
							int a4 = mData.ExcuteData(q4);
							
							//--mid commit
							string q5 = "DELETE FROM po_mid_check WHERE po_id_dept ='" + SqlText(PoIdEdit) + "' AND ref_project_id='" + SqlText(ProjectID) + "' AND project_activities_id = '" + SqlText(Project_actID) + "'";
							int a5 = mData.ExcuteData(q5);
							string q6 = "DELETE FROM po_mid_commit WHERE po_id_dept ='" + SqlText(PoIdEdit) + "' AND ref_project_id='" + SqlText(ProjectID) + "' AND project_activities_id = '" + SqlText(Project_actID) + "'";
							int a6 = mData.ExcuteData(q6);
							
							//---parties
							string q7 = "DELETE FROM po_parties WHERE po_id_dept  ='" + SqlText(PoIdEdit) + "' AND ref_project_id='" + SqlText(ProjectID) + "' AND project_activities_id = '" + SqlText(Project_actID) + "'";
							int a7 = mData.ExcuteData(q7);
							
							//-sub parties
							string q8 = "DELETE FROM po_sub_parties WHERE po_id_dept ='" + SqlText(PoIdEdit) + "' AND ref_project_id='" + SqlText(ProjectID) + "' AND project_activities_id = '" + SqlText(Project_actID) + "'";
							int a8 = mData.ExcuteData(q8);
							
							//--mag detail
							string q9 = "DELETE FROM magazine_detail WHERE po_id_dept = '" + SqlText(PoIdEdit) + "' AND ref_project_id = '" + SqlText(ProjectID) + "' AND project_activities_id = '" + SqlText(Project_actID) + "'";
							int a9 = mData.ExcuteData(q9);
							
							//-po_cutter_faculty
							string q10 = "DELETE FROM po_cutter_faculty WHERE po_id_dept = '" + SqlText(PoIdEdit) + "' AND ref_project_id = '" + SqlText(ProjectID) + "' AND project_activities_id = '" + SqlText(Project_actID) + "'";
							int a10 = mData.ExcuteData(q10);

                            //--public utility
                            string q11 = "DELETE FROM public_utility WHERE po_id_dept = '" + SqlText(PoIdEdit) + "' AND ref_project_id = '" + SqlText(ProjectID) + "' AND project_activities_id = '" + SqlText(Project_actID) + "'";
                            int a11 = mData.ExcuteData(q11);
							
							//--tb_textPo
							string q12 = "DELETE FROM tb_textPo WHERE po_id_dept = '" + SqlText(PoIdEdit) + "' AND ref_project_id = '" + SqlText(ProjectID) + "' AND project_activities_id = '" + SqlText(Project_actID) + "'";
							int a12 = mData.ExcuteData(q12);
							
							//--supportsnru_detail
							string q13 = "DELETE FROM supportsnru_detail WHERE po_id_dept = '" + SqlText(PoIdEdit) + "' AND ref_project_id = '" + SqlText(ProjectID) + "' AND project_activities_id = '" + SqlText(Project_actID) + "'";
							int a13 = mData.ExcuteData(q13);
							
							//--discount
							string q14 = "DELETE FROM tb_discount WHERE ref_po_id_dept = '" + SqlText(PoIdEdit) + "' AND ref_project_id = '" + SqlText(ProjectID) + "'";
							int a14 = mData.ExcuteData(q14);
							
							//Create History Transaction
							sb.Remove(0, sb.Length);
							sb.Append("INSERT INTO transaction_po(project_id, po_id_dept, last_date, last_time, user_update)");
							sb.Append(" VALUES('" + SqlText(ProjectID) + "', '" + SqlText(PoIdEdit) + "', '" + SqlText(cDate.ShortDate) + "'");
							sb.Append(", '" + SqlText(cDate.ShortTime) + "', '" + SqlText(id_login) + "')");
							mData.ExcuteData(sb.ToString());
							
							MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
							ShowDataProject_act(Project_actID);
						} catch {
							MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
				}
			}
			
			
		}
		
		private void txtPoIdDept_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
				mskDate.Focus();
			}
		}
		
		private void dgMain_CellClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try {
				//-----เรียกตาม PO_ID
				string po_id_dept = dgMain.CurrentRow.Cells[0].Value.ToString();
				if (po_id_dept != "") {
					search_po(po_id_dept);
				} else {
					ClearText2();
				}
			} catch {
				MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		
		private void txt_money_po_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (txtMoneyPo.Text != "") {
				try {
					double aa = double.Parse(txtMoneyPo.Text);
				} catch {
					MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					int s = txtMoneyPo.Text.Length;
					txtMoneyPo.Text = txtMoneyPo.Text.Substring(0, s - 1);
				}
			}
			SumMoney();
		}
		
		private void cboBudget_TextChanged(System.Object sender, System.EventArgs e)
		{
			clear_text1();
			clear_text2();
			ClearText2();
			
			txtActivities.Focus();
		}
		
		private void txtPoIdDept_Click(System.Object sender, System.EventArgs e)
		{
			MessageBox.Show("รหัสชุดเบิกระบบจะรันให้อัตโนมัติ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		
		private void btnClosePnExpire_Click(System.Object sender, System.EventArgs e)
		{
			pnExpire.Visible = false;
		}
		
		private void btnCancle_Click(System.Object sender, System.EventArgs e)
		{
			ClearText2();
			dNow();
			dgMain.ClearSelection();
		}
		
		
		private void btnPrint_Click(System.Object sender, System.EventArgs e)
		{
			
			finance_project.frmReport.frmReportAgreePrice frmPrint;
            if (ProjectID != "")
            {
			    frmPrint = new finance_project.frmReport.frmReportAgreePrice(ProjectID.Substring(0, 2), ProjectID.Substring(8, 5), PoIdEdit);
            }
            else
            {
                frmPrint = new finance_project.frmReport.frmReportAgreePrice("", "", "");
            }
			frmPrint.MdiParent = this.MdiParent;
			frmPrint.Show();
		}
		
		private void btnCheck_Click(System.Object sender, System.EventArgs e)
		{
			if (txtMoneyPo.Text == "") {
				MessageBox.Show("กรุณากรอกจำนวนเงินที่ขออนุมัติ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			} else {
				
				sb.Remove(0, sb.Length);
				sb.Append("SELECT type_check_id, type_check_name FROM type_check");
				sb.Append(" WHERE type_check_id IN ('01', '02','03','04')");
				sb.Append(" ORDER BY type_check_id ASC");
				DataTable dt_cboCheck = new DataTable();
				dt_cboCheck = mData.SelectByDataTable(sb.ToString());
				cboTypeCheck.ValueMember = "type_check_id";
				cboTypeCheck.DisplayMember = "type_check_name";
				cboTypeCheck.DataSource = dt_cboCheck;
				
				pnCheck.Location = new System.Drawing.Point(106, 355);
				pnCheck.Visible = true;
				cboTypeCheck.Focus();
				
			}
		}
		
		private void txtKeywordCheck_TextChanged(System.Object sender, System.EventArgs e)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add(new DataColumn("รหัสประชาชน", typeof(string)));
			dt.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
			sb.Remove(0, sb.Length);
			sb.Append("SELECT tb_person.CITIZEN_ID, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS CheckName");
			sb.Append(" FROM tb_person LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
			sb.Append(" WHERE tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME LIKE '%" + txtKeywordCheck.Text.Replace("'", "''") + "%'");
			
			if (cboTypeCheck.SelectedValue.ToString() == "01") {
				sb.Append(" AND STAFFTYPE_ID IN('01', '02', '07')");
			}
			if (cboTypeCheck.SelectedValue.ToString() == "02" || cboTypeCheck.SelectedValue.ToString() == "03" || cboTypeCheck.SelectedValue.ToString() == "04") {
                sb.Append(" AND STAFFTYPE_ID IN('01', '02', '03', '07')");
			}
			
			sb.Append(" ORDER BY tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME ASC");
			
			SqlDataReader dr = mData.SelectByDataReader(sb.ToString());
			while (dr.Read()) {
				DataRow row = dt.NewRow();
				row[0] = dr["CITIZEN_ID"].ToString();
				row[1] = dr["CheckName"].ToString();
				dt.Rows.Add(row);
			}
			dr.Close();
			
			dgCheck.DataSource = dt;
			MyClass.MyStyle objStyle = new MyClass.MyStyle();
			objStyle.SetDataGridView(dgCheck);
			dgCheck.Columns[0].Visible = false;
			dgCheck.Columns[1].Width = 300;
		}
		
		private void btnClosePnCheck_Click(System.Object sender, System.EventArgs e)
		{
			pnCheck.Visible = false;
		}
		
		private void cboTypeCheck_SelectedIndexChanged(object sender, EventArgs e)
		{
			txtKeywordCheck.Clear();
		}
		
		private void dgCheck_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			
			try {
				string type_check_id = cboTypeCheck.SelectedValue.ToString();
				string type_check_name = cboTypeCheck.Text;
				string name = dgCheck.CurrentRow.Cells[1].Value.ToString();
				string id = dgCheck.CurrentRow.Cells[0].Value.ToString();
				
				ShowCheck(type_check_id, id, name, type_check_name);
			} catch {
				MessageBox.Show("เกิดข้อผิดพลาด ชื่อผู้ตรวจรับอาจซ้ำ กรุณาตรวจสอบให้ถูกต้อง", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		
		private void btnOwnPo_Click(System.Object sender, System.EventArgs e)
		{
			ShowBoxData("Person", "OwnPo");
		}
		
		private void btnStaffSupplies_Click(System.Object sender, System.EventArgs e)
		{
			ShowBoxData("Person", "Supplies");
		}
		
		private void btnCommit_Click(System.Object sender, System.EventArgs e)
		{
			ShowBoxData("Person", "Commit");
		}
		
		private void btnParties_Click(System.Object sender, System.EventArgs e)
		{
			BoxParties BPT = new BoxParties();
			BPT.DataUpdate += getParties;
			BPT.ShowDialog();
		}
		
		private void btnAgree_Click(System.Object sender, System.EventArgs e)
		{
			ShowBoxData("Person", "Agree");
		}
		
		private void ShowBoxData(string ID, string ID2)
		{
			BoxData1 BD1 = new BoxData1(ID);
			string switchExpr = ID2;
			switch (switchExpr) {
				case "OwnPo":
					BD1.DataUpdate += getOwnPo;
					break;
				case "Supplies":
					BD1.DataUpdate += getSupplies;
					break;
				case "Commit":
					BD1.DataUpdate += getCommit;
					break;
				case "Agree":
					BD1.DataUpdate += getAgree;
					break;
			}
			BD1.ShowDialog();
		}
		
		private void getOwnPo(object sender, Data_arg e)
		{
			txtOwnPoName.Text = e.Name;
			OwnPo = e.ID1;
		}
		
		private void getSupplies(object sender, Data_arg e)
		{
			txtStaffSupplies.Text = e.Name;
			SuppliesID = e.ID1;
		}
		
		private void getCommit(object sender, Data_arg e)
		{
			txtCommitName.Text = e.Name;
			CommitID = e.ID1;
		}
		
		private void getAgree(object sender, Data_arg e)
		{
			txtAgree.Text = e.Name;
			AgreeID = e.ID1;
		}
		
		private void getParties(object sender, BoxParties.parties_arg e)
		{
			txtPartiesName.Text = e.Name;
			PartiesID = e.ID1;
		}
		
		private void CreateDTCheck()
		{
			dtCheck.Columns.Add(new DataColumn("รหัสประเภท", typeof( string)));
			dtCheck.Columns.Add(new DataColumn("รหัสประชาชน", typeof( string)));
			dtCheck.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof( string)));
			dtCheck.Columns.Add(new DataColumn("ชื่อประเภท", typeof( string)));

            
			dtCheck.PrimaryKey = new DataColumn[] {dtCheck.Columns[1]};
		}
		
		private void ShowCheck(string type_check_id, string check_id, string check_name, string type_check_name)
		{
			DataRow row = dtCheck.NewRow();
			row[0] = type_check_id;
			row[1] = check_id;
			row[2] = check_name;
			row[3] = type_check_name;
			dtCheck.Rows.Add(row);
			
			dgCheckDetail.DataSource = dtCheck;
			
			MyClass.MyStyle objStyle = new MyClass.MyStyle();
			objStyle.SetDataGridView(dgCheckDetail);
			dgCheckDetail.Columns[0].Visible = false;
			dgCheckDetail.Columns[1].Visible = false;
			dgCheckDetail.Columns[2].Width = 150;
			dgCheckDetail.Columns[3].Width = 120;
		}
		
		private void txtKeywordCheck_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
				dgCheck.Focus();
			}
		}
		
		private void dgCheck_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
                dgCheck_CellDoubleClick(null, null);
			}
		}
		
		private void dgCheckDetail_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try {
				IdDelCheck = dgCheckDetail.CurrentRow.Cells[1].Value.ToString();
				btnDelCheck.Enabled = true;
			} catch {
				MessageBox.Show("No Data", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		
		private void btnDelCheck_Click(System.Object sender, System.EventArgs e)
		{
			if (IdDelCheck == "") {
				MessageBox.Show("กรุณาเลือกข้อมูลที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			} else {
				if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
					dtCheck.Rows.Find(IdDelCheck).Delete();
					dgCheckDetail.DataSource = dtCheck;
					btnDelCheck.Enabled = false;
					IdDelCheck = "";
					dgCheckDetail.ClearSelection();
				}
			}
		}
		
		//===========ระบุวันที่ส่งมอบ
		private void txtNumDateSend_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (txtNumDateSend.Text != "") {
				try {
					int a = int.Parse(txtNumDateSend.Text);
				} catch {
					MessageBox.Show("กรอกข้อมูลเป็นตัวเลขเท่านั้น หรือ ระบุวันที่ส่งมอบให้ถูกต้อง", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					int s = txtNumDateSend.Text.Length;
					txtNumDateSend.Text = txtNumDateSend.Text.Substring(0, s - 1);
				}
			}
			
		}
		
		private void ShowDateSend()
		{
			
			try {
				DateTime oDate = new DateTime(Convert.ToInt32(mskDate.Text.Substring(6, 4)) - 543, Convert.ToInt32(mskDate.Text.Substring(3, 2)), Convert.ToInt32(mskDate.Text.Substring(0, 2)));
				string edate = oDate.AddDays(Convert.ToInt32(txtNumDateSend.Text)).ToString("dd/MM/yyyy");
				
			} catch (Exception) {
				
			}
			
		}
		
		private void mskDate_TextChanged(System.Object sender, System.EventArgs e)
		{
			
		}
		
		private void btnPlanPurchase_Click(System.Object sender, System.EventArgs e)
		{
			frmPlanPurchaseDetail objPlan = new frmPlanPurchaseDetail(ProjectID);
			objPlan.ShowDialog();
		}
		
		private void btnBorrowID_Click(System.Object sender, System.EventArgs e)
		{
			BoxBorrowID objBorrow = new BoxBorrowID(ProjectID, Project_actID);
			objBorrow.DataUpdate += getBorrowID;
			objBorrow.ShowDialog();
		}
		
		private void getBorrowID(object sender, DataBorrow e)
		{
			txtBorrowNo.Text = e.BorrowNo;
		}
		
		private void btnDept_Click(System.Object sender, System.EventArgs e)
		{
			BoxDept BD = new BoxDept();
			BD.DataUpdate += getDept;
			BD.ShowDialog();
		}
		
		private void getDept(object sender, Dept_arg e)
		{
			txtDept.Text = e.Name;
			DeptID = e.ID1;
		}
		
		private void btnActivity_Click(System.Object sender, System.EventArgs e)
		{
			if (DeptID == "") {
				MessageBox.Show("กรุณาเลือกคณะ/ศูนย์/สำนัก จากกล่องตัวเลือก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			} else {
				BoxActivity BA = new BoxActivity(DeptID);
				BA.DataUpdate += getActivity;
				BA.ShowDialog();
			}
		}
		
		private void getActivity(object sender, Activity_arg e)
		{
			txtSubDept.Text = e.Name;
		}
		
		private void btnDelNo2_Click(System.Object sender, System.EventArgs e)
		{
			txtBorrowNo.Clear();
		}
		
		private void btnAdd_Durable_Click(object sender, EventArgs e)
		{
			frmCheckDurable objPoDurable = new frmCheckDurable(this.user_login, this.id_login, this.depart_id, this.sub_department, this.project_id_send);
			objPoDurable.Show();
		}
		
		private void chkCurrent_CheckedChanged(object sender, EventArgs e)
		{
			if (chkCurrent.Checked == false) {
				txtNameCurrent.Text = "";
			} else {
				txtNameCurrent.Focus();
			}
		}
		
		private void txtProject_eGP_TextChanged(object sender, EventArgs e)
		{
			if (txtProject_eGP.Text != "") {
				try {
					double aa = double.Parse(txtProject_eGP.Text);
				} catch {
					MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					int s = txtProject_eGP.Text.Length;
					txtProject_eGP.Text = txtProject_eGP.Text.Substring(0, s - 1);
				}
			}
		}
		
		private void txtBorro_eGP_TextChanged(object sender, EventArgs e)
		{
			if (txtBorro_eGP.Text != "") {
				try {
					double aa = double.Parse(txtBorro_eGP.Text);
				} catch {
					MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					int s = txtBorro_eGP.Text.Length;
					txtBorro_eGP.Text = txtBorro_eGP.Text.Substring(0, s - 1);
				}
			}
		}
		
		private void txtMoneyBudget_TextChanged(object sender, EventArgs e)
		{
			if (txtMoneyBudget.Text != "") {
				try {
					double aa = double.Parse(txtMoneyBudget.Text);
				} catch {
					MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					int s = txtMoneyBudget.Text.Length;
					txtMoneyBudget.Text = txtMoneyBudget.Text.Substring(0, s - 1);
				}
			}
		}

        private void SumMoney()
        {
            try
            {
                double money = 0;
                if (txtMoneyPo.Text != "")
                {
                    money = System.Convert.ToDouble(txtMoneyPo.Text);
                }
                double a = money;
                double sum = a;
                txtMoneyBudget.Text = sum.ToString();
            }
            catch (Exception Ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + Ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
		
		
		private static string SqlText(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}
		
		private void CreateHeadProject_act()
		{
			dt_project_act.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof( string)));
			dt_project_act.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof( string)));
			dt_project_act.Columns.Add(new DataColumn("รหัสโครงการ", typeof( string)));
			dt_project_act.Columns.Add(new DataColumn("ชื่อโครงการ", typeof( string)));
		}
		
		private void ShowProject_act(string project_act_id)
		{
			dt_project_act.Clear();
			
			//--main
			sb.Remove(0, sb.Length);
			sb.Append("SELECT tb_account_project.project_id, project_main.project_name");
			sb.Append(",tb_account_project.project_activities_id,tb_project_activities.project_activities_name");
			sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id ");
			sb.Append(" INNER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
			sb.Append(" WHERE tb_account_project.citizen_id = '" + SqlText(id_login) + "' AND (project_main.budget_id = '" + SqlText(cboBudget.SelectedValue.ToString()) + "')");
			sb.Append(" AND (tb_account_project.project_activities_id LIKE '%" + txtActivities.Text.Replace("'", "''") + "%')");
			sb.Append(" AND (project_main.yr_id = '" + SqlText(this.cboYear.GetYearValue) + "')");
			sb.Append(" ORDER BY project_main.project_id ASC");
			
			SqlDataReader objReader = mData.SelectByDataReader(sb.ToString());
			while (objReader.Read()) {
				DataRow row = dt_project_act.NewRow();
				row[0] = objReader["project_activities_id"];
				row[1] = objReader["project_activities_name"];
				row[2] = objReader["project_id"];
				row[3] = objReader["project_name"];
				dt_project_act.Rows.Add(row);
			}
			objReader.Close();
			dgProject_activities.DataSource = dt_project_act;
			
			MyClass.MyStyle objStyle = new MyClass.MyStyle();
			objStyle.SetDataGridView(dgProject_activities);
			dgProject_activities.Columns[0].Frozen = true;
			dgProject_activities.Columns[0].Width = 130;
			dgProject_activities.Columns[1].Width = 200;
			dgProject_activities.Columns[2].Width = 100;
			dgProject_activities.Columns[3].Width = 150;
			dgProject_activities.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgProject_activities.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		}
	}
}
