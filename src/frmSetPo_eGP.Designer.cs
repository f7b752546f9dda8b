namespace finance_project
{
    partial class frmSetPo_eGP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetPo_eGP));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtMoneyOnhand = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtMoneyPaid = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtMoneyProject = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtBudetName = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtExpenditureName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtProjectID = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtOrderDate = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMoney = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPartiesName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtBookContract = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.mskDatepd = new System.Windows.Forms.MaskedTextBox();
            this.txtBookPd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.mskDateContract = new System.Windows.Forms.MaskedTextBox();
            this.txtApprovePo = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnApprovePo = new System.Windows.Forms.Button();
            this.btnShowPnPo = new System.Windows.Forms.Button();
            this.btnEditSave = new System.Windows.Forms.Button();
            this.mskDateApprove = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pnPo = new System.Windows.Forms.Panel();
            this.cboYear = new YearControl();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSearch_po1 = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnClosePn = new System.Windows.Forms.Button();
            this.dgPo = new System.Windows.Forms.DataGridView();
            this.pnPo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMoneyOnhand
            // 
            this.txtMoneyOnhand.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyOnhand.Location = new System.Drawing.Point(120, 175);
            this.txtMoneyOnhand.Name = "txtMoneyOnhand";
            this.txtMoneyOnhand.ReadOnly = true;
            this.txtMoneyOnhand.Size = new System.Drawing.Size(133, 20);
            this.txtMoneyOnhand.TabIndex = 148;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(73, 178);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(43, 13);
            this.label22.TabIndex = 162;
            this.label22.Text = "คงเหลือ";
            // 
            // txtMoneyPaid
            // 
            this.txtMoneyPaid.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyPaid.Location = new System.Drawing.Point(375, 153);
            this.txtMoneyPaid.Name = "txtMoneyPaid";
            this.txtMoneyPaid.ReadOnly = true;
            this.txtMoneyPaid.Size = new System.Drawing.Size(133, 20);
            this.txtMoneyPaid.TabIndex = 147;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(308, 156);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 13);
            this.label21.TabIndex = 161;
            this.label21.Text = "เบิกจ่ายแล้ว";
            // 
            // txtMoneyProject
            // 
            this.txtMoneyProject.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyProject.Location = new System.Drawing.Point(120, 149);
            this.txtMoneyProject.Name = "txtMoneyProject";
            this.txtMoneyProject.ReadOnly = true;
            this.txtMoneyProject.Size = new System.Drawing.Size(133, 20);
            this.txtMoneyProject.TabIndex = 146;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(37, 152);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 13);
            this.label20.TabIndex = 160;
            this.label20.Text = "เงินในโครงการ";
            // 
            // txtBudetName
            // 
            this.txtBudetName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtBudetName.Location = new System.Drawing.Point(120, 123);
            this.txtBudetName.Name = "txtBudetName";
            this.txtBudetName.ReadOnly = true;
            this.txtBudetName.Size = new System.Drawing.Size(133, 20);
            this.txtBudetName.TabIndex = 144;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(59, 126);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 13);
            this.label13.TabIndex = 158;
            this.label13.Text = "งบประมาณ";
            // 
            // txtExpenditureName
            // 
            this.txtExpenditureName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtExpenditureName.Location = new System.Drawing.Point(375, 127);
            this.txtExpenditureName.Name = "txtExpenditureName";
            this.txtExpenditureName.ReadOnly = true;
            this.txtExpenditureName.Size = new System.Drawing.Size(133, 20);
            this.txtExpenditureName.TabIndex = 145;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(302, 130);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 157;
            this.label10.Text = "หมวดรายจ่าย";
            // 
            // txtProjectName
            // 
            this.txtProjectName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectName.Location = new System.Drawing.Point(375, 101);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.ReadOnly = true;
            this.txtProjectName.Size = new System.Drawing.Size(460, 20);
            this.txtProjectName.TabIndex = 143;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(307, 104);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 13);
            this.label9.TabIndex = 156;
            this.label9.Text = "ชื่อโครงการ";
            // 
            // txtProjectID
            // 
            this.txtProjectID.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectID.Location = new System.Drawing.Point(120, 97);
            this.txtProjectID.Name = "txtProjectID";
            this.txtProjectID.ReadOnly = true;
            this.txtProjectID.Size = new System.Drawing.Size(133, 20);
            this.txtProjectID.TabIndex = 142;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(50, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 155;
            this.label6.Text = "รหัสโครงการ";
            // 
            // txtOrderDate
            // 
            this.txtOrderDate.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtOrderDate.Location = new System.Drawing.Point(120, 46);
            this.txtOrderDate.Name = "txtOrderDate";
            this.txtOrderDate.ReadOnly = true;
            this.txtOrderDate.Size = new System.Drawing.Size(133, 20);
            this.txtOrderDate.TabIndex = 136;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(65, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 153;
            this.label7.Text = "วันที่สั่งซื้อ";
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoney.Location = new System.Drawing.Point(375, 50);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.ReadOnly = true;
            this.txtMoney.Size = new System.Drawing.Size(133, 20);
            this.txtMoney.TabIndex = 139;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(278, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 152;
            this.label5.Text = "รวมเป็นเงินทั้งสิ้น";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtAmount.Location = new System.Drawing.Point(120, 72);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(133, 20);
            this.txtAmount.TabIndex = 138;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(56, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 151;
            this.label4.Text = "จำนวนพัสดุ";
            // 
            // txtPartiesName
            // 
            this.txtPartiesName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPartiesName.Location = new System.Drawing.Point(375, 75);
            this.txtPartiesName.Name = "txtPartiesName";
            this.txtPartiesName.ReadOnly = true;
            this.txtPartiesName.Size = new System.Drawing.Size(460, 20);
            this.txtPartiesName.TabIndex = 141;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(268, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 150;
            this.label2.Text = "ร้านค้า, หจก., บริษัท";
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.Location = new System.Drawing.Point(120, 20);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new System.Drawing.Size(133, 20);
            this.txtPoIdDept.TabIndex = 134;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label42.Location = new System.Drawing.Point(73, 23);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(44, 13);
            this.label42.TabIndex = 149;
            this.label42.Text = "ใบสั่งซื้อ";
            // 
            // txtBookContract
            // 
            this.txtBookContract.Enabled = false;
            this.txtBookContract.Location = new System.Drawing.Point(194, 273);
            this.txtBookContract.Name = "txtBookContract";
            this.txtBookContract.Size = new System.Drawing.Size(133, 20);
            this.txtBookContract.TabIndex = 171;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(453, 281);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 13);
            this.label12.TabIndex = 168;
            this.label12.Text = "ลงวันที่";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(21, 276);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(167, 13);
            this.label11.TabIndex = 167;
            this.label11.Text = "ตามหนังสือสั่งซื้อสั่งจ้าง/สัญญาเลขที่";
            // 
            // mskDatepd
            // 
            this.mskDatepd.Location = new System.Drawing.Point(500, 248);
            this.mskDatepd.Mask = "##/##/####";
            this.mskDatepd.Name = "mskDatepd";
            this.mskDatepd.Size = new System.Drawing.Size(133, 20);
            this.mskDatepd.TabIndex = 170;
            // 
            // txtBookPd
            // 
            this.txtBookPd.Enabled = false;
            this.txtBookPd.Location = new System.Drawing.Point(194, 248);
            this.txtBookPd.Name = "txtBookPd";
            this.txtBookPd.Size = new System.Drawing.Size(133, 20);
            this.txtBookPd.TabIndex = 169;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(453, 254);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 172;
            this.label3.Text = "ลงวันที่";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(77, 254);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 13);
            this.label8.TabIndex = 171;
            this.label8.Text = "เลขที่หนังสือส่งเบิกเงิน";
            // 
            // mskDateContract
            // 
            this.mskDateContract.Location = new System.Drawing.Point(500, 274);
            this.mskDateContract.Mask = "##/##/####";
            this.mskDateContract.Name = "mskDateContract";
            this.mskDateContract.Size = new System.Drawing.Size(133, 20);
            this.mskDateContract.TabIndex = 172;
            // 
            // txtApprovePo
            // 
            this.txtApprovePo.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtApprovePo.Location = new System.Drawing.Point(194, 321);
            this.txtApprovePo.Name = "txtApprovePo";
            this.txtApprovePo.ReadOnly = true;
            this.txtApprovePo.Size = new System.Drawing.Size(275, 20);
            this.txtApprovePo.TabIndex = 177;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(91, 324);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(97, 13);
            this.label23.TabIndex = 179;
            this.label23.Text = "ผู้อนุมัติการเบิกจ่าย";
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.ForeColor = System.Drawing.Color.Black;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(456, 347);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(96, 37);
            this.btnEdit.TabIndex = 181;
            this.btnEdit.Text = "แก้ไขข้อมูล";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(88, 347);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(194, 37);
            this.btnPrint.TabIndex = 180;
            this.btnPrint.Text = "บันทึกและพิมพ์ใบอนุมัติเบิกจ่าย";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnApprovePo
            // 
            this.btnApprovePo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApprovePo.Image = ((System.Drawing.Image)(resources.GetObject("btnApprovePo.Image")));
            this.btnApprovePo.Location = new System.Drawing.Point(470, 319);
            this.btnApprovePo.Name = "btnApprovePo";
            this.btnApprovePo.Size = new System.Drawing.Size(26, 23);
            this.btnApprovePo.TabIndex = 178;
            this.btnApprovePo.UseVisualStyleBackColor = true;
            this.btnApprovePo.Click += new System.EventHandler(this.btnApprovePo_Click);
            // 
            // btnShowPnPo
            // 
            this.btnShowPnPo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowPnPo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnShowPnPo.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPnPo.Image")));
            this.btnShowPnPo.Location = new System.Drawing.Point(254, 18);
            this.btnShowPnPo.Name = "btnShowPnPo";
            this.btnShowPnPo.Size = new System.Drawing.Size(28, 23);
            this.btnShowPnPo.TabIndex = 135;
            this.btnShowPnPo.UseVisualStyleBackColor = true;
            this.btnShowPnPo.Click += new System.EventHandler(this.btnShowPnPo_Click);
            // 
            // btnEditSave
            // 
            this.btnEditSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditSave.Enabled = false;
            this.btnEditSave.ForeColor = System.Drawing.Color.Black;
            this.btnEditSave.Image = ((System.Drawing.Image)(resources.GetObject("btnEditSave.Image")));
            this.btnEditSave.Location = new System.Drawing.Point(289, 347);
            this.btnEditSave.Name = "btnEditSave";
            this.btnEditSave.Size = new System.Drawing.Size(161, 37);
            this.btnEditSave.TabIndex = 184;
            this.btnEditSave.Text = "บันทึกการแก้ไขและพิมพ์";
            this.btnEditSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEditSave.UseVisualStyleBackColor = true;
            this.btnEditSave.Click += new System.EventHandler(this.btnEditSave_Click);
            // 
            // mskDateApprove
            // 
            this.mskDateApprove.Location = new System.Drawing.Point(194, 296);
            this.mskDateApprove.Mask = "##/##/####";
            this.mskDateApprove.Name = "mskDateApprove";
            this.mskDateApprove.Size = new System.Drawing.Size(133, 20);
            this.mskDateApprove.TabIndex = 186;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(117, 299);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 13);
            this.label15.TabIndex = 187;
            this.label15.Text = "วันที่ขออนุมัติ";
            // 
            // pnPo
            // 
            this.pnPo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnPo.BackColor = System.Drawing.SystemColors.Control;
            this.pnPo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnPo.Controls.Add(this.cboYear);
            this.pnPo.Controls.Add(this.label1);
            this.pnPo.Controls.Add(this.btnSearch_po1);
            this.pnPo.Controls.Add(this.label36);
            this.pnPo.Controls.Add(this.txtKeyword);
            this.pnPo.Controls.Add(this.btnClosePn);
            this.pnPo.Controls.Add(this.dgPo);
            this.pnPo.Location = new System.Drawing.Point(821, 149);
            this.pnPo.Name = "pnPo";
            this.pnPo.Size = new System.Drawing.Size(488, 271);
            this.pnPo.TabIndex = 188;
            this.pnPo.Visible = false;
            // 
            // cboYear
            // 
            this.cboYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboYear.Location = new System.Drawing.Point(76, 4);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(10, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "ปีงบประมาณ";
            // 
            // btnSearch_po1
            // 
            this.btnSearch_po1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_po1.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_po1.Image")));
            this.btnSearch_po1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch_po1.Location = new System.Drawing.Point(422, 5);
            this.btnSearch_po1.Name = "btnSearch_po1";
            this.btnSearch_po1.Size = new System.Drawing.Size(60, 23);
            this.btnSearch_po1.TabIndex = 5;
            this.btnSearch_po1.Text = "ค้นหา";
            this.btnSearch_po1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch_po1.UseVisualStyleBackColor = true;
            this.btnSearch_po1.Click += new System.EventHandler(this.btnSearch_po1_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(178, 10);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(64, 13);
            this.label36.TabIndex = 15;
            this.label36.Text = "เลขที่ชุดเบิก";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtKeyword.Location = new System.Drawing.Point(252, 6);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(164, 21);
            this.txtKeyword.TabIndex = 4;
            // 
            // btnClosePn
            // 
            this.btnClosePn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePn.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePn.Image")));
            this.btnClosePn.Location = new System.Drawing.Point(457, 243);
            this.btnClosePn.Name = "btnClosePn";
            this.btnClosePn.Size = new System.Drawing.Size(25, 23);
            this.btnClosePn.TabIndex = 6;
            this.btnClosePn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClosePn.UseVisualStyleBackColor = true;
            this.btnClosePn.Click += new System.EventHandler(this.btnClosePn_Click_1);
            // 
            // dgPo
            // 
            this.dgPo.AllowUserToAddRows = false;
            this.dgPo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgPo.Location = new System.Drawing.Point(3, 31);
            this.dgPo.MultiSelect = false;
            this.dgPo.Name = "dgPo";
            this.dgPo.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgPo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPo.Size = new System.Drawing.Size(479, 210);
            this.dgPo.TabIndex = 9;
            this.dgPo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPo_CellDoubleClick);
            // 
            // frmSetPo_eGP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(869, 720);
            this.Controls.Add(this.pnPo);
            this.Controls.Add(this.mskDateApprove);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.btnEditSave);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnApprovePo);
            this.Controls.Add(this.txtApprovePo);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.mskDateContract);
            this.Controls.Add(this.txtBookPd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtBookContract);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.mskDatepd);
            this.Controls.Add(this.txtMoneyOnhand);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtMoneyPaid);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtMoneyProject);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtBudetName);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtExpenditureName);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtProjectName);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtProjectID);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtOrderDate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPartiesName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPoIdDept);
            this.Controls.Add(this.btnShowPnPo);
            this.Controls.Add(this.label42);
            this.Name = "frmSetPo_eGP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSetPo_eGP_Load);
            this.pnPo.ResumeLayout(false);
            this.pnPo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtMoneyOnhand;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtMoneyPaid;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtMoneyProject;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtBudetName;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtExpenditureName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtProjectName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtProjectID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtOrderDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMoney;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPartiesName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPoIdDept;
        private System.Windows.Forms.Button btnShowPnPo;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtBookContract;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox mskDatepd;
        private System.Windows.Forms.TextBox txtBookPd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox mskDateContract;
        private System.Windows.Forms.Button btnApprovePo;
        private System.Windows.Forms.TextBox txtApprovePo;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnEditSave;
        private System.Windows.Forms.MaskedTextBox mskDateApprove;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel pnPo;
        private YearControl cboYear;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSearch_po1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button btnClosePn;
        private System.Windows.Forms.DataGridView dgPo;
    }
}
