namespace finance_project
{
    partial class frmPoLease_Place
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPoLease_Place));
            System.Windows.Forms.DataGridViewCellStyle personHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle personCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle personRowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle projectHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle projectCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle projectRowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle activityHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle activityCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle activityRowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.label24 = new System.Windows.Forms.Label();
            this.g1 = new System.Windows.Forms.GroupBox();
            this.txtProjectId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.cboYear = new YearControl();
            this.txtMoneyOnhand = new System.Windows.Forms.TextBox();
            this.txtMoneyPoProject = new System.Windows.Forms.TextBox();
            this.txtMoneyProject = new System.Windows.Forms.TextBox();
            this.txtActivities_Name = new System.Windows.Forms.TextBox();
            this.txtActivities = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblDateResult = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblDateExpire = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cboBudget = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.g2 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.list_parties = new System.Windows.Forms.ListBox();
            this.txt_parties_name = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cbo_expenditure = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_own_po_name = new System.Windows.Forms.TextBox();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.mskDateBook = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mskDatePo = new System.Windows.Forms.MaskedTextBox();
            this.txt_po_object = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMoneyPo = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_book_id = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_del_parties = new System.Windows.Forms.Button();
            this.g3 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pn_showdata = new System.Windows.Forms.Panel();
            this.btn_close_pn = new System.Windows.Forms.Button();
            this.dg_showperson = new System.Windows.Forms.DataGridView();
            this.pnProject = new System.Windows.Forms.Panel();
            this.btn_close_pn_project = new System.Windows.Forms.Button();
            this.dgProject = new System.Windows.Forms.DataGridView();
            this.pnExpire = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.btnClosePnExpire = new System.Windows.Forms.Button();
            this.pnprojectActivities = new System.Windows.Forms.Panel();
            this.btn_close_pnProject_act = new System.Windows.Forms.Button();
            this.dgProject_activities = new System.Windows.Forms.DataGridView();
            this.g1.SuspendLayout();
            this.g2.SuspendLayout();
            this.g3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.pn_showdata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_showperson)).BeginInit();
            this.pnProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).BeginInit();
            this.pnExpire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnprojectActivities.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).BeginInit();
            this.SuspendLayout();
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("TH SarabunPSK", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(12, 4);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(325, 36);
            this.label24.TabIndex = 247;
            this.label24.Text = "การเบิกจ่ายชุดเบิกถอนหลักประกันสัญญา";
            // 
            // g1
            // 
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.Controls.Add(this.txtProjectId);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.txtProjectName);
            this.g1.Controls.Add(this.cboYear);
            this.g1.Controls.Add(this.txtMoneyOnhand);
            this.g1.Controls.Add(this.txtMoneyPoProject);
            this.g1.Controls.Add(this.txtMoneyProject);
            this.g1.Controls.Add(this.txtActivities_Name);
            this.g1.Controls.Add(this.txtActivities);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.label52);
            this.g1.Controls.Add(this.label8);
            this.g1.Controls.Add(this.label6);
            this.g1.Controls.Add(this.lblDateResult);
            this.g1.Controls.Add(this.label7);
            this.g1.Controls.Add(this.lblDateExpire);
            this.g1.Controls.Add(this.label20);
            this.g1.Controls.Add(this.cboBudget);
            this.g1.Controls.Add(this.label17);
            this.g1.Controls.Add(this.label18);
            this.g1.Controls.Add(this.label16);
            this.g1.Controls.Add(this.label1);
            this.g1.Location = new System.Drawing.Point(18, 39);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(1156, 137);
            this.g1.TabIndex = 248;
            this.g1.TabStop = false;
            this.g1.Text = "เลือกโครงการ";
            // 
            // txtProjectId
            // 
            this.txtProjectId.Location = new System.Drawing.Point(81, 45);
            this.txtProjectId.Name = "txtProjectId";
            this.txtProjectId.ReadOnly = true;
            this.txtProjectId.Size = new System.Drawing.Size(179, 20);
            this.txtProjectId.TabIndex = 208;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 207;
            this.label2.Text = "รหัสโครงการ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(264, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 210;
            this.label3.Text = "ชื่อโครงการ";
            // 
            // txtProjectName
            // 
            this.txtProjectName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectName.Location = new System.Drawing.Point(326, 40);
            this.txtProjectName.Multiline = true;
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.ReadOnly = true;
            this.txtProjectName.Size = new System.Drawing.Size(419, 40);
            this.txtProjectName.TabIndex = 209;
            // 
            // cboYear
            // 
            this.cboYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboYear.Location = new System.Drawing.Point(81, 16);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 205;
            // 
            // txtMoneyOnhand
            // 
            this.txtMoneyOnhand.BackColor = System.Drawing.Color.Gold;
            this.txtMoneyOnhand.ForeColor = System.Drawing.Color.Red;
            this.txtMoneyOnhand.Location = new System.Drawing.Point(852, 70);
            this.txtMoneyOnhand.Name = "txtMoneyOnhand";
            this.txtMoneyOnhand.ReadOnly = true;
            this.txtMoneyOnhand.Size = new System.Drawing.Size(123, 20);
            this.txtMoneyOnhand.TabIndex = 204;
            this.txtMoneyOnhand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMoneyPoProject
            // 
            this.txtMoneyPoProject.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyPoProject.ForeColor = System.Drawing.Color.Red;
            this.txtMoneyPoProject.Location = new System.Drawing.Point(852, 45);
            this.txtMoneyPoProject.Name = "txtMoneyPoProject";
            this.txtMoneyPoProject.ReadOnly = true;
            this.txtMoneyPoProject.Size = new System.Drawing.Size(123, 20);
            this.txtMoneyPoProject.TabIndex = 203;
            this.txtMoneyPoProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMoneyProject
            // 
            this.txtMoneyProject.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyProject.ForeColor = System.Drawing.Color.Red;
            this.txtMoneyProject.Location = new System.Drawing.Point(852, 21);
            this.txtMoneyProject.Name = "txtMoneyProject";
            this.txtMoneyProject.ReadOnly = true;
            this.txtMoneyProject.Size = new System.Drawing.Size(123, 20);
            this.txtMoneyProject.TabIndex = 202;
            this.txtMoneyProject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtActivities_Name
            // 
            this.txtActivities_Name.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtActivities_Name.Location = new System.Drawing.Point(326, 82);
            this.txtActivities_Name.Multiline = true;
            this.txtActivities_Name.Name = "txtActivities_Name";
            this.txtActivities_Name.ReadOnly = true;
            this.txtActivities_Name.Size = new System.Drawing.Size(419, 47);
            this.txtActivities_Name.TabIndex = 201;
            // 
            // txtActivities
            // 
            this.txtActivities.Location = new System.Drawing.Point(81, 71);
            this.txtActivities.Name = "txtActivities";
            this.txtActivities.Size = new System.Drawing.Size(176, 20);
            this.txtActivities.TabIndex = 200;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(266, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 199;
            this.label5.Text = "ชื่อกิจกรรม";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(9, 73);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 13);
            this.label52.TabIndex = 198;
            this.label52.Text = "รหัสกิจกรรม";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1120, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 13);
            this.label8.TabIndex = 159;
            this.label8.Text = "วัน";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(998, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 158;
            this.label6.Text = "เหลือ";
            // 
            // lblDateResult
            // 
            this.lblDateResult.BackColor = System.Drawing.Color.Red;
            this.lblDateResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDateResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDateResult.ForeColor = System.Drawing.Color.White;
            this.lblDateResult.Location = new System.Drawing.Point(1035, 63);
            this.lblDateResult.Name = "lblDateResult";
            this.lblDateResult.Size = new System.Drawing.Size(79, 21);
            this.lblDateResult.TabIndex = 157;
            this.lblDateResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1016, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 156;
            this.label7.Text = "เบิกจ่ายได้ถึงวันที่";
            // 
            // lblDateExpire
            // 
            this.lblDateExpire.BackColor = System.Drawing.Color.White;
            this.lblDateExpire.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDateExpire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDateExpire.ForeColor = System.Drawing.Color.Red;
            this.lblDateExpire.Location = new System.Drawing.Point(984, 30);
            this.lblDateExpire.Name = "lblDateExpire";
            this.lblDateExpire.Size = new System.Drawing.Size(157, 21);
            this.lblDateExpire.TabIndex = 155;
            this.lblDateExpire.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(7, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 148;
            this.label20.Text = "ปีงบประมาณ";
            // 
            // cboBudget
            // 
            this.cboBudget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBudget.DropDownWidth = 230;
            this.cboBudget.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboBudget.FormattingEnabled = true;
            this.cboBudget.Location = new System.Drawing.Point(326, 15);
            this.cboBudget.MaxDropDownItems = 20;
            this.cboBudget.Name = "cboBudget";
            this.cboBudget.Size = new System.Drawing.Size(296, 23);
            this.cboBudget.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(775, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 13);
            this.label17.TabIndex = 114;
            this.label17.Text = "เงินที่เบิกแล้ว";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(750, 73);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 13);
            this.label18.TabIndex = 116;
            this.label18.Text = "คงเหลือในกิจกรรม";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(768, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(78, 13);
            this.label16.TabIndex = 112;
            this.label16.Text = "เงินในกิจกรรม";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(232, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "ประเภทงบประมาณ";
            // 
            // g2
            // 
            this.g2.BackColor = System.Drawing.Color.Transparent;
            this.g2.Controls.Add(this.label23);
            this.g2.Controls.Add(this.label22);
            this.g2.Controls.Add(this.btn_del_parties);
            this.g2.Controls.Add(this.list_parties);
            this.g2.Controls.Add(this.txt_parties_name);
            this.g2.Controls.Add(this.label28);
            this.g2.Controls.Add(this.cbo_expenditure);
            this.g2.Controls.Add(this.label11);
            this.g2.Controls.Add(this.txt_own_po_name);
            this.g2.Controls.Add(this.txtPoIdDept);
            this.g2.Controls.Add(this.label9);
            this.g2.Controls.Add(this.label19);
            this.g2.Controls.Add(this.mskDateBook);
            this.g2.Controls.Add(this.label4);
            this.g2.Controls.Add(this.mskDatePo);
            this.g2.Controls.Add(this.txt_po_object);
            this.g2.Controls.Add(this.label15);
            this.g2.Controls.Add(this.txtMoneyPo);
            this.g2.Controls.Add(this.label14);
            this.g2.Controls.Add(this.label13);
            this.g2.Controls.Add(this.txt_book_id);
            this.g2.Controls.Add(this.label10);
            this.g2.Location = new System.Drawing.Point(18, 182);
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(1156, 169);
            this.g2.TabIndex = 249;
            this.g2.TabStop = false;
            this.g2.Text = "รายละเอียดชุดเบิก";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(773, 82);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(52, 13);
            this.label23.TabIndex = 224;
            this.label23.Text = "ผู้เสียภาษี";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(745, 69);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 13);
            this.label22.TabIndex = 218;
            this.label22.Text = "*ค้นหาจากเลขที่";
            // 
            // list_parties
            // 
            this.list_parties.BackColor = System.Drawing.Color.LemonChiffon;
            this.list_parties.FormattingEnabled = true;
            this.list_parties.HorizontalScrollbar = true;
            this.list_parties.Location = new System.Drawing.Point(537, 90);
            this.list_parties.Name = "list_parties";
            this.list_parties.Size = new System.Drawing.Size(208, 69);
            this.list_parties.TabIndex = 215;
            // 
            // txt_parties_name
            // 
            this.txt_parties_name.Location = new System.Drawing.Point(537, 66);
            this.txt_parties_name.Name = "txt_parties_name";
            this.txt_parties_name.Size = new System.Drawing.Size(208, 20);
            this.txt_parties_name.TabIndex = 214;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(454, 69);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 13);
            this.label28.TabIndex = 217;
            this.label28.Text = "ข้อมูลหลักผู้ขาย";
            // 
            // cbo_expenditure
            // 
            this.cbo_expenditure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_expenditure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbo_expenditure.FormattingEnabled = true;
            this.cbo_expenditure.Location = new System.Drawing.Point(537, 16);
            this.cbo_expenditure.Name = "cbo_expenditure";
            this.cbo_expenditure.Size = new System.Drawing.Size(208, 23);
            this.cbo_expenditure.TabIndex = 213;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(73, 69);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 212;
            this.label11.Text = "ผู้ขอเบิก";
            // 
            // txt_own_po_name
            // 
            this.txt_own_po_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_own_po_name.Location = new System.Drawing.Point(122, 65);
            this.txt_own_po_name.Name = "txt_own_po_name";
            this.txt_own_po_name.Size = new System.Drawing.Size(203, 21);
            this.txt_own_po_name.TabIndex = 211;
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtPoIdDept.ForeColor = System.Drawing.Color.Red;
            this.txtPoIdDept.Location = new System.Drawing.Point(122, 19);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new System.Drawing.Size(175, 20);
            this.txtPoIdDept.TabIndex = 209;
            this.txtPoIdDept.Text = "Auto";
            this.txtPoIdDept.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 13);
            this.label9.TabIndex = 210;
            this.label9.Text = "รหัสชุดเบิก (หน่วยงาน)";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(461, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 13);
            this.label19.TabIndex = 208;
            this.label19.Text = "หมวดรายจ่าย";
            // 
            // mskDateBook
            // 
            this.mskDateBook.Location = new System.Drawing.Point(368, 142);
            this.mskDateBook.Mask = "##/##/####";
            this.mskDateBook.Name = "mskDateBook";
            this.mskDateBook.Size = new System.Drawing.Size(122, 20);
            this.mskDateBook.TabIndex = 203;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(327, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 204;
            this.label4.Text = "ลงวันที่";
            // 
            // mskDatePo
            // 
            this.mskDatePo.Location = new System.Drawing.Point(122, 42);
            this.mskDatePo.Mask = "##/##/####";
            this.mskDatePo.Name = "mskDatePo";
            this.mskDatePo.Size = new System.Drawing.Size(88, 20);
            this.mskDatePo.TabIndex = 202;
            this.mskDatePo.ValidatingType = typeof(System.DateTime);
            // 
            // txt_po_object
            // 
            this.txt_po_object.Location = new System.Drawing.Point(122, 89);
            this.txt_po_object.Multiline = true;
            this.txt_po_object.Name = "txt_po_object";
            this.txt_po_object.Size = new System.Drawing.Size(368, 50);
            this.txt_po_object.TabIndex = 201;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(447, 44);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 13);
            this.label15.TabIndex = 122;
            this.label15.Text = "จำนวนเงินที่เบิก";
            // 
            // txtMoneyPo
            // 
            this.txtMoneyPo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoneyPo.Location = new System.Drawing.Point(537, 41);
            this.txtMoneyPo.Name = "txtMoneyPo";
            this.txtMoneyPo.Size = new System.Drawing.Size(208, 21);
            this.txtMoneyPo.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 93);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 13);
            this.label14.TabIndex = 120;
            this.label14.Text = "วัตถุประสงค์การเบิก";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(17, 146);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(99, 13);
            this.label13.TabIndex = 118;
            this.label13.Text = "เลขที่หนังสือราชการ";
            // 
            // txt_book_id
            // 
            this.txt_book_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_book_id.Location = new System.Drawing.Point(122, 142);
            this.txt_book_id.MaxLength = 30;
            this.txt_book_id.Name = "txt_book_id";
            this.txt_book_id.Size = new System.Drawing.Size(203, 21);
            this.txt_book_id.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(58, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 113;
            this.label10.Text = "วันที่ขอเบิก";
            // 
            // btn_del_parties
            // 
            this.btn_del_parties.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del_parties.Enabled = false;
            this.btn_del_parties.Image = ((System.Drawing.Image)(resources.GetObject("btn_del_parties.Image")));
            this.btn_del_parties.Location = new System.Drawing.Point(746, 89);
            this.btn_del_parties.Name = "btn_del_parties";
            this.btn_del_parties.Size = new System.Drawing.Size(26, 23);
            this.btn_del_parties.TabIndex = 216;
            this.btn_del_parties.UseVisualStyleBackColor = true;
            // 
            // g3
            // 
            this.g3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g3.BackColor = System.Drawing.Color.Transparent;
            this.g3.Controls.Add(this.dgMain);
            this.g3.Location = new System.Drawing.Point(12, 357);
            this.g3.Name = "g3";
            this.g3.Size = new System.Drawing.Size(1162, 357);
            this.g3.TabIndex = 250;
            this.g3.TabStop = false;
            this.g3.Text = "ข้อมูลชุดเบิก";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(7, 17);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1146, 334);
            this.dgMain.TabIndex = 0;
            // 
            // btnDetail
            // 
            this.btnDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDetail.Image = ((System.Drawing.Image)(resources.GetObject("btnDetail.Image")));
            this.btnDetail.Location = new System.Drawing.Point(953, 721);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(111, 37);
            this.btnDetail.TabIndex = 255;
            this.btnDetail.Text = "กรอกรายละเอียด";
            this.btnDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDetail.UseVisualStyleBackColor = true;
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.ForeColor = System.Drawing.Color.Black;
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(871, 721);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(80, 37);
            this.btnCancle.TabIndex = 254;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Enabled = false;
            this.btnDel.ForeColor = System.Drawing.Color.Red;
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.Location = new System.Drawing.Point(787, 721);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(83, 37);
            this.btnDel.TabIndex = 253;
            this.btnDel.Text = "ลบข้อมูล";
            this.btnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDel.UseVisualStyleBackColor = true;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(680, 721);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(106, 37);
            this.btnEdit.TabIndex = 252;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(577, 721);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 37);
            this.btnSave.TabIndex = 251;
            this.btnSave.Text = "บันทึกข้อมูล";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(1065, 721);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(89, 37);
            this.btnClose.TabIndex = 256;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // pn_showdata
            // 
            this.pn_showdata.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pn_showdata.BackColor = System.Drawing.SystemColors.Control;
            this.pn_showdata.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pn_showdata.Controls.Add(this.btn_close_pn);
            this.pn_showdata.Controls.Add(this.dg_showperson);
            this.pn_showdata.Location = new System.Drawing.Point(1180, 52);
            this.pn_showdata.Name = "pn_showdata";
            this.pn_showdata.Size = new System.Drawing.Size(290, 159);
            this.pn_showdata.TabIndex = 257;
            this.pn_showdata.Visible = false;
            // 
            // btn_close_pn
            // 
            this.btn_close_pn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close_pn.Image = ((System.Drawing.Image)(resources.GetObject("btn_close_pn.Image")));
            this.btn_close_pn.Location = new System.Drawing.Point(265, 133);
            this.btn_close_pn.Name = "btn_close_pn";
            this.btn_close_pn.Size = new System.Drawing.Size(23, 23);
            this.btn_close_pn.TabIndex = 10;
            this.btn_close_pn.UseVisualStyleBackColor = true;
            // 
            // dg_showperson
            // 
            this.dg_showperson.AllowUserToAddRows = false;
            this.dg_showperson.AllowUserToDeleteRows = false;
            personHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            personHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            personHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            personHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            personHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            personHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            personHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_showperson.ColumnHeadersDefaultCellStyle = personHeaderStyle;
            this.dg_showperson.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            personCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            personCellStyle.BackColor = System.Drawing.SystemColors.Window;
            personCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            personCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            personCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            personCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            personCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_showperson.DefaultCellStyle = personCellStyle;
            this.dg_showperson.Location = new System.Drawing.Point(1, 1);
            this.dg_showperson.MultiSelect = false;
            this.dg_showperson.Name = "dg_showperson";
            this.dg_showperson.ReadOnly = true;
            personRowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            personRowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            personRowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            personRowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            personRowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            personRowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            personRowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_showperson.RowHeadersDefaultCellStyle = personRowHeaderStyle;
            this.dg_showperson.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_showperson.Size = new System.Drawing.Size(286, 131);
            this.dg_showperson.TabIndex = 9;
            // 
            // pnProject
            // 
            this.pnProject.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnProject.BackColor = System.Drawing.SystemColors.Control;
            this.pnProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnProject.Controls.Add(this.btn_close_pn_project);
            this.pnProject.Controls.Add(this.dgProject);
            this.pnProject.Location = new System.Drawing.Point(1180, 215);
            this.pnProject.Name = "pnProject";
            this.pnProject.Size = new System.Drawing.Size(510, 239);
            this.pnProject.TabIndex = 208;
            this.pnProject.Visible = false;
            // 
            // btn_close_pn_project
            // 
            this.btn_close_pn_project.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close_pn_project.Image = ((System.Drawing.Image)(resources.GetObject("btn_close_pn_project.Image")));
            this.btn_close_pn_project.Location = new System.Drawing.Point(483, 212);
            this.btn_close_pn_project.Name = "btn_close_pn_project";
            this.btn_close_pn_project.Size = new System.Drawing.Size(23, 23);
            this.btn_close_pn_project.TabIndex = 10;
            this.btn_close_pn_project.UseVisualStyleBackColor = true;
            this.btn_close_pn_project.Click += new System.EventHandler(this.btn_close_pn_project_Click);
            // 
            // dgProject
            // 
            this.dgProject.AllowUserToAddRows = false;
            this.dgProject.AllowUserToDeleteRows = false;
            projectHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            projectHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            projectHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            projectHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            projectHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            projectHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            projectHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject.ColumnHeadersDefaultCellStyle = projectHeaderStyle;
            this.dgProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            projectCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            projectCellStyle.BackColor = System.Drawing.SystemColors.Window;
            projectCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            projectCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            projectCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            projectCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            projectCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgProject.DefaultCellStyle = projectCellStyle;
            this.dgProject.Location = new System.Drawing.Point(2, 2);
            this.dgProject.MultiSelect = false;
            this.dgProject.Name = "dgProject";
            this.dgProject.ReadOnly = true;
            projectRowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            projectRowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            projectRowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            projectRowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            projectRowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            projectRowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            projectRowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject.RowHeadersDefaultCellStyle = projectRowHeaderStyle;
            this.dgProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProject.Size = new System.Drawing.Size(504, 207);
            this.dgProject.TabIndex = 2;
            this.dgProject.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_CellDoubleClick);
            // 
            // pnExpire
            // 
            this.pnExpire.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnExpire.BackColor = System.Drawing.Color.Gold;
            this.pnExpire.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnExpire.Controls.Add(this.pictureBox1);
            this.pnExpire.Controls.Add(this.label30);
            this.pnExpire.Controls.Add(this.btnClosePnExpire);
            this.pnExpire.Location = new System.Drawing.Point(1180, 462);
            this.pnExpire.Name = "pnExpire";
            this.pnExpire.Size = new System.Drawing.Size(510, 239);
            this.pnExpire.TabIndex = 200;
            this.pnExpire.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(219, 56);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(60, 60);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label30.Location = new System.Drawing.Point(3, 129);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(495, 20);
            this.label30.TabIndex = 11;
            this.label30.Text = "โครงการนี้สิ้นสุดระยะเวลาการใช้งบประมาณแล้ว ไม่สามารถทำรายการได้";
            // 
            // btnClosePnExpire
            // 
            this.btnClosePnExpire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePnExpire.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnExpire.Image")));
            this.btnClosePnExpire.Location = new System.Drawing.Point(482, 211);
            this.btnClosePnExpire.Name = "btnClosePnExpire";
            this.btnClosePnExpire.Size = new System.Drawing.Size(23, 23);
            this.btnClosePnExpire.TabIndex = 10;
            this.btnClosePnExpire.UseVisualStyleBackColor = true;
            // 
            // pnprojectActivities
            // 
            this.pnprojectActivities.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnprojectActivities.BackColor = System.Drawing.SystemColors.Control;
            this.pnprojectActivities.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnprojectActivities.Controls.Add(this.btn_close_pnProject_act);
            this.pnprojectActivities.Controls.Add(this.dgProject_activities);
            this.pnprojectActivities.Location = new System.Drawing.Point(30, 736);
            this.pnprojectActivities.Name = "pnprojectActivities";
            this.pnprojectActivities.Size = new System.Drawing.Size(510, 239);
            this.pnprojectActivities.TabIndex = 246;
            this.pnprojectActivities.Visible = false;
            // 
            // btn_close_pnProject_act
            // 
            this.btn_close_pnProject_act.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close_pnProject_act.Image = ((System.Drawing.Image)(resources.GetObject("btn_close_pnProject_act.Image")));
            this.btn_close_pnProject_act.Location = new System.Drawing.Point(483, 212);
            this.btn_close_pnProject_act.Name = "btn_close_pnProject_act";
            this.btn_close_pnProject_act.Size = new System.Drawing.Size(23, 23);
            this.btn_close_pnProject_act.TabIndex = 10;
            this.btn_close_pnProject_act.UseVisualStyleBackColor = true;
            this.btn_close_pnProject_act.Click += new System.EventHandler(this.btn_close_pnProject_act_Click);
            // 
            // dgProject_activities
            // 
            this.dgProject_activities.AllowUserToAddRows = false;
            this.dgProject_activities.AllowUserToDeleteRows = false;
            activityHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            activityHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            activityHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            activityHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            activityHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            activityHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            activityHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject_activities.ColumnHeadersDefaultCellStyle = activityHeaderStyle;
            this.dgProject_activities.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            activityCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            activityCellStyle.BackColor = System.Drawing.SystemColors.Window;
            activityCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            activityCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            activityCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            activityCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            activityCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgProject_activities.DefaultCellStyle = activityCellStyle;
            this.dgProject_activities.Location = new System.Drawing.Point(2, 2);
            this.dgProject_activities.MultiSelect = false;
            this.dgProject_activities.Name = "dgProject_activities";
            this.dgProject_activities.ReadOnly = true;
            activityRowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            activityRowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            activityRowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            activityRowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            activityRowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            activityRowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            activityRowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject_activities.RowHeadersDefaultCellStyle = activityRowHeaderStyle;
            this.dgProject_activities.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProject_activities.Size = new System.Drawing.Size(504, 207);
            this.dgProject_activities.TabIndex = 2;
            this.dgProject_activities.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProject_activities_CellDoubleClick);
            // 
            // frmPoLease_Place
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1190, 770);
            this.Controls.Add(this.pnprojectActivities);
            this.Controls.Add(this.pnExpire);
            this.Controls.Add(this.pnProject);
            this.Controls.Add(this.pn_showdata);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.g3);
            this.Controls.Add(this.g2);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.label24);
            this.Name = "frmPoLease_Place";
            this.Text = "หน้าจอจัดการชุดเบิกถอนหลักประกันสัญญา(งานทรัพย์สินและรายได้)";
            this.Load += new System.EventHandler(this.frmPoLease_Place_Load);
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.g2.ResumeLayout(false);
            this.g2.PerformLayout();
            this.g3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.pn_showdata.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_showperson)).EndInit();
            this.pnProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).EndInit();
            this.pnExpire.ResumeLayout(false);
            this.pnExpire.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnprojectActivities.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProject_activities)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox g1;
        private System.Windows.Forms.TextBox txtProjectId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtProjectName;
        private YearControl cboYear;
        private System.Windows.Forms.TextBox txtMoneyOnhand;
        private System.Windows.Forms.TextBox txtMoneyPoProject;
        private System.Windows.Forms.TextBox txtMoneyProject;
        private System.Windows.Forms.TextBox txtActivities_Name;
        private System.Windows.Forms.TextBox txtActivities;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblDateResult;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblDateExpire;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cboBudget;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox g2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button btn_del_parties;
        private System.Windows.Forms.ListBox list_parties;
        private System.Windows.Forms.TextBox txt_parties_name;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cbo_expenditure;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_own_po_name;
        private System.Windows.Forms.TextBox txtPoIdDept;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.MaskedTextBox mskDateBook;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox mskDatePo;
        private System.Windows.Forms.TextBox txt_po_object;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtMoneyPo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_book_id;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox g3;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pn_showdata;
        private System.Windows.Forms.Button btn_close_pn;
        private System.Windows.Forms.DataGridView dg_showperson;
        private System.Windows.Forms.Panel pnProject;
        private System.Windows.Forms.Button btn_close_pn_project;
        private System.Windows.Forms.DataGridView dgProject;
        private System.Windows.Forms.Panel pnExpire;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnClosePnExpire;
        private System.Windows.Forms.Panel pnprojectActivities;
        private System.Windows.Forms.Button btn_close_pnProject_act;
        private System.Windows.Forms.DataGridView dgProject_activities;
    }
}
