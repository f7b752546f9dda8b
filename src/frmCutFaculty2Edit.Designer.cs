namespace finance_project
{
    partial class frmCutFaculty2Edit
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtProjectID = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblBudgetName = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.lblProject_act_id = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.lblProject_act_name = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.lbl_date_po = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lbl_own = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lbl_type_po = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl_money_po = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblExpen = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lbl_po_object = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblNameCutter = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mskDateCutter = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMoneyCut = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.lblAgreeName = new System.Windows.Forms.Label();
            this.btnAgree = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.lblApproveName = new System.Windows.Forms.Label();
            this.btnApprove = new System.Windows.Forms.Button();
            this.btnCutter = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(10, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(520, 140);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "รายละเอียดโครงการ";
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txtProjectID);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.lblBudgetName);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.lblProjectName);
            this.groupBox3.Controls.Add(this.label62);
            this.groupBox3.Controls.Add(this.lblProject_act_id);
            this.groupBox3.Controls.Add(this.label59);
            this.groupBox3.Controls.Add(this.lblProject_act_name);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 22);
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.Text = "รหัสโครงการ";
            // 
            // txtProjectID
            // 
            this.txtProjectID.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectID.Location = new System.Drawing.Point(95, 19);
            this.txtProjectID.Name = "txtProjectID";
            this.txtProjectID.ReadOnly = true;
            this.txtProjectID.Size = new System.Drawing.Size(180, 20);
            this.txtProjectID.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(285, 22);
            this.label12.Name = "label12";
            this.label12.TabIndex = 2;
            this.label12.Text = "งบประมาณ";
            // 
            // lblBudgetName
            // 
            this.lblBudgetName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblBudgetName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBudgetName.Location = new System.Drawing.Point(345, 18);
            this.lblBudgetName.Name = "lblBudgetName";
            this.lblBudgetName.Size = new System.Drawing.Size(165, 22);
            this.lblBudgetName.TabIndex = 3;
            this.lblBudgetName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 50);
            this.label11.Name = "label11";
            this.label11.TabIndex = 4;
            this.label11.Text = "ชื่อโครงการ";
            // 
            // lblProjectName
            // 
            this.lblProjectName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProjectName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProjectName.Location = new System.Drawing.Point(95, 46);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(415, 36);
            this.lblProjectName.TabIndex = 5;
            this.lblProjectName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(15, 90);
            this.label62.Name = "label62";
            this.label62.TabIndex = 6;
            this.label62.Text = "รหัสกิจกรรม";
            // 
            // lblProject_act_id
            // 
            this.lblProject_act_id.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_act_id.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_act_id.Location = new System.Drawing.Point(95, 86);
            this.lblProject_act_id.Name = "lblProject_act_id";
            this.lblProject_act_id.Size = new System.Drawing.Size(180, 22);
            this.lblProject_act_id.TabIndex = 7;
            this.lblProject_act_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(15, 116);
            this.label59.Name = "label59";
            this.label59.TabIndex = 8;
            this.label59.Text = "ชื่อกิจกรรม";
            // 
            // lblProject_act_name
            // 
            this.lblProject_act_name.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_act_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_act_name.Location = new System.Drawing.Point(95, 112);
            this.lblProject_act_name.Name = "lblProject_act_name";
            this.lblProject_act_name.Size = new System.Drawing.Size(415, 22);
            this.lblProject_act_name.TabIndex = 9;
            this.lblProject_act_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(10, 150);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 150);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รายละเอียดชุดเบิก";
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtPoIdDept);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.lbl_date_po);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.lbl_own);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.lbl_type_po);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.lbl_money_po);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.lblExpen);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.lbl_po_object);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 22);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "รหัสชุดเบิก";
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.Location = new System.Drawing.Point(95, 19);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new System.Drawing.Size(160, 20);
            this.txtPoIdDept.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(265, 22);
            this.label17.Name = "label17";
            this.label17.TabIndex = 2;
            this.label17.Text = "วันที่ขออนุญาต";
            // 
            // lbl_date_po
            // 
            this.lbl_date_po.BackColor = System.Drawing.Color.LemonChiffon;
            this.lbl_date_po.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_date_po.Location = new System.Drawing.Point(350, 18);
            this.lbl_date_po.Name = "lbl_date_po";
            this.lbl_date_po.Size = new System.Drawing.Size(160, 22);
            this.lbl_date_po.TabIndex = 3;
            this.lbl_date_po.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 50);
            this.label16.Name = "label16";
            this.label16.TabIndex = 4;
            this.label16.Text = "ชื่อผู้ขออนุญาต";
            // 
            // lbl_own
            // 
            this.lbl_own.BackColor = System.Drawing.Color.LemonChiffon;
            this.lbl_own.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_own.Location = new System.Drawing.Point(95, 46);
            this.lbl_own.Name = "lbl_own";
            this.lbl_own.Size = new System.Drawing.Size(160, 22);
            this.lbl_own.TabIndex = 5;
            this.lbl_own.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(265, 50);
            this.label13.Name = "label13";
            this.label13.TabIndex = 6;
            this.label13.Text = "ประเภทชุดเบิก";
            // 
            // lbl_type_po
            // 
            this.lbl_type_po.BackColor = System.Drawing.Color.LemonChiffon;
            this.lbl_type_po.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_type_po.Location = new System.Drawing.Point(350, 46);
            this.lbl_type_po.Name = "lbl_type_po";
            this.lbl_type_po.Size = new System.Drawing.Size(160, 22);
            this.lbl_type_po.TabIndex = 7;
            this.lbl_type_po.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 78);
            this.label15.Name = "label15";
            this.label15.TabIndex = 8;
            this.label15.Text = "เงินที่ขอเบิก";
            // 
            // lbl_money_po
            // 
            this.lbl_money_po.BackColor = System.Drawing.Color.LemonChiffon;
            this.lbl_money_po.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_money_po.Location = new System.Drawing.Point(95, 74);
            this.lbl_money_po.Name = "lbl_money_po";
            this.lbl_money_po.Size = new System.Drawing.Size(160, 22);
            this.lbl_money_po.TabIndex = 9;
            this.lbl_money_po.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(265, 78);
            this.label27.Name = "label27";
            this.label27.TabIndex = 10;
            this.label27.Text = "หมวดเงิน";
            // 
            // lblExpen
            // 
            this.lblExpen.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblExpen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblExpen.ForeColor = System.Drawing.Color.Red;
            this.lblExpen.Location = new System.Drawing.Point(350, 74);
            this.lblExpen.Name = "lblExpen";
            this.lblExpen.Size = new System.Drawing.Size(160, 22);
            this.lblExpen.TabIndex = 11;
            this.lblExpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(15, 106);
            this.label20.Name = "label20";
            this.label20.TabIndex = 12;
            this.label20.Text = "วัตถุประสงค์";
            // 
            // lbl_po_object
            // 
            this.lbl_po_object.BackColor = System.Drawing.Color.LemonChiffon;
            this.lbl_po_object.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_po_object.Location = new System.Drawing.Point(95, 102);
            this.lbl_po_object.Name = "lbl_po_object";
            this.lbl_po_object.Size = new System.Drawing.Size(415, 22);
            this.lbl_po_object.TabIndex = 13;
            this.lbl_po_object.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(540, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 295);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ข้อมูลการตัดยอด";
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.lblNameCutter);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.mskDateCutter);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtMoneyCut);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.lblAgreeName);
            this.groupBox2.Controls.Add(this.btnAgree);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.lblApproveName);
            this.groupBox2.Controls.Add(this.btnApprove);
            this.groupBox2.Controls.Add(this.btnCutter);
            this.groupBox2.Controls.Add(this.btnClose);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 26);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "ผู้แก้ไขการตัดยอด";
            // 
            // lblNameCutter
            // 
            this.lblNameCutter.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblNameCutter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNameCutter.Location = new System.Drawing.Point(110, 22);
            this.lblNameCutter.Name = "lblNameCutter";
            this.lblNameCutter.Size = new System.Drawing.Size(180, 22);
            this.lblNameCutter.TabIndex = 1;
            this.lblNameCutter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 60);
            this.label4.Name = "label4";
            this.label4.TabIndex = 2;
            this.label4.Text = "วันที่ตัดยอด";
            // 
            // mskDateCutter
            // 
            this.mskDateCutter.Location = new System.Drawing.Point(110, 57);
            this.mskDateCutter.Mask = "##/##/####";
            this.mskDateCutter.Name = "mskDateCutter";
            this.mskDateCutter.Size = new System.Drawing.Size(180, 20);
            this.mskDateCutter.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 92);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "จำนวนเงินที่ตัดยอด";
            // 
            // txtMoneyCut
            // 
            this.txtMoneyCut.Location = new System.Drawing.Point(110, 89);
            this.txtMoneyCut.Name = "txtMoneyCut";
            this.txtMoneyCut.Size = new System.Drawing.Size(180, 20);
            this.txtMoneyCut.TabIndex = 5;
            this.txtMoneyCut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoneyCut.TextChanged += new System.EventHandler(this.txtMoneyCut_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 128);
            this.label23.Name = "label23";
            this.label23.TabIndex = 6;
            this.label23.Text = "ผู้เห็นชอบ";
            // 
            // lblAgreeName
            // 
            this.lblAgreeName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblAgreeName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAgreeName.Location = new System.Drawing.Point(110, 124);
            this.lblAgreeName.Name = "lblAgreeName";
            this.lblAgreeName.Size = new System.Drawing.Size(145, 22);
            this.lblAgreeName.TabIndex = 7;
            this.lblAgreeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAgree
            // 
            this.btnAgree.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAgree.Location = new System.Drawing.Point(260, 123);
            this.btnAgree.Name = "btnAgree";
            this.btnAgree.Size = new System.Drawing.Size(28, 24);
            this.btnAgree.TabIndex = 8;
            this.btnAgree.Text = "...";
            this.btnAgree.UseVisualStyleBackColor = true;
            this.btnAgree.Click += new System.EventHandler(this.btnAgree_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 160);
            this.label24.Name = "label24";
            this.label24.TabIndex = 9;
            this.label24.Text = "ผู้อนุมัติ";
            // 
            // lblApproveName
            // 
            this.lblApproveName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblApproveName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblApproveName.Location = new System.Drawing.Point(110, 156);
            this.lblApproveName.Name = "lblApproveName";
            this.lblApproveName.Size = new System.Drawing.Size(145, 22);
            this.lblApproveName.TabIndex = 10;
            this.lblApproveName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnApprove
            // 
            this.btnApprove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApprove.Location = new System.Drawing.Point(260, 155);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(28, 24);
            this.btnApprove.TabIndex = 11;
            this.btnApprove.Text = "...";
            this.btnApprove.UseVisualStyleBackColor = true;
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btnCutter
            // 
            this.btnCutter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCutter.Location = new System.Drawing.Point(40, 240);
            this.btnCutter.Name = "btnCutter";
            this.btnCutter.Size = new System.Drawing.Size(117, 37);
            this.btnCutter.TabIndex = 12;
            this.btnCutter.Text = "บันทึกการแก้ไข";
            this.btnCutter.UseVisualStyleBackColor = true;
            this.btnCutter.Click += new System.EventHandler(this.btnCutter_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(170, 240);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmCutFaculty2Edit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(850, 310);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCutFaculty2Edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "แก้ไขการตัดยอดหน่วยงาน/คณะ";
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Load += new System.EventHandler(this.frmCutFaculty2Edit_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtProjectID;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblBudgetName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblProjectName;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label lblProject_act_id;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label lblProject_act_name;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPoIdDept;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lbl_date_po;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lbl_own;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbl_type_po;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbl_money_po;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblExpen;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lbl_po_object;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblNameCutter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox mskDateCutter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMoneyCut;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblAgreeName;
        private System.Windows.Forms.Button btnAgree;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblApproveName;
        private System.Windows.Forms.Button btnApprove;
        private System.Windows.Forms.Button btnCutter;
        private System.Windows.Forms.Button btnClose;
    }
}
