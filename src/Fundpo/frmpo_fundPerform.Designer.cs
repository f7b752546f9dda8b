namespace finance_project.Fundpo
{
    partial class frmpo_fundPerform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmpo_fundPerform));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label24 = new System.Windows.Forms.Label();
            this.g1 = new System.Windows.Forms.GroupBox();
            this.txtActivities_Name = new System.Windows.Forms.TextBox();
            this.txtActivities = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnPlanPurchase = new System.Windows.Forms.Button();
            this.txtMoneyPoProject = new System.Windows.Forms.TextBox();
            this.cboYear = new YearControl();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cboBudget = new System.Windows.Forms.ComboBox();
            this.txtMoneyProject = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMoneyOnhand = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtProjectId = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDateResult = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblDateExpire = new System.Windows.Forms.Label();
            this.g2 = new System.Windows.Forms.GroupBox();
            this.btnParties = new System.Windows.Forms.Button();
            this.txtPartiesName = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.txtConsider = new System.Windows.Forms.TextBox();
            this.txtNameCurrent = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.chkCurrent = new System.Windows.Forms.CheckBox();
            this.txtSource = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtsubject = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.mskDateBook = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtBookId = new System.Windows.Forms.TextBox();
            this.btnActivity = new System.Windows.Forms.Button();
            this.btnDept = new System.Windows.Forms.Button();
            this.txtSubDept = new System.Windows.Forms.TextBox();
            this.btnBorrowID = new System.Windows.Forms.Button();
            this.txtBorrowNo = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.btnCommit = new System.Windows.Forms.Button();
            this.txtCommitName = new System.Windows.Forms.TextBox();
            this.btnOwnPo = new System.Windows.Forms.Button();
            this.btnStaffSupplies = new System.Windows.Forms.Button();
            this.mskDate = new System.Windows.Forms.MaskedTextBox();
            this.txtMoneyPo = new System.Windows.Forms.TextBox();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.txtStaffSupplies = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cboExpenditure = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtPoObject = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtOwnPoName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.g3 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.pnProject = new System.Windows.Forms.Panel();
            this.btn_close_pn_project = new System.Windows.Forms.Button();
            this.dgProject = new System.Windows.Forms.DataGridView();
            this.pnCheck = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.txtKeywordCheck = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cboTypeCheck = new System.Windows.Forms.ComboBox();
            this.btnClosePnCheck = new System.Windows.Forms.Button();
            this.dgCheck = new System.Windows.Forms.DataGridView();
            this.pnExpire = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.btnClosePnExpire = new System.Windows.Forms.Button();
            this.pnprojectActivities = new System.Windows.Forms.Panel();
            this.btn_close_pnProject_act = new System.Windows.Forms.Button();
            this.dgProject_activities = new System.Windows.Forms.DataGridView();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.g1.SuspendLayout();
            this.g2.SuspendLayout();
            this.g3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.pnProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).BeginInit();
            this.pnCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheck)).BeginInit();
            this.pnExpire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnprojectActivities.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).BeginInit();
            this.SuspendLayout();
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("TH SarabunPSK", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(-1, -3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(623, 39);
            this.label24.TabIndex = 148;
            this.label24.Text = "การเบิกจ่ายค่าใช้จ่ายเงินกองทุนเพื่อการบริหารจัดการและสาธารณะประโยชน์";
            // 
            // g1
            // 
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.Controls.Add(this.txtActivities_Name);
            this.g1.Controls.Add(this.txtActivities);
            this.g1.Controls.Add(this.label45);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.btnPlanPurchase);
            this.g1.Controls.Add(this.txtMoneyPoProject);
            this.g1.Controls.Add(this.cboYear);
            this.g1.Controls.Add(this.label20);
            this.g1.Controls.Add(this.label16);
            this.g1.Controls.Add(this.cboBudget);
            this.g1.Controls.Add(this.txtMoneyProject);
            this.g1.Controls.Add(this.label6);
            this.g1.Controls.Add(this.txtMoneyOnhand);
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.txtProjectId);
            this.g1.Controls.Add(this.label17);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.lblDateResult);
            this.g1.Controls.Add(this.txtProjectName);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.label18);
            this.g1.Controls.Add(this.lblDateExpire);
            this.g1.Location = new System.Drawing.Point(3, 31);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(1155, 129);
            this.g1.TabIndex = 149;
            this.g1.TabStop = false;
            this.g1.Text = "เลือกโครงการ";
            // 
            // txtActivities_Name
            // 
            this.txtActivities_Name.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtActivities_Name.Location = new System.Drawing.Point(331, 77);
            this.txtActivities_Name.Multiline = true;
            this.txtActivities_Name.Name = "txtActivities_Name";
            this.txtActivities_Name.ReadOnly = true;
            this.txtActivities_Name.Size = new System.Drawing.Size(447, 47);
            this.txtActivities_Name.TabIndex = 181;
            // 
            // txtActivities
            // 
            this.txtActivities.Location = new System.Drawing.Point(81, 73);
            this.txtActivities.Name = "txtActivities";
            this.txtActivities.Size = new System.Drawing.Size(179, 20);
            this.txtActivities.TabIndex = 180;
            this.txtActivities.TextChanged += new System.EventHandler(this.txtActivities_TextChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(266, 82);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(59, 13);
            this.label45.TabIndex = 179;
            this.label45.Text = "ชื่อกิจกรรม";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 178;
            this.label5.Text = "รหัสกิจกรรม";
            // 
            // btnPlanPurchase
            // 
            this.btnPlanPurchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlanPurchase.Enabled = false;
            this.btnPlanPurchase.Image = ((System.Drawing.Image)(resources.GetObject("btnPlanPurchase.Image")));
            this.btnPlanPurchase.Location = new System.Drawing.Point(888, 94);
            this.btnPlanPurchase.Name = "btnPlanPurchase";
            this.btnPlanPurchase.Size = new System.Drawing.Size(110, 23);
            this.btnPlanPurchase.TabIndex = 169;
            this.btnPlanPurchase.Text = "แผนการจัดซื้อ";
            this.btnPlanPurchase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPlanPurchase.UseVisualStyleBackColor = true;
            // 
            // txtMoneyPoProject
            // 
            this.txtMoneyPoProject.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyPoProject.ForeColor = System.Drawing.Color.Red;
            this.txtMoneyPoProject.Location = new System.Drawing.Point(888, 44);
            this.txtMoneyPoProject.Name = "txtMoneyPoProject";
            this.txtMoneyPoProject.ReadOnly = true;
            this.txtMoneyPoProject.Size = new System.Drawing.Size(110, 20);
            this.txtMoneyPoProject.TabIndex = 8;
            this.txtMoneyPoProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(79, 16);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(10, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 148;
            this.label20.Text = "ปีงบประมาณ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(804, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(78, 13);
            this.label16.TabIndex = 112;
            this.label16.Text = "เงินในกิจกรรม";
            // 
            // cboBudget
            // 
            this.cboBudget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBudget.DropDownWidth = 230;
            this.cboBudget.FormattingEnabled = true;
            this.cboBudget.Location = new System.Drawing.Point(331, 14);
            this.cboBudget.MaxDropDownItems = 20;
            this.cboBudget.Name = "cboBudget";
            this.cboBudget.Size = new System.Drawing.Size(297, 21);
            this.cboBudget.TabIndex = 2;
            this.cboBudget.TextChanged += new System.EventHandler(this.cboBudget_TextChanged);
            // 
            // txtMoneyProject
            // 
            this.txtMoneyProject.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyProject.ForeColor = System.Drawing.Color.Red;
            this.txtMoneyProject.Location = new System.Drawing.Point(888, 20);
            this.txtMoneyProject.Name = "txtMoneyProject";
            this.txtMoneyProject.ReadOnly = true;
            this.txtMoneyProject.Size = new System.Drawing.Size(110, 20);
            this.txtMoneyProject.TabIndex = 7;
            this.txtMoneyProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(1030, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 153;
            this.label6.Text = "เหลือเวลาอีก (วัน)";
            // 
            // txtMoneyOnhand
            // 
            this.txtMoneyOnhand.BackColor = System.Drawing.Color.Gold;
            this.txtMoneyOnhand.ForeColor = System.Drawing.Color.Red;
            this.txtMoneyOnhand.Location = new System.Drawing.Point(888, 68);
            this.txtMoneyOnhand.Name = "txtMoneyOnhand";
            this.txtMoneyOnhand.ReadOnly = true;
            this.txtMoneyOnhand.Size = new System.Drawing.Size(110, 20);
            this.txtMoneyOnhand.TabIndex = 9;
            this.txtMoneyOnhand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(265, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "งบประมาณ";
            // 
            // txtProjectId
            // 
            this.txtProjectId.Location = new System.Drawing.Point(81, 44);
            this.txtProjectId.Name = "txtProjectId";
            this.txtProjectId.ReadOnly = true;
            this.txtProjectId.Size = new System.Drawing.Size(179, 20);
            this.txtProjectId.TabIndex = 3;
            this.txtProjectId.TextChanged += new System.EventHandler(this.txtProjectId_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(836, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 13);
            this.label17.TabIndex = 114;
            this.label17.Text = "เบิกแล้ว";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "รหัสโครงการ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(267, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "ชื่อโครงการ";
            // 
            // lblDateResult
            // 
            this.lblDateResult.BackColor = System.Drawing.Color.Red;
            this.lblDateResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDateResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDateResult.ForeColor = System.Drawing.Color.White;
            this.lblDateResult.Location = new System.Drawing.Point(1007, 90);
            this.lblDateResult.Name = "lblDateResult";
            this.lblDateResult.Size = new System.Drawing.Size(137, 21);
            this.lblDateResult.TabIndex = 11;
            this.lblDateResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtProjectName
            // 
            this.txtProjectName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectName.Location = new System.Drawing.Point(331, 36);
            this.txtProjectName.Multiline = true;
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.ReadOnly = true;
            this.txtProjectName.Size = new System.Drawing.Size(447, 40);
            this.txtProjectName.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1030, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 151;
            this.label4.Text = "เบิกจ่ายได้ถึงวันที่";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(786, 71);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 13);
            this.label18.TabIndex = 116;
            this.label18.Text = "คงเหลือในกิจกรรม";
            // 
            // lblDateExpire
            // 
            this.lblDateExpire.BackColor = System.Drawing.Color.White;
            this.lblDateExpire.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDateExpire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDateExpire.ForeColor = System.Drawing.Color.Red;
            this.lblDateExpire.Location = new System.Drawing.Point(1007, 44);
            this.lblDateExpire.Name = "lblDateExpire";
            this.lblDateExpire.Size = new System.Drawing.Size(137, 21);
            this.lblDateExpire.TabIndex = 10;
            this.lblDateExpire.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // g2
            // 
            this.g2.BackColor = System.Drawing.Color.Transparent;
            this.g2.Controls.Add(this.btnParties);
            this.g2.Controls.Add(this.txtPartiesName);
            this.g2.Controls.Add(this.label23);
            this.g2.Controls.Add(this.label8);
            this.g2.Controls.Add(this.label50);
            this.g2.Controls.Add(this.txtConsider);
            this.g2.Controls.Add(this.txtNameCurrent);
            this.g2.Controls.Add(this.label51);
            this.g2.Controls.Add(this.label25);
            this.g2.Controls.Add(this.chkCurrent);
            this.g2.Controls.Add(this.txtSource);
            this.g2.Controls.Add(this.label13);
            this.g2.Controls.Add(this.txtsubject);
            this.g2.Controls.Add(this.label12);
            this.g2.Controls.Add(this.mskDateBook);
            this.g2.Controls.Add(this.label7);
            this.g2.Controls.Add(this.label31);
            this.g2.Controls.Add(this.txtBookId);
            this.g2.Controls.Add(this.btnActivity);
            this.g2.Controls.Add(this.btnDept);
            this.g2.Controls.Add(this.txtSubDept);
            this.g2.Controls.Add(this.btnBorrowID);
            this.g2.Controls.Add(this.txtBorrowNo);
            this.g2.Controls.Add(this.label33);
            this.g2.Controls.Add(this.btnCommit);
            this.g2.Controls.Add(this.txtCommitName);
            this.g2.Controls.Add(this.btnOwnPo);
            this.g2.Controls.Add(this.btnStaffSupplies);
            this.g2.Controls.Add(this.mskDate);
            this.g2.Controls.Add(this.txtMoneyPo);
            this.g2.Controls.Add(this.txtDept);
            this.g2.Controls.Add(this.txtStaffSupplies);
            this.g2.Controls.Add(this.label22);
            this.g2.Controls.Add(this.label21);
            this.g2.Controls.Add(this.label26);
            this.g2.Controls.Add(this.txtPoIdDept);
            this.g2.Controls.Add(this.label29);
            this.g2.Controls.Add(this.label19);
            this.g2.Controls.Add(this.cboExpenditure);
            this.g2.Controls.Add(this.label15);
            this.g2.Controls.Add(this.label14);
            this.g2.Controls.Add(this.txtPoObject);
            this.g2.Controls.Add(this.label11);
            this.g2.Controls.Add(this.txtOwnPoName);
            this.g2.Controls.Add(this.label10);
            this.g2.Controls.Add(this.label9);
            this.g2.Location = new System.Drawing.Point(3, 161);
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(1152, 290);
            this.g2.TabIndex = 150;
            this.g2.TabStop = false;
            this.g2.Text = "รายละเอียดชุดเบิก";
            // 
            // btnParties
            // 
            this.btnParties.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnParties.Image = ((System.Drawing.Image)(resources.GetObject("btnParties.Image")));
            this.btnParties.Location = new System.Drawing.Point(1115, 80);
            this.btnParties.Name = "btnParties";
            this.btnParties.Size = new System.Drawing.Size(26, 23);
            this.btnParties.TabIndex = 251;
            this.btnParties.UseVisualStyleBackColor = true;
            this.btnParties.Click += new System.EventHandler(this.btnParties_Click);
            // 
            // txtPartiesName
            // 
            this.txtPartiesName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPartiesName.Location = new System.Drawing.Point(839, 80);
            this.txtPartiesName.Name = "txtPartiesName";
            this.txtPartiesName.ReadOnly = true;
            this.txtPartiesName.Size = new System.Drawing.Size(275, 20);
            this.txtPartiesName.TabIndex = 250;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(740, 85);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(93, 13);
            this.label23.TabIndex = 252;
            this.label23.Text = "หลักผู้ขาย/ผู้รับจ้าง";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(934, 142);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(186, 13);
            this.label8.TabIndex = 249;
            this.label8.Text = "**** ตัวอย่างเช่น นายแดง  เขียวน้ำเงิน";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Red;
            this.label50.Location = new System.Drawing.Point(1148, 177);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(186, 13);
            this.label50.TabIndex = 248;
            this.label50.Text = "**** ตัวอย่างเช่น นายแดง  เขียวน้ำเงิน";
            // 
            // txtConsider
            // 
            this.txtConsider.Location = new System.Drawing.Point(109, 242);
            this.txtConsider.Multiline = true;
            this.txtConsider.Name = "txtConsider";
            this.txtConsider.Size = new System.Drawing.Size(724, 38);
            this.txtConsider.TabIndex = 196;
            // 
            // txtNameCurrent
            // 
            this.txtNameCurrent.BackColor = System.Drawing.Color.White;
            this.txtNameCurrent.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNameCurrent.Location = new System.Drawing.Point(839, 103);
            this.txtNameCurrent.Name = "txtNameCurrent";
            this.txtNameCurrent.Size = new System.Drawing.Size(245, 20);
            this.txtNameCurrent.TabIndex = 247;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.Red;
            this.label51.Location = new System.Drawing.Point(922, 126);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(219, 13);
            this.label51.TabIndex = 246;
            this.label51.Text = "** กรอกในกรณีที่ชุดเบิกเป็นชุดเบิกคืนเงินสด";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 247);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(102, 13);
            this.label25.TabIndex = 195;
            this.label25.Text = "ข้อเสนอเพื่อพิจารณา";
            // 
            // chkCurrent
            // 
            this.chkCurrent.AutoSize = true;
            this.chkCurrent.ForeColor = System.Drawing.Color.Red;
            this.chkCurrent.Location = new System.Drawing.Point(737, 105);
            this.chkCurrent.Name = "chkCurrent";
            this.chkCurrent.Size = new System.Drawing.Size(108, 17);
            this.chkCurrent.TabIndex = 245;
            this.chkCurrent.Text = "ในกรณีคืนเงินสด";
            this.chkCurrent.UseVisualStyleBackColor = true;
            this.chkCurrent.CheckedChanged += new System.EventHandler(this.chkCurrent_CheckedChanged);
            // 
            // txtSource
            // 
            this.txtSource.Location = new System.Drawing.Point(109, 202);
            this.txtSource.Multiline = true;
            this.txtSource.Name = "txtSource";
            this.txtSource.Size = new System.Drawing.Size(724, 38);
            this.txtSource.TabIndex = 192;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 206);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 13);
            this.label13.TabIndex = 191;
            this.label13.Text = "ต้นเรื่อง/เรื่องเดิม";
            // 
            // txtsubject
            // 
            this.txtsubject.Location = new System.Drawing.Point(109, 170);
            this.txtsubject.Multiline = true;
            this.txtsubject.Name = "txtsubject";
            this.txtsubject.Size = new System.Drawing.Size(458, 30);
            this.txtsubject.TabIndex = 190;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(74, 179);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 13);
            this.label12.TabIndex = 189;
            this.label12.Text = "เรื่อง";
            // 
            // mskDateBook
            // 
            this.mskDateBook.Location = new System.Drawing.Point(331, 148);
            this.mskDateBook.Mask = "##/##/####";
            this.mskDateBook.Name = "mskDateBook";
            this.mskDateBook.Size = new System.Drawing.Size(122, 20);
            this.mskDateBook.TabIndex = 186;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(290, 151);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 187;
            this.label7.Text = "ลงวันที่";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(40, 151);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(63, 13);
            this.label31.TabIndex = 179;
            this.label31.Text = "เลขที่หนังสือ";
            // 
            // txtBookId
            // 
            this.txtBookId.Location = new System.Drawing.Point(109, 148);
            this.txtBookId.Name = "txtBookId";
            this.txtBookId.Size = new System.Drawing.Size(175, 20);
            this.txtBookId.TabIndex = 27;
            // 
            // btnActivity
            // 
            this.btnActivity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActivity.Image = ((System.Drawing.Image)(resources.GetObject("btnActivity.Image")));
            this.btnActivity.Location = new System.Drawing.Point(707, 60);
            this.btnActivity.Name = "btnActivity";
            this.btnActivity.Size = new System.Drawing.Size(26, 23);
            this.btnActivity.TabIndex = 21;
            this.btnActivity.UseVisualStyleBackColor = true;
            this.btnActivity.Click += new System.EventHandler(this.btnActivity_Click);
            // 
            // btnDept
            // 
            this.btnDept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDept.Image = ((System.Drawing.Image)(resources.GetObject("btnDept.Image")));
            this.btnDept.Location = new System.Drawing.Point(708, 36);
            this.btnDept.Name = "btnDept";
            this.btnDept.Size = new System.Drawing.Size(26, 23);
            this.btnDept.TabIndex = 17;
            this.btnDept.UseVisualStyleBackColor = true;
            this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
            // 
            // txtSubDept
            // 
            this.txtSubDept.BackColor = System.Drawing.Color.White;
            this.txtSubDept.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSubDept.Location = new System.Drawing.Point(430, 60);
            this.txtSubDept.Name = "txtSubDept";
            this.txtSubDept.Size = new System.Drawing.Size(275, 20);
            this.txtSubDept.TabIndex = 20;
            // 
            // btnBorrowID
            // 
            this.btnBorrowID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrowID.Image = ((System.Drawing.Image)(resources.GetObject("btnBorrowID.Image")));
            this.btnBorrowID.Location = new System.Drawing.Point(285, 15);
            this.btnBorrowID.Name = "btnBorrowID";
            this.btnBorrowID.Size = new System.Drawing.Size(26, 23);
            this.btnBorrowID.TabIndex = 14;
            this.btnBorrowID.UseVisualStyleBackColor = true;
            this.btnBorrowID.Click += new System.EventHandler(this.btnBorrowID_Click);
            // 
            // txtBorrowNo
            // 
            this.txtBorrowNo.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtBorrowNo.Location = new System.Drawing.Point(109, 16);
            this.txtBorrowNo.Name = "txtBorrowNo";
            this.txtBorrowNo.ReadOnly = true;
            this.txtBorrowNo.Size = new System.Drawing.Size(175, 20);
            this.txtBorrowNo.TabIndex = 13;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(25, 20);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(78, 13);
            this.label33.TabIndex = 159;
            this.label33.Text = "คืนเงินยืมเลขที่";
            // 
            // btnCommit
            // 
            this.btnCommit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCommit.Image = ((System.Drawing.Image)(resources.GetObject("btnCommit.Image")));
            this.btnCommit.Location = new System.Drawing.Point(1115, 58);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(26, 23);
            this.btnCommit.TabIndex = 31;
            this.btnCommit.UseVisualStyleBackColor = true;
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // txtCommitName
            // 
            this.txtCommitName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtCommitName.Location = new System.Drawing.Point(839, 58);
            this.txtCommitName.Name = "txtCommitName";
            this.txtCommitName.ReadOnly = true;
            this.txtCommitName.Size = new System.Drawing.Size(275, 20);
            this.txtCommitName.TabIndex = 30;
            // 
            // btnOwnPo
            // 
            this.btnOwnPo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOwnPo.Image = ((System.Drawing.Image)(resources.GetObject("btnOwnPo.Image")));
            this.btnOwnPo.Location = new System.Drawing.Point(285, 59);
            this.btnOwnPo.Name = "btnOwnPo";
            this.btnOwnPo.Size = new System.Drawing.Size(26, 23);
            this.btnOwnPo.TabIndex = 19;
            this.btnOwnPo.UseVisualStyleBackColor = true;
            this.btnOwnPo.Click += new System.EventHandler(this.btnOwnPo_Click);
            // 
            // btnStaffSupplies
            // 
            this.btnStaffSupplies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStaffSupplies.Image = ((System.Drawing.Image)(resources.GetObject("btnStaffSupplies.Image")));
            this.btnStaffSupplies.Location = new System.Drawing.Point(1115, 36);
            this.btnStaffSupplies.Name = "btnStaffSupplies";
            this.btnStaffSupplies.Size = new System.Drawing.Size(26, 23);
            this.btnStaffSupplies.TabIndex = 29;
            this.btnStaffSupplies.UseVisualStyleBackColor = true;
            this.btnStaffSupplies.Click += new System.EventHandler(this.btnStaffSupplies_Click);
            // 
            // mskDate
            // 
            this.mskDate.Location = new System.Drawing.Point(109, 38);
            this.mskDate.Mask = "##/##/####";
            this.mskDate.Name = "mskDate";
            this.mskDate.Size = new System.Drawing.Size(122, 20);
            this.mskDate.TabIndex = 15;
            // 
            // txtMoneyPo
            // 
            this.txtMoneyPo.Location = new System.Drawing.Point(430, 82);
            this.txtMoneyPo.Name = "txtMoneyPo";
            this.txtMoneyPo.Size = new System.Drawing.Size(275, 20);
            this.txtMoneyPo.TabIndex = 23;
            this.txtMoneyPo.TextChanged += new System.EventHandler(this.txtMoneyPo_TextChanged);
            // 
            // txtDept
            // 
            this.txtDept.BackColor = System.Drawing.Color.White;
            this.txtDept.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDept.Location = new System.Drawing.Point(430, 38);
            this.txtDept.Name = "txtDept";
            this.txtDept.Size = new System.Drawing.Size(275, 20);
            this.txtDept.TabIndex = 16;
            // 
            // txtStaffSupplies
            // 
            this.txtStaffSupplies.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtStaffSupplies.Location = new System.Drawing.Point(839, 36);
            this.txtStaffSupplies.Name = "txtStaffSupplies";
            this.txtStaffSupplies.ReadOnly = true;
            this.txtStaffSupplies.Size = new System.Drawing.Size(275, 20);
            this.txtStaffSupplies.TabIndex = 28;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(341, 41);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(87, 13);
            this.label22.TabIndex = 155;
            this.label22.Text = "คณะ/ศูนย์/สำนัก";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(325, 62);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(103, 13);
            this.label21.TabIndex = 146;
            this.label21.Text = "สาขา/โปรแกรม/งาน";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(734, 63);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(99, 13);
            this.label26.TabIndex = 124;
            this.label26.Text = "หัวหน้าพัสดุ/ผู้จัดซื้อ";
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtPoIdDept.ForeColor = System.Drawing.Color.Red;
            this.txtPoIdDept.Location = new System.Drawing.Point(430, 15);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new System.Drawing.Size(175, 20);
            this.txtPoIdDept.TabIndex = 14;
            this.txtPoIdDept.Text = "Auto";
            this.txtPoIdDept.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(762, 41);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(71, 13);
            this.label29.TabIndex = 139;
            this.label29.Text = "เจ้าหน้าที่พัสดุ";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(33, 88);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 13);
            this.label19.TabIndex = 126;
            this.label19.Text = "หมวดรายจ่าย";
            // 
            // cboExpenditure
            // 
            this.cboExpenditure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExpenditure.FormattingEnabled = true;
            this.cboExpenditure.Location = new System.Drawing.Point(109, 85);
            this.cboExpenditure.Name = "cboExpenditure";
            this.cboExpenditure.Size = new System.Drawing.Size(175, 21);
            this.cboExpenditure.TabIndex = 22;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(323, 82);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(105, 13);
            this.label15.TabIndex = 122;
            this.label15.Text = "จำนวนเงินที่ขออนุมัติ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 111);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 13);
            this.label14.TabIndex = 120;
            this.label14.Text = "วัตถุประสงค์การเบิก";
            // 
            // txtPoObject
            // 
            this.txtPoObject.Location = new System.Drawing.Point(109, 108);
            this.txtPoObject.Multiline = true;
            this.txtPoObject.Name = "txtPoObject";
            this.txtPoObject.Size = new System.Drawing.Size(519, 38);
            this.txtPoObject.TabIndex = 24;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(42, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 13);
            this.label11.TabIndex = 115;
            this.label11.Text = "ผู้ขออนุญาต";
            // 
            // txtOwnPoName
            // 
            this.txtOwnPoName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtOwnPoName.Location = new System.Drawing.Point(109, 61);
            this.txtOwnPoName.Name = "txtOwnPoName";
            this.txtOwnPoName.ReadOnly = true;
            this.txtOwnPoName.Size = new System.Drawing.Size(175, 20);
            this.txtOwnPoName.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(28, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 13);
            this.label10.TabIndex = 113;
            this.label10.Text = "วันที่ขออนุญาต";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(314, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 13);
            this.label9.TabIndex = 111;
            this.label9.Text = "รหัสชุดเบิก (หน่วยงาน)";
            // 
            // g3
            // 
            this.g3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g3.BackColor = System.Drawing.Color.Transparent;
            this.g3.Controls.Add(this.dgMain);
            this.g3.Location = new System.Drawing.Point(3, 457);
            this.g3.Name = "g3";
            this.g3.Size = new System.Drawing.Size(1158, 236);
            this.g3.TabIndex = 151;
            this.g3.TabStop = false;
            this.g3.Text = "ข้อมูลชุดเบิก";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgMain.Location = new System.Drawing.Point(7, 16);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1140, 214);
            this.dgMain.TabIndex = 39;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // pnProject
            // 
            this.pnProject.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnProject.BackColor = System.Drawing.SystemColors.Control;
            this.pnProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnProject.Controls.Add(this.btn_close_pn_project);
            this.pnProject.Controls.Add(this.dgProject);
            this.pnProject.Location = new System.Drawing.Point(1161, 228);
            this.pnProject.Name = "pnProject";
            this.pnProject.Size = new System.Drawing.Size(510, 239);
            this.pnProject.TabIndex = 197;
            this.pnProject.Visible = false;
            // 
            // btn_close_pn_project
            // 
            this.btn_close_pn_project.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close_pn_project.Image = ((System.Drawing.Image)(resources.GetObject("btn_close_pn_project.Image")));
            this.btn_close_pn_project.Location = new System.Drawing.Point(483, 212);
            this.btn_close_pn_project.Name = "btn_close_pn_project";
            this.btn_close_pn_project.Size = new System.Drawing.Size(23, 23);
            this.btn_close_pn_project.TabIndex = 10;
            this.btn_close_pn_project.UseVisualStyleBackColor = true;
            this.btn_close_pn_project.Click += new System.EventHandler(this.btn_close_pn_project_Click);
            // 
            // dgProject
            // 
            this.dgProject.AllowUserToAddRows = false;
            this.dgProject.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgProject.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgProject.Location = new System.Drawing.Point(2, 2);
            this.dgProject.MultiSelect = false;
            this.dgProject.Name = "dgProject";
            this.dgProject.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProject.Size = new System.Drawing.Size(504, 207);
            this.dgProject.TabIndex = 2;
            this.dgProject.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_CellDoubleClick);
            // 
            // pnCheck
            // 
            this.pnCheck.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnCheck.BackColor = System.Drawing.SystemColors.Control;
            this.pnCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnCheck.Controls.Add(this.label27);
            this.pnCheck.Controls.Add(this.txtKeywordCheck);
            this.pnCheck.Controls.Add(this.label28);
            this.pnCheck.Controls.Add(this.cboTypeCheck);
            this.pnCheck.Controls.Add(this.btnClosePnCheck);
            this.pnCheck.Controls.Add(this.dgCheck);
            this.pnCheck.Location = new System.Drawing.Point(1161, 17);
            this.pnCheck.Name = "pnCheck";
            this.pnCheck.Size = new System.Drawing.Size(506, 205);
            this.pnCheck.TabIndex = 187;
            this.pnCheck.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(219, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(34, 13);
            this.label27.TabIndex = 164;
            this.label27.Text = "ค้นหา";
            // 
            // txtKeywordCheck
            // 
            this.txtKeywordCheck.Location = new System.Drawing.Point(259, 6);
            this.txtKeywordCheck.Name = "txtKeywordCheck";
            this.txtKeywordCheck.Size = new System.Drawing.Size(175, 20);
            this.txtKeywordCheck.TabIndex = 48;
            this.txtKeywordCheck.TextChanged += new System.EventHandler(this.txtKeywordCheck_TextChanged);
            this.txtKeywordCheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeywordCheck_KeyDown);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(9, 9);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(31, 13);
            this.label28.TabIndex = 163;
            this.label28.Text = "เลือก";
            // 
            // cboTypeCheck
            // 
            this.cboTypeCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeCheck.FormattingEnabled = true;
            this.cboTypeCheck.Location = new System.Drawing.Point(41, 5);
            this.cboTypeCheck.Name = "cboTypeCheck";
            this.cboTypeCheck.Size = new System.Drawing.Size(163, 21);
            this.cboTypeCheck.TabIndex = 47;
            // 
            // btnClosePnCheck
            // 
            this.btnClosePnCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePnCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnCheck.Image")));
            this.btnClosePnCheck.Location = new System.Drawing.Point(478, 3);
            this.btnClosePnCheck.Name = "btnClosePnCheck";
            this.btnClosePnCheck.Size = new System.Drawing.Size(23, 23);
            this.btnClosePnCheck.TabIndex = 50;
            this.btnClosePnCheck.UseVisualStyleBackColor = true;
            this.btnClosePnCheck.Click += new System.EventHandler(this.btnClosePnCheck_Click);
            // 
            // dgCheck
            // 
            this.dgCheck.AllowUserToAddRows = false;
            this.dgCheck.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheck.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgCheck.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgCheck.Location = new System.Drawing.Point(2, 32);
            this.dgCheck.MultiSelect = false;
            this.dgCheck.Name = "dgCheck";
            this.dgCheck.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheck.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgCheck.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCheck.Size = new System.Drawing.Size(500, 169);
            this.dgCheck.TabIndex = 49;
            this.dgCheck.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCheck_CellDoubleClick);
            this.dgCheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgCheck_KeyDown);
            // 
            // pnExpire
            // 
            this.pnExpire.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnExpire.BackColor = System.Drawing.Color.Gold;
            this.pnExpire.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnExpire.Controls.Add(this.pictureBox1);
            this.pnExpire.Controls.Add(this.label30);
            this.pnExpire.Controls.Add(this.btnClosePnExpire);
            this.pnExpire.Location = new System.Drawing.Point(1161, 473);
            this.pnExpire.Name = "pnExpire";
            this.pnExpire.Size = new System.Drawing.Size(510, 239);
            this.pnExpire.TabIndex = 198;
            this.pnExpire.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(219, 56);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(60, 60);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label30.Location = new System.Drawing.Point(3, 129);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(495, 20);
            this.label30.TabIndex = 11;
            this.label30.Text = "โครงการนี้สิ้นสุดระยะเวลาการใช้งบประมาณแล้ว ไม่สามารถทำรายการได้";
            // 
            // btnClosePnExpire
            // 
            this.btnClosePnExpire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePnExpire.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnExpire.Image")));
            this.btnClosePnExpire.Location = new System.Drawing.Point(482, 211);
            this.btnClosePnExpire.Name = "btnClosePnExpire";
            this.btnClosePnExpire.Size = new System.Drawing.Size(23, 23);
            this.btnClosePnExpire.TabIndex = 10;
            this.btnClosePnExpire.UseVisualStyleBackColor = true;
            // 
            // pnprojectActivities
            // 
            this.pnprojectActivities.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnprojectActivities.BackColor = System.Drawing.SystemColors.Control;
            this.pnprojectActivities.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnprojectActivities.Controls.Add(this.btn_close_pnProject_act);
            this.pnprojectActivities.Controls.Add(this.dgProject_activities);
            this.pnprojectActivities.Location = new System.Drawing.Point(9, 701);
            this.pnprojectActivities.Name = "pnprojectActivities";
            this.pnprojectActivities.Size = new System.Drawing.Size(510, 239);
            this.pnprojectActivities.TabIndex = 244;
            this.pnprojectActivities.Visible = false;
            // 
            // btn_close_pnProject_act
            // 
            this.btn_close_pnProject_act.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close_pnProject_act.Image = ((System.Drawing.Image)(resources.GetObject("btn_close_pnProject_act.Image")));
            this.btn_close_pnProject_act.Location = new System.Drawing.Point(483, 212);
            this.btn_close_pnProject_act.Name = "btn_close_pnProject_act";
            this.btn_close_pnProject_act.Size = new System.Drawing.Size(23, 23);
            this.btn_close_pnProject_act.TabIndex = 10;
            this.btn_close_pnProject_act.UseVisualStyleBackColor = true;
            this.btn_close_pnProject_act.Click += new System.EventHandler(this.btn_close_pnProject_act_Click);
            // 
            // dgProject_activities
            // 
            this.dgProject_activities.AllowUserToAddRows = false;
            this.dgProject_activities.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject_activities.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgProject_activities.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgProject_activities.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgProject_activities.Location = new System.Drawing.Point(2, 2);
            this.dgProject_activities.MultiSelect = false;
            this.dgProject_activities.Name = "dgProject_activities";
            this.dgProject_activities.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject_activities.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgProject_activities.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProject_activities.Size = new System.Drawing.Size(504, 207);
            this.dgProject_activities.TabIndex = 2;
            this.dgProject_activities.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_activities_CellDoubleClick);
            // 
            // btnDetail
            // 
            this.btnDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDetail.Image = ((System.Drawing.Image)(resources.GetObject("btnDetail.Image")));
            this.btnDetail.Location = new System.Drawing.Point(959, 694);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(111, 37);
            this.btnDetail.TabIndex = 156;
            this.btnDetail.Text = "กรอกรายละเอียด";
            this.btnDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.ForeColor = System.Drawing.Color.Black;
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(873, 695);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(80, 37);
            this.btnCancle.TabIndex = 155;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Enabled = false;
            this.btnDel.ForeColor = System.Drawing.Color.Red;
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.Location = new System.Drawing.Point(767, 695);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 37);
            this.btnDel.TabIndex = 154;
            this.btnDel.Text = "ลบข้อมูล";
            this.btnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(642, 695);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(121, 37);
            this.btnEdit.TabIndex = 153;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(536, 695);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 37);
            this.btnSave.TabIndex = 152;
            this.btnSave.Text = "บันทึกข้อมูล";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(1076, 694);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(89, 37);
            this.btnClose.TabIndex = 157;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmpo_fundPerform
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1170, 733);
            this.Controls.Add(this.pnprojectActivities);
            this.Controls.Add(this.pnExpire);
            this.Controls.Add(this.pnCheck);
            this.Controls.Add(this.pnProject);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.g3);
            this.Controls.Add(this.g2);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.label24);
            this.Name = "frmpo_fundPerform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "หน้าจอจัดการชุดเบิกค่าใช้จ่ายเงินกองทุน";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmpo_fundPerform_Load);
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.g2.ResumeLayout(false);
            this.g2.PerformLayout();
            this.g3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.pnProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).EndInit();
            this.pnCheck.ResumeLayout(false);
            this.pnCheck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheck)).EndInit();
            this.pnExpire.ResumeLayout(false);
            this.pnExpire.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnprojectActivities.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
