namespace finance_project
{
    partial class frmAgreePrice_Instant
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnprojectActivities = new System.Windows.Forms.Panel();
            this.dgProject_activities = new System.Windows.Forms.DataGridView();
            this.btn_close_pnProject_act = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboYear = new finance_project.YearControl();
            this.label2 = new System.Windows.Forms.Label();
            this.cboBudget = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtActivities = new System.Windows.Forms.TextBox();
            this.txtActivities_Name = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtProjectId = new System.Windows.Forms.TextBox();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMoneyProject = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMoneyPoProject = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMoneyOnhand = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblDateExpire = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDateResult = new System.Windows.Forms.Label();
            this.lblExpire = new System.Windows.Forms.Label();
            this.g2 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.mskDate = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtOwnPoName = new System.Windows.Forms.TextBox();
            this.btnOwnPo = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.cboExpenditure = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBookId = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPoObject = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtMoneyPo = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtBorrowNo = new System.Windows.Forms.TextBox();
            this.btnBorrowID = new System.Windows.Forms.Button();
            this.btnDelNo2 = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.cboTypeReceive = new System.Windows.Forms.ComboBox();
            this.chkCurrent = new System.Windows.Forms.CheckBox();
            this.txtNameCurrent = new System.Windows.Forms.TextBox();
            this.g3 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtOwnJorney = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtPosition = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtDetailJorney = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtPlaceJorney = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.mskDateBook = new System.Windows.Forms.MaskedTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.mskDateStart = new System.Windows.Forms.MaskedTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.mskDateEnd = new System.Windows.Forms.MaskedTextBox();
            this.g4 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtCarNo = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtDriver = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.mskDateBroken = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtGarage = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtDetailLose = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtList = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtMoneyRepair = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.txt_po_id = new System.Windows.Forms.TextBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.pnprojectActivities.SuspendLayout();
            this.g2.SuspendLayout();
            this.g3.SuspendLayout();
            this.g4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnprojectActivities
            // 
            this.pnprojectActivities.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnprojectActivities.Location = new System.Drawing.Point(101, 100);
            this.pnprojectActivities.Name = "pnprojectActivities";
            this.pnprojectActivities.Size = new System.Drawing.Size(540, 240);
            this.pnprojectActivities.TabIndex = 0;
            this.pnprojectActivities.Visible = false;
            this.pnprojectActivities.Controls.Add(this.dgProject_activities);
            this.pnprojectActivities.Controls.Add(this.btn_close_pnProject_act);
            // 
            // dgProject_activities
            // 
            this.dgProject_activities.AllowUserToAddRows = false;
            this.dgProject_activities.AllowUserToDeleteRows = false;
            this.dgProject_activities.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgProject_activities.Location = new System.Drawing.Point(3, 3);
            this.dgProject_activities.MultiSelect = false;
            this.dgProject_activities.Name = "dgProject_activities";
            this.dgProject_activities.ReadOnly = true;
            this.dgProject_activities.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProject_activities.Size = new System.Drawing.Size(532, 205);
            this.dgProject_activities.TabIndex = 0;
            this.dgProject_activities.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_activities_CellDoubleClick);
            // 
            // btn_close_pnProject_act
            // 
            this.btn_close_pnProject_act.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close_pnProject_act.Location = new System.Drawing.Point(505, 212);
            this.btn_close_pnProject_act.Name = "btn_close_pnProject_act";
            this.btn_close_pnProject_act.Size = new System.Drawing.Size(28, 23);
            this.btn_close_pnProject_act.TabIndex = 1;
            this.btn_close_pnProject_act.Text = "X";
            this.btn_close_pnProject_act.UseVisualStyleBackColor = true;
            this.btn_close_pnProject_act.Click += new System.EventHandler(this.btn_close_pnProject_act_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "ปีงบประมาณ";
            // 
            // cboYear
            // 
            this.cboYear.BackColor = System.Drawing.Color.Transparent;
            this.cboYear.Location = new System.Drawing.Point(85, 8);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(165, 14);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "ประเภทงบประมาณ";
            // 
            // cboBudget
            // 
            this.cboBudget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBudget.FormattingEnabled = true;
            this.cboBudget.Location = new System.Drawing.Point(265, 10);
            this.cboBudget.Name = "cboBudget";
            this.cboBudget.Size = new System.Drawing.Size(150, 21);
            this.cboBudget.TabIndex = 4;
            this.cboBudget.SelectedIndexChanged += new System.EventHandler(this.cboBudget_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 43);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "รหัสกิจกรรม";
            // 
            // txtActivities
            // 
            this.txtActivities.Location = new System.Drawing.Point(100, 40);
            this.txtActivities.Name = "txtActivities";
            this.txtActivities.Size = new System.Drawing.Size(130, 20);
            this.txtActivities.TabIndex = 6;
            this.txtActivities.TextChanged += new System.EventHandler(this.txtActivities_TextChanged);
            // 
            // txtActivities_Name
            // 
            this.txtActivities_Name.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtActivities_Name.Location = new System.Drawing.Point(240, 40);
            this.txtActivities_Name.Name = "txtActivities_Name";
            this.txtActivities_Name.ReadOnly = true;
            this.txtActivities_Name.Size = new System.Drawing.Size(400, 20);
            this.txtActivities_Name.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 69);
            this.label4.Name = "label4";
            this.label4.TabIndex = 8;
            this.label4.Text = "รหัสโครงการ";
            // 
            // txtProjectId
            // 
            this.txtProjectId.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectId.Location = new System.Drawing.Point(100, 66);
            this.txtProjectId.Name = "txtProjectId";
            this.txtProjectId.ReadOnly = true;
            this.txtProjectId.Size = new System.Drawing.Size(130, 20);
            this.txtProjectId.TabIndex = 9;
            // 
            // txtProjectName
            // 
            this.txtProjectName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectName.Location = new System.Drawing.Point(240, 66);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.ReadOnly = true;
            this.txtProjectName.Size = new System.Drawing.Size(400, 20);
            this.txtProjectName.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 95);
            this.label5.Name = "label5";
            this.label5.TabIndex = 11;
            this.label5.Text = "เงินในกิจกรรม";
            // 
            // txtMoneyProject
            // 
            this.txtMoneyProject.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyProject.Location = new System.Drawing.Point(100, 92);
            this.txtMoneyProject.Name = "txtMoneyProject";
            this.txtMoneyProject.ReadOnly = true;
            this.txtMoneyProject.Size = new System.Drawing.Size(130, 20);
            this.txtMoneyProject.TabIndex = 12;
            this.txtMoneyProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(240, 95);
            this.label6.Name = "label6";
            this.label6.TabIndex = 13;
            this.label6.Text = "เบิกแล้ว";
            // 
            // txtMoneyPoProject
            // 
            this.txtMoneyPoProject.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyPoProject.Location = new System.Drawing.Point(300, 92);
            this.txtMoneyPoProject.Name = "txtMoneyPoProject";
            this.txtMoneyPoProject.ReadOnly = true;
            this.txtMoneyPoProject.Size = new System.Drawing.Size(120, 20);
            this.txtMoneyPoProject.TabIndex = 14;
            this.txtMoneyPoProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(430, 95);
            this.label7.Name = "label7";
            this.label7.TabIndex = 15;
            this.label7.Text = "คงเหลือ";
            // 
            // txtMoneyOnhand
            // 
            this.txtMoneyOnhand.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyOnhand.Location = new System.Drawing.Point(480, 92);
            this.txtMoneyOnhand.Name = "txtMoneyOnhand";
            this.txtMoneyOnhand.ReadOnly = true;
            this.txtMoneyOnhand.Size = new System.Drawing.Size(120, 20);
            this.txtMoneyOnhand.TabIndex = 16;
            this.txtMoneyOnhand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 123);
            this.label8.Name = "label8";
            this.label8.TabIndex = 17;
            this.label8.Text = "วันสิ้นสุดการเบิกจ่าย";
            // 
            // lblDateExpire
            // 
            this.lblDateExpire.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblDateExpire.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDateExpire.Location = new System.Drawing.Point(130, 119);
            this.lblDateExpire.Name = "lblDateExpire";
            this.lblDateExpire.Size = new System.Drawing.Size(150, 22);
            this.lblDateExpire.TabIndex = 18;
            this.lblDateExpire.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(290, 123);
            this.label9.Name = "label9";
            this.label9.TabIndex = 19;
            this.label9.Text = "จำนวนวันคงเหลือ";
            // 
            // lblDateResult
            // 
            this.lblDateResult.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblDateResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDateResult.Location = new System.Drawing.Point(385, 119);
            this.lblDateResult.Name = "lblDateResult";
            this.lblDateResult.Size = new System.Drawing.Size(60, 22);
            this.lblDateResult.TabIndex = 20;
            this.lblDateResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExpire
            // 
            this.lblExpire.AutoSize = true;
            this.lblExpire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblExpire.ForeColor = System.Drawing.Color.Red;
            this.lblExpire.Location = new System.Drawing.Point(460, 123);
            this.lblExpire.Name = "lblExpire";
            this.lblExpire.TabIndex = 21;
            this.lblExpire.Text = "หมดเวลาการทำชุดเบิกของกิจกรรมนี้แล้ว";
            this.lblExpire.Visible = false;
            // 
            // g2
            // 
            this.g2.Location = new System.Drawing.Point(12, 150);
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(480, 300);
            this.g2.TabIndex = 22;
            this.g2.TabStop = false;
            this.g2.Text = "ข้อมูลชุดเบิก";
            this.g2.Controls.Add(this.label10);
            this.g2.Controls.Add(this.txtPoIdDept);
            this.g2.Controls.Add(this.label11);
            this.g2.Controls.Add(this.mskDate);
            this.g2.Controls.Add(this.label12);
            this.g2.Controls.Add(this.txtOwnPoName);
            this.g2.Controls.Add(this.btnOwnPo);
            this.g2.Controls.Add(this.label13);
            this.g2.Controls.Add(this.cboExpenditure);
            this.g2.Controls.Add(this.label14);
            this.g2.Controls.Add(this.txtBookId);
            this.g2.Controls.Add(this.label15);
            this.g2.Controls.Add(this.txtPoObject);
            this.g2.Controls.Add(this.label16);
            this.g2.Controls.Add(this.txtMoneyPo);
            this.g2.Controls.Add(this.label17);
            this.g2.Controls.Add(this.txtBorrowNo);
            this.g2.Controls.Add(this.btnBorrowID);
            this.g2.Controls.Add(this.btnDelNo2);
            this.g2.Controls.Add(this.label18);
            this.g2.Controls.Add(this.cboTypeReceive);
            this.g2.Controls.Add(this.chkCurrent);
            this.g2.Controls.Add(this.txtNameCurrent);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 25);
            this.label10.Name = "label10";
            this.label10.TabIndex = 0;
            this.label10.Text = "รหัสชุดเบิก";
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.Location = new System.Drawing.Point(110, 22);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new System.Drawing.Size(100, 20);
            this.txtPoIdDept.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(220, 25);
            this.label11.Name = "label11";
            this.label11.TabIndex = 2;
            this.label11.Text = "วันที่ขอเบิก";
            // 
            // mskDate
            // 
            this.mskDate.Location = new System.Drawing.Point(300, 22);
            this.mskDate.Mask = "##/##/####";
            this.mskDate.Name = "mskDate";
            this.mskDate.Size = new System.Drawing.Size(100, 20);
            this.mskDate.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 53);
            this.label12.Name = "label12";
            this.label12.TabIndex = 4;
            this.label12.Text = "ผู้ขอเบิก";
            // 
            // txtOwnPoName
            // 
            this.txtOwnPoName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtOwnPoName.Location = new System.Drawing.Point(110, 50);
            this.txtOwnPoName.Name = "txtOwnPoName";
            this.txtOwnPoName.ReadOnly = true;
            this.txtOwnPoName.Size = new System.Drawing.Size(300, 20);
            this.txtOwnPoName.TabIndex = 5;
            // 
            // btnOwnPo
            // 
            this.btnOwnPo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOwnPo.Location = new System.Drawing.Point(415, 48);
            this.btnOwnPo.Name = "btnOwnPo";
            this.btnOwnPo.Size = new System.Drawing.Size(28, 23);
            this.btnOwnPo.TabIndex = 6;
            this.btnOwnPo.Text = "...";
            this.btnOwnPo.UseVisualStyleBackColor = true;
            this.btnOwnPo.Click += new System.EventHandler(this.btnOwnPo_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 81);
            this.label13.Name = "label13";
            this.label13.TabIndex = 7;
            this.label13.Text = "หมวดรายจ่าย";
            // 
            // cboExpenditure
            // 
            this.cboExpenditure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExpenditure.FormattingEnabled = true;
            this.cboExpenditure.Location = new System.Drawing.Point(110, 78);
            this.cboExpenditure.Name = "cboExpenditure";
            this.cboExpenditure.Size = new System.Drawing.Size(300, 21);
            this.cboExpenditure.TabIndex = 8;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 109);
            this.label14.Name = "label14";
            this.label14.TabIndex = 9;
            this.label14.Text = "หนังสือราชการ";
            // 
            // txtBookId
            // 
            this.txtBookId.Location = new System.Drawing.Point(110, 106);
            this.txtBookId.Name = "txtBookId";
            this.txtBookId.Size = new System.Drawing.Size(300, 20);
            this.txtBookId.TabIndex = 10;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 137);
            this.label15.Name = "label15";
            this.label15.TabIndex = 11;
            this.label15.Text = "วัตถุประสงค์การเบิก";
            // 
            // txtPoObject
            // 
            this.txtPoObject.Location = new System.Drawing.Point(110, 134);
            this.txtPoObject.Multiline = true;
            this.txtPoObject.Name = "txtPoObject";
            this.txtPoObject.Size = new System.Drawing.Size(350, 40);
            this.txtPoObject.TabIndex = 12;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 185);
            this.label16.Name = "label16";
            this.label16.TabIndex = 13;
            this.label16.Text = "จำนวนเงินที่ขอเบิก";
            // 
            // txtMoneyPo
            // 
            this.txtMoneyPo.Location = new System.Drawing.Point(110, 182);
            this.txtMoneyPo.Name = "txtMoneyPo";
            this.txtMoneyPo.Size = new System.Drawing.Size(120, 20);
            this.txtMoneyPo.TabIndex = 14;
            this.txtMoneyPo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoneyPo.TextChanged += new System.EventHandler(this.txtMoney_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 213);
            this.label17.Name = "label17";
            this.label17.TabIndex = 15;
            this.label17.Text = "เลขที่สัญญายืมเงิน";
            // 
            // txtBorrowNo
            // 
            this.txtBorrowNo.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtBorrowNo.Location = new System.Drawing.Point(110, 210);
            this.txtBorrowNo.Name = "txtBorrowNo";
            this.txtBorrowNo.ReadOnly = true;
            this.txtBorrowNo.Size = new System.Drawing.Size(120, 20);
            this.txtBorrowNo.TabIndex = 16;
            // 
            // btnBorrowID
            // 
            this.btnBorrowID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrowID.Location = new System.Drawing.Point(235, 208);
            this.btnBorrowID.Name = "btnBorrowID";
            this.btnBorrowID.Size = new System.Drawing.Size(28, 23);
            this.btnBorrowID.TabIndex = 17;
            this.btnBorrowID.Text = "...";
            this.btnBorrowID.UseVisualStyleBackColor = true;
            this.btnBorrowID.Click += new System.EventHandler(this.btnBorrowID_Click);
            // 
            // btnDelNo2
            // 
            this.btnDelNo2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelNo2.Location = new System.Drawing.Point(265, 208);
            this.btnDelNo2.Name = "btnDelNo2";
            this.btnDelNo2.Size = new System.Drawing.Size(28, 23);
            this.btnDelNo2.TabIndex = 18;
            this.btnDelNo2.Text = "X";
            this.btnDelNo2.UseVisualStyleBackColor = true;
            this.btnDelNo2.Click += new System.EventHandler(this.btnDelNo2_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 241);
            this.label18.Name = "label18";
            this.label18.TabIndex = 19;
            this.label18.Text = "ประเภทการรับเงิน";
            // 
            // cboTypeReceive
            // 
            this.cboTypeReceive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeReceive.FormattingEnabled = true;
            this.cboTypeReceive.Location = new System.Drawing.Point(110, 238);
            this.cboTypeReceive.Name = "cboTypeReceive";
            this.cboTypeReceive.Size = new System.Drawing.Size(200, 21);
            this.cboTypeReceive.TabIndex = 20;
            // 
            // chkCurrent
            // 
            this.chkCurrent.AutoSize = true;
            this.chkCurrent.Location = new System.Drawing.Point(10, 268);
            this.chkCurrent.Name = "chkCurrent";
            this.chkCurrent.TabIndex = 21;
            this.chkCurrent.Text = "คืนเงินสด";
            this.chkCurrent.UseVisualStyleBackColor = true;
            this.chkCurrent.CheckedChanged += new System.EventHandler(this.chkCurrent_CheckedChanged);
            // 
            // txtNameCurrent
            // 
            this.txtNameCurrent.Location = new System.Drawing.Point(110, 266);
            this.txtNameCurrent.Name = "txtNameCurrent";
            this.txtNameCurrent.Size = new System.Drawing.Size(300, 20);
            this.txtNameCurrent.TabIndex = 22;
            // 
            // g3
            // 
            this.g3.Location = new System.Drawing.Point(500, 150);
            this.g3.Name = "g3";
            this.g3.Size = new System.Drawing.Size(496, 150);
            this.g3.TabIndex = 23;
            this.g3.TabStop = false;
            this.g3.Text = "รายละเอียดการเดินทาง";
            this.g3.Controls.Add(this.label19);
            this.g3.Controls.Add(this.txtOwnJorney);
            this.g3.Controls.Add(this.label20);
            this.g3.Controls.Add(this.txtPosition);
            this.g3.Controls.Add(this.label21);
            this.g3.Controls.Add(this.txtDetailJorney);
            this.g3.Controls.Add(this.label22);
            this.g3.Controls.Add(this.txtPlaceJorney);
            this.g3.Controls.Add(this.label23);
            this.g3.Controls.Add(this.mskDateBook);
            this.g3.Controls.Add(this.label24);
            this.g3.Controls.Add(this.mskDateStart);
            this.g3.Controls.Add(this.label25);
            this.g3.Controls.Add(this.mskDateEnd);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 25);
            this.label19.Name = "label19";
            this.label19.TabIndex = 0;
            this.label19.Text = "ผู้เดินทาง";
            // 
            // txtOwnJorney
            // 
            this.txtOwnJorney.Location = new System.Drawing.Point(100, 22);
            this.txtOwnJorney.Name = "txtOwnJorney";
            this.txtOwnJorney.Size = new System.Drawing.Size(150, 20);
            this.txtOwnJorney.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(260, 25);
            this.label20.Name = "label20";
            this.label20.TabIndex = 2;
            this.label20.Text = "ตำแหน่ง";
            // 
            // txtPosition
            // 
            this.txtPosition.Location = new System.Drawing.Point(320, 22);
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.Size = new System.Drawing.Size(165, 20);
            this.txtPosition.TabIndex = 3;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 53);
            this.label21.Name = "label21";
            this.label21.TabIndex = 4;
            this.label21.Text = "รายละเอียด";
            // 
            // txtDetailJorney
            // 
            this.txtDetailJorney.Location = new System.Drawing.Point(100, 50);
            this.txtDetailJorney.Name = "txtDetailJorney";
            this.txtDetailJorney.Size = new System.Drawing.Size(385, 20);
            this.txtDetailJorney.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 81);
            this.label22.Name = "label22";
            this.label22.TabIndex = 6;
            this.label22.Text = "สถานที่";
            // 
            // txtPlaceJorney
            // 
            this.txtPlaceJorney.Location = new System.Drawing.Point(100, 78);
            this.txtPlaceJorney.Name = "txtPlaceJorney";
            this.txtPlaceJorney.Size = new System.Drawing.Size(385, 20);
            this.txtPlaceJorney.TabIndex = 7;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 109);
            this.label23.Name = "label23";
            this.label23.TabIndex = 8;
            this.label23.Text = "วันที่หนังสือ";
            // 
            // mskDateBook
            // 
            this.mskDateBook.Location = new System.Drawing.Point(100, 106);
            this.mskDateBook.Mask = "##/##/####";
            this.mskDateBook.Name = "mskDateBook";
            this.mskDateBook.Size = new System.Drawing.Size(80, 20);
            this.mskDateBook.TabIndex = 9;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(190, 109);
            this.label24.Name = "label24";
            this.label24.TabIndex = 10;
            this.label24.Text = "วันที่เดินทาง";
            // 
            // mskDateStart
            // 
            this.mskDateStart.Location = new System.Drawing.Point(260, 106);
            this.mskDateStart.Mask = "##/##/####";
            this.mskDateStart.Name = "mskDateStart";
            this.mskDateStart.Size = new System.Drawing.Size(80, 20);
            this.mskDateStart.TabIndex = 11;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(345, 109);
            this.label25.Name = "label25";
            this.label25.TabIndex = 12;
            this.label25.Text = "ถึง";
            // 
            // mskDateEnd
            // 
            this.mskDateEnd.Location = new System.Drawing.Point(370, 106);
            this.mskDateEnd.Mask = "##/##/####";
            this.mskDateEnd.Name = "mskDateEnd";
            this.mskDateEnd.Size = new System.Drawing.Size(80, 20);
            this.mskDateEnd.TabIndex = 13;
            // 
            // g4
            // 
            this.g4.Location = new System.Drawing.Point(500, 305);
            this.g4.Name = "g4";
            this.g4.Size = new System.Drawing.Size(496, 145);
            this.g4.TabIndex = 24;
            this.g4.TabStop = false;
            this.g4.Text = "รายละเอียดการซ่อมยานพาหนะ";
            this.g4.Controls.Add(this.label26);
            this.g4.Controls.Add(this.txtCarNo);
            this.g4.Controls.Add(this.label27);
            this.g4.Controls.Add(this.txtDriver);
            this.g4.Controls.Add(this.label28);
            this.g4.Controls.Add(this.mskDateBroken);
            this.g4.Controls.Add(this.label29);
            this.g4.Controls.Add(this.txtGarage);
            this.g4.Controls.Add(this.label30);
            this.g4.Controls.Add(this.txtDetailLose);
            this.g4.Controls.Add(this.label31);
            this.g4.Controls.Add(this.txtList);
            this.g4.Controls.Add(this.label32);
            this.g4.Controls.Add(this.txtMoneyRepair);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 25);
            this.label26.Name = "label26";
            this.label26.TabIndex = 0;
            this.label26.Text = "ทะเบียนรถ";
            // 
            // txtCarNo
            // 
            this.txtCarNo.Location = new System.Drawing.Point(100, 22);
            this.txtCarNo.Name = "txtCarNo";
            this.txtCarNo.Size = new System.Drawing.Size(150, 20);
            this.txtCarNo.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(260, 25);
            this.label27.Name = "label27";
            this.label27.TabIndex = 2;
            this.label27.Text = "พนักงานขับรถ";
            // 
            // txtDriver
            // 
            this.txtDriver.Location = new System.Drawing.Point(340, 22);
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.Size = new System.Drawing.Size(145, 20);
            this.txtDriver.TabIndex = 3;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 53);
            this.label28.Name = "label28";
            this.label28.TabIndex = 4;
            this.label28.Text = "วันที่ชำรุด";
            // 
            // mskDateBroken
            // 
            this.mskDateBroken.Location = new System.Drawing.Point(100, 50);
            this.mskDateBroken.Mask = "##/##/####";
            this.mskDateBroken.Name = "mskDateBroken";
            this.mskDateBroken.Size = new System.Drawing.Size(80, 20);
            this.mskDateBroken.TabIndex = 5;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(190, 53);
            this.label29.Name = "label29";
            this.label29.TabIndex = 6;
            this.label29.Text = "สถานที่ซ่อม";
            // 
            // txtGarage
            // 
            this.txtGarage.Location = new System.Drawing.Point(280, 50);
            this.txtGarage.Name = "txtGarage";
            this.txtGarage.Size = new System.Drawing.Size(205, 20);
            this.txtGarage.TabIndex = 7;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 81);
            this.label30.Name = "label30";
            this.label30.TabIndex = 8;
            this.label30.Text = "อาการชำรุด";
            // 
            // txtDetailLose
            // 
            this.txtDetailLose.Location = new System.Drawing.Point(100, 78);
            this.txtDetailLose.Name = "txtDetailLose";
            this.txtDetailLose.Size = new System.Drawing.Size(385, 20);
            this.txtDetailLose.TabIndex = 9;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 109);
            this.label31.Name = "label31";
            this.label31.TabIndex = 10;
            this.label31.Text = "รายการซ่อม";
            // 
            // txtList
            // 
            this.txtList.Location = new System.Drawing.Point(100, 106);
            this.txtList.Name = "txtList";
            this.txtList.Size = new System.Drawing.Size(240, 20);
            this.txtList.TabIndex = 11;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(345, 109);
            this.label32.Name = "label32";
            this.label32.TabIndex = 12;
            this.label32.Text = "ค่าซ่อม";
            // 
            // txtMoneyRepair
            // 
            this.txtMoneyRepair.Location = new System.Drawing.Point(400, 106);
            this.txtMoneyRepair.Name = "txtMoneyRepair";
            this.txtMoneyRepair.Size = new System.Drawing.Size(85, 20);
            this.txtMoneyRepair.TabIndex = 13;
            this.txtMoneyRepair.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoneyRepair.TextChanged += new System.EventHandler(this.txtMoney_TextChanged);
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Location = new System.Drawing.Point(12, 458);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 25;
            this.btnSave.Text = "บันทึกข้อมูล";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(118, 458);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 32);
            this.btnEdit.TabIndex = 26;
            this.btnEdit.Text = "แก้ไขข้อมูล";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(224, 458);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 32);
            this.btnDel.TabIndex = 27;
            this.btnDel.Text = "ลบข้อมูล";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Location = new System.Drawing.Point(330, 458);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(100, 32);
            this.btnCancle.TabIndex = 28;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(896, 458);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 29;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(12, 503);
            this.label33.Name = "label33";
            this.label33.TabIndex = 30;
            this.label33.Text = "ค้นหารหัสชุดเบิก";
            // 
            // txt_po_id
            // 
            this.txt_po_id.Location = new System.Drawing.Point(110, 500);
            this.txt_po_id.Name = "txt_po_id";
            this.txt_po_id.Size = new System.Drawing.Size(120, 20);
            this.txt_po_id.TabIndex = 31;
            this.txt_po_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_po_id_KeyDown);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(12, 526);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(984, 192);
            this.dgMain.TabIndex = 32;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // frmAgreePrice_Instant
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Name = "frmAgreePrice_Instant";
            this.Text = "จัดทำชุดเบิกตกลงราคาในกรณีจำเป็นเร่งด่วน";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.Add(this.pnprojectActivities);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboBudget);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtActivities);
            this.Controls.Add(this.txtActivities_Name);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtProjectId);
            this.Controls.Add(this.txtProjectName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtMoneyProject);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtMoneyPoProject);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMoneyOnhand);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblDateExpire);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblDateResult);
            this.Controls.Add(this.lblExpire);
            this.Controls.Add(this.g2);
            this.Controls.Add(this.g3);
            this.Controls.Add(this.g4);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.txt_po_id);
            this.Controls.Add(this.dgMain);
            this.Load += new System.EventHandler(this.frmAgreePrice_Instant_Load);
            this.pnprojectActivities.ResumeLayout(false);
            this.pnprojectActivities.PerformLayout();
            this.g2.ResumeLayout(false);
            this.g2.PerformLayout();
            this.g3.ResumeLayout(false);
            this.g3.PerformLayout();
            this.g4.ResumeLayout(false);
            this.g4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnprojectActivities;
        private System.Windows.Forms.DataGridView dgProject_activities;
        private System.Windows.Forms.Button btn_close_pnProject_act;
        private System.Windows.Forms.Label label1;
        private YearControl cboYear;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboBudget;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtActivities;
        private System.Windows.Forms.TextBox txtActivities_Name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtProjectId;
        private System.Windows.Forms.TextBox txtProjectName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMoneyProject;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtMoneyPoProject;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMoneyOnhand;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblDateExpire;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDateResult;
        private System.Windows.Forms.Label lblExpire;
        private System.Windows.Forms.GroupBox g2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtPoIdDept;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox mskDate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtOwnPoName;
        private System.Windows.Forms.Button btnOwnPo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboExpenditure;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtBookId;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtPoObject;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtMoneyPo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtBorrowNo;
        private System.Windows.Forms.Button btnBorrowID;
        private System.Windows.Forms.Button btnDelNo2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cboTypeReceive;
        private System.Windows.Forms.CheckBox chkCurrent;
        private System.Windows.Forms.TextBox txtNameCurrent;
        private System.Windows.Forms.GroupBox g3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtOwnJorney;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtPosition;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtDetailJorney;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtPlaceJorney;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.MaskedTextBox mskDateBook;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.MaskedTextBox mskDateStart;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.MaskedTextBox mskDateEnd;
        private System.Windows.Forms.GroupBox g4;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtCarNo;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtDriver;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.MaskedTextBox mskDateBroken;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtGarage;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtDetailLose;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtList;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtMoneyRepair;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txt_po_id;
        private System.Windows.Forms.DataGridView dgMain;
    }
}
