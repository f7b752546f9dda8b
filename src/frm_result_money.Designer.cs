using finance_project.MyClass;

namespace finance_project
{
    partial class frm_result_money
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_result_money));
            this.label1 = new System.Windows.Forms.Label();
            this.dg_result = new System.Windows.Forms.DataGridView();
            this.btn_to_excel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.radAll = new System.Windows.Forms.RadioButton();
            this.radMonth = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboMonth = new MonthControl();
            this.cbo_budget = new BudgetControl();
            this.btnOK = new System.Windows.Forms.Button();
            this.cboYR = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_result)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(11, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "เลือกงบประมาณ";
            // 
            // dg_result
            // 
            this.dg_result.AllowUserToAddRows = false;
            this.dg_result.AllowUserToDeleteRows = false;
            this.dg_result.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_result.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_result.Location = new System.Drawing.Point(23, 132);
            this.dg_result.MultiSelect = false;
            this.dg_result.Name = "dg_result";
            this.dg_result.ReadOnly = true;
            this.dg_result.Size = new System.Drawing.Size(973, 530);
            this.dg_result.TabIndex = 6;
            this.dg_result.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_result_CellFormatting);
            // 
            // btn_to_excel
            // 
            this.btn_to_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_to_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_to_excel.Image = ((System.Drawing.Image)(resources.GetObject("btn_to_excel.Image")));
            this.btn_to_excel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_to_excel.Location = new System.Drawing.Point(23, 668);
            this.btn_to_excel.Name = "btn_to_excel";
            this.btn_to_excel.Size = new System.Drawing.Size(148, 37);
            this.btn_to_excel.TabIndex = 9;
            this.btn_to_excel.Text = "       Export To Excel";
            this.btn_to_excel.UseVisualStyleBackColor = true;
            this.btn_to_excel.Visible = false;
            this.btn_to_excel.Click += new System.EventHandler(this.btn_to_excel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(896, 668);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "     ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(762, 668);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(128, 37);
            this.button1.TabIndex = 7;
            this.button1.Text = "          ส่งออกเป็น Excel";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.BackColor = System.Drawing.Color.Transparent;
            this.radAll.Location = new System.Drawing.Point(311, 68);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(58, 17);
            this.radAll.TabIndex = 2;
            this.radAll.TabStop = true;
            this.radAll.Text = "ทั้งหมด";
            this.radAll.UseVisualStyleBackColor = false;
            this.radAll.Click += new System.EventHandler(this.radAll_Click);
            // 
            // radMonth
            // 
            this.radMonth.AutoSize = true;
            this.radMonth.BackColor = System.Drawing.Color.Transparent;
            this.radMonth.Checked = true;
            this.radMonth.Location = new System.Drawing.Point(235, 68);
            this.radMonth.Name = "radMonth";
            this.radMonth.Size = new System.Drawing.Size(70, 17);
            this.radMonth.TabIndex = 1;
            this.radMonth.TabStop = true;
            this.radMonth.Text = "ตามเดือน";
            this.radMonth.UseVisualStyleBackColor = false;
            this.radMonth.Click += new System.EventHandler(this.radMonth_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(233, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 13);
            this.label7.TabIndex = 168;
            this.label7.Text = "พ.ศ.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(60, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 13);
            this.label6.TabIndex = 167;
            this.label6.Text = "เดือน";
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.Location = new System.Drawing.Point(20, 117);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(33, 13);
            this.lblText.TabIndex = 169;
            this.lblText.Text = "เดือน";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(8, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(309, 29);
            this.label5.TabIndex = 171;
            this.label5.Text = "สรุปยอดการใช้จ่ายงบประมาณ";
            // 
            // cboMonth
            // 
            this.cboMonth.BackColor = System.Drawing.Color.Transparent;
            this.cboMonth.Location = new System.Drawing.Point(96, 88);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(127, 24);
            this.cboMonth.TabIndex = 3;
            // 
            // cbo_budget
            // 
            this.cbo_budget.BackColor = System.Drawing.Color.Transparent;
            this.cbo_budget.Location = new System.Drawing.Point(98, 63);
            this.cbo_budget.Name = "cbo_budget";
            this.cbo_budget.Size = new System.Drawing.Size(106, 22);
            this.cbo_budget.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Location = new System.Drawing.Point(388, 71);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 40);
            this.btnOK.TabIndex = 172;
            this.btnOK.Text = "ตกลง";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cboYR
            // 
            this.cboYR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYR.FormattingEnabled = true;
            this.cboYR.Location = new System.Drawing.Point(268, 91);
            this.cboYR.Name = "cboYR";
            this.cboYR.Size = new System.Drawing.Size(82, 21);
            this.cboYR.TabIndex = 257;
            // 
            // frm_result_money
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.cboYR);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cboMonth);
            this.Controls.Add(this.cbo_budget);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.radAll);
            this.Controls.Add(this.radMonth);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btn_to_excel);
            this.Controls.Add(this.dg_result);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_result_money";
            this.Text = "สรุปยอดงบประมาณ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_result_money_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_result)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dg_result;
        private System.Windows.Forms.Button btn_to_excel;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RadioButton radAll;
        private System.Windows.Forms.RadioButton radMonth;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Label label5;
        private BudgetControl cbo_budget;
        private MonthControl cboMonth;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ComboBox cboYR;
    }
}
