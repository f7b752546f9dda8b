namespace finance_project
{
    partial class frmPrintBookJourney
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
            this.pnPo = new System.Windows.Forms.Panel();
            this.cboYear = new YearControl();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSearchPo = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnClosePn = new System.Windows.Forms.Button();
            this.dgPo = new System.Windows.Forms.DataGridView();
            this.label42 = new System.Windows.Forms.Label();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.btnShowPnPo = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtProjectID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblOwnName = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblPoObject = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblMoneyPo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblPoDate = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.mskDate_bill = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMoneyBook = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.dgMain2 = new System.Windows.Forms.DataGridView();
            this.pnPo.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnPo
            // 
            this.pnPo.Controls.Add(this.cboYear);
            this.pnPo.Controls.Add(this.label3);
            this.pnPo.Controls.Add(this.btnSearchPo);
            this.pnPo.Controls.Add(this.label36);
            this.pnPo.Controls.Add(this.txtKeyword);
            this.pnPo.Controls.Add(this.btnClosePn);
            this.pnPo.Controls.Add(this.dgPo);
            this.pnPo.BackColor = System.Drawing.SystemColors.Control;
            this.pnPo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnPo.Location = new System.Drawing.Point(193, 33);
            this.pnPo.Name = "pnPo";
            this.pnPo.Size = new System.Drawing.Size(488, 271);
            this.pnPo.TabIndex = 0;
            this.pnPo.Visible = false;
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(76, 4);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 11);
            this.label3.Name = "label3";
            this.label3.TabIndex = 44;
            this.label3.Text = "ปีงบประมาณ";
            // 
            // btnSearchPo
            // 
            this.btnSearchPo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearchPo.Location = new System.Drawing.Point(422, 5);
            this.btnSearchPo.Name = "btnSearchPo";
            this.btnSearchPo.Size = new System.Drawing.Size(60, 23);
            this.btnSearchPo.TabIndex = 5;
            this.btnSearchPo.Text = "ค้นหา";
            this.btnSearchPo.UseVisualStyleBackColor = true;
            this.btnSearchPo.Click += new System.EventHandler(this.btnSearchPo_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(144, 9);
            this.label36.Name = "label36";
            this.label36.TabIndex = 15;
            this.label36.Text = "รหัสชุดเบิกหน่วยงาน";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(252, 6);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(164, 20);
            this.txtKeyword.TabIndex = 4;
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyDown);
            // 
            // btnClosePn
            // 
            this.btnClosePn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePn.Location = new System.Drawing.Point(437, 243);
            this.btnClosePn.Name = "btnClosePn";
            this.btnClosePn.Size = new System.Drawing.Size(45, 25);
            this.btnClosePn.TabIndex = 6;
            this.btnClosePn.Text = "ปิด";
            this.btnClosePn.UseVisualStyleBackColor = true;
            this.btnClosePn.Click += new System.EventHandler(this.btnClosePn_Click);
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
            this.dgPo.TabIndex = 9;
            this.dgPo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPo_CellDoubleClick);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(16, 15);
            this.label42.Name = "label42";
            this.label42.TabIndex = 10;
            this.label42.Text = "รหัสชุดเบิก";
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.Location = new System.Drawing.Point(110, 12);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.Size = new System.Drawing.Size(108, 20);
            this.txtPoIdDept.TabIndex = 0;
            this.txtPoIdDept.ReadOnly = true;
            // 
            // btnShowPnPo
            // 
            this.btnShowPnPo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowPnPo.Location = new System.Drawing.Point(220, 10);
            this.btnShowPnPo.Name = "btnShowPnPo";
            this.btnShowPnPo.Size = new System.Drawing.Size(28, 23);
            this.btnShowPnPo.TabIndex = 1;
            this.btnShowPnPo.Text = "...";
            this.btnShowPnPo.UseVisualStyleBackColor = true;
            this.btnShowPnPo.Click += new System.EventHandler(this.btnShowPnPo_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 44);
            this.label1.Name = "label1";
            this.label1.TabIndex = 11;
            this.label1.Text = "รหัสโครงการ";
            // 
            // txtProjectID
            // 
            this.txtProjectID.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectID.Location = new System.Drawing.Point(110, 41);
            this.txtProjectID.Name = "txtProjectID";
            this.txtProjectID.Size = new System.Drawing.Size(183, 20);
            this.txtProjectID.TabIndex = 12;
            this.txtProjectID.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 72);
            this.label2.Name = "label2";
            this.label2.TabIndex = 13;
            this.label2.Text = "ชื่อโครงการ";
            // 
            // lblProjectName
            // 
            this.lblProjectName.BackColor = System.Drawing.Color.White;
            this.lblProjectName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblProjectName.Location = new System.Drawing.Point(110, 68);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(500, 23);
            this.lblProjectName.TabIndex = 14;
            this.lblProjectName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 100);
            this.label4.Name = "label4";
            this.label4.TabIndex = 15;
            this.label4.Text = "ผู้ขอเบิก";
            // 
            // lblOwnName
            // 
            this.lblOwnName.BackColor = System.Drawing.Color.White;
            this.lblOwnName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOwnName.Location = new System.Drawing.Point(110, 96);
            this.lblOwnName.Name = "lblOwnName";
            this.lblOwnName.Size = new System.Drawing.Size(300, 23);
            this.lblOwnName.TabIndex = 16;
            this.lblOwnName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 128);
            this.label5.Name = "label5";
            this.label5.TabIndex = 17;
            this.label5.Text = "วัตถุประสงค์";
            // 
            // lblPoObject
            // 
            this.lblPoObject.BackColor = System.Drawing.Color.White;
            this.lblPoObject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPoObject.Location = new System.Drawing.Point(110, 124);
            this.lblPoObject.Name = "lblPoObject";
            this.lblPoObject.Size = new System.Drawing.Size(500, 36);
            this.lblPoObject.TabIndex = 18;
            this.lblPoObject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 169);
            this.label6.Name = "label6";
            this.label6.TabIndex = 19;
            this.label6.Text = "จำนวนเงิน";
            // 
            // lblMoneyPo
            // 
            this.lblMoneyPo.BackColor = System.Drawing.Color.White;
            this.lblMoneyPo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMoneyPo.Location = new System.Drawing.Point(110, 165);
            this.lblMoneyPo.Name = "lblMoneyPo";
            this.lblMoneyPo.Size = new System.Drawing.Size(120, 23);
            this.lblMoneyPo.TabIndex = 20;
            this.lblMoneyPo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(250, 169);
            this.label7.Name = "label7";
            this.label7.TabIndex = 21;
            this.label7.Text = "วันที่ออกใบเบิก";
            // 
            // lblPoDate
            // 
            this.lblPoDate.BackColor = System.Drawing.Color.White;
            this.lblPoDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPoDate.Location = new System.Drawing.Point(340, 165);
            this.lblPoDate.Name = "lblPoDate";
            this.lblPoDate.Size = new System.Drawing.Size(120, 23);
            this.lblPoDate.TabIndex = 22;
            this.lblPoDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPrint
            // 
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Location = new System.Drawing.Point(110, 480);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(220, 30);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "พิมพ์ใบรับรองแทนใบเสร็จรับเงิน";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(510, 480);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label10);
            this.groupBox14.Controls.Add(this.mskDate_bill);
            this.groupBox14.Controls.Add(this.label8);
            this.groupBox14.Controls.Add(this.txtMoneyBook);
            this.groupBox14.Controls.Add(this.label9);
            this.groupBox14.Controls.Add(this.txtNote);
            this.groupBox14.Controls.Add(this.btnSave);
            this.groupBox14.Controls.Add(this.btnEdit);
            this.groupBox14.Controls.Add(this.btnDelete);
            this.groupBox14.Controls.Add(this.btnCancle);
            this.groupBox14.Location = new System.Drawing.Point(16, 196);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(690, 120);
            this.groupBox14.TabIndex = 23;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "รายการใบรับรองแทนใบเสร็จรับเงิน";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 22);
            this.label10.Name = "label10";
            this.label10.Text = "ลงวันที่";
            // 
            // mskDate_bill
            // 
            this.mskDate_bill.Location = new System.Drawing.Point(94, 19);
            this.mskDate_bill.Mask = "##/##/####";
            this.mskDate_bill.Name = "mskDate_bill";
            this.mskDate_bill.Size = new System.Drawing.Size(109, 20);
            this.mskDate_bill.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(230, 22);
            this.label8.Name = "label8";
            this.label8.Text = "จำนวนเงิน";
            // 
            // txtMoneyBook
            // 
            this.txtMoneyBook.Location = new System.Drawing.Point(300, 19);
            this.txtMoneyBook.Name = "txtMoneyBook";
            this.txtMoneyBook.Size = new System.Drawing.Size(152, 20);
            this.txtMoneyBook.TabIndex = 1;
            this.txtMoneyBook.TextChanged += new System.EventHandler(this.txtMoneyBook_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 48);
            this.label9.Name = "label9";
            this.label9.Text = "รายละเอียด";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(94, 45);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(580, 36);
            this.txtNote.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Location = new System.Drawing.Point(94, 87);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "บันทึก";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(175, 87);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(108, 26);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(289, 87);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 26);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Enabled = false;
            this.btnCancle.Location = new System.Drawing.Point(370, 87);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 26);
            this.btnCancle.TabIndex = 6;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // dgMain2
            // 
            this.dgMain2.AllowUserToAddRows = false;
            this.dgMain2.AllowUserToDeleteRows = false;
            this.dgMain2.BackgroundColor = System.Drawing.Color.White;
            this.dgMain2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain2.Location = new System.Drawing.Point(16, 322);
            this.dgMain2.MultiSelect = false;
            this.dgMain2.Name = "dgMain2";
            this.dgMain2.ReadOnly = true;
            this.dgMain2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain2.Size = new System.Drawing.Size(690, 150);
            this.dgMain2.TabIndex = 24;
            this.dgMain2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain2_CellClick);
            // 
            // frmPrintBookJourney
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(720, 520);
            this.Controls.Add(this.pnPo);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.txtPoIdDept);
            this.Controls.Add(this.btnShowPnPo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtProjectID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblProjectName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblOwnName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblPoObject);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblMoneyPo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblPoDate);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.dgMain2);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Name = "frmPrintBookJourney";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "พิมพ์ใบรับรองแทนใบเสร็จรับเงินค่าใช้จ่ายในการเดินทางไปราชการ";
            this.Load += new System.EventHandler(this.frmPrintBookJourney_Load);
            this.pnPo.ResumeLayout(false);
            this.pnPo.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pnPo;
        private YearControl cboYear;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSearchPo;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button btnClosePn;
        private System.Windows.Forms.DataGridView dgPo;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtPoIdDept;
        private System.Windows.Forms.Button btnShowPnPo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtProjectID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblProjectName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblOwnName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblPoObject;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblMoneyPo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblPoDate;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox mskDate_bill;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtMoneyBook;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.DataGridView dgMain2;
    }
}
