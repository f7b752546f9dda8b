namespace finance_project.Fundpo
{
    partial class frmPrintBookCer_fund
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintBookCer_fund));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgMain2 = new System.Windows.Forms.DataGridView();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.mskDate_stop = new System.Windows.Forms.MaskedTextBox();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtForpay = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDetail_book = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtNum_book = new System.Windows.Forms.TextBox();
            this.txtMoneyBook = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mskDate_start = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblId_detail_fund = new System.Windows.Forms.Label();
            this.txtMoney_fund = new System.Windows.Forms.TextBox();
            this.cboFact = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtList = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.lblmoney_po = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.lblId_fund = new System.Windows.Forms.Label();
            this.lblProject_act_name = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.lblProject_act_id = new System.Windows.Forms.Label();
            this.lblPoIdDept = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblProject_Id = new System.Windows.Forms.Label();
            this.btnPanel_po_fund = new System.Windows.Forms.Button();
            this.lblJorney_project_name = new System.Windows.Forms.Label();
            this.lblbudget_jorney = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.lblJorney_type_po = new System.Windows.Forms.Label();
            this.lblJorney_expen = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.panelfund_po = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.dgfund_po = new System.Windows.Forms.DataGridView();
            this.btnSearch_po_jorney = new System.Windows.Forms.Button();
            this.btnClose_fund_po = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.cboYear = new YearControl();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain2)).BeginInit();
            this.groupBox14.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panelfund_po.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgfund_po)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.dgMain2);
            this.groupBox1.Location = new System.Drawing.Point(4, 553);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1102, 229);
            this.groupBox1.TabIndex = 224;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รายละเอียดข้อมูลชุดเบิกเงินกองทุน";
            // 
            // dgMain2
            // 
            this.dgMain2.AllowUserToAddRows = false;
            this.dgMain2.AllowUserToDeleteRows = false;
            this.dgMain2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain2.Location = new System.Drawing.Point(11, 16);
            this.dgMain2.Name = "dgMain2";
            this.dgMain2.ReadOnly = true;
            this.dgMain2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain2.Size = new System.Drawing.Size(1085, 207);
            this.dgMain2.TabIndex = 16;
            this.dgMain2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain2_CellClick);
            // 
            // groupBox14
            // 
            this.groupBox14.BackColor = System.Drawing.Color.Transparent;
            this.groupBox14.Controls.Add(this.mskDate_stop);
            this.groupBox14.Controls.Add(this.txtLocation);
            this.groupBox14.Controls.Add(this.label8);
            this.groupBox14.Controls.Add(this.txtForpay);
            this.groupBox14.Controls.Add(this.label7);
            this.groupBox14.Controls.Add(this.txtDetail_book);
            this.groupBox14.Controls.Add(this.label1);
            this.groupBox14.Controls.Add(this.label36);
            this.groupBox14.Controls.Add(this.txtNum_book);
            this.groupBox14.Controls.Add(this.txtMoneyBook);
            this.groupBox14.Controls.Add(this.label2);
            this.groupBox14.Controls.Add(this.mskDate_start);
            this.groupBox14.Controls.Add(this.label6);
            this.groupBox14.Controls.Add(this.label3);
            this.groupBox14.Controls.Add(this.label5);
            this.groupBox14.Controls.Add(this.label9);
            this.groupBox14.Controls.Add(this.lblId_detail_fund);
            this.groupBox14.Controls.Add(this.txtMoney_fund);
            this.groupBox14.Controls.Add(this.cboFact);
            this.groupBox14.Controls.Add(this.btnCancle);
            this.groupBox14.Controls.Add(this.label79);
            this.groupBox14.Controls.Add(this.btnDelete);
            this.groupBox14.Controls.Add(this.btnEdit);
            this.groupBox14.Controls.Add(this.label23);
            this.groupBox14.Controls.Add(this.btnSave);
            this.groupBox14.Controls.Add(this.txtList);
            this.groupBox14.Controls.Add(this.label25);
            this.groupBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox14.Location = new System.Drawing.Point(4, 365);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(1102, 186);
            this.groupBox14.TabIndex = 222;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "เพิ่มรายละเอียดการตรวจรับพัสดุ";
            // 
            // mskDate_stop
            // 
            this.mskDate_stop.Location = new System.Drawing.Point(268, 152);
            this.mskDate_stop.Mask = "##/##/####";
            this.mskDate_stop.Name = "mskDate_stop";
            this.mskDate_stop.Size = new System.Drawing.Size(109, 20);
            this.mskDate_stop.TabIndex = 229;
            this.mskDate_stop.ValidatingType = typeof(System.DateTime);
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(500, 122);
            this.txtLocation.Multiline = true;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(579, 26);
            this.txtLocation.TabIndex = 228;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(222, 155);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 230;
            this.label8.Text = "ถึงวันที่";
            // 
            // txtForpay
            // 
            this.txtForpay.Location = new System.Drawing.Point(107, 99);
            this.txtForpay.Multiline = true;
            this.txtForpay.Name = "txtForpay";
            this.txtForpay.Size = new System.Drawing.Size(341, 49);
            this.txtForpay.TabIndex = 227;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new System.Drawing.Point(63, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 226;
            this.label7.Text = "สำหรับ";
            // 
            // txtDetail_book
            // 
            this.txtDetail_book.Location = new System.Drawing.Point(454, 77);
            this.txtDetail_book.Multiline = true;
            this.txtDetail_book.Name = "txtDetail_book";
            this.txtDetail_book.Size = new System.Drawing.Size(420, 41);
            this.txtDetail_book.TabIndex = 223;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(325, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 13);
            this.label1.TabIndex = 222;
            this.label1.Text = "ขอรับรองว่าเป็นใบสำคัญค่า";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(39, 154);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(62, 13);
            this.label36.TabIndex = 206;
            this.label36.Text = "ระหว่างวันที่";
            // 
            // txtNum_book
            // 
            this.txtNum_book.Location = new System.Drawing.Point(926, 90);
            this.txtNum_book.Name = "txtNum_book";
            this.txtNum_book.Size = new System.Drawing.Size(61, 20);
            this.txtNum_book.TabIndex = 221;
            this.txtNum_book.TextChanged += new System.EventHandler(this.txtNum_book_TextChanged);
            // 
            // txtMoneyBook
            // 
            this.txtMoneyBook.Location = new System.Drawing.Point(461, 151);
            this.txtMoneyBook.Name = "txtMoneyBook";
            this.txtMoneyBook.Size = new System.Drawing.Size(138, 20);
            this.txtMoneyBook.TabIndex = 225;
            this.txtMoneyBook.TextChanged += new System.EventHandler(this.txtMoneyBook_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(880, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 220;
            this.label2.Text = "จำนวน";
            // 
            // mskDate_start
            // 
            this.mskDate_start.Location = new System.Drawing.Point(107, 151);
            this.mskDate_start.Mask = "##/##/####";
            this.mskDate_start.Name = "mskDate_start";
            this.mskDate_start.Size = new System.Drawing.Size(109, 20);
            this.mskDate_start.TabIndex = 205;
            this.mskDate_start.ValidatingType = typeof(System.DateTime);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(993, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 220;
            this.label6.Text = "ฉบับ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(383, 155);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 224;
            this.label3.Text = "เป็นจำนวนเงิน";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(454, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 220;
            this.label5.Text = "สถานที่";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(880, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 216;
            this.label9.Text = "รหัสรายการ";
            // 
            // lblId_detail_fund
            // 
            this.lblId_detail_fund.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblId_detail_fund.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblId_detail_fund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblId_detail_fund.Location = new System.Drawing.Point(943, 16);
            this.lblId_detail_fund.Name = "lblId_detail_fund";
            this.lblId_detail_fund.Size = new System.Drawing.Size(73, 22);
            this.lblId_detail_fund.TabIndex = 215;
            this.lblId_detail_fund.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMoney_fund
            // 
            this.txtMoney_fund.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoney_fund.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoney_fund.Location = new System.Drawing.Point(108, 75);
            this.txtMoney_fund.Name = "txtMoney_fund";
            this.txtMoney_fund.ReadOnly = true;
            this.txtMoney_fund.Size = new System.Drawing.Size(211, 21);
            this.txtMoney_fund.TabIndex = 199;
            this.txtMoney_fund.Text = "0";
            // 
            // cboFact
            // 
            this.cboFact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFact.FormattingEnabled = true;
            this.cboFact.Location = new System.Drawing.Point(108, 52);
            this.cboFact.Name = "cboFact";
            this.cboFact.Size = new System.Drawing.Size(766, 21);
            this.cboFact.TabIndex = 202;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label79.Location = new System.Drawing.Point(47, 80);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(58, 13);
            this.label79.TabIndex = 200;
            this.label79.Text = "จำนวนเงิน";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(4, 52);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(102, 13);
            this.label23.TabIndex = 201;
            this.label23.Text = "ข้อกฏหมาย/ประกาศ";
            // 
            // txtList
            // 
            this.txtList.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtList.Location = new System.Drawing.Point(108, 14);
            this.txtList.Multiline = true;
            this.txtList.Name = "txtList";
            this.txtList.ReadOnly = true;
            this.txtList.Size = new System.Drawing.Size(766, 35);
            this.txtList.TabIndex = 198;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(48, 18);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(43, 13);
            this.label25.TabIndex = 197;
            this.label25.Text = "รายการ";
            // 
            // groupBox16
            // 
            this.groupBox16.BackColor = System.Drawing.Color.Transparent;
            this.groupBox16.Controls.Add(this.lblmoney_po);
            this.groupBox16.Controls.Add(this.label87);
            this.groupBox16.Controls.Add(this.lblId_fund);
            this.groupBox16.Controls.Add(this.lblProject_act_name);
            this.groupBox16.Controls.Add(this.label59);
            this.groupBox16.Controls.Add(this.label62);
            this.groupBox16.Controls.Add(this.lblProject_act_id);
            this.groupBox16.Controls.Add(this.lblPoIdDept);
            this.groupBox16.Controls.Add(this.label4);
            this.groupBox16.Controls.Add(this.lblProject_Id);
            this.groupBox16.Controls.Add(this.btnPanel_po_fund);
            this.groupBox16.Controls.Add(this.lblJorney_project_name);
            this.groupBox16.Controls.Add(this.lblbudget_jorney);
            this.groupBox16.Controls.Add(this.label81);
            this.groupBox16.Controls.Add(this.label82);
            this.groupBox16.Controls.Add(this.lblJorney_type_po);
            this.groupBox16.Controls.Add(this.lblJorney_expen);
            this.groupBox16.Controls.Add(this.label88);
            this.groupBox16.Controls.Add(this.label90);
            this.groupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox16.Location = new System.Drawing.Point(4, 10);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(1102, 115);
            this.groupBox16.TabIndex = 221;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "เลือกข้อมูลชุดเบิก";
            // 
            // lblmoney_po
            // 
            this.lblmoney_po.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblmoney_po.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblmoney_po.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblmoney_po.Location = new System.Drawing.Point(775, 84);
            this.lblmoney_po.Name = "lblmoney_po";
            this.lblmoney_po.Size = new System.Drawing.Size(241, 22);
            this.lblmoney_po.TabIndex = 51;
            this.lblmoney_po.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label87.Location = new System.Drawing.Point(685, 89);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(84, 13);
            this.label87.TabIndex = 50;
            this.label87.Text = "จำนวนเงินที่เบิก";
            // 
            // lblId_fund
            // 
            this.lblId_fund.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblId_fund.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblId_fund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblId_fund.Location = new System.Drawing.Point(321, 10);
            this.lblId_fund.Name = "lblId_fund";
            this.lblId_fund.Size = new System.Drawing.Size(27, 22);
            this.lblId_fund.TabIndex = 49;
            this.lblId_fund.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProject_act_name
            // 
            this.lblProject_act_name.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_act_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_act_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_act_name.Location = new System.Drawing.Point(438, 58);
            this.lblProject_act_name.Name = "lblProject_act_name";
            this.lblProject_act_name.Size = new System.Drawing.Size(656, 24);
            this.lblProject_act_name.TabIndex = 48;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label59.Location = new System.Drawing.Point(373, 64);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(59, 13);
            this.label59.TabIndex = 47;
            this.label59.Text = "ชื่อกิจกรรม";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label62.Location = new System.Drawing.Point(36, 63);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 13);
            this.label62.TabIndex = 46;
            this.label62.Text = "รหัสกิจกรรม";
            // 
            // lblProject_act_id
            // 
            this.lblProject_act_id.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_act_id.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_act_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_act_id.Location = new System.Drawing.Point(107, 59);
            this.lblProject_act_id.Name = "lblProject_act_id";
            this.lblProject_act_id.Size = new System.Drawing.Size(241, 23);
            this.lblProject_act_id.TabIndex = 45;
            this.lblProject_act_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPoIdDept
            // 
            this.lblPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPoIdDept.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblPoIdDept.Location = new System.Drawing.Point(107, 11);
            this.lblPoIdDept.Name = "lblPoIdDept";
            this.lblPoIdDept.Size = new System.Drawing.Size(211, 22);
            this.lblPoIdDept.TabIndex = 25;
            this.lblPoIdDept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(33, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "รหัสโครงการ";
            // 
            // lblProject_Id
            // 
            this.lblProject_Id.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_Id.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_Id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_Id.Location = new System.Drawing.Point(107, 35);
            this.lblProject_Id.Name = "lblProject_Id";
            this.lblProject_Id.Size = new System.Drawing.Size(211, 22);
            this.lblProject_Id.TabIndex = 23;
            this.lblProject_Id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPanel_po_fund
            // 
            this.btnPanel_po_fund.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPanel_po_fund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPanel_po_fund.Location = new System.Drawing.Point(354, 10);
            this.btnPanel_po_fund.Name = "btnPanel_po_fund";
            this.btnPanel_po_fund.Size = new System.Drawing.Size(29, 25);
            this.btnPanel_po_fund.TabIndex = 1;
            this.btnPanel_po_fund.Text = "...";
            this.btnPanel_po_fund.UseVisualStyleBackColor = true;
            this.btnPanel_po_fund.Click += new System.EventHandler(this.btnPanel_po_fund_Click);
            // 
            // lblJorney_project_name
            // 
            this.lblJorney_project_name.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblJorney_project_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJorney_project_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblJorney_project_name.Location = new System.Drawing.Point(438, 32);
            this.lblJorney_project_name.Name = "lblJorney_project_name";
            this.lblJorney_project_name.Size = new System.Drawing.Size(656, 23);
            this.lblJorney_project_name.TabIndex = 14;
            // 
            // lblbudget_jorney
            // 
            this.lblbudget_jorney.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblbudget_jorney.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblbudget_jorney.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblbudget_jorney.Location = new System.Drawing.Point(321, 34);
            this.lblbudget_jorney.Name = "lblbudget_jorney";
            this.lblbudget_jorney.Size = new System.Drawing.Size(27, 22);
            this.lblbudget_jorney.TabIndex = 16;
            this.lblbudget_jorney.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label81.Location = new System.Drawing.Point(30, 87);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(70, 13);
            this.label81.TabIndex = 13;
            this.label81.Text = "หมวดรายจ่าย";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label82.Location = new System.Drawing.Point(46, 16);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(59, 13);
            this.label82.TabIndex = 11;
            this.label82.Text = "รหัสชุดเบิก";
            // 
            // lblJorney_type_po
            // 
            this.lblJorney_type_po.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblJorney_type_po.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJorney_type_po.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblJorney_type_po.Location = new System.Drawing.Point(438, 85);
            this.lblJorney_type_po.Name = "lblJorney_type_po";
            this.lblJorney_type_po.Size = new System.Drawing.Size(241, 22);
            this.lblJorney_type_po.TabIndex = 8;
            this.lblJorney_type_po.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblJorney_expen
            // 
            this.lblJorney_expen.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblJorney_expen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJorney_expen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblJorney_expen.Location = new System.Drawing.Point(107, 84);
            this.lblJorney_expen.Name = "lblJorney_expen";
            this.lblJorney_expen.Size = new System.Drawing.Size(241, 23);
            this.lblJorney_expen.TabIndex = 5;
            this.lblJorney_expen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label88.Location = new System.Drawing.Point(351, 89);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(81, 13);
            this.label88.TabIndex = 3;
            this.label88.Text = "ประเภทการเบิก";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label90.Location = new System.Drawing.Point(371, 40);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(61, 13);
            this.label90.TabIndex = 0;
            this.label90.Text = "ชื่อโครงการ";
            // 
            // groupBox15
            // 
            this.groupBox15.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox15.BackColor = System.Drawing.Color.Transparent;
            this.groupBox15.Controls.Add(this.dgMain);
            this.groupBox15.Location = new System.Drawing.Point(4, 129);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(1102, 224);
            this.groupBox15.TabIndex = 228;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "รายละเอียดข้อมูลชุดเบิกเงินกองทุน";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.Location = new System.Drawing.Point(11, 15);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1079, 205);
            this.dgMain.TabIndex = 16;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // panelfund_po
            // 
            this.panelfund_po.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelfund_po.BackColor = System.Drawing.SystemColors.Control;
            this.panelfund_po.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelfund_po.Controls.Add(this.cboYear);
            this.panelfund_po.Controls.Add(this.label10);
            this.panelfund_po.Controls.Add(this.btnSearch_po_jorney);
            this.panelfund_po.Controls.Add(this.label46);
            this.panelfund_po.Controls.Add(this.txtKeyword);
            this.panelfund_po.Controls.Add(this.label80);
            this.panelfund_po.Controls.Add(this.btnClose_fund_po);
            this.panelfund_po.Controls.Add(this.dgfund_po);
            this.panelfund_po.Location = new System.Drawing.Point(1122, 272);
            this.panelfund_po.Name = "panelfund_po";
            this.panelfund_po.Size = new System.Drawing.Size(491, 294);
            this.panelfund_po.TabIndex = 211;
            this.panelfund_po.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(10, 32);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 13);
            this.label10.TabIndex = 46;
            this.label10.Text = "ปีงบประมาณ";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(145, 33);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(105, 13);
            this.label46.TabIndex = 15;
            this.label46.Text = "รหัสชุดเบิกหน่วยงาน";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtKeyword.Location = new System.Drawing.Point(253, 30);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(165, 21);
            this.txtKeyword.TabIndex = 7;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.ForeColor = System.Drawing.Color.Black;
            this.label80.Location = new System.Drawing.Point(8, 10);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(92, 16);
            this.label80.TabIndex = 4;
            this.label80.Text = "เลือกรหัสชุดเบิก";
            // 
            // dgfund_po
            // 
            this.dgfund_po.AllowUserToAddRows = false;
            this.dgfund_po.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgfund_po.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgfund_po.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgfund_po.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgfund_po.Location = new System.Drawing.Point(5, 54);
            this.dgfund_po.Name = "dgfund_po";
            this.dgfund_po.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgfund_po.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgfund_po.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgfund_po.Size = new System.Drawing.Size(479, 210);
            this.dgfund_po.TabIndex = 9;
            this.dgfund_po.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgfund_po_CellDoubleClick);
            // 
            // btnSearch_po_jorney
            // 
            this.btnSearch_po_jorney.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_po_jorney.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_po_jorney.Image")));
            this.btnSearch_po_jorney.Location = new System.Drawing.Point(424, 29);
            this.btnSearch_po_jorney.Name = "btnSearch_po_jorney";
            this.btnSearch_po_jorney.Size = new System.Drawing.Size(60, 23);
            this.btnSearch_po_jorney.TabIndex = 8;
            this.btnSearch_po_jorney.Text = "ค้นหา";
            this.btnSearch_po_jorney.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch_po_jorney.UseVisualStyleBackColor = true;
            this.btnSearch_po_jorney.Click += new System.EventHandler(this.btnSearch_po_jorney_Click);
            // 
            // btnClose_fund_po
            // 
            this.btnClose_fund_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose_fund_po.Image = ((System.Drawing.Image)(resources.GetObject("btnClose_fund_po.Image")));
            this.btnClose_fund_po.Location = new System.Drawing.Point(430, 265);
            this.btnClose_fund_po.Name = "btnClose_fund_po";
            this.btnClose_fund_po.Size = new System.Drawing.Size(54, 23);
            this.btnClose_fund_po.TabIndex = 3;
            this.btnClose_fund_po.Text = "ปิด";
            this.btnClose_fund_po.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose_fund_po.UseVisualStyleBackColor = true;
            this.btnClose_fund_po.Click += new System.EventHandler(this.btnClose_fund_po_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Enabled = false;
            this.btnCancle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(1015, 152);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 26);
            this.btnCancle.TabIndex = 12;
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
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(934, 152);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 26);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(821, 152);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(108, 26);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(739, 152);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "บันทึก";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(908, 788);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 37);
            this.btnPrint.TabIndex = 226;
            this.btnPrint.Text = "พิมพ์";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(1006, 788);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 225;
            this.btnClose.Text = "     ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(76, 27);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 47;
            // 
            // frmPrintBookCer_fund
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1142, 828);
            this.Controls.Add(this.panelfund_po);
            this.Controls.Add(this.groupBox15);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox16);
            this.Name = "frmPrintBookCer_fund";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "จัดการข้อมูลพิมพ์ใบปิดใบสำคัญ/ใบเสร็จรับเงิน";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPrintBookCer_fund_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain2)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panelfund_po.ResumeLayout(false);
            this.panelfund_po.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgfund_po)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgMain2;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TextBox txtMoneyBook;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDetail_book;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNum_book;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblId_detail_fund;
        private System.Windows.Forms.TextBox txtMoney_fund;
        private System.Windows.Forms.ComboBox cboFact;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtList;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.MaskedTextBox mskDate_start;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label lblmoney_po;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label lblId_fund;
        private System.Windows.Forms.Label lblProject_act_name;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label lblProject_act_id;
        private System.Windows.Forms.Label lblPoIdDept;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblProject_Id;
        private System.Windows.Forms.Button btnPanel_po_fund;
        private System.Windows.Forms.Label lblJorney_project_name;
        private System.Windows.Forms.Label lblbudget_jorney;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label lblJorney_type_po;
        private System.Windows.Forms.Label lblJorney_expen;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.TextBox txtForpay;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox mskDate_stop;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panelfund_po;
        private YearControl cboYear;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnSearch_po_jorney;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Button btnClose_fund_po;
        private System.Windows.Forms.DataGridView dgfund_po;
    }
}
