namespace finance_project.Fundpo
{
    partial class frmManuFund_po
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
            this.btnFundPerform = new System.Windows.Forms.Button();
            this.btnFundOther = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnFundPerform
            // 
            this.btnFundPerform.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFundPerform.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnFundPerform.Location = new System.Drawing.Point(12, 12);
            this.btnFundPerform.Name = "btnFundPerform";
            this.btnFundPerform.Size = new System.Drawing.Size(220, 43);
            this.btnFundPerform.TabIndex = 0;
            this.btnFundPerform.Text = "ชุดเบิกค่าใช้จ่ายเงินกองทุน";
            this.btnFundPerform.UseVisualStyleBackColor = true;
            this.btnFundPerform.Click += new System.EventHandler(this.btnFundPerform_Click);
            // 
            // btnFundOther
            // 
            this.btnFundOther.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFundOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnFundOther.Location = new System.Drawing.Point(238, 12);
            this.btnFundOther.Name = "btnFundOther";
            this.btnFundOther.Size = new System.Drawing.Size(220, 43);
            this.btnFundOther.TabIndex = 1;
            this.btnFundOther.Text = "ชุดเบิกเงินกองทุนอื่นๆ";
            this.btnFundOther.UseVisualStyleBackColor = true;
            this.btnFundOther.Click += new System.EventHandler(this.btnFundOther_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(374, 69);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 32);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmManuFund_po
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(470, 113);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnFundOther);
            this.Controls.Add(this.btnFundPerform);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmManuFund_po";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ประเภทชุดเบิกเงินกองทุน";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnFundPerform;
        private System.Windows.Forms.Button btnFundOther;
        private System.Windows.Forms.Button btnClose;
    }
}
