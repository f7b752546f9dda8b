namespace finance_project
{
    partial class frmExpen2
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
            this.txtActivities = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtActivities_Name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtProjectId = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMoneyProject = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMoneyPoProject = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMoneyOnhand = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dgExpen = new System.Windows.Forms.DataGridView();
            this.dgPo = new System.Windows.Forms.DataGridView();
            this.lblAmount = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgExpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "รหัสกิจกรรม";
            // 
            // txtActivities
            // 
            this.txtActivities.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtActivities.Location = new System.Drawing.Point(100, 12);
            this.txtActivities.Name = "txtActivities";
            this.txtActivities.ReadOnly = true;
            this.txtActivities.Size = new System.Drawing.Size(130, 20);
            this.txtActivities.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 15);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "ชื่อกิจกรรม";
            // 
            // txtActivities_Name
            // 
            this.txtActivities_Name.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtActivities_Name.Location = new System.Drawing.Point(310, 12);
            this.txtActivities_Name.Name = "txtActivities_Name";
            this.txtActivities_Name.ReadOnly = true;
            this.txtActivities_Name.Size = new System.Drawing.Size(460, 20);
            this.txtActivities_Name.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 43);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "รหัสโครงการ";
            // 
            // txtProjectId
            // 
            this.txtProjectId.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectId.Location = new System.Drawing.Point(100, 40);
            this.txtProjectId.Name = "txtProjectId";
            this.txtProjectId.ReadOnly = true;
            this.txtProjectId.Size = new System.Drawing.Size(130, 20);
            this.txtProjectId.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(240, 43);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "ชื่อโครงการ";
            // 
            // txtProjectName
            // 
            this.txtProjectName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectName.Location = new System.Drawing.Point(310, 40);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.ReadOnly = true;
            this.txtProjectName.Size = new System.Drawing.Size(460, 20);
            this.txtProjectName.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 71);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "เงินในกิจกรรม";
            // 
            // txtMoneyProject
            // 
            this.txtMoneyProject.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyProject.Location = new System.Drawing.Point(100, 68);
            this.txtMoneyProject.Name = "txtMoneyProject";
            this.txtMoneyProject.ReadOnly = true;
            this.txtMoneyProject.Size = new System.Drawing.Size(130, 20);
            this.txtMoneyProject.TabIndex = 9;
            this.txtMoneyProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(240, 71);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "เบิกจ่ายแล้ว";
            // 
            // txtMoneyPoProject
            // 
            this.txtMoneyPoProject.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyPoProject.Location = new System.Drawing.Point(310, 68);
            this.txtMoneyPoProject.Name = "txtMoneyPoProject";
            this.txtMoneyPoProject.ReadOnly = true;
            this.txtMoneyPoProject.Size = new System.Drawing.Size(130, 20);
            this.txtMoneyPoProject.TabIndex = 11;
            this.txtMoneyPoProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(460, 71);
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            this.label7.Text = "คงเหลือ";
            // 
            // txtMoneyOnhand
            // 
            this.txtMoneyOnhand.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyOnhand.Location = new System.Drawing.Point(520, 68);
            this.txtMoneyOnhand.Name = "txtMoneyOnhand";
            this.txtMoneyOnhand.ReadOnly = true;
            this.txtMoneyOnhand.Size = new System.Drawing.Size(130, 20);
            this.txtMoneyOnhand.TabIndex = 13;
            this.txtMoneyOnhand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new System.Drawing.Point(12, 100);
            this.label8.Name = "label8";
            this.label8.TabIndex = 14;
            this.label8.Text = "แยกตามหมวดรายจ่าย";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label9.Location = new System.Drawing.Point(12, 290);
            this.label9.Name = "label9";
            this.label9.TabIndex = 16;
            this.label9.Text = "รายการชุดเบิกของกิจกรรม";
            // 
            // dgExpen
            // 
            this.dgExpen.AllowUserToAddRows = false;
            this.dgExpen.AllowUserToDeleteRows = false;
            this.dgExpen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgExpen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgExpen.Location = new System.Drawing.Point(12, 120);
            this.dgExpen.Name = "dgExpen";
            this.dgExpen.ReadOnly = true;
            this.dgExpen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgExpen.Size = new System.Drawing.Size(760, 160);
            this.dgExpen.TabIndex = 15;
            // 
            // dgPo
            // 
            this.dgPo.AllowUserToAddRows = false;
            this.dgPo.AllowUserToDeleteRows = false;
            this.dgPo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPo.Location = new System.Drawing.Point(12, 310);
            this.dgPo.Name = "dgPo";
            this.dgPo.ReadOnly = true;
            this.dgPo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPo.Size = new System.Drawing.Size(760, 250);
            this.dgPo.TabIndex = 17;
            // 
            // lblAmount
            // 
            this.lblAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAmount.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblAmount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAmount.Location = new System.Drawing.Point(12, 570);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(263, 22);
            this.lblAmount.TabIndex = 18;
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(672, 566);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmExpen2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(784, 606);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.dgPo);
            this.Controls.Add(this.dgExpen);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtMoneyOnhand);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMoneyPoProject);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtMoneyProject);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtProjectName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtProjectId);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtActivities_Name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtActivities);
            this.Controls.Add(this.label1);
            this.Name = "frmExpen2";
            this.Text = "รายละเอียดการใช้จ่ายของกิจกรรม";
            this.Load += new System.EventHandler(this.frmExpen2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgExpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtActivities;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtActivities_Name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtProjectId;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtProjectName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMoneyProject;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtMoneyPoProject;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMoneyOnhand;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGridView dgExpen;
        private System.Windows.Forms.DataGridView dgPo;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Button btnClose;
    }
}
