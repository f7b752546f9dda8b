namespace finance_project
{
    partial class frmGroupDurable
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
            this.dgPo = new System.Windows.Forms.DataGridView();
            this.g1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPoID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtProjectID = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDurableName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboDurable = new finance_project.MyControl.DurableControl();
            this.label8 = new System.Windows.Forms.Label();
            this.cboDept = new finance_project.DeptControl();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(8, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(330, 25);
            this.label2.TabIndex = 0;
            this.label2.Text = "ออกหมายเลขครุภัณฑ์ให้หน่วยงาน";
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
            // dgPo
            // 
            this.dgPo.AllowUserToAddRows = false;
            this.dgPo.AllowUserToDeleteRows = false;
            this.dgPo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPo.Location = new System.Drawing.Point(12, 70);
            this.dgPo.MultiSelect = false;
            this.dgPo.Name = "dgPo";
            this.dgPo.ReadOnly = true;
            this.dgPo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPo.Size = new System.Drawing.Size(960, 200);
            this.dgPo.TabIndex = 4;
            this.dgPo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPo_CellClick);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.txtPoID);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.txtProjectID);
            this.g1.Controls.Add(this.label6);
            this.g1.Controls.Add(this.txtDurableName);
            this.g1.Controls.Add(this.label7);
            this.g1.Controls.Add(this.cboDurable);
            this.g1.Controls.Add(this.label8);
            this.g1.Controls.Add(this.cboDept);
            this.g1.Controls.Add(this.label9);
            this.g1.Controls.Add(this.txtAmount);
            this.g1.Controls.Add(this.btnSave);
            this.g1.Location = new System.Drawing.Point(12, 278);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(960, 92);
            this.g1.TabIndex = 5;
            this.g1.TabStop = false;
            this.g1.Text = "ออกหมายเลขครุภัณฑ์";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "รหัสชุดเบิก";
            // 
            // txtPoID
            // 
            this.txtPoID.BackColor = System.Drawing.Color.White;
            this.txtPoID.Location = new System.Drawing.Point(95, 22);
            this.txtPoID.Name = "txtPoID";
            this.txtPoID.ReadOnly = true;
            this.txtPoID.Size = new System.Drawing.Size(95, 20);
            this.txtPoID.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(200, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "รหัสโครงการ";
            // 
            // txtProjectID
            // 
            this.txtProjectID.BackColor = System.Drawing.Color.White;
            this.txtProjectID.Location = new System.Drawing.Point(275, 22);
            this.txtProjectID.Name = "txtProjectID";
            this.txtProjectID.ReadOnly = true;
            this.txtProjectID.Size = new System.Drawing.Size(130, 20);
            this.txtProjectID.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(418, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "รายการ";
            // 
            // txtDurableName
            // 
            this.txtDurableName.Location = new System.Drawing.Point(465, 22);
            this.txtDurableName.Name = "txtDurableName";
            this.txtDurableName.Size = new System.Drawing.Size(480, 20);
            this.txtDurableName.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "ประเภทครุภัณฑ์";
            // 
            // cboDurable
            // 
            this.cboDurable.Location = new System.Drawing.Point(92, 51);
            this.cboDurable.Name = "cboDurable";
            this.cboDurable.Size = new System.Drawing.Size(265, 27);
            this.cboDurable.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(365, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "หน่วยงาน";
            // 
            // cboDept
            // 
            this.cboDept.Location = new System.Drawing.Point(418, 52);
            this.cboDept.Name = "cboDept";
            this.cboDept.Size = new System.Drawing.Size(244, 25);
            this.cboDept.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(672, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "จำนวน";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(715, 54);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(60, 20);
            this.txtAmount.TabIndex = 11;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Location = new System.Drawing.Point(815, 49);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 30);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "ออกหมายเลขครุภัณฑ์";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(12, 378);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(960, 236);
            this.dgMain.TabIndex = 6;
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Location = new System.Drawing.Point(12, 622);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(130, 32);
            this.btnDel.TabIndex = 7;
            this.btnDel.Text = "ลบหมายเลขครุภัณฑ์";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(872, 622);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmGroupDurable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.dgPo);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Name = "frmGroupDurable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ออกหมายเลขครุภัณฑ์ให้หน่วยงาน";
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private YearControl cboYear;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.DataGridView dgPo;
        private System.Windows.Forms.GroupBox g1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPoID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtProjectID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDurableName;
        private System.Windows.Forms.Label label7;
        private finance_project.MyControl.DurableControl cboDurable;
        private System.Windows.Forms.Label label8;
        private DeptControl cboDept;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnClose;
    }
}
