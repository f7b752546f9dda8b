namespace finance_project
{
    partial class frmDetail_po_pledge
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
            this.g1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtProjectId = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMoneyPo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMoneyDetail = new System.Windows.Forms.TextBox();
            this.g2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgContract = new System.Windows.Forms.DataGridView();
            this.g3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtShopName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMoneyPledge = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPeriodNum = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMoneyPeriod = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.g1.SuspendLayout();
            this.g2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgContract)).BeginInit();
            this.g3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.txtPoIdDept);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.txtProjectId);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.txtMoneyPo);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.txtMoneyDetail);
            this.g1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.g1.Location = new System.Drawing.Point(12, 8);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(836, 56);
            this.g1.TabIndex = 0;
            this.g1.Text = "ข้อมูลชุดเบิก";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "รหัสชุดเบิก";
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.Location = new System.Drawing.Point(90, 22);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.Size = new System.Drawing.Size(100, 21);
            this.txtPoIdDept.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(205, 25);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "รหัสโครงการ";
            // 
            // txtProjectId
            // 
            this.txtProjectId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtProjectId.ReadOnly = true;
            this.txtProjectId.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectId.Location = new System.Drawing.Point(290, 22);
            this.txtProjectId.Name = "txtProjectId";
            this.txtProjectId.Size = new System.Drawing.Size(130, 21);
            this.txtProjectId.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(435, 25);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "จำนวนเงินที่เบิก";
            // 
            // txtMoneyPo
            // 
            this.txtMoneyPo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoneyPo.ReadOnly = true;
            this.txtMoneyPo.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyPo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoneyPo.Location = new System.Drawing.Point(535, 22);
            this.txtMoneyPo.Name = "txtMoneyPo";
            this.txtMoneyPo.Size = new System.Drawing.Size(100, 21);
            this.txtMoneyPo.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(645, 25);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "กรอกแล้ว";
            // 
            // txtMoneyDetail
            // 
            this.txtMoneyDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoneyDetail.ReadOnly = true;
            this.txtMoneyDetail.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyDetail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoneyDetail.Location = new System.Drawing.Point(715, 22);
            this.txtMoneyDetail.Name = "txtMoneyDetail";
            this.txtMoneyDetail.Size = new System.Drawing.Size(100, 21);
            this.txtMoneyDetail.TabIndex = 8;
            // 
            // g2
            // 
            this.g2.Controls.Add(this.label5);
            this.g2.Controls.Add(this.txtKeyword);
            this.g2.Controls.Add(this.btnSearch);
            this.g2.Controls.Add(this.dgContract);
            this.g2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.g2.Location = new System.Drawing.Point(12, 70);
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(836, 200);
            this.g2.TabIndex = 9;
            this.g2.Text = "เลือกหลักประกันสัญญาที่ตัดสัญญาแล้ว";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(15, 25);
            this.label5.Name = "label5";
            this.label5.TabIndex = 10;
            this.label5.Text = "ค้นหา (ชื่อคู่สัญญา / เลขที่สัญญา)";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtKeyword.Location = new System.Drawing.Point(220, 22);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(200, 21);
            this.txtKeyword.TabIndex = 11;
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSearch.Location = new System.Drawing.Point(430, 20);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 26);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "ค้นหา";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgContract
            // 
            this.dgContract.BackgroundColor = System.Drawing.Color.White;
            this.dgContract.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgContract.Location = new System.Drawing.Point(15, 52);
            this.dgContract.Name = "dgContract";
            this.dgContract.Size = new System.Drawing.Size(806, 138);
            this.dgContract.TabIndex = 13;
            this.dgContract.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgContract_CellClick);
            // 
            // g3
            // 
            this.g3.Controls.Add(this.label6);
            this.g3.Controls.Add(this.txtShopName);
            this.g3.Controls.Add(this.label7);
            this.g3.Controls.Add(this.txtMoneyPledge);
            this.g3.Controls.Add(this.label8);
            this.g3.Controls.Add(this.txtPeriodNum);
            this.g3.Controls.Add(this.label9);
            this.g3.Controls.Add(this.txtMoneyPeriod);
            this.g3.Controls.Add(this.btnSave);
            this.g3.Controls.Add(this.btnDel);
            this.g3.Controls.Add(this.btnCancle);
            this.g3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.g3.Location = new System.Drawing.Point(12, 276);
            this.g3.Name = "g3";
            this.g3.Size = new System.Drawing.Size(836, 92);
            this.g3.TabIndex = 14;
            this.g3.Text = "รายละเอียดชุดเบิก";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(15, 25);
            this.label6.Name = "label6";
            this.label6.TabIndex = 15;
            this.label6.Text = "ชื่อคู่สัญญา";
            // 
            // txtShopName
            // 
            this.txtShopName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtShopName.ReadOnly = true;
            this.txtShopName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtShopName.Location = new System.Drawing.Point(110, 22);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Size = new System.Drawing.Size(280, 21);
            this.txtShopName.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new System.Drawing.Point(405, 25);
            this.label7.Name = "label7";
            this.label7.TabIndex = 17;
            this.label7.Text = "จำนวนเงินหลักประกัน";
            // 
            // txtMoneyPledge
            // 
            this.txtMoneyPledge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoneyPledge.ReadOnly = true;
            this.txtMoneyPledge.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyPledge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoneyPledge.Location = new System.Drawing.Point(545, 22);
            this.txtMoneyPledge.Name = "txtMoneyPledge";
            this.txtMoneyPledge.Size = new System.Drawing.Size(110, 21);
            this.txtMoneyPledge.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new System.Drawing.Point(15, 56);
            this.label8.Name = "label8";
            this.label8.TabIndex = 19;
            this.label8.Text = "งวดที่";
            // 
            // txtPeriodNum
            // 
            this.txtPeriodNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtPeriodNum.Location = new System.Drawing.Point(110, 53);
            this.txtPeriodNum.Name = "txtPeriodNum";
            this.txtPeriodNum.Size = new System.Drawing.Size(80, 21);
            this.txtPeriodNum.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label9.Location = new System.Drawing.Point(205, 56);
            this.label9.Name = "label9";
            this.label9.TabIndex = 21;
            this.label9.Text = "จำนวนเงินงวด";
            // 
            // txtMoneyPeriod
            // 
            this.txtMoneyPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoneyPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoneyPeriod.Location = new System.Drawing.Point(300, 53);
            this.txtMoneyPeriod.Name = "txtMoneyPeriod";
            this.txtMoneyPeriod.Size = new System.Drawing.Size(110, 21);
            this.txtMoneyPeriod.TabIndex = 22;
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSave.Location = new System.Drawing.Point(445, 50);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 32);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "บันทึกข้อมูล";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDel
            // 
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDel.Location = new System.Drawing.Point(561, 50);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(110, 32);
            this.btnDel.TabIndex = 24;
            this.btnDel.Text = "ลบข้อมูล";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnCancle.Location = new System.Drawing.Point(677, 50);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(110, 32);
            this.btnCancle.TabIndex = 25;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // dgMain
            // 
            this.dgMain.BackgroundColor = System.Drawing.Color.White;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(12, 376);
            this.dgMain.Name = "dgMain";
            this.dgMain.Size = new System.Drawing.Size(836, 170);
            this.dgMain.TabIndex = 26;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPrint.Location = new System.Drawing.Point(12, 554);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(150, 32);
            this.btnPrint.TabIndex = 27;
            this.btnPrint.Text = "พิมพ์รายละเอียดแนบ";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnClose.Location = new System.Drawing.Point(738, 554);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 32);
            this.btnClose.TabIndex = 28;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmDetail_po_pledge
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(860, 598);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.g3);
            this.Controls.Add(this.g2);
            this.Controls.Add(this.g1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmDetail_po_pledge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "หน้าจอจัดการรายละเอียดชุดเบิกถอนหลักประกันสัญญา";
            this.Load += new System.EventHandler(this.frmDetail_po_pledge_Load);
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.g2.ResumeLayout(false);
            this.g2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgContract)).EndInit();
            this.g3.ResumeLayout(false);
            this.g3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox g1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPoIdDept;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtProjectId;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMoneyPo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMoneyDetail;
        private System.Windows.Forms.GroupBox g2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgContract;
        private System.Windows.Forms.GroupBox g3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtShopName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMoneyPledge;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtPeriodNum;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtMoneyPeriod;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
    }
}
