namespace finance_project
{
    partial class frmDetailDurable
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
            this.txtBrandName = new System.Windows.Forms.TextBox();
            this.btnBrand = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRoom = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnReport = new System.Windows.Forms.Panel();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.btnClosePn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.g1.SuspendLayout();
            this.pnReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(8, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(250, 25);
            this.label2.TabIndex = 0;
            this.label2.Text = "กรอกรายละเอียดครุภัณฑ์";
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
            this.dgMain.Size = new System.Drawing.Size(960, 380);
            this.dgMain.TabIndex = 4;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.txtDurableID);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.txtDurableName);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.txtBrandName);
            this.g1.Controls.Add(this.btnBrand);
            this.g1.Controls.Add(this.label6);
            this.g1.Controls.Add(this.txtModel);
            this.g1.Controls.Add(this.label7);
            this.g1.Controls.Add(this.txtRoom);
            this.g1.Controls.Add(this.btnSave);
            this.g1.Location = new System.Drawing.Point(12, 458);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(960, 120);
            this.g1.TabIndex = 5;
            this.g1.TabStop = false;
            this.g1.Text = "รายละเอียดครุภัณฑ์";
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
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "ยี่ห้อ";
            // 
            // txtBrandName
            // 
            this.txtBrandName.BackColor = System.Drawing.Color.White;
            this.txtBrandName.Location = new System.Drawing.Point(110, 52);
            this.txtBrandName.Name = "txtBrandName";
            this.txtBrandName.ReadOnly = true;
            this.txtBrandName.Size = new System.Drawing.Size(200, 20);
            this.txtBrandName.TabIndex = 5;
            // 
            // btnBrand
            // 
            this.btnBrand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBrand.Location = new System.Drawing.Point(315, 50);
            this.btnBrand.Name = "btnBrand";
            this.btnBrand.Size = new System.Drawing.Size(50, 23);
            this.btnBrand.TabIndex = 6;
            this.btnBrand.Text = "เลือก";
            this.btnBrand.UseVisualStyleBackColor = true;
            this.btnBrand.Click += new System.EventHandler(this.btnBrand_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(385, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "รุ่น";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(420, 52);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(250, 20);
            this.txtModel.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "ห้อง/สถานที่ตั้ง";
            // 
            // txtRoom
            // 
            this.txtRoom.Location = new System.Drawing.Point(110, 82);
            this.txtRoom.Name = "txtRoom";
            this.txtRoom.Size = new System.Drawing.Size(560, 20);
            this.txtRoom.TabIndex = 10;
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Location = new System.Drawing.Point(845, 76);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "บันทึก";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Location = new System.Drawing.Point(12, 588);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(160, 32);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "พิมพ์รายละเอียดครุภัณฑ์";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(872, 588);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnReport
            // 
            this.pnReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnReport.Controls.Add(this.crystalReportViewer1);
            this.pnReport.Controls.Add(this.btnClosePn);
            this.pnReport.Location = new System.Drawing.Point(12, 40);
            this.pnReport.Name = "pnReport";
            this.pnReport.Size = new System.Drawing.Size(960, 580);
            this.pnReport.TabIndex = 8;
            this.pnReport.Visible = false;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new System.Drawing.Point(3, 3);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(952, 536);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // btnClosePn
            // 
            this.btnClosePn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClosePn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePn.Location = new System.Drawing.Point(875, 543);
            this.btnClosePn.Name = "btnClosePn";
            this.btnClosePn.Size = new System.Drawing.Size(80, 30);
            this.btnClosePn.TabIndex = 1;
            this.btnClosePn.Text = "ปิด";
            this.btnClosePn.UseVisualStyleBackColor = true;
            this.btnClosePn.Click += new System.EventHandler(this.btnClosePn_Click);
            // 
            // frmDetailDurable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(984, 630);
            this.Controls.Add(this.pnReport);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Name = "frmDetailDurable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "กรอกรายละเอียดครุภัณฑ์";
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.pnReport.ResumeLayout(false);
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
        private System.Windows.Forms.TextBox txtBrandName;
        private System.Windows.Forms.Button btnBrand;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtModel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtRoom;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnReport;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.Button btnClosePn;
    }
}
