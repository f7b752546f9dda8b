namespace finance_project
{
    partial class frmMovementDurable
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
            this.txtDurableID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDurableName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRoomOld = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRoomNew = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.mskDateMove = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgMove = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMove)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(8, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(300, 25);
            this.label2.TabIndex = 0;
            this.label2.Text = "บันทึกการเคลื่อนย้ายครุภัณฑ์";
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
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(12, 70);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(960, 250);
            this.dgMain.TabIndex = 4;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.txtDurableID);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.txtDurableName);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.txtRoomOld);
            this.g1.Controls.Add(this.label6);
            this.g1.Controls.Add(this.txtRoomNew);
            this.g1.Controls.Add(this.label7);
            this.g1.Controls.Add(this.mskDateMove);
            this.g1.Controls.Add(this.label8);
            this.g1.Controls.Add(this.txtNote);
            this.g1.Controls.Add(this.btnSave);
            this.g1.Location = new System.Drawing.Point(12, 328);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(960, 120);
            this.g1.TabIndex = 5;
            this.g1.TabStop = false;
            this.g1.Text = "การเคลื่อนย้ายครุภัณฑ์";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "หมายเลขครุภัณฑ์";
            // 
            // txtDurableID
            // 
            this.txtDurableID.BackColor = System.Drawing.Color.White;
            this.txtDurableID.Location = new System.Drawing.Point(110, 22);
            this.txtDurableID.Name = "txtDurableID";
            this.txtDurableID.ReadOnly = true;
            this.txtDurableID.Size = new System.Drawing.Size(130, 20);
            this.txtDurableID.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(255, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "รายการ";
            // 
            // txtDurableName
            // 
            this.txtDurableName.BackColor = System.Drawing.Color.White;
            this.txtDurableName.Location = new System.Drawing.Point(305, 22);
            this.txtDurableName.Name = "txtDurableName";
            this.txtDurableName.ReadOnly = true;
            this.txtDurableName.Size = new System.Drawing.Size(640, 20);
            this.txtDurableName.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "จากห้อง/สถานที่";
            // 
            // txtRoomOld
            // 
            this.txtRoomOld.BackColor = System.Drawing.Color.White;
            this.txtRoomOld.Location = new System.Drawing.Point(110, 52);
            this.txtRoomOld.Name = "txtRoomOld";
            this.txtRoomOld.ReadOnly = true;
            this.txtRoomOld.Size = new System.Drawing.Size(300, 20);
            this.txtRoomOld.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(425, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "ไปห้อง/สถานที่";
            // 
            // txtRoomNew
            // 
            this.txtRoomNew.Location = new System.Drawing.Point(520, 52);
            this.txtRoomNew.Name = "txtRoomNew";
            this.txtRoomNew.Size = new System.Drawing.Size(425, 20);
            this.txtRoomNew.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "วันที่เคลื่อนย้าย";
            // 
            // mskDateMove
            // 
            this.mskDateMove.Location = new System.Drawing.Point(110, 82);
            this.mskDateMove.Mask = "00/00/0000";
            this.mskDateMove.Name = "mskDateMove";
            this.mskDateMove.Size = new System.Drawing.Size(80, 20);
            this.mskDateMove.TabIndex = 9;
            this.mskDateMove.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(205, 85);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "หมายเหตุ";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(260, 82);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(570, 20);
            this.txtNote.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Location = new System.Drawing.Point(845, 76);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "บันทึก";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgMove
            // 
            this.dgMove.AllowUserToAddRows = false;
            this.dgMove.AllowUserToDeleteRows = false;
            this.dgMove.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMove.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMove.Location = new System.Drawing.Point(12, 456);
            this.dgMove.Name = "dgMove";
            this.dgMove.ReadOnly = true;
            this.dgMove.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMove.Size = new System.Drawing.Size(960, 150);
            this.dgMove.TabIndex = 6;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(872, 614);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMovementDurable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(984, 656);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgMove);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Name = "frmMovementDurable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกการเคลื่อนย้ายครุภัณฑ์";
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMove)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private YearControl cboYear;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.GroupBox g1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDurableID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDurableName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtRoomOld;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtRoomNew;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox mskDateMove;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView dgMove;
        private System.Windows.Forms.Button btnClose;
    }
}
