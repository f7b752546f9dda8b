using System.ComponentModel;
using System.Drawing;
using System;
using System.Windows.Forms;
using finance_project.MyControl;

namespace finance_project 
{
    partial class frmAgreePrice_eGP
    {
#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
private void InitializeComponent()
{
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgreePrice_eGP));
    DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
    label1 = new Label();
    txtProjectId = new TextBox();
    label2 = new Label();
    pnProject = new Panel();
    btn_close_pn_project = new Button();
    dgProject = new DataGridView();
    txtProjectName = new TextBox();
    label3 = new Label();
    g1 = new GroupBox();
    txtActivities_Name = new TextBox();
    txtActivities = new TextBox();
    label45 = new Label();
    btnPlanPurchase = new Button();
    txtMoneyPoProject = new TextBox();
    cboYear = new YearControl();
    label20 = new Label();
    label16 = new Label();
    cboBudget = new ComboBox();
    txtMoneyProject = new TextBox();
    label6 = new Label();
    label5 = new Label();
    txtMoneyOnhand = new TextBox();
    label17 = new Label();
    lblDateResult = new Label();
    label4 = new Label();
    label18 = new Label();
    lblDateExpire = new Label();
    txt_po_id = new TextBox();
    label23 = new Label();
    g3 = new GroupBox();
    dgMain = new DataGridView();
    label24 = new Label();
    pnExpire = new Panel();
    pictureBox1 = new PictureBox();
    label7 = new Label();
    btnClosePnExpire = new Button();
    pnCheck = new Panel();
    label30 = new Label();
    txtKeywordCheck = new TextBox();
    label27 = new Label();
    cboTypeCheck = new ComboBox();
    btnClosePnCheck = new Button();
    dgCheck = new DataGridView();
    label9 = new Label();
    label10 = new Label();
    txtOwnPoName = new TextBox();
    label11 = new Label();
    label12 = new Label();
    cboTypePurchase = new finance_project.MyControl.TypePurchaseControl();
    txtPoObject = new TextBox();
    label14 = new Label();
    label15 = new Label();
    cboExpenditure = new ComboBox();
    label19 = new Label();
    label28 = new Label();
    txtPartiesName = new TextBox();
    label29 = new Label();
    txtPoIdDept = new TextBox();
    cboTypeGpsc = new finance_project.MyControl.TypeGpscControl();
    label8 = new Label();
    label26 = new Label();
    txtNumber = new TextBox();
    label13 = new Label();
    label21 = new Label();
    txtSubDept = new TextBox();
    label22 = new Label();
    txtStaffSupplies = new TextBox();
    label25 = new Label();
    txtAgree = new TextBox();
    txtDept = new TextBox();
    txtMoneyPo = new TextBox();
    mskDate = new MaskedTextBox();
    btnCheck = new Button();
    txtCommitName = new TextBox();
    dgCheckDetail = new DataGridView();
    label31 = new Label();
    txtNumDateSend = new TextBox();
    label33 = new Label();
    label32 = new Label();
    txtBorrowNo = new TextBox();
    g4 = new GroupBox();
    txtNum_PO = new TextBox();
    txtBorro_eGP = new TextBox();
    label35 = new Label();
    label38 = new Label();
    txtProject_eGP = new TextBox();
    label34 = new Label();
    g5 = new GroupBox();
    label41 = new Label();
    txtcontract = new TextBox();
    mskDateRecieve = new MaskedTextBox();
    label36 = new Label();
    mskDateOrder = new MaskedTextBox();
    label37 = new Label();
    cboUnit = new UnitControl();
    label40 = new Label();
    label39 = new Label();
    txtNameCurrent = new TextBox();
    chkCurrent = new CheckBox();
    label50 = new Label();
    g2 = new GroupBox();
    label44 = new Label();
    txtProject_Name_eGP = new TextBox();
    cboTypeSupply = new finance_project.MyControl.supplyControl();
    label43 = new Label();
    txtMoneyBudget = new TextBox();
    label42 = new Label();
    btnDelNo2 = new Button();
    btnActivity = new Button();
    btnCommit = new Button();
    btnStaffSupplies = new Button();
    btnDept = new Button();
    btnBorrowID = new Button();
    btnDelCheck = new Button();
    btnOwnPo = new Button();
    btnParties = new Button();
    btnAgree = new Button();
    pnprojectActivities = new Panel();
    btn_close_pnProject_act = new Button();
    dgProject_activities = new DataGridView();
    btnAdd_Durable = new Button();
    btnPrint = new Button();
    btnCancle = new Button();
    btnDel = new Button();
    btnEdit = new Button();
    btnSave = new Button();
    btnClose = new Button();
    pnProject.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(dgProject)).BeginInit();
    g1.SuspendLayout();
    g3.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(dgMain)).BeginInit();
    pnExpire.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
    pnCheck.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(dgCheck)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(dgCheckDetail)).BeginInit();
    g4.SuspendLayout();
    g5.SuspendLayout();
    g2.SuspendLayout();
    pnprojectActivities.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(dgProject_activities)).BeginInit();
    this.SuspendLayout();
    // 
    // label1
    // 
    label1.AutoSize = true;
    label1.Location = new System.Drawing.Point(273, 11);
    label1.Name = "label1";
    label1.Size = new System.Drawing.Size(58, 13);
    label1.TabIndex = 1;
    label1.Text = "งบประมาณ";
    // 
    // txtProjectId
    // 
    txtProjectId.Location = new System.Drawing.Point(87, 37);
    txtProjectId.Name = "txtProjectId";
    txtProjectId.ReadOnly = true;
    txtProjectId.Size = new System.Drawing.Size(179, 20);
    txtProjectId.TabIndex = 3;
    txtProjectId.TextChanged += new System.EventHandler(this.txtProjectId_TextChanged);
    txtProjectId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_project_id_KeyDown);
    // 
    // label2
    // 
    label2.AutoSize = true;
    label2.Location = new System.Drawing.Point(15, 39);
    label2.Name = "label2";
    label2.Size = new System.Drawing.Size(67, 13);
    label2.TabIndex = 3;
    label2.Text = "รหัสโครงการ";
    // 
    // pnProject
    // 
    pnProject.Anchor = System.Windows.Forms.AnchorStyles.None;
    pnProject.BackColor = System.Drawing.SystemColors.Control;
    pnProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    pnProject.Controls.Add(btn_close_pn_project);
    pnProject.Controls.Add(dgProject);
    pnProject.Location = new System.Drawing.Point(542, 756);
    pnProject.Name = "pnProject";
    pnProject.Size = new System.Drawing.Size(510, 239);
    pnProject.TabIndex = 9;
    pnProject.Visible = false;
    // 
    // btn_close_pn_project
    // 
    btn_close_pn_project.Cursor = System.Windows.Forms.Cursors.Hand;
    btn_close_pn_project.Image = ((System.Drawing.Image)(resources.GetObject("btn_close_pn_project.Image")));
    btn_close_pn_project.Location = new System.Drawing.Point(483, 212);
    btn_close_pn_project.Name = "btn_close_pn_project";
    btn_close_pn_project.Size = new System.Drawing.Size(23, 23);
    btn_close_pn_project.TabIndex = 10;
    btn_close_pn_project.UseVisualStyleBackColor = true;
    btn_close_pn_project.Click += new System.EventHandler(this.btn_close_pn_project_Click);
    // 
    // dgProject
    // 
    dgProject.AllowUserToAddRows = false;
    dgProject.AllowUserToDeleteRows = false;
    dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
    dgProject.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
    dgProject.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
    dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
    dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
    dgProject.DefaultCellStyle = dataGridViewCellStyle2;
    dgProject.Location = new System.Drawing.Point(2, 2);
    dgProject.MultiSelect = false;
    dgProject.Name = "dgProject";
    dgProject.ReadOnly = true;
    dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
    dgProject.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
    dgProject.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
    dgProject.Size = new System.Drawing.Size(504, 207);
    dgProject.TabIndex = 2;
    dgProject.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_CellDoubleClick);
    dgProject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_project_KeyDown);
    // 
    // txtProjectName
    // 
    txtProjectName.BackColor = System.Drawing.Color.LemonChiffon;
    txtProjectName.Location = new System.Drawing.Point(340, 32);
    txtProjectName.Multiline = true;
    txtProjectName.Name = "txtProjectName";
    txtProjectName.ReadOnly = true;
    txtProjectName.Size = new System.Drawing.Size(447, 42);
    txtProjectName.TabIndex = 5;
    // 
    // label3
    // 
    label3.AutoSize = true;
    label3.Location = new System.Drawing.Point(273, 38);
    label3.Name = "label3";
    label3.Size = new System.Drawing.Size(61, 13);
    label3.TabIndex = 12;
    label3.Text = "ชื่อโครงการ";
    // 
    // g1
    // 
    g1.BackColor = System.Drawing.Color.Transparent;
    g1.Controls.Add(txtActivities_Name);
    g1.Controls.Add(txtActivities);
    g1.Controls.Add(label45);
    g1.Controls.Add(btnPlanPurchase);
    g1.Controls.Add(txtMoneyPoProject);
    g1.Controls.Add(cboYear);
    g1.Controls.Add(label20);
    g1.Controls.Add(label16);
    g1.Controls.Add(cboBudget);
    g1.Controls.Add(txtMoneyProject);
    g1.Controls.Add(label6);
    g1.Controls.Add(label5);
    g1.Controls.Add(txtMoneyOnhand);
    g1.Controls.Add(label1);
    g1.Controls.Add(txtProjectId);
    g1.Controls.Add(label17);
    g1.Controls.Add(label2);
    g1.Controls.Add(label3);
    g1.Controls.Add(lblDateResult);
    g1.Controls.Add(txtProjectName);
    g1.Controls.Add(label4);
    g1.Controls.Add(label18);
    g1.Controls.Add(lblDateExpire);
    g1.Location = new System.Drawing.Point(12, 33);
    g1.Name = "g1";
    g1.Size = new System.Drawing.Size(1187, 119);
    g1.TabIndex = 0;
    g1.TabStop = false;
    g1.Text = "เลือกโครงการ";
    // 
    // txtActivities_Name
    // 
    txtActivities_Name.BackColor = System.Drawing.Color.LemonChiffon;
    txtActivities_Name.Location = new System.Drawing.Point(340, 74);
    txtActivities_Name.Multiline = true;
    txtActivities_Name.Name = "txtActivities_Name";
    txtActivities_Name.ReadOnly = true;
    txtActivities_Name.Size = new System.Drawing.Size(447, 42);
    txtActivities_Name.TabIndex = 173;
    // 
    // txtActivities
    // 
    txtActivities.Location = new System.Drawing.Point(87, 67);
    txtActivities.Name = "txtActivities";
    txtActivities.Size = new System.Drawing.Size(179, 20);
    txtActivities.TabIndex = 172;
    txtActivities.TextChanged += new System.EventHandler(this.txtActivities_TextChanged);
    // 
    // label45
    // 
    label45.AutoSize = true;
    label45.Location = new System.Drawing.Point(273, 78);
    label45.Name = "label45";
    label45.Size = new System.Drawing.Size(59, 13);
    label45.TabIndex = 171;
    label45.Text = "ชื่อกิจกรรม";
    // 
    // btnPlanPurchase
    // 
    btnPlanPurchase.Cursor = System.Windows.Forms.Cursors.Hand;
    btnPlanPurchase.Enabled = false;
    btnPlanPurchase.Image = ((System.Drawing.Image)(resources.GetObject("btnPlanPurchase.Image")));
    btnPlanPurchase.Location = new System.Drawing.Point(909, 88);
    btnPlanPurchase.Name = "btnPlanPurchase";
    btnPlanPurchase.Size = new System.Drawing.Size(110, 23);
    btnPlanPurchase.TabIndex = 169;
    btnPlanPurchase.Text = "แผนการจัดซื้อ";
    btnPlanPurchase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    btnPlanPurchase.UseVisualStyleBackColor = true;
    btnPlanPurchase.Click += new System.EventHandler(this.btnPlanPurchase_Click);
    // 
    // txtMoneyPoProject
    // 
    txtMoneyPoProject.BackColor = System.Drawing.Color.LemonChiffon;
    txtMoneyPoProject.ForeColor = System.Drawing.Color.Red;
    txtMoneyPoProject.Location = new System.Drawing.Point(896, 40);
    txtMoneyPoProject.Name = "txtMoneyPoProject";
    txtMoneyPoProject.ReadOnly = true;
    txtMoneyPoProject.Size = new System.Drawing.Size(133, 20);
    txtMoneyPoProject.TabIndex = 8;
    txtMoneyPoProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    // 
    // cboYear
    // 
    cboYear.Location = new System.Drawing.Point(87, 9);
    cboYear.Name = "cboYear";
    cboYear.Size = new System.Drawing.Size(67, 25);
    cboYear.TabIndex = 1;
    // 
    // label20
    // 
    label20.AutoSize = true;
    label20.BackColor = System.Drawing.Color.Transparent;
    label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    label20.ForeColor = System.Drawing.Color.Black;
    label20.Location = new System.Drawing.Point(18, 16);
    label20.Name = "label20";
    label20.Size = new System.Drawing.Size(65, 13);
    label20.TabIndex = 148;
    label20.Text = "ปีงบประมาณ";
    // 
    // label16
    // 
    label16.AutoSize = true;
    label16.Location = new System.Drawing.Point(812, 21);
    label16.Name = "label16";
    label16.Size = new System.Drawing.Size(78, 13);
    label16.TabIndex = 112;
    label16.Text = "เงินในกิจกรรม";
    // 
    // cboBudget
    // 
    cboBudget.DropDownStyle = ComboBoxStyle.DropDownList;
    cboBudget.DropDownWidth = 230;
    cboBudget.FormattingEnabled = true;
    cboBudget.Location = new System.Drawing.Point(340, 10);
    cboBudget.MaxDropDownItems = 20;
    cboBudget.Name = "cboBudget";
    cboBudget.Size = new System.Drawing.Size(242, 21);
    cboBudget.TabIndex = 2;
    cboBudget.TextChanged += new System.EventHandler(this.cboBudget_TextChanged);
    // 
    // txtMoneyProject
    // 
    txtMoneyProject.BackColor = System.Drawing.Color.LemonChiffon;
    txtMoneyProject.ForeColor = System.Drawing.Color.Red;
    txtMoneyProject.Location = new System.Drawing.Point(896, 18);
    txtMoneyProject.Name = "txtMoneyProject";
    txtMoneyProject.ReadOnly = true;
    txtMoneyProject.Size = new System.Drawing.Size(133, 20);
    txtMoneyProject.TabIndex = 7;
    txtMoneyProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    // 
    // label6
    // 
    label6.AutoSize = true;
    label6.Location = new System.Drawing.Point(1066, 52);
    label6.Name = "label6";
    label6.Size = new System.Drawing.Size(89, 13);
    label6.TabIndex = 153;
    label6.Text = "เหลือเวลาอีก (วัน)";
    // 
    // label5
    // 
    label5.AutoSize = true;
    label5.Location = new System.Drawing.Point(18, 67);
    label5.Name = "label5";
    label5.Size = new System.Drawing.Size(65, 13);
    label5.TabIndex = 102;
    label5.Text = "รหัสกิจกรรม";
    // 
    // txtMoneyOnhand
    // 
    txtMoneyOnhand.BackColor = System.Drawing.Color.Gold;
    txtMoneyOnhand.ForeColor = System.Drawing.Color.Red;
    txtMoneyOnhand.Location = new System.Drawing.Point(896, 62);
    txtMoneyOnhand.Name = "txtMoneyOnhand";
    txtMoneyOnhand.ReadOnly = true;
    txtMoneyOnhand.Size = new System.Drawing.Size(133, 20);
    txtMoneyOnhand.TabIndex = 9;
    txtMoneyOnhand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    // 
    // label17
    // 
    label17.AutoSize = true;
    label17.Location = new System.Drawing.Point(844, 43);
    label17.Name = "label17";
    label17.Size = new System.Drawing.Size(46, 13);
    label17.TabIndex = 114;
    label17.Text = "เบิกแล้ว";
    // 
    // lblDateResult
    // 
    lblDateResult.BackColor = System.Drawing.Color.Red;
    lblDateResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    lblDateResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    lblDateResult.ForeColor = System.Drawing.Color.White;
    lblDateResult.Location = new System.Drawing.Point(1043, 69);
    lblDateResult.Name = "lblDateResult";
    lblDateResult.Size = new System.Drawing.Size(137, 21);
    lblDateResult.TabIndex = 11;
    lblDateResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // label4
    // 
    label4.AutoSize = true;
    label4.Location = new System.Drawing.Point(1066, 11);
    label4.Name = "label4";
    label4.Size = new System.Drawing.Size(90, 13);
    label4.TabIndex = 151;
    label4.Text = "เบิกจ่ายได้ถึงวันที่";
    // 
    // label18
    // 
    label18.AutoSize = true;
    label18.Location = new System.Drawing.Point(794, 65);
    label18.Name = "label18";
    label18.Size = new System.Drawing.Size(96, 13);
    label18.TabIndex = 116;
    label18.Text = "คงเหลือในกิจกรรม";
    // 
    // lblDateExpire
    // 
    lblDateExpire.BackColor = System.Drawing.Color.White;
    lblDateExpire.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    lblDateExpire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    lblDateExpire.ForeColor = System.Drawing.Color.Red;
    lblDateExpire.Location = new System.Drawing.Point(1043, 26);
    lblDateExpire.Name = "lblDateExpire";
    lblDateExpire.Size = new System.Drawing.Size(137, 21);
    lblDateExpire.TabIndex = 10;
    lblDateExpire.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // txt_po_id
    // 
    txt_po_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    txt_po_id.Location = new System.Drawing.Point(118, 715);
    txt_po_id.Name = "txt_po_id";
    txt_po_id.Size = new System.Drawing.Size(113, 20);
    txt_po_id.TabIndex = 47;
    txt_po_id.TextChanged += new System.EventHandler(this.txt_po_id_TextChanged);
    txt_po_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_po_id_KeyDown);
    // 
    // label23
    // 
    label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    label23.AutoSize = true;
    label23.BackColor = System.Drawing.Color.Transparent;
    label23.Location = new System.Drawing.Point(12, 718);
    label23.Name = "label23";
    label23.Size = new System.Drawing.Size(105, 13);
    label23.TabIndex = 143;
    label23.Text = "ค้นหาตามรหัสชุดเบิก";
    // 
    // g3
    // 
    g3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
    g3.BackColor = System.Drawing.Color.Transparent;
    g3.Controls.Add(dgMain);
    g3.Location = new System.Drawing.Point(12, 487);
    g3.Name = "g3";
    g3.Size = new System.Drawing.Size(1187, 227);
    g3.TabIndex = 45;
    g3.TabStop = false;
    g3.Text = "ข้อมูลชุดเบิก";
    // 
    // dgMain
    // 
    dgMain.AllowUserToAddRows = false;
    dgMain.AllowUserToDeleteRows = false;
    dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
    dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
    dgMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
    dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
    dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
    dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
    dgMain.DefaultCellStyle = dataGridViewCellStyle5;
    dgMain.Location = new System.Drawing.Point(7, 16);
    dgMain.MultiSelect = false;
    dgMain.Name = "dgMain";
    dgMain.ReadOnly = true;
    dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
    dgMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
    dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
    dgMain.Size = new System.Drawing.Size(1174, 203);
    dgMain.TabIndex = 46;
    dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
    // 
    // label24
    // 
    label24.AutoSize = true;
    label24.BackColor = System.Drawing.Color.Transparent;
    label24.Font = new System.Drawing.Font("TH SarabunPSK", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    label24.ForeColor = System.Drawing.Color.Black;
    label24.Location = new System.Drawing.Point(9, 1);
    label24.Name = "label24";
    label24.Size = new System.Drawing.Size(221, 39);
    label24.TabIndex = 147;
    label24.Text = "จัดการชุดเบิกจัดซื้อจัดจ้าง";
    // 
    // pnExpire
    // 
    pnExpire.Anchor = System.Windows.Forms.AnchorStyles.None;
    pnExpire.BackColor = System.Drawing.Color.Gold;
    pnExpire.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    pnExpire.Controls.Add(pictureBox1);
    pnExpire.Controls.Add(label7);
    pnExpire.Controls.Add(btnClosePnExpire);
    pnExpire.Location = new System.Drawing.Point(12, 760);
    pnExpire.Name = "pnExpire";
    pnExpire.Size = new System.Drawing.Size(510, 239);
    pnExpire.TabIndex = 148;
    pnExpire.Visible = false;
    // 
    // pictureBox1
    // 
    pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
    pictureBox1.Location = new System.Drawing.Point(219, 56);
    pictureBox1.Name = "pictureBox1";
    pictureBox1.Size = new System.Drawing.Size(60, 60);
    pictureBox1.TabIndex = 12;
    pictureBox1.TabStop = false;
    // 
    // label7
    // 
    label7.AutoSize = true;
    label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    label7.Location = new System.Drawing.Point(3, 129);
    label7.Name = "label7";
    label7.Size = new System.Drawing.Size(495, 20);
    label7.TabIndex = 11;
    label7.Text = "โครงการนี้สิ้นสุดระยะเวลาการใช้งบประมาณแล้ว ไม่สามารถทำรายการได้";
    // 
    // btnClosePnExpire
    // 
    btnClosePnExpire.Cursor = System.Windows.Forms.Cursors.Hand;
    btnClosePnExpire.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnExpire.Image")));
    btnClosePnExpire.Location = new System.Drawing.Point(482, 211);
    btnClosePnExpire.Name = "btnClosePnExpire";
    btnClosePnExpire.Size = new System.Drawing.Size(23, 23);
    btnClosePnExpire.TabIndex = 10;
    btnClosePnExpire.UseVisualStyleBackColor = true;
    btnClosePnExpire.Click += new System.EventHandler(this.btnClosePnExpire_Click);
    // 
    // pnCheck
    // 
    pnCheck.Anchor = System.Windows.Forms.AnchorStyles.None;
    pnCheck.BackColor = System.Drawing.SystemColors.Control;
    pnCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    pnCheck.Controls.Add(label30);
    pnCheck.Controls.Add(txtKeywordCheck);
    pnCheck.Controls.Add(label27);
    pnCheck.Controls.Add(cboTypeCheck);
    pnCheck.Controls.Add(btnClosePnCheck);
    pnCheck.Controls.Add(dgCheck);
    pnCheck.Location = new System.Drawing.Point(1205, 284);
    pnCheck.Name = "pnCheck";
    pnCheck.Size = new System.Drawing.Size(506, 205);
    pnCheck.TabIndex = 46;
    pnCheck.Visible = false;
    // 
    // label30
    // 
    label30.AutoSize = true;
    label30.Location = new System.Drawing.Point(219, 9);
    label30.Name = "label30";
    label30.Size = new System.Drawing.Size(34, 13);
    label30.TabIndex = 164;
    label30.Text = "ค้นหา";
    // 
    // txtKeywordCheck
    // 
    txtKeywordCheck.Location = new System.Drawing.Point(259, 6);
    txtKeywordCheck.Name = "txtKeywordCheck";
    txtKeywordCheck.Size = new System.Drawing.Size(175, 20);
    txtKeywordCheck.TabIndex = 48;
    txtKeywordCheck.TextChanged += new System.EventHandler(this.txtKeywordCheck_TextChanged);
    txtKeywordCheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeywordCheck_KeyDown);
    // 
    // label27
    // 
    label27.AutoSize = true;
    label27.Location = new System.Drawing.Point(9, 9);
    label27.Name = "label27";
    label27.Size = new System.Drawing.Size(31, 13);
    label27.TabIndex = 163;
    label27.Text = "เลือก";
    // 
    // cboTypeCheck
    // 
    cboTypeCheck.DropDownStyle = ComboBoxStyle.DropDownList;
    cboTypeCheck.FormattingEnabled = true;
    cboTypeCheck.Location = new System.Drawing.Point(41, 5);
    cboTypeCheck.Name = "cboTypeCheck";
    cboTypeCheck.Size = new System.Drawing.Size(163, 21);
    cboTypeCheck.TabIndex = 47;
    cboTypeCheck.SelectedIndexChanged += new System.EventHandler(this.cboTypeCheck_SelectedIndexChanged);
    // 
    // btnClosePnCheck
    // 
    btnClosePnCheck.Cursor = System.Windows.Forms.Cursors.Hand;
    btnClosePnCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnCheck.Image")));
    btnClosePnCheck.Location = new System.Drawing.Point(478, 3);
    btnClosePnCheck.Name = "btnClosePnCheck";
    btnClosePnCheck.Size = new System.Drawing.Size(23, 23);
    btnClosePnCheck.TabIndex = 50;
    btnClosePnCheck.UseVisualStyleBackColor = true;
    btnClosePnCheck.Click += new System.EventHandler(this.btnClosePnCheck_Click);
    // 
    // dgCheck
    // 
    dgCheck.AllowUserToAddRows = false;
    dgCheck.AllowUserToDeleteRows = false;
    dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
    dgCheck.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
    dgCheck.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
    dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
    dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
    dgCheck.DefaultCellStyle = dataGridViewCellStyle8;
    dgCheck.Location = new System.Drawing.Point(2, 32);
    dgCheck.MultiSelect = false;
    dgCheck.Name = "dgCheck";
    dgCheck.ReadOnly = true;
    dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
    dgCheck.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
    dgCheck.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
    dgCheck.Size = new System.Drawing.Size(500, 169);
    dgCheck.TabIndex = 49;
    dgCheck.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCheck_CellDoubleClick);
    dgCheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgCheck_KeyDown);
    // 
    // label9
    // 
    label9.AutoSize = true;
    label9.Location = new System.Drawing.Point(16, 43);
    label9.Name = "label9";
    label9.Size = new System.Drawing.Size(114, 13);
    label9.TabIndex = 111;
    label9.Text = "รหัสชุดเบิก (หน่วยงาน)";
    // 
    // label10
    // 
    label10.AutoSize = true;
    label10.Location = new System.Drawing.Point(70, 108);
    label10.Name = "label10";
    label10.Size = new System.Drawing.Size(59, 13);
    label10.TabIndex = 113;
    label10.Text = "วันที่ขอเบิก";
    // 
    // txtOwnPoName
    // 
    txtOwnPoName.BackColor = System.Drawing.Color.LemonChiffon;
    txtOwnPoName.Location = new System.Drawing.Point(131, 62);
    txtOwnPoName.Name = "txtOwnPoName";
    txtOwnPoName.ReadOnly = true;
    txtOwnPoName.Size = new System.Drawing.Size(175, 20);
    txtOwnPoName.TabIndex = 18;
    // 
    // label11
    // 
    label11.AutoSize = true;
    label11.Location = new System.Drawing.Point(69, 66);
    label11.Name = "label11";
    label11.Size = new System.Drawing.Size(61, 13);
    label11.TabIndex = 115;
    label11.Text = "ผู้ขออนุญาต";
    // 
    // label12
    // 
    label12.AutoSize = true;
    label12.Location = new System.Drawing.Point(33, 129);
    label12.Name = "label12";
    label12.Size = new System.Drawing.Size(96, 13);
    label12.TabIndex = 116;
    label12.Text = "ประเภทการซื้อ/จ้าง";
    // 
    // txtPoObject
    // 
    txtPoObject.Location = new System.Drawing.Point(131, 194);
    txtPoObject.Multiline = true;
    txtPoObject.Name = "txtPoObject";
    txtPoObject.Size = new System.Drawing.Size(530, 42);
    txtPoObject.TabIndex = 27;
    txtPoObject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_po_object_KeyDown);
    // 
    // label14
    // 
    label14.AutoSize = true;
    label14.Location = new System.Drawing.Point(15, 200);
    label14.Name = "label14";
    label14.Size = new System.Drawing.Size(115, 13);
    label14.TabIndex = 120;
    label14.Text = "วัตถุประสงค์การซื้อ/จ้าง";
    // 
    // label15
    // 
    label15.AutoSize = true;
    label15.Location = new System.Drawing.Point(25, 265);
    label15.Name = "label15";
    label15.Size = new System.Drawing.Size(105, 13);
    label15.TabIndex = 122;
    label15.Text = "จำนวนเงินที่ขออนุมัติ";
    // 
    // cboExpenditure
    // 
    cboExpenditure.DropDownStyle = ComboBoxStyle.DropDownList;
    cboExpenditure.FormattingEnabled = true;
    cboExpenditure.Location = new System.Drawing.Point(131, 84);
    cboExpenditure.Name = "cboExpenditure";
    cboExpenditure.Size = new System.Drawing.Size(205, 21);
    cboExpenditure.TabIndex = 23;
    // 
    // label19
    // 
    label19.AutoSize = true;
    label19.Location = new System.Drawing.Point(60, 87);
    label19.Name = "label19";
    label19.Size = new System.Drawing.Size(70, 13);
    label19.TabIndex = 126;
    label19.Text = "หมวดรายจ่าย";
    // 
    // label28
    // 
    label28.AutoSize = true;
    label28.Location = new System.Drawing.Point(788, 110);
    label28.Name = "label28";
    label28.Size = new System.Drawing.Size(93, 13);
    label28.TabIndex = 136;
    label28.Text = "หลักผู้ขาย/ผู้รับจ้าง";
    // 
    // txtPartiesName
    // 
    txtPartiesName.BackColor = System.Drawing.Color.LemonChiffon;
    txtPartiesName.Location = new System.Drawing.Point(887, 107);
    txtPartiesName.Name = "txtPartiesName";
    txtPartiesName.ReadOnly = true;
    txtPartiesName.Size = new System.Drawing.Size(230, 20);
    txtPartiesName.TabIndex = 39;
    // 
    // label29
    // 
    label29.AutoSize = true;
    label29.Location = new System.Drawing.Point(810, 65);
    label29.Name = "label29";
    label29.Size = new System.Drawing.Size(71, 13);
    label29.TabIndex = 139;
    label29.Text = "เจ้าหน้าที่พัสดุ";
    // 
    // txtPoIdDept
    // 
    txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
    txtPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    txtPoIdDept.ForeColor = System.Drawing.Color.Red;
    txtPoIdDept.Location = new System.Drawing.Point(131, 40);
    txtPoIdDept.Name = "txtPoIdDept";
    txtPoIdDept.ReadOnly = true;
    txtPoIdDept.Size = new System.Drawing.Size(167, 20);
    txtPoIdDept.TabIndex = 15;
    txtPoIdDept.Text = "Auto";
    txtPoIdDept.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
    txtPoIdDept.Click += new System.EventHandler(this.txtPoIdDept_Click);
    // 
    // label8
    // 
    label8.AutoSize = true;
    label8.Location = new System.Drawing.Point(268, 132);
    label8.Name = "label8";
    label8.Size = new System.Drawing.Size(90, 13);
    label8.TabIndex = 141;
    label8.Text = "ชนิดวัสดุ/ครุภัณฑ์";
    // 
    // label26
    // 
    label26.AutoSize = true;
    label26.Location = new System.Drawing.Point(782, 87);
    label26.Name = "label26";
    label26.Size = new System.Drawing.Size(99, 13);
    label26.TabIndex = 124;
    label26.Text = "หัวหน้าพัสดุ/ผู้จัดซื้อ";
    // 
    // txtNumber
    // 
    txtNumber.Location = new System.Drawing.Point(132, 239);
    txtNumber.Name = "txtNumber";
    txtNumber.Size = new System.Drawing.Size(127, 20);
    txtNumber.TabIndex = 24;
    // 
    // label13
    // 
    label13.AutoSize = true;
    label13.Location = new System.Drawing.Point(34, 242);
    label13.Name = "label13";
    label13.Size = new System.Drawing.Size(97, 13);
    label13.TabIndex = 144;
    label13.Text = "จำนวนรายการพัสดุ";
    // 
    // label21
    // 
    label21.AutoSize = true;
    label21.Location = new System.Drawing.Point(394, 86);
    label21.Name = "label21";
    label21.Size = new System.Drawing.Size(103, 13);
    label21.TabIndex = 146;
    label21.Text = "สาขา/โปรแกรม/งาน";
    // 
    // txtSubDept
    // 
    txtSubDept.BackColor = System.Drawing.Color.White;
    txtSubDept.ForeColor = System.Drawing.SystemColors.WindowText;
    txtSubDept.Location = new System.Drawing.Point(499, 83);
    txtSubDept.Name = "txtSubDept";
    txtSubDept.Size = new System.Drawing.Size(245, 20);
    txtSubDept.TabIndex = 25;
    // 
    // label22
    // 
    label22.AutoSize = true;
    label22.Location = new System.Drawing.Point(410, 64);
    label22.Name = "label22";
    label22.Size = new System.Drawing.Size(87, 13);
    label22.TabIndex = 155;
    label22.Text = "คณะ/ศูนย์/สำนัก";
    // 
    // txtStaffSupplies
    // 
    txtStaffSupplies.BackColor = System.Drawing.Color.LemonChiffon;
    txtStaffSupplies.Location = new System.Drawing.Point(887, 60);
    txtStaffSupplies.Name = "txtStaffSupplies";
    txtStaffSupplies.ReadOnly = true;
    txtStaffSupplies.Size = new System.Drawing.Size(230, 20);
    txtStaffSupplies.TabIndex = 35;
    // 
    // label25
    // 
    label25.AutoSize = true;
    label25.Location = new System.Drawing.Point(839, 132);
    label25.Name = "label25";
    label25.Size = new System.Drawing.Size(42, 13);
    label25.TabIndex = 158;
    label25.Text = "ผู้อนุมัติ";
    // 
    // txtAgree
    // 
    txtAgree.BackColor = System.Drawing.Color.LemonChiffon;
    txtAgree.Location = new System.Drawing.Point(887, 130);
    txtAgree.Name = "txtAgree";
    txtAgree.ReadOnly = true;
    txtAgree.Size = new System.Drawing.Size(230, 20);
    txtAgree.TabIndex = 41;
    // 
    // txtDept
    // 
    txtDept.BackColor = System.Drawing.Color.White;
    txtDept.ForeColor = System.Drawing.SystemColors.WindowText;
    txtDept.Location = new System.Drawing.Point(499, 61);
    txtDept.Name = "txtDept";
    txtDept.Size = new System.Drawing.Size(245, 20);
    txtDept.TabIndex = 21;
    // 
    // txtMoneyPo
    // 
    txtMoneyPo.Location = new System.Drawing.Point(132, 262);
    txtMoneyPo.Name = "txtMoneyPo";
    txtMoneyPo.Size = new System.Drawing.Size(205, 20);
    txtMoneyPo.TabIndex = 28;
    txtMoneyPo.TextChanged += new System.EventHandler(this.txt_money_po_TextChanged);
    txtMoneyPo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_money_po_KeyDown);
    // 
    // mskDate
    // 
    mskDate.Location = new System.Drawing.Point(133, 106);
    mskDate.Mask = "##/##/####";
    mskDate.Name = "mskDate";
    mskDate.Size = new System.Drawing.Size(109, 20);
    mskDate.TabIndex = 16;
    mskDate.ValidatingType = typeof(System.DateTime);
    mskDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskDate_KeyDown);
    mskDate.TextChanged += new System.EventHandler(this.mskDate_TextChanged);
    // 
    // btnCheck
    // 
    btnCheck.Cursor = System.Windows.Forms.Cursors.Hand;
    btnCheck.Location = new System.Drawing.Point(726, 196);
    btnCheck.Name = "btnCheck";
    btnCheck.Size = new System.Drawing.Size(98, 41);
    btnCheck.TabIndex = 43;
    btnCheck.Text = "แต่งตั้งคณะกรรมการตรวจรับ";
    btnCheck.UseVisualStyleBackColor = true;
    btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
    // 
    // txtCommitName
    // 
    txtCommitName.BackColor = System.Drawing.Color.LemonChiffon;
    txtCommitName.Location = new System.Drawing.Point(887, 84);
    txtCommitName.Name = "txtCommitName";
    txtCommitName.ReadOnly = true;
    txtCommitName.Size = new System.Drawing.Size(230, 20);
    txtCommitName.TabIndex = 37;
    // 
    // dgCheckDetail
    // 
    dgCheckDetail.AllowUserToAddRows = false;
    dgCheckDetail.AllowUserToDeleteRows = false;
    dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
    dgCheckDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
    dgCheckDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
    dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
    dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
    dgCheckDetail.DefaultCellStyle = dataGridViewCellStyle11;
    dgCheckDetail.Location = new System.Drawing.Point(826, 199);
    dgCheckDetail.MultiSelect = false;
    dgCheckDetail.Name = "dgCheckDetail";
    dgCheckDetail.ReadOnly = true;
    dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
    dgCheckDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
    dgCheckDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
    dgCheckDetail.Size = new System.Drawing.Size(270, 127);
    dgCheckDetail.TabIndex = 44;
    dgCheckDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCheckDetail_CellClick);
    // 
    // label31
    // 
    label31.AutoSize = true;
    label31.Location = new System.Drawing.Point(426, 106);
    label31.Name = "label31";
    label31.Size = new System.Drawing.Size(71, 13);
    label31.TabIndex = 167;
    label31.Text = "ส่งมอบภายใน";
    // 
    // txtNumDateSend
    // 
    txtNumDateSend.Location = new System.Drawing.Point(499, 104);
    txtNumDateSend.Name = "txtNumDateSend";
    txtNumDateSend.Size = new System.Drawing.Size(56, 20);
    txtNumDateSend.TabIndex = 29;
    txtNumDateSend.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
    txtNumDateSend.TextChanged += new System.EventHandler(this.txtNumDateSend_TextChanged);
    // 
    // label33
    // 
    label33.AutoSize = true;
    label33.Location = new System.Drawing.Point(51, 22);
    label33.Name = "label33";
    label33.Size = new System.Drawing.Size(78, 13);
    label33.TabIndex = 159;
    label33.Text = "คืนเงินยืมเลขที่";
    // 
    // label32
    // 
    label32.AutoSize = true;
    label32.Location = new System.Drawing.Point(558, 108);
    label32.Name = "label32";
    label32.Size = new System.Drawing.Size(21, 13);
    label32.TabIndex = 168;
    label32.Text = "วัน";
    // 
    // txtBorrowNo
    // 
    txtBorrowNo.BackColor = System.Drawing.Color.LemonChiffon;
    txtBorrowNo.Location = new System.Drawing.Point(131, 18);
    txtBorrowNo.Name = "txtBorrowNo";
    txtBorrowNo.ReadOnly = true;
    txtBorrowNo.Size = new System.Drawing.Size(112, 20);
    txtBorrowNo.TabIndex = 13;
    // 
    // g4
    // 
    g4.Controls.Add(txtNum_PO);
    g4.Controls.Add(txtBorro_eGP);
    g4.Controls.Add(label35);
    g4.Controls.Add(label38);
    g4.Controls.Add(txtProject_eGP);
    g4.Controls.Add(label34);
    g4.Location = new System.Drawing.Point(353, 15);
    g4.Name = "g4";
    g4.Size = new System.Drawing.Size(818, 40);
    g4.TabIndex = 170;
    g4.TabStop = false;
    g4.Text = "ข้อมูลระบบจากระบบ e-GP";
    // 
    // txtNum_PO
    // 
    txtNum_PO.BackColor = System.Drawing.Color.White;
    txtNum_PO.ForeColor = System.Drawing.SystemColors.WindowText;
    txtNum_PO.Location = new System.Drawing.Point(637, 13);
    txtNum_PO.MaxLength = 13;
    txtNum_PO.Name = "txtNum_PO";
    txtNum_PO.Size = new System.Drawing.Size(172, 20);
    txtNum_PO.TabIndex = 26;
    // 
    // txtBorro_eGP
    // 
    txtBorro_eGP.BackColor = System.Drawing.Color.White;
    txtBorro_eGP.ForeColor = System.Drawing.SystemColors.WindowText;
    txtBorro_eGP.Location = new System.Drawing.Point(432, 13);
    txtBorro_eGP.MaxLength = 12;
    txtBorro_eGP.Name = "txtBorro_eGP";
    txtBorro_eGP.Size = new System.Drawing.Size(142, 20);
    txtBorro_eGP.TabIndex = 24;
    txtBorro_eGP.TextChanged += new System.EventHandler(this.txtBorro_eGP_TextChanged);
    // 
    // label35
    // 
    label35.AutoSize = true;
    label35.Location = new System.Drawing.Point(296, 16);
    label35.Name = "label35";
    label35.Size = new System.Drawing.Size(137, 13);
    label35.TabIndex = 23;
    label35.Text = "เลขคุมสัญญาจากระบบ e-GP";
    // 
    // label38
    // 
    label38.AutoSize = true;
    label38.Location = new System.Drawing.Point(576, 16);
    label38.Name = "label38";
    label38.Size = new System.Drawing.Size(62, 13);
    label38.TabIndex = 25;
    label38.Text = "เลขที่ใบ PO";
    // 
    // txtProject_eGP
    // 
    txtProject_eGP.BackColor = System.Drawing.Color.White;
    txtProject_eGP.ForeColor = System.Drawing.SystemColors.WindowText;
    txtProject_eGP.Location = new System.Drawing.Point(143, 14);
    txtProject_eGP.MaxLength = 11;
    txtProject_eGP.Name = "txtProject_eGP";
    txtProject_eGP.Size = new System.Drawing.Size(152, 20);
    txtProject_eGP.TabIndex = 22;
    txtProject_eGP.TextChanged += new System.EventHandler(this.txtProject_eGP_TextChanged);
    // 
    // label34
    // 
    label34.AutoSize = true;
    label34.Location = new System.Drawing.Point(2, 18);
    label34.Name = "label34";
    label34.Size = new System.Drawing.Size(142, 13);
    label34.TabIndex = 0;
    label34.Text = "เลขที่โครงการจากระบบ e-GP";
    // 
    // g5
    // 
    g5.Controls.Add(label41);
    g5.Controls.Add(txtcontract);
    g5.Controls.Add(mskDateRecieve);
    g5.Controls.Add(label36);
    g5.Controls.Add(mskDateOrder);
    g5.Controls.Add(label37);
    g5.Location = new System.Drawing.Point(390, 239);
    g5.Name = "g5";
    g5.Size = new System.Drawing.Size(271, 90);
    g5.TabIndex = 171;
    g5.TabStop = false;
    g5.Text = "ระบุวันที่สั่งซื้อ/ตรวจรับ";
    // 
    // label41
    // 
    label41.AutoSize = true;
    label41.Location = new System.Drawing.Point(7, 19);
    label41.Name = "label41";
    label41.Size = new System.Drawing.Size(129, 13);
    label41.TabIndex = 146;
    label41.Text = "ใบสั่งซื้อสั่งจ้าง/เลขที่สัญญา";
    // 
    // txtcontract
    // 
    txtcontract.Location = new System.Drawing.Point(140, 16);
    txtcontract.Name = "txtcontract";
    txtcontract.Size = new System.Drawing.Size(126, 20);
    txtcontract.TabIndex = 145;
    // 
    // mskDateRecieve
    // 
    mskDateRecieve.Location = new System.Drawing.Point(140, 64);
    mskDateRecieve.Mask = "##/##/####";
    mskDateRecieve.Name = "mskDateRecieve";
    mskDateRecieve.Size = new System.Drawing.Size(109, 20);
    mskDateRecieve.TabIndex = 120;
    mskDateRecieve.ValidatingType = typeof(System.DateTime);
    // 
    // label36
    // 
    label36.AutoSize = true;
    label36.Location = new System.Drawing.Point(67, 66);
    label36.Name = "label36";
    label36.Size = new System.Drawing.Size(66, 13);
    label36.TabIndex = 121;
    label36.Text = "วันที่ตรวจรับ";
    // 
    // mskDateOrder
    // 
    mskDateOrder.Location = new System.Drawing.Point(140, 40);
    mskDateOrder.Mask = "##/##/####";
    mskDateOrder.Name = "mskDateOrder";
    mskDateOrder.Size = new System.Drawing.Size(109, 20);
    mskDateOrder.TabIndex = 118;
    mskDateOrder.ValidatingType = typeof(System.DateTime);
    // 
    // label37
    // 
    label37.AutoSize = true;
    label37.Location = new System.Drawing.Point(81, 47);
    label37.Name = "label37";
    label37.Size = new System.Drawing.Size(52, 13);
    label37.TabIndex = 119;
    label37.Text = "วันที่สั่งซื้อ";
    // 
    // cboUnit
    // 
    cboUnit.Location = new System.Drawing.Point(261, 237);
    cboUnit.Name = "cboUnit";
    cboUnit.Size = new System.Drawing.Size(81, 26);
    cboUnit.TabIndex = 205;
    // 
    // label40
    // 
    label40.AutoSize = true;
    label40.ForeColor = System.Drawing.Color.Red;
    label40.Location = new System.Drawing.Point(1060, 155);
    label40.Name = "label40";
    label40.Size = new System.Drawing.Size(120, 13);
    label40.TabIndex = 172;
    label40.Text = "** กรอกในกรณีที่ชุดเบิก";
    // 
    // label39
    // 
    label39.AutoSize = true;
    label39.ForeColor = System.Drawing.Color.Red;
    label39.Location = new System.Drawing.Point(1074, 168);
    label39.Name = "label39";
    label39.Size = new System.Drawing.Size(106, 13);
    label39.TabIndex = 173;
    label39.Text = "เป็นชุดเบิกคืนเงินสด";
    // 
    // txtNameCurrent
    // 
    txtNameCurrent.BackColor = System.Drawing.Color.White;
    txtNameCurrent.ForeColor = System.Drawing.SystemColors.WindowText;
    txtNameCurrent.Location = new System.Drawing.Point(809, 154);
    txtNameCurrent.Name = "txtNameCurrent";
    txtNameCurrent.Size = new System.Drawing.Size(245, 20);
    txtNameCurrent.TabIndex = 174;
    // 
    // chkCurrent
    // 
    chkCurrent.AutoSize = true;
    chkCurrent.ForeColor = System.Drawing.Color.Red;
    chkCurrent.Location = new System.Drawing.Point(700, 154);
    chkCurrent.Name = "chkCurrent";
    chkCurrent.Size = new System.Drawing.Size(108, 17);
    chkCurrent.TabIndex = 192;
    chkCurrent.Text = "ในกรณีคืนเงินสด";
    chkCurrent.UseVisualStyleBackColor = true;
    chkCurrent.CheckedChanged += new System.EventHandler(this.chkCurrent_CheckedChanged);
    // 
    // label50
    // 
    label50.AutoSize = true;
    label50.ForeColor = System.Drawing.Color.Red;
    label50.Location = new System.Drawing.Point(868, 178);
    label50.Name = "label50";
    label50.Size = new System.Drawing.Size(186, 13);
    label50.TabIndex = 196;
    label50.Text = "**** ตัวอย่างเช่น นายแดง  เขียวน้ำเงิน";
    // 
    // g2
    // 
    g2.BackColor = System.Drawing.Color.Transparent;
    g2.Controls.Add(cboUnit);
    g2.Controls.Add(label44);
    g2.Controls.Add(txtProject_Name_eGP);
    g2.Controls.Add(cboTypeSupply);
    g2.Controls.Add(label43);
    g2.Controls.Add(txtMoneyBudget);
    g2.Controls.Add(label42);
    g2.Controls.Add(label50);
    g2.Controls.Add(chkCurrent);
    g2.Controls.Add(txtNameCurrent);
    g2.Controls.Add(label39);
    g2.Controls.Add(label40);
    g2.Controls.Add(g5);
    g2.Controls.Add(g4);
    g2.Controls.Add(btnDelNo2);
    g2.Controls.Add(btnActivity);
    g2.Controls.Add(label26);
    g2.Controls.Add(label29);
    g2.Controls.Add(txtCommitName);
    g2.Controls.Add(btnCommit);
    g2.Controls.Add(cboTypePurchase);
    g2.Controls.Add(btnCheck);
    g2.Controls.Add(txtStaffSupplies);
    g2.Controls.Add(btnStaffSupplies);
    g2.Controls.Add(label12);
    g2.Controls.Add(btnDept);
    g2.Controls.Add(label8);
    g2.Controls.Add(btnBorrowID);
    g2.Controls.Add(cboTypeGpsc);
    g2.Controls.Add(txtBorrowNo);
    g2.Controls.Add(label32);
    g2.Controls.Add(label33);
    g2.Controls.Add(txtNumDateSend);
    g2.Controls.Add(label31);
    g2.Controls.Add(btnDelCheck);
    g2.Controls.Add(dgCheckDetail);
    g2.Controls.Add(btnOwnPo);
    g2.Controls.Add(btnParties);
    g2.Controls.Add(btnAgree);
    g2.Controls.Add(mskDate);
    g2.Controls.Add(txtMoneyPo);
    g2.Controls.Add(txtDept);
    g2.Controls.Add(txtAgree);
    g2.Controls.Add(label25);
    g2.Controls.Add(label22);
    g2.Controls.Add(txtSubDept);
    g2.Controls.Add(label21);
    g2.Controls.Add(label13);
    g2.Controls.Add(txtNumber);
    g2.Controls.Add(txtPoIdDept);
    g2.Controls.Add(txtPartiesName);
    g2.Controls.Add(label28);
    g2.Controls.Add(label19);
    g2.Controls.Add(cboExpenditure);
    g2.Controls.Add(label15);
    g2.Controls.Add(label14);
    g2.Controls.Add(txtPoObject);
    g2.Controls.Add(label11);
    g2.Controls.Add(txtOwnPoName);
    g2.Controls.Add(label10);
    g2.Controls.Add(label9);
    g2.Location = new System.Drawing.Point(12, 154);
    g2.Name = "g2";
    g2.Size = new System.Drawing.Size(1187, 332);
    g2.TabIndex = 12;
    g2.TabStop = false;
    g2.Text = "รายละเอียดชุดเบิก";
    // 
    // label44
    // 
    label44.AutoSize = true;
    label44.Location = new System.Drawing.Point(39, 156);
    label44.Name = "label44";
    label44.Size = new System.Drawing.Size(91, 13);
    label44.TabIndex = 204;
    label44.Text = "ชื่อโครงการ (eGP)";
    // 
    // txtProject_Name_eGP
    // 
    txtProject_Name_eGP.Location = new System.Drawing.Point(130, 151);
    txtProject_Name_eGP.Multiline = true;
    txtProject_Name_eGP.Name = "txtProject_Name_eGP";
    txtProject_Name_eGP.Size = new System.Drawing.Size(531, 41);
    txtProject_Name_eGP.TabIndex = 203;
    // 
    // cboTypeSupply
    // 
    cboTypeSupply.Location = new System.Drawing.Point(131, 307);
    cboTypeSupply.Name = "cboTypeSupply";
    cboTypeSupply.Size = new System.Drawing.Size(253, 26);
    cboTypeSupply.TabIndex = 201;
    // 
    // label43
    // 
    label43.AutoSize = true;
    label43.Location = new System.Drawing.Point(68, 310);
    label43.Name = "label43";
    label43.Size = new System.Drawing.Size(62, 13);
    label43.TabIndex = 200;
    label43.Text = "วิธีการจัดหา";
    // 
    // txtMoneyBudget
    // 
    txtMoneyBudget.Location = new System.Drawing.Point(132, 285);
    txtMoneyBudget.Name = "txtMoneyBudget";
    txtMoneyBudget.Size = new System.Drawing.Size(205, 20);
    txtMoneyBudget.TabIndex = 197;
    txtMoneyBudget.TextChanged += new System.EventHandler(this.txtMoneyBudget_TextChanged);
    // 
    // label42
    // 
    label42.AutoSize = true;
    label42.Location = new System.Drawing.Point(21, 286);
    label42.Name = "label42";
    label42.Size = new System.Drawing.Size(109, 13);
    label42.TabIndex = 198;
    label42.Text = "จำนวนเงินงบประมาณ";
    // 
    // btnDelNo2
    // 
    btnDelNo2.Cursor = System.Windows.Forms.Cursors.Hand;
    btnDelNo2.Image = ((System.Drawing.Image)(resources.GetObject("btnDelNo2.Image")));
    btnDelNo2.Location = new System.Drawing.Point(273, 17);
    btnDelNo2.Name = "btnDelNo2";
    btnDelNo2.Size = new System.Drawing.Size(25, 24);
    btnDelNo2.TabIndex = 169;
    btnDelNo2.UseVisualStyleBackColor = true;
    btnDelNo2.Visible = false;
    btnDelNo2.Click += new System.EventHandler(this.btnDelNo2_Click);
    // 
    // btnActivity
    // 
    btnActivity.Cursor = System.Windows.Forms.Cursors.Hand;
    btnActivity.Image = ((System.Drawing.Image)(resources.GetObject("btnActivity.Image")));
    btnActivity.Location = new System.Drawing.Point(745, 82);
    btnActivity.Name = "btnActivity";
    btnActivity.Size = new System.Drawing.Size(26, 23);
    btnActivity.TabIndex = 26;
    btnActivity.UseVisualStyleBackColor = true;
    btnActivity.Click += new System.EventHandler(this.btnActivity_Click);
    // 
    // btnCommit
    // 
    btnCommit.Cursor = System.Windows.Forms.Cursors.Hand;
    btnCommit.Image = ((System.Drawing.Image)(resources.GetObject("btnCommit.Image")));
    btnCommit.Location = new System.Drawing.Point(1121, 83);
    btnCommit.Name = "btnCommit";
    btnCommit.Size = new System.Drawing.Size(26, 23);
    btnCommit.TabIndex = 38;
    btnCommit.UseVisualStyleBackColor = true;
    btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
    // 
    // btnStaffSupplies
    // 
    btnStaffSupplies.Cursor = System.Windows.Forms.Cursors.Hand;
    btnStaffSupplies.Image = ((System.Drawing.Image)(resources.GetObject("btnStaffSupplies.Image")));
    btnStaffSupplies.Location = new System.Drawing.Point(1121, 58);
    btnStaffSupplies.Name = "btnStaffSupplies";
    btnStaffSupplies.Size = new System.Drawing.Size(26, 23);
    btnStaffSupplies.TabIndex = 36;
    btnStaffSupplies.UseVisualStyleBackColor = true;
    btnStaffSupplies.Click += new System.EventHandler(this.btnStaffSupplies_Click);
    // 
    // btnDept
    // 
    btnDept.Cursor = System.Windows.Forms.Cursors.Hand;
    btnDept.Image = ((System.Drawing.Image)(resources.GetObject("btnDept.Image")));
    btnDept.Location = new System.Drawing.Point(745, 60);
    btnDept.Name = "btnDept";
    btnDept.Size = new System.Drawing.Size(26, 23);
    btnDept.TabIndex = 22;
    btnDept.UseVisualStyleBackColor = true;
    btnDept.Click += new System.EventHandler(this.btnDept_Click);
    // 
    // btnBorrowID
    // 
    btnBorrowID.Cursor = System.Windows.Forms.Cursors.Hand;
    btnBorrowID.Image = ((System.Drawing.Image)(resources.GetObject("btnBorrowID.Image")));
    btnBorrowID.Location = new System.Drawing.Point(245, 17);
    btnBorrowID.Name = "btnBorrowID";
    btnBorrowID.Size = new System.Drawing.Size(26, 23);
    btnBorrowID.TabIndex = 14;
    btnBorrowID.UseVisualStyleBackColor = true;
    btnBorrowID.Click += new System.EventHandler(this.btnBorrowID_Click);
    // 
    // btnDelCheck
    // 
    btnDelCheck.Cursor = System.Windows.Forms.Cursors.Hand;
    btnDelCheck.Enabled = false;
    btnDelCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnDelCheck.Image")));
    btnDelCheck.Location = new System.Drawing.Point(1102, 199);
    btnDelCheck.Name = "btnDelCheck";
    btnDelCheck.Size = new System.Drawing.Size(23, 23);
    btnDelCheck.TabIndex = 37;
    btnDelCheck.UseVisualStyleBackColor = true;
    btnDelCheck.Click += new System.EventHandler(this.btnDelCheck_Click);
    // 
    // btnOwnPo
    // 
    btnOwnPo.Cursor = System.Windows.Forms.Cursors.Hand;
    btnOwnPo.Image = ((System.Drawing.Image)(resources.GetObject("btnOwnPo.Image")));
    btnOwnPo.Location = new System.Drawing.Point(307, 61);
    btnOwnPo.Name = "btnOwnPo";
    btnOwnPo.Size = new System.Drawing.Size(26, 23);
    btnOwnPo.TabIndex = 19;
    btnOwnPo.UseVisualStyleBackColor = true;
    btnOwnPo.Click += new System.EventHandler(this.btnOwnPo_Click);
    // 
    // btnParties
    // 
    btnParties.Cursor = System.Windows.Forms.Cursors.Hand;
    btnParties.Image = ((System.Drawing.Image)(resources.GetObject("btnParties.Image")));
    btnParties.Location = new System.Drawing.Point(1121, 106);
    btnParties.Name = "btnParties";
    btnParties.Size = new System.Drawing.Size(26, 23);
    btnParties.TabIndex = 40;
    btnParties.UseVisualStyleBackColor = true;
    btnParties.Click += new System.EventHandler(this.btnParties_Click);
    // 
    // btnAgree
    // 
    btnAgree.Cursor = System.Windows.Forms.Cursors.Hand;
    btnAgree.Image = ((System.Drawing.Image)(resources.GetObject("btnAgree.Image")));
    btnAgree.Location = new System.Drawing.Point(1121, 129);
    btnAgree.Name = "btnAgree";
    btnAgree.Size = new System.Drawing.Size(26, 23);
    btnAgree.TabIndex = 42;
    btnAgree.UseVisualStyleBackColor = true;
    btnAgree.Click += new System.EventHandler(this.btnAgree_Click);
    // 
    // pnprojectActivities
    // 
    pnprojectActivities.Anchor = System.Windows.Forms.AnchorStyles.None;
    pnprojectActivities.BackColor = System.Drawing.SystemColors.Control;
    pnprojectActivities.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    pnprojectActivities.Controls.Add(btn_close_pnProject_act);
    pnprojectActivities.Controls.Add(dgProject_activities);
    pnprojectActivities.Location = new System.Drawing.Point(1205, 496);
    pnprojectActivities.Name = "pnprojectActivities";
    pnprojectActivities.Size = new System.Drawing.Size(510, 239);
    pnprojectActivities.TabIndex = 150;
    pnprojectActivities.Visible = false;
    // 
    // btn_close_pnProject_act
    // 
    btn_close_pnProject_act.Cursor = System.Windows.Forms.Cursors.Hand;
    btn_close_pnProject_act.Image = ((System.Drawing.Image)(resources.GetObject("btn_close_pnProject_act.Image")));
    btn_close_pnProject_act.Location = new System.Drawing.Point(483, 212);
    btn_close_pnProject_act.Name = "btn_close_pnProject_act";
    btn_close_pnProject_act.Size = new System.Drawing.Size(23, 23);
    btn_close_pnProject_act.TabIndex = 10;
    btn_close_pnProject_act.UseVisualStyleBackColor = true;
    btn_close_pnProject_act.Click += new System.EventHandler(this.btn_close_pnProject_act_Click);
    // 
    // dgProject_activities
    // 
    dgProject_activities.AllowUserToAddRows = false;
    dgProject_activities.AllowUserToDeleteRows = false;
    dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
    dgProject_activities.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
    dgProject_activities.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
    dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
    dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle14.WrapMode = DataGridViewTriState.False;
    dgProject_activities.DefaultCellStyle = dataGridViewCellStyle14;
    dgProject_activities.Location = new System.Drawing.Point(2, 2);
    dgProject_activities.MultiSelect = false;
    dgProject_activities.Name = "dgProject_activities";
    dgProject_activities.ReadOnly = true;
    dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
    dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle15.WrapMode = DataGridViewTriState.True;
    dgProject_activities.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
    dgProject_activities.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
    dgProject_activities.Size = new System.Drawing.Size(504, 207);
    dgProject_activities.TabIndex = 2;
    dgProject_activities.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_activities_CellDoubleClick);
    // 
    // btnAdd_Durable
    // 
    btnAdd_Durable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    btnAdd_Durable.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd_Durable.Image")));
    btnAdd_Durable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    btnAdd_Durable.Location = new System.Drawing.Point(450, 715);
    btnAdd_Durable.Name = "btnAdd_Durable";
    btnAdd_Durable.Size = new System.Drawing.Size(123, 39);
    btnAdd_Durable.TabIndex = 149;
    btnAdd_Durable.Text = "กรอกข้อมูลหมายเลขครุภัณฑ์";
    btnAdd_Durable.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    btnAdd_Durable.UseVisualStyleBackColor = true;
    btnAdd_Durable.Click += new System.EventHandler(this.btnAdd_Durable_Click);
    // 
    // btnPrint
    // 
    btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
    btnPrint.ForeColor = System.Drawing.Color.Black;
    btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
    btnPrint.Location = new System.Drawing.Point(921, 715);
    btnPrint.Name = "btnPrint";
    btnPrint.Size = new System.Drawing.Size(92, 37);
    btnPrint.TabIndex = 51;
    btnPrint.Text = "พิมพ์";
    btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    btnPrint.UseVisualStyleBackColor = true;
    btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
    // 
    // btnCancle
    // 
    btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
    btnCancle.ForeColor = System.Drawing.Color.Black;
    btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
    btnCancle.Location = new System.Drawing.Point(1019, 715);
    btnCancle.Name = "btnCancle";
    btnCancle.Size = new System.Drawing.Size(80, 37);
    btnCancle.TabIndex = 52;
    btnCancle.Text = "ยกเลิก";
    btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    btnCancle.UseVisualStyleBackColor = true;
    btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
    // 
    // btnDel
    // 
    btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
    btnDel.Enabled = false;
    btnDel.ForeColor = System.Drawing.Color.Red;
    btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
    btnDel.Location = new System.Drawing.Point(814, 715);
    btnDel.Name = "btnDel";
    btnDel.Size = new System.Drawing.Size(100, 37);
    btnDel.TabIndex = 50;
    btnDel.Text = "ลบข้อมูล";
    btnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    btnDel.UseVisualStyleBackColor = true;
    btnDel.Click += new System.EventHandler(this.btnDel_Click);
    // 
    // btnEdit
    // 
    btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
    btnEdit.Enabled = false;
    btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
    btnEdit.Location = new System.Drawing.Point(687, 715);
    btnEdit.Name = "btnEdit";
    btnEdit.Size = new System.Drawing.Size(121, 37);
    btnEdit.TabIndex = 49;
    btnEdit.Text = "บันทึกการแก้ไข";
    btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    btnEdit.UseVisualStyleBackColor = true;
    btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
    // 
    // btnSave
    // 
    btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
    btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
    btnSave.Location = new System.Drawing.Point(579, 715);
    btnSave.Name = "btnSave";
    btnSave.Size = new System.Drawing.Size(102, 37);
    btnSave.TabIndex = 48;
    btnSave.Text = "บันทึกข้อมูล";
    btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    btnSave.UseVisualStyleBackColor = true;
    btnSave.Click += new System.EventHandler(this.btnSave_Click);
    // 
    // btnClose
    // 
    btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
    btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
    btnClose.Location = new System.Drawing.Point(1103, 715);
    btnClose.Name = "btnClose";
    btnClose.Size = new System.Drawing.Size(89, 37);
    btnClose.TabIndex = 53;
    btnClose.Text = "ปิดหน้าจอ";
    btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    btnClose.UseVisualStyleBackColor = true;
    btnClose.Click += new System.EventHandler(this.btnClose_Click);
    // 
    // cboTypePurchase
    // 
    cboTypePurchase.Location = new System.Drawing.Point(128, 124);
    cboTypePurchase.Name = "cboTypePurchase";
    cboTypePurchase.Size = new System.Drawing.Size(140, 29);
    cboTypePurchase.TabIndex = 17;
    // 
    // cboTypeGpsc
    // 
    cboTypeGpsc.Location = new System.Drawing.Point(357, 126);
    cboTypeGpsc.Name = "cboTypeGpsc";
    cboTypeGpsc.Size = new System.Drawing.Size(112, 25);
    cboTypeGpsc.TabIndex = 20;
    // 
    // frmAgreePrice_eGP
    // 
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    this.BackColor = System.Drawing.Color.LightGray;
    this.ClientSize = new System.Drawing.Size(1211, 763);
    this.Controls.Add(pnprojectActivities);
    this.Controls.Add(pnProject);
    this.Controls.Add(btnAdd_Durable);
    this.Controls.Add(pnCheck);
    this.Controls.Add(g1);
    this.Controls.Add(label24);
    this.Controls.Add(btnPrint);
    this.Controls.Add(btnCancle);
    this.Controls.Add(pnExpire);
    this.Controls.Add(btnDel);
    this.Controls.Add(g3);
    this.Controls.Add(label23);
    this.Controls.Add(btnEdit);
    this.Controls.Add(btnSave);
    this.Controls.Add(btnClose);
    this.Controls.Add(g2);
    this.Controls.Add(txt_po_id);
    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    this.KeyPreview = true;
    this.Name = "frmAgreePrice_eGP";
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text = " จัดการชุดเบิกจัดซื้อจัดจ้าง";
    this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
    this.Load += new System.EventHandler(this.frm_po_main_Load);
    this.KeyDown += new System.Windows.Forms.KeyEventHandler(frm_po_main_KeyDown);
    pnProject.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(dgProject)).EndInit();
    g1.ResumeLayout(false);
    g1.PerformLayout();
    g3.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(dgMain)).EndInit();
    pnExpire.ResumeLayout(false);
    pnExpire.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
    pnCheck.ResumeLayout(false);
    pnCheck.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(dgCheck)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(dgCheckDetail)).EndInit();
    g4.ResumeLayout(false);
    g4.PerformLayout();
    g5.ResumeLayout(false);
    g5.PerformLayout();
    g2.ResumeLayout(false);
    g2.PerformLayout();
    pnprojectActivities.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(dgProject_activities)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
}

#endregion
    }
}
