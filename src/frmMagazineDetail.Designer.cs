namespace finance_project
{
    partial class frmMagazineDetail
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
            this.pnPnPo = new System.Windows.Forms.Panel();
            this.cboYear = new YearControl();
            this.label20 = new System.Windows.Forms.Label();
            this.btnSearch_po = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnClose_po = new System.Windows.Forms.Button();
            this.dgPo = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.btnPanel_po = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtProjectID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblProject_act_id = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblProject_act_name = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblTypePo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblExpenditureName = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblMoneyPo = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblPoDate = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblMagazineType = new System.Windows.Forms.Label();
            this.gDetail = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDetail = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboParties = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBookId = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtNumberId = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtMoneyPay = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtTax = new System.Windows.Forms.TextBox();
            this.btnSaveDiscount = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.label30 = new System.Windows.Forms.Label();
            this.lbltotal_money = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnPnPo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gDetail.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // pnPnPo
            // 
            this.pnPnPo.Controls.Add(this.cboYear);
            this.pnPnPo.Controls.Add(this.label20);
            this.pnPnPo.Controls.Add(this.btnSearch_po);
            this.pnPnPo.Controls.Add(this.label21);
            this.pnPnPo.Controls.Add(this.txtKeyword);
            this.pnPnPo.Controls.Add(this.btnClose_po);
            this.pnPnPo.Controls.Add(this.dgPo);
            this.pnPnPo.BackColor = System.Drawing.SystemColors.Control;
            this.pnPnPo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnPnPo.Location = new System.Drawing.Point(20, 53);
            this.pnPnPo.Name = "pnPnPo";
            this.pnPnPo.Size = new System.Drawing.Size(488, 271);
            this.pnPnPo.TabIndex = 0;
            this.pnPnPo.Visible = false;
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(76, 4);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 11);
            this.label20.Name = "label20";
            this.label20.TabIndex = 2;
            this.label20.Text = "ปีงบประมาณ";
            // 
            // btnSearch_po
            // 
            this.btnSearch_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_po.Location = new System.Drawing.Point(422, 5);
            this.btnSearch_po.Name = "btnSearch_po";
            this.btnSearch_po.Size = new System.Drawing.Size(60, 23);
            this.btnSearch_po.TabIndex = 5;
            this.btnSearch_po.Text = "ค้นหา";
            this.btnSearch_po.UseVisualStyleBackColor = true;
            this.btnSearch_po.Click += new System.EventHandler(this.btnSearch_po_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(144, 9);
            this.label21.Name = "label21";
            this.label21.TabIndex = 3;
            this.label21.Text = "รหัสชุดเบิกหน่วยงาน";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(252, 6);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(164, 20);
            this.txtKeyword.TabIndex = 4;
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyDown);
            // 
            // btnClose_po
            // 
            this.btnClose_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose_po.Location = new System.Drawing.Point(437, 243);
            this.btnClose_po.Name = "btnClose_po";
            this.btnClose_po.Size = new System.Drawing.Size(45, 25);
            this.btnClose_po.TabIndex = 7;
            this.btnClose_po.Text = "ปิด";
            this.btnClose_po.UseVisualStyleBackColor = true;
            this.btnClose_po.Click += new System.EventHandler(this.btnClose_po_Click);
            // 
            // dgPo
            // 
            this.dgPo.AllowUserToAddRows = false;
            this.dgPo.AllowUserToDeleteRows = false;
            this.dgPo.BackgroundColor = System.Drawing.Color.White;
            this.dgPo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPo.Location = new System.Drawing.Point(3, 31);
            this.dgPo.MultiSelect = false;
            this.dgPo.Name = "dgPo";
            this.dgPo.ReadOnly = true;
            this.dgPo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPo.Size = new System.Drawing.Size(479, 210);
            this.dgPo.TabIndex = 6;
            this.dgPo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPo_CellDoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtPoIdDept);
            this.groupBox1.Controls.Add(this.btnPanel_po);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtProjectID);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblProjectName);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblProject_act_id);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblProject_act_name);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblTypePo);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblExpenditureName);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.lblMoneyPo);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lblPoDate);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.lblMagazineType);
            this.groupBox1.Location = new System.Drawing.Point(9, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(467, 289);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "เลือกข้อมูลชุดเบิก";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "รหัสชุดเบิก";
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.Location = new System.Drawing.Point(123, 22);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.Size = new System.Drawing.Size(108, 20);
            this.txtPoIdDept.TabIndex = 1;
            this.txtPoIdDept.ReadOnly = true;
            // 
            // btnPanel_po
            // 
            this.btnPanel_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPanel_po.Location = new System.Drawing.Point(233, 20);
            this.btnPanel_po.Name = "btnPanel_po";
            this.btnPanel_po.Size = new System.Drawing.Size(28, 23);
            this.btnPanel_po.TabIndex = 2;
            this.btnPanel_po.Text = "...";
            this.btnPanel_po.UseVisualStyleBackColor = true;
            this.btnPanel_po.Click += new System.EventHandler(this.btnPanel_po_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 51);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "รหัสโครงการ";
            // 
            // txtProjectID
            // 
            this.txtProjectID.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectID.Location = new System.Drawing.Point(123, 48);
            this.txtProjectID.Name = "txtProjectID";
            this.txtProjectID.Size = new System.Drawing.Size(183, 20);
            this.txtProjectID.TabIndex = 4;
            this.txtProjectID.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 78);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "ชื่อโครงการ";
            // 
            // lblProjectName
            // 
            this.lblProjectName.BackColor = System.Drawing.Color.White;
            this.lblProjectName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblProjectName.Location = new System.Drawing.Point(123, 74);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(330, 36);
            this.lblProjectName.TabIndex = 6;
            this.lblProjectName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 119);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "รหัสกิจกรรม";
            // 
            // lblProject_act_id
            // 
            this.lblProject_act_id.BackColor = System.Drawing.Color.White;
            this.lblProject_act_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblProject_act_id.Location = new System.Drawing.Point(123, 115);
            this.lblProject_act_id.Name = "lblProject_act_id";
            this.lblProject_act_id.Size = new System.Drawing.Size(183, 23);
            this.lblProject_act_id.TabIndex = 8;
            this.lblProject_act_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 146);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "ชื่อกิจกรรม";
            // 
            // lblProject_act_name
            // 
            this.lblProject_act_name.BackColor = System.Drawing.Color.White;
            this.lblProject_act_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblProject_act_name.Location = new System.Drawing.Point(123, 142);
            this.lblProject_act_name.Name = "lblProject_act_name";
            this.lblProject_act_name.Size = new System.Drawing.Size(330, 23);
            this.lblProject_act_name.TabIndex = 10;
            this.lblProject_act_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 173);
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "ประเภทการเบิก";
            // 
            // lblTypePo
            // 
            this.lblTypePo.BackColor = System.Drawing.Color.White;
            this.lblTypePo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTypePo.Location = new System.Drawing.Point(123, 169);
            this.lblTypePo.Name = "lblTypePo";
            this.lblTypePo.Size = new System.Drawing.Size(330, 23);
            this.lblTypePo.TabIndex = 12;
            this.lblTypePo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 200);
            this.label7.Name = "label7";
            this.label7.TabIndex = 13;
            this.label7.Text = "หมวดรายจ่าย";
            // 
            // lblExpenditureName
            // 
            this.lblExpenditureName.BackColor = System.Drawing.Color.White;
            this.lblExpenditureName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblExpenditureName.Location = new System.Drawing.Point(123, 196);
            this.lblExpenditureName.Name = "lblExpenditureName";
            this.lblExpenditureName.Size = new System.Drawing.Size(330, 23);
            this.lblExpenditureName.TabIndex = 14;
            this.lblExpenditureName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 227);
            this.label8.Name = "label8";
            this.label8.TabIndex = 15;
            this.label8.Text = "จำนวนเงินที่ขอเบิก";
            // 
            // lblMoneyPo
            // 
            this.lblMoneyPo.BackColor = System.Drawing.Color.White;
            this.lblMoneyPo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMoneyPo.Location = new System.Drawing.Point(123, 223);
            this.lblMoneyPo.Name = "lblMoneyPo";
            this.lblMoneyPo.Size = new System.Drawing.Size(120, 23);
            this.lblMoneyPo.TabIndex = 16;
            this.lblMoneyPo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(250, 227);
            this.label9.Name = "label9";
            this.label9.TabIndex = 17;
            this.label9.Text = "วันที่ออกใบเบิก";
            // 
            // lblPoDate
            // 
            this.lblPoDate.BackColor = System.Drawing.Color.White;
            this.lblPoDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPoDate.Location = new System.Drawing.Point(333, 223);
            this.lblPoDate.Name = "lblPoDate";
            this.lblPoDate.Size = new System.Drawing.Size(120, 23);
            this.lblPoDate.TabIndex = 18;
            this.lblPoDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(15, 258);
            this.label17.Name = "label17";
            this.label17.TabIndex = 19;
            this.label17.Text = "ประเภทวารสาร";
            // 
            // lblMagazineType
            // 
            this.lblMagazineType.BackColor = System.Drawing.Color.White;
            this.lblMagazineType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMagazineType.Location = new System.Drawing.Point(123, 254);
            this.lblMagazineType.Name = "lblMagazineType";
            this.lblMagazineType.Size = new System.Drawing.Size(330, 23);
            this.lblMagazineType.TabIndex = 20;
            this.lblMagazineType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gDetail
            // 
            this.gDetail.Controls.Add(this.label10);
            this.gDetail.Controls.Add(this.txtDetail);
            this.gDetail.Controls.Add(this.label11);
            this.gDetail.Controls.Add(this.cboParties);
            this.gDetail.Controls.Add(this.label12);
            this.gDetail.Controls.Add(this.txtBookId);
            this.gDetail.Controls.Add(this.label13);
            this.gDetail.Controls.Add(this.txtNumberId);
            this.gDetail.Controls.Add(this.label14);
            this.gDetail.Controls.Add(this.txtMoneyPay);
            this.gDetail.Controls.Add(this.btnSave);
            this.gDetail.Controls.Add(this.btnEdit);
            this.gDetail.Controls.Add(this.btnDelete);
            this.gDetail.Controls.Add(this.btnCancle);
            this.gDetail.Controls.Add(this.label15);
            this.gDetail.Controls.Add(this.txtDiscount);
            this.gDetail.Controls.Add(this.label16);
            this.gDetail.Controls.Add(this.txtTax);
            this.gDetail.Controls.Add(this.btnSaveDiscount);
            this.gDetail.Location = new System.Drawing.Point(482, 6);
            this.gDetail.Name = "gDetail";
            this.gDetail.Size = new System.Drawing.Size(514, 290);
            this.gDetail.TabIndex = 1;
            this.gDetail.TabStop = false;
            this.gDetail.Text = "รายละเอียดค่าสมาชิกวารสาร";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 28);
            this.label10.Name = "label10";
            this.label10.TabIndex = 0;
            this.label10.Text = "รายการ";
            // 
            // txtDetail
            // 
            this.txtDetail.Location = new System.Drawing.Point(120, 25);
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.Size = new System.Drawing.Size(370, 42);
            this.txtDetail.TabIndex = 1;
            this.txtDetail.Multiline = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 76);
            this.label11.Name = "label11";
            this.label11.TabIndex = 2;
            this.label11.Text = "หลักผู้ขาย";
            // 
            // cboParties
            // 
            this.cboParties.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParties.FormattingEnabled = true;
            this.cboParties.Location = new System.Drawing.Point(120, 73);
            this.cboParties.Name = "cboParties";
            this.cboParties.Size = new System.Drawing.Size(370, 21);
            this.cboParties.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 103);
            this.label12.Name = "label12";
            this.label12.TabIndex = 4;
            this.label12.Text = "ใบเสร็จเล่มที่";
            // 
            // txtBookId
            // 
            this.txtBookId.Location = new System.Drawing.Point(120, 100);
            this.txtBookId.Name = "txtBookId";
            this.txtBookId.Size = new System.Drawing.Size(120, 20);
            this.txtBookId.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(250, 103);
            this.label13.Name = "label13";
            this.label13.TabIndex = 6;
            this.label13.Text = "ใบเสร็จเลขที่";
            // 
            // txtNumberId
            // 
            this.txtNumberId.Location = new System.Drawing.Point(330, 100);
            this.txtNumberId.Name = "txtNumberId";
            this.txtNumberId.Size = new System.Drawing.Size(120, 20);
            this.txtNumberId.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 130);
            this.label14.Name = "label14";
            this.label14.TabIndex = 8;
            this.label14.Text = "จำนวนเงินที่ขอเบิก";
            // 
            // txtMoneyPay
            // 
            this.txtMoneyPay.Location = new System.Drawing.Point(120, 127);
            this.txtMoneyPay.Name = "txtMoneyPay";
            this.txtMoneyPay.Size = new System.Drawing.Size(120, 20);
            this.txtMoneyPay.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Location = new System.Drawing.Point(120, 160);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "บันทึก";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Location = new System.Drawing.Point(201, 160);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(108, 26);
            this.btnEdit.TabIndex = 11;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Location = new System.Drawing.Point(315, 160);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 26);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Location = new System.Drawing.Point(396, 160);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 26);
            this.btnCancle.TabIndex = 13;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 213);
            this.label15.Name = "label15";
            this.label15.TabIndex = 14;
            this.label15.Text = "ส่วนลด";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(120, 210);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(120, 20);
            this.txtDiscount.TabIndex = 15;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 240);
            this.label16.Name = "label16";
            this.label16.TabIndex = 16;
            this.label16.Text = "ภาษี";
            // 
            // txtTax
            // 
            this.txtTax.Location = new System.Drawing.Point(120, 237);
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(120, 20);
            this.txtTax.TabIndex = 17;
            // 
            // btnSaveDiscount
            // 
            this.btnSaveDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveDiscount.Location = new System.Drawing.Point(250, 235);
            this.btnSaveDiscount.Name = "btnSaveDiscount";
            this.btnSaveDiscount.Size = new System.Drawing.Size(130, 26);
            this.btnSaveDiscount.TabIndex = 18;
            this.btnSaveDiscount.Text = "บันทึกส่วนลด/ภาษี";
            this.btnSaveDiscount.UseVisualStyleBackColor = true;
            this.btnSaveDiscount.Click += new System.EventHandler(this.btnSaveDiscount_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgMain);
            this.groupBox2.Location = new System.Drawing.Point(9, 302);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(987, 300);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "รายการค่าสมาชิกวารสาร";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.BackgroundColor = System.Drawing.Color.White;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(11, 16);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(964, 275);
            this.dgMain.TabIndex = 0;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(18, 616);
            this.label30.Name = "label30";
            this.label30.TabIndex = 3;
            this.label30.Text = "รวมเงินทั้งหมด";
            // 
            // lbltotal_money
            // 
            this.lbltotal_money.BackColor = System.Drawing.Color.White;
            this.lbltotal_money.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbltotal_money.Location = new System.Drawing.Point(100, 612);
            this.lbltotal_money.Name = "lbltotal_money";
            this.lbltotal_money.Size = new System.Drawing.Size(120, 23);
            this.lbltotal_money.TabIndex = 4;
            this.lbltotal_money.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPrint
            // 
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Location = new System.Drawing.Point(780, 608);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(110, 30);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "พิมพ์รายละเอียด";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(896, 608);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMagazineDetail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1008, 652);
            this.Controls.Add(this.pnPnPo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gDetail);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.lbltotal_money);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Name = "frmMagazineDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "กรอกรายละเอียดค่าสมาชิกวารสาร";
            this.Load += new System.EventHandler(this.frmMagazineDetail_Load);
            this.pnPnPo.ResumeLayout(false);
            this.pnPnPo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gDetail.ResumeLayout(false);
            this.gDetail.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pnPnPo;
        private YearControl cboYear;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button btnSearch_po;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button btnClose_po;
        private System.Windows.Forms.DataGridView dgPo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPoIdDept;
        private System.Windows.Forms.Button btnPanel_po;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtProjectID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblProjectName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblProject_act_id;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblProject_act_name;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblTypePo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblExpenditureName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblMoneyPo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblPoDate;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblMagazineType;
        private System.Windows.Forms.GroupBox gDetail;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtDetail;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboParties;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBookId;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtNumberId;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtMoneyPay;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtTax;
        private System.Windows.Forms.Button btnSaveDiscount;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lbltotal_money;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
    }
}
