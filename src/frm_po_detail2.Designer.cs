namespace finance_project
{
    partial class frm_po_detail2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_po_detail2));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rad3 = new System.Windows.Forms.RadioButton();
            this.rad2 = new System.Windows.Forms.RadioButton();
            this.rad1 = new System.Windows.Forms.RadioButton();
            this.btnPriceLast = new System.Windows.Forms.Button();
            this.txtPriceLast = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblGpscName = new System.Windows.Forms.Label();
            this.lblGpscID = new System.Windows.Forms.Label();
            this.txtMoney = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSubId = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboUnit = new finance_project.UnitControl();
            this.btnCancle = new System.Windows.Forms.Button();
            this.label116 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.chkCal = new System.Windows.Forms.CheckBox();
            this.btnShowPnGpsc = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtSubDetail2 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.txtSubDetail1 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblPoIdDept = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblTotalMoney = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTax = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.btnDelDiscount = new System.Windows.Forms.Button();
            this.btnDiscount = new System.Windows.Forms.Button();
            this.lblBudgetName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbltotal_money_pd = new System.Windows.Forms.Label();
            this.btnShowPnPo = new System.Windows.Forms.Button();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.lblMoneyPo = new System.Windows.Forms.Label();
            this.lblTypePoName = new System.Windows.Forms.Label();
            this.lblDatePo = new System.Windows.Forms.Label();
            this.lblExpenName = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.pnGpsc = new System.Windows.Forms.Panel();
            this.dgSubGpsc = new System.Windows.Forms.DataGridView();
            this.btnSearch_sub_gpsc = new System.Windows.Forms.Button();
            this.label122 = new System.Windows.Forms.Label();
            this.txtKeyword_sub_gpsc = new System.Windows.Forms.TextBox();
            this.btnSearch_gpsc_pd = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.txtKeyword_gpsc_pd = new System.Windows.Forms.TextBox();
            this.btnClose_panel_gpsc_pd = new System.Windows.Forms.Button();
            this.dgPanel_pd_gpsc = new System.Windows.Forms.DataGridView();
            this.pnPo = new System.Windows.Forms.Panel();
            this.cboYear = new finance_project.YearControl();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSearch_po1 = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnClose_pn_po = new System.Windows.Forms.Button();
            this.dgPo = new System.Windows.Forms.DataGridView();
            this.pnDiscount = new System.Windows.Forms.Panel();
            this.btnClosePnDiscount = new System.Windows.Forms.Button();
            this.btnSaveDiscount = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTax = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.pnGpsc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSubGpsc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPanel_pd_gpsc)).BeginInit();
            this.pnPo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).BeginInit();
            this.pnDiscount.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.Transparent;
            this.groupBox9.Controls.Add(this.rad3);
            this.groupBox9.Controls.Add(this.rad2);
            this.groupBox9.Controls.Add(this.rad1);
            this.groupBox9.Controls.Add(this.btnPriceLast);
            this.groupBox9.Controls.Add(this.txtPriceLast);
            this.groupBox9.Controls.Add(this.label2);
            this.groupBox9.Controls.Add(this.lblGpscName);
            this.groupBox9.Controls.Add(this.lblGpscID);
            this.groupBox9.Controls.Add(this.txtMoney);
            this.groupBox9.Controls.Add(this.label12);
            this.groupBox9.Controls.Add(this.txtSubId);
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.cboUnit);
            this.groupBox9.Controls.Add(this.btnCancle);
            this.groupBox9.Controls.Add(this.label116);
            this.groupBox9.Controls.Add(this.txtTotal);
            this.groupBox9.Controls.Add(this.chkCal);
            this.groupBox9.Controls.Add(this.btnShowPnGpsc);
            this.groupBox9.Controls.Add(this.btnDelete);
            this.groupBox9.Controls.Add(this.txtAmount);
            this.groupBox9.Controls.Add(this.txtSubDetail2);
            this.groupBox9.Controls.Add(this.label76);
            this.groupBox9.Controls.Add(this.label69);
            this.groupBox9.Controls.Add(this.label74);
            this.groupBox9.Controls.Add(this.label73);
            this.groupBox9.Controls.Add(this.txtSubDetail1);
            this.groupBox9.Controls.Add(this.label68);
            this.groupBox9.Controls.Add(this.label72);
            this.groupBox9.Controls.Add(this.btnEdit);
            this.groupBox9.Controls.Add(this.btnSave);
            this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox9.Location = new System.Drawing.Point(392, 13);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(605, 403);
            this.groupBox9.TabIndex = 9;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "เพิ่มข้อมูล";
            // 
            // rad3
            // 
            this.rad3.AutoSize = true;
            this.rad3.Location = new System.Drawing.Point(144, 258);
            this.rad3.Name = "rad3";
            this.rad3.Size = new System.Drawing.Size(125, 17);
            this.rad3.TabIndex = 17;
            this.rad3.TabStop = true;
            this.rad3.Text = "ราคาที่สืบในท้องตลาด";
            this.rad3.UseVisualStyleBackColor = true;
            // 
            // rad2
            // 
            this.rad2.AutoSize = true;
            this.rad2.Location = new System.Drawing.Point(144, 235);
            this.rad2.Name = "rad2";
            this.rad2.Size = new System.Drawing.Size(158, 17);
            this.rad2.TabIndex = 16;
            this.rad2.TabStop = true;
            this.rad2.Text = "ราคาที่เคยจัดซื้อย้อนหลัง 2 ปี";
            this.rad2.UseVisualStyleBackColor = true;
            // 
            // rad1
            // 
            this.rad1.AutoSize = true;
            this.rad1.Location = new System.Drawing.Point(144, 212);
            this.rad1.Name = "rad1";
            this.rad1.Size = new System.Drawing.Size(71, 17);
            this.rad1.TabIndex = 15;
            this.rad1.TabStop = true;
            this.rad1.Text = "ราคากลาง";
            this.rad1.UseVisualStyleBackColor = true;
            // 
            // btnPriceLast
            // 
            this.btnPriceLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPriceLast.Enabled = false;
            this.btnPriceLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPriceLast.Image = ((System.Drawing.Image)(resources.GetObject("btnPriceLast.Image")));
            this.btnPriceLast.Location = new System.Drawing.Point(392, 183);
            this.btnPriceLast.Name = "btnPriceLast";
            this.btnPriceLast.Size = new System.Drawing.Size(29, 23);
            this.btnPriceLast.TabIndex = 14;
            this.btnPriceLast.UseVisualStyleBackColor = true;
            // 
            // txtPriceLast
            // 
            this.txtPriceLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtPriceLast.Location = new System.Drawing.Point(144, 184);
            this.txtPriceLast.Name = "txtPriceLast";
            this.txtPriceLast.Size = new System.Drawing.Size(246, 21);
            this.txtPriceLast.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(9, 189);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 86;
            this.label2.Text = "ราคาซื้อล่าสุด";
            // 
            // lblGpscName
            // 
            this.lblGpscName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblGpscName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGpscName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblGpscName.Location = new System.Drawing.Point(144, 79);
            this.lblGpscName.Name = "lblGpscName";
            this.lblGpscName.Size = new System.Drawing.Size(246, 25);
            this.lblGpscName.TabIndex = 84;
            this.lblGpscName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGpscID
            // 
            this.lblGpscID.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblGpscID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGpscID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblGpscID.Location = new System.Drawing.Point(144, 50);
            this.lblGpscID.Name = "lblGpscID";
            this.lblGpscID.Size = new System.Drawing.Size(246, 25);
            this.lblGpscID.TabIndex = 83;
            this.lblGpscID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMoney
            // 
            this.txtMoney.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoney.Location = new System.Drawing.Point(144, 288);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(246, 21);
            this.txtMoney.TabIndex = 18;
            this.txtMoney.TextChanged += new System.EventHandler(this.txtMoney_pd_TextChanged);
            this.txtMoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoney_pd_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(394, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 13);
            this.label12.TabIndex = 82;
            this.label12.Text = "บาร์โค้ด";
            // 
            // txtSubId
            // 
            this.txtSubId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtSubId.Location = new System.Drawing.Point(144, 26);
            this.txtSubId.Name = "txtSubId";
            this.txtSubId.Size = new System.Drawing.Size(246, 21);
            this.txtSubId.TabIndex = 5;
            this.txtSubId.TextChanged += new System.EventHandler(this.txtSubId_TextChanged);
            this.txtSubId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSubId_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(9, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 13);
            this.label5.TabIndex = 70;
            this.label5.Text = "รหัสสำหรับบาร์โค้ด";
            // 
            // cboUnit
            // 
            this.cboUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboUnit.Location = new System.Drawing.Point(312, 155);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(84, 30);
            this.cboUnit.TabIndex = 12;
            this.cboUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboUnit_KeyDown);
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Enabled = false;
            this.btnCancle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(372, 356);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 28);
            this.btnCancle.TabIndex = 24;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label116.Location = new System.Drawing.Point(9, 319);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(49, 13);
            this.label116.TabIndex = 69;
            this.label116.Text = "ราคารวม";
            // 
            // txtTotal
            // 
            this.txtTotal.Enabled = false;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtTotal.Location = new System.Drawing.Point(144, 314);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(162, 21);
            this.txtTotal.TabIndex = 19;
            this.txtTotal.TextChanged += new System.EventHandler(this.txt_pd_total_TextChanged);
            // 
            // chkCal
            // 
            this.chkCal.AutoSize = true;
            this.chkCal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.chkCal.Location = new System.Drawing.Point(319, 317);
            this.chkCal.Name = "chkCal";
            this.chkCal.Size = new System.Drawing.Size(77, 17);
            this.chkCal.TabIndex = 20;
            this.chkCal.Text = "คำนวณเอง";
            this.chkCal.UseVisualStyleBackColor = true;
            this.chkCal.Click += new System.EventHandler(this.chkCal_Click);
            // 
            // btnShowPnGpsc
            // 
            this.btnShowPnGpsc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowPnGpsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnShowPnGpsc.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPnGpsc.Image")));
            this.btnShowPnGpsc.Location = new System.Drawing.Point(392, 49);
            this.btnShowPnGpsc.Name = "btnShowPnGpsc";
            this.btnShowPnGpsc.Size = new System.Drawing.Size(29, 28);
            this.btnShowPnGpsc.TabIndex = 7;
            this.btnShowPnGpsc.UseVisualStyleBackColor = true;
            this.btnShowPnGpsc.Click += new System.EventHandler(this.btnShowPnGpsc_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(293, 356);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 28);
            this.btnDelete.TabIndex = 23;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_pd_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtAmount.Location = new System.Drawing.Point(144, 158);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(162, 21);
            this.txtAmount.TabIndex = 11;
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_pd_TextChanged);
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmount_pd_KeyDown);
            // 
            // txtSubDetail2
            // 
            this.txtSubDetail2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtSubDetail2.Location = new System.Drawing.Point(144, 133);
            this.txtSubDetail2.Name = "txtSubDetail2";
            this.txtSubDetail2.Size = new System.Drawing.Size(246, 21);
            this.txtSubDetail2.TabIndex = 10;
            this.txtSubDetail2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSub_detail_pd2_KeyDown);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label76.Location = new System.Drawing.Point(9, 138);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(89, 13);
            this.label76.TabIndex = 56;
            this.label76.Text = "คุณลักษณะเฉพาะ";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label69.Location = new System.Drawing.Point(9, 57);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(89, 13);
            this.label69.TabIndex = 30;
            this.label69.Text = "รหัสพัสดุ/ครุภัณฑ์";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label74.Location = new System.Drawing.Point(9, 84);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(122, 13);
            this.label74.TabIndex = 21;
            this.label74.Text = "รายละเอียดวัสดุ/ครุภัณฑ์";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label73.Location = new System.Drawing.Point(9, 113);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(61, 13);
            this.label73.TabIndex = 24;
            this.label73.Text = "รายละเอียด";
            // 
            // txtSubDetail1
            // 
            this.txtSubDetail1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtSubDetail1.Location = new System.Drawing.Point(144, 108);
            this.txtSubDetail1.Name = "txtSubDetail1";
            this.txtSubDetail1.Size = new System.Drawing.Size(246, 21);
            this.txtSubDetail1.TabIndex = 9;
            this.txtSubDetail1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSub_detail_pd1_KeyDown);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label68.Location = new System.Drawing.Point(9, 163);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(40, 13);
            this.label68.TabIndex = 35;
            this.label68.Text = "จำนวน";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label72.Location = new System.Drawing.Point(9, 293);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(69, 13);
            this.label72.TabIndex = 25;
            this.label72.Text = "ราคาซื้อครั้งนี้";
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(173, 356);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(116, 28);
            this.btnEdit.TabIndex = 22;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_pd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(82, 356);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "บันทึก";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnAdd_gpsc_pd_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.BackColor = System.Drawing.Color.Transparent;
            this.groupBox8.Controls.Add(this.dgMain);
            this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox8.Location = new System.Drawing.Point(13, 422);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(984, 241);
            this.groupBox8.TabIndex = 25;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "รายละเอียดรายการที่จัดซื้อจัดจ้าง";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(10, 16);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(964, 215);
            this.dgMain.TabIndex = 26;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.Transparent;
            this.groupBox7.Controls.Add(this.lblPoIdDept);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.lblTotalMoney);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.lblTax);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.lblDiscount);
            this.groupBox7.Controls.Add(this.btnDelDiscount);
            this.groupBox7.Controls.Add(this.btnDiscount);
            this.groupBox7.Controls.Add(this.lblBudgetName);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.lbltotal_money_pd);
            this.groupBox7.Controls.Add(this.btnShowPnPo);
            this.groupBox7.Controls.Add(this.lblProjectName);
            this.groupBox7.Controls.Add(this.label41);
            this.groupBox7.Controls.Add(this.label42);
            this.groupBox7.Controls.Add(this.lblMoneyPo);
            this.groupBox7.Controls.Add(this.lblTypePoName);
            this.groupBox7.Controls.Add(this.lblDatePo);
            this.groupBox7.Controls.Add(this.lblExpenName);
            this.groupBox7.Controls.Add(this.label48);
            this.groupBox7.Controls.Add(this.label49);
            this.groupBox7.Controls.Add(this.label50);
            this.groupBox7.Controls.Add(this.label52);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox7.Location = new System.Drawing.Point(12, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(373, 404);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "เลือกข้อมูลชุดเบิก";
            // 
            // lblPoIdDept
            // 
            this.lblPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPoIdDept.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblPoIdDept.Location = new System.Drawing.Point(91, 23);
            this.lblPoIdDept.Name = "lblPoIdDept";
            this.lblPoIdDept.Size = new System.Drawing.Size(215, 25);
            this.lblPoIdDept.TabIndex = 82;
            this.lblPoIdDept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new System.Drawing.Point(9, 345);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.TabIndex = 81;
            this.label8.Text = "จำนวนเงินสุทธิ";
            // 
            // lblTotalMoney
            // 
            this.lblTotalMoney.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblTotalMoney.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotalMoney.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblTotalMoney.ForeColor = System.Drawing.Color.Red;
            this.lblTotalMoney.Location = new System.Drawing.Point(91, 339);
            this.lblTotalMoney.Name = "lblTotalMoney";
            this.lblTotalMoney.Size = new System.Drawing.Size(246, 25);
            this.lblTotalMoney.TabIndex = 80;
            this.lblTotalMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label9.Location = new System.Drawing.Point(9, 317);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 13);
            this.label9.TabIndex = 79;
            this.label9.Text = "ภาษี";
            // 
            // lblTax
            // 
            this.lblTax.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblTax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblTax.ForeColor = System.Drawing.Color.Red;
            this.lblTax.Location = new System.Drawing.Point(91, 311);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(246, 25);
            this.lblTax.TabIndex = 78;
            this.lblTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(9, 289);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 77;
            this.label6.Text = "ส่วนลด";
            // 
            // lblDiscount
            // 
            this.lblDiscount.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblDiscount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDiscount.ForeColor = System.Drawing.Color.Red;
            this.lblDiscount.Location = new System.Drawing.Point(91, 283);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(246, 25);
            this.lblDiscount.TabIndex = 76;
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDelDiscount
            // 
            this.btnDelDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDelDiscount.Image = ((System.Drawing.Image)(resources.GetObject("btnDelDiscount.Image")));
            this.btnDelDiscount.Location = new System.Drawing.Point(226, 367);
            this.btnDelDiscount.Name = "btnDelDiscount";
            this.btnDelDiscount.Size = new System.Drawing.Size(111, 26);
            this.btnDelDiscount.TabIndex = 73;
            this.btnDelDiscount.Text = "ลบส่วนลด/ภาษี";
            this.btnDelDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelDiscount.UseVisualStyleBackColor = true;
            this.btnDelDiscount.Click += new System.EventHandler(this.btnDelDiscount_Click);
            // 
            // btnDiscount
            // 
            this.btnDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDiscount.Image = ((System.Drawing.Image)(resources.GetObject("btnDiscount.Image")));
            this.btnDiscount.Location = new System.Drawing.Point(107, 367);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(115, 26);
            this.btnDiscount.TabIndex = 72;
            this.btnDiscount.Text = "กรอกส่วนลด/ภาษี";
            this.btnDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDiscount.UseVisualStyleBackColor = true;
            this.btnDiscount.Click += new System.EventHandler(this.btnDiscount_Click);
            // 
            // lblBudgetName
            // 
            this.lblBudgetName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblBudgetName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBudgetName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblBudgetName.Location = new System.Drawing.Point(91, 51);
            this.lblBudgetName.Name = "lblBudgetName";
            this.lblBudgetName.Size = new System.Drawing.Size(246, 25);
            this.lblBudgetName.TabIndex = 20;
            this.lblBudgetName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(9, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "งบประมาณ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(9, 262);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "เงินที่กรอกแล้ว";
            // 
            // lbltotal_money_pd
            // 
            this.lbltotal_money_pd.BackColor = System.Drawing.Color.LemonChiffon;
            this.lbltotal_money_pd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbltotal_money_pd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbltotal_money_pd.ForeColor = System.Drawing.Color.Red;
            this.lbltotal_money_pd.Location = new System.Drawing.Point(91, 255);
            this.lbltotal_money_pd.Name = "lbltotal_money_pd";
            this.lbltotal_money_pd.Size = new System.Drawing.Size(246, 25);
            this.lbltotal_money_pd.TabIndex = 17;
            this.lbltotal_money_pd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnShowPnPo
            // 
            this.btnShowPnPo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowPnPo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnShowPnPo.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPnPo.Image")));
            this.btnShowPnPo.Location = new System.Drawing.Point(309, 22);
            this.btnShowPnPo.Name = "btnShowPnPo";
            this.btnShowPnPo.Size = new System.Drawing.Size(28, 28);
            this.btnShowPnPo.TabIndex = 1;
            this.btnShowPnPo.UseVisualStyleBackColor = true;
            this.btnShowPnPo.Click += new System.EventHandler(this.btnShowPnPo_Click);
            // 
            // lblProjectName
            // 
            this.lblProjectName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProjectName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProjectName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProjectName.Location = new System.Drawing.Point(91, 79);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(246, 61);
            this.lblProjectName.TabIndex = 14;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label41.Location = new System.Drawing.Point(9, 149);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(70, 13);
            this.label41.TabIndex = 13;
            this.label41.Text = "หมวดรายจ่าย";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label42.Location = new System.Drawing.Point(9, 29);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 13);
            this.label42.TabIndex = 11;
            this.label42.Text = "รหัสชุดเบิก";
            // 
            // lblMoneyPo
            // 
            this.lblMoneyPo.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblMoneyPo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMoneyPo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblMoneyPo.Location = new System.Drawing.Point(91, 199);
            this.lblMoneyPo.Name = "lblMoneyPo";
            this.lblMoneyPo.Size = new System.Drawing.Size(246, 25);
            this.lblMoneyPo.TabIndex = 9;
            this.lblMoneyPo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTypePoName
            // 
            this.lblTypePoName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblTypePoName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTypePoName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblTypePoName.Location = new System.Drawing.Point(91, 171);
            this.lblTypePoName.Name = "lblTypePoName";
            this.lblTypePoName.Size = new System.Drawing.Size(246, 25);
            this.lblTypePoName.TabIndex = 8;
            this.lblTypePoName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDatePo
            // 
            this.lblDatePo.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblDatePo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDatePo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDatePo.Location = new System.Drawing.Point(91, 227);
            this.lblDatePo.Name = "lblDatePo";
            this.lblDatePo.Size = new System.Drawing.Size(246, 25);
            this.lblDatePo.TabIndex = 7;
            this.lblDatePo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExpenName
            // 
            this.lblExpenName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblExpenName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblExpenName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblExpenName.Location = new System.Drawing.Point(91, 143);
            this.lblExpenName.Name = "lblExpenName";
            this.lblExpenName.Size = new System.Drawing.Size(246, 25);
            this.lblExpenName.TabIndex = 5;
            this.lblExpenName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label48.Location = new System.Drawing.Point(9, 207);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(58, 13);
            this.label48.TabIndex = 4;
            this.label48.Text = "จำนวนเงิน";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label49.Location = new System.Drawing.Point(9, 177);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(81, 13);
            this.label49.TabIndex = 3;
            this.label49.Text = "ประเภทการเบิก";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label50.Location = new System.Drawing.Point(8, 234);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(79, 13);
            this.label50.TabIndex = 2;
            this.label50.Text = "วันที่ออกใบเบิก";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label52.Location = new System.Drawing.Point(9, 83);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(61, 13);
            this.label52.TabIndex = 0;
            this.label52.Text = "ชื่อโครงการ";
            // 
            // pnGpsc
            // 
            this.pnGpsc.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnGpsc.BackColor = System.Drawing.SystemColors.Control;
            this.pnGpsc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnGpsc.Controls.Add(this.dgSubGpsc);
            this.pnGpsc.Controls.Add(this.btnSearch_sub_gpsc);
            this.pnGpsc.Controls.Add(this.label122);
            this.pnGpsc.Controls.Add(this.txtKeyword_sub_gpsc);
            this.pnGpsc.Controls.Add(this.btnSearch_gpsc_pd);
            this.pnGpsc.Controls.Add(this.label43);
            this.pnGpsc.Controls.Add(this.txtKeyword_gpsc_pd);
            this.pnGpsc.Controls.Add(this.btnClose_panel_gpsc_pd);
            this.pnGpsc.Controls.Add(this.dgPanel_pd_gpsc);
            this.pnGpsc.Location = new System.Drawing.Point(1001, 146);
            this.pnGpsc.Name = "pnGpsc";
            this.pnGpsc.Size = new System.Drawing.Size(489, 426);
            this.pnGpsc.TabIndex = 100;
            this.pnGpsc.Visible = false;
            // 
            // dgSubGpsc
            // 
            this.dgSubGpsc.AllowUserToAddRows = false;
            this.dgSubGpsc.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSubGpsc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgSubGpsc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgSubGpsc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgSubGpsc.Location = new System.Drawing.Point(4, 32);
            this.dgSubGpsc.MultiSelect = false;
            this.dgSubGpsc.Name = "dgSubGpsc";
            this.dgSubGpsc.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSubGpsc.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgSubGpsc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSubGpsc.Size = new System.Drawing.Size(479, 159);
            this.dgSubGpsc.TabIndex = 49;
            this.dgSubGpsc.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSub_gpsc_CellClick);
            this.dgSubGpsc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgSub_gpsc_KeyDown);
            // 
            // btnSearch_sub_gpsc
            // 
            this.btnSearch_sub_gpsc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_sub_gpsc.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_sub_gpsc.Image")));
            this.btnSearch_sub_gpsc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch_sub_gpsc.Location = new System.Drawing.Point(424, 6);
            this.btnSearch_sub_gpsc.Name = "btnSearch_sub_gpsc";
            this.btnSearch_sub_gpsc.Size = new System.Drawing.Size(60, 23);
            this.btnSearch_sub_gpsc.TabIndex = 48;
            this.btnSearch_sub_gpsc.Text = "ค้นหา";
            this.btnSearch_sub_gpsc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch_sub_gpsc.UseVisualStyleBackColor = true;
            this.btnSearch_sub_gpsc.Click += new System.EventHandler(this.btnSearch_sub_gpsc_Click);
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label122.ForeColor = System.Drawing.Color.Black;
            this.label122.Location = new System.Drawing.Point(9, 9);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(115, 13);
            this.label122.TabIndex = 47;
            this.label122.Text = "ค้นหาวัสดุ/ครุภัณฑ์ย่อย";
            // 
            // txtKeyword_sub_gpsc
            // 
            this.txtKeyword_sub_gpsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtKeyword_sub_gpsc.Location = new System.Drawing.Point(130, 6);
            this.txtKeyword_sub_gpsc.Name = "txtKeyword_sub_gpsc";
            this.txtKeyword_sub_gpsc.Size = new System.Drawing.Size(288, 21);
            this.txtKeyword_sub_gpsc.TabIndex = 46;
            this.txtKeyword_sub_gpsc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_sub_gpsc_KeyDown);
            // 
            // btnSearch_gpsc_pd
            // 
            this.btnSearch_gpsc_pd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_gpsc_pd.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_gpsc_pd.Image")));
            this.btnSearch_gpsc_pd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch_gpsc_pd.Location = new System.Drawing.Point(424, 203);
            this.btnSearch_gpsc_pd.Name = "btnSearch_gpsc_pd";
            this.btnSearch_gpsc_pd.Size = new System.Drawing.Size(60, 23);
            this.btnSearch_gpsc_pd.TabIndex = 40;
            this.btnSearch_gpsc_pd.Text = "ค้นหา";
            this.btnSearch_gpsc_pd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch_gpsc_pd.UseVisualStyleBackColor = true;
            this.btnSearch_gpsc_pd.Click += new System.EventHandler(this.btnSearch_gpsc_pd_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(9, 206);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(115, 13);
            this.label43.TabIndex = 15;
            this.label43.Text = "ค้นหาวัสดุ/ครุภัณฑ์หลัก";
            // 
            // txtKeyword_gpsc_pd
            // 
            this.txtKeyword_gpsc_pd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtKeyword_gpsc_pd.Location = new System.Drawing.Point(130, 203);
            this.txtKeyword_gpsc_pd.Name = "txtKeyword_gpsc_pd";
            this.txtKeyword_gpsc_pd.Size = new System.Drawing.Size(288, 21);
            this.txtKeyword_gpsc_pd.TabIndex = 7;
            this.txtKeyword_gpsc_pd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_gpsc_pd_KeyDown);
            // 
            // btnClose_panel_gpsc_pd
            // 
            this.btnClose_panel_gpsc_pd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose_panel_gpsc_pd.Image = ((System.Drawing.Image)(resources.GetObject("btnClose_panel_gpsc_pd.Image")));
            this.btnClose_panel_gpsc_pd.Location = new System.Drawing.Point(438, 397);
            this.btnClose_panel_gpsc_pd.Name = "btnClose_panel_gpsc_pd";
            this.btnClose_panel_gpsc_pd.Size = new System.Drawing.Size(45, 23);
            this.btnClose_panel_gpsc_pd.TabIndex = 3;
            this.btnClose_panel_gpsc_pd.Text = "ปิด";
            this.btnClose_panel_gpsc_pd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose_panel_gpsc_pd.UseVisualStyleBackColor = true;
            this.btnClose_panel_gpsc_pd.Click += new System.EventHandler(this.btnClose_panel_gpsc_pd_Click);
            // 
            // dgPanel_pd_gpsc
            // 
            this.dgPanel_pd_gpsc.AllowUserToAddRows = false;
            this.dgPanel_pd_gpsc.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPanel_pd_gpsc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgPanel_pd_gpsc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPanel_pd_gpsc.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgPanel_pd_gpsc.Location = new System.Drawing.Point(4, 236);
            this.dgPanel_pd_gpsc.MultiSelect = false;
            this.dgPanel_pd_gpsc.Name = "dgPanel_pd_gpsc";
            this.dgPanel_pd_gpsc.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPanel_pd_gpsc.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgPanel_pd_gpsc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPanel_pd_gpsc.Size = new System.Drawing.Size(479, 159);
            this.dgPanel_pd_gpsc.TabIndex = 2;
            this.dgPanel_pd_gpsc.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPanel_pd_gpsc_CellDoubleClick);
            this.dgPanel_pd_gpsc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgPanel_pd_gpsc_KeyDown);
            // 
            // pnPo
            // 
            this.pnPo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnPo.BackColor = System.Drawing.SystemColors.Control;
            this.pnPo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnPo.Controls.Add(this.cboYear);
            this.pnPo.Controls.Add(this.label3);
            this.pnPo.Controls.Add(this.btnSearch_po1);
            this.pnPo.Controls.Add(this.label36);
            this.pnPo.Controls.Add(this.txtKeyword);
            this.pnPo.Controls.Add(this.btnClose_pn_po);
            this.pnPo.Controls.Add(this.dgPo);
            this.pnPo.Location = new System.Drawing.Point(947, 3);
            this.pnPo.Name = "pnPo";
            this.pnPo.Size = new System.Drawing.Size(488, 273);
            this.pnPo.TabIndex = 101;
            this.pnPo.Visible = false;
            // 
            // cboYear
            // 
            this.cboYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboYear.Location = new System.Drawing.Point(76, 4);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 45;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(10, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 44;
            this.label3.Text = "ปีงบประมาณ";
            // 
            // btnSearch_po1
            // 
            this.btnSearch_po1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_po1.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_po1.Image")));
            this.btnSearch_po1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch_po1.Location = new System.Drawing.Point(422, 6);
            this.btnSearch_po1.Name = "btnSearch_po1";
            this.btnSearch_po1.Size = new System.Drawing.Size(60, 23);
            this.btnSearch_po1.TabIndex = 8;
            this.btnSearch_po1.Text = "ค้นหา";
            this.btnSearch_po1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch_po1.UseVisualStyleBackColor = true;
            this.btnSearch_po1.Click += new System.EventHandler(this.btnSearch_po1_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(144, 9);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(105, 13);
            this.label36.TabIndex = 15;
            this.label36.Text = "รหัสชุดเบิกหน่วยงาน";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtKeyword.Location = new System.Drawing.Point(252, 6);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(164, 21);
            this.txtKeyword.TabIndex = 7;
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyDown);
            // 
            // btnClose_pn_po
            // 
            this.btnClose_pn_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose_pn_po.Image = ((System.Drawing.Image)(resources.GetObject("btnClose_pn_po.Image")));
            this.btnClose_pn_po.Location = new System.Drawing.Point(437, 243);
            this.btnClose_pn_po.Name = "btnClose_pn_po";
            this.btnClose_pn_po.Size = new System.Drawing.Size(45, 25);
            this.btnClose_pn_po.TabIndex = 3;
            this.btnClose_pn_po.Text = "ปิด";
            this.btnClose_pn_po.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose_pn_po.UseVisualStyleBackColor = true;
            this.btnClose_pn_po.Click += new System.EventHandler(this.btnClose_pn_po_Click);
            // 
            // dgPo
            // 
            this.dgPo.AllowUserToAddRows = false;
            this.dgPo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgPo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPo.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgPo.Location = new System.Drawing.Point(3, 31);
            this.dgPo.MultiSelect = false;
            this.dgPo.Name = "dgPo";
            this.dgPo.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPo.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgPo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPo.Size = new System.Drawing.Size(479, 210);
            this.dgPo.TabIndex = 9;
            this.dgPo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPo_CellDoubleClick);
            this.dgPo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgPn_po_pd_KeyDown);
            // 
            // pnDiscount
            // 
            this.pnDiscount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnDiscount.BackColor = System.Drawing.SystemColors.Control;
            this.pnDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDiscount.Controls.Add(this.btnClosePnDiscount);
            this.pnDiscount.Controls.Add(this.btnSaveDiscount);
            this.pnDiscount.Controls.Add(this.label7);
            this.pnDiscount.Controls.Add(this.txtTax);
            this.pnDiscount.Controls.Add(this.label10);
            this.pnDiscount.Controls.Add(this.txtDiscount);
            this.pnDiscount.Controls.Add(this.label11);
            this.pnDiscount.Location = new System.Drawing.Point(1001, 12);
            this.pnDiscount.Name = "pnDiscount";
            this.pnDiscount.Size = new System.Drawing.Size(187, 119);
            this.pnDiscount.TabIndex = 107;
            this.pnDiscount.Visible = false;
            // 
            // btnClosePnDiscount
            // 
            this.btnClosePnDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePnDiscount.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnDiscount.Image")));
            this.btnClosePnDiscount.Location = new System.Drawing.Point(124, 85);
            this.btnClosePnDiscount.Name = "btnClosePnDiscount";
            this.btnClosePnDiscount.Size = new System.Drawing.Size(50, 23);
            this.btnClosePnDiscount.TabIndex = 50;
            this.btnClosePnDiscount.Text = "ปิด";
            this.btnClosePnDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClosePnDiscount.UseVisualStyleBackColor = true;
            this.btnClosePnDiscount.Click += new System.EventHandler(this.btnClosePnDiscount_Click);
            // 
            // btnSaveDiscount
            // 
            this.btnSaveDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveDiscount.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveDiscount.Image")));
            this.btnSaveDiscount.Location = new System.Drawing.Point(54, 85);
            this.btnSaveDiscount.Name = "btnSaveDiscount";
            this.btnSaveDiscount.Size = new System.Drawing.Size(66, 23);
            this.btnSaveDiscount.TabIndex = 21;
            this.btnSaveDiscount.Text = "บันทึก";
            this.btnSaveDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveDiscount.UseVisualStyleBackColor = true;
            this.btnSaveDiscount.Click += new System.EventHandler(this.btnSaveDiscount_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(9, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 13);
            this.label7.TabIndex = 49;
            this.label7.Text = "ภาษี";
            // 
            // txtTax
            // 
            this.txtTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtTax.Location = new System.Drawing.Point(54, 59);
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(120, 21);
            this.txtTax.TabIndex = 48;
            this.txtTax.TextChanged += new System.EventHandler(this.txtTax_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(9, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 47;
            this.label10.Text = "ส่วนลด";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtDiscount.Location = new System.Drawing.Point(54, 32);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(120, 21);
            this.txtDiscount.TabIndex = 46;
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtDiscount_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(8, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(147, 16);
            this.label11.TabIndex = 4;
            this.label11.Text = "กรอกข้อมูลส่วนลดและภาษี";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(796, 669);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 38);
            this.btnPrint.TabIndex = 27;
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
            this.btnClose.Location = new System.Drawing.Point(894, 669);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 38);
            this.btnClose.TabIndex = 28;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frm_po_detail2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.pnGpsc);
            this.Controls.Add(this.pnPo);
            this.Controls.Add(this.pnDiscount);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frm_po_detail2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "จัดการรายละเอียดการซื้อวัสดุ/ครุภัณฑ์";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_po_detail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_po_detail_KeyDown);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.pnGpsc.ResumeLayout(false);
            this.pnGpsc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSubGpsc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPanel_pd_gpsc)).EndInit();
            this.pnPo.ResumeLayout(false);
            this.pnPo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).EndInit();
            this.pnDiscount.ResumeLayout(false);
            this.pnDiscount.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.CheckBox chkCal;
        private System.Windows.Forms.Button btnShowPnGpsc;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.TextBox txtMoney;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.TextBox txtSubDetail2;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox txtSubDetail1;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnShowPnPo;
        private System.Windows.Forms.Label lblProjectName;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label lblMoneyPo;
        private System.Windows.Forms.Label lblTypePoName;
        private System.Windows.Forms.Label lblDatePo;
        private System.Windows.Forms.Label lblExpenName;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnGpsc;
        private System.Windows.Forms.DataGridView dgSubGpsc;
        private System.Windows.Forms.Button btnSearch_sub_gpsc;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox txtKeyword_sub_gpsc;
        private System.Windows.Forms.Button btnSearch_gpsc_pd;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtKeyword_gpsc_pd;
        private System.Windows.Forms.Button btnClose_panel_gpsc_pd;
        private System.Windows.Forms.DataGridView dgPanel_pd_gpsc;
        private System.Windows.Forms.Panel pnPo;
        private System.Windows.Forms.Button btnSearch_po1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button btnClose_pn_po;
        private System.Windows.Forms.DataGridView dgPo;
        private System.Windows.Forms.Label lbltotal_money_pd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Label lblBudgetName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblTotalMoney;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.Button btnDelDiscount;
        private System.Windows.Forms.Button btnDiscount;
        private System.Windows.Forms.Panel pnDiscount;
        private System.Windows.Forms.Button btnClosePnDiscount;
        private System.Windows.Forms.Button btnSaveDiscount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTax;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label label11;
        private YearControl cboYear;
        private System.Windows.Forms.Label label3;
        private UnitControl cboUnit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSubId;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblPoIdDept;
        private System.Windows.Forms.Label lblGpscID;
        private System.Windows.Forms.Label lblGpscName;
        private System.Windows.Forms.TextBox txtPriceLast;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPriceLast;
        private System.Windows.Forms.RadioButton rad3;
        private System.Windows.Forms.RadioButton rad2;
        private System.Windows.Forms.RadioButton rad1;
    }
}
