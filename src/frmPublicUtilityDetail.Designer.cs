namespace finance_project
{
    partial class frmPublicUtilityDetail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPublicUtilityDetail));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gDetail = new System.Windows.Forms.GroupBox();
            this.txtDetail = new System.Windows.Forms.TextBox();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mskDateEnd = new System.Windows.Forms.MaskedTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.mskDateStart = new System.Windows.Forms.MaskedTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cboSelectPhone = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.radOther = new System.Windows.Forms.RadioButton();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblGpscName = new System.Windows.Forms.Label();
            this.lblGpscID = new System.Windows.Forms.Label();
            this.btnShowPnGpsc = new System.Windows.Forms.Button();
            this.label69 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.btnCancle = new System.Windows.Forms.Button();
            this.radTel2 = new System.Windows.Forms.RadioButton();
            this.radTel1 = new System.Windows.Forms.RadioButton();
            this.txtMoney1 = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.txtMoney2 = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.label63 = new System.Windows.Forms.Label();
            this.lblTelType = new System.Windows.Forms.Label();
            this.lblTelOrDetail = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.pnPhone = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.txtPhone_keyword = new System.Windows.Forms.TextBox();
            this.btnClose_pn_po = new System.Windows.Forms.Button();
            this.dgPhone_number = new System.Windows.Forms.DataGridView();
            this.pnGpsc = new System.Windows.Forms.Panel();
            this.dgSub_gpsc = new System.Windows.Forms.DataGridView();
            this.btnSearch_sub_gpsc = new System.Windows.Forms.Button();
            this.label122 = new System.Windows.Forms.Label();
            this.txtKeyword_sub_gpsc = new System.Windows.Forms.TextBox();
            this.btnClosePnGpsc = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.lblProject_act_id = new System.Windows.Forms.Label();
            this.lblProject_act_name = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblTotalMoney = new System.Windows.Forms.Label();
            this.btnDelDiscount = new System.Windows.Forms.Button();
            this.btnDiscount = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTax = new System.Windows.Forms.Label();
            this.txtProjectID = new System.Windows.Forms.TextBox();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTypePublicUtility = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.lbltotal_money_public = new System.Windows.Forms.Label();
            this.btnPanel_po_jorney = new System.Windows.Forms.Button();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.lblBudgetID = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.lblMoneyPo = new System.Windows.Forms.Label();
            this.lblTypePo = new System.Windows.Forms.Label();
            this.lblPoDate = new System.Windows.Forms.Label();
            this.lblExpenditureName = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.pnPnPo = new System.Windows.Forms.Panel();
            this.cboYear = new finance_project.YearControl();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSearch_po_jorney = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.btnClose_Jorney_po = new System.Windows.Forms.Button();
            this.dgPo = new System.Windows.Forms.DataGridView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnDiscount = new System.Windows.Forms.Panel();
            this.btnClosePnDiscount = new System.Windows.Forms.Button();
            this.btnSaveDiscount = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTax = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.gDetail.SuspendLayout();
            this.pnPhone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPhone_number)).BeginInit();
            this.pnGpsc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSub_gpsc)).BeginInit();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.groupBox16.SuspendLayout();
            this.pnPnPo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).BeginInit();
            this.pnDiscount.SuspendLayout();
            this.SuspendLayout();
            // 
            // gDetail
            // 
            this.gDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gDetail.BackColor = System.Drawing.Color.Transparent;
            this.gDetail.Controls.Add(this.txtDetail);
            this.gDetail.Controls.Add(this.txtLocation);
            this.gDetail.Controls.Add(this.label6);
            this.gDetail.Controls.Add(this.mskDateEnd);
            this.gDetail.Controls.Add(this.label32);
            this.gDetail.Controls.Add(this.mskDateStart);
            this.gDetail.Controls.Add(this.label34);
            this.gDetail.Controls.Add(this.cboSelectPhone);
            this.gDetail.Controls.Add(this.label5);
            this.gDetail.Controls.Add(this.radOther);
            this.gDetail.Controls.Add(this.txtRate);
            this.gDetail.Controls.Add(this.label2);
            this.gDetail.Controls.Add(this.lblGpscName);
            this.gDetail.Controls.Add(this.lblGpscID);
            this.gDetail.Controls.Add(this.btnShowPnGpsc);
            this.gDetail.Controls.Add(this.label69);
            this.gDetail.Controls.Add(this.label74);
            this.gDetail.Controls.Add(this.btnCancle);
            this.gDetail.Controls.Add(this.radTel2);
            this.gDetail.Controls.Add(this.radTel1);
            this.gDetail.Controls.Add(this.txtMoney1);
            this.gDetail.Controls.Add(this.label92);
            this.gDetail.Controls.Add(this.btnEdit);
            this.gDetail.Controls.Add(this.btnDelete);
            this.gDetail.Controls.Add(this.txtMoney2);
            this.gDetail.Controls.Add(this.btnSave);
            this.gDetail.Controls.Add(this.label63);
            this.gDetail.Controls.Add(this.lblTelType);
            this.gDetail.Controls.Add(this.lblTelOrDetail);
            this.gDetail.Controls.Add(this.label79);
            this.gDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gDetail.Location = new System.Drawing.Point(482, 6);
            this.gDetail.Name = "gDetail";
            this.gDetail.Size = new System.Drawing.Size(514, 373);
            this.gDetail.TabIndex = 2;
            this.gDetail.TabStop = false;
            this.gDetail.Text = "ค่าโทรศัพท์";
            this.gDetail.Visible = false;
            // 
            // txtDetail
            // 
            this.txtDetail.Location = new System.Drawing.Point(147, 140);
            this.txtDetail.Multiline = true;
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.Size = new System.Drawing.Size(278, 42);
            this.txtDetail.TabIndex = 209;
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(147, 184);
            this.txtLocation.Multiline = true;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(278, 42);
            this.txtLocation.TabIndex = 208;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(251, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(247, 16);
            this.label6.TabIndex = 207;
            this.label6.Text = "**หากไม่มีข้อมูลเบอร์โทรศัพท์กรุณาติดต่อที่งานพัสดุ";
            // 
            // mskDateEnd
            // 
            this.mskDateEnd.Location = new System.Drawing.Point(310, 251);
            this.mskDateEnd.Mask = "##/##/####";
            this.mskDateEnd.Name = "mskDateEnd";
            this.mskDateEnd.Size = new System.Drawing.Size(109, 20);
            this.mskDateEnd.TabIndex = 204;
            this.mskDateEnd.ValidatingType = typeof(System.DateTime);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(268, 256);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 13);
            this.label32.TabIndex = 206;
            this.label32.Text = "ถึงวันที่";
            // 
            // mskDateStart
            // 
            this.mskDateStart.Location = new System.Drawing.Point(149, 251);
            this.mskDateStart.Mask = "##/##/####";
            this.mskDateStart.Name = "mskDateStart";
            this.mskDateStart.Size = new System.Drawing.Size(109, 20);
            this.mskDateStart.TabIndex = 203;
            this.mskDateStart.ValidatingType = typeof(System.DateTime);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(17, 255);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(103, 13);
            this.label34.TabIndex = 205;
            this.label34.Text = "รอบค่าใช้บริการวันที่";
            // 
            // cboSelectPhone
            // 
            this.cboSelectPhone.Location = new System.Drawing.Point(177, 112);
            this.cboSelectPhone.Name = "cboSelectPhone";
            this.cboSelectPhone.Size = new System.Drawing.Size(75, 23);
            this.cboSelectPhone.TabIndex = 114;
            this.cboSelectPhone.Text = "คลิก";
            this.cboSelectPhone.UseVisualStyleBackColor = true;
            this.cboSelectPhone.Click += new System.EventHandler(this.cboSelectPhone_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(14, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(156, 13);
            this.label5.TabIndex = 113;
            this.label5.Text = "เลือกหมายเลขโทรศัพท์ที่จะชำระ";
            // 
            // radOther
            // 
            this.radOther.AutoSize = true;
            this.radOther.Location = new System.Drawing.Point(350, 88);
            this.radOther.Name = "radOther";
            this.radOther.Size = new System.Drawing.Size(45, 17);
            this.radOther.TabIndex = 112;
            this.radOther.TabStop = true;
            this.radOther.Text = "อื่นๆ";
            this.radOther.UseVisualStyleBackColor = true;
            this.radOther.CheckedChanged += new System.EventHandler(this.radOther_CheckedChanged);
            // 
            // txtRate
            // 
            this.txtRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtRate.Location = new System.Drawing.Point(148, 228);
            this.txtRate.Name = "txtRate";
            this.txtRate.ReadOnly = true;
            this.txtRate.Size = new System.Drawing.Size(211, 20);
            this.txtRate.TabIndex = 109;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(17, 232);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 110;
            this.label2.Text = "อัตราค่าใช้บริการ";
            // 
            // lblGpscName
            // 
            this.lblGpscName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblGpscName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGpscName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblGpscName.Location = new System.Drawing.Point(148, 58);
            this.lblGpscName.Name = "lblGpscName";
            this.lblGpscName.Size = new System.Drawing.Size(246, 25);
            this.lblGpscName.TabIndex = 89;
            this.lblGpscName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGpscID
            // 
            this.lblGpscID.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblGpscID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGpscID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblGpscID.Location = new System.Drawing.Point(148, 29);
            this.lblGpscID.Name = "lblGpscID";
            this.lblGpscID.Size = new System.Drawing.Size(246, 25);
            this.lblGpscID.TabIndex = 88;
            this.lblGpscID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnShowPnGpsc
            // 
            this.btnShowPnGpsc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowPnGpsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnShowPnGpsc.Location = new System.Drawing.Point(396, 28);
            this.btnShowPnGpsc.Name = "btnShowPnGpsc";
            this.btnShowPnGpsc.Size = new System.Drawing.Size(29, 28);
            this.btnShowPnGpsc.TabIndex = 85;
            this.btnShowPnGpsc.Text = "...";
            this.btnShowPnGpsc.UseVisualStyleBackColor = true;
            this.btnShowPnGpsc.Click += new System.EventHandler(this.btnShowPnGpsc_Click);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label69.Location = new System.Drawing.Point(13, 36);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(87, 13);
            this.label69.TabIndex = 87;
            this.label69.Text = "รหัสวัสดุ/ครุภัณฑ์";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label74.Location = new System.Drawing.Point(13, 63);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(122, 13);
            this.label74.TabIndex = 86;
            this.label74.Text = "รายละเอียดวัสดุ/ครุภัณฑ์";
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Enabled = false;
            this.btnCancle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(422, 328);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 26);
            this.btnCancle.TabIndex = 12;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // radTel2
            // 
            this.radTel2.AutoSize = true;
            this.radTel2.Location = new System.Drawing.Point(234, 88);
            this.radTel2.Name = "radTel2";
            this.radTel2.Size = new System.Drawing.Size(92, 17);
            this.radTel2.TabIndex = 4;
            this.radTel2.TabStop = true;
            this.radTel2.Text = "โทรศัพท์มือถือ";
            this.radTel2.UseVisualStyleBackColor = true;
            // 
            // radTel1
            // 
            this.radTel1.AutoSize = true;
            this.radTel1.Location = new System.Drawing.Point(148, 88);
            this.radTel1.Name = "radTel1";
            this.radTel1.Size = new System.Drawing.Size(66, 17);
            this.radTel1.TabIndex = 3;
            this.radTel1.TabStop = true;
            this.radTel1.Text = "โทรศัพท์";
            this.radTel1.UseVisualStyleBackColor = true;
            // 
            // txtMoney1
            // 
            this.txtMoney1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoney1.Location = new System.Drawing.Point(148, 275);
            this.txtMoney1.Name = "txtMoney1";
            this.txtMoney1.Size = new System.Drawing.Size(211, 20);
            this.txtMoney1.TabIndex = 6;
            this.txtMoney1.TextChanged += new System.EventHandler(this.txtMoney1_TextChanged);
            this.txtMoney1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoney1_KeyDown);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label92.Location = new System.Drawing.Point(17, 187);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(105, 13);
            this.label92.TabIndex = 64;
            this.label92.Text = "ใช้ประจำที่/ผู้ใช้เบอร์";
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(228, 328);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(108, 26);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_jorney_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(341, 328);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 26);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_jorney_Click);
            // 
            // txtMoney2
            // 
            this.txtMoney2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoney2.Location = new System.Drawing.Point(148, 298);
            this.txtMoney2.Name = "txtMoney2";
            this.txtMoney2.Size = new System.Drawing.Size(211, 20);
            this.txtMoney2.TabIndex = 7;
            this.txtMoney2.TextChanged += new System.EventHandler(this.txtMoney2_TextChanged);
            this.txtMoney2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoney2_KeyDown);
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(147, 328);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "บันทึก";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnAdd_jorney_Click);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label63.Location = new System.Drawing.Point(15, 302);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(96, 13);
            this.label63.TabIndex = 56;
            this.label63.Text = "จำนวนเงินที่ขอเบิก";
            // 
            // lblTelType
            // 
            this.lblTelType.AutoSize = true;
            this.lblTelType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblTelType.Location = new System.Drawing.Point(15, 88);
            this.lblTelType.Name = "lblTelType";
            this.lblTelType.Size = new System.Drawing.Size(98, 13);
            this.lblTelType.TabIndex = 30;
            this.lblTelType.Text = "ชำระบริการประเภท";
            // 
            // lblTelOrDetail
            // 
            this.lblTelOrDetail.AutoSize = true;
            this.lblTelOrDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblTelOrDetail.Location = new System.Drawing.Point(15, 145);
            this.lblTelOrDetail.Name = "lblTelOrDetail";
            this.lblTelOrDetail.Size = new System.Drawing.Size(61, 13);
            this.lblTelOrDetail.TabIndex = 21;
            this.lblTelOrDetail.Text = "รายละเอียด";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label79.Location = new System.Drawing.Point(15, 280);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(124, 13);
            this.label79.TabIndex = 24;
            this.label79.Text = "จำนวนเงินตามใบแจ้งหนี้";
            // 
            // pnPhone
            // 
            this.pnPhone.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnPhone.BackColor = System.Drawing.SystemColors.Control;
            this.pnPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnPhone.Controls.Add(this.btnSearch);
            this.pnPhone.Controls.Add(this.label36);
            this.pnPhone.Controls.Add(this.txtPhone_keyword);
            this.pnPhone.Controls.Add(this.btnClose_pn_po);
            this.pnPhone.Controls.Add(this.dgPhone_number);
            this.pnPhone.Location = new System.Drawing.Point(994, 376);
            this.pnPhone.Name = "pnPhone";
            this.pnPhone.Size = new System.Drawing.Size(488, 273);
            this.pnPhone.TabIndex = 116;
            this.pnPhone.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(287, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(60, 23);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "ค้นหา";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(20, 7);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(91, 13);
            this.label36.TabIndex = 15;
            this.label36.Text = "หมายเลขโทรศัพท์";
            // 
            // txtPhone_keyword
            // 
            this.txtPhone_keyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtPhone_keyword.Location = new System.Drawing.Point(117, 3);
            this.txtPhone_keyword.Name = "txtPhone_keyword";
            this.txtPhone_keyword.Size = new System.Drawing.Size(164, 21);
            this.txtPhone_keyword.TabIndex = 7;
            this.txtPhone_keyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPhone_keyword_KeyDown);
            // 
            // btnClose_pn_po
            // 
            this.btnClose_pn_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose_pn_po.Image = ((System.Drawing.Image)(resources.GetObject("btnClose_pn_po.Image")));
            this.btnClose_pn_po.Location = new System.Drawing.Point(437, 243);
            this.btnClose_pn_po.Name = "btnClose_pn_po";
            this.btnClose_pn_po.Size = new System.Drawing.Size(45, 25);
            this.btnClose_pn_po.TabIndex = 3;
            this.btnClose_pn_po.Text = "ปิด";
            this.btnClose_pn_po.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose_pn_po.UseVisualStyleBackColor = true;
            this.btnClose_pn_po.Click += new System.EventHandler(this.btnClose_pn_po_Click);
            // 
            // dgPhone_number
            // 
            this.dgPhone_number.AllowUserToAddRows = false;
            this.dgPhone_number.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPhone_number.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPhone_number.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPhone_number.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgPhone_number.Location = new System.Drawing.Point(3, 31);
            this.dgPhone_number.MultiSelect = false;
            this.dgPhone_number.Name = "dgPhone_number";
            this.dgPhone_number.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPhone_number.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgPhone_number.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPhone_number.Size = new System.Drawing.Size(479, 210);
            this.dgPhone_number.TabIndex = 9;
            this.dgPhone_number.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPhone_number_CellDoubleClick);
            // 
            // pnGpsc
            // 
            this.pnGpsc.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnGpsc.BackColor = System.Drawing.SystemColors.Control;
            this.pnGpsc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnGpsc.Controls.Add(this.dgSub_gpsc);
            this.pnGpsc.Controls.Add(this.btnSearch_sub_gpsc);
            this.pnGpsc.Controls.Add(this.label122);
            this.pnGpsc.Controls.Add(this.txtKeyword_sub_gpsc);
            this.pnGpsc.Controls.Add(this.btnClosePnGpsc);
            this.pnGpsc.Location = new System.Drawing.Point(989, 6);
            this.pnGpsc.Name = "pnGpsc";
            this.pnGpsc.Size = new System.Drawing.Size(489, 223);
            this.pnGpsc.TabIndex = 115;
            this.pnGpsc.Visible = false;
            // 
            // dgSub_gpsc
            // 
            this.dgSub_gpsc.AllowUserToAddRows = false;
            this.dgSub_gpsc.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSub_gpsc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgSub_gpsc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgSub_gpsc.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgSub_gpsc.Location = new System.Drawing.Point(4, 32);
            this.dgSub_gpsc.Name = "dgSub_gpsc";
            this.dgSub_gpsc.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSub_gpsc.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgSub_gpsc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSub_gpsc.Size = new System.Drawing.Size(479, 159);
            this.dgSub_gpsc.TabIndex = 49;
            this.dgSub_gpsc.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSub_gpsc_CellDoubleClick);
            // 
            // btnSearch_sub_gpsc
            // 
            this.btnSearch_sub_gpsc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_sub_gpsc.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_sub_gpsc.Image")));
            this.btnSearch_sub_gpsc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch_sub_gpsc.Location = new System.Drawing.Point(423, 6);
            this.btnSearch_sub_gpsc.Name = "btnSearch_sub_gpsc";
            this.btnSearch_sub_gpsc.Size = new System.Drawing.Size(60, 23);
            this.btnSearch_sub_gpsc.TabIndex = 48;
            this.btnSearch_sub_gpsc.Text = "ค้นหา";
            this.btnSearch_sub_gpsc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch_sub_gpsc.UseVisualStyleBackColor = true;
            this.btnSearch_sub_gpsc.Click += new System.EventHandler(this.btnSearch_sub_gpsc_Click);
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label122.ForeColor = System.Drawing.Color.Black;
            this.label122.Location = new System.Drawing.Point(9, 9);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(115, 13);
            this.label122.TabIndex = 47;
            this.label122.Text = "ค้นหาวัสดุ/ครุภัณฑ์ย่อย";
            // 
            // txtKeyword_sub_gpsc
            // 
            this.txtKeyword_sub_gpsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtKeyword_sub_gpsc.Location = new System.Drawing.Point(130, 6);
            this.txtKeyword_sub_gpsc.Name = "txtKeyword_sub_gpsc";
            this.txtKeyword_sub_gpsc.Size = new System.Drawing.Size(288, 21);
            this.txtKeyword_sub_gpsc.TabIndex = 46;
            this.txtKeyword_sub_gpsc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_sub_gpsc_KeyDown);
            // 
            // btnClosePnGpsc
            // 
            this.btnClosePnGpsc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePnGpsc.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnGpsc.Image")));
            this.btnClosePnGpsc.Location = new System.Drawing.Point(460, 194);
            this.btnClosePnGpsc.Name = "btnClosePnGpsc";
            this.btnClosePnGpsc.Size = new System.Drawing.Size(23, 23);
            this.btnClosePnGpsc.TabIndex = 3;
            this.btnClosePnGpsc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClosePnGpsc.UseVisualStyleBackColor = true;
            this.btnClosePnGpsc.Click += new System.EventHandler(this.btnClosePnGpsc_Click_1);
            // 
            // groupBox15
            // 
            this.groupBox15.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox15.BackColor = System.Drawing.Color.Transparent;
            this.groupBox15.Controls.Add(this.dgMain);
            this.groupBox15.Location = new System.Drawing.Point(12, 408);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(987, 274);
            this.groupBox15.TabIndex = 15;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "รายละเอียดข้อมูลค่าสาธารณูปโภค";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(11, 16);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(964, 248);
            this.dgMain.TabIndex = 16;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // groupBox16
            // 
            this.groupBox16.BackColor = System.Drawing.Color.Transparent;
            this.groupBox16.Controls.Add(this.label59);
            this.groupBox16.Controls.Add(this.label62);
            this.groupBox16.Controls.Add(this.lblProject_act_id);
            this.groupBox16.Controls.Add(this.lblProject_act_name);
            this.groupBox16.Controls.Add(this.label8);
            this.groupBox16.Controls.Add(this.lblTotalMoney);
            this.groupBox16.Controls.Add(this.btnDelDiscount);
            this.groupBox16.Controls.Add(this.btnDiscount);
            this.groupBox16.Controls.Add(this.label9);
            this.groupBox16.Controls.Add(this.lblTax);
            this.groupBox16.Controls.Add(this.txtProjectID);
            this.groupBox16.Controls.Add(this.txtPoIdDept);
            this.groupBox16.Controls.Add(this.label1);
            this.groupBox16.Controls.Add(this.lblTypePublicUtility);
            this.groupBox16.Controls.Add(this.label4);
            this.groupBox16.Controls.Add(this.label126);
            this.groupBox16.Controls.Add(this.lbltotal_money_public);
            this.groupBox16.Controls.Add(this.btnPanel_po_jorney);
            this.groupBox16.Controls.Add(this.lblProjectName);
            this.groupBox16.Controls.Add(this.lblBudgetID);
            this.groupBox16.Controls.Add(this.label81);
            this.groupBox16.Controls.Add(this.label82);
            this.groupBox16.Controls.Add(this.lblMoneyPo);
            this.groupBox16.Controls.Add(this.lblTypePo);
            this.groupBox16.Controls.Add(this.lblPoDate);
            this.groupBox16.Controls.Add(this.lblExpenditureName);
            this.groupBox16.Controls.Add(this.label87);
            this.groupBox16.Controls.Add(this.label88);
            this.groupBox16.Controls.Add(this.label89);
            this.groupBox16.Controls.Add(this.label90);
            this.groupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox16.Location = new System.Drawing.Point(9, 6);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(467, 395);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "เลือกข้อมูลชุดเบิก";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label59.Location = new System.Drawing.Point(59, 126);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(59, 13);
            this.label59.TabIndex = 89;
            this.label59.Text = "ชื่อกิจกรรม";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label62.Location = new System.Drawing.Point(52, 105);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 13);
            this.label62.TabIndex = 88;
            this.label62.Text = "รหัสกิจกรรม";
            // 
            // lblProject_act_id
            // 
            this.lblProject_act_id.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_act_id.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_act_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_act_id.Location = new System.Drawing.Point(123, 100);
            this.lblProject_act_id.Name = "lblProject_act_id";
            this.lblProject_act_id.Size = new System.Drawing.Size(183, 23);
            this.lblProject_act_id.TabIndex = 87;
            this.lblProject_act_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProject_act_name
            // 
            this.lblProject_act_name.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_act_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_act_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_act_name.Location = new System.Drawing.Point(122, 124);
            this.lblProject_act_name.Name = "lblProject_act_name";
            this.lblProject_act_name.Size = new System.Drawing.Size(339, 39);
            this.lblProject_act_name.TabIndex = 86;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new System.Drawing.Point(41, 343);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.TabIndex = 85;
            this.label8.Text = "จำนวนเงินสุทธิ";
            // 
            // lblTotalMoney
            // 
            this.lblTotalMoney.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblTotalMoney.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotalMoney.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblTotalMoney.ForeColor = System.Drawing.Color.Red;
            this.lblTotalMoney.Location = new System.Drawing.Point(122, 337);
            this.lblTotalMoney.Name = "lblTotalMoney";
            this.lblTotalMoney.Size = new System.Drawing.Size(241, 25);
            this.lblTotalMoney.TabIndex = 84;
            this.lblTotalMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDelDiscount
            // 
            this.btnDelDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDelDiscount.Image = ((System.Drawing.Image)(resources.GetObject("btnDelDiscount.Image")));
            this.btnDelDiscount.Location = new System.Drawing.Point(252, 365);
            this.btnDelDiscount.Name = "btnDelDiscount";
            this.btnDelDiscount.Size = new System.Drawing.Size(111, 26);
            this.btnDelDiscount.TabIndex = 83;
            this.btnDelDiscount.Text = "ลบภาษี";
            this.btnDelDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelDiscount.UseVisualStyleBackColor = true;
            this.btnDelDiscount.Click += new System.EventHandler(this.btnDelDiscount_Click);
            // 
            // btnDiscount
            // 
            this.btnDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDiscount.Image = ((System.Drawing.Image)(resources.GetObject("btnDiscount.Image")));
            this.btnDiscount.Location = new System.Drawing.Point(133, 364);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(115, 26);
            this.btnDiscount.TabIndex = 82;
            this.btnDiscount.Text = "กรอกภาษี";
            this.btnDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDiscount.UseVisualStyleBackColor = true;
            this.btnDiscount.Click += new System.EventHandler(this.btnDiscount_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label9.Location = new System.Drawing.Point(89, 316);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 13);
            this.label9.TabIndex = 81;
            this.label9.Text = "ภาษี";
            // 
            // lblTax
            // 
            this.lblTax.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblTax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblTax.ForeColor = System.Drawing.Color.Red;
            this.lblTax.Location = new System.Drawing.Point(122, 310);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(242, 25);
            this.lblTax.TabIndex = 80;
            this.lblTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProjectID
            // 
            this.txtProjectID.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectID.Location = new System.Drawing.Point(124, 38);
            this.txtProjectID.Name = "txtProjectID";
            this.txtProjectID.ReadOnly = true;
            this.txtProjectID.Size = new System.Drawing.Size(211, 20);
            this.txtProjectID.TabIndex = 29;
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.Location = new System.Drawing.Point(124, 17);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new System.Drawing.Size(211, 20);
            this.txtPoIdDept.TabIndex = 28;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(11, 169);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "ประเภทสาธารณูปโภค";
            // 
            // lblTypePublicUtility
            // 
            this.lblTypePublicUtility.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblTypePublicUtility.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTypePublicUtility.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblTypePublicUtility.Location = new System.Drawing.Point(123, 164);
            this.lblTypePublicUtility.Name = "lblTypePublicUtility";
            this.lblTypePublicUtility.Size = new System.Drawing.Size(241, 23);
            this.lblTypePublicUtility.TabIndex = 26;
            this.lblTypePublicUtility.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(51, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "รหัสโครงการ";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label126.Location = new System.Drawing.Point(7, 291);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(111, 13);
            this.label126.TabIndex = 22;
            this.label126.Text = "จำนวนเงินที่กรอกแล้ว";
            // 
            // lbltotal_money_public
            // 
            this.lbltotal_money_public.BackColor = System.Drawing.Color.LemonChiffon;
            this.lbltotal_money_public.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbltotal_money_public.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbltotal_money_public.ForeColor = System.Drawing.Color.Red;
            this.lbltotal_money_public.Location = new System.Drawing.Point(123, 286);
            this.lbltotal_money_public.Name = "lbltotal_money_public";
            this.lbltotal_money_public.Size = new System.Drawing.Size(241, 22);
            this.lbltotal_money_public.TabIndex = 21;
            this.lbltotal_money_public.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPanel_po_jorney
            // 
            this.btnPanel_po_jorney.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPanel_po_jorney.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPanel_po_jorney.Location = new System.Drawing.Point(337, 15);
            this.btnPanel_po_jorney.Name = "btnPanel_po_jorney";
            this.btnPanel_po_jorney.Size = new System.Drawing.Size(27, 23);
            this.btnPanel_po_jorney.TabIndex = 1;
            this.btnPanel_po_jorney.Text = "...";
            this.btnPanel_po_jorney.UseVisualStyleBackColor = true;
            this.btnPanel_po_jorney.Click += new System.EventHandler(this.btnPanel_po_jorney_Click);
            // 
            // lblProjectName
            // 
            this.lblProjectName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProjectName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProjectName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProjectName.Location = new System.Drawing.Point(124, 59);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(337, 40);
            this.lblProjectName.TabIndex = 14;
            // 
            // lblBudgetID
            // 
            this.lblBudgetID.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblBudgetID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBudgetID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblBudgetID.Location = new System.Drawing.Point(338, 36);
            this.lblBudgetID.Name = "lblBudgetID";
            this.lblBudgetID.Size = new System.Drawing.Size(27, 22);
            this.lblBudgetID.TabIndex = 16;
            this.lblBudgetID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label81.Location = new System.Drawing.Point(46, 194);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(70, 13);
            this.label81.TabIndex = 13;
            this.label81.Text = "หมวดรายจ่าย";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label82.Location = new System.Drawing.Point(59, 20);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(59, 13);
            this.label82.TabIndex = 11;
            this.label82.Text = "รหัสชุดเบิก";
            // 
            // lblMoneyPo
            // 
            this.lblMoneyPo.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblMoneyPo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMoneyPo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblMoneyPo.Location = new System.Drawing.Point(123, 238);
            this.lblMoneyPo.Name = "lblMoneyPo";
            this.lblMoneyPo.Size = new System.Drawing.Size(241, 22);
            this.lblMoneyPo.TabIndex = 9;
            this.lblMoneyPo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTypePo
            // 
            this.lblTypePo.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblTypePo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTypePo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblTypePo.Location = new System.Drawing.Point(123, 214);
            this.lblTypePo.Name = "lblTypePo";
            this.lblTypePo.Size = new System.Drawing.Size(241, 22);
            this.lblTypePo.TabIndex = 8;
            this.lblTypePo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPoDate
            // 
            this.lblPoDate.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPoDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPoDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblPoDate.Location = new System.Drawing.Point(123, 262);
            this.lblPoDate.Name = "lblPoDate";
            this.lblPoDate.Size = new System.Drawing.Size(241, 22);
            this.lblPoDate.TabIndex = 7;
            this.lblPoDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExpenditureName
            // 
            this.lblExpenditureName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblExpenditureName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblExpenditureName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblExpenditureName.Location = new System.Drawing.Point(123, 189);
            this.lblExpenditureName.Name = "lblExpenditureName";
            this.lblExpenditureName.Size = new System.Drawing.Size(241, 23);
            this.lblExpenditureName.TabIndex = 5;
            this.lblExpenditureName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label87.Location = new System.Drawing.Point(58, 243);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(58, 13);
            this.label87.TabIndex = 4;
            this.label87.Text = "จำนวนเงิน";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label88.Location = new System.Drawing.Point(39, 216);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(77, 13);
            this.label88.TabIndex = 3;
            this.label88.Text = "ประเภทชุดเบิก";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label89.Location = new System.Drawing.Point(37, 267);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(79, 13);
            this.label89.TabIndex = 2;
            this.label89.Text = "วันที่ออกใบเบิก";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label90.Location = new System.Drawing.Point(55, 64);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(61, 13);
            this.label90.TabIndex = 0;
            this.label90.Text = "ชื่อโครงการ";
            // 
            // pnPnPo
            // 
            this.pnPnPo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnPnPo.BackColor = System.Drawing.SystemColors.Control;
            this.pnPnPo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnPnPo.Controls.Add(this.cboYear);
            this.pnPnPo.Controls.Add(this.label3);
            this.pnPnPo.Controls.Add(this.btnSearch_po_jorney);
            this.pnPnPo.Controls.Add(this.label46);
            this.pnPnPo.Controls.Add(this.txtKeyword);
            this.pnPnPo.Controls.Add(this.label80);
            this.pnPnPo.Controls.Add(this.btnClose_Jorney_po);
            this.pnPnPo.Controls.Add(this.dgPo);
            this.pnPnPo.Location = new System.Drawing.Point(35, 700);
            this.pnPnPo.Name = "pnPnPo";
            this.pnPnPo.Size = new System.Drawing.Size(491, 294);
            this.pnPnPo.TabIndex = 107;
            this.pnPnPo.Visible = false;
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(77, 26);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 48;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(10, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 46;
            this.label3.Text = "ปีงบประมาณ";
            // 
            // btnSearch_po_jorney
            // 
            this.btnSearch_po_jorney.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_po_jorney.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_po_jorney.Image")));
            this.btnSearch_po_jorney.Location = new System.Drawing.Point(424, 29);
            this.btnSearch_po_jorney.Name = "btnSearch_po_jorney";
            this.btnSearch_po_jorney.Size = new System.Drawing.Size(60, 23);
            this.btnSearch_po_jorney.TabIndex = 8;
            this.btnSearch_po_jorney.Text = "ค้นหา";
            this.btnSearch_po_jorney.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch_po_jorney.UseVisualStyleBackColor = true;
            this.btnSearch_po_jorney.Click += new System.EventHandler(this.btnSearch_po_jorney_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(145, 33);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(105, 13);
            this.label46.TabIndex = 15;
            this.label46.Text = "รหัสชุดเบิกหน่วยงาน";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtKeyword.Location = new System.Drawing.Point(253, 30);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(165, 21);
            this.txtKeyword.TabIndex = 7;
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_po_jorney_KeyDown);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.ForeColor = System.Drawing.Color.Black;
            this.label80.Location = new System.Drawing.Point(8, 10);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(92, 16);
            this.label80.TabIndex = 4;
            this.label80.Text = "เลือกรหัสชุดเบิก";
            // 
            // btnClose_Jorney_po
            // 
            this.btnClose_Jorney_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose_Jorney_po.Image = ((System.Drawing.Image)(resources.GetObject("btnClose_Jorney_po.Image")));
            this.btnClose_Jorney_po.Location = new System.Drawing.Point(430, 265);
            this.btnClose_Jorney_po.Name = "btnClose_Jorney_po";
            this.btnClose_Jorney_po.Size = new System.Drawing.Size(54, 23);
            this.btnClose_Jorney_po.TabIndex = 3;
            this.btnClose_Jorney_po.Text = "ปิด";
            this.btnClose_Jorney_po.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose_Jorney_po.UseVisualStyleBackColor = true;
            this.btnClose_Jorney_po.Click += new System.EventHandler(this.btnClose_Jorney_po_Click);
            // 
            // dgPo
            // 
            this.dgPo.AllowUserToAddRows = false;
            this.dgPo.AllowUserToDeleteRows = false;
            this.dgPo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPo.Location = new System.Drawing.Point(5, 54);
            this.dgPo.MultiSelect = false;
            this.dgPo.Name = "dgPo";
            this.dgPo.ReadOnly = true;
            this.dgPo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPo.Size = new System.Drawing.Size(479, 210);
            this.dgPo.TabIndex = 9;
            this.dgPo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPo_CellDoubleClick);
            this.dgPo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgPo_KeyDown);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(784, 687);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 37);
            this.btnPrint.TabIndex = 17;
            this.btnPrint.Text = "พิมพ์";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(882, 687);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "     ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnDiscount
            // 
            this.pnDiscount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnDiscount.BackColor = System.Drawing.SystemColors.Control;
            this.pnDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDiscount.Controls.Add(this.btnClosePnDiscount);
            this.pnDiscount.Controls.Add(this.btnSaveDiscount);
            this.pnDiscount.Controls.Add(this.label7);
            this.pnDiscount.Controls.Add(this.txtTax);
            this.pnDiscount.Controls.Add(this.label11);
            this.pnDiscount.Location = new System.Drawing.Point(1002, 262);
            this.pnDiscount.Name = "pnDiscount";
            this.pnDiscount.Size = new System.Drawing.Size(187, 105);
            this.pnDiscount.TabIndex = 108;
            this.pnDiscount.Visible = false;
            // 
            // btnClosePnDiscount
            // 
            this.btnClosePnDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePnDiscount.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnDiscount.Image")));
            this.btnClosePnDiscount.Location = new System.Drawing.Point(124, 63);
            this.btnClosePnDiscount.Name = "btnClosePnDiscount";
            this.btnClosePnDiscount.Size = new System.Drawing.Size(50, 23);
            this.btnClosePnDiscount.TabIndex = 50;
            this.btnClosePnDiscount.Text = "ปิด";
            this.btnClosePnDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClosePnDiscount.UseVisualStyleBackColor = true;
            this.btnClosePnDiscount.Click += new System.EventHandler(this.btnClosePnDiscount_Click);
            // 
            // btnSaveDiscount
            // 
            this.btnSaveDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveDiscount.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveDiscount.Image")));
            this.btnSaveDiscount.Location = new System.Drawing.Point(54, 63);
            this.btnSaveDiscount.Name = "btnSaveDiscount";
            this.btnSaveDiscount.Size = new System.Drawing.Size(66, 23);
            this.btnSaveDiscount.TabIndex = 21;
            this.btnSaveDiscount.Text = "บันทึก";
            this.btnSaveDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveDiscount.UseVisualStyleBackColor = true;
            this.btnSaveDiscount.Click += new System.EventHandler(this.btnSaveDiscount_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(9, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 13);
            this.label7.TabIndex = 49;
            this.label7.Text = "ภาษี";
            // 
            // txtTax
            // 
            this.txtTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtTax.Location = new System.Drawing.Point(54, 37);
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(120, 21);
            this.txtTax.TabIndex = 48;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(8, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(147, 16);
            this.label11.TabIndex = 4;
            this.label11.Text = "กรอกข้อมูลส่วนลดและภาษี";
            // 
            // frmPublicUtilityDetail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.pnPhone);
            this.Controls.Add(this.pnDiscount);
            this.Controls.Add(this.pnGpsc);
            this.Controls.Add(this.pnPnPo);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gDetail);
            this.Controls.Add(this.groupBox15);
            this.Controls.Add(this.groupBox16);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPublicUtilityDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายละเอียดค่าสารธารณูปโภค";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPublicUtilityDetail_Load);
            this.gDetail.ResumeLayout(false);
            this.gDetail.PerformLayout();
            this.pnPhone.ResumeLayout(false);
            this.pnPhone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPhone_number)).EndInit();
            this.pnGpsc.ResumeLayout(false);
            this.pnGpsc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSub_gpsc)).EndInit();
            this.groupBox15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.pnPnPo.ResumeLayout(false);
            this.pnPnPo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).EndInit();
            this.pnDiscount.ResumeLayout(false);
            this.pnDiscount.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gDetail;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.TextBox txtMoney2;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label lblTelType;
        private System.Windows.Forms.Label lblTelOrDetail;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox txtMoney1;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label lblBudgetID;
        private System.Windows.Forms.Button btnPanel_po_jorney;
        private System.Windows.Forms.Label lblProjectName;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label lblMoneyPo;
        private System.Windows.Forms.Label lblTypePo;
        private System.Windows.Forms.Label lblPoDate;
        private System.Windows.Forms.Label lblExpenditureName;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnPnPo;
        private System.Windows.Forms.Button btnSearch_po_jorney;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Button btnClose_Jorney_po;
        private System.Windows.Forms.DataGridView dgPo;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label lbltotal_money_public;
        private YearControl cboYear;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTypePublicUtility;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.RadioButton radTel2;
        private System.Windows.Forms.RadioButton radTel1;
        private System.Windows.Forms.TextBox txtDetail;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblGpscName;
        private System.Windows.Forms.Label lblGpscID;
        private System.Windows.Forms.Button btnShowPnGpsc;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox txtPoIdDept;
        private System.Windows.Forms.TextBox txtProjectID;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.Button btnDelDiscount;
        private System.Windows.Forms.Button btnDiscount;
        private System.Windows.Forms.Panel pnDiscount;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnClosePnDiscount;
        private System.Windows.Forms.Button btnSaveDiscount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTax;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblTotalMoney;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.RadioButton radOther;
        private System.Windows.Forms.Button cboSelectPhone;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnGpsc;
        private System.Windows.Forms.DataGridView dgSub_gpsc;
        private System.Windows.Forms.Button btnSearch_sub_gpsc;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox txtKeyword_sub_gpsc;
        private System.Windows.Forms.Button btnClosePnGpsc;
        private System.Windows.Forms.Panel pnPhone;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtPhone_keyword;
        private System.Windows.Forms.Button btnClose_pn_po;
        private System.Windows.Forms.DataGridView dgPhone_number;
        private System.Windows.Forms.MaskedTextBox mskDateEnd;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.MaskedTextBox mskDateStart;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblProject_act_id;
        private System.Windows.Forms.Label lblProject_act_name;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label62;
    }
}
