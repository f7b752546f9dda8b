namespace finance_project
{
    partial class frmCut_contract_pledge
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.g1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtShopName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtContractNum = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDateEnd = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mskDateCut = new System.Windows.Forms.MaskedTextBox();
            this.btnCut = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "ค้นหา (ชื่อคู่สัญญา / เลขที่สัญญา)";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtKeyword.Location = new System.Drawing.Point(220, 12);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(200, 21);
            this.txtKeyword.TabIndex = 1;
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSearch.Location = new System.Drawing.Point(430, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 26);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "ค้นหา";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgMain
            // 
            this.dgMain.BackgroundColor = System.Drawing.Color.White;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(12, 42);
            this.dgMain.Name = "dgMain";
            this.dgMain.Size = new System.Drawing.Size(836, 330);
            this.dgMain.TabIndex = 3;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.txtShopName);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.txtContractNum);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.txtDateEnd);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.mskDateCut);
            this.g1.Controls.Add(this.btnCut);
            this.g1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.g1.Location = new System.Drawing.Point(12, 380);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(836, 90);
            this.g1.TabIndex = 4;
            this.g1.Text = "ตัดสัญญาที่หมดภาระผูกพัน";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(15, 28);
            this.label2.Name = "label2";
            this.label2.TabIndex = 5;
            this.label2.Text = "ชื่อคู่สัญญา";
            // 
            // txtShopName
            // 
            this.txtShopName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtShopName.ReadOnly = true;
            this.txtShopName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtShopName.Location = new System.Drawing.Point(110, 25);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Size = new System.Drawing.Size(280, 21);
            this.txtShopName.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(410, 28);
            this.label3.Name = "label3";
            this.label3.TabIndex = 7;
            this.label3.Text = "เลขที่สัญญา";
            // 
            // txtContractNum
            // 
            this.txtContractNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtContractNum.ReadOnly = true;
            this.txtContractNum.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtContractNum.Location = new System.Drawing.Point(500, 25);
            this.txtContractNum.Name = "txtContractNum";
            this.txtContractNum.Size = new System.Drawing.Size(150, 21);
            this.txtContractNum.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(15, 58);
            this.label4.Name = "label4";
            this.label4.TabIndex = 9;
            this.label4.Text = "สิ้นสุดภาระผูกพัน";
            // 
            // txtDateEnd
            // 
            this.txtDateEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtDateEnd.ReadOnly = true;
            this.txtDateEnd.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtDateEnd.Location = new System.Drawing.Point(130, 55);
            this.txtDateEnd.Name = "txtDateEnd";
            this.txtDateEnd.Size = new System.Drawing.Size(90, 21);
            this.txtDateEnd.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(240, 58);
            this.label5.Name = "label5";
            this.label5.TabIndex = 11;
            this.label5.Text = "วันที่ตัดสัญญา";
            // 
            // mskDateCut
            // 
            this.mskDateCut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.mskDateCut.Mask = "00/00/0000";
            this.mskDateCut.Location = new System.Drawing.Point(340, 55);
            this.mskDateCut.Name = "mskDateCut";
            this.mskDateCut.Size = new System.Drawing.Size(90, 21);
            this.mskDateCut.TabIndex = 12;
            // 
            // btnCut
            // 
            this.btnCut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnCut.Location = new System.Drawing.Point(680, 48);
            this.btnCut.Name = "btnCut";
            this.btnCut.Size = new System.Drawing.Size(140, 32);
            this.btnCut.TabIndex = 13;
            this.btnCut.Text = "ตัดสัญญา";
            this.btnCut.UseVisualStyleBackColor = true;
            this.btnCut.Click += new System.EventHandler(this.btnCut_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnClose.Location = new System.Drawing.Point(738, 480);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 32);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmCut_contract_pledge
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(860, 524);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtKeyword);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmCut_contract_pledge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "จัดการตัดสัญญาที่หมดภาระผูกพัน";
            this.Load += new System.EventHandler(this.frmCut_contract_pledge_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.GroupBox g1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtShopName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtContractNum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDateEnd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox mskDateCut;
        private System.Windows.Forms.Button btnCut;
        private System.Windows.Forms.Button btnClose;
    }
}
