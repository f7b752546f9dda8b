namespace finance_project
{
    partial class frmPlanPurchase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanPurchase));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtProjectID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnShowPnProject = new System.Windows.Forms.Button();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.pnProject = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.btnClosePnProject = new System.Windows.Forms.Button();
            this.dgProject = new System.Windows.Forms.DataGridView();
            this.txtKeywordProject = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboExpen = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.g2 = new System.Windows.Forms.GroupBox();
            this.txtDetail = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPriceUnit = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.g3 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.g1 = new System.Windows.Forms.GroupBox();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.cboYear = new finance_project.YearControl();
            this.cboBudget = new finance_project.BudgetControl();
            this.cboMonth = new finance_project.MonthControl();
            this.cboDurable = new finance_project.MyControl.DurableControl();
            this.cboUnit = new finance_project.UnitControl();
            this.cboQuarter = new finance_project.MyControl.QuarterControl();
            this.cboTypePurchasing = new finance_project.MyControl.TypePurchasingControl();
            this.pnProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).BeginInit();
            this.g2.SuspendLayout();
            this.g3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ปีงบประมาณ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(280, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "งบประมาณ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "รหัสโครงการ";
            // 
            // txtProjectID
            // 
            this.txtProjectID.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectID.Location = new System.Drawing.Point(90, 50);
            this.txtProjectID.Name = "txtProjectID";
            this.txtProjectID.ReadOnly = true;
            this.txtProjectID.Size = new System.Drawing.Size(143, 20);
            this.txtProjectID.TabIndex = 3;
            this.txtProjectID.TextChanged += new System.EventHandler(this.txtProjectID_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(280, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "ชื่อโครงการ";
            // 
            // btnShowPnProject
            // 
            this.btnShowPnProject.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowPnProject.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPnProject.Image")));
            this.btnShowPnProject.Location = new System.Drawing.Point(234, 49);
            this.btnShowPnProject.Name = "btnShowPnProject";
            this.btnShowPnProject.Size = new System.Drawing.Size(26, 23);
            this.btnShowPnProject.TabIndex = 4;
            this.btnShowPnProject.UseVisualStyleBackColor = true;
            this.btnShowPnProject.Click += new System.EventHandler(this.btnShowPnProject_Click);
            // 
            // txtProjectName
            // 
            this.txtProjectName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectName.Location = new System.Drawing.Point(341, 50);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.ReadOnly = true;
            this.txtProjectName.Size = new System.Drawing.Size(621, 20);
            this.txtProjectName.TabIndex = 5;
            // 
            // pnProject
            // 
            this.pnProject.AutoScroll = true;
            this.pnProject.BackColor = System.Drawing.SystemColors.Control;
            this.pnProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnProject.Controls.Add(this.txtKeywordProject);
            this.pnProject.Controls.Add(this.label16);
            this.pnProject.Controls.Add(this.btnClosePnProject);
            this.pnProject.Controls.Add(this.dgProject);
            this.pnProject.Location = new System.Drawing.Point(23, 630);
            this.pnProject.Name = "pnProject";
            this.pnProject.Size = new System.Drawing.Size(637, 286);
            this.pnProject.TabIndex = 43;
            this.pnProject.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(3, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(75, 13);
            this.label16.TabIndex = 9;
            this.label16.Text = "ค้นหาโครงการ";
            // 
            // btnClosePnProject
            // 
            this.btnClosePnProject.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePnProject.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnProject.Image")));
            this.btnClosePnProject.Location = new System.Drawing.Point(606, 3);
            this.btnClosePnProject.Name = "btnClosePnProject";
            this.btnClosePnProject.Size = new System.Drawing.Size(26, 24);
            this.btnClosePnProject.TabIndex = 2;
            this.btnClosePnProject.UseVisualStyleBackColor = true;
            this.btnClosePnProject.Click += new System.EventHandler(this.btnClosePnProject_Click);
            // 
            // dgProject
            // 
            this.dgProject.AllowUserToAddRows = false;
            this.dgProject.AllowUserToDeleteRows = false;
            this.dgProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgProject.Location = new System.Drawing.Point(1, 31);
            this.dgProject.MultiSelect = false;
            this.dgProject.Name = "dgProject";
            this.dgProject.ReadOnly = true;
            this.dgProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProject.Size = new System.Drawing.Size(633, 252);
            this.dgProject.TabIndex = 1;
            this.dgProject.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_CellDoubleClick);
            // 
            // txtKeywordProject
            // 
            this.txtKeywordProject.Location = new System.Drawing.Point(78, 7);
            this.txtKeywordProject.Name = "txtKeywordProject";
            this.txtKeywordProject.Size = new System.Drawing.Size(275, 20);
            this.txtKeywordProject.TabIndex = 0;
            this.txtKeywordProject.TextChanged += new System.EventHandler(this.txtKeywordProject_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 44;
            this.label5.Text = "หมวดรายจ่าย";
            // 
            // cboExpen
            // 
            this.cboExpen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExpen.DropDownWidth = 150;
            this.cboExpen.FormattingEnabled = true;
            this.cboExpen.Location = new System.Drawing.Point(90, 76);
            this.cboExpen.MaxDropDownItems = 15;
            this.cboExpen.Name = "cboExpen";
            this.cboExpen.Size = new System.Drawing.Size(144, 21);
            this.cboExpen.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 13);
            this.label6.TabIndex = 46;
            this.label6.Text = "รายการที่จัดซื้อจัดจ้าง";
            // 
            // g2
            // 
            this.g2.Controls.Add(this.cboMonth);
            this.g2.Controls.Add(this.label14);
            this.g2.Controls.Add(this.cboDurable);
            this.g2.Controls.Add(this.label13);
            this.g2.Controls.Add(this.cboUnit);
            this.g2.Controls.Add(this.cboQuarter);
            this.g2.Controls.Add(this.cboTypePurchasing);
            this.g2.Controls.Add(this.label12);
            this.g2.Controls.Add(this.label11);
            this.g2.Controls.Add(this.txtDept);
            this.g2.Controls.Add(this.label10);
            this.g2.Controls.Add(this.txtTotal);
            this.g2.Controls.Add(this.label9);
            this.g2.Controls.Add(this.txtPriceUnit);
            this.g2.Controls.Add(this.label8);
            this.g2.Controls.Add(this.txtAmount);
            this.g2.Controls.Add(this.label7);
            this.g2.Controls.Add(this.txtDetail);
            this.g2.Controls.Add(this.label6);
            this.g2.Location = new System.Drawing.Point(13, 113);
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(991, 180);
            this.g2.TabIndex = 7;
            this.g2.TabStop = false;
            this.g2.Text = "รายการที่จะจัดซื้อจัดจ้าง";
            // 
            // txtDetail
            // 
            this.txtDetail.Location = new System.Drawing.Point(130, 48);
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.Size = new System.Drawing.Size(832, 20);
            this.txtDetail.TabIndex = 9;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(130, 74);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(131, 20);
            this.txtAmount.TabIndex = 10;
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(56, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 13);
            this.label7.TabIndex = 48;
            this.label7.Text = "จำนวนหน่วย";
            // 
            // txtPriceUnit
            // 
            this.txtPriceUnit.Location = new System.Drawing.Point(501, 74);
            this.txtPriceUnit.Name = "txtPriceUnit";
            this.txtPriceUnit.Size = new System.Drawing.Size(131, 20);
            this.txtPriceUnit.TabIndex = 12;
            this.txtPriceUnit.TextChanged += new System.EventHandler(this.txtPriceUnit_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(426, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 13);
            this.label8.TabIndex = 48;
            this.label8.Text = "ราคาต่อหน่วย";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(130, 100);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(131, 20);
            this.txtTotal.TabIndex = 13;
            this.txtTotal.TextChanged += new System.EventHandler(this.txtTotal_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(75, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 13);
            this.label9.TabIndex = 48;
            this.label9.Text = "ราคารวม";
            // 
            // txtDept
            // 
            this.txtDept.Location = new System.Drawing.Point(501, 100);
            this.txtDept.Name = "txtDept";
            this.txtDept.Size = new System.Drawing.Size(461, 20);
            this.txtDept.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(426, 103);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 48;
            this.label10.Text = "หน่วยงาน";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(61, 129);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 48;
            this.label11.Text = "วิธีการจัดซื้อ";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(426, 129);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 13);
            this.label12.TabIndex = 48;
            this.label12.Text = "ไตรมาส";
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(627, 299);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 37);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "บันทึกข้อมูล";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(43, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(81, 13);
            this.label13.TabIndex = 49;
            this.label13.Text = "ประเภทครุภัณฑ์";
            // 
            // g3
            // 
            this.g3.Controls.Add(this.dgMain);
            this.g3.Location = new System.Drawing.Point(13, 338);
            this.g3.Name = "g3";
            this.g3.Size = new System.Drawing.Size(991, 253);
            this.g3.TabIndex = 21;
            this.g3.TabStop = false;
            this.g3.Text = "แสดงข้อมูล";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(10, 18);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(975, 228);
            this.dgMain.TabIndex = 22;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.cboYear);
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.cboBudget);
            this.g1.Controls.Add(this.cboExpen);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.txtProjectID);
            this.g1.Controls.Add(this.txtProjectName);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.btnShowPnProject);
            this.g1.Location = new System.Drawing.Point(13, 7);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(991, 100);
            this.g1.TabIndex = 0;
            this.g1.TabStop = false;
            this.g1.Text = "เลือกโครงการ";
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(735, 299);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(79, 37);
            this.btnEdit.TabIndex = 18;
            this.btnEdit.Text = "แก้ไข";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Enabled = false;
            this.btnCancle.ForeColor = System.Drawing.Color.Black;
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(912, 299);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(80, 37);
            this.btnCancle.TabIndex = 20;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnDel
            // 
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Enabled = false;
            this.btnDel.ForeColor = System.Drawing.Color.Black;
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.Location = new System.Drawing.Point(820, 299);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(86, 37);
            this.btnDel.TabIndex = 19;
            this.btnDel.Text = "ลบข้อมูล";
            this.btnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(61, 157);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 50;
            this.label14.Text = "ซื้อในเดือน";
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(903, 597);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(89, 37);
            this.btnClose.TabIndex = 23;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(88, 19);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 1;
            // 
            // cboBudget
            // 
            this.cboBudget.Location = new System.Drawing.Point(341, 19);
            this.cboBudget.Name = "cboBudget";
            this.cboBudget.Size = new System.Drawing.Size(107, 22);
            this.cboBudget.TabIndex = 2;
            // 
            // cboMonth
            // 
            this.cboMonth.Location = new System.Drawing.Point(127, 150);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(127, 28);
            this.cboMonth.TabIndex = 51;
            // 
            // cboDurable
            // 
            this.cboDurable.Location = new System.Drawing.Point(127, 18);
            this.cboDurable.Name = "cboDurable";
            this.cboDurable.Size = new System.Drawing.Size(265, 27);
            this.cboDurable.TabIndex = 8;
            // 
            // cboUnit
            // 
            this.cboUnit.Location = new System.Drawing.Point(261, 71);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(81, 26);
            this.cboUnit.TabIndex = 11;
            // 
            // cboQuarter
            // 
            this.cboQuarter.Location = new System.Drawing.Point(499, 124);
            this.cboQuarter.Name = "cboQuarter";
            this.cboQuarter.Size = new System.Drawing.Size(125, 25);
            this.cboQuarter.TabIndex = 16;
            // 
            // cboTypePurchasing
            // 
            this.cboTypePurchasing.Location = new System.Drawing.Point(128, 124);
            this.cboTypePurchasing.Name = "cboTypePurchasing";
            this.cboTypePurchasing.Size = new System.Drawing.Size(110, 25);
            this.cboTypePurchasing.TabIndex = 15;
            // 
            // frmPlanPurchase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnProject);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.g3);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.g2);
            this.Controls.Add(this.btnSave);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPlanPurchase";
            this.Text = "แผนการจัดซื้อจัดจ้าง";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPlanPurchase_Load);
            this.pnProject.ResumeLayout(false);
            this.pnProject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).EndInit();
            this.g2.ResumeLayout(false);
            this.g2.PerformLayout();
            this.g3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private finance_project.YearControl cboYear;
        private System.Windows.Forms.Label label2;
        private finance_project.BudgetControl cboBudget;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtProjectID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnShowPnProject;
        private System.Windows.Forms.TextBox txtProjectName;
        private System.Windows.Forms.Panel pnProject;
        private System.Windows.Forms.TextBox txtKeywordProject;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnClosePnProject;
        private System.Windows.Forms.DataGridView dgProject;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboExpen;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox g2;
        private System.Windows.Forms.TextBox txtDetail;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPriceUnit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private finance_project.MyControl.TypePurchasingControl cboTypePurchasing;
        private finance_project.MyControl.QuarterControl cboQuarter;
        private System.Windows.Forms.Button btnSave;
        private finance_project.UnitControl cboUnit;
        private System.Windows.Forms.Label label13;
        private finance_project.MyControl.DurableControl cboDurable;
        private System.Windows.Forms.GroupBox g3;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.GroupBox g1;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnDel;
        private finance_project.MonthControl cboMonth;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnClose;
    }
}
