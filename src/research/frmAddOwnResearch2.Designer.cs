namespace finance_project.research
{
    partial class frmAddOwnResearch2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddOwnResearch2));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboYR = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mskDateSent5 = new System.Windows.Forms.MaskedTextBox();
            this.mskDateSent4 = new System.Windows.Forms.MaskedTextBox();
            this.mskDateSent3 = new System.Windows.Forms.MaskedTextBox();
            this.mskDateSent2 = new System.Windows.Forms.MaskedTextBox();
            this.mskDateSent1 = new System.Windows.Forms.MaskedTextBox();
            this.cboTypeResBudget = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtmoneyget3 = new System.Windows.Forms.TextBox();
            this.txtmoneyget5 = new System.Windows.Forms.TextBox();
            this.txtmoneyget1 = new System.Windows.Forms.TextBox();
            this.txtmoneyget2 = new System.Windows.Forms.TextBox();
            this.txtmoneyget4 = new System.Windows.Forms.TextBox();
            this.cbofunding = new System.Windows.Forms.ComboBox();
            this.txtOwnResName = new System.Windows.Forms.TextBox();
            this.txtmoney_get = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtfunding_other = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.g5 = new System.Windows.Forms.GroupBox();
            this.txtmoney_less5 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtmoney5 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtmoney_less4 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtmoney_less3 = new System.Windows.Forms.TextBox();
            this.txtmoney4 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtmoney_less2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtmoney_less1 = new System.Windows.Forms.TextBox();
            this.txtmoney3 = new System.Windows.Forms.TextBox();
            this.txtmoney2 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtmoney1 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtMoneyBudget = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtProject_Research = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btnOwnRes = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.g3 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.g5.SuspendLayout();
            this.g3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // cboYR
            // 
            this.cboYR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYR.FormattingEnabled = true;
            this.cboYR.Location = new System.Drawing.Point(109, 12);
            this.cboYR.Name = "cboYR";
            this.cboYR.Size = new System.Drawing.Size(82, 21);
            this.cboYR.TabIndex = 256;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mskDateSent5);
            this.groupBox2.Controls.Add(this.mskDateSent4);
            this.groupBox2.Controls.Add(this.mskDateSent3);
            this.groupBox2.Controls.Add(this.mskDateSent2);
            this.groupBox2.Controls.Add(this.mskDateSent1);
            this.groupBox2.Location = new System.Drawing.Point(633, 180);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(125, 134);
            this.groupBox2.TabIndex = 255;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "วันที่กำหนดส่งมอบทุน";
            // 
            // mskDateSent5
            // 
            this.mskDateSent5.Location = new System.Drawing.Point(6, 103);
            this.mskDateSent5.Mask = "##/##/####";
            this.mskDateSent5.Name = "mskDateSent5";
            this.mskDateSent5.Size = new System.Drawing.Size(109, 20);
            this.mskDateSent5.TabIndex = 123;
            this.mskDateSent5.ValidatingType = typeof(System.DateTime);
            // 
            // mskDateSent4
            // 
            this.mskDateSent4.Location = new System.Drawing.Point(6, 81);
            this.mskDateSent4.Mask = "##/##/####";
            this.mskDateSent4.Name = "mskDateSent4";
            this.mskDateSent4.Size = new System.Drawing.Size(109, 20);
            this.mskDateSent4.TabIndex = 122;
            this.mskDateSent4.ValidatingType = typeof(System.DateTime);
            // 
            // mskDateSent3
            // 
            this.mskDateSent3.Location = new System.Drawing.Point(6, 59);
            this.mskDateSent3.Mask = "##/##/####";
            this.mskDateSent3.Name = "mskDateSent3";
            this.mskDateSent3.Size = new System.Drawing.Size(109, 20);
            this.mskDateSent3.TabIndex = 121;
            this.mskDateSent3.ValidatingType = typeof(System.DateTime);
            // 
            // mskDateSent2
            // 
            this.mskDateSent2.Location = new System.Drawing.Point(6, 37);
            this.mskDateSent2.Mask = "##/##/####";
            this.mskDateSent2.Name = "mskDateSent2";
            this.mskDateSent2.Size = new System.Drawing.Size(109, 20);
            this.mskDateSent2.TabIndex = 120;
            this.mskDateSent2.ValidatingType = typeof(System.DateTime);
            // 
            // mskDateSent1
            // 
            this.mskDateSent1.Location = new System.Drawing.Point(6, 15);
            this.mskDateSent1.Mask = "##/##/####";
            this.mskDateSent1.Name = "mskDateSent1";
            this.mskDateSent1.Size = new System.Drawing.Size(109, 20);
            this.mskDateSent1.TabIndex = 119;
            this.mskDateSent1.ValidatingType = typeof(System.DateTime);
            // 
            // cboTypeResBudget
            // 
            this.cboTypeResBudget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeResBudget.FormattingEnabled = true;
            this.cboTypeResBudget.Location = new System.Drawing.Point(111, 106);
            this.cboTypeResBudget.Name = "cboTypeResBudget";
            this.cboTypeResBudget.Size = new System.Drawing.Size(129, 21);
            this.cboTypeResBudget.TabIndex = 254;
            this.cboTypeResBudget.SelectedIndexChanged += new System.EventHandler(this.cboTypeResBudget_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtmoneyget3);
            this.groupBox1.Controls.Add(this.txtmoneyget5);
            this.groupBox1.Controls.Add(this.txtmoneyget1);
            this.groupBox1.Controls.Add(this.txtmoneyget2);
            this.groupBox1.Controls.Add(this.txtmoneyget4);
            this.groupBox1.Location = new System.Drawing.Point(447, 180);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(184, 134);
            this.groupBox1.TabIndex = 253;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "เงินทุนที่นักวิจัยได้รับแต่ละงวด";
            // 
            // txtmoneyget3
            // 
            this.txtmoneyget3.Location = new System.Drawing.Point(16, 61);
            this.txtmoneyget3.Name = "txtmoneyget3";
            this.txtmoneyget3.Size = new System.Drawing.Size(161, 20);
            this.txtmoneyget3.TabIndex = 221;
            this.txtmoneyget3.Text = "0.00";
            // 
            // txtmoneyget5
            // 
            this.txtmoneyget5.Location = new System.Drawing.Point(16, 105);
            this.txtmoneyget5.Name = "txtmoneyget5";
            this.txtmoneyget5.Size = new System.Drawing.Size(161, 20);
            this.txtmoneyget5.TabIndex = 223;
            this.txtmoneyget5.Text = "0.00";
            // 
            // txtmoneyget1
            // 
            this.txtmoneyget1.Location = new System.Drawing.Point(16, 17);
            this.txtmoneyget1.Name = "txtmoneyget1";
            this.txtmoneyget1.Size = new System.Drawing.Size(161, 20);
            this.txtmoneyget1.TabIndex = 219;
            this.txtmoneyget1.Text = "0.00";
            // 
            // txtmoneyget2
            // 
            this.txtmoneyget2.Location = new System.Drawing.Point(16, 39);
            this.txtmoneyget2.Name = "txtmoneyget2";
            this.txtmoneyget2.Size = new System.Drawing.Size(161, 20);
            this.txtmoneyget2.TabIndex = 220;
            this.txtmoneyget2.Text = "0.00";
            // 
            // txtmoneyget4
            // 
            this.txtmoneyget4.Location = new System.Drawing.Point(16, 83);
            this.txtmoneyget4.Name = "txtmoneyget4";
            this.txtmoneyget4.Size = new System.Drawing.Size(161, 20);
            this.txtmoneyget4.TabIndex = 222;
            this.txtmoneyget4.Text = "0.00";
            // 
            // cbofunding
            // 
            this.cbofunding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbofunding.FormattingEnabled = true;
            this.cbofunding.Location = new System.Drawing.Point(111, 130);
            this.cbofunding.Name = "cbofunding";
            this.cbofunding.Size = new System.Drawing.Size(205, 21);
            this.cbofunding.TabIndex = 252;
            this.cbofunding.SelectedIndexChanged += new System.EventHandler(this.cbofunding_SelectedIndexChanged);
            // 
            // txtOwnResName
            // 
            this.txtOwnResName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtOwnResName.Location = new System.Drawing.Point(109, 37);
            this.txtOwnResName.Name = "txtOwnResName";
            this.txtOwnResName.ReadOnly = true;
            this.txtOwnResName.Size = new System.Drawing.Size(175, 20);
            this.txtOwnResName.TabIndex = 250;
            // 
            // txtmoney_get
            // 
            this.txtmoney_get.Location = new System.Drawing.Point(601, 155);
            this.txtmoney_get.Name = "txtmoney_get";
            this.txtmoney_get.Size = new System.Drawing.Size(205, 20);
            this.txtmoney_get.TabIndex = 248;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(492, 159);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 13);
            this.label11.TabIndex = 249;
            this.label11.Text = "เงินทุนที่นักวิจัยได้รับ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(315, 135);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 13);
            this.label10.TabIndex = 247;
            this.label10.Text = "อื่นๆ โปรดระบุ";
            // 
            // txtfunding_other
            // 
            this.txtfunding_other.Enabled = false;
            this.txtfunding_other.Location = new System.Drawing.Point(391, 131);
            this.txtfunding_other.Name = "txtfunding_other";
            this.txtfunding_other.Size = new System.Drawing.Size(330, 20);
            this.txtfunding_other.TabIndex = 246;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(650, 336);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 13);
            this.label6.TabIndex = 245;
            this.label6.Text = "ค้นหาข้อมูล";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(715, 333);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(191, 20);
            this.txtKeyword.TabIndex = 243;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(323, 157);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 242;
            this.label5.Text = "ผลรวม";
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.Moccasin;
            this.txtTotal.Location = new System.Drawing.Point(368, 155);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(118, 20);
            this.txtTotal.TabIndex = 241;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(55, 321);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 240;
            this.label4.Text = "หมายเหตุ";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(110, 319);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(356, 43);
            this.txtNote.TabIndex = 239;
            // 
            // g5
            // 
            this.g5.Controls.Add(this.txtmoney_less5);
            this.g5.Controls.Add(this.label12);
            this.g5.Controls.Add(this.txtmoney5);
            this.g5.Controls.Add(this.label13);
            this.g5.Controls.Add(this.txtmoney_less4);
            this.g5.Controls.Add(this.label18);
            this.g5.Controls.Add(this.label9);
            this.g5.Controls.Add(this.txtmoney_less3);
            this.g5.Controls.Add(this.txtmoney4);
            this.g5.Controls.Add(this.label8);
            this.g5.Controls.Add(this.label19);
            this.g5.Controls.Add(this.txtmoney_less2);
            this.g5.Controls.Add(this.label7);
            this.g5.Controls.Add(this.txtmoney_less1);
            this.g5.Controls.Add(this.txtmoney3);
            this.g5.Controls.Add(this.txtmoney2);
            this.g5.Controls.Add(this.label41);
            this.g5.Controls.Add(this.txtmoney1);
            this.g5.Controls.Add(this.label36);
            this.g5.Controls.Add(this.label37);
            this.g5.Location = new System.Drawing.Point(2, 180);
            this.g5.Name = "g5";
            this.g5.Size = new System.Drawing.Size(439, 134);
            this.g5.TabIndex = 238;
            this.g5.TabStop = false;
            this.g5.Text = "การเบิกจ่ายเงินทุนวิจัย";
            // 
            // txtmoney_less5
            // 
            this.txtmoney_less5.Location = new System.Drawing.Point(303, 103);
            this.txtmoney_less5.Name = "txtmoney_less5";
            this.txtmoney_less5.Size = new System.Drawing.Size(126, 20);
            this.txtmoney_less5.TabIndex = 161;
            this.txtmoney_less5.Text = "0.00";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(259, 110);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 162;
            this.label12.Text = "หัก 7%";
            // 
            // txtmoney5
            // 
            this.txtmoney5.Location = new System.Drawing.Point(112, 102);
            this.txtmoney5.Name = "txtmoney5";
            this.txtmoney5.Size = new System.Drawing.Size(126, 20);
            this.txtmoney5.TabIndex = 160;
            this.txtmoney5.Text = "0.00";
            this.txtmoney5.TextChanged += new System.EventHandler(this.txtmoney5_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(57, 107);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 13);
            this.label13.TabIndex = 159;
            this.label13.Text = "งวดที่ 5";
            // 
            // txtmoney_less4
            // 
            this.txtmoney_less4.Location = new System.Drawing.Point(303, 81);
            this.txtmoney_less4.Name = "txtmoney_less4";
            this.txtmoney_less4.Size = new System.Drawing.Size(126, 20);
            this.txtmoney_less4.TabIndex = 157;
            this.txtmoney_less4.Text = "0.00";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(259, 88);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(38, 13);
            this.label18.TabIndex = 158;
            this.label18.Text = "หัก 7%";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(259, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 154;
            this.label9.Text = "หัก 7%";
            // 
            // txtmoney_less3
            // 
            this.txtmoney_less3.Location = new System.Drawing.Point(303, 59);
            this.txtmoney_less3.Name = "txtmoney_less3";
            this.txtmoney_less3.Size = new System.Drawing.Size(126, 20);
            this.txtmoney_less3.TabIndex = 153;
            this.txtmoney_less3.Text = "0.00";
            // 
            // txtmoney4
            // 
            this.txtmoney4.Location = new System.Drawing.Point(112, 80);
            this.txtmoney4.Name = "txtmoney4";
            this.txtmoney4.Size = new System.Drawing.Size(126, 20);
            this.txtmoney4.TabIndex = 156;
            this.txtmoney4.Text = "0.00";
            this.txtmoney4.TextChanged += new System.EventHandler(this.txtmoney4_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(259, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 152;
            this.label8.Text = "หัก 7%";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(57, 85);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 13);
            this.label19.TabIndex = 155;
            this.label19.Text = "งวดที่ 4";
            // 
            // txtmoney_less2
            // 
            this.txtmoney_less2.Location = new System.Drawing.Point(303, 37);
            this.txtmoney_less2.Name = "txtmoney_less2";
            this.txtmoney_less2.Size = new System.Drawing.Size(126, 20);
            this.txtmoney_less2.TabIndex = 151;
            this.txtmoney_less2.Text = "0.00";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(259, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 150;
            this.label7.Text = "หัก 7%";
            // 
            // txtmoney_less1
            // 
            this.txtmoney_less1.Location = new System.Drawing.Point(303, 15);
            this.txtmoney_less1.Name = "txtmoney_less1";
            this.txtmoney_less1.Size = new System.Drawing.Size(126, 20);
            this.txtmoney_less1.TabIndex = 149;
            this.txtmoney_less1.Text = "0.00";
            // 
            // txtmoney3
            // 
            this.txtmoney3.Location = new System.Drawing.Point(112, 58);
            this.txtmoney3.Name = "txtmoney3";
            this.txtmoney3.Size = new System.Drawing.Size(126, 20);
            this.txtmoney3.TabIndex = 148;
            this.txtmoney3.Text = "0.00";
            this.txtmoney3.TextChanged += new System.EventHandler(this.txtmoney3_TextChanged);
            // 
            // txtmoney2
            // 
            this.txtmoney2.Location = new System.Drawing.Point(112, 36);
            this.txtmoney2.Name = "txtmoney2";
            this.txtmoney2.Size = new System.Drawing.Size(126, 20);
            this.txtmoney2.TabIndex = 147;
            this.txtmoney2.Text = "0.00";
            this.txtmoney2.TextChanged += new System.EventHandler(this.txtmoney2_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(57, 21);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(44, 13);
            this.label41.TabIndex = 146;
            this.label41.Text = "งวดที่ 1 ";
            // 
            // txtmoney1
            // 
            this.txtmoney1.Location = new System.Drawing.Point(112, 14);
            this.txtmoney1.Name = "txtmoney1";
            this.txtmoney1.Size = new System.Drawing.Size(126, 20);
            this.txtmoney1.TabIndex = 145;
            this.txtmoney1.Text = "0.00";
            this.txtmoney1.TextChanged += new System.EventHandler(this.txtmoney1_TextChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(57, 60);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(44, 13);
            this.label36.TabIndex = 121;
            this.label36.Text = "งวดที่ 3 ";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(57, 41);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(44, 13);
            this.label37.TabIndex = 119;
            this.label37.Text = "งวดที่ 2 ";
            // 
            // txtMoneyBudget
            // 
            this.txtMoneyBudget.Location = new System.Drawing.Point(112, 154);
            this.txtMoneyBudget.Name = "txtMoneyBudget";
            this.txtMoneyBudget.Size = new System.Drawing.Size(204, 20);
            this.txtMoneyBudget.TabIndex = 236;
            this.txtMoneyBudget.TextChanged += new System.EventHandler(this.txtMoneyBudget_TextChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(11, 157);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(96, 13);
            this.label42.TabIndex = 237;
            this.label42.Text = "งบประมาณที่จัดสรร";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 235;
            this.label3.Text = "ประเภททุนวิจัย";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 234;
            this.label2.Text = "ประเภทงบประมาณ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 233;
            this.label1.Text = "ชื่อผู้รับผิดชอบ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(28, 64);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 13);
            this.label14.TabIndex = 232;
            this.label14.Text = "ชื่อโครงการวิจัย";
            // 
            // txtProject_Research
            // 
            this.txtProject_Research.Location = new System.Drawing.Point(111, 60);
            this.txtProject_Research.Multiline = true;
            this.txtProject_Research.Name = "txtProject_Research";
            this.txtProject_Research.Size = new System.Drawing.Size(467, 42);
            this.txtProject_Research.TabIndex = 231;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(43, 15);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 230;
            this.label20.Text = "ปีงบประมาณ";
            // 
            // btnOwnRes
            // 
            this.btnOwnRes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOwnRes.Image = ((System.Drawing.Image)(resources.GetObject("btnOwnRes.Image")));
            this.btnOwnRes.Location = new System.Drawing.Point(285, 36);
            this.btnOwnRes.Name = "btnOwnRes";
            this.btnOwnRes.Size = new System.Drawing.Size(26, 23);
            this.btnOwnRes.TabIndex = 251;
            this.btnOwnRes.UseVisualStyleBackColor = true;
            this.btnOwnRes.Click += new System.EventHandler(this.btnOwnRes_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(912, 326);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 35);
            this.btnSearch.TabIndex = 244;
            this.btnSearch.Text = "ค้นหา";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.ForeColor = System.Drawing.Color.Black;
            this.btnCancle.Image = global::finance_project.Properties.Resources.file_delete;
            this.btnCancle.Location = new System.Drawing.Point(839, 699);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(80, 37);
            this.btnCancle.TabIndex = 260;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = global::finance_project.Properties.Resources.maintenance_icon;
            this.btnEdit.Location = new System.Drawing.Point(712, 699);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(121, 37);
            this.btnEdit.TabIndex = 259;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = global::finance_project.Properties.Resources.save_128;
            this.btnSave.Location = new System.Drawing.Point(604, 699);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 37);
            this.btnSave.TabIndex = 258;
            this.btnSave.Text = "บันทึกข้อมูล";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = global::finance_project.Properties.Resources.Actions_session_exit_icon;
            this.btnClose.Location = new System.Drawing.Point(925, 699);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 37);
            this.btnClose.TabIndex = 261;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // g3
            // 
            this.g3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g3.BackColor = System.Drawing.Color.Transparent;
            this.g3.Controls.Add(this.dgMain);
            this.g3.Location = new System.Drawing.Point(2, 367);
            this.g3.Name = "g3";
            this.g3.Size = new System.Drawing.Size(1031, 326);
            this.g3.TabIndex = 257;
            this.g3.TabStop = false;
            this.g3.Text = "ข้อมูลโครงการวิจัย";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgMain.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgMain.Location = new System.Drawing.Point(7, 16);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1013, 302);
            this.dgMain.TabIndex = 46;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // frmAddOwnResearch2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1032, 743);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.g3);
            this.Controls.Add(this.cboYR);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cboTypeResBudget);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbofunding);
            this.Controls.Add(this.btnOwnRes);
            this.Controls.Add(this.txtOwnResName);
            this.Controls.Add(this.txtmoney_get);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtfunding_other);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtKeyword);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.g5);
            this.Controls.Add(this.txtMoneyBudget);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtProject_Research);
            this.Controls.Add(this.label20);
            this.Name = "frmAddOwnResearch2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "หน้าจอจัดการข้อมูลโครงการวิจัย(ผู้รับทุนวิจัย) ปีเก่า";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmAddOwnResearch2_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.g5.ResumeLayout(false);
            this.g5.PerformLayout();
            this.g3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.SqlClient.SqlTransaction tr;
        private finance_project.MyClass.CurrentDate cDate; // Class CurrentDate
        private System.Windows.Forms.ComboBox cboYR;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.MaskedTextBox mskDateSent5;
        private System.Windows.Forms.MaskedTextBox mskDateSent4;
        private System.Windows.Forms.MaskedTextBox mskDateSent3;
        private System.Windows.Forms.MaskedTextBox mskDateSent2;
        private System.Windows.Forms.MaskedTextBox mskDateSent1;
        private System.Windows.Forms.ComboBox cboTypeResBudget;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtmoneyget3;
        private System.Windows.Forms.TextBox txtmoneyget5;
        private System.Windows.Forms.TextBox txtmoneyget1;
        private System.Windows.Forms.TextBox txtmoneyget2;
        private System.Windows.Forms.TextBox txtmoneyget4;
        private System.Windows.Forms.ComboBox cbofunding;
        private System.Windows.Forms.Button btnOwnRes;
        private System.Windows.Forms.TextBox txtOwnResName;
        private System.Windows.Forms.TextBox txtmoney_get;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtfunding_other;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.GroupBox g5;
        private System.Windows.Forms.TextBox txtmoney_less5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtmoney5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtmoney_less4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtmoney_less3;
        private System.Windows.Forms.TextBox txtmoney4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtmoney_less2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtmoney_less1;
        private System.Windows.Forms.TextBox txtmoney3;
        private System.Windows.Forms.TextBox txtmoney2;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtmoney1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtMoneyBudget;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtProject_Research;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox g3;
        private System.Windows.Forms.DataGridView dgMain;
    }
}
