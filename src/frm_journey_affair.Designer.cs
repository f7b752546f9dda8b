namespace finance_project
{
    partial class frm_journey_affair
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_journey_affair));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            this.g1 = new System.Windows.Forms.GroupBox();
            this.txtActivities_Name = new System.Windows.Forms.TextBox();
            this.txtActivities = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.cboYear = new YearControl();
            this.btnPlanPurchase = new System.Windows.Forms.Button();
            this.txtMoneyPoProject = new System.Windows.Forms.TextBox();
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
            this.label24 = new System.Windows.Forms.Label();
            this.g2 = new System.Windows.Forms.GroupBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtNameCurrent = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.chkCurrent = new System.Windows.Forms.CheckBox();
            this.txtDepartment = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtPosition = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.mskTimeBack = new System.Windows.Forms.MaskedTextBox();
            this.txtWithPerson = new System.Windows.Forms.TextBox();
            this.mskTimeGo = new System.Windows.Forms.MaskedTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDetailOther = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtRent_lodging = new System.Windows.Forms.TextBox();
            this.txtAllovance = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txtOrtherMoney = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtMoneyVehicle = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtMoneyRent = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtMoneyAllowance = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.radGroup = new System.Windows.Forms.RadioButton();
            this.radOwn = new System.Windows.Forms.RadioButton();
            this.txtTotalTime = new System.Windows.Forms.TextBox();
            this.txtTotalDate = new System.Windows.Forms.TextBox();
            this.txtEvidence = new System.Windows.Forms.TextBox();
            this.cboTypeAdd2 = new System.Windows.Forms.ComboBox();
            this.mskDateBack = new System.Windows.Forms.MaskedTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cboTypeAdd = new System.Windows.Forms.ComboBox();
            this.mskDateGo = new System.Windows.Forms.MaskedTextBox();
            this.mskDateBook = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_book_id = new System.Windows.Forms.TextBox();
            this.btnBorrowID = new System.Windows.Forms.Button();
            this.txtBorrowNo = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.btnOwnPo = new System.Windows.Forms.Button();
            this.mskDatePo = new System.Windows.Forms.MaskedTextBox();
            this.txtMoneyPo = new System.Windows.Forms.TextBox();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cboExpenditure = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtPoObject = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtOwnPoName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.g3 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_po_id = new System.Windows.Forms.TextBox();
            this.pnProject = new System.Windows.Forms.Panel();
            this.btn_close_pn_project = new System.Windows.Forms.Button();
            this.dgProject = new System.Windows.Forms.DataGridView();
            this.pnExpire = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label43 = new System.Windows.Forms.Label();
            this.btnClosePnExpire = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnBackPojourney = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnprojectActivities = new System.Windows.Forms.Panel();
            this.btn_close_pnProject_act = new System.Windows.Forms.Button();
            this.dgProject_activities = new System.Windows.Forms.DataGridView();
            this.g1.SuspendLayout();
            this.g2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.g3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.pnProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).BeginInit();
            this.pnExpire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnprojectActivities.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.Controls.Add(this.txtActivities_Name);
            this.g1.Controls.Add(this.txtActivities);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.label52);
            this.g1.Controls.Add(this.cboYear);
            this.g1.Controls.Add(this.btnPlanPurchase);
            this.g1.Controls.Add(this.txtMoneyPoProject);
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
            this.g1.Location = new System.Drawing.Point(22, 26);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(1193, 143);
            this.g1.TabIndex = 148;
            this.g1.TabStop = false;
            this.g1.Text = "เลือกโครงการ";
            // 
            // txtActivities_Name
            // 
            this.txtActivities_Name.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtActivities_Name.Location = new System.Drawing.Point(340, 90);
            this.txtActivities_Name.Multiline = true;
            this.txtActivities_Name.Name = "txtActivities_Name";
            this.txtActivities_Name.ReadOnly = true;
            this.txtActivities_Name.Size = new System.Drawing.Size(463, 47);
            this.txtActivities_Name.TabIndex = 197;
            // 
            // txtActivities
            // 
            this.txtActivities.Location = new System.Drawing.Point(86, 85);
            this.txtActivities.Name = "txtActivities";
            this.txtActivities.Size = new System.Drawing.Size(179, 20);
            this.txtActivities.TabIndex = 196;
            this.txtActivities.TextChanged += new System.EventHandler(this.txtActivities_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(275, 95);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 195;
            this.label5.Text = "ชื่อกิจกรรม";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(18, 88);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 13);
            this.label52.TabIndex = 194;
            this.label52.Text = "รหัสกิจกรรม";
            // 
            // cboYear
            // 
            this.cboYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboYear.Location = new System.Drawing.Point(89, 15);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 1;
            // 
            // btnPlanPurchase
            // 
            this.btnPlanPurchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlanPurchase.Enabled = false;
            this.btnPlanPurchase.Image = ((System.Drawing.Image)(resources.GetObject("btnPlanPurchase.Image")));
            this.btnPlanPurchase.Location = new System.Drawing.Point(911, 86);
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
            this.txtMoneyPoProject.Location = new System.Drawing.Point(911, 39);
            this.txtMoneyPoProject.Name = "txtMoneyPoProject";
            this.txtMoneyPoProject.ReadOnly = true;
            this.txtMoneyPoProject.Size = new System.Drawing.Size(110, 20);
            this.txtMoneyPoProject.TabIndex = 8;
            this.txtMoneyPoProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(18, 21);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 148;
            this.label20.Text = "ปีงบประมาณ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(809, 18);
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
            this.cboBudget.Location = new System.Drawing.Point(340, 18);
            this.cboBudget.MaxDropDownItems = 20;
            this.cboBudget.Name = "cboBudget";
            this.cboBudget.Size = new System.Drawing.Size(284, 21);
            this.cboBudget.TabIndex = 2;
            this.cboBudget.TextChanged += new System.EventHandler(this.cboBudget_TextChanged);
            // 
            // txtMoneyProject
            // 
            this.txtMoneyProject.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyProject.ForeColor = System.Drawing.Color.Red;
            this.txtMoneyProject.Location = new System.Drawing.Point(911, 15);
            this.txtMoneyProject.Name = "txtMoneyProject";
            this.txtMoneyProject.ReadOnly = true;
            this.txtMoneyProject.Size = new System.Drawing.Size(110, 20);
            this.txtMoneyProject.TabIndex = 7;
            this.txtMoneyProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(1066, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 153;
            this.label6.Text = "เหลือเวลาอีก (วัน)";
            // 
            // txtMoneyOnhand
            // 
            this.txtMoneyOnhand.BackColor = System.Drawing.Color.Gold;
            this.txtMoneyOnhand.ForeColor = System.Drawing.Color.Red;
            this.txtMoneyOnhand.Location = new System.Drawing.Point(911, 63);
            this.txtMoneyOnhand.Name = "txtMoneyOnhand";
            this.txtMoneyOnhand.ReadOnly = true;
            this.txtMoneyOnhand.Size = new System.Drawing.Size(110, 20);
            this.txtMoneyOnhand.TabIndex = 9;
            this.txtMoneyOnhand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(273, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "งบประมาณ";
            // 
            // txtProjectId
            // 
            this.txtProjectId.Location = new System.Drawing.Point(89, 44);
            this.txtProjectId.Name = "txtProjectId";
            this.txtProjectId.ReadOnly = true;
            this.txtProjectId.Size = new System.Drawing.Size(179, 20);
            this.txtProjectId.TabIndex = 3;
            this.txtProjectId.TextChanged += new System.EventHandler(this.txtProjectId_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(809, 42);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 13);
            this.label17.TabIndex = 114;
            this.label17.Text = "เบิกแล้ว";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "รหัสโครงการ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(273, 46);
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
            this.lblDateResult.Location = new System.Drawing.Point(1043, 79);
            this.lblDateResult.Name = "lblDateResult";
            this.lblDateResult.Size = new System.Drawing.Size(137, 21);
            this.lblDateResult.TabIndex = 11;
            this.lblDateResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtProjectName
            // 
            this.txtProjectName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectName.Location = new System.Drawing.Point(340, 42);
            this.txtProjectName.Multiline = true;
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.ReadOnly = true;
            this.txtProjectName.Size = new System.Drawing.Size(463, 46);
            this.txtProjectName.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1066, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 151;
            this.label4.Text = "เบิกจ่ายได้ถึงวันที่";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(809, 66);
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
            this.lblDateExpire.Location = new System.Drawing.Point(1043, 33);
            this.lblDateExpire.Name = "lblDateExpire";
            this.lblDateExpire.Size = new System.Drawing.Size(137, 21);
            this.lblDateExpire.TabIndex = 10;
            this.lblDateExpire.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("TH SarabunPSK", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(19, -4);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(284, 39);
            this.label24.TabIndex = 150;
            this.label24.Text = "การเบิกจ่ายการเดินทางไปราชการ";
            // 
            // g2
            // 
            this.g2.BackColor = System.Drawing.Color.Transparent;
            this.g2.Controls.Add(this.label50);
            this.g2.Controls.Add(this.txtNameCurrent);
            this.g2.Controls.Add(this.label51);
            this.g2.Controls.Add(this.chkCurrent);
            this.g2.Controls.Add(this.txtDepartment);
            this.g2.Controls.Add(this.label49);
            this.g2.Controls.Add(this.txtPosition);
            this.g2.Controls.Add(this.label48);
            this.g2.Controls.Add(this.mskTimeBack);
            this.g2.Controls.Add(this.txtWithPerson);
            this.g2.Controls.Add(this.mskTimeGo);
            this.g2.Controls.Add(this.label37);
            this.g2.Controls.Add(this.groupBox1);
            this.g2.Controls.Add(this.radGroup);
            this.g2.Controls.Add(this.radOwn);
            this.g2.Controls.Add(this.txtTotalTime);
            this.g2.Controls.Add(this.txtTotalDate);
            this.g2.Controls.Add(this.txtEvidence);
            this.g2.Controls.Add(this.cboTypeAdd2);
            this.g2.Controls.Add(this.mskDateBack);
            this.g2.Controls.Add(this.label45);
            this.g2.Controls.Add(this.label44);
            this.g2.Controls.Add(this.label42);
            this.g2.Controls.Add(this.label22);
            this.g2.Controls.Add(this.label30);
            this.g2.Controls.Add(this.label28);
            this.g2.Controls.Add(this.label25);
            this.g2.Controls.Add(this.label31);
            this.g2.Controls.Add(this.label27);
            this.g2.Controls.Add(this.label26);
            this.g2.Controls.Add(this.cboTypeAdd);
            this.g2.Controls.Add(this.mskDateGo);
            this.g2.Controls.Add(this.mskDateBook);
            this.g2.Controls.Add(this.label7);
            this.g2.Controls.Add(this.label29);
            this.g2.Controls.Add(this.label13);
            this.g2.Controls.Add(this.label15);
            this.g2.Controls.Add(this.txt_book_id);
            this.g2.Controls.Add(this.btnBorrowID);
            this.g2.Controls.Add(this.txtBorrowNo);
            this.g2.Controls.Add(this.label33);
            this.g2.Controls.Add(this.btnOwnPo);
            this.g2.Controls.Add(this.mskDatePo);
            this.g2.Controls.Add(this.txtMoneyPo);
            this.g2.Controls.Add(this.txtPoIdDept);
            this.g2.Controls.Add(this.label19);
            this.g2.Controls.Add(this.cboExpenditure);
            this.g2.Controls.Add(this.label21);
            this.g2.Controls.Add(this.label12);
            this.g2.Controls.Add(this.label8);
            this.g2.Controls.Add(this.label14);
            this.g2.Controls.Add(this.txtPoObject);
            this.g2.Controls.Add(this.label11);
            this.g2.Controls.Add(this.txtOwnPoName);
            this.g2.Controls.Add(this.label10);
            this.g2.Controls.Add(this.label9);
            this.g2.Location = new System.Drawing.Point(22, 174);
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(1194, 295);
            this.g2.TabIndex = 149;
            this.g2.TabStop = false;
            this.g2.Text = "รายละเอียดชุดเบิก";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Red;
            this.label50.Location = new System.Drawing.Point(879, 267);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(186, 13);
            this.label50.TabIndex = 195;
            this.label50.Text = "**** ตัวอย่างเช่น นายแดง  เขียวน้ำเงิน";
            // 
            // txtNameCurrent
            // 
            this.txtNameCurrent.BackColor = System.Drawing.Color.White;
            this.txtNameCurrent.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNameCurrent.Location = new System.Drawing.Point(423, 266);
            this.txtNameCurrent.Name = "txtNameCurrent";
            this.txtNameCurrent.Size = new System.Drawing.Size(245, 20);
            this.txtNameCurrent.TabIndex = 194;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.Red;
            this.label51.Location = new System.Drawing.Point(665, 267);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(219, 13);
            this.label51.TabIndex = 192;
            this.label51.Text = "** กรอกในกรณีที่ชุดเบิกเป็นชุดเบิกคืนเงินสด";
            // 
            // chkCurrent
            // 
            this.chkCurrent.AutoSize = true;
            this.chkCurrent.ForeColor = System.Drawing.Color.Red;
            this.chkCurrent.Location = new System.Drawing.Point(311, 267);
            this.chkCurrent.Name = "chkCurrent";
            this.chkCurrent.Size = new System.Drawing.Size(108, 17);
            this.chkCurrent.TabIndex = 191;
            this.chkCurrent.Text = "ในกรณีคืนเงินสด";
            this.chkCurrent.UseVisualStyleBackColor = true;
            this.chkCurrent.CheckedChanged += new System.EventHandler(this.chkCurrent_CheckedChanged);
            // 
            // txtDepartment
            // 
            this.txtDepartment.Location = new System.Drawing.Point(127, 106);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.Size = new System.Drawing.Size(266, 20);
            this.txtDepartment.TabIndex = 16;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(15, 110);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(78, 13);
            this.label49.TabIndex = 190;
            this.label49.Text = "สังกัดหน่วยงาน";
            // 
            // txtPosition
            // 
            this.txtPosition.Location = new System.Drawing.Point(127, 84);
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.Size = new System.Drawing.Size(266, 20);
            this.txtPosition.TabIndex = 15;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(15, 85);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(101, 13);
            this.label48.TabIndex = 188;
            this.label48.Text = "ตำแหน่งผู้ขออนุญาต";
            // 
            // mskTimeBack
            // 
            this.mskTimeBack.Location = new System.Drawing.Point(842, 49);
            this.mskTimeBack.Mask = "90:00";
            this.mskTimeBack.Name = "mskTimeBack";
            this.mskTimeBack.Size = new System.Drawing.Size(67, 20);
            this.mskTimeBack.TabIndex = 31;
            this.mskTimeBack.ValidatingType = typeof(System.DateTime);
            // 
            // txtWithPerson
            // 
            this.txtWithPerson.Location = new System.Drawing.Point(128, 196);
            this.txtWithPerson.Name = "txtWithPerson";
            this.txtWithPerson.Size = new System.Drawing.Size(278, 20);
            this.txtWithPerson.TabIndex = 22;
            // 
            // mskTimeGo
            // 
            this.mskTimeGo.Location = new System.Drawing.Point(842, 24);
            this.mskTimeGo.Mask = "90:00";
            this.mskTimeGo.Name = "mskTimeGo";
            this.mskTimeGo.Size = new System.Drawing.Size(67, 20);
            this.mskTimeGo.TabIndex = 28;
            this.mskTimeGo.ValidatingType = typeof(System.DateTime);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(722, 75);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(129, 13);
            this.label37.TabIndex = 187;
            this.label37.Text = "หลักฐานที่ส่งมาด้วยจำนวน";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDetailOther);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.txtRent_lodging);
            this.groupBox1.Controls.Add(this.txtAllovance);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.lblTotal);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.txtOrtherMoney);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.txtMoneyVehicle);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.txtMoneyRent);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.txtMoneyAllowance);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Location = new System.Drawing.Point(487, 98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(506, 158);
            this.groupBox1.TabIndex = 186;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รายละเอียดในการเบิกค่าใช้จ่าย";
            // 
            // txtDetailOther
            // 
            this.txtDetailOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtDetailOther.Location = new System.Drawing.Point(61, 94);
            this.txtDetailOther.Name = "txtDetailOther";
            this.txtDetailOther.Size = new System.Drawing.Size(278, 21);
            this.txtDetailOther.TabIndex = 40;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label46.Location = new System.Drawing.Point(472, 126);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(26, 13);
            this.label46.TabIndex = 175;
            this.label46.Text = "บาท";
            // 
            // txtRent_lodging
            // 
            this.txtRent_lodging.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtRent_lodging.Location = new System.Drawing.Point(95, 49);
            this.txtRent_lodging.Name = "txtRent_lodging";
            this.txtRent_lodging.Size = new System.Drawing.Size(245, 21);
            this.txtRent_lodging.TabIndex = 37;
            // 
            // txtAllovance
            // 
            this.txtAllovance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtAllovance.Location = new System.Drawing.Point(94, 26);
            this.txtAllovance.Name = "txtAllovance";
            this.txtAllovance.Size = new System.Drawing.Size(245, 21);
            this.txtAllovance.TabIndex = 35;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label32.Location = new System.Drawing.Point(472, 99);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(26, 13);
            this.label32.TabIndex = 27;
            this.label32.Text = "บาท";
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(346, 122);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(120, 21);
            this.lblTotal.TabIndex = 42;
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label34.Location = new System.Drawing.Point(472, 76);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(26, 13);
            this.label34.TabIndex = 26;
            this.label34.Text = "บาท";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label35.Location = new System.Drawing.Point(472, 53);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(26, 13);
            this.label35.TabIndex = 25;
            this.label35.Text = "บาท";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label36.Location = new System.Drawing.Point(472, 30);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(26, 13);
            this.label36.TabIndex = 24;
            this.label36.Text = "บาท";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label47.Location = new System.Drawing.Point(17, 127);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(330, 13);
            this.label47.TabIndex = 174;
            this.label47.Text = "รวมเป็นเงินทั้งสิ้น................................................................................";
            // 
            // txtOrtherMoney
            // 
            this.txtOrtherMoney.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtOrtherMoney.Location = new System.Drawing.Point(346, 94);
            this.txtOrtherMoney.Name = "txtOrtherMoney";
            this.txtOrtherMoney.Size = new System.Drawing.Size(120, 21);
            this.txtOrtherMoney.TabIndex = 41;
            this.txtOrtherMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOrtherMoney.TextChanged += new System.EventHandler(this.txtOrtherMoney_TextChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label38.Location = new System.Drawing.Point(17, 99);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(39, 13);
            this.label38.TabIndex = 21;
            this.label38.Text = "4. อื่นๆ";
            // 
            // txtMoneyVehicle
            // 
            this.txtMoneyVehicle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoneyVehicle.Location = new System.Drawing.Point(346, 71);
            this.txtMoneyVehicle.Name = "txtMoneyVehicle";
            this.txtMoneyVehicle.Size = new System.Drawing.Size(120, 21);
            this.txtMoneyVehicle.TabIndex = 39;
            this.txtMoneyVehicle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoneyVehicle.TextChanged += new System.EventHandler(this.txtMoneyVehicle_TextChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label39.Location = new System.Drawing.Point(17, 76);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(322, 13);
            this.label39.TabIndex = 21;
            this.label39.Text = "3. ค่าพาหนะ......................................................................................";
            // 
            // txtMoneyRent
            // 
            this.txtMoneyRent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoneyRent.Location = new System.Drawing.Point(346, 48);
            this.txtMoneyRent.Name = "txtMoneyRent";
            this.txtMoneyRent.Size = new System.Drawing.Size(120, 21);
            this.txtMoneyRent.TabIndex = 38;
            this.txtMoneyRent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoneyRent.TextChanged += new System.EventHandler(this.txtMoneyRent_TextChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label40.Location = new System.Drawing.Point(17, 53);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(70, 13);
            this.label40.TabIndex = 19;
            this.label40.Text = "2. ค่าเช่าที่พัก";
            // 
            // txtMoneyAllowance
            // 
            this.txtMoneyAllowance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoneyAllowance.Location = new System.Drawing.Point(346, 25);
            this.txtMoneyAllowance.Name = "txtMoneyAllowance";
            this.txtMoneyAllowance.Size = new System.Drawing.Size(120, 21);
            this.txtMoneyAllowance.TabIndex = 36;
            this.txtMoneyAllowance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoneyAllowance.TextChanged += new System.EventHandler(this.txtMoneyAllowance_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label41.Location = new System.Drawing.Point(17, 30);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(73, 13);
            this.label41.TabIndex = 18;
            this.label41.Text = "1. ค่าเบี้ยเลี้ยง";
            // 
            // radGroup
            // 
            this.radGroup.AutoSize = true;
            this.radGroup.Location = new System.Drawing.Point(219, 264);
            this.radGroup.Name = "radGroup";
            this.radGroup.Size = new System.Drawing.Size(83, 17);
            this.radGroup.TabIndex = 25;
            this.radGroup.TabStop = true;
            this.radGroup.Text = "คณะเดินทาง";
            this.radGroup.UseVisualStyleBackColor = true;
            // 
            // radOwn
            // 
            this.radOwn.AutoSize = true;
            this.radOwn.Location = new System.Drawing.Point(130, 262);
            this.radOwn.Name = "radOwn";
            this.radOwn.Size = new System.Drawing.Size(60, 17);
            this.radOwn.TabIndex = 24;
            this.radOwn.TabStop = true;
            this.radOwn.Text = "ข้าพเจ้า";
            this.radOwn.UseVisualStyleBackColor = true;
            // 
            // txtTotalTime
            // 
            this.txtTotalTime.Location = new System.Drawing.Point(605, 70);
            this.txtTotalTime.Name = "txtTotalTime";
            this.txtTotalTime.Size = new System.Drawing.Size(57, 20);
            this.txtTotalTime.TabIndex = 33;
            this.txtTotalTime.Text = " ";
            // 
            // txtTotalDate
            // 
            this.txtTotalDate.Location = new System.Drawing.Point(507, 70);
            this.txtTotalDate.Name = "txtTotalDate";
            this.txtTotalDate.Size = new System.Drawing.Size(67, 20);
            this.txtTotalDate.TabIndex = 32;
            this.txtTotalDate.Text = " ";
            // 
            // txtEvidence
            // 
            this.txtEvidence.Location = new System.Drawing.Point(857, 72);
            this.txtEvidence.Name = "txtEvidence";
            this.txtEvidence.Size = new System.Drawing.Size(78, 20);
            this.txtEvidence.TabIndex = 34;
            // 
            // cboTypeAdd2
            // 
            this.cboTypeAdd2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeAdd2.FormattingEnabled = true;
            this.cboTypeAdd2.Location = new System.Drawing.Point(472, 47);
            this.cboTypeAdd2.Name = "cboTypeAdd2";
            this.cboTypeAdd2.Size = new System.Drawing.Size(152, 21);
            this.cboTypeAdd2.TabIndex = 29;
            // 
            // mskDateBack
            // 
            this.mskDateBack.Location = new System.Drawing.Point(684, 48);
            this.mskDateBack.Mask = "##/##/####";
            this.mskDateBack.Name = "mskDateBack";
            this.mskDateBack.Size = new System.Drawing.Size(109, 20);
            this.mskDateBack.TabIndex = 30;
            this.mskDateBack.ValidatingType = typeof(System.DateTime);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(916, 56);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(18, 13);
            this.label45.TabIndex = 179;
            this.label45.Text = "น.";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(915, 31);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(18, 13);
            this.label44.TabIndex = 179;
            this.label44.Text = "น.";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(941, 77);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(29, 13);
            this.label42.TabIndex = 179;
            this.label42.Text = "ฉบับ";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(809, 51);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 13);
            this.label22.TabIndex = 179;
            this.label22.Text = "เวลา";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(668, 75);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(37, 13);
            this.label30.TabIndex = 180;
            this.label30.Text = "ชั่วโมง";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(578, 75);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(21, 13);
            this.label28.TabIndex = 180;
            this.label28.Text = "วัน";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(650, 51);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(28, 13);
            this.label25.TabIndex = 180;
            this.label25.Text = "วันที่";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(12, 265);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(112, 13);
            this.label31.TabIndex = 181;
            this.label31.Text = "ขอเบิกค่าใช้จ่ายสำหรับ";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(406, 73);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(101, 13);
            this.label27.TabIndex = 181;
            this.label27.Text = "รวมไปราชการครั้งนี้";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(408, 50);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(58, 13);
            this.label26.TabIndex = 181;
            this.label26.Text = "และกลับถึง";
            // 
            // cboTypeAdd
            // 
            this.cboTypeAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeAdd.FormattingEnabled = true;
            this.cboTypeAdd.Location = new System.Drawing.Point(472, 23);
            this.cboTypeAdd.Name = "cboTypeAdd";
            this.cboTypeAdd.Size = new System.Drawing.Size(152, 21);
            this.cboTypeAdd.TabIndex = 26;
            // 
            // mskDateGo
            // 
            this.mskDateGo.Location = new System.Drawing.Point(684, 24);
            this.mskDateGo.Mask = "##/##/####";
            this.mskDateGo.Name = "mskDateGo";
            this.mskDateGo.Size = new System.Drawing.Size(109, 20);
            this.mskDateGo.TabIndex = 27;
            this.mskDateGo.ValidatingType = typeof(System.DateTime);
            // 
            // mskDateBook
            // 
            this.mskDateBook.Location = new System.Drawing.Point(351, 175);
            this.mskDateBook.Mask = "##/##/####";
            this.mskDateBook.Name = "mskDateBook";
            this.mskDateBook.Size = new System.Drawing.Size(109, 20);
            this.mskDateBook.TabIndex = 21;
            this.mskDateBook.ValidatingType = typeof(System.DateTime);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(308, 180);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 171;
            this.label7.Text = "ลงวันที่";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(15, 200);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(54, 13);
            this.label29.TabIndex = 170;
            this.label29.Text = "พร้อมด้วย";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 178);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(99, 13);
            this.label13.TabIndex = 170;
            this.label13.Text = "เลขที่หนังสือราชการ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 157);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(105, 13);
            this.label15.TabIndex = 122;
            this.label15.Text = "จำนวนเงินที่ขออนุมัติ";
            // 
            // txt_book_id
            // 
            this.txt_book_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_book_id.Location = new System.Drawing.Point(128, 173);
            this.txt_book_id.MaxLength = 30;
            this.txt_book_id.Name = "txt_book_id";
            this.txt_book_id.Size = new System.Drawing.Size(174, 21);
            this.txt_book_id.TabIndex = 20;
            // 
            // btnBorrowID
            // 
            this.btnBorrowID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrowID.Image = ((System.Drawing.Image)(resources.GetObject("btnBorrowID.Image")));
            this.btnBorrowID.Location = new System.Drawing.Point(303, 18);
            this.btnBorrowID.Name = "btnBorrowID";
            this.btnBorrowID.Size = new System.Drawing.Size(26, 23);
            this.btnBorrowID.TabIndex = 14;
            this.btnBorrowID.UseVisualStyleBackColor = true;
            this.btnBorrowID.Click += new System.EventHandler(this.btnBorrowID_Click);
            // 
            // txtBorrowNo
            // 
            this.txtBorrowNo.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtBorrowNo.Location = new System.Drawing.Point(127, 19);
            this.txtBorrowNo.Name = "txtBorrowNo";
            this.txtBorrowNo.ReadOnly = true;
            this.txtBorrowNo.Size = new System.Drawing.Size(175, 20);
            this.txtBorrowNo.TabIndex = 12;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(15, 23);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(78, 13);
            this.label33.TabIndex = 159;
            this.label33.Text = "คืนเงินยืมเลขที่";
            // 
            // btnOwnPo
            // 
            this.btnOwnPo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOwnPo.Image = ((System.Drawing.Image)(resources.GetObject("btnOwnPo.Image")));
            this.btnOwnPo.Location = new System.Drawing.Point(349, 60);
            this.btnOwnPo.Name = "btnOwnPo";
            this.btnOwnPo.Size = new System.Drawing.Size(26, 23);
            this.btnOwnPo.TabIndex = 19;
            this.btnOwnPo.UseVisualStyleBackColor = true;
            this.btnOwnPo.Click += new System.EventHandler(this.btnOwnPo_Click);
            // 
            // mskDatePo
            // 
            this.mskDatePo.Location = new System.Drawing.Point(398, 131);
            this.mskDatePo.Mask = "##/##/####";
            this.mskDatePo.Name = "mskDatePo";
            this.mskDatePo.Size = new System.Drawing.Size(88, 20);
            this.mskDatePo.TabIndex = 18;
            this.mskDatePo.ValidatingType = typeof(System.DateTime);
            // 
            // txtMoneyPo
            // 
            this.txtMoneyPo.Location = new System.Drawing.Point(127, 151);
            this.txtMoneyPo.Name = "txtMoneyPo";
            this.txtMoneyPo.Size = new System.Drawing.Size(245, 20);
            this.txtMoneyPo.TabIndex = 19;
            this.txtMoneyPo.TextChanged += new System.EventHandler(this.txtMoneyPo_TextChanged);
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtPoIdDept.ForeColor = System.Drawing.Color.Red;
            this.txtPoIdDept.Location = new System.Drawing.Point(127, 41);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new System.Drawing.Size(175, 20);
            this.txtPoIdDept.TabIndex = 13;
            this.txtPoIdDept.Text = "Auto";
            this.txtPoIdDept.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 135);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 13);
            this.label19.TabIndex = 126;
            this.label19.Text = "หมวดรายจ่าย";
            // 
            // cboExpenditure
            // 
            this.cboExpenditure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExpenditure.FormattingEnabled = true;
            this.cboExpenditure.Location = new System.Drawing.Point(127, 128);
            this.cboExpenditure.Name = "cboExpenditure";
            this.cboExpenditure.Size = new System.Drawing.Size(185, 21);
            this.cboExpenditure.TabIndex = 17;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(809, 27);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 13);
            this.label21.TabIndex = 122;
            this.label21.Text = "เวลา";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(629, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 13);
            this.label12.TabIndex = 122;
            this.label12.Text = "ตั้งแต่วันที่";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(385, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 13);
            this.label8.TabIndex = 122;
            this.label8.Text = "โดยเดินทางจาก";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 224);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(121, 13);
            this.label14.TabIndex = 120;
            this.label14.Text = "เดินทางไปปฏิบัติราชการ";
            // 
            // txtPoObject
            // 
            this.txtPoObject.Location = new System.Drawing.Point(127, 219);
            this.txtPoObject.Multiline = true;
            this.txtPoObject.Name = "txtPoObject";
            this.txtPoObject.Size = new System.Drawing.Size(356, 42);
            this.txtPoObject.TabIndex = 23;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 65);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 13);
            this.label11.TabIndex = 115;
            this.label11.Text = "ผู้ขออนุญาต";
            // 
            // txtOwnPoName
            // 
            this.txtOwnPoName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtOwnPoName.Location = new System.Drawing.Point(127, 62);
            this.txtOwnPoName.Name = "txtOwnPoName";
            this.txtOwnPoName.ReadOnly = true;
            this.txtOwnPoName.Size = new System.Drawing.Size(220, 20);
            this.txtOwnPoName.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(318, 135);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 13);
            this.label10.TabIndex = 113;
            this.label10.Text = "วันที่ขออนุญาต";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 44);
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
            this.g3.Location = new System.Drawing.Point(24, 472);
            this.g3.Name = "g3";
            this.g3.Size = new System.Drawing.Size(1188, 244);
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
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgMain.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgMain.Location = new System.Drawing.Point(7, 17);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1170, 221);
            this.dgMain.TabIndex = 50;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(28, 725);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(105, 13);
            this.label23.TabIndex = 158;
            this.label23.Text = "ค้นหาตามรหัสชุดเบิก";
            // 
            // txt_po_id
            // 
            this.txt_po_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_po_id.Location = new System.Drawing.Point(134, 721);
            this.txt_po_id.Name = "txt_po_id";
            this.txt_po_id.Size = new System.Drawing.Size(113, 20);
            this.txt_po_id.TabIndex = 152;
            this.txt_po_id.TextChanged += new System.EventHandler(this.txt_po_id_TextChanged);
            // 
            // pnProject
            // 
            this.pnProject.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnProject.BackColor = System.Drawing.SystemColors.Control;
            this.pnProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnProject.Controls.Add(this.btn_close_pn_project);
            this.pnProject.Controls.Add(this.dgProject);
            this.pnProject.Location = new System.Drawing.Point(533, 758);
            this.pnProject.Name = "pnProject";
            this.pnProject.Size = new System.Drawing.Size(510, 239);
            this.pnProject.TabIndex = 171;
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
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dgProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgProject.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgProject.Location = new System.Drawing.Point(2, 2);
            this.dgProject.MultiSelect = false;
            this.dgProject.Name = "dgProject";
            this.dgProject.ReadOnly = true;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject.RowHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dgProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProject.Size = new System.Drawing.Size(504, 207);
            this.dgProject.TabIndex = 2;
            this.dgProject.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_CellDoubleClick);
            this.dgProject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgProject_KeyDown);
            // 
            // pnExpire
            // 
            this.pnExpire.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnExpire.BackColor = System.Drawing.Color.Gold;
            this.pnExpire.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnExpire.Controls.Add(this.pictureBox1);
            this.pnExpire.Controls.Add(this.label43);
            this.pnExpire.Controls.Add(this.btnClosePnExpire);
            this.pnExpire.Location = new System.Drawing.Point(12, 758);
            this.pnExpire.Name = "pnExpire";
            this.pnExpire.Size = new System.Drawing.Size(510, 239);
            this.pnExpire.TabIndex = 172;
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
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label43.Location = new System.Drawing.Point(3, 129);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(495, 20);
            this.label43.TabIndex = 11;
            this.label43.Text = "โครงการนี้สิ้นสุดระยะเวลาการใช้งบประมาณแล้ว ไม่สามารถทำรายการได้";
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
            this.btnClosePnExpire.Click += new System.EventHandler(this.btnClosePnExpire_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(857, 717);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 37);
            this.button1.TabIndex = 47;
            this.button1.Text = "กรอกรายละเอียด";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnBackPojourney
            // 
            this.btnBackPojourney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBackPojourney.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackPojourney.ForeColor = System.Drawing.Color.Black;
            this.btnBackPojourney.Image = ((System.Drawing.Image)(resources.GetObject("btnBackPojourney.Image")));
            this.btnBackPojourney.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBackPojourney.Location = new System.Drawing.Point(759, 717);
            this.btnBackPojourney.Name = "btnBackPojourney";
            this.btnBackPojourney.Size = new System.Drawing.Size(95, 37);
            this.btnBackPojourney.TabIndex = 46;
            this.btnBackPojourney.Text = "พิมพ์ใบอนุมัติ";
            this.btnBackPojourney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBackPojourney.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBackPojourney.UseVisualStyleBackColor = true;
            this.btnBackPojourney.Click += new System.EventHandler(this.btnBackPojourney_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(664, 717);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 37);
            this.btnPrint.TabIndex = 45;
            this.btnPrint.Text = "พิมพ์";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.ForeColor = System.Drawing.Color.Black;
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(1044, 717);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(80, 37);
            this.btnCancle.TabIndex = 49;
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
            this.btnDel.Location = new System.Drawing.Point(956, 717);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(84, 37);
            this.btnDel.TabIndex = 48;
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
            this.btnEdit.Location = new System.Drawing.Point(549, 717);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(112, 37);
            this.btnEdit.TabIndex = 44;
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
            this.btnSave.Location = new System.Drawing.Point(445, 717);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 37);
            this.btnSave.TabIndex = 43;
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
            this.btnClose.Location = new System.Drawing.Point(1127, 717);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(89, 37);
            this.btnClose.TabIndex = 157;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnprojectActivities
            // 
            this.pnprojectActivities.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnprojectActivities.BackColor = System.Drawing.SystemColors.Control;
            this.pnprojectActivities.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnprojectActivities.Controls.Add(this.btn_close_pnProject_act);
            this.pnprojectActivities.Controls.Add(this.dgProject_activities);
            this.pnprojectActivities.Location = new System.Drawing.Point(1218, 297);
            this.pnprojectActivities.Name = "pnprojectActivities";
            this.pnprojectActivities.Size = new System.Drawing.Size(510, 239);
            this.pnprojectActivities.TabIndex = 246;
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
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject_activities.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dgProject_activities.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgProject_activities.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgProject_activities.Location = new System.Drawing.Point(2, 2);
            this.dgProject_activities.MultiSelect = false;
            this.dgProject_activities.Name = "dgProject_activities";
            this.dgProject_activities.ReadOnly = true;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject_activities.RowHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dgProject_activities.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProject_activities.Size = new System.Drawing.Size(504, 207);
            this.dgProject_activities.TabIndex = 2;
            this.dgProject_activities.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_activities_CellDoubleClick);
            // 
            // frm_journey_affair
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1227, 772);
            this.Controls.Add(this.pnprojectActivities);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnBackPojourney);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.pnExpire);
            this.Controls.Add(this.pnProject);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.g3);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txt_po_id);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.g2);
            this.Name = "frm_journey_affair";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "จัดการชุดเบิกเดินทางไปราชการ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_journey_affair_Load);
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.g2.ResumeLayout(false);
            this.g2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.g3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.pnProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).EndInit();
            this.pnExpire.ResumeLayout(false);
            this.pnExpire.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnprojectActivities.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox g1;
        private System.Windows.Forms.Button btnPlanPurchase;
        private System.Windows.Forms.TextBox txtMoneyPoProject;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cboBudget;
        private System.Windows.Forms.TextBox txtMoneyProject;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtMoneyOnhand;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtProjectId;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDateResult;
        private System.Windows.Forms.TextBox txtProjectName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblDateExpire;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox g2;
        private System.Windows.Forms.Button btnBorrowID;
        private System.Windows.Forms.TextBox txtBorrowNo;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button btnOwnPo;
        private System.Windows.Forms.MaskedTextBox mskDatePo;
        private System.Windows.Forms.TextBox txtMoneyPo;
        private System.Windows.Forms.TextBox txtPoIdDept;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cboExpenditure;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtPoObject;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtOwnPoName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_book_id;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.GroupBox g3;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txt_po_id;
        private System.Windows.Forms.MaskedTextBox mskDateBook;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTotalDate;
        private System.Windows.Forms.ComboBox cboTypeAdd2;
        private System.Windows.Forms.MaskedTextBox mskDateBack;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cboTypeAdd;
        private System.Windows.Forms.MaskedTextBox mskDateGo;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtTotalTime;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.RadioButton radGroup;
        private System.Windows.Forms.RadioButton radOwn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtRent_lodging;
        private System.Windows.Forms.TextBox txtAllovance;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtOrtherMoney;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtMoneyVehicle;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtMoneyRent;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtMoneyAllowance;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label29;
        private YearControl cboYear;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtEvidence;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel pnProject;
        private System.Windows.Forms.Button btn_close_pn_project;
        private System.Windows.Forms.DataGridView dgProject;
        private System.Windows.Forms.Panel pnExpire;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Button btnClosePnExpire;
        private System.Windows.Forms.TextBox txtWithPerson;
        private System.Windows.Forms.MaskedTextBox mskTimeBack;
        private System.Windows.Forms.MaskedTextBox mskTimeGo;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TextBox txtDetailOther;
        private System.Windows.Forms.Button btnBackPojourney;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtPosition;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtDepartment;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtNameCurrent;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.CheckBox chkCurrent;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtActivities_Name;
        private System.Windows.Forms.TextBox txtActivities;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel pnprojectActivities;
        private System.Windows.Forms.Button btn_close_pnProject_act;
        private System.Windows.Forms.DataGridView dgProject_activities;
    }
}
