namespace finance_project
{
    partial class frm_sub_parties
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_sub_parties));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtzipcode = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtprovince = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtaumphur = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txttumbol = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtroad = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtsoi = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtmoo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtsub_parties_name = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtcitizen_id = new System.Windows.Forms.TextBox();
            this.txtaddress = new System.Windows.Forms.TextBox();
            this.txttax_id = new System.Windows.Forms.TextBox();
            this.dddd = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.txtkeyword_sub_parties = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel_std = new System.Windows.Forms.Panel();
            this.txtkeyword_std = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.dgpanel_std = new System.Windows.Forms.DataGridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.btnClose_pn_std = new System.Windows.Forms.Button();
            this.btnSearch_sub_parties = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnshow_pn_std = new System.Windows.Forms.Button();
            this.btnAdd_new = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.dddd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panel_std.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgpanel_std)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnshow_pn_std);
            this.groupBox1.Controls.Add(this.btnAdd_new);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtzipcode);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtprovince);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtaumphur);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txttumbol);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtroad);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtsoi);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.btnEdit);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.txtmoo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtsub_parties_name);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtcitizen_id);
            this.groupBox1.Controls.Add(this.txtaddress);
            this.groupBox1.Controls.Add(this.txttax_id);
            this.groupBox1.Location = new System.Drawing.Point(10, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(815, 221);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "เพิ่มข้อมูลผู้ขาย/ผู้รับเงินย่อย";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(465, 196);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(255, 13);
            this.label3.TabIndex = 73;
            this.label3.Text = "กรุณาตรวจสอบข้อมูลให้ชัดเจนว่ายังไม่มีข้อมูลที่จะเพิ่ม";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(379, 163);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 13);
            this.label11.TabIndex = 28;
            this.label11.Text = "รหัสไปรษณีย์";
            // 
            // txtzipcode
            // 
            this.txtzipcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.txtzipcode.Location = new System.Drawing.Point(452, 160);
            this.txtzipcode.MaxLength = 5;
            this.txtzipcode.Name = "txtzipcode";
            this.txtzipcode.Size = new System.Drawing.Size(199, 21);
            this.txtzipcode.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 163);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "จังหวัด";
            // 
            // txtprovince
            // 
            this.txtprovince.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.txtprovince.Location = new System.Drawing.Point(118, 160);
            this.txtprovince.Name = "txtprovince";
            this.txtprovince.Size = new System.Drawing.Size(251, 21);
            this.txtprovince.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(379, 135);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "อำเภอ";
            // 
            // txtaumphur
            // 
            this.txtaumphur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.txtaumphur.Location = new System.Drawing.Point(452, 132);
            this.txtaumphur.Name = "txtaumphur";
            this.txtaumphur.Size = new System.Drawing.Size(199, 21);
            this.txtaumphur.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 135);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = "ตำบล";
            // 
            // txttumbol
            // 
            this.txttumbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.txttumbol.Location = new System.Drawing.Point(118, 132);
            this.txttumbol.Name = "txttumbol";
            this.txttumbol.Size = new System.Drawing.Size(251, 21);
            this.txttumbol.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(379, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "ถนน";
            // 
            // txtroad
            // 
            this.txtroad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.txtroad.Location = new System.Drawing.Point(452, 104);
            this.txtroad.Name = "txtroad";
            this.txtroad.Size = new System.Drawing.Size(199, 21);
            this.txtroad.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "ซอย";
            // 
            // txtsoi
            // 
            this.txtsoi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.txtsoi.Location = new System.Drawing.Point(118, 104);
            this.txtsoi.Name = "txtsoi";
            this.txtsoi.Size = new System.Drawing.Size(251, 21);
            this.txtsoi.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(379, 81);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 13);
            this.label12.TabIndex = 22;
            this.label12.Text = "หมู่ที่";
            // 
            // txtmoo
            // 
            this.txtmoo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.txtmoo.Location = new System.Drawing.Point(452, 77);
            this.txtmoo.MaxLength = 5;
            this.txtmoo.Name = "txtmoo";
            this.txtmoo.Size = new System.Drawing.Size(199, 21);
            this.txtmoo.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(379, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "เลขที่เสียภาษี";
            // 
            // txtsub_parties_name
            // 
            this.txtsub_parties_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.txtsub_parties_name.Location = new System.Drawing.Point(118, 24);
            this.txtsub_parties_name.Name = "txtsub_parties_name";
            this.txtsub_parties_name.Size = new System.Drawing.Size(251, 21);
            this.txtsub_parties_name.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "เลขที่บัตรประชาชน";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "ที่อยู่";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "ชื่อผู้ขายย่อย";
            // 
            // txtcitizen_id
            // 
            this.txtcitizen_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.txtcitizen_id.Location = new System.Drawing.Point(118, 50);
            this.txtcitizen_id.MaxLength = 13;
            this.txtcitizen_id.Name = "txtcitizen_id";
            this.txtcitizen_id.Size = new System.Drawing.Size(251, 21);
            this.txtcitizen_id.TabIndex = 1;
            // 
            // txtaddress
            // 
            this.txtaddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.txtaddress.Location = new System.Drawing.Point(118, 77);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.Size = new System.Drawing.Size(251, 21);
            this.txtaddress.TabIndex = 3;
            // 
            // txttax_id
            // 
            this.txttax_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.txttax_id.Location = new System.Drawing.Point(452, 50);
            this.txttax_id.Name = "txttax_id";
            this.txttax_id.Size = new System.Drawing.Size(199, 21);
            this.txttax_id.TabIndex = 2;
            // 
            // dddd
            // 
            this.dddd.Controls.Add(this.dgMain);
            this.dddd.Location = new System.Drawing.Point(10, 265);
            this.dddd.Name = "dddd";
            this.dddd.Size = new System.Drawing.Size(823, 271);
            this.dddd.TabIndex = 70;
            this.dddd.TabStop = false;
            this.dddd.Text = "ข้อมูลผู้ขายย่อย";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(10, 17);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(807, 242);
            this.dgMain.TabIndex = 13;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgsub_parties_CellClick);
            // 
            // txtkeyword_sub_parties
            // 
            this.txtkeyword_sub_parties.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.txtkeyword_sub_parties.Location = new System.Drawing.Point(584, 241);
            this.txtkeyword_sub_parties.Name = "txtkeyword_sub_parties";
            this.txtkeyword_sub_parties.Size = new System.Drawing.Size(144, 21);
            this.txtkeyword_sub_parties.TabIndex = 61;
            this.txtkeyword_sub_parties.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtkeyword_sub_parties_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(519, 244);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 13);
            this.label14.TabIndex = 61;
            this.label14.Text = "ค้นหาข้อมูล";
            // 
            // panel_std
            // 
            this.panel_std.BackColor = System.Drawing.SystemColors.Control;
            this.panel_std.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_std.Controls.Add(this.txtkeyword_std);
            this.panel_std.Controls.Add(this.label20);
            this.panel_std.Controls.Add(this.label21);
            this.panel_std.Controls.Add(this.btnClose_pn_std);
            this.panel_std.Controls.Add(this.dgpanel_std);
            this.panel_std.Location = new System.Drawing.Point(33, 542);
            this.panel_std.Name = "panel_std";
            this.panel_std.Size = new System.Drawing.Size(474, 292);
            this.panel_std.TabIndex = 86;
            this.panel_std.Visible = false;
            // 
            // txtkeyword_std
            // 
            this.txtkeyword_std.Location = new System.Drawing.Point(71, 28);
            this.txtkeyword_std.Name = "txtkeyword_std";
            this.txtkeyword_std.Size = new System.Drawing.Size(191, 20);
            this.txtkeyword_std.TabIndex = 14;
            this.txtkeyword_std.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtkeyword_std_KeyDown);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(3, 31);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "ค้นหาข้อมูล";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(3, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(107, 16);
            this.label21.TabIndex = 4;
            this.label21.Text = "เลือกข้อมูลนักศึกษา";
            // 
            // dgpanel_std
            // 
            this.dgpanel_std.AllowUserToAddRows = false;
            this.dgpanel_std.AllowUserToDeleteRows = false;
            this.dgpanel_std.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgpanel_std.Location = new System.Drawing.Point(2, 52);
            this.dgpanel_std.Name = "dgpanel_std";
            this.dgpanel_std.ReadOnly = true;
            this.dgpanel_std.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgpanel_std.Size = new System.Drawing.Size(468, 210);
            this.dgpanel_std.TabIndex = 2;
            this.dgpanel_std.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgpanel_std_CellDoubleClick);
            this.dgpanel_std.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgpanel_std_KeyDown);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // btnClose_pn_std
            // 
            this.btnClose_pn_std.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose_pn_std.Image = ((System.Drawing.Image)(resources.GetObject("btnClose_pn_std.Image")));
            this.btnClose_pn_std.Location = new System.Drawing.Point(445, 264);
            this.btnClose_pn_std.Name = "btnClose_pn_std";
            this.btnClose_pn_std.Size = new System.Drawing.Size(25, 23);
            this.btnClose_pn_std.TabIndex = 3;
            this.btnClose_pn_std.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose_pn_std.UseVisualStyleBackColor = true;
            this.btnClose_pn_std.Click += new System.EventHandler(this.btnClose_pn_std_Click);
            // 
            // btnSearch_sub_parties
            // 
            this.btnSearch_sub_parties.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_sub_parties.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_sub_parties.Image")));
            this.btnSearch_sub_parties.Location = new System.Drawing.Point(733, 239);
            this.btnSearch_sub_parties.Name = "btnSearch_sub_parties";
            this.btnSearch_sub_parties.Size = new System.Drawing.Size(92, 24);
            this.btnSearch_sub_parties.TabIndex = 71;
            this.btnSearch_sub_parties.Text = "ค้นหาข้อมูล";
            this.btnSearch_sub_parties.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch_sub_parties.UseVisualStyleBackColor = true;
            this.btnSearch_sub_parties.Click += new System.EventHandler(this.btnSearch_sub_parties_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(733, 542);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnshow_pn_std
            // 
            this.btnshow_pn_std.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnshow_pn_std.Image = ((System.Drawing.Image)(resources.GetObject("btnshow_pn_std.Image")));
            this.btnshow_pn_std.Location = new System.Drawing.Point(450, 21);
            this.btnshow_pn_std.Name = "btnshow_pn_std";
            this.btnshow_pn_std.Size = new System.Drawing.Size(150, 24);
            this.btnshow_pn_std.TabIndex = 72;
            this.btnshow_pn_std.Text = "ค้นหาข้อมูลนักศึกษา";
            this.btnshow_pn_std.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnshow_pn_std.UseVisualStyleBackColor = true;
            this.btnshow_pn_std.Click += new System.EventHandler(this.btnshow_pn_std_Click);
            // 
            // btnAdd_new
            // 
            this.btnAdd_new.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd_new.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd_new.Image")));
            this.btnAdd_new.Location = new System.Drawing.Point(341, 188);
            this.btnAdd_new.Name = "btnAdd_new";
            this.btnAdd_new.Size = new System.Drawing.Size(118, 25);
            this.btnAdd_new.TabIndex = 72;
            this.btnAdd_new.Text = "เพิ่มข้อมูลใหม่";
            this.btnAdd_new.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd_new.UseVisualStyleBackColor = true;
            this.btnAdd_new.Click += new System.EventHandler(this.btnAdd_new_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(213, 188);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(122, 25);
            this.btnEdit.TabIndex = 12;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(118, 188);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(89, 25);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "บันทึกข้อมูล";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // frm_sub_parties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(849, 586);
            this.Controls.Add(this.panel_std);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.btnSearch_sub_parties);
            this.Controls.Add(this.txtkeyword_sub_parties);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dddd);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_sub_parties";
            this.Opacity = 0.5D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ข้อมูลผู้ขาย/ผู้รับเงินย่อย";
            this.Load += new System.EventHandler(this.frm_sub_parties_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_sub_parties_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.dddd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panel_std.ResumeLayout(false);
            this.panel_std.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgpanel_std)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtsoi;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtmoo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtsub_parties_name;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtcitizen_id;
        private System.Windows.Forms.TextBox txtaddress;
        private System.Windows.Forms.TextBox txttax_id;
        private System.Windows.Forms.GroupBox dddd;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtroad;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtzipcode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtprovince;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtaumphur;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txttumbol;
        private System.Windows.Forms.TextBox txtkeyword_sub_parties;
        private System.Windows.Forms.Button btnSearch_sub_parties;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnAdd_new;
        private System.Windows.Forms.Button btnshow_pn_std;
        private System.Windows.Forms.Panel panel_std;
        private System.Windows.Forms.TextBox txtkeyword_std;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnClose_pn_std;
        private System.Windows.Forms.DataGridView dgpanel_std;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
    }
}
