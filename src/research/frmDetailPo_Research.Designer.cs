namespace finance_project.research
{
    partial class frmDetailPo_Research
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetailPo_Research));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.lblProject_act_name = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.lblProject_act_id = new System.Windows.Forms.Label();
            this.lblPoIdDept = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblProject_Id = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.lbltotal_money_compen = new System.Windows.Forms.Label();
            this.lblbudget_id_com = new System.Windows.Forms.Label();
            this.btnPanel_res_po = new System.Windows.Forms.Button();
            this.lblProject_compen = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.lblMoney_po_compen = new System.Windows.Forms.Label();
            this.lblDate_po_compen = new System.Windows.Forms.Label();
            this.lblBudget_compen = new System.Windows.Forms.Label();
            this.lblPo_compen_name = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mskDateSent = new System.Windows.Forms.MaskedTextBox();
            this.lblMoneyGet = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cboNum_period = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblMoneyLess = new System.Windows.Forms.Label();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblResName = new System.Windows.Forms.Label();
            this.lblResID = new System.Windows.Forms.Label();
            this.btnPanel_Research = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panelPo_compen = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSearch_compen_po = new System.Windows.Forms.Button();
            this.label56 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.btnClose_pn_compen_po = new System.Windows.Forms.Button();
            this.dgPo_compen = new System.Windows.Forms.DataGridView();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.panelResearch = new System.Windows.Forms.Panel();
            this.cboYR = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtOwn_res_name = new System.Windows.Forms.TextBox();
            this.cboTypeResBudget = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSearch_Own_res = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.dgOwn_res = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.cboyear_res = new YearControl();
            this.cboYear = new YearControl();
            this.groupBox12.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.panelPo_compen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo_compen)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panelResearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOwn_res)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox12
            // 
            this.groupBox12.BackColor = System.Drawing.Color.Transparent;
            this.groupBox12.Controls.Add(this.lblProject_act_name);
            this.groupBox12.Controls.Add(this.label2);
            this.groupBox12.Controls.Add(this.label62);
            this.groupBox12.Controls.Add(this.lblProject_act_id);
            this.groupBox12.Controls.Add(this.lblPoIdDept);
            this.groupBox12.Controls.Add(this.label1);
            this.groupBox12.Controls.Add(this.lblProject_Id);
            this.groupBox12.Controls.Add(this.label125);
            this.groupBox12.Controls.Add(this.lbltotal_money_compen);
            this.groupBox12.Controls.Add(this.lblbudget_id_com);
            this.groupBox12.Controls.Add(this.btnPanel_res_po);
            this.groupBox12.Controls.Add(this.lblProject_compen);
            this.groupBox12.Controls.Add(this.label59);
            this.groupBox12.Controls.Add(this.label60);
            this.groupBox12.Controls.Add(this.lblMoney_po_compen);
            this.groupBox12.Controls.Add(this.lblDate_po_compen);
            this.groupBox12.Controls.Add(this.lblBudget_compen);
            this.groupBox12.Controls.Add(this.lblPo_compen_name);
            this.groupBox12.Controls.Add(this.label65);
            this.groupBox12.Controls.Add(this.label67);
            this.groupBox12.Controls.Add(this.label66);
            this.groupBox12.Controls.Add(this.label70);
            this.groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox12.Location = new System.Drawing.Point(12, 1);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(585, 301);
            this.groupBox12.TabIndex = 2;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "เลือกข้อมูลชุดเบิก";
            // 
            // lblProject_act_name
            // 
            this.lblProject_act_name.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_act_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_act_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_act_name.Location = new System.Drawing.Point(120, 129);
            this.lblProject_act_name.Name = "lblProject_act_name";
            this.lblProject_act_name.Size = new System.Drawing.Size(452, 38);
            this.lblProject_act_name.TabIndex = 52;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(55, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 51;
            this.label2.Text = "ชื่อกิจกรรม";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label62.Location = new System.Drawing.Point(49, 108);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 13);
            this.label62.TabIndex = 50;
            this.label62.Text = "รหัสกิจกรรม";
            // 
            // lblProject_act_id
            // 
            this.lblProject_act_id.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_act_id.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_act_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_act_id.Location = new System.Drawing.Point(120, 104);
            this.lblProject_act_id.Name = "lblProject_act_id";
            this.lblProject_act_id.Size = new System.Drawing.Size(183, 23);
            this.lblProject_act_id.TabIndex = 49;
            this.lblProject_act_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPoIdDept
            // 
            this.lblPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPoIdDept.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblPoIdDept.Location = new System.Drawing.Point(120, 20);
            this.lblPoIdDept.Name = "lblPoIdDept";
            this.lblPoIdDept.Size = new System.Drawing.Size(201, 22);
            this.lblPoIdDept.TabIndex = 26;
            this.lblPoIdDept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(47, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "รหัสโครงการ";
            // 
            // lblProject_Id
            // 
            this.lblProject_Id.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_Id.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_Id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_Id.Location = new System.Drawing.Point(120, 45);
            this.lblProject_Id.Name = "lblProject_Id";
            this.lblProject_Id.Size = new System.Drawing.Size(201, 22);
            this.lblProject_Id.TabIndex = 24;
            this.lblProject_Id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label125.Location = new System.Drawing.Point(3, 276);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(111, 13);
            this.label125.TabIndex = 23;
            this.label125.Text = "จำนวนเงินที่กรอกแล้ว";
            // 
            // lbltotal_money_compen
            // 
            this.lbltotal_money_compen.BackColor = System.Drawing.Color.LemonChiffon;
            this.lbltotal_money_compen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbltotal_money_compen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbltotal_money_compen.ForeColor = System.Drawing.Color.Red;
            this.lbltotal_money_compen.Location = new System.Drawing.Point(120, 271);
            this.lbltotal_money_compen.Name = "lbltotal_money_compen";
            this.lbltotal_money_compen.Size = new System.Drawing.Size(229, 23);
            this.lbltotal_money_compen.TabIndex = 22;
            this.lbltotal_money_compen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblbudget_id_com
            // 
            this.lblbudget_id_com.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblbudget_id_com.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblbudget_id_com.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblbudget_id_com.Location = new System.Drawing.Point(323, 44);
            this.lblbudget_id_com.Name = "lblbudget_id_com";
            this.lblbudget_id_com.Size = new System.Drawing.Size(26, 22);
            this.lblbudget_id_com.TabIndex = 16;
            this.lblbudget_id_com.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPanel_res_po
            // 
            this.btnPanel_res_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPanel_res_po.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPanel_res_po.Location = new System.Drawing.Point(322, 19);
            this.btnPanel_res_po.Name = "btnPanel_res_po";
            this.btnPanel_res_po.Size = new System.Drawing.Size(28, 24);
            this.btnPanel_res_po.TabIndex = 1;
            this.btnPanel_res_po.Text = "...";
            this.btnPanel_res_po.UseVisualStyleBackColor = true;
            this.btnPanel_res_po.Click += new System.EventHandler(this.btnPanel_res_po_Click);
            // 
            // lblProject_compen
            // 
            this.lblProject_compen.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_compen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_compen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_compen.Location = new System.Drawing.Point(120, 69);
            this.lblProject_compen.Name = "lblProject_compen";
            this.lblProject_compen.Size = new System.Drawing.Size(452, 33);
            this.lblProject_compen.TabIndex = 14;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label59.Location = new System.Drawing.Point(44, 174);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(70, 13);
            this.label59.TabIndex = 13;
            this.label59.Text = "หมวดรายจ่าย";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label60.Location = new System.Drawing.Point(55, 25);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(59, 13);
            this.label60.TabIndex = 11;
            this.label60.Text = "รหัสชุดเบิก";
            // 
            // lblMoney_po_compen
            // 
            this.lblMoney_po_compen.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblMoney_po_compen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMoney_po_compen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblMoney_po_compen.Location = new System.Drawing.Point(120, 221);
            this.lblMoney_po_compen.Name = "lblMoney_po_compen";
            this.lblMoney_po_compen.Size = new System.Drawing.Size(229, 23);
            this.lblMoney_po_compen.TabIndex = 9;
            this.lblMoney_po_compen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDate_po_compen
            // 
            this.lblDate_po_compen.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblDate_po_compen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDate_po_compen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDate_po_compen.Location = new System.Drawing.Point(120, 246);
            this.lblDate_po_compen.Name = "lblDate_po_compen";
            this.lblDate_po_compen.Size = new System.Drawing.Size(229, 23);
            this.lblDate_po_compen.TabIndex = 7;
            this.lblDate_po_compen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBudget_compen
            // 
            this.lblBudget_compen.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblBudget_compen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBudget_compen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblBudget_compen.Location = new System.Drawing.Point(120, 169);
            this.lblBudget_compen.Name = "lblBudget_compen";
            this.lblBudget_compen.Size = new System.Drawing.Size(229, 24);
            this.lblBudget_compen.TabIndex = 5;
            this.lblBudget_compen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPo_compen_name
            // 
            this.lblPo_compen_name.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPo_compen_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPo_compen_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblPo_compen_name.Location = new System.Drawing.Point(120, 195);
            this.lblPo_compen_name.Name = "lblPo_compen_name";
            this.lblPo_compen_name.Size = new System.Drawing.Size(229, 24);
            this.lblPo_compen_name.TabIndex = 8;
            this.lblPo_compen_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label65.Location = new System.Drawing.Point(56, 225);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(58, 13);
            this.label65.TabIndex = 4;
            this.label65.Text = "จำนวนเงิน";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label67.Location = new System.Drawing.Point(35, 251);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(79, 13);
            this.label67.TabIndex = 2;
            this.label67.Text = "วันที่ออกใบเบิก";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label66.Location = new System.Drawing.Point(33, 199);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(77, 13);
            this.label66.TabIndex = 3;
            this.label66.Text = "ประเภทชุดเบิก";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label70.Location = new System.Drawing.Point(53, 74);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(61, 13);
            this.label70.TabIndex = 0;
            this.label70.Text = "ชื่อโครงการ";
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.Transparent;
            this.groupBox10.Controls.Add(this.label3);
            this.groupBox10.Controls.Add(this.mskDateSent);
            this.groupBox10.Controls.Add(this.lblMoneyGet);
            this.groupBox10.Controls.Add(this.label12);
            this.groupBox10.Controls.Add(this.cboNum_period);
            this.groupBox10.Controls.Add(this.label7);
            this.groupBox10.Controls.Add(this.lblMoneyLess);
            this.groupBox10.Controls.Add(this.lblPeriod);
            this.groupBox10.Controls.Add(this.label47);
            this.groupBox10.Controls.Add(this.label55);
            this.groupBox10.Controls.Add(this.lblResName);
            this.groupBox10.Controls.Add(this.lblResID);
            this.groupBox10.Controls.Add(this.btnPanel_Research);
            this.groupBox10.Controls.Add(this.label53);
            this.groupBox10.Controls.Add(this.label54);
            this.groupBox10.Controls.Add(this.btnCancle);
            this.groupBox10.Controls.Add(this.btnDelete);
            this.groupBox10.Controls.Add(this.btnSave);
            this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox10.Location = new System.Drawing.Point(603, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(439, 290);
            this.groupBox10.TabIndex = 4;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "เพิ่มข้อมูลรายละเอียดทุนวิจัย";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(34, 196);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 236;
            this.label3.Text = "วันที่ส่งมอบทุน";
            // 
            // mskDateSent
            // 
            this.mskDateSent.Location = new System.Drawing.Point(121, 193);
            this.mskDateSent.Mask = "##/##/####";
            this.mskDateSent.Name = "mskDateSent";
            this.mskDateSent.ReadOnly = true;
            this.mskDateSent.Size = new System.Drawing.Size(109, 20);
            this.mskDateSent.TabIndex = 235;
            this.mskDateSent.ValidatingType = typeof(System.DateTime);
            // 
            // lblMoneyGet
            // 
            this.lblMoneyGet.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblMoneyGet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMoneyGet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblMoneyGet.Location = new System.Drawing.Point(121, 166);
            this.lblMoneyGet.Name = "lblMoneyGet";
            this.lblMoneyGet.Size = new System.Drawing.Size(147, 22);
            this.lblMoneyGet.TabIndex = 234;
            this.lblMoneyGet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label12.Location = new System.Drawing.Point(19, 171);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 13);
            this.label12.TabIndex = 233;
            this.label12.Text = "จำนวนเงินที่ได้รับ";
            // 
            // cboNum_period
            // 
            this.cboNum_period.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNum_period.FormattingEnabled = true;
            this.cboNum_period.Location = new System.Drawing.Point(121, 37);
            this.cboNum_period.Name = "cboNum_period";
            this.cboNum_period.Size = new System.Drawing.Size(52, 21);
            this.cboNum_period.TabIndex = 232;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(28, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 13);
            this.label7.TabIndex = 231;
            this.label7.Text = "ขอเบิกเงินงวดที่";
            // 
            // lblMoneyLess
            // 
            this.lblMoneyLess.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblMoneyLess.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMoneyLess.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblMoneyLess.Location = new System.Drawing.Point(121, 140);
            this.lblMoneyLess.Name = "lblMoneyLess";
            this.lblMoneyLess.Size = new System.Drawing.Size(147, 22);
            this.lblMoneyLess.TabIndex = 62;
            this.lblMoneyLess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPeriod
            // 
            this.lblPeriod.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPeriod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblPeriod.Location = new System.Drawing.Point(121, 115);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(147, 22);
            this.lblPeriod.TabIndex = 61;
            this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label47.Location = new System.Drawing.Point(19, 145);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(89, 13);
            this.label47.TabIndex = 60;
            this.label47.Text = "จำนวนเงินหัก 7%";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label55.Location = new System.Drawing.Point(28, 120);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(76, 13);
            this.label55.TabIndex = 59;
            this.label55.Text = "จำนวนเงินงวด";
            // 
            // lblResName
            // 
            this.lblResName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblResName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblResName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblResName.Location = new System.Drawing.Point(121, 89);
            this.lblResName.Name = "lblResName";
            this.lblResName.Size = new System.Drawing.Size(259, 23);
            this.lblResName.TabIndex = 33;
            this.lblResName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblResID
            // 
            this.lblResID.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblResID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblResID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblResID.Location = new System.Drawing.Point(121, 64);
            this.lblResID.Name = "lblResID";
            this.lblResID.Size = new System.Drawing.Size(225, 22);
            this.lblResID.TabIndex = 34;
            this.lblResID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPanel_Research
            // 
            this.btnPanel_Research.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPanel_Research.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPanel_Research.Location = new System.Drawing.Point(352, 63);
            this.btnPanel_Research.Name = "btnPanel_Research";
            this.btnPanel_Research.Size = new System.Drawing.Size(28, 25);
            this.btnPanel_Research.TabIndex = 31;
            this.btnPanel_Research.Text = "...";
            this.btnPanel_Research.UseVisualStyleBackColor = true;
            this.btnPanel_Research.Click += new System.EventHandler(this.btnPanel_Research_Click);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label53.Location = new System.Drawing.Point(29, 68);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(80, 13);
            this.label53.TabIndex = 35;
            this.label53.Text = "รหัสผู้รับทุนวิจัย";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label54.Location = new System.Drawing.Point(37, 94);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(74, 13);
            this.label54.TabIndex = 32;
            this.label54.Text = "ชื่อผู้รับทุนวิจัย";
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Enabled = false;
            this.btnCancle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnCancle.Image = global::finance_project.Properties.Resources.file_delete;
            this.btnCancle.Location = new System.Drawing.Point(217, 224);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 33);
            this.btnCancle.TabIndex = 11;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDelete.Image = global::finance_project.Properties.Resources.delete_752_546711;
            this.btnDelete.Location = new System.Drawing.Point(136, 224);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 32);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSave.Image = global::finance_project.Properties.Resources.save_1282;
            this.btnSave.Location = new System.Drawing.Point(55, 224);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 32);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "บันทึก";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelPo_compen
            // 
            this.panelPo_compen.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelPo_compen.BackColor = System.Drawing.SystemColors.Control;
            this.panelPo_compen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPo_compen.Controls.Add(this.cboYear);
            this.panelPo_compen.Controls.Add(this.label5);
            this.panelPo_compen.Controls.Add(this.btnSearch_compen_po);
            this.panelPo_compen.Controls.Add(this.label56);
            this.panelPo_compen.Controls.Add(this.txtKeyword);
            this.panelPo_compen.Controls.Add(this.label57);
            this.panelPo_compen.Controls.Add(this.btnClose_pn_compen_po);
            this.panelPo_compen.Controls.Add(this.dgPo_compen);
            this.panelPo_compen.Location = new System.Drawing.Point(1048, 12);
            this.panelPo_compen.Name = "panelPo_compen";
            this.panelPo_compen.Size = new System.Drawing.Size(488, 290);
            this.panelPo_compen.TabIndex = 105;
            this.panelPo_compen.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(5, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 42;
            this.label5.Text = "ปีงบประมาณ";
            // 
            // btnSearch_compen_po
            // 
            this.btnSearch_compen_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_compen_po.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_compen_po.Image")));
            this.btnSearch_compen_po.Location = new System.Drawing.Point(360, 26);
            this.btnSearch_compen_po.Name = "btnSearch_compen_po";
            this.btnSearch_compen_po.Size = new System.Drawing.Size(60, 23);
            this.btnSearch_compen_po.TabIndex = 8;
            this.btnSearch_compen_po.Text = "ค้นหา";
            this.btnSearch_compen_po.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch_compen_po.UseVisualStyleBackColor = true;
            this.btnSearch_compen_po.Click += new System.EventHandler(this.btnSearch_compen_po_Click);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label56.ForeColor = System.Drawing.Color.Black;
            this.label56.Location = new System.Drawing.Point(140, 30);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(105, 13);
            this.label56.TabIndex = 15;
            this.label56.Text = "รหัสชุดเบิกหน่วยงาน";
            // 
            // txtKeyword
            // 
            this.txtKeyword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKeyword.Location = new System.Drawing.Point(249, 27);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(106, 20);
            this.txtKeyword.TabIndex = 7;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.Transparent;
            this.label57.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.Black;
            this.label57.Location = new System.Drawing.Point(6, 8);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(92, 16);
            this.label57.TabIndex = 4;
            this.label57.Text = "เลือกรหัสชุดเบิก";
            // 
            // btnClose_pn_compen_po
            // 
            this.btnClose_pn_compen_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose_pn_compen_po.Image = ((System.Drawing.Image)(resources.GetObject("btnClose_pn_compen_po.Image")));
            this.btnClose_pn_compen_po.Location = new System.Drawing.Point(429, 261);
            this.btnClose_pn_compen_po.Name = "btnClose_pn_compen_po";
            this.btnClose_pn_compen_po.Size = new System.Drawing.Size(54, 23);
            this.btnClose_pn_compen_po.TabIndex = 3;
            this.btnClose_pn_compen_po.Text = "ปิด";
            this.btnClose_pn_compen_po.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose_pn_compen_po.UseVisualStyleBackColor = true;
            this.btnClose_pn_compen_po.Click += new System.EventHandler(this.btnClose_pn_compen_po_Click);
            // 
            // dgPo_compen
            // 
            this.dgPo_compen.AllowUserToAddRows = false;
            this.dgPo_compen.AllowUserToDeleteRows = false;
            this.dgPo_compen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPo_compen.Location = new System.Drawing.Point(4, 51);
            this.dgPo_compen.Name = "dgPo_compen";
            this.dgPo_compen.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPo_compen.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPo_compen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPo_compen.Size = new System.Drawing.Size(479, 210);
            this.dgPo_compen.TabIndex = 9;
            this.dgPo_compen.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPo_compen_CellDoubleClick);
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox11.BackColor = System.Drawing.Color.Transparent;
            this.groupBox11.Controls.Add(this.dgMain);
            this.groupBox11.Location = new System.Drawing.Point(7, 308);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(1035, 449);
            this.groupBox11.TabIndex = 106;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "รายละเอียดข้อมูลชุดเบิก";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(9, 16);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1020, 427);
            this.dgMain.TabIndex = 13;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // panelResearch
            // 
            this.panelResearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelResearch.BackColor = System.Drawing.SystemColors.Control;
            this.panelResearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelResearch.Controls.Add(this.cboYR);
            this.panelResearch.Controls.Add(this.label9);
            this.panelResearch.Controls.Add(this.txtOwn_res_name);
            this.panelResearch.Controls.Add(this.cboTypeResBudget);
            this.panelResearch.Controls.Add(this.label10);
            this.panelResearch.Controls.Add(this.cboyear_res);
            this.panelResearch.Controls.Add(this.label6);
            this.panelResearch.Controls.Add(this.btnSearch_Own_res);
            this.panelResearch.Controls.Add(this.label8);
            this.panelResearch.Controls.Add(this.button2);
            this.panelResearch.Controls.Add(this.dgOwn_res);
            this.panelResearch.Location = new System.Drawing.Point(1048, 308);
            this.panelResearch.Name = "panelResearch";
            this.panelResearch.Size = new System.Drawing.Size(675, 290);
            this.panelResearch.TabIndex = 108;
            this.panelResearch.Visible = false;
            // 
            // cboYR
            // 
            this.cboYR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYR.FormattingEnabled = true;
            this.cboYR.Location = new System.Drawing.Point(69, 25);
            this.cboYR.Name = "cboYR";
            this.cboYR.Size = new System.Drawing.Size(82, 21);
            this.cboYR.TabIndex = 259;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(375, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 13);
            this.label9.TabIndex = 231;
            this.label9.Text = "ชื่อผู้รับทุน";
            // 
            // txtOwn_res_name
            // 
            this.txtOwn_res_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOwn_res_name.Location = new System.Drawing.Point(430, 26);
            this.txtOwn_res_name.Name = "txtOwn_res_name";
            this.txtOwn_res_name.Size = new System.Drawing.Size(168, 20);
            this.txtOwn_res_name.TabIndex = 230;
            // 
            // cboTypeResBudget
            // 
            this.cboTypeResBudget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeResBudget.FormattingEnabled = true;
            this.cboTypeResBudget.Location = new System.Drawing.Point(244, 27);
            this.cboTypeResBudget.Name = "cboTypeResBudget";
            this.cboTypeResBudget.Size = new System.Drawing.Size(129, 21);
            this.cboTypeResBudget.TabIndex = 229;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(149, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 13);
            this.label10.TabIndex = 228;
            this.label10.Text = "ประเภทงบประมาณ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(5, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 42;
            this.label6.Text = "ปีงบประมาณ";
            // 
            // btnSearch_Own_res
            // 
            this.btnSearch_Own_res.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_Own_res.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_Own_res.Image")));
            this.btnSearch_Own_res.Location = new System.Drawing.Point(610, 25);
            this.btnSearch_Own_res.Name = "btnSearch_Own_res";
            this.btnSearch_Own_res.Size = new System.Drawing.Size(60, 23);
            this.btnSearch_Own_res.TabIndex = 8;
            this.btnSearch_Own_res.Text = "ค้นหา";
            this.btnSearch_Own_res.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch_Own_res.UseVisualStyleBackColor = true;
            this.btnSearch_Own_res.Click += new System.EventHandler(this.btnSearch_Own_res_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(6, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 16);
            this.label8.TabIndex = 4;
            this.label8.Text = "เลือกข้อมูลผู้รับทุน";
            // 
            // button2
            // 
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(616, 262);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(54, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "ปิด";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // dgOwn_res
            // 
            this.dgOwn_res.AllowUserToAddRows = false;
            this.dgOwn_res.AllowUserToDeleteRows = false;
            this.dgOwn_res.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOwn_res.Location = new System.Drawing.Point(4, 51);
            this.dgOwn_res.Name = "dgOwn_res";
            this.dgOwn_res.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgOwn_res.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgOwn_res.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgOwn_res.Size = new System.Drawing.Size(666, 210);
            this.dgOwn_res.TabIndex = 9;
            this.dgOwn_res.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgOwn_res_CellDoubleClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnClose.Image = global::finance_project.Properties.Resources.Actions_session_exit_icon;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(923, 763);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(107, 37);
            this.btnClose.TabIndex = 107;
            this.btnClose.Text = "  ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(825, 763);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 37);
            this.btnPrint.TabIndex = 183;
            this.btnPrint.Text = "พิมพ์";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cboyear_res
            // 
            this.cboyear_res.Location = new System.Drawing.Point(337, 262);
            this.cboyear_res.Name = "cboyear_res";
            this.cboyear_res.Size = new System.Drawing.Size(67, 25);
            this.cboyear_res.TabIndex = 43;
            this.cboyear_res.Visible = false;
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(71, 25);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 43;
            // 
            // frmDetailPo_Research
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1065, 812);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.panelResearch);
            this.Controls.Add(this.panelPo_compen);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox12);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDetailPo_Research";
            this.Text = "หน้าจอจัดการข้อมูลรายละเอียดชุดเบิกทุนวิจัย";
            this.Load += new System.EventHandler(this.frmDetailPo_Research_Load);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.panelPo_compen.ResumeLayout(false);
            this.panelPo_compen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo_compen)).EndInit();
            this.groupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panelResearch.ResumeLayout(false);
            this.panelResearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOwn_res)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label lblPoIdDept;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblProject_Id;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label lbltotal_money_compen;
        private System.Windows.Forms.Label lblbudget_id_com;
        private System.Windows.Forms.Button btnPanel_res_po;
        private System.Windows.Forms.Label lblProject_compen;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label lblMoney_po_compen;
        private System.Windows.Forms.Label lblDate_po_compen;
        private System.Windows.Forms.Label lblBudget_compen;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panelPo_compen;
        private YearControl cboYear;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnSearch_compen_po;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Button btnClose_pn_compen_po;
        private System.Windows.Forms.DataGridView dgPo_compen;
        private System.Windows.Forms.Label lblResName;
        private System.Windows.Forms.Label lblResID;
        private System.Windows.Forms.Button btnPanel_Research;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label lblMoneyLess;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panelResearch;
        private YearControl cboyear_res;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSearch_Own_res;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataGridView dgOwn_res;
        private System.Windows.Forms.ComboBox cboTypeResBudget;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboNum_period;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblMoneyGet;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtOwn_res_name;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label lblProject_act_id;
        private System.Windows.Forms.Label lblProject_act_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboYR;
        private System.Windows.Forms.MaskedTextBox mskDateSent;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblPo_compen_name;
    }
}
