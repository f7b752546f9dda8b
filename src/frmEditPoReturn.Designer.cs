namespace finance_project
{
    partial class frmEditPoReturn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditPoReturn));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label24 = new System.Windows.Forms.Label();
            this.btnShowPnPo = new System.Windows.Forms.Button();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.panelPo = new System.Windows.Forms.Panel();
            this.cboYear = new YearControl();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSearchPo = new System.Windows.Forms.Button();
            this.label56 = new System.Windows.Forms.Label();
            this.txtKeywordPo = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.btnClosePnPo = new System.Windows.Forms.Button();
            this.dgPnPo = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtPoIdDept2 = new System.Windows.Forms.TextBox();
            this.cbo_type_po = new TypePoControl();
            this.btn_del_sub_parties = new System.Windows.Forms.Button();
            this.list_sub_parties = new System.Windows.Forms.ListBox();
            this.txt_sub_parties_name = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.btn_del_parties = new System.Windows.Forms.Button();
            this.list_parties = new System.Windows.Forms.ListBox();
            this.txt_parties_name = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.btn_del_check = new System.Windows.Forms.Button();
            this.list_check = new System.Windows.Forms.ListBox();
            this.txt_check_name = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cbo_expenditure = new System.Windows.Forms.ComboBox();
            this.btn_del_commit = new System.Windows.Forms.Button();
            this.list_commit = new System.Windows.Forms.ListBox();
            this.txt_commit_name = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_money_po = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_po_object = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_book_id = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_own_po_name = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.msk_date = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pn_showdata = new System.Windows.Forms.Panel();
            this.btn_close_pn = new System.Windows.Forms.Button();
            this.dg_showperson = new System.Windows.Forms.DataGridView();
            this.panelPo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPnPo)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.pn_showdata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_showperson)).BeginInit();
            this.SuspendLayout();
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(12, 14);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(236, 29);
            this.label24.TabIndex = 148;
            this.label24.Text = "แก้ไขชุดเบิกที่ถูกตีกลับ";
            // 
            // btnShowPnPo
            // 
            this.btnShowPnPo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowPnPo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnShowPnPo.Location = new System.Drawing.Point(227, 70);
            this.btnShowPnPo.Name = "btnShowPnPo";
            this.btnShowPnPo.Size = new System.Drawing.Size(31, 23);
            this.btnShowPnPo.TabIndex = 150;
            this.btnShowPnPo.Text = "...";
            this.btnShowPnPo.UseVisualStyleBackColor = true;
            this.btnShowPnPo.Click += new System.EventHandler(this.btnShowPnPo_Click);
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtPoIdDept.Location = new System.Drawing.Point(93, 71);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new System.Drawing.Size(129, 20);
            this.txtPoIdDept.TabIndex = 149;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.Location = new System.Drawing.Point(23, 73);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(67, 13);
            this.label60.TabIndex = 151;
            this.label60.Text = "ค้นหาชุดเบิก";
            // 
            // panelPo
            // 
            this.panelPo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelPo.BackColor = System.Drawing.SystemColors.Control;
            this.panelPo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPo.Controls.Add(this.cboYear);
            this.panelPo.Controls.Add(this.label2);
            this.panelPo.Controls.Add(this.btnSearchPo);
            this.panelPo.Controls.Add(this.label56);
            this.panelPo.Controls.Add(this.txtKeywordPo);
            this.panelPo.Controls.Add(this.label57);
            this.panelPo.Controls.Add(this.btnClosePnPo);
            this.panelPo.Controls.Add(this.dgPnPo);
            this.panelPo.Location = new System.Drawing.Point(402, 418);
            this.panelPo.Name = "panelPo";
            this.panelPo.Size = new System.Drawing.Size(488, 290);
            this.panelPo.TabIndex = 152;
            this.panelPo.Visible = false;
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(71, 25);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 43;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(5, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 42;
            this.label2.Text = "ปีงบประมาณ";
            // 
            // btnSearchPo
            // 
            this.btnSearchPo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearchPo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchPo.Location = new System.Drawing.Point(360, 26);
            this.btnSearchPo.Name = "btnSearchPo";
            this.btnSearchPo.Size = new System.Drawing.Size(60, 23);
            this.btnSearchPo.TabIndex = 8;
            this.btnSearchPo.Text = "ค้นหา";
            this.btnSearchPo.UseVisualStyleBackColor = true;
            this.btnSearchPo.Click += new System.EventHandler(this.btnSearchPo_Click);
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
            // txtKeywordPo
            // 
            this.txtKeywordPo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKeywordPo.Location = new System.Drawing.Point(249, 27);
            this.txtKeywordPo.Name = "txtKeywordPo";
            this.txtKeywordPo.Size = new System.Drawing.Size(106, 20);
            this.txtKeywordPo.TabIndex = 7;
            this.txtKeywordPo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeywordPo_KeyDown);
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
            // btnClosePnPo
            // 
            this.btnClosePnPo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePnPo.Location = new System.Drawing.Point(429, 261);
            this.btnClosePnPo.Name = "btnClosePnPo";
            this.btnClosePnPo.Size = new System.Drawing.Size(54, 23);
            this.btnClosePnPo.TabIndex = 3;
            this.btnClosePnPo.Text = "ปิด";
            this.btnClosePnPo.UseVisualStyleBackColor = true;
            this.btnClosePnPo.Click += new System.EventHandler(this.btnClosePnPo_Click);
            // 
            // dgPnPo
            // 
            this.dgPnPo.AllowUserToAddRows = false;
            this.dgPnPo.AllowUserToDeleteRows = false;
            this.dgPnPo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPnPo.Location = new System.Drawing.Point(4, 51);
            this.dgPnPo.Name = "dgPnPo";
            this.dgPnPo.ReadOnly = true;
            this.dgPnPo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPnPo.Size = new System.Drawing.Size(479, 210);
            this.dgPnPo.TabIndex = 9;
            this.dgPnPo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPnPo_CellDoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.txtPoIdDept2);
            this.groupBox2.Controls.Add(this.cbo_type_po);
            this.groupBox2.Controls.Add(this.btn_del_sub_parties);
            this.groupBox2.Controls.Add(this.list_sub_parties);
            this.groupBox2.Controls.Add(this.txt_sub_parties_name);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.btn_del_parties);
            this.groupBox2.Controls.Add(this.list_parties);
            this.groupBox2.Controls.Add(this.txt_parties_name);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.btn_del_check);
            this.groupBox2.Controls.Add(this.list_check);
            this.groupBox2.Controls.Add(this.txt_check_name);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.cbo_expenditure);
            this.groupBox2.Controls.Add(this.btn_del_commit);
            this.groupBox2.Controls.Add(this.list_commit);
            this.groupBox2.Controls.Add(this.txt_commit_name);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txt_money_po);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txt_po_object);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txt_book_id);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txt_own_po_name);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.msk_date);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Location = new System.Drawing.Point(12, 99);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(853, 230);
            this.groupBox2.TabIndex = 153;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "รายละเอียดชุดเบิก";
            // 
            // txtPoIdDept2
            // 
            this.txtPoIdDept2.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoIdDept2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtPoIdDept2.ForeColor = System.Drawing.Color.Red;
            this.txtPoIdDept2.Location = new System.Drawing.Point(19, 28);
            this.txtPoIdDept2.Name = "txtPoIdDept2";
            this.txtPoIdDept2.ReadOnly = true;
            this.txtPoIdDept2.Size = new System.Drawing.Size(126, 20);
            this.txtPoIdDept2.TabIndex = 117;
            this.txtPoIdDept2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbo_type_po
            // 
            this.cbo_type_po.Location = new System.Drawing.Point(434, 26);
            this.cbo_type_po.Name = "cbo_type_po";
            this.cbo_type_po.Size = new System.Drawing.Size(129, 26);
            this.cbo_type_po.TabIndex = 3;
            // 
            // btn_del_sub_parties
            // 
            this.btn_del_sub_parties.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del_sub_parties.Enabled = false;
            this.btn_del_sub_parties.Image = ((System.Drawing.Image)(resources.GetObject("btn_del_sub_parties.Image")));
            this.btn_del_sub_parties.Location = new System.Drawing.Point(799, 143);
            this.btn_del_sub_parties.Name = "btn_del_sub_parties";
            this.btn_del_sub_parties.Size = new System.Drawing.Size(26, 23);
            this.btn_del_sub_parties.TabIndex = 19;
            this.btn_del_sub_parties.UseVisualStyleBackColor = true;
            this.btn_del_sub_parties.Click += new System.EventHandler(this.btn_del_sub_parties_Click);
            // 
            // list_sub_parties
            // 
            this.list_sub_parties.BackColor = System.Drawing.SystemColors.Info;
            this.list_sub_parties.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.list_sub_parties.FormattingEnabled = true;
            this.list_sub_parties.HorizontalScrollbar = true;
            this.list_sub_parties.Location = new System.Drawing.Point(629, 143);
            this.list_sub_parties.Name = "list_sub_parties";
            this.list_sub_parties.Size = new System.Drawing.Size(167, 80);
            this.list_sub_parties.TabIndex = 18;
            this.list_sub_parties.Click += new System.EventHandler(this.list_sub_parties_Click);
            // 
            // txt_sub_parties_name
            // 
            this.txt_sub_parties_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_sub_parties_name.Location = new System.Drawing.Point(629, 118);
            this.txt_sub_parties_name.Name = "txt_sub_parties_name";
            this.txt_sub_parties_name.Size = new System.Drawing.Size(167, 20);
            this.txt_sub_parties_name.TabIndex = 11;
            this.txt_sub_parties_name.TextChanged += new System.EventHandler(this.txt_sub_parties_name_TextChanged);
            this.txt_sub_parties_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sub_parties_name_KeyDown);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(627, 102);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(120, 13);
            this.label29.TabIndex = 139;
            this.label29.Text = "ข้อมูลผู้ขาย/ผู้รับเงินย่อย";
            // 
            // btn_del_parties
            // 
            this.btn_del_parties.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del_parties.Enabled = false;
            this.btn_del_parties.Image = ((System.Drawing.Image)(resources.GetObject("btn_del_parties.Image")));
            this.btn_del_parties.Location = new System.Drawing.Point(599, 143);
            this.btn_del_parties.Name = "btn_del_parties";
            this.btn_del_parties.Size = new System.Drawing.Size(26, 23);
            this.btn_del_parties.TabIndex = 17;
            this.btn_del_parties.UseVisualStyleBackColor = true;
            this.btn_del_parties.Click += new System.EventHandler(this.btn_del_parties_Click);
            // 
            // list_parties
            // 
            this.list_parties.BackColor = System.Drawing.SystemColors.Info;
            this.list_parties.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.list_parties.FormattingEnabled = true;
            this.list_parties.HorizontalScrollbar = true;
            this.list_parties.Location = new System.Drawing.Point(435, 143);
            this.list_parties.Name = "list_parties";
            this.list_parties.Size = new System.Drawing.Size(163, 80);
            this.list_parties.TabIndex = 16;
            this.list_parties.Click += new System.EventHandler(this.list_parties_Click);
            // 
            // txt_parties_name
            // 
            this.txt_parties_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_parties_name.Location = new System.Drawing.Point(435, 118);
            this.txt_parties_name.Name = "txt_parties_name";
            this.txt_parties_name.Size = new System.Drawing.Size(163, 20);
            this.txt_parties_name.TabIndex = 10;
            this.txt_parties_name.TextChanged += new System.EventHandler(this.txt_parties_name_TextChanged);
            this.txt_parties_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_parties_name_KeyDown);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(433, 102);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 13);
            this.label28.TabIndex = 136;
            this.label28.Text = "ข้อมูลหลักผู้ขาย";
            // 
            // btn_del_check
            // 
            this.btn_del_check.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del_check.Enabled = false;
            this.btn_del_check.Image = ((System.Drawing.Image)(resources.GetObject("btn_del_check.Image")));
            this.btn_del_check.Location = new System.Drawing.Point(404, 143);
            this.btn_del_check.Name = "btn_del_check";
            this.btn_del_check.Size = new System.Drawing.Size(26, 23);
            this.btn_del_check.TabIndex = 15;
            this.btn_del_check.UseVisualStyleBackColor = true;
            this.btn_del_check.Click += new System.EventHandler(this.btn_del_check_Click);
            // 
            // list_check
            // 
            this.list_check.BackColor = System.Drawing.SystemColors.Info;
            this.list_check.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.list_check.FormattingEnabled = true;
            this.list_check.HorizontalScrollbar = true;
            this.list_check.Location = new System.Drawing.Point(231, 143);
            this.list_check.Name = "list_check";
            this.list_check.Size = new System.Drawing.Size(170, 80);
            this.list_check.TabIndex = 14;
            this.list_check.Click += new System.EventHandler(this.list_check_Click);
            // 
            // txt_check_name
            // 
            this.txt_check_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_check_name.Location = new System.Drawing.Point(231, 118);
            this.txt_check_name.Name = "txt_check_name";
            this.txt_check_name.Size = new System.Drawing.Size(170, 20);
            this.txt_check_name.TabIndex = 9;
            this.txt_check_name.TextChanged += new System.EventHandler(this.txt_check_name_TextChanged);
            this.txt_check_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_check_name_KeyDown);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(229, 102);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(77, 13);
            this.label27.TabIndex = 133;
            this.label27.Text = "ข้อมูลผู้ตรวจรับ";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 59);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 13);
            this.label19.TabIndex = 126;
            this.label19.Text = "หมวดรายจ่าย";
            // 
            // cbo_expenditure
            // 
            this.cbo_expenditure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_expenditure.FormattingEnabled = true;
            this.cbo_expenditure.Location = new System.Drawing.Point(18, 74);
            this.cbo_expenditure.Name = "cbo_expenditure";
            this.cbo_expenditure.Size = new System.Drawing.Size(148, 21);
            this.cbo_expenditure.TabIndex = 5;
            // 
            // btn_del_commit
            // 
            this.btn_del_commit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del_commit.Enabled = false;
            this.btn_del_commit.Image = ((System.Drawing.Image)(resources.GetObject("btn_del_commit.Image")));
            this.btn_del_commit.Location = new System.Drawing.Point(201, 143);
            this.btn_del_commit.Name = "btn_del_commit";
            this.btn_del_commit.Size = new System.Drawing.Size(26, 23);
            this.btn_del_commit.TabIndex = 13;
            this.btn_del_commit.UseVisualStyleBackColor = true;
            this.btn_del_commit.Click += new System.EventHandler(this.btn_del_commit_Click);
            // 
            // list_commit
            // 
            this.list_commit.BackColor = System.Drawing.SystemColors.Info;
            this.list_commit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.list_commit.FormattingEnabled = true;
            this.list_commit.HorizontalScrollbar = true;
            this.list_commit.Location = new System.Drawing.Point(18, 143);
            this.list_commit.Name = "list_commit";
            this.list_commit.Size = new System.Drawing.Size(180, 80);
            this.list_commit.TabIndex = 12;
            this.list_commit.Click += new System.EventHandler(this.list_commit_Click);
            // 
            // txt_commit_name
            // 
            this.txt_commit_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_commit_name.Location = new System.Drawing.Point(18, 118);
            this.txt_commit_name.Name = "txt_commit_name";
            this.txt_commit_name.Size = new System.Drawing.Size(180, 20);
            this.txt_commit_name.TabIndex = 8;
            this.txt_commit_name.TextChanged += new System.EventHandler(this.txt_commit_name_TextChanged);
            this.txt_commit_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_commit_name_KeyDown);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(16, 102);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 13);
            this.label26.TabIndex = 124;
            this.label26.Text = "ข้อมูลผู้จัดซื้อ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(591, 59);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 13);
            this.label15.TabIndex = 122;
            this.label15.Text = "จำนวนเงินที่เบิก";
            // 
            // txt_money_po
            // 
            this.txt_money_po.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_money_po.Location = new System.Drawing.Point(594, 75);
            this.txt_money_po.Name = "txt_money_po";
            this.txt_money_po.Size = new System.Drawing.Size(121, 20);
            this.txt_money_po.TabIndex = 7;
            this.txt_money_po.TextChanged += new System.EventHandler(this.txt_money_po_TextChanged);
            this.txt_money_po.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_money_po_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(170, 59);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 13);
            this.label14.TabIndex = 120;
            this.label14.Text = "วัตถุประสงค์การเบิก";
            // 
            // txt_po_object
            // 
            this.txt_po_object.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_po_object.Location = new System.Drawing.Point(172, 75);
            this.txt_po_object.Name = "txt_po_object";
            this.txt_po_object.Size = new System.Drawing.Size(411, 20);
            this.txt_po_object.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(562, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(99, 13);
            this.label13.TabIndex = 118;
            this.label13.Text = "เลขที่หนังสือราชการ";
            // 
            // txt_book_id
            // 
            this.txt_book_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_book_id.Location = new System.Drawing.Point(565, 28);
            this.txt_book_id.Name = "txt_book_id";
            this.txt_book_id.Size = new System.Drawing.Size(150, 20);
            this.txt_book_id.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(435, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 13);
            this.label12.TabIndex = 116;
            this.label12.Text = "ประเภทชุดเบิก";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(253, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 115;
            this.label11.Text = "ผู้ขอเบิก";
            // 
            // txt_own_po_name
            // 
            this.txt_own_po_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_own_po_name.Location = new System.Drawing.Point(256, 29);
            this.txt_own_po_name.Name = "txt_own_po_name";
            this.txt_own_po_name.Size = new System.Drawing.Size(176, 20);
            this.txt_own_po_name.TabIndex = 2;
            this.txt_own_po_name.TextChanged += new System.EventHandler(this.txt_own_po_name_TextChanged);
            this.txt_own_po_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_own_po_name_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(169, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 13);
            this.label10.TabIndex = 113;
            this.label10.Text = "วันที่";
            // 
            // msk_date
            // 
            this.msk_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.msk_date.Location = new System.Drawing.Point(172, 29);
            this.msk_date.Mask = "##/##/####";
            this.msk_date.Name = "msk_date";
            this.msk_date.Size = new System.Drawing.Size(78, 20);
            this.msk_date.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 13);
            this.label9.TabIndex = 111;
            this.label9.Text = "รหัสชุดเบิก (หน่วยงาน)";
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(577, 335);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(188, 37);
            this.btnSave.TabIndex = 154;
            this.btnSave.Text = "บันทึกการแก้ไขและส่งชุดเบิก";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(771, 335);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 155;
            this.btnClose.Text = "     ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pn_showdata
            // 
            this.pn_showdata.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pn_showdata.BackColor = System.Drawing.SystemColors.Control;
            this.pn_showdata.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pn_showdata.Controls.Add(this.btn_close_pn);
            this.pn_showdata.Controls.Add(this.dg_showperson);
            this.pn_showdata.Location = new System.Drawing.Point(83, 543);
            this.pn_showdata.Name = "pn_showdata";
            this.pn_showdata.Size = new System.Drawing.Size(292, 160);
            this.pn_showdata.TabIndex = 156;
            this.pn_showdata.Visible = false;
            // 
            // btn_close_pn
            // 
            this.btn_close_pn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close_pn.Image = ((System.Drawing.Image)(resources.GetObject("btn_close_pn.Image")));
            this.btn_close_pn.Location = new System.Drawing.Point(262, 1);
            this.btn_close_pn.Name = "btn_close_pn";
            this.btn_close_pn.Size = new System.Drawing.Size(23, 23);
            this.btn_close_pn.TabIndex = 10;
            this.btn_close_pn.UseVisualStyleBackColor = true;
            this.btn_close_pn.Click += new System.EventHandler(this.btn_close_pn_Click);
            // 
            // dg_showperson
            // 
            this.dg_showperson.AllowUserToAddRows = false;
            this.dg_showperson.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_showperson.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_showperson.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_showperson.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_showperson.Location = new System.Drawing.Point(4, 25);
            this.dg_showperson.Name = "dg_showperson";
            this.dg_showperson.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_showperson.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_showperson.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_showperson.Size = new System.Drawing.Size(282, 128);
            this.dg_showperson.TabIndex = 9;
            this.dg_showperson.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_showperson_CellDoubleClick);
            this.dg_showperson.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_showperson_KeyDown);
            // 
            // frmEditPoReturn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(902, 734);
            this.Controls.Add(this.panelPo);
            this.Controls.Add(this.pn_showdata);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnShowPnPo);
            this.Controls.Add(this.txtPoIdDept);
            this.Controls.Add(this.label60);
            this.Controls.Add(this.label24);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEditPoReturn";
            this.Text = "แก้ไขชุดเบิกที่ถูกตีกลับ/ยืนยันการแก้ไขชุดเบิกที่ถูกตีกลับ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmEditPoReturn_Load);
            this.panelPo.ResumeLayout(false);
            this.panelPo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPnPo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pn_showdata.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_showperson)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnShowPnPo;
        private System.Windows.Forms.TextBox txtPoIdDept;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Panel panelPo;
        private YearControl cboYear;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSearchPo;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtKeywordPo;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Button btnClosePnPo;
        private System.Windows.Forms.DataGridView dgPnPo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtPoIdDept2;
        private TypePoControl cbo_type_po;
        private System.Windows.Forms.Button btn_del_sub_parties;
        private System.Windows.Forms.ListBox list_sub_parties;
        private System.Windows.Forms.TextBox txt_sub_parties_name;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button btn_del_parties;
        private System.Windows.Forms.ListBox list_parties;
        private System.Windows.Forms.TextBox txt_parties_name;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button btn_del_check;
        private System.Windows.Forms.ListBox list_check;
        private System.Windows.Forms.TextBox txt_check_name;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbo_expenditure;
        private System.Windows.Forms.Button btn_del_commit;
        private System.Windows.Forms.ListBox list_commit;
        private System.Windows.Forms.TextBox txt_commit_name;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_money_po;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_po_object;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_book_id;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_own_po_name;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox msk_date;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pn_showdata;
        private System.Windows.Forms.Button btn_close_pn;
        private System.Windows.Forms.DataGridView dg_showperson;
    }
}
