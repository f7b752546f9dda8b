namespace finance_project
{
    partial class frmAddContract_Pledge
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.g1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTypeContract = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtShopName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDetailShop = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtContractNum = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mskDateContract = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.mskDateEnd = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboTypePledge = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMoneyPledge = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCheckNo = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.mskDateCheck = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBillNo = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.mskDateBill = new System.Windows.Forms.MaskedTextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.cboTypeContract);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.txtShopName);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.txtPhone);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.txtDetailShop);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.txtContractNum);
            this.g1.Controls.Add(this.label6);
            this.g1.Controls.Add(this.mskDateContract);
            this.g1.Controls.Add(this.label7);
            this.g1.Controls.Add(this.mskDateEnd);
            this.g1.Controls.Add(this.label8);
            this.g1.Controls.Add(this.cboTypePledge);
            this.g1.Controls.Add(this.label9);
            this.g1.Controls.Add(this.txtMoneyPledge);
            this.g1.Controls.Add(this.label10);
            this.g1.Controls.Add(this.txtBankName);
            this.g1.Controls.Add(this.label11);
            this.g1.Controls.Add(this.txtCheckNo);
            this.g1.Controls.Add(this.label12);
            this.g1.Controls.Add(this.mskDateCheck);
            this.g1.Controls.Add(this.label13);
            this.g1.Controls.Add(this.txtBillNo);
            this.g1.Controls.Add(this.label14);
            this.g1.Controls.Add(this.mskDateBill);
            this.g1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.g1.Location = new System.Drawing.Point(12, 8);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(836, 246);
            this.g1.TabIndex = 0;
            this.g1.Text = "ข้อมูลหลักประกันสัญญา";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(15, 28);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "ประเภทสัญญา";
            // 
            // cboTypeContract
            // 
            this.cboTypeContract.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboTypeContract.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeContract.FormattingEnabled = true;
            this.cboTypeContract.Location = new System.Drawing.Point(150, 25);
            this.cboTypeContract.Name = "cboTypeContract";
            this.cboTypeContract.Size = new System.Drawing.Size(120, 23);
            this.cboTypeContract.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(15, 55);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "ชื่อคู่สัญญา";
            // 
            // txtShopName
            // 
            this.txtShopName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtShopName.Location = new System.Drawing.Point(150, 52);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Size = new System.Drawing.Size(300, 21);
            this.txtShopName.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(470, 55);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "เบอร์โทรศัพท์";
            // 
            // txtPhone
            // 
            this.txtPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtPhone.Location = new System.Drawing.Point(570, 52);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(150, 21);
            this.txtPhone.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(15, 82);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "รายละเอียดสัญญา";
            // 
            // txtDetailShop
            // 
            this.txtDetailShop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtDetailShop.Multiline = true;
            this.txtDetailShop.Location = new System.Drawing.Point(150, 79);
            this.txtDetailShop.Name = "txtDetailShop";
            this.txtDetailShop.Size = new System.Drawing.Size(670, 40);
            this.txtDetailShop.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(15, 129);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "เลขที่สัญญา";
            // 
            // txtContractNum
            // 
            this.txtContractNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtContractNum.Location = new System.Drawing.Point(150, 126);
            this.txtContractNum.Name = "txtContractNum";
            this.txtContractNum.Size = new System.Drawing.Size(150, 21);
            this.txtContractNum.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(315, 129);
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "ลงวันที่";
            // 
            // mskDateContract
            // 
            this.mskDateContract.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.mskDateContract.Mask = "00/00/0000";
            this.mskDateContract.Location = new System.Drawing.Point(370, 126);
            this.mskDateContract.Name = "mskDateContract";
            this.mskDateContract.Size = new System.Drawing.Size(80, 21);
            this.mskDateContract.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new System.Drawing.Point(470, 129);
            this.label7.Name = "label7";
            this.label7.TabIndex = 13;
            this.label7.Text = "วันที่สิ้นสุดภาระผูกพัน";
            // 
            // mskDateEnd
            // 
            this.mskDateEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.mskDateEnd.Mask = "00/00/0000";
            this.mskDateEnd.Location = new System.Drawing.Point(620, 126);
            this.mskDateEnd.Name = "mskDateEnd";
            this.mskDateEnd.Size = new System.Drawing.Size(80, 21);
            this.mskDateEnd.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new System.Drawing.Point(15, 156);
            this.label8.Name = "label8";
            this.label8.TabIndex = 15;
            this.label8.Text = "ประเภทหลักประกัน";
            // 
            // cboTypePledge
            // 
            this.cboTypePledge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboTypePledge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypePledge.FormattingEnabled = true;
            this.cboTypePledge.Location = new System.Drawing.Point(150, 153);
            this.cboTypePledge.Name = "cboTypePledge";
            this.cboTypePledge.Size = new System.Drawing.Size(150, 23);
            this.cboTypePledge.TabIndex = 16;
            this.cboTypePledge.SelectedIndexChanged += new System.EventHandler(this.cboTypePledge_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label9.Location = new System.Drawing.Point(315, 156);
            this.label9.Name = "label9";
            this.label9.TabIndex = 17;
            this.label9.Text = "จำนวนเงินหลักประกัน";
            // 
            // txtMoneyPledge
            // 
            this.txtMoneyPledge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoneyPledge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoneyPledge.Location = new System.Drawing.Point(460, 153);
            this.txtMoneyPledge.Name = "txtMoneyPledge";
            this.txtMoneyPledge.Size = new System.Drawing.Size(120, 21);
            this.txtMoneyPledge.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label10.Location = new System.Drawing.Point(15, 183);
            this.label10.Name = "label10";
            this.label10.TabIndex = 19;
            this.label10.Text = "ธนาคาร";
            // 
            // txtBankName
            // 
            this.txtBankName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtBankName.Location = new System.Drawing.Point(150, 180);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(200, 21);
            this.txtBankName.TabIndex = 20;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label11.Location = new System.Drawing.Point(365, 183);
            this.label11.Name = "label11";
            this.label11.TabIndex = 21;
            this.label11.Text = "เลขที่หนังสือค้ำประกัน";
            // 
            // txtCheckNo
            // 
            this.txtCheckNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtCheckNo.Location = new System.Drawing.Point(510, 180);
            this.txtCheckNo.Name = "txtCheckNo";
            this.txtCheckNo.Size = new System.Drawing.Size(120, 21);
            this.txtCheckNo.TabIndex = 22;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label12.Location = new System.Drawing.Point(645, 183);
            this.label12.Name = "label12";
            this.label12.TabIndex = 23;
            this.label12.Text = "ลงวันที่";
            // 
            // mskDateCheck
            // 
            this.mskDateCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.mskDateCheck.Mask = "00/00/0000";
            this.mskDateCheck.Location = new System.Drawing.Point(700, 180);
            this.mskDateCheck.Name = "mskDateCheck";
            this.mskDateCheck.Size = new System.Drawing.Size(80, 21);
            this.mskDateCheck.TabIndex = 24;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label13.Location = new System.Drawing.Point(15, 210);
            this.label13.Name = "label13";
            this.label13.TabIndex = 25;
            this.label13.Text = "เลขที่ใบเสร็จรับเงิน";
            // 
            // txtBillNo
            // 
            this.txtBillNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtBillNo.Location = new System.Drawing.Point(150, 207);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(150, 21);
            this.txtBillNo.TabIndex = 26;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label14.Location = new System.Drawing.Point(315, 210);
            this.label14.Name = "label14";
            this.label14.TabIndex = 27;
            this.label14.Text = "ลงวันที่";
            // 
            // mskDateBill
            // 
            this.mskDateBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.mskDateBill.Mask = "00/00/0000";
            this.mskDateBill.Location = new System.Drawing.Point(370, 207);
            this.mskDateBill.Name = "mskDateBill";
            this.mskDateBill.Size = new System.Drawing.Size(80, 21);
            this.mskDateBill.TabIndex = 28;
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSave.Location = new System.Drawing.Point(12, 262);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 32);
            this.btnSave.TabIndex = 29;
            this.btnSave.Text = "บันทึกข้อมูล";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnEdit.Location = new System.Drawing.Point(128, 262);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(110, 32);
            this.btnEdit.TabIndex = 30;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDel.Location = new System.Drawing.Point(244, 262);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(110, 32);
            this.btnDel.TabIndex = 31;
            this.btnDel.Text = "ลบข้อมูล";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnCancle.Location = new System.Drawing.Point(360, 262);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(110, 32);
            this.btnCancle.TabIndex = 32;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnClose.Location = new System.Drawing.Point(738, 262);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 32);
            this.btnClose.TabIndex = 33;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label15.Location = new System.Drawing.Point(12, 310);
            this.label15.Name = "label15";
            this.label15.TabIndex = 34;
            this.label15.Text = "ค้นหา (ชื่อคู่สัญญา / เลขที่สัญญา)";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtKeyword.Location = new System.Drawing.Point(220, 307);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(200, 21);
            this.txtKeyword.TabIndex = 35;
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSearch.Location = new System.Drawing.Point(430, 305);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 26);
            this.btnSearch.TabIndex = 36;
            this.btnSearch.Text = "ค้นหา";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgMain
            // 
            this.dgMain.BackgroundColor = System.Drawing.Color.White;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(12, 337);
            this.dgMain.Name = "dgMain";
            this.dgMain.Size = new System.Drawing.Size(836, 251);
            this.dgMain.TabIndex = 37;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // frmAddContract_Pledge
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(860, 600);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtKeyword);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.g1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddContract_Pledge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ข้อมูลหลักประกันสัญญาซื้อขาย/จ้าง";
            this.Load += new System.EventHandler(this.frmAddContract_Pledge_Load);
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox g1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboTypeContract;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtShopName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDetailShop;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtContractNum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox mskDateContract;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox mskDateEnd;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboTypePledge;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtMoneyPledge;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtBankName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtCheckNo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox mskDateCheck;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtBillNo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox mskDateBill;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgMain;
    }
}
