namespace finance_project.frmReport
{
    partial class frmReportDataTelephone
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
            this.label1 = new System.Windows.Forms.Label();
            this.radAll = new System.Windows.Forms.RadioButton();
            this.radTel1 = new System.Windows.Forms.RadioButton();
            this.radTel2 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblAmount = new System.Windows.Forms.Label();
            this.dgPhone = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgPhone)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ประเภท";
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.Location = new System.Drawing.Point(70, 18);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(60, 17);
            this.radAll.TabIndex = 1;
            this.radAll.Text = "ทั้งหมด";
            this.radAll.UseVisualStyleBackColor = true;
            // 
            // radTel1
            // 
            this.radTel1.AutoSize = true;
            this.radTel1.Location = new System.Drawing.Point(140, 18);
            this.radTel1.Name = "radTel1";
            this.radTel1.Size = new System.Drawing.Size(66, 17);
            this.radTel1.TabIndex = 2;
            this.radTel1.Text = "โทรศัพท์";
            this.radTel1.UseVisualStyleBackColor = true;
            // 
            // radTel2
            // 
            this.radTel2.AutoSize = true;
            this.radTel2.Location = new System.Drawing.Point(215, 18);
            this.radTel2.Name = "radTel2";
            this.radTel2.Size = new System.Drawing.Size(92, 17);
            this.radTel2.TabIndex = 3;
            this.radTel2.Text = "โทรศัพท์มือถือ";
            this.radTel2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "ค้นหาข้อมูล";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(400, 17);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(180, 20);
            this.txtKeyword.TabIndex = 5;
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Location = new System.Drawing.Point(590, 14);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 26);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "แสดงข้อมูล";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(700, 20);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(0, 13);
            this.lblAmount.TabIndex = 7;
            // 
            // dgPhone
            // 
            this.dgPhone.AllowUserToAddRows = false;
            this.dgPhone.AllowUserToDeleteRows = false;
            this.dgPhone.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPhone.Location = new System.Drawing.Point(15, 50);
            this.dgPhone.Name = "dgPhone";
            this.dgPhone.MultiSelect = false;
            this.dgPhone.ReadOnly = true;
            this.dgPhone.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPhone.Size = new System.Drawing.Size(990, 620);
            this.dgPhone.TabIndex = 8;
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(905, 680);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmReportDataTelephone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 720);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radAll);
            this.Controls.Add(this.radTel1);
            this.Controls.Add(this.radTel2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtKeyword);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.dgPhone);
            this.Controls.Add(this.btnClose);
            this.Name = "frmReportDataTelephone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Text = "รายงานข้อมูลเบอร์โทรศัพท์";
            this.Load += new System.EventHandler(this.frmReportDataTelephone_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgPhone)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radAll;
        private System.Windows.Forms.RadioButton radTel1;
        private System.Windows.Forms.RadioButton radTel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.DataGridView dgPhone;
        private System.Windows.Forms.Button btnClose;
    }
}
