namespace finance_project
{
    partial class frm_payOT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_payOT));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.rdorestday = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.rdoholliday = new System.Windows.Forms.RadioButton();
            this.rdonarmalday = new System.Windows.Forms.RadioButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datework = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CHK = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dateture = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCancle = new System.Windows.Forms.Button();
            this.txtMoney_per_hour = new System.Windows.Forms.TextBox();
            this.txtCompen_hour = new System.Windows.Forms.TextBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panelPo_compen = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSearch_po_compen = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.btnClose_compen_po = new System.Windows.Forms.Button();
            this.dgPo_compen = new System.Windows.Forms.DataGridView();
            this.lblSubPartiesName = new System.Windows.Forms.Label();
            this.lblSubPartiesID = new System.Windows.Forms.Label();
            this.btnAddSubParties = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnPanel_parties1 = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label62 = new System.Windows.Forms.Label();
            this.lblProject_act_id = new System.Windows.Forms.Label();
            this.lblProject_act_name = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblType_po_id = new System.Windows.Forms.Label();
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
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCompenDoc = new System.Windows.Forms.Button();
            this.btnCompenDetail = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_po_id = new System.Windows.Forms.TextBox();
            this.cboYear = new YearControl();
            this.cboUnit = new UnitPayControl();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panelPo_compen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo_compen)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.Transparent;
            this.groupBox10.Controls.Add(this.label7);
            this.groupBox10.Controls.Add(this.label6);
            this.groupBox10.Controls.Add(this.rdorestday);
            this.groupBox10.Controls.Add(this.label5);
            this.groupBox10.Controls.Add(this.rdoholliday);
            this.groupBox10.Controls.Add(this.rdonarmalday);
            this.groupBox10.Controls.Add(this.dataGridView1);
            this.groupBox10.Controls.Add(this.monthCalendar1);
            this.groupBox10.Controls.Add(this.label4);
            this.groupBox10.Controls.Add(this.btnCancle);
            this.groupBox10.Controls.Add(this.txtMoney_per_hour);
            this.groupBox10.Controls.Add(this.txtCompen_hour);
            this.groupBox10.Controls.Add(this.cboUnit);
            this.groupBox10.Controls.Add(this.btnDelete);
            this.groupBox10.Controls.Add(this.label47);
            this.groupBox10.Controls.Add(this.label55);
            this.groupBox10.Controls.Add(this.btnEdit);
            this.groupBox10.Controls.Add(this.btnSave);
            this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox10.Location = new System.Drawing.Point(430, 13);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(566, 364);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "เพิ่มข้อมูลวันปฎิบัติงาน";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("TH SarabunPSK", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(16, 300);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(394, 26);
            this.label7.TabIndex = 67;
            this.label7.Text = "** แต่ถ้าต้องการเพิ่มข้อมูลใหม่ให้คลิกที่ปุ่ม \"ยกเลิก\" เพื่อทำการรีเซ็ทข้อมูล";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("TH SarabunPSK", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(16, 280);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(515, 26);
            this.label6.TabIndex = 66;
            this.label6.Text = "** หมายเหตุ ถ้าต้องการลบข้อมูลให้คลิกที่ปุ่ม \"ลบวันที่ปฎิบัติงาน\" ก่อนแล้วคลิกที่ปุ่ม \"ลบ\" อีกครั้ง";
            // 
            // rdorestday
            // 
            this.rdorestday.AutoSize = true;
            this.rdorestday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rdorestday.Location = new System.Drawing.Point(372, 18);
            this.rdorestday.Name = "rdorestday";
            this.rdorestday.Size = new System.Drawing.Size(119, 17);
            this.rdorestday.TabIndex = 65;
            this.rdorestday.TabStop = true;
            this.rdorestday.Text = "วันหยุด (นักขัตฤกษ์)";
            this.rdorestday.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(33, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 64;
            this.label5.Text = "วันปฏิบัติงาน";
            // 
            // rdoholliday
            // 
            this.rdoholliday.AutoSize = true;
            this.rdoholliday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rdoholliday.Location = new System.Drawing.Point(240, 18);
            this.rdoholliday.Name = "rdoholliday";
            this.rdoholliday.Size = new System.Drawing.Size(126, 17);
            this.rdoholliday.TabIndex = 63;
            this.rdoholliday.TabStop = true;
            this.rdoholliday.Text = "วันหยุด (เสาร์-อาทิตย์)";
            this.rdoholliday.UseVisualStyleBackColor = true;
            this.rdoholliday.Click += new System.EventHandler(this.rdoholliday_Click);
            // 
            // rdonarmalday
            // 
            this.rdonarmalday.AutoSize = true;
            this.rdonarmalday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rdonarmalday.Location = new System.Drawing.Point(111, 18);
            this.rdonarmalday.Name = "rdonarmalday";
            this.rdonarmalday.Size = new System.Drawing.Size(120, 17);
            this.rdonarmalday.TabIndex = 62;
            this.rdonarmalday.TabStop = true;
            this.rdonarmalday.Text = "วันปกติ (จันทร์-ศุกร์)";
            this.rdonarmalday.UseVisualStyleBackColor = true;
            this.rdonarmalday.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.datework,
            this.CHK,
            this.delete,
            this.dateture});
            this.dataGridView1.Location = new System.Drawing.Point(198, 95);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(366, 183);
            this.dataGridView1.TabIndex = 61;
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick_1);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // datework
            // 
            this.datework.HeaderText = "วันที่ปฏิบัติงาน";
            this.datework.Name = "datework";
            this.datework.ReadOnly = true;
            this.datework.Width = 110;
            // 
            // CHK
            // 
            this.CHK.HeaderText = "วันหยุด";
            this.CHK.Name = "CHK";
            this.CHK.ReadOnly = true;
            this.CHK.Visible = false;
            // 
            // delete
            // 
            this.delete.HeaderText = "ลบ";
            this.delete.Name = "delete";
            this.delete.ReadOnly = true;
            this.delete.Text = "ลบวันที่ปฏิบัติงาน";
            this.delete.UseColumnTextForButtonValue = true;
            this.delete.Width = 90;
            // 
            // dateture
            // 
            this.dateture.HeaderText = "Column2";
            this.dateture.Name = "dateture";
            this.dateture.ReadOnly = true;
            this.dateture.Visible = false;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.BackColor = System.Drawing.Color.LemonChiffon;
            this.monthCalendar1.Location = new System.Drawing.Point(12, 108);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 60;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(9, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 58;
            this.label4.Text = "วันที่ปฏิบัติงาน";
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Enabled = false;
            this.btnCancle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(288, 326);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 27);
            this.btnCancle.TabIndex = 11;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // txtMoney_per_hour
            // 
            this.txtMoney_per_hour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoney_per_hour.Location = new System.Drawing.Point(132, 65);
            this.txtMoney_per_hour.Name = "txtMoney_per_hour";
            this.txtMoney_per_hour.Size = new System.Drawing.Size(229, 21);
            this.txtMoney_per_hour.TabIndex = 7;
            this.txtMoney_per_hour.TextChanged += new System.EventHandler(this.txtMoney_per_hour_TextChanged);
            this.txtMoney_per_hour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoney_per_hour_KeyDown);
            // 
            // txtCompen_hour
            // 
            this.txtCompen_hour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtCompen_hour.Location = new System.Drawing.Point(132, 41);
            this.txtCompen_hour.Name = "txtCompen_hour";
            this.txtCompen_hour.Size = new System.Drawing.Size(150, 21);
            this.txtCompen_hour.TabIndex = 5;
            this.txtCompen_hour.TextChanged += new System.EventHandler(this.txtCompen_hour_TextChanged);
            this.txtCompen_hour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCompen_hour_KeyDown);
            // 
            // btnDelete
            // 
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(207, 326);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 27);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_compen_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label47.Location = new System.Drawing.Point(33, 70);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(77, 13);
            this.label47.TabIndex = 56;
            this.label47.Text = "อัตราต่อจำนวน";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label55.Location = new System.Drawing.Point(33, 46);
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
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(88, 326);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(113, 27);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_compen_Click);
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(6, 326);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "บันทึก";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnAdd_compen_Click);
            // 
            // panelPo_compen
            // 
            this.panelPo_compen.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelPo_compen.BackColor = System.Drawing.SystemColors.Control;
            this.panelPo_compen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPo_compen.Controls.Add(this.cboYear);
            this.panelPo_compen.Controls.Add(this.label2);
            this.panelPo_compen.Controls.Add(this.btnSearch_po_compen);
            this.panelPo_compen.Controls.Add(this.label46);
            this.panelPo_compen.Controls.Add(this.txtKeyword);
            this.panelPo_compen.Controls.Add(this.label80);
            this.panelPo_compen.Controls.Add(this.btnClose_compen_po);
            this.panelPo_compen.Controls.Add(this.dgPo_compen);
            this.panelPo_compen.Location = new System.Drawing.Point(1000, 20);
            this.panelPo_compen.Name = "panelPo_compen";
            this.panelPo_compen.Size = new System.Drawing.Size(491, 294);
            this.panelPo_compen.TabIndex = 184;
            this.panelPo_compen.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(10, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 46;
            this.label2.Text = "ปีงบประมาณ";
            // 
            // btnSearch_po_compen
            // 
            this.btnSearch_po_compen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_po_compen.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_po_compen.Image")));
            this.btnSearch_po_compen.Location = new System.Drawing.Point(424, 29);
            this.btnSearch_po_compen.Name = "btnSearch_po_compen";
            this.btnSearch_po_compen.Size = new System.Drawing.Size(60, 23);
            this.btnSearch_po_compen.TabIndex = 8;
            this.btnSearch_po_compen.Text = "ค้นหา";
            this.btnSearch_po_compen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch_po_compen.UseVisualStyleBackColor = true;
            this.btnSearch_po_compen.Click += new System.EventHandler(this.btnSearch_po_compen_Click);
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
            // btnClose_compen_po
            // 
            this.btnClose_compen_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose_compen_po.Image = ((System.Drawing.Image)(resources.GetObject("btnClose_compen_po.Image")));
            this.btnClose_compen_po.Location = new System.Drawing.Point(430, 265);
            this.btnClose_compen_po.Name = "btnClose_compen_po";
            this.btnClose_compen_po.Size = new System.Drawing.Size(54, 23);
            this.btnClose_compen_po.TabIndex = 3;
            this.btnClose_compen_po.Text = "ปิด";
            this.btnClose_compen_po.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose_compen_po.UseVisualStyleBackColor = true;
            this.btnClose_compen_po.Click += new System.EventHandler(this.btnClose_compen_po_Click);
            // 
            // dgPo_compen
            // 
            this.dgPo_compen.AllowUserToAddRows = false;
            this.dgPo_compen.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPo_compen.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPo_compen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPo_compen.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgPo_compen.Location = new System.Drawing.Point(5, 54);
            this.dgPo_compen.Name = "dgPo_compen";
            this.dgPo_compen.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPo_compen.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgPo_compen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPo_compen.Size = new System.Drawing.Size(479, 210);
            this.dgPo_compen.TabIndex = 9;
            this.dgPo_compen.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPo_compen_CellDoubleClick_1);
            // 
            // lblSubPartiesName
            // 
            this.lblSubPartiesName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblSubPartiesName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSubPartiesName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblSubPartiesName.Location = new System.Drawing.Point(126, 38);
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
            this.lblSubPartiesID.Location = new System.Drawing.Point(126, 13);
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
            this.btnAddSubParties.Location = new System.Drawing.Point(251, 65);
            this.btnAddSubParties.Name = "btnAddSubParties";
            this.btnAddSubParties.Size = new System.Drawing.Size(104, 26);
            this.btnAddSubParties.TabIndex = 4;
            this.btnAddSubParties.Text = "คลิกที่นี่";
            this.btnAddSubParties.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddSubParties.UseVisualStyleBackColor = true;
            this.btnAddSubParties.Click += new System.EventHandler(this.btnAddSubParties_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("TH SarabunPSK", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(130, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 22);
            this.label3.TabIndex = 25;
            this.label3.Text = "ถ้าไม่มีข้อมูลผู้รับเงินย่อย";
            // 
            // btnPanel_parties1
            // 
            this.btnPanel_parties1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPanel_parties1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPanel_parties1.Location = new System.Drawing.Point(328, 11);
            this.btnPanel_parties1.Name = "btnPanel_parties1";
            this.btnPanel_parties1.Size = new System.Drawing.Size(28, 25);
            this.btnPanel_parties1.TabIndex = 3;
            this.btnPanel_parties1.Text = "...";
            this.btnPanel_parties1.UseVisualStyleBackColor = true;
            this.btnPanel_parties1.Click += new System.EventHandler(this.btnPanel_parties1_Click);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label53.Location = new System.Drawing.Point(27, 18);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(84, 13);
            this.label53.TabIndex = 30;
            this.label53.Text = "รหัสผู้รับเงินย่อย";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label54.Location = new System.Drawing.Point(27, 44);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(78, 13);
            this.label54.TabIndex = 21;
            this.label54.Text = "ชื่อผู้รับเงินย่อย";
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox11.BackColor = System.Drawing.Color.Transparent;
            this.groupBox11.Controls.Add(this.dgMain);
            this.groupBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox11.Location = new System.Drawing.Point(12, 376);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(984, 344);
            this.groupBox11.TabIndex = 12;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "รายละเอียดข้อมูลค่าตอบแทน";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(6, 19);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(963, 319);
            this.dgMain.TabIndex = 13;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCompen_CellClick);
            // 
            // groupBox12
            // 
            this.groupBox12.BackColor = System.Drawing.Color.Transparent;
            this.groupBox12.Controls.Add(this.label62);
            this.groupBox12.Controls.Add(this.lblProject_act_id);
            this.groupBox12.Controls.Add(this.lblProject_act_name);
            this.groupBox12.Controls.Add(this.label8);
            this.groupBox12.Controls.Add(this.lblType_po_id);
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
            this.groupBox12.Location = new System.Drawing.Point(11, 2);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(419, 281);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "เลือกข้อมูลชุดเบิก";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label62.Location = new System.Drawing.Point(50, 100);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 13);
            this.label62.TabIndex = 52;
            this.label62.Text = "รหัสกิจกรรม";
            // 
            // lblProject_act_id
            // 
            this.lblProject_act_id.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_act_id.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_act_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_act_id.Location = new System.Drawing.Point(118, 95);
            this.lblProject_act_id.Name = "lblProject_act_id";
            this.lblProject_act_id.Size = new System.Drawing.Size(183, 23);
            this.lblProject_act_id.TabIndex = 51;
            this.lblProject_act_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProject_act_name
            // 
            this.lblProject_act_name.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_act_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_act_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_act_name.Location = new System.Drawing.Point(118, 119);
            this.lblProject_act_name.Name = "lblProject_act_name";
            this.lblProject_act_name.Size = new System.Drawing.Size(295, 36);
            this.lblProject_act_name.TabIndex = 50;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new System.Drawing.Point(56, 120);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 13);
            this.label8.TabIndex = 49;
            this.label8.Text = "ชื่อกิจกรรม";
            // 
            // lblType_po_id
            // 
            this.lblType_po_id.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblType_po_id.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblType_po_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblType_po_id.Location = new System.Drawing.Point(340, 182);
            this.lblType_po_id.Name = "lblType_po_id";
            this.lblType_po_id.Size = new System.Drawing.Size(26, 22);
            this.lblType_po_id.TabIndex = 27;
            this.lblType_po_id.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPoIdDept
            // 
            this.lblPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPoIdDept.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblPoIdDept.Location = new System.Drawing.Point(118, 13);
            this.lblPoIdDept.Name = "lblPoIdDept";
            this.lblPoIdDept.Size = new System.Drawing.Size(220, 22);
            this.lblPoIdDept.TabIndex = 26;
            this.lblPoIdDept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(48, 41);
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
            this.lblProject_Id.Location = new System.Drawing.Point(118, 36);
            this.lblProject_Id.Name = "lblProject_Id";
            this.lblProject_Id.Size = new System.Drawing.Size(220, 22);
            this.lblProject_Id.TabIndex = 24;
            this.lblProject_Id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label125.Location = new System.Drawing.Point(6, 259);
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
            this.lbltotal_money_compen.Location = new System.Drawing.Point(118, 254);
            this.lbltotal_money_compen.Name = "lbltotal_money_compen";
            this.lbltotal_money_compen.Size = new System.Drawing.Size(248, 23);
            this.lbltotal_money_compen.TabIndex = 22;
            this.lbltotal_money_compen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblbudget_id_com
            // 
            this.lblbudget_id_com.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblbudget_id_com.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblbudget_id_com.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblbudget_id_com.Location = new System.Drawing.Point(340, 36);
            this.lblbudget_id_com.Name = "lblbudget_id_com";
            this.lblbudget_id_com.Size = new System.Drawing.Size(26, 22);
            this.lblbudget_id_com.TabIndex = 16;
            this.lblbudget_id_com.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPanel_compen_po
            // 
            this.btnPanel_compen_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPanel_compen_po.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPanel_compen_po.Location = new System.Drawing.Point(339, 12);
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
            this.lblProject_compen.Location = new System.Drawing.Point(118, 59);
            this.lblProject_compen.Name = "lblProject_compen";
            this.lblProject_compen.Size = new System.Drawing.Size(295, 35);
            this.lblProject_compen.TabIndex = 14;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label59.Location = new System.Drawing.Point(45, 156);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(70, 13);
            this.label59.TabIndex = 13;
            this.label59.Text = "หมวดรายจ่าย";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label60.Location = new System.Drawing.Point(56, 18);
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
            this.lblMoney_po_compen.Location = new System.Drawing.Point(118, 206);
            this.lblMoney_po_compen.Name = "lblMoney_po_compen";
            this.lblMoney_po_compen.Size = new System.Drawing.Size(248, 23);
            this.lblMoney_po_compen.TabIndex = 9;
            this.lblMoney_po_compen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPo_compen_name
            // 
            this.lblPo_compen_name.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPo_compen_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPo_compen_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblPo_compen_name.Location = new System.Drawing.Point(118, 181);
            this.lblPo_compen_name.Name = "lblPo_compen_name";
            this.lblPo_compen_name.Size = new System.Drawing.Size(220, 24);
            this.lblPo_compen_name.TabIndex = 8;
            this.lblPo_compen_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDate_po_compen
            // 
            this.lblDate_po_compen.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblDate_po_compen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDate_po_compen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDate_po_compen.Location = new System.Drawing.Point(118, 230);
            this.lblDate_po_compen.Name = "lblDate_po_compen";
            this.lblDate_po_compen.Size = new System.Drawing.Size(248, 23);
            this.lblDate_po_compen.TabIndex = 7;
            this.lblDate_po_compen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBudget_compen
            // 
            this.lblBudget_compen.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblBudget_compen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBudget_compen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblBudget_compen.Location = new System.Drawing.Point(118, 156);
            this.lblBudget_compen.Name = "lblBudget_compen";
            this.lblBudget_compen.Size = new System.Drawing.Size(248, 24);
            this.lblBudget_compen.TabIndex = 5;
            this.lblBudget_compen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label65.Location = new System.Drawing.Point(57, 211);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(58, 13);
            this.label65.TabIndex = 4;
            this.label65.Text = "จำนวนเงิน";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label66.Location = new System.Drawing.Point(34, 182);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(81, 13);
            this.label66.TabIndex = 3;
            this.label66.Text = "ประเภทการเบิก";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label67.Location = new System.Drawing.Point(36, 235);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(79, 13);
            this.label67.TabIndex = 2;
            this.label67.Text = "วันที่ออกใบเบิก";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label70.Location = new System.Drawing.Point(54, 62);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(61, 13);
            this.label70.TabIndex = 0;
            this.label70.Text = "ชื่อโครงการ";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(896, 726);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "     ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(556, 726);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 37);
            this.btnPrint.TabIndex = 182;
            this.btnPrint.Text = "พิมพ์";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblSubPartiesID);
            this.groupBox1.Controls.Add(this.label54);
            this.groupBox1.Controls.Add(this.label53);
            this.groupBox1.Controls.Add(this.btnPanel_parties1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnAddSubParties);
            this.groupBox1.Controls.Add(this.lblSubPartiesName);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox1.Location = new System.Drawing.Point(11, 283);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(418, 94);
            this.groupBox1.TabIndex = 183;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "เลือกข้อมูลผู้รับเงินย่อย";
            // 
            // btnCompenDoc
            // 
            this.btnCompenDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCompenDoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCompenDoc.ForeColor = System.Drawing.Color.Black;
            this.btnCompenDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnCompenDoc.Image")));
            this.btnCompenDoc.Location = new System.Drawing.Point(654, 726);
            this.btnCompenDoc.Name = "btnCompenDoc";
            this.btnCompenDoc.Size = new System.Drawing.Size(115, 37);
            this.btnCompenDoc.TabIndex = 185;
            this.btnCompenDoc.Text = "พิมพ์ใบหลักฐานการจ่ายเงิน";
            this.btnCompenDoc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCompenDoc.UseVisualStyleBackColor = true;
            this.btnCompenDoc.Click += new System.EventHandler(this.btnCompenDoc_Click);
            // 
            // btnCompenDetail
            // 
            this.btnCompenDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCompenDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCompenDetail.ForeColor = System.Drawing.Color.Black;
            this.btnCompenDetail.Image = ((System.Drawing.Image)(resources.GetObject("btnCompenDetail.Image")));
            this.btnCompenDetail.Location = new System.Drawing.Point(775, 726);
            this.btnCompenDetail.Name = "btnCompenDetail";
            this.btnCompenDetail.Size = new System.Drawing.Size(115, 37);
            this.btnCompenDetail.TabIndex = 186;
            this.btnCompenDetail.Text = "พิมพ์บัญชีลงเวลาปฏิบัติงาน";
            this.btnCompenDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCompenDetail.UseVisualStyleBackColor = true;
            this.btnCompenDetail.Click += new System.EventHandler(this.btnCompenDetail_Click);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(18, 729);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(114, 13);
            this.label23.TabIndex = 188;
            this.label23.Text = "ค้นหาข้อมูลค่าตอบแทน";
            // 
            // txt_po_id
            // 
            this.txt_po_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_po_id.Location = new System.Drawing.Point(138, 726);
            this.txt_po_id.Name = "txt_po_id";
            this.txt_po_id.Size = new System.Drawing.Size(220, 20);
            this.txt_po_id.TabIndex = 187;
            this.txt_po_id.TextChanged += new System.EventHandler(this.txt_po_id_TextChanged);
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(76, 27);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 47;
            // 
            // cboUnit
            // 
            this.cboUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboUnit.Location = new System.Drawing.Point(281, 38);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(85, 28);
            this.cboUnit.TabIndex = 6;
            // 
            // frm_payOT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1008, 765);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txt_po_id);
            this.Controls.Add(this.btnCompenDetail);
            this.Controls.Add(this.btnCompenDoc);
            this.Controls.Add(this.panelPo_compen);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox12);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_payOT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "หน้าจอค่าตอบแทน";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_pay_Load);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panelPo_compen.ResumeLayout(false);
            this.panelPo_compen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo_compen)).EndInit();
            this.groupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button btnPanel_parties1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.TextBox txtMoney_per_hour;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox txtCompen_hour;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.GroupBox groupBox12;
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
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label lbltotal_money_compen;
        private System.Windows.Forms.Label lblProject_Id;
        private UnitPayControl cboUnit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnAddSubParties;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPoIdDept;
        private System.Windows.Forms.Label lblSubPartiesID;
        private System.Windows.Forms.Label lblSubPartiesName;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.RadioButton rdonarmalday;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rdoholliday;
        private System.Windows.Forms.Panel panelPo_compen;
        private YearControl cboYear;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSearch_po_compen;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Button btnClose_compen_po;
        private System.Windows.Forms.DataGridView dgPo_compen;
        private System.Windows.Forms.Button btnCompenDoc;
        private System.Windows.Forms.Button btnCompenDetail;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txt_po_id;
        private System.Windows.Forms.RadioButton rdorestday;
        private System.Windows.Forms.Label lblType_po_id;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn datework;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CHK;
        private System.Windows.Forms.DataGridViewButtonColumn delete;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateture;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label lblProject_act_id;
        private System.Windows.Forms.Label lblProject_act_name;
        private System.Windows.Forms.Label label8;
    }
}
