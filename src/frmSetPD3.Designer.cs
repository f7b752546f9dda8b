namespace finance_project
{
    partial class frmSetPD3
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
            this.label42 = new System.Windows.Forms.Label();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.btnShowPnPo = new System.Windows.Forms.Button();
            this.pnPo = new System.Windows.Forms.Panel();
            this.cboYear = new finance_project.YearControl();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSearch_po1 = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnClosePn = new System.Windows.Forms.Button();
            this.dgPo = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.txtProjectID = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBudetName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtExpenditureName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPartiesName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtOrderDate = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMoney = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mskDateRecieve = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSendBookNumber = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSendNumber = new System.Windows.Forms.TextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnPo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).BeginInit();
            this.SuspendLayout();
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(30, 17);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(52, 13);
            this.label42.TabIndex = 0;
            this.label42.Text = "ใบสั่งซื้อ";
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.Location = new System.Drawing.Point(140, 14);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new System.Drawing.Size(108, 20);
            this.txtPoIdDept.TabIndex = 1;
            // 
            // btnShowPnPo
            // 
            this.btnShowPnPo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowPnPo.Location = new System.Drawing.Point(250, 12);
            this.btnShowPnPo.Name = "btnShowPnPo";
            this.btnShowPnPo.Size = new System.Drawing.Size(28, 23);
            this.btnShowPnPo.TabIndex = 2;
            this.btnShowPnPo.Text = "...";
            this.btnShowPnPo.UseVisualStyleBackColor = true;
            this.btnShowPnPo.Click += new System.EventHandler(this.btnShowPnPo_Click);
            // 
            // pnPo
            // 
            this.pnPo.BackColor = System.Drawing.SystemColors.Control;
            this.pnPo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnPo.Controls.Add(this.cboYear);
            this.pnPo.Controls.Add(this.label3);
            this.pnPo.Controls.Add(this.btnSearch_po1);
            this.pnPo.Controls.Add(this.label36);
            this.pnPo.Controls.Add(this.txtKeyword);
            this.pnPo.Controls.Add(this.btnClosePn);
            this.pnPo.Controls.Add(this.dgPo);
            this.pnPo.Location = new System.Drawing.Point(600, 300);
            this.pnPo.Name = "pnPo";
            this.pnPo.Size = new System.Drawing.Size(488, 271);
            this.pnPo.TabIndex = 30;
            this.pnPo.Visible = false;
            // 
            // cboYear
            // 
            this.cboYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboYear.Location = new System.Drawing.Point(76, 4);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(10, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 44;
            this.label3.Text = "ปีงบประมาณ";
            // 
            // btnSearch_po1
            // 
            this.btnSearch_po1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_po1.Location = new System.Drawing.Point(422, 5);
            this.btnSearch_po1.Name = "btnSearch_po1";
            this.btnSearch_po1.Size = new System.Drawing.Size(60, 23);
            this.btnSearch_po1.TabIndex = 2;
            this.btnSearch_po1.Text = "ค้นหา";
            this.btnSearch_po1.UseVisualStyleBackColor = true;
            this.btnSearch_po1.Click += new System.EventHandler(this.btnSearch_po1_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(150, 9);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(90, 13);
            this.label36.TabIndex = 15;
            this.label36.Text = "เลขที่ใบสั่งซื้อ";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(252, 6);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(164, 20);
            this.txtKeyword.TabIndex = 1;
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyDown);
            // 
            // btnClosePn
            // 
            this.btnClosePn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePn.Location = new System.Drawing.Point(457, 243);
            this.btnClosePn.Name = "btnClosePn";
            this.btnClosePn.Size = new System.Drawing.Size(25, 23);
            this.btnClosePn.TabIndex = 4;
            this.btnClosePn.Text = "X";
            this.btnClosePn.UseVisualStyleBackColor = true;
            this.btnClosePn.Click += new System.EventHandler(this.btnClosePn_Click);
            // 
            // dgPo
            // 
            this.dgPo.AllowUserToAddRows = false;
            this.dgPo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPo.Location = new System.Drawing.Point(3, 31);
            this.dgPo.MultiSelect = false;
            this.dgPo.Name = "dgPo";
            this.dgPo.ReadOnly = true;
            this.dgPo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPo.Size = new System.Drawing.Size(479, 210);
            this.dgPo.TabIndex = 3;
            this.dgPo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPo_CellDoubleClick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "รหัสโครงการ";
            // 
            // txtProjectID
            // 
            this.txtProjectID.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectID.Location = new System.Drawing.Point(140, 44);
            this.txtProjectID.Name = "txtProjectID";
            this.txtProjectID.ReadOnly = true;
            this.txtProjectID.Size = new System.Drawing.Size(138, 20);
            this.txtProjectID.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(300, 47);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "งบประมาณ";
            // 
            // txtBudetName
            // 
            this.txtBudetName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtBudetName.Location = new System.Drawing.Point(370, 44);
            this.txtBudetName.Name = "txtBudetName";
            this.txtBudetName.ReadOnly = true;
            this.txtBudetName.Size = new System.Drawing.Size(200, 20);
            this.txtBudetName.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(30, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "ชื่อโครงการ";
            // 
            // txtProjectName
            // 
            this.txtProjectName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectName.Location = new System.Drawing.Point(140, 74);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.ReadOnly = true;
            this.txtProjectName.Size = new System.Drawing.Size(430, 20);
            this.txtProjectName.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(30, 107);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "หมวดรายจ่าย";
            // 
            // txtExpenditureName
            // 
            this.txtExpenditureName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtExpenditureName.Location = new System.Drawing.Point(140, 104);
            this.txtExpenditureName.Name = "txtExpenditureName";
            this.txtExpenditureName.ReadOnly = true;
            this.txtExpenditureName.Size = new System.Drawing.Size(430, 20);
            this.txtExpenditureName.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 137);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "ร้านค้า, หจก., บริษัท";
            // 
            // txtPartiesName
            // 
            this.txtPartiesName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPartiesName.Location = new System.Drawing.Point(140, 134);
            this.txtPartiesName.Name = "txtPartiesName";
            this.txtPartiesName.ReadOnly = true;
            this.txtPartiesName.Size = new System.Drawing.Size(430, 20);
            this.txtPartiesName.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 167);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "วันที่สั่งซื้อ";
            // 
            // txtOrderDate
            // 
            this.txtOrderDate.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtOrderDate.Location = new System.Drawing.Point(140, 164);
            this.txtOrderDate.Name = "txtOrderDate";
            this.txtOrderDate.ReadOnly = true;
            this.txtOrderDate.Size = new System.Drawing.Size(138, 20);
            this.txtOrderDate.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(300, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "จำนวนพัสดุ";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtAmount.Location = new System.Drawing.Point(370, 164);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(200, 20);
            this.txtAmount.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 197);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "รวมเป็นเงินทั้งสิ้น";
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoney.Location = new System.Drawing.Point(140, 194);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.ReadOnly = true;
            this.txtMoney.Size = new System.Drawing.Size(138, 20);
            this.txtMoney.TabIndex = 18;
            this.txtMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(30, 237);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "วันที่ตรวจรับ";
            // 
            // mskDateRecieve
            // 
            this.mskDateRecieve.Location = new System.Drawing.Point(140, 234);
            this.mskDateRecieve.Mask = "##/##/####";
            this.mskDateRecieve.Name = "mskDateRecieve";
            this.mskDateRecieve.Size = new System.Drawing.Size(138, 20);
            this.mskDateRecieve.TabIndex = 20;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(30, 267);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(86, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "ใบส่งของเล่มที่";
            // 
            // txtSendBookNumber
            // 
            this.txtSendBookNumber.Location = new System.Drawing.Point(140, 264);
            this.txtSendBookNumber.Name = "txtSendBookNumber";
            this.txtSendBookNumber.Size = new System.Drawing.Size(138, 20);
            this.txtSendBookNumber.TabIndex = 22;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(300, 267);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "เลขที่";
            // 
            // txtSendNumber
            // 
            this.txtSendNumber.Location = new System.Drawing.Point(370, 264);
            this.txtSendNumber.Name = "txtSendNumber";
            this.txtSendNumber.Size = new System.Drawing.Size(200, 20);
            this.txtSendNumber.TabIndex = 24;
            // 
            // btnPrint
            // 
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Location = new System.Drawing.Point(140, 304);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(250, 37);
            this.btnPrint.TabIndex = 25;
            this.btnPrint.Text = "บันทึกและพิมพ์ใบตรวจรับพัสดุ (พ.ด.3)";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(470, 304);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 26;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSetPD3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1008, 600);
            this.Controls.Add(this.pnPo);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.txtSendNumber);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtSendBookNumber);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.mskDateRecieve);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtOrderDate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPartiesName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtExpenditureName);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtProjectName);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtBudetName);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtProjectID);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnShowPnPo);
            this.Controls.Add(this.txtPoIdDept);
            this.Controls.Add(this.label42);
            this.Name = "frmSetPD3";
            this.Text = "จัดการใบตรวจรับพัสดุ (พ.ด.3)";
            this.Load += new System.EventHandler(this.frmSetPD3_Load);
            this.pnPo.ResumeLayout(false);
            this.pnPo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtPoIdDept;
        private System.Windows.Forms.Button btnShowPnPo;
        private System.Windows.Forms.Panel pnPo;
        private YearControl cboYear;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSearch_po1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button btnClosePn;
        private System.Windows.Forms.DataGridView dgPo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtProjectID;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtBudetName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtProjectName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtExpenditureName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPartiesName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtOrderDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMoney;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox mskDateRecieve;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtSendBookNumber;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSendNumber;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
    }
}
