namespace finance_project
{
    partial class frmCheckBorrow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckBorrow));
            this.txtKeywork = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnPo = new System.Windows.Forms.Panel();
            this.btnClosePn = new System.Windows.Forms.Button();
            this.dgPo = new System.Windows.Forms.DataGridView();
            this.cboYearBudget = new YearControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.pnPo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).BeginInit();
            this.SuspendLayout();
            // 
            // txtKeywork
            // 
            this.txtKeywork.BackColor = System.Drawing.SystemColors.Window;
            this.txtKeywork.Location = new System.Drawing.Point(215, 11);
            this.txtKeywork.Name = "txtKeywork";
            this.txtKeywork.Size = new System.Drawing.Size(174, 20);
            this.txtKeywork.TabIndex = 277;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(151, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 276;
            this.label2.Text = "ชื่อผู้ยืมเงิน";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 275;
            this.label1.Text = "ปีงบประมาณ";
            // 
            // btnSearch
            // 
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(405, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 32);
            this.btnSearch.TabIndex = 279;
            this.btnSearch.Text = "ตกลง";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(12, 41);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1015, 628);
            this.dgMain.TabIndex = 280;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(932, 676);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 35);
            this.btnClose.TabIndex = 281;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnPo
            // 
            this.pnPo.Controls.Add(this.btnClosePn);
            this.pnPo.Controls.Add(this.dgPo);
            this.pnPo.Location = new System.Drawing.Point(108, 159);
            this.pnPo.Name = "pnPo";
            this.pnPo.Size = new System.Drawing.Size(823, 404);
            this.pnPo.TabIndex = 282;
            this.pnPo.Visible = false;
            // 
            // btnClosePn
            // 
            this.btnClosePn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClosePn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePn.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePn.Image")));
            this.btnClosePn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClosePn.Location = new System.Drawing.Point(769, 371);
            this.btnClosePn.Name = "btnClosePn";
            this.btnClosePn.Size = new System.Drawing.Size(51, 30);
            this.btnClosePn.TabIndex = 9;
            this.btnClosePn.Text = "ปิด";
            this.btnClosePn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClosePn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClosePn.UseVisualStyleBackColor = true;
            this.btnClosePn.Click += new System.EventHandler(this.btnClosePn_Click);
            // 
            // dgPo
            // 
            this.dgPo.AllowUserToAddRows = false;
            this.dgPo.AllowUserToDeleteRows = false;
            this.dgPo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPo.Location = new System.Drawing.Point(3, 3);
            this.dgPo.Name = "dgPo";
            this.dgPo.ReadOnly = true;
            this.dgPo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPo.Size = new System.Drawing.Size(817, 365);
            this.dgPo.TabIndex = 0;
            // 
            // cboYearBudget
            // 
            this.cboYearBudget.BackColor = System.Drawing.Color.Transparent;
            this.cboYearBudget.Location = new System.Drawing.Point(78, 6);
            this.cboYearBudget.Name = "cboYearBudget";
            this.cboYearBudget.Size = new System.Drawing.Size(67, 25);
            this.cboYearBudget.TabIndex = 278;
            // 
            // frmCheckBorrow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1039, 723);
            this.Controls.Add(this.pnPo);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.cboYearBudget);
            this.Controls.Add(this.txtKeywork);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "frmCheckBorrow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ตรวจสอบยอดหนี้ลูกหนี้เงินยืมทดรองจ่าย";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmCheckBorrow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.pnPo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private YearControl cboYearBudget;
        private System.Windows.Forms.TextBox txtKeywork;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnPo;
        private System.Windows.Forms.Button btnClosePn;
        private System.Windows.Forms.DataGridView dgPo;
    }
}
