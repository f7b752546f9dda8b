namespace finance_project.Borrow
{
    partial class frmBorrow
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
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboYear = new finance_project.YearControl();
            this.btnShow = new System.Windows.Forms.Button();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.g1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboActivity = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNo2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNo1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBorrowID = new System.Windows.Forms.TextBox();
            this.txtBorrowName = new System.Windows.Forms.TextBox();
            this.btnBorrow = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.mskDateBorrow = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mskDateExpire = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(8, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 25);
            this.label2.TabIndex = 0;
            this.label2.Text = "บันทึกสัญญายืมเงิน";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "ปีงบประมาณ";
            // 
            // cboYear
            // 
            this.cboYear.BackColor = System.Drawing.Color.Transparent;
            this.cboYear.Location = new System.Drawing.Point(84, 38);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 2;
            // 
            // btnShow
            // 
            this.btnShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShow.Location = new System.Drawing.Point(160, 38);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(86, 23);
            this.btnShow.TabIndex = 3;
            this.btnShow.Text = "แสดงข้อมูล";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(12, 70);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(960, 330);
            this.dgMain.TabIndex = 4;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.cboActivity);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.txtNo2);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.txtNo1);
            this.g1.Controls.Add(this.label6);
            this.g1.Controls.Add(this.txtBorrowID);
            this.g1.Controls.Add(this.txtBorrowName);
            this.g1.Controls.Add(this.btnBorrow);
            this.g1.Controls.Add(this.label7);
            this.g1.Controls.Add(this.mskDateBorrow);
            this.g1.Controls.Add(this.label8);
            this.g1.Controls.Add(this.mskDateExpire);
            this.g1.Controls.Add(this.label9);
            this.g1.Controls.Add(this.txtTotal);
            this.g1.Location = new System.Drawing.Point(12, 408);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(960, 118);
            this.g1.TabIndex = 5;
            this.g1.TabStop = false;
            this.g1.Text = "สัญญายืมเงิน";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "โครงการ/กิจกรรม";
            // 
            // cboActivity
            // 
            this.cboActivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActivity.FormattingEnabled = true;
            this.cboActivity.Location = new System.Drawing.Point(115, 21);
            this.cboActivity.Name = "cboActivity";
            this.cboActivity.Size = new System.Drawing.Size(830, 21);
            this.cboActivity.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "สัญญาเลขที่";
            // 
            // txtNo2
            // 
            this.txtNo2.Location = new System.Drawing.Point(115, 52);
            this.txtNo2.Name = "txtNo2";
            this.txtNo2.Size = new System.Drawing.Size(100, 20);
            this.txtNo2.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(230, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "เลขที่ใบยืม";
            // 
            // txtNo1
            // 
            this.txtNo1.Location = new System.Drawing.Point(300, 52);
            this.txtNo1.Name = "txtNo1";
            this.txtNo1.Size = new System.Drawing.Size(100, 20);
            this.txtNo1.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(420, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "ผู้ยืม";
            // 
            // txtBorrowID
            // 
            this.txtBorrowID.BackColor = System.Drawing.Color.White;
            this.txtBorrowID.Location = new System.Drawing.Point(460, 52);
            this.txtBorrowID.Name = "txtBorrowID";
            this.txtBorrowID.ReadOnly = true;
            this.txtBorrowID.Size = new System.Drawing.Size(110, 20);
            this.txtBorrowID.TabIndex = 7;
            // 
            // txtBorrowName
            // 
            this.txtBorrowName.BackColor = System.Drawing.Color.White;
            this.txtBorrowName.Location = new System.Drawing.Point(575, 52);
            this.txtBorrowName.Name = "txtBorrowName";
            this.txtBorrowName.ReadOnly = true;
            this.txtBorrowName.Size = new System.Drawing.Size(300, 20);
            this.txtBorrowName.TabIndex = 8;
            // 
            // btnBorrow
            // 
            this.btnBorrow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrow.Location = new System.Drawing.Point(880, 50);
            this.btnBorrow.Name = "btnBorrow";
            this.btnBorrow.Size = new System.Drawing.Size(65, 23);
            this.btnBorrow.TabIndex = 9;
            this.btnBorrow.Text = "เลือก";
            this.btnBorrow.UseVisualStyleBackColor = true;
            this.btnBorrow.Click += new System.EventHandler(this.btnBorrow_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "วันที่ยืม";
            // 
            // mskDateBorrow
            // 
            this.mskDateBorrow.Location = new System.Drawing.Point(115, 82);
            this.mskDateBorrow.Mask = "00/00/0000";
            this.mskDateBorrow.Name = "mskDateBorrow";
            this.mskDateBorrow.Size = new System.Drawing.Size(80, 20);
            this.mskDateBorrow.TabIndex = 11;
            this.mskDateBorrow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(230, 85);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "วันที่ครบกำหนด";
            // 
            // mskDateExpire
            // 
            this.mskDateExpire.Location = new System.Drawing.Point(320, 82);
            this.mskDateExpire.Mask = "00/00/0000";
            this.mskDateExpire.Name = "mskDateExpire";
            this.mskDateExpire.Size = new System.Drawing.Size(80, 20);
            this.mskDateExpire.TabIndex = 13;
            this.mskDateExpire.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(420, 85);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "จำนวนเงิน";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(480, 82);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(120, 20);
            this.txtTotal.TabIndex = 15;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Location = new System.Drawing.Point(12, 534);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "บันทึก";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Location = new System.Drawing.Point(118, 534);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 32);
            this.btnDel.TabIndex = 7;
            this.btnDel.Text = "ลบ";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Location = new System.Drawing.Point(224, 534);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(100, 32);
            this.btnCancle.TabIndex = 8;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(872, 534);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmBorrow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(984, 576);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Name = "frmBorrow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกสัญญายืมเงิน";
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private finance_project.YearControl cboYear;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.GroupBox g1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboActivity;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNo2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNo1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtBorrowID;
        private System.Windows.Forms.TextBox txtBorrowName;
        private System.Windows.Forms.Button btnBorrow;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox mskDateBorrow;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox mskDateExpire;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnClose;
    }
}
