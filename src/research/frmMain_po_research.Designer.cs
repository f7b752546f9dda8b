namespace finance_project.research
{
    partial class frmMain_po_research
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
            this.btnPoResearch = new System.Windows.Forms.Button();
            this.btnDetailResearch = new System.Windows.Forms.Button();
            this.btnDetailMorale = new System.Windows.Forms.Button();
            this.btnJourneyResearch = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnPoResearch
            // 
            this.btnPoResearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPoResearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPoResearch.Location = new System.Drawing.Point(12, 12);
            this.btnPoResearch.Name = "btnPoResearch";
            this.btnPoResearch.Size = new System.Drawing.Size(260, 43);
            this.btnPoResearch.TabIndex = 0;
            this.btnPoResearch.Text = "ชุดเบิกเงินสนับสนุนทุนวิจัย/ตีพิมพ์/นำเสนอ/นวัตกรรม";
            this.btnPoResearch.UseVisualStyleBackColor = true;
            this.btnPoResearch.Click += new System.EventHandler(this.btnPoResearch_Click);
            // 
            // btnDetailResearch
            // 
            this.btnDetailResearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDetailResearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDetailResearch.Location = new System.Drawing.Point(278, 12);
            this.btnDetailResearch.Name = "btnDetailResearch";
            this.btnDetailResearch.Size = new System.Drawing.Size(260, 43);
            this.btnDetailResearch.TabIndex = 1;
            this.btnDetailResearch.Text = "รายละเอียดชุดเบิกทุนวิจัย";
            this.btnDetailResearch.UseVisualStyleBackColor = true;
            this.btnDetailResearch.Click += new System.EventHandler(this.btnDetailResearch_Click);
            // 
            // btnDetailMorale
            // 
            this.btnDetailMorale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDetailMorale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDetailMorale.Location = new System.Drawing.Point(278, 61);
            this.btnDetailMorale.Name = "btnDetailMorale";
            this.btnDetailMorale.Size = new System.Drawing.Size(260, 43);
            this.btnDetailMorale.TabIndex = 3;
            this.btnDetailMorale.Text = "รายละเอียดชุดเบิกตีพิมพ์/นำเสนอ/นวัตกรรม";
            this.btnDetailMorale.UseVisualStyleBackColor = true;
            this.btnDetailMorale.Click += new System.EventHandler(this.btnDetailMorale_Click);
            // 
            // btnJourneyResearch
            // 
            this.btnJourneyResearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnJourneyResearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnJourneyResearch.Location = new System.Drawing.Point(12, 61);
            this.btnJourneyResearch.Name = "btnJourneyResearch";
            this.btnJourneyResearch.Size = new System.Drawing.Size(260, 43);
            this.btnJourneyResearch.TabIndex = 2;
            this.btnJourneyResearch.Text = "ชุดเบิกนำเสนอผลงานวิจัย (เดินทางไปราชการ)";
            this.btnJourneyResearch.UseVisualStyleBackColor = true;
            this.btnJourneyResearch.Click += new System.EventHandler(this.btnJourneyResearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(454, 118);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 32);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMain_po_research
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(550, 162);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnJourneyResearch);
            this.Controls.Add(this.btnDetailMorale);
            this.Controls.Add(this.btnDetailResearch);
            this.Controls.Add(this.btnPoResearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain_po_research";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ประเภทชุดเบิกเงินทุนวิจัยและทุนสนับสนุนการตีพิมพ์";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnPoResearch;
        private System.Windows.Forms.Button btnDetailResearch;
        private System.Windows.Forms.Button btnDetailMorale;
        private System.Windows.Forms.Button btnJourneyResearch;
        private System.Windows.Forms.Button btnClose;
    }
}
