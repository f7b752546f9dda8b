namespace finance_project.research
{
    partial class frmApprove_AddOwnResearch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_ok = new System.Windows.Forms.Button();
            this.cboTypeResBudget = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.radApprove = new System.Windows.Forms.RadioButton();
            this.btnClose = new System.Windows.Forms.Button();
            this.btn_save_po = new System.Windows.Forms.Button();
            this.cboYR = new System.Windows.Forms.ComboBox();
            this.cboYear = new finance_project.YearControl();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.SystemColors.Control;
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.Image = global::finance_project.Properties.Resources.apply_1293741_960_720;
            this.btn_ok.Location = new System.Drawing.Point(396, 5);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(76, 35);
            this.btn_ok.TabIndex = 260;
            this.btn_ok.Text = "ตกลง";
            this.btn_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_ok.UseVisualStyleBackColor = false;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // cboTypeResBudget
            // 
            this.cboTypeResBudget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeResBudget.FormattingEnabled = true;
            this.cboTypeResBudget.Location = new System.Drawing.Point(252, 11);
            this.cboTypeResBudget.Name = "cboTypeResBudget";
            this.cboTypeResBudget.Size = new System.Drawing.Size(129, 21);
            this.cboTypeResBudget.TabIndex = 259;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(154, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 258;
            this.label2.Text = "ประเภทงบประมาณ";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(7, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 256;
            this.label20.Text = "ปีงบประมาณ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgMain);
            this.groupBox1.Location = new System.Drawing.Point(8, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1191, 565);
            this.groupBox1.TabIndex = 265;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รายการข้อมูลพื้นฐาน";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(6, 16);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1179, 540);
            this.dgMain.TabIndex = 191;
            // 
            // radApprove
            // 
            this.radApprove.AutoSize = true;
            this.radApprove.Location = new System.Drawing.Point(75, 613);
            this.radApprove.Name = "radApprove";
            this.radApprove.Size = new System.Drawing.Size(188, 17);
            this.radApprove.TabIndex = 279;
            this.radApprove.TabStop = true;
            this.radApprove.Text = "อนุมัติข้อมูลพื้นฐานโครงการทุนวิจัย";
            this.radApprove.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = global::finance_project.Properties.Resources.Actions_session_exit_icon;
            this.btnClose.Location = new System.Drawing.Point(1094, 610);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 37);
            this.btnClose.TabIndex = 281;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btn_save_po
            // 
            this.btn_save_po.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save_po.Image = global::finance_project.Properties.Resources.save_128;
            this.btn_save_po.Location = new System.Drawing.Point(986, 610);
            this.btn_save_po.Name = "btn_save_po";
            this.btn_save_po.Size = new System.Drawing.Size(102, 37);
            this.btn_save_po.TabIndex = 282;
            this.btn_save_po.Text = "บันทึกข้อมูล";
            this.btn_save_po.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save_po.UseVisualStyleBackColor = true;
            this.btn_save_po.Click += new System.EventHandler(this.btn_save_po_Click);
            // 
            // cboYR
            // 
            this.cboYR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYR.FormattingEnabled = true;
            this.cboYR.Location = new System.Drawing.Point(72, 11);
            this.cboYR.Name = "cboYR";
            this.cboYR.Size = new System.Drawing.Size(82, 21);
            this.cboYR.TabIndex = 283;
            // 
            // cboYear
            // 
            this.cboYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboYear.Location = new System.Drawing.Point(490, 8);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 257;
            this.cboYear.Visible = false;
            // 
            // frmApprove_AddOwnResearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1211, 673);
            this.Controls.Add(this.cboYR);
            this.Controls.Add(this.btn_save_po);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.radApprove);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.cboTypeResBudget);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.label20);
            this.Name = "frmApprove_AddOwnResearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "หน้าจัดการอนมุัติข้อมูลพื้นฐานโครงการทุนวิจัย";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmApprove_AddOwnResearch_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.ComboBox cboTypeResBudget;
        private System.Windows.Forms.Label label2;
        private YearControl cboYear;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radApprove;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Button btn_save_po;
        private System.Windows.Forms.ComboBox cboYR;
    }
}
