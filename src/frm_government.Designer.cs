namespace finance_project
{
    partial class frm_government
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_government));
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.btnCancle = new System.Windows.Forms.Button();
            this.lblSubPartiesName = new System.Windows.Forms.Label();
            this.lblSubPartiesID = new System.Windows.Forms.Label();
            this.txtAllovance = new System.Windows.Forms.TextBox();
            this.btnAddSubParties = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSpend = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.txtComvevance = new System.Windows.Forms.TextBox();
            this.btnPanel_parties_jorney = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.txtRent_lodging = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.lblPoIdDept = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.lbltotal_money_journey = new System.Windows.Forms.Label();
            this.lblProject_Id = new System.Windows.Forms.Label();
            this.btnPanel_po_jorney = new System.Windows.Forms.Button();
            this.lblJorney_project_name = new System.Windows.Forms.Label();
            this.lblbudget_jorney = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.lblJorney_money = new System.Windows.Forms.Label();
            this.lblJorney_type_po = new System.Windows.Forms.Label();
            this.lblJorney_date = new System.Windows.Forms.Label();
            this.lblJorney_expen = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.panelJorney_po = new System.Windows.Forms.Panel();
            this.cboYear = new YearControl();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSearch_po_jorney = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.btnClose_Jorney_po = new System.Windows.Forms.Button();
            this.dgJorney_po = new System.Windows.Forms.DataGridView();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnDiscount = new System.Windows.Forms.Button();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.groupBox16.SuspendLayout();
            this.panelJorney_po.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgJorney_po)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox14
            // 
            this.groupBox14.BackColor = System.Drawing.Color.Transparent;
            this.groupBox14.Controls.Add(this.btnCancle);
            this.groupBox14.Controls.Add(this.lblSubPartiesName);
            this.groupBox14.Controls.Add(this.lblSubPartiesID);
            this.groupBox14.Controls.Add(this.txtAllovance);
            this.groupBox14.Controls.Add(this.btnAddSubParties);
            this.groupBox14.Controls.Add(this.label5);
            this.groupBox14.Controls.Add(this.txtSpend);
            this.groupBox14.Controls.Add(this.label91);
            this.groupBox14.Controls.Add(this.label92);
            this.groupBox14.Controls.Add(this.txtComvevance);
            this.groupBox14.Controls.Add(this.btnPanel_parties_jorney);
            this.groupBox14.Controls.Add(this.btnDelete);
            this.groupBox14.Controls.Add(this.txtRent_lodging);
            this.groupBox14.Controls.Add(this.label63);
            this.groupBox14.Controls.Add(this.label71);
            this.groupBox14.Controls.Add(this.label77);
            this.groupBox14.Controls.Add(this.label79);
            this.groupBox14.Controls.Add(this.btnEdit);
            this.groupBox14.Controls.Add(this.btnSave);
            this.groupBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox14.Location = new System.Drawing.Point(390, 11);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(606, 265);
            this.groupBox14.TabIndex = 2;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "เพิ่มข้อมูลค่าเดินทางไปราชการ";
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Enabled = false;
            this.btnCancle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(355, 210);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 26);
            this.btnCancle.TabIndex = 12;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // lblSubPartiesName
            // 
            this.lblSubPartiesName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblSubPartiesName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSubPartiesName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblSubPartiesName.Location = new System.Drawing.Point(105, 46);
            this.lblSubPartiesName.Name = "lblSubPartiesName";
            this.lblSubPartiesName.Size = new System.Drawing.Size(211, 22);
            this.lblSubPartiesName.TabIndex = 68;
            this.lblSubPartiesName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSubPartiesID
            // 
            this.lblSubPartiesID.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblSubPartiesID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSubPartiesID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblSubPartiesID.Location = new System.Drawing.Point(105, 21);
            this.lblSubPartiesID.Name = "lblSubPartiesID";
            this.lblSubPartiesID.Size = new System.Drawing.Size(211, 22);
            this.lblSubPartiesID.TabIndex = 26;
            this.lblSubPartiesID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAllovance
            // 
            this.txtAllovance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtAllovance.Location = new System.Drawing.Point(105, 99);
            this.txtAllovance.Name = "txtAllovance";
            this.txtAllovance.Size = new System.Drawing.Size(211, 21);
            this.txtAllovance.TabIndex = 5;
            this.txtAllovance.Text = "0";
            this.txtAllovance.TextChanged += new System.EventHandler(this.txtAllovance_TextChanged);
            this.txtAllovance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAllovance_KeyDown);
            // 
            // btnAddSubParties
            // 
            this.btnAddSubParties.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddSubParties.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnAddSubParties.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSubParties.Image")));
            this.btnAddSubParties.Location = new System.Drawing.Point(230, 71);
            this.btnAddSubParties.Name = "btnAddSubParties";
            this.btnAddSubParties.Size = new System.Drawing.Size(86, 25);
            this.btnAddSubParties.TabIndex = 4;
            this.btnAddSubParties.Text = "คลิกที่นี่";
            this.btnAddSubParties.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddSubParties.UseVisualStyleBackColor = true;
            this.btnAddSubParties.Click += new System.EventHandler(this.btnAddSubParties_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(102, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 13);
            this.label5.TabIndex = 67;
            this.label5.Text = "ถ้าไม่มีข้อมูลผู้รับเงินย่อย";
            // 
            // txtSpend
            // 
            this.txtSpend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtSpend.Location = new System.Drawing.Point(105, 177);
            this.txtSpend.Name = "txtSpend";
            this.txtSpend.Size = new System.Drawing.Size(211, 21);
            this.txtSpend.TabIndex = 8;
            this.txtSpend.Text = "0";
            this.txtSpend.TextChanged += new System.EventHandler(this.txtSpend_TextChanged);
            this.txtSpend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSpend_KeyDown);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label91.Location = new System.Drawing.Point(15, 181);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(70, 13);
            this.label91.TabIndex = 65;
            this.label91.Text = "ค่าใช้จ่ายอื่นๆ";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label92.Location = new System.Drawing.Point(15, 156);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(72, 13);
            this.label92.TabIndex = 64;
            this.label92.Text = "ค่ายานพาหนะ";
            // 
            // txtComvevance
            // 
            this.txtComvevance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtComvevance.Location = new System.Drawing.Point(105, 151);
            this.txtComvevance.Name = "txtComvevance";
            this.txtComvevance.Size = new System.Drawing.Size(211, 21);
            this.txtComvevance.TabIndex = 7;
            this.txtComvevance.Text = "0";
            this.txtComvevance.TextChanged += new System.EventHandler(this.txtComvevance_TextChanged);
            this.txtComvevance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComvevance_KeyDown);
            // 
            // btnPanel_parties_jorney
            // 
            this.btnPanel_parties_jorney.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPanel_parties_jorney.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPanel_parties_jorney.Location = new System.Drawing.Point(318, 20);
            this.btnPanel_parties_jorney.Name = "btnPanel_parties_jorney";
            this.btnPanel_parties_jorney.Size = new System.Drawing.Size(31, 25);
            this.btnPanel_parties_jorney.TabIndex = 3;
            this.btnPanel_parties_jorney.Text = "...";
            this.btnPanel_parties_jorney.UseVisualStyleBackColor = true;
            this.btnPanel_parties_jorney.Click += new System.EventHandler(this.btnPanel_parties_jorney_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(274, 210);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 26);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_jorney_Click);
            // 
            // txtRent_lodging
            // 
            this.txtRent_lodging.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtRent_lodging.Location = new System.Drawing.Point(105, 125);
            this.txtRent_lodging.Name = "txtRent_lodging";
            this.txtRent_lodging.Size = new System.Drawing.Size(211, 21);
            this.txtRent_lodging.TabIndex = 6;
            this.txtRent_lodging.Text = "0";
            this.txtRent_lodging.TextChanged += new System.EventHandler(this.txtRent_lodging_TextChanged);
            this.txtRent_lodging.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRent_lodging_KeyDown);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label63.Location = new System.Drawing.Point(15, 129);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(58, 13);
            this.label63.TabIndex = 56;
            this.label63.Text = "ค่าเช่าที่พัก";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label71.Location = new System.Drawing.Point(15, 26);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(84, 13);
            this.label71.TabIndex = 30;
            this.label71.Text = "รหัสผู้รับเงินย่อย";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label77.Location = new System.Drawing.Point(15, 51);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(78, 13);
            this.label77.TabIndex = 21;
            this.label77.Text = "ชื่อผู้รับเงินย่อย";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label79.Location = new System.Drawing.Point(15, 104);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(61, 13);
            this.label79.TabIndex = 24;
            this.label79.Text = "ค่าเบี้ยเลี้ยง";
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(161, 210);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(108, 26);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_jorney_Click);
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(80, 210);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "บันทึก";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnAdd_jorney_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox15.BackColor = System.Drawing.Color.Transparent;
            this.groupBox15.Controls.Add(this.dgMain);
            this.groupBox15.Location = new System.Drawing.Point(9, 311);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(987, 352);
            this.groupBox15.TabIndex = 15;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "รายละเอียดข้อมูลค่าเดินทางไปราชการ";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(11, 16);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(964, 326);
            this.dgMain.TabIndex = 16;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgJorney_detail_CellClick);
            // 
            // groupBox16
            // 
            this.groupBox16.BackColor = System.Drawing.Color.Transparent;
            this.groupBox16.Controls.Add(this.lblPoIdDept);
            this.groupBox16.Controls.Add(this.label4);
            this.groupBox16.Controls.Add(this.label126);
            this.groupBox16.Controls.Add(this.lbltotal_money_journey);
            this.groupBox16.Controls.Add(this.lblProject_Id);
            this.groupBox16.Controls.Add(this.btnPanel_po_jorney);
            this.groupBox16.Controls.Add(this.lblJorney_project_name);
            this.groupBox16.Controls.Add(this.lblbudget_jorney);
            this.groupBox16.Controls.Add(this.label81);
            this.groupBox16.Controls.Add(this.label82);
            this.groupBox16.Controls.Add(this.lblJorney_money);
            this.groupBox16.Controls.Add(this.lblJorney_type_po);
            this.groupBox16.Controls.Add(this.lblJorney_date);
            this.groupBox16.Controls.Add(this.lblJorney_expen);
            this.groupBox16.Controls.Add(this.label87);
            this.groupBox16.Controls.Add(this.label88);
            this.groupBox16.Controls.Add(this.label89);
            this.groupBox16.Controls.Add(this.label90);
            this.groupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox16.Location = new System.Drawing.Point(9, 11);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(375, 265);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "เลือกข้อมูลชุดเบิก";
            // 
            // lblPoIdDept
            // 
            this.lblPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPoIdDept.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblPoIdDept.Location = new System.Drawing.Point(124, 18);
            this.lblPoIdDept.Name = "lblPoIdDept";
            this.lblPoIdDept.Size = new System.Drawing.Size(211, 22);
            this.lblPoIdDept.TabIndex = 25;
            this.lblPoIdDept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(10, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "รหัสโครงการ";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label126.Location = new System.Drawing.Point(8, 223);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(111, 13);
            this.label126.TabIndex = 22;
            this.label126.Text = "จำนวนเงินที่กรอกแล้ว";
            // 
            // lbltotal_money_journey
            // 
            this.lbltotal_money_journey.BackColor = System.Drawing.Color.LemonChiffon;
            this.lbltotal_money_journey.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbltotal_money_journey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbltotal_money_journey.ForeColor = System.Drawing.Color.Red;
            this.lbltotal_money_journey.Location = new System.Drawing.Point(124, 218);
            this.lbltotal_money_journey.Name = "lbltotal_money_journey";
            this.lbltotal_money_journey.Size = new System.Drawing.Size(241, 22);
            this.lbltotal_money_journey.TabIndex = 21;
            this.lbltotal_money_journey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProject_Id
            // 
            this.lblProject_Id.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_Id.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_Id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_Id.Location = new System.Drawing.Point(124, 43);
            this.lblProject_Id.Name = "lblProject_Id";
            this.lblProject_Id.Size = new System.Drawing.Size(211, 22);
            this.lblProject_Id.TabIndex = 23;
            this.lblProject_Id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPanel_po_jorney
            // 
            this.btnPanel_po_jorney.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPanel_po_jorney.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPanel_po_jorney.Location = new System.Drawing.Point(337, 16);
            this.btnPanel_po_jorney.Name = "btnPanel_po_jorney";
            this.btnPanel_po_jorney.Size = new System.Drawing.Size(29, 25);
            this.btnPanel_po_jorney.TabIndex = 1;
            this.btnPanel_po_jorney.Text = "...";
            this.btnPanel_po_jorney.UseVisualStyleBackColor = true;
            this.btnPanel_po_jorney.Click += new System.EventHandler(this.btnPanel_po_jorney_Click);
            // 
            // lblJorney_project_name
            // 
            this.lblJorney_project_name.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblJorney_project_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJorney_project_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblJorney_project_name.Location = new System.Drawing.Point(124, 68);
            this.lblJorney_project_name.Name = "lblJorney_project_name";
            this.lblJorney_project_name.Size = new System.Drawing.Size(241, 46);
            this.lblJorney_project_name.TabIndex = 14;
            // 
            // lblbudget_jorney
            // 
            this.lblbudget_jorney.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblbudget_jorney.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblbudget_jorney.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblbudget_jorney.Location = new System.Drawing.Point(338, 43);
            this.lblbudget_jorney.Name = "lblbudget_jorney";
            this.lblbudget_jorney.Size = new System.Drawing.Size(27, 22);
            this.lblbudget_jorney.TabIndex = 16;
            this.lblbudget_jorney.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label81.Location = new System.Drawing.Point(10, 122);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(70, 13);
            this.label81.TabIndex = 13;
            this.label81.Text = "หมวดรายจ่าย";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label82.Location = new System.Drawing.Point(10, 23);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(59, 13);
            this.label82.TabIndex = 11;
            this.label82.Text = "รหัสชุดเบิก";
            // 
            // lblJorney_money
            // 
            this.lblJorney_money.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblJorney_money.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJorney_money.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblJorney_money.Location = new System.Drawing.Point(124, 168);
            this.lblJorney_money.Name = "lblJorney_money";
            this.lblJorney_money.Size = new System.Drawing.Size(241, 22);
            this.lblJorney_money.TabIndex = 9;
            this.lblJorney_money.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblJorney_type_po
            // 
            this.lblJorney_type_po.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblJorney_type_po.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJorney_type_po.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblJorney_type_po.Location = new System.Drawing.Point(124, 143);
            this.lblJorney_type_po.Name = "lblJorney_type_po";
            this.lblJorney_type_po.Size = new System.Drawing.Size(241, 22);
            this.lblJorney_type_po.TabIndex = 8;
            this.lblJorney_type_po.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblJorney_date
            // 
            this.lblJorney_date.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblJorney_date.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJorney_date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblJorney_date.Location = new System.Drawing.Point(124, 193);
            this.lblJorney_date.Name = "lblJorney_date";
            this.lblJorney_date.Size = new System.Drawing.Size(241, 22);
            this.lblJorney_date.TabIndex = 7;
            this.lblJorney_date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblJorney_expen
            // 
            this.lblJorney_expen.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblJorney_expen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJorney_expen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblJorney_expen.Location = new System.Drawing.Point(124, 117);
            this.lblJorney_expen.Name = "lblJorney_expen";
            this.lblJorney_expen.Size = new System.Drawing.Size(241, 23);
            this.lblJorney_expen.TabIndex = 5;
            this.lblJorney_expen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label87.Location = new System.Drawing.Point(8, 172);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(58, 13);
            this.label87.TabIndex = 4;
            this.label87.Text = "จำนวนเงิน";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label88.Location = new System.Drawing.Point(10, 148);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(81, 13);
            this.label88.TabIndex = 3;
            this.label88.Text = "ประเภทการเบิก";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label89.Location = new System.Drawing.Point(8, 198);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(79, 13);
            this.label89.TabIndex = 2;
            this.label89.Text = "วันที่ออกใบเบิก";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label90.Location = new System.Drawing.Point(10, 72);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(61, 13);
            this.label90.TabIndex = 0;
            this.label90.Text = "ชื่อโครงการ";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(896, 669);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "     ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelJorney_po
            // 
            this.panelJorney_po.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelJorney_po.BackColor = System.Drawing.SystemColors.Control;
            this.panelJorney_po.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelJorney_po.Controls.Add(this.cboYear);
            this.panelJorney_po.Controls.Add(this.label3);
            this.panelJorney_po.Controls.Add(this.btnSearch_po_jorney);
            this.panelJorney_po.Controls.Add(this.label46);
            this.panelJorney_po.Controls.Add(this.txtKeyword);
            this.panelJorney_po.Controls.Add(this.label80);
            this.panelJorney_po.Controls.Add(this.btnClose_Jorney_po);
            this.panelJorney_po.Controls.Add(this.dgJorney_po);
            this.panelJorney_po.Location = new System.Drawing.Point(75, 287);
            this.panelJorney_po.Name = "panelJorney_po";
            this.panelJorney_po.Size = new System.Drawing.Size(491, 294);
            this.panelJorney_po.TabIndex = 107;
            this.panelJorney_po.Visible = false;
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(76, 27);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 47;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(10, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 46;
            this.label3.Text = "ปีงบประมาณ";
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
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_po_jorney_KeyDown);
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
            // btnClose_Jorney_po
            // 
            this.btnClose_Jorney_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose_Jorney_po.Image = ((System.Drawing.Image)(resources.GetObject("btnClose_Jorney_po.Image")));
            this.btnClose_Jorney_po.Location = new System.Drawing.Point(430, 265);
            this.btnClose_Jorney_po.Name = "btnClose_Jorney_po";
            this.btnClose_Jorney_po.Size = new System.Drawing.Size(54, 23);
            this.btnClose_Jorney_po.TabIndex = 3;
            this.btnClose_Jorney_po.Text = "ปิด";
            this.btnClose_Jorney_po.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose_Jorney_po.UseVisualStyleBackColor = true;
            this.btnClose_Jorney_po.Click += new System.EventHandler(this.btnClose_Jorney_po_Click);
            // 
            // dgJorney_po
            // 
            this.dgJorney_po.AllowUserToAddRows = false;
            this.dgJorney_po.AllowUserToDeleteRows = false;
            this.dgJorney_po.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgJorney_po.Location = new System.Drawing.Point(5, 54);
            this.dgJorney_po.Name = "dgJorney_po";
            this.dgJorney_po.ReadOnly = true;
            this.dgJorney_po.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgJorney_po.Size = new System.Drawing.Size(479, 210);
            this.dgJorney_po.TabIndex = 9;
            this.dgJorney_po.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgJorney_po_CellDoubleClick);
            this.dgJorney_po.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgJorney_po_KeyDown);
            // 
            // txtDiscount
            // 
            this.txtDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtDiscount.Location = new System.Drawing.Point(674, 288);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(109, 21);
            this.txtDiscount.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(608, 291);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 111;
            this.label2.Text = "ขอเบิกเพียง";
            // 
            // btnDiscount
            // 
            this.btnDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDiscount.Image = ((System.Drawing.Image)(resources.GetObject("btnDiscount.Image")));
            this.btnDiscount.Location = new System.Drawing.Point(789, 287);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(68, 23);
            this.btnDiscount.TabIndex = 14;
            this.btnDiscount.Text = "บันทึก";
            this.btnDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDiscount.UseVisualStyleBackColor = true;
            this.btnDiscount.Click += new System.EventHandler(this.btnDiscount_Click);
            // 
            // frm_government
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.panelJorney_po);
            this.Controls.Add(this.btnDiscount);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.groupBox15);
            this.Controls.Add(this.groupBox16);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_government";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "หน้าจอเดินทางไปราชการ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_government_Load);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.panelJorney_po.ResumeLayout(false);
            this.panelJorney_po.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgJorney_po)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TextBox txtSpend;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox txtComvevance;
        private System.Windows.Forms.Button btnPanel_parties_jorney;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.TextBox txtRent_lodging;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox txtAllovance;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label lblbudget_jorney;
        private System.Windows.Forms.Button btnPanel_po_jorney;
        private System.Windows.Forms.Label lblJorney_project_name;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label lblJorney_money;
        private System.Windows.Forms.Label lblJorney_type_po;
        private System.Windows.Forms.Label lblJorney_date;
        private System.Windows.Forms.Label lblJorney_expen;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panelJorney_po;
        private System.Windows.Forms.Button btnSearch_po_jorney;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Button btnClose_Jorney_po;
        private System.Windows.Forms.DataGridView dgJorney_po;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label lbltotal_money_journey;
        private System.Windows.Forms.Label lblProject_Id;
        private YearControl cboYear;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnDiscount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnAddSubParties;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblPoIdDept;
        private System.Windows.Forms.Label lblSubPartiesID;
        private System.Windows.Forms.Label lblSubPartiesName;
        private System.Windows.Forms.Button btnCancle;
    }
}
