namespace finance_project
{
    partial class frmResultPaidDept_1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmResultPaidDept_1));
            this.btn_ToExcel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dg_result = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.radAll = new System.Windows.Forms.RadioButton();
            this.radMonth = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.cboMonth = new MonthControl();
            this.cboBudget = new BudgetControl();
            this.cboYear = new YearControl();
            ((System.ComponentModel.ISupportInitialize)(this.dg_result)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ToExcel
            // 
            this.btn_ToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ToExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ToExcel.Image = ((System.Drawing.Image)(resources.GetObject("btn_ToExcel.Image")));
            this.btn_ToExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ToExcel.Location = new System.Drawing.Point(762, 667);
            this.btn_ToExcel.Name = "btn_ToExcel";
            this.btn_ToExcel.Size = new System.Drawing.Size(128, 37);
            this.btn_ToExcel.TabIndex = 140;
            this.btn_ToExcel.Text = "          ส่งออกเป็น Excel";
            this.btn_ToExcel.UseVisualStyleBackColor = true;
            this.btn_ToExcel.Click += new System.EventHandler(this.btn_ToExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(896, 667);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 139;
            this.btnClose.Text = "     ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dg_result
            // 
            this.dg_result.AllowUserToAddRows = false;
            this.dg_result.AllowUserToDeleteRows = false;
            this.dg_result.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_result.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_result.Location = new System.Drawing.Point(11, 38);
            this.dg_result.Name = "dg_result";
            this.dg_result.ReadOnly = true;
            this.dg_result.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_result.Size = new System.Drawing.Size(985, 623);
            this.dg_result.TabIndex = 138;
            this.dg_result.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_result_CellFormatting);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(146, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 137;
            this.label1.Text = "งบประมาณ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(10, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 160;
            this.label3.Text = "ปีงบประมาณ";
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.BackColor = System.Drawing.Color.Transparent;
            this.radAll.Checked = true;
            this.radAll.Location = new System.Drawing.Point(332, 12);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(58, 17);
            this.radAll.TabIndex = 163;
            this.radAll.TabStop = true;
            this.radAll.Text = "ทั้งหมด";
            this.radAll.UseVisualStyleBackColor = false;
            this.radAll.CheckedChanged += new System.EventHandler(this.radAll_CheckedChanged);
            // 
            // radMonth
            // 
            this.radMonth.AutoSize = true;
            this.radMonth.BackColor = System.Drawing.Color.Transparent;
            this.radMonth.Location = new System.Drawing.Point(798, 9);
            this.radMonth.Name = "radMonth";
            this.radMonth.Size = new System.Drawing.Size(70, 17);
            this.radMonth.TabIndex = 164;
            this.radMonth.Text = "ตามเดือน";
            this.radMonth.UseVisualStyleBackColor = false;
            this.radMonth.Visible = false;
            this.radMonth.CheckedChanged += new System.EventHandler(this.radMonth_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(471, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 13);
            this.label2.TabIndex = 166;
            this.label2.Text = "แบบตามเดือนยังไม่สมบูรณ์";
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(396, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(59, 23);
            this.btnOK.TabIndex = 167;
            this.btnOK.Text = "ค้นหา";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // cboMonth
            // 
            this.cboMonth.BackColor = System.Drawing.Color.Transparent;
            this.cboMonth.Enabled = false;
            this.cboMonth.Location = new System.Drawing.Point(867, 4);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(129, 28);
            this.cboMonth.TabIndex = 165;
            this.cboMonth.Visible = false;
            // 
            // cboBudget
            // 
            this.cboBudget.BackColor = System.Drawing.Color.Transparent;
            this.cboBudget.Location = new System.Drawing.Point(206, 10);
            this.cboBudget.Name = "cboBudget";
            this.cboBudget.Size = new System.Drawing.Size(107, 22);
            this.cboBudget.TabIndex = 162;
            // 
            // cboYear
            // 
            this.cboYear.BackColor = System.Drawing.Color.Transparent;
            this.cboYear.Location = new System.Drawing.Point(76, 9);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 161;
            // 
            // frmResultPaidDept_1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btn_ToExcel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboMonth);
            this.Controls.Add(this.radMonth);
            this.Controls.Add(this.radAll);
            this.Controls.Add(this.cboBudget);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dg_result);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmResultPaidDept_1";
            this.Text = "สรุปการใช้งบประมาณของหน่วยงาน (หน่วยงาน)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmResultPaidDept_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_result)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_ToExcel;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dg_result;
        private System.Windows.Forms.Label label1;
        private YearControl cboYear;
        private System.Windows.Forms.Label label3;
        private BudgetControl cboBudget;
        private System.Windows.Forms.RadioButton radAll;
        private System.Windows.Forms.RadioButton radMonth;
        private MonthControl cboMonth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOK;
    }
}
