namespace finance_project.research
{
    partial class frmDetailPo_Print_Morale
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetailPo_Print_Morale));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnPanel_compen_po = new System.Windows.Forms.Button();
            this.lblProject_compen = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.lblMoney_po_compen = new System.Windows.Forms.Label();
            this.lblPo_compen_name = new System.Windows.Forms.Label();
            this.lblDate_po_compen = new System.Windows.Forms.Label();
            this.lblBudget_compen = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.txtMoneyGife = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cboType_po_res = new System.Windows.Forms.ComboBox();
            this.btnCancle = new System.Windows.Forms.Button();
            this.txtMoney_per_hour = new System.Windows.Forms.TextBox();
            this.txtCompen_hour = new System.Windows.Forms.TextBox();
            this.lblSubPartiesName = new System.Windows.Forms.Label();
            this.lblSubPartiesID = new System.Windows.Forms.Label();
            this.btnAddSubParties = new System.Windows.Forms.Button();
            this.cboUnit = new UnitPayControl();
            this.label3 = new System.Windows.Forms.Label();
            this.btnPanel_parties1 = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.panelPo_compen = new System.Windows.Forms.Panel();
            this.cboYear = new YearControl();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSearch_compen_po = new System.Windows.Forms.Button();
            this.label56 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.btnClose_pn_compen_po = new System.Windows.Forms.Button();
            this.dgPo_compen = new System.Windows.Forms.DataGridView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox12.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panelPo_compen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo_compen)).BeginInit();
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
            this.groupBox12.Controls.Add(this.btnPanel_compen_po);
            this.groupBox12.Controls.Add(this.lblProject_compen);
            this.groupBox12.Controls.Add(this.label59);
            this.groupBox12.Controls.Add(this.label60);
            this.groupBox12.Controls.Add(this.lblMoney_po_compen);
            this.groupBox12.Controls.Add(this.lblPo_compen_name);
            this.groupBox12.Controls.Add(this.lblDate_po_compen);
            this.groupBox12.Controls.Add(this.lblBudget_compen);
            this.groupBox12.Controls.Add(this.label65);
            this.groupBox12.Controls.Add(this.label66);
            this.groupBox12.Controls.Add(this.label67);
            this.groupBox12.Controls.Add(this.label70);
            this.groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox12.Location = new System.Drawing.Point(12, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(490, 299);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "เลือกข้อมูลชุดเบิก";
            // 
            // lblProject_act_name
            // 
            this.lblProject_act_name.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_act_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_act_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_act_name.Location = new System.Drawing.Point(119, 132);
            this.lblProject_act_name.Name = "lblProject_act_name";
            this.lblProject_act_name.Size = new System.Drawing.Size(343, 38);
            this.lblProject_act_name.TabIndex = 56;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(53, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 55;
            this.label2.Text = "ชื่อกิจกรรม";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label62.Location = new System.Drawing.Point(47, 111);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 13);
            this.label62.TabIndex = 54;
            this.label62.Text = "รหัสกิจกรรม";
            // 
            // lblProject_act_id
            // 
            this.lblProject_act_id.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_act_id.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_act_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_act_id.Location = new System.Drawing.Point(119, 108);
            this.lblProject_act_id.Name = "lblProject_act_id";
            this.lblProject_act_id.Size = new System.Drawing.Size(183, 23);
            this.lblProject_act_id.TabIndex = 53;
            this.lblProject_act_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPoIdDept
            // 
            this.lblPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPoIdDept.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblPoIdDept.Location = new System.Drawing.Point(119, 17);
            this.lblPoIdDept.Name = "lblPoIdDept";
            this.lblPoIdDept.Size = new System.Drawing.Size(201, 22);
            this.lblPoIdDept.TabIndex = 26;
            this.lblPoIdDept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(46, 43);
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
            this.lblProject_Id.Location = new System.Drawing.Point(119, 40);
            this.lblProject_Id.Name = "lblProject_Id";
            this.lblProject_Id.Size = new System.Drawing.Size(201, 22);
            this.lblProject_Id.TabIndex = 24;
            this.lblProject_Id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label125.Location = new System.Drawing.Point(1, 272);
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
            this.lbltotal_money_compen.Location = new System.Drawing.Point(118, 269);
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
            this.lblbudget_id_com.Location = new System.Drawing.Point(322, 40);
            this.lblbudget_id_com.Name = "lblbudget_id_com";
            this.lblbudget_id_com.Size = new System.Drawing.Size(26, 22);
            this.lblbudget_id_com.TabIndex = 16;
            this.lblbudget_id_com.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPanel_compen_po
            // 
            this.btnPanel_compen_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPanel_compen_po.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPanel_compen_po.Location = new System.Drawing.Point(321, 16);
            this.btnPanel_compen_po.Name = "btnPanel_compen_po";
            this.btnPanel_compen_po.Size = new System.Drawing.Size(28, 24);
            this.btnPanel_compen_po.TabIndex = 1;
            this.btnPanel_compen_po.Text = "...";
            this.btnPanel_compen_po.UseVisualStyleBackColor = true;
            this.btnPanel_compen_po.Click += new System.EventHandler(this.btnPanel_compen_po_Click);
            // 
            // lblProject_compen
            // 
            this.lblProject_compen.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_compen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_compen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_compen.Location = new System.Drawing.Point(119, 63);
            this.lblProject_compen.Name = "lblProject_compen";
            this.lblProject_compen.Size = new System.Drawing.Size(353, 44);
            this.lblProject_compen.TabIndex = 14;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label59.Location = new System.Drawing.Point(42, 175);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(70, 13);
            this.label59.TabIndex = 13;
            this.label59.Text = "หมวดรายจ่าย";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label60.Location = new System.Drawing.Point(54, 22);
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
            this.lblMoney_po_compen.Location = new System.Drawing.Point(118, 221);
            this.lblMoney_po_compen.Name = "lblMoney_po_compen";
            this.lblMoney_po_compen.Size = new System.Drawing.Size(229, 23);
            this.lblMoney_po_compen.TabIndex = 9;
            this.lblMoney_po_compen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPo_compen_name
            // 
            this.lblPo_compen_name.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPo_compen_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPo_compen_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblPo_compen_name.Location = new System.Drawing.Point(118, 196);
            this.lblPo_compen_name.Name = "lblPo_compen_name";
            this.lblPo_compen_name.Size = new System.Drawing.Size(229, 24);
            this.lblPo_compen_name.TabIndex = 8;
            this.lblPo_compen_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDate_po_compen
            // 
            this.lblDate_po_compen.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblDate_po_compen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDate_po_compen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDate_po_compen.Location = new System.Drawing.Point(118, 245);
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
            this.lblBudget_compen.Location = new System.Drawing.Point(118, 171);
            this.lblBudget_compen.Name = "lblBudget_compen";
            this.lblBudget_compen.Size = new System.Drawing.Size(229, 24);
            this.lblBudget_compen.TabIndex = 5;
            this.lblBudget_compen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label65.Location = new System.Drawing.Point(55, 227);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(58, 13);
            this.label65.TabIndex = 4;
            this.label65.Text = "จำนวนเงิน";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label66.Location = new System.Drawing.Point(36, 196);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(77, 13);
            this.label66.TabIndex = 3;
            this.label66.Text = "ประเภทชุดเบิก";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label67.Location = new System.Drawing.Point(33, 249);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(79, 13);
            this.label67.TabIndex = 2;
            this.label67.Text = "วันที่ออกใบเบิก";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label70.Location = new System.Drawing.Point(52, 68);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(61, 13);
            this.label70.TabIndex = 0;
            this.label70.Text = "ชื่อโครงการ";
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.Transparent;
            this.groupBox10.Controls.Add(this.txtMoneyGife);
            this.groupBox10.Controls.Add(this.label4);
            this.groupBox10.Controls.Add(this.label22);
            this.groupBox10.Controls.Add(this.cboType_po_res);
            this.groupBox10.Controls.Add(this.btnCancle);
            this.groupBox10.Controls.Add(this.txtMoney_per_hour);
            this.groupBox10.Controls.Add(this.txtCompen_hour);
            this.groupBox10.Controls.Add(this.lblSubPartiesName);
            this.groupBox10.Controls.Add(this.lblSubPartiesID);
            this.groupBox10.Controls.Add(this.btnAddSubParties);
            this.groupBox10.Controls.Add(this.cboUnit);
            this.groupBox10.Controls.Add(this.label3);
            this.groupBox10.Controls.Add(this.btnPanel_parties1);
            this.groupBox10.Controls.Add(this.btnDelete);
            this.groupBox10.Controls.Add(this.label47);
            this.groupBox10.Controls.Add(this.label53);
            this.groupBox10.Controls.Add(this.label54);
            this.groupBox10.Controls.Add(this.label55);
            this.groupBox10.Controls.Add(this.btnEdit);
            this.groupBox10.Controls.Add(this.btnSave);
            this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox10.Location = new System.Drawing.Point(508, 3);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(489, 299);
            this.groupBox10.TabIndex = 3;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "เพิ่มข้อมูลค่าตีพิมพ์/ขวัญกำลังใจ";
            // 
            // txtMoneyGife
            // 
            this.txtMoneyGife.Enabled = false;
            this.txtMoneyGife.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoneyGife.Location = new System.Drawing.Point(126, 179);
            this.txtMoneyGife.Name = "txtMoneyGife";
            this.txtMoneyGife.Size = new System.Drawing.Size(150, 21);
            this.txtMoneyGife.TabIndex = 202;
            this.txtMoneyGife.TextChanged += new System.EventHandler(this.txtMoneyGife_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(20, 183);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 203;
            this.label4.Text = "เงินขวัญและกำลังใจ";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(37, 110);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(81, 13);
            this.label22.TabIndex = 201;
            this.label22.Text = "ประเภทการเบิก";
            // 
            // cboType_po_res
            // 
            this.cboType_po_res.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType_po_res.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboType_po_res.FormattingEnabled = true;
            this.cboType_po_res.Location = new System.Drawing.Point(124, 105);
            this.cboType_po_res.Name = "cboType_po_res";
            this.cboType_po_res.Size = new System.Drawing.Size(151, 23);
            this.cboType_po_res.TabIndex = 200;
            this.cboType_po_res.SelectedIndexChanged += new System.EventHandler(this.cboType_po_res_SelectedIndexChanged);
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Enabled = false;
            this.btnCancle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnCancle.Image = global::finance_project.Properties.Resources.file_delete;
            this.btnCancle.Location = new System.Drawing.Point(307, 212);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 35);
            this.btnCancle.TabIndex = 11;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // txtMoney_per_hour
            // 
            this.txtMoney_per_hour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoney_per_hour.Location = new System.Drawing.Point(125, 155);
            this.txtMoney_per_hour.Name = "txtMoney_per_hour";
            this.txtMoney_per_hour.Size = new System.Drawing.Size(229, 21);
            this.txtMoney_per_hour.TabIndex = 7;
            this.txtMoney_per_hour.TabIndexChanged += new System.EventHandler(this.txtMoney_per_hour_TabIndexChanged);
            // 
            // txtCompen_hour
            // 
            this.txtCompen_hour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtCompen_hour.Location = new System.Drawing.Point(125, 131);
            this.txtCompen_hour.Name = "txtCompen_hour";
            this.txtCompen_hour.Size = new System.Drawing.Size(150, 21);
            this.txtCompen_hour.TabIndex = 5;
            this.txtCompen_hour.TabIndexChanged += new System.EventHandler(this.txtCompen_hour_TabIndexChanged);
            // 
            // lblSubPartiesName
            // 
            this.lblSubPartiesName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblSubPartiesName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSubPartiesName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblSubPartiesName.Location = new System.Drawing.Point(121, 49);
            this.lblSubPartiesName.Name = "lblSubPartiesName";
            this.lblSubPartiesName.Size = new System.Drawing.Size(229, 23);
            this.lblSubPartiesName.TabIndex = 27;
            this.lblSubPartiesName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSubPartiesID
            // 
            this.lblSubPartiesID.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblSubPartiesID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSubPartiesID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblSubPartiesID.Location = new System.Drawing.Point(121, 24);
            this.lblSubPartiesID.Name = "lblSubPartiesID";
            this.lblSubPartiesID.Size = new System.Drawing.Size(201, 22);
            this.lblSubPartiesID.TabIndex = 27;
            this.lblSubPartiesID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAddSubParties
            // 
            this.btnAddSubParties.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddSubParties.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnAddSubParties.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSubParties.Image")));
            this.btnAddSubParties.Location = new System.Drawing.Point(246, 76);
            this.btnAddSubParties.Name = "btnAddSubParties";
            this.btnAddSubParties.Size = new System.Drawing.Size(104, 26);
            this.btnAddSubParties.TabIndex = 4;
            this.btnAddSubParties.Text = "คลิกที่นี่";
            this.btnAddSubParties.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddSubParties.UseVisualStyleBackColor = true;
            // 
            // cboUnit
            // 
            this.cboUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboUnit.Location = new System.Drawing.Point(274, 129);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(85, 28);
            this.cboUnit.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(118, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "ถ้าไม่มีข้อมูลผู้รับเงินย่อย";
            // 
            // btnPanel_parties1
            // 
            this.btnPanel_parties1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPanel_parties1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPanel_parties1.Location = new System.Drawing.Point(323, 22);
            this.btnPanel_parties1.Name = "btnPanel_parties1";
            this.btnPanel_parties1.Size = new System.Drawing.Size(28, 25);
            this.btnPanel_parties1.TabIndex = 3;
            this.btnPanel_parties1.Text = "...";
            this.btnPanel_parties1.UseVisualStyleBackColor = true;
            this.btnPanel_parties1.Click += new System.EventHandler(this.btnPanel_parties1_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDelete.Image = global::finance_project.Properties.Resources.delete_752_546711;
            this.btnDelete.Location = new System.Drawing.Point(226, 212);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 35);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label47.Location = new System.Drawing.Point(42, 158);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(77, 13);
            this.label47.TabIndex = 56;
            this.label47.Text = "อัตราต่อจำนวน";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label53.Location = new System.Drawing.Point(31, 29);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(84, 13);
            this.label53.TabIndex = 30;
            this.label53.Text = "รหัสผู้รับเงินย่อย";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label54.Location = new System.Drawing.Point(37, 54);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(78, 13);
            this.label54.TabIndex = 21;
            this.label54.Text = "ชื่อผู้รับเงินย่อย";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label55.Location = new System.Drawing.Point(79, 135);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(40, 13);
            this.label55.TabIndex = 24;
            this.label55.Text = "จำนวน";
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnEdit.Image = global::finance_project.Properties.Resources.maintenance_icon;
            this.btnEdit.Location = new System.Drawing.Point(129, 212);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(91, 35);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSave.Image = global::finance_project.Properties.Resources.save_128;
            this.btnSave.Location = new System.Drawing.Point(48, 212);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 34);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "บันทึก";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox11.BackColor = System.Drawing.Color.Transparent;
            this.groupBox11.Controls.Add(this.dgMain);
            this.groupBox11.Location = new System.Drawing.Point(13, 308);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(984, 418);
            this.groupBox11.TabIndex = 13;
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
            this.dgMain.Location = new System.Drawing.Point(9, 22);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(963, 386);
            this.dgMain.TabIndex = 13;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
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
            this.panelPo_compen.Location = new System.Drawing.Point(1003, 12);
            this.panelPo_compen.Name = "panelPo_compen";
            this.panelPo_compen.Size = new System.Drawing.Size(488, 290);
            this.panelPo_compen.TabIndex = 104;
            this.panelPo_compen.Visible = false;
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(71, 25);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 43;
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
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyDown);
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
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(799, 732);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 37);
            this.btnPrint.TabIndex = 184;
            this.btnPrint.Text = "พิมพ์";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = global::finance_project.Properties.Resources.Actions_session_exit_icon;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(897, 732);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "     ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmDetailPo_Print_Morale
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1022, 770);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.panelPo_compen);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox12);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDetailPo_Print_Morale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "หน้าจอจัดการข้อมูลรายละเอียดชุดเบิกตีพิมพ์/นำเสนอ/นวัตกรรม";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmDetailPo_Print_Morale_Load);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panelPo_compen.ResumeLayout(false);
            this.panelPo_compen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo_compen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label lblPoIdDept;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblProject_Id;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label lbltotal_money_compen;
        private System.Windows.Forms.Label lblbudget_id_com;
        private System.Windows.Forms.Button btnPanel_compen_po;
        private System.Windows.Forms.Label lblProject_compen;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label lblMoney_po_compen;
        private System.Windows.Forms.Label lblPo_compen_name;
        private System.Windows.Forms.Label lblDate_po_compen;
        private System.Windows.Forms.Label lblBudget_compen;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.TextBox txtMoney_per_hour;
        private System.Windows.Forms.TextBox txtCompen_hour;
        private System.Windows.Forms.Label lblSubPartiesName;
        private System.Windows.Forms.Label lblSubPartiesID;
        private System.Windows.Forms.Button btnAddSubParties;
        private UnitPayControl cboUnit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnPanel_parties1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panelPo_compen;
        private YearControl cboYear;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnSearch_compen_po;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Button btnClose_pn_compen_po;
        private System.Windows.Forms.DataGridView dgPo_compen;
        private System.Windows.Forms.Label lblProject_act_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label lblProject_act_id;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cboType_po_res;
        private System.Windows.Forms.TextBox txtMoneyGife;
        private System.Windows.Forms.Label label4;
    }
}
